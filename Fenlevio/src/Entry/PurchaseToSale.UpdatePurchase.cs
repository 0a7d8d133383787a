/*
 * Saves the whole purchase grid against the bill held in sysnoGlobal, writing stock transaction
 * rows to invtran and batch masters to batchinfo. Each grid row is read cell by cell into local
 * values, with defaults for null cells. A row whose quantity plus free is zero is detached from
 * the bill; any other row is renumbered and then written. An existing row whose batch has a single
 * user is updated together with that batch, and a row with batch id "0" is inserted against a
 * matched or newly created batch. Some statements run at once, others collect in SqlQry and run
 * after the loop, followed by an optional clean-up of stock type 4 rows.
 */
using System;
using DevComponents.DotNetBar;
using System.Data;
using System.Data.SqlClient;
using System.Xml.XPath;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using System.Linq;

namespace Fenlevio.Entry
{
    public partial class PurchaseToSale : Form
    {
        /// <summary>
        /// Walks every row of DGV_Purchase in grid order, so serial numbers and the id list follow
        /// that order. New batch ids, bill numbers and row identities are written back into the
        /// grid as rows are inserted, so a later call sees those rows as saved rows with a batch
        /// id. Every command uses GlobalClassSqlSev.Sqlcon, which is never opened here and must
        /// already be open for ExecuteNonQuery and ExecuteScalar to run.
        /// </summary>
        private void UpdatePurchase()
        {
                    // Serial number given to each row that has a quantity or free amount. Rows
                    // with zero quantity and free don't advance it, so serials stay consecutive:
                    // rows with quantities 5, 0 and 2 get serials 1 and 2.
                    int tmpslno = 0;
                    // The bill date is converted once from txtBillDt and shared by all rows,
                    // filling invtran.chldt and batchinfo.binvdt.
                    string Chldt = GlobalClass.YYYY_MM_DD(txtBillDt);
                    // Statements collected across the loop and run together after it. When no row
                    // adds to it, it stays empty and nothing runs at the end.
                    string SqlQry = "";
                    // Comma list of ColumnId values of rows that have a quantity. "0" marks the
                    // empty list and is replaced by the first id. It feeds the "not in" filter of
                    // the final clean-up, so with no such rows that filter becomes not in (0).
                    string strIds = "0";

                    // Command for the final batch only; a new command replaces it before anything
                    // executes.
                    SqlCommand sc = new SqlCommand();

                    sc.Connection = GlobalClassSqlSev.Sqlcon;

                    for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
                    {

                        // Text values start empty, so a null cell is bound as an empty string
                        // rather than DBNull.
                        string prdsize = "";
                        string EXPMNTH = "";
                        string EXPDT = "";
                        if (DGV_Purchase.Rows[i].Cells["ColumnSize"].Value != null && DGV_Purchase.Rows[i].Cells["ColumnSize"].Value.ToString() != "")
                        {
                            prdsize = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnSize"].Value.ToString());
                        }
                        string HsnCode = "";
                        if (DGV_Purchase.Rows[i].Cells["ColumnHSNCode"].Value != null)
                        {
                            HsnCode = DGV_Purchase.Rows[i].Cells["ColumnHSNCode"].Value.ToString();
                        }
                        string STKGRPID = "";
                        if (DGV_Purchase.Rows[i].Cells["ColumnStkgrpid"].Value != null)
                        {
                            STKGRPID = DGV_Purchase.Rows[i].Cells["ColumnStkgrpid"].Value.ToString();
                        }
                        if (DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value != null)
                        {
                            EXPMNTH = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value.ToString());
                        }
                        // The expiry date is derived from the expiry month text even when that
                        // text is empty, and it is written only to batchinfo.expdt.
                        EXPDT = GlobalClass.ExpMonthToExpDate(EXPMNTH);

                        string prdbarcd = "";
                        if (DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value != null)
                        {
                            prdbarcd = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value.ToString());
                        }
                        int SQTY = 0;
                        if (DGV_Purchase.Rows[i].Cells["ColumnNB"].Value != null)
                        {
                            // Convert.ToInt32 on the cell text throws FormatException for empty or
                            // non-numeric text, which stops the loop partway through; statements
                            // already executed for earlier rows are not undone here.
                            SQTY = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnNB"].Value.ToString());
                        }
                        string Remarks = "";
                        if (DGV_Purchase.Rows[i].Cells["ColumnMark"].Value != null)
                        {
                            Remarks = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnMark"].Value.ToString());
                        }
                        // This text is spliced into the invtran update as a column name, so it
                        // must name a real invtran column. Every branch leaves it as "saltax".
                        string ColumnIsTax = "saltax";
                        if (DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value != null)
                        {

                            if (DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value.ToString() == 1.ToString())
                            {
                                ColumnIsTax = "saltax";
                            }


                        }
                        else
                            DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value = 0.ToString();
                        string BillSrno = "";
                        // The bill number text is the same for every row and fills
                        // batchinfo.binvno.
                        if (txtBillNo.Text != "")
                        {
                            BillSrno = txtBillNo.Text;
                        }

                        string batchno = "";
                        if (DGV_Purchase.Rows[i].Cells["ColumnType"].Value != null)
                        {
                            batchno = DGV_Purchase.Rows[i].Cells["ColumnType"].Value.ToString();
                        }
                        // Unit and godown ids default to "0" when their cells are null.
                        string config = "0";
                        if (DGV_Purchase.Rows[i].Cells["ColUnit"].Value != null)
                        {
                            config = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColUnit"].Value.ToString());
                        }
                        // Rate, amount and discount cells go through Convert.ToDecimal, so
                        // non-numeric text in any of them throws FormatException.
                        decimal PRate = 0;
                        if (DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value != null)
                        {
                            PRate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value.ToString());
                        }
                        decimal MRP = 0;
                        if (DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value != null)
                        {
                            MRP = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value.ToString());
                        }
                        decimal Margin = 0;
                        if (DGV_Purchase.Rows[i].Cells["ColumnMargin"].Value != null)
                        {
                            Margin = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnMargin"].Value.ToString());
                        }
                        decimal Spldisamt = 0;
                        if (DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value != null)
                        {
                            Spldisamt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value.ToString());
                        }
                        // Convert.ToDecimal(null) returns 0, so a null retail-rate cell gives 0.
                        // The null check below then reads the same value again from its text.
                        decimal RetRate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value);
                        if (DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value != null)
                        {
                            RetRate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value.ToString());

                        }
                        decimal Stkrate = 0;
                        decimal tstkrate = 0;
                        if (!DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Visible && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value) == 0)
                        {
                            Stkrate = PRate;
                            tstkrate = 0;
                        }
                        else if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value) != 0)
                        {
                            Stkrate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value);
                            tstkrate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value);
                        }
                        else
                        {
                            Stkrate = PRate;
                            tstkrate = 0;
                        }
                        decimal Trnrate = 0;
                        // The transfer rate follows the same rule and falls back to the purchase
                        // rate when its cell is zero or null.
                        if (!DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Visible && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value) == 0)
                        {
                            Trnrate = PRate;
                        }
                        else if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value) != 0)
                        {
                            Trnrate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value);
                        }
                        else
                        {
                            Trnrate = PRate;
                        }
                        decimal Rate1 = 0;
                        // Rate1 and Rate2 fall back to the retail rate, not the purchase rate. For
                        // example, a zero Rate1 cell with RetRate 55 gives Rate1 55.
                        if (!DGV_Purchase.Rows[i].Cells["ColumnRate1"].Visible && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) == 0)
                        {
                            Rate1 = RetRate;
                        }
                        else if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) != 0)
                        {
                            Rate1 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value);
                        }
                        else
                        {
                            Rate1 = RetRate;
                        }
                        decimal Rate2 = 0;
                        if (!DGV_Purchase.Rows[i].Cells["ColumnRate2"].Visible && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) == 0)
                        {
                            Rate2 = RetRate;
                        }
                        else if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) != 0)
                        {
                            Rate2 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value);
                        }
                        else
                        {
                            Rate2 = RetRate;
                        }
                        decimal Rate3 = 0;
                        // Rate3 has no fallback, so a null cell gives 0.
                        if (DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value != null)
                        {
                            Rate3 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value);
                        }
                        int StockType = 0;
                        // The stock type is written to invtran.stype. Type 4 decides which rows
                        // the clean-up after the loop may clear.
                        if (DGV_Purchase.Rows[i].Cells["ColSType"].Value != null )
                        {
                            StockType = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColSType"].Value);


                        }
                        decimal Discp = 0;
                        if (DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value != null)
                        {
                            Discp = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value);
                        }
                        decimal DiscAmt = 0;
                        if (DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value != null)
                        {
                            DiscAmt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value);
                        }
                        decimal Qnty = 0;
                        if (DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value != null)
                        {
                            Qnty = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);
                        }
                        decimal Free = 0;
                        if (DGV_Purchase.Rows[i].Cells["ColumnFree"].Value != null)
                        {
                            Free = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnFree"].Value);
                        }
                        decimal Amt = 0;
                        if (DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value != null)
                        {
                            Amt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
                        }
                        int Shq = 0;
                        if (DGV_Purchase.Rows[i].Cells["colShq"].Value != null)
                        {
                            Shq = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["colShq"].Value);
                        }
                        int Shf = 0;
                        if (DGV_Purchase.Rows[i].Cells["colShF"].Value != null)
                        {
                            Shf = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["colShF"].Value);
                        }



                        // rq is always purchase rate times quantity, with free excluded, whatever
                        // the stock type. For example, PRate 12.5 and Qnty 4 give 50.
                        decimal rq = 0;
                        rq = PRate * Qnty;

                        int Taxid = 0;
                        if (DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value != null)
                        {
                            Taxid = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value);
                        }
                        decimal Taxamt = 0;
                        if (DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value != null)
                        {
                            Taxamt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value);
                        }
                        // An empty batch id from a null cell differs from "0", so such a row takes
                        // the existing-batch path below rather than the lookup-or-create path.
                        string Batchid = "";
                        if (DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value != null)
                        {
                            Batchid = DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value.ToString();

                        }
                        string prgodnid = "0";
                        if (DGV_Purchase.Rows[i].Cells["ColGodwnId"].Value != null)
                        {
                            prgodnid = DGV_Purchase.Rows[i].Cells["ColGodwnId"].Value.ToString();
                        }
                        // Sysno is the row's own bill number as text and filters the single-batch
                        // update. Sysrec below is the row's invtran key from ColumnId, or 0 when
                        // that cell is null.
                        string Sysno = "0";
                        if (DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value != null)
                        {

                            Sysno = DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value.ToString();
                        }
                        int Sysprd = 0;
                        if (DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value != null)
                        {
                            Sysprd = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value);

                        }
                        int Sysrec = 0;

                        if (DGV_Purchase.Rows[i].Cells["ColumnId"].Value != null)
                        {
                            Sysrec = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnId"].Value);

                        }
                        // FN_Sysid from the grid goes to invtran.fn_sysid, while
                        // batchinfo.bfn_sysid below takes the form member Fn_sysid.
                        int FN_Sysid = 0;
                        if (DGV_Purchase.Rows[i].Cells["ColPSys"].Value != null)
                        {
                            FN_Sysid = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColPSys"].Value);
                        }
                        decimal SDiscp = 0;
                        if (DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value != null)
                        {
                            SDiscp = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value);


                        }


                        // Only rows with a quantity or free amount are numbered and listed in
                        // strIds. For example, rows with ColumnId 12, a zero-quantity row and
                        // ColumnId 15 give tmpslno 2 and strIds "12,15". ColumnId is read as it
                        // stands before this row is saved.
                        if ((Qnty + Free) > 0)
                        {

                            tmpslno = tmpslno + 1;
                            if (strIds == "0")
                            {
                                strIds = DGV_Purchase.Rows[i].Cells["ColumnId"].Value.ToString();
                            }
                            else
                            { strIds = strIds + "," + DGV_Purchase.Rows[i].Cells["ColumnId"].Value.ToString(); }
                        }
                        // Fresh command for this row on the shared connection; the batch id "0"
                        // path replaces it again.
                        SqlCommand sc1 = new SqlCommand();
                        sc1.Connection = GlobalClassSqlSev.Sqlcon;

                        
                        // While sysnoGlobal is 0 no row is written, SqlQry stays empty and the
                        // final batch does not run.
                        if (sysnoGlobal != 0)
                        {
                            if ((Qnty + Free) == 0)
                            {

                                // The adjustment check reads the row at RIndex, a form member, not
                                // row i, so that one row decides it on every iteration. When it
                                // has no adjustment id, this row's quantities are cleared and then
                                // its sysno is set to 0, which detaches it from the bill without
                                // deleting it. Both statements match on sysrec alone.
                                if (DGV_Purchase.Rows[RIndex].Cells["ColumnChladjsysid"].Value == null || DGV_Purchase.Rows[RIndex].Cells["ColumnChladjsysid"].Value.ToString() == 0.ToString())
                                {
                                    SqlQry = SqlQry + "update invtran set sessnid='" + SessnId + "', qty=0,free=0 where sysrec='" + Sysrec + "';" + "update  invtran set sysno=0 where sysrec='" + Sysrec + "';";

                                    // This runs the whole of SqlQry so far, including statements
                                    // queued by earlier rows, and SqlQry keeps them all for the
                                    // final batch.
                                    sc1 = new SqlCommand(SqlQry, GlobalClassSqlSev.Sqlcon);
                                    sc1.ExecuteNonQuery();

                                }
                            }
                            else
                            {
                                // Queues this row's serial renumbering. It takes effect only when
                                // SqlQry runs after the loop, while the inserts below run at once.
                                SqlQry = SqlQry + "update invtran set sessnid='" + SessnId + "', slno ='" + tmpslno + "' where sysrec='" + Sysrec + "' and sysno='" + sysnoGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "';";
                          
                            // A batch id other than "0" means the row already points at a batch,
                            // which is edited in place only when it has a single user.
                            if (Batchid != "0")
                            {
                                #region
                                DataTable dt = new DataTable();
                                // Counts the invtran rows in this branch that use the batch:
                                // sum(1) over the batchid group gives that count.
                                SqlDataAdapter da = new SqlDataAdapter("select sum(1) slx, Invtran.batchid from Invtran where brnid='" + GlobalClass.GlobalBrID + "' and batchid =@batchid  group by batchid", GlobalClassSqlSev.Sqlcon);
                                da.SelectCommand.Parameters.AddWithValue("@batchid", Batchid);
                                da.Fill(dt);
                                // A count of exactly 1 means no other transaction shares the
                                // batch, so both the row and its batch master can be rewritten.
                                // With any other count, the queued serial update is the only write
                                // for this row.
                                if (dt.Rows.Count > 0 && Convert.ToInt32(dt.Rows[0]["slx"].ToString()) == 1)
                                {
                                    // Updates the row matched by sysrec, the row's own sysno text
                                    // and the branch. Text fields go in as parameters, while
                                    // numbers are spliced in as quoted text.
                                    sc1.CommandText = "update invtran set  sessnid='" + SessnId + "',hsncode=@hsncode, stkgrpid=@stkgrpid, batchid=@batchid,batchno=@batchno,prdbarcd=@prdbarcd,stype='" + StockType + "',slno='" + tmpslno + "',qty='" + Qnty + "',free='" + Free + "',shq='" + Shq + "',shf='" + Shf + "',retrate='" + RetRate + "',prate='" + PRate + "',stkrate='" + Stkrate + "',trnrate='" + Trnrate + "',mrp='" + MRP + "',disper='" + Discp + "',rq='" + rq + "',disamnt='" + DiscAmt + "',amt='" + Amt + "',taxid='" + Taxid + "',fn_sysid='" + FN_Sysid + "'," + ColumnIsTax + "='" + Taxamt + "',expmnth=@expmnth,size=@size,remarks=@remarks,sqper='" + SQTY + "',rate1='" + Rate1 + "',rate2='" + Rate2 + "',rate3='" + Rate3 + "',UnitId=@unitid,GodwnId=@godwnid,Spldisamt='" + Spldisamt + "',chldt='" + Chldt + "',usrdt=getdate() where sysrec='" + Sysrec + "' and sysno=@sysno and brnid='" + GlobalClass.GlobalBrID + "'";
                                    sc1.Parameters.Clear();
                                    sc1.Parameters.AddWithValue("@hsncode", HsnCode);
                                    sc1.Parameters.AddWithValue("@stkgrpid", STKGRPID);
                                    sc1.Parameters.AddWithValue("@batchid", Batchid);
                                    sc1.Parameters.AddWithValue("@batchno", batchno);
                                    sc1.Parameters.AddWithValue("@prdbarcd", prdbarcd);
                                    sc1.Parameters.AddWithValue("@expmnth", EXPMNTH);
                                    sc1.Parameters.AddWithValue("@size", prdsize);
                                    sc1.Parameters.AddWithValue("@remarks", Remarks);
                                    sc1.Parameters.AddWithValue("@unitid", config);
                                    sc1.Parameters.AddWithValue("@godwnid", prgodnid);
                                    sc1.Parameters.AddWithValue("@sysno", Sysno);
                                    sc1.ExecuteNonQuery();

                                    // Rewrites the batch master to the row's prices, expiry and
                                    // barcode, and links it to this bill through bsysno, binvdt
                                    // and binvno. The margin goes to educes.
                                    sc1.CommandText = "update batchinfo set hsncode=@hsncode, stkgrpid=@stkgrpid, expmnth=@expmnth,expdt=@expdt,size=@size,prdbarcd=@prdbarcd,BatchNo=@batchno,PRate='" + PRate + "',RetRate='" + RetRate + "',MRP='" + MRP + "',StkRate='" + Stkrate + "',Rate1='" + Rate1 + "',Rate2='" + Rate2 + "',Rate3='" + Rate3 + "',sysprd='" + Sysprd + "',saldis='" + SDiscp + "', usrdt = getdate(),bsysno='" + sysnoGlobal + "',binvdt='" + Chldt + "',binvno=@binvno,bfn_sysid='" + Fn_sysid + "',educes='" + Margin + "' where  batchid=@batchid and brnid='" + GlobalClass.GlobalBrID + "'";
                                    sc1.Parameters.Clear();
                                    sc1.Parameters.AddWithValue("@hsncode", HsnCode);
                                    sc1.Parameters.AddWithValue("@stkgrpid", STKGRPID);
                                    sc1.Parameters.AddWithValue("@expmnth", EXPMNTH);
                                    sc1.Parameters.AddWithValue("@expdt", EXPDT);
                                    sc1.Parameters.AddWithValue("@size", prdsize);
                                    sc1.Parameters.AddWithValue("@prdbarcd", prdbarcd);
                                    sc1.Parameters.AddWithValue("@batchno", batchno);
                                    sc1.Parameters.AddWithValue("@binvno", BillSrno);
                                    sc1.Parameters.AddWithValue("@batchid", Batchid);
                                    sc1.ExecuteNonQuery();

                                }
                                #endregion
                            }

                            else if (Batchid == "0")
                            {
                                #region
                                // Batch id "0" marks a row not yet tied to a batch. A matching
                                // batch is reused if one exists, otherwise a new one is created,
                                // and in both cases the transaction row is inserted.
                                sc1 = new SqlCommand();
                                sc1.Connection = GlobalClassSqlSev.Sqlcon;
                                DataTable dt = new DataTable();
                                // Unique-batch mode and the non-pharmacy mode both call
                                // ChkDuplBatchNo with batch number, rates, MRP, stock rate,
                                // product, size, expiry month, year and barcode.
                                if (GlobalClass.UniquePurchaseBatch == true)
                                {
                                    SqlDataAdapter da1 = new SqlDataAdapter("exec ChkDuplBatchNo " + GlobalClass.GlobalBrID + ",@batchno,'" + PRate + "','" + RetRate + "','" + MRP + "','" + Stkrate + "','" + Sysprd + "',@size,@expmnth,'" + GlobalClass.GlobalAcYear + "',@prdbarcd", GlobalClassSqlSev.Sqlcon);
                                    da1.SelectCommand.Parameters.AddWithValue("@batchno", batchno);
                                    da1.SelectCommand.Parameters.AddWithValue("@size", prdsize);
                                    da1.SelectCommand.Parameters.AddWithValue("@expmnth", EXPMNTH);
                                    da1.SelectCommand.Parameters.AddWithValue("@prdbarcd", prdbarcd);
                                    da1.Fill(dt);
                                }
                                else
                                {
                                    if(GlobalClass.AlowFarma==false)
                                    {
                                        SqlDataAdapter da1 = new SqlDataAdapter("exec ChkDuplBatchNo " + GlobalClass.GlobalBrID + ",@batchno,'" + PRate + "','" + RetRate + "','" + MRP + "','" + Stkrate + "','" + Sysprd + "',@size,@expmnth,'" + GlobalClass.GlobalAcYear + "',@prdbarcd", GlobalClassSqlSev.Sqlcon);
                                        da1.SelectCommand.Parameters.AddWithValue("@batchno", batchno);
                                        da1.SelectCommand.Parameters.AddWithValue("@size", prdsize);
                                        da1.SelectCommand.Parameters.AddWithValue("@expmnth", EXPMNTH);
                                        da1.SelectCommand.Parameters.AddWithValue("@prdbarcd", prdbarcd);
                                        da1.Fill(dt);
                                    }
                                    else
                                    {
                                        // The pharmacy setting passes only batch number, expiry
                                        // month, MRP, product, year and stock group.
                                        SqlDataAdapter da1 = new SqlDataAdapter("exec ChkDuplBatchNoMrp " + GlobalClass.GlobalBrID + ",@batchno,@expmnth,'" + MRP + "','" + Sysprd + "','" + GlobalClass.GlobalAcYear + "',@stkgrpid", GlobalClassSqlSev.Sqlcon);
                                        da1.SelectCommand.Parameters.AddWithValue("@batchno", batchno);
                                        da1.SelectCommand.Parameters.AddWithValue("@expmnth", EXPMNTH);
                                        da1.SelectCommand.Parameters.AddWithValue("@stkgrpid", STKGRPID);
                                        da1.Fill(dt);
                                    }
                                }
                                Object Pbid = null;
                                // An empty result means no batch matched, which selects the create
                                // path below.
                                if (dt.Rows.Count > 0)
                                {

                                    // Only the first returned batch is used, and its batchid must
                                    // be numeric or Convert.ToInt32 throws.
                                    int Batchidok = Convert.ToInt32(dt.Rows[0]["batchid"].ToString());
                                    object o = null;
                                    // Inserts a transaction row on the matched batch with remarks
                                    // empty and sqper "0". The trailing select returns the new
                                    // identity for the grid.
                                    sc1.CommandText = "insert into invtran(HSNCode,stkgrpid,sysno,Batchid,prdbarcd,batchno,size,qty,free,shq,shf,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,saltax,Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,unitId,Spldisamt,chldt,usrdt,moddt,macaddr) values(@hsncode,@stkgrpid," + sysnoGlobal + "," + Batchidok + ",@prdbarcd,@batchno,@size,'" + Qnty + "','" + Free + "','" + Shq + "','" + Shf + "','" + RetRate + "','" + PRate + "','" + Stkrate + "','" + Trnrate + "','" + MRP + "','" + Discp + "','" + rq + "','" + DiscAmt + "','" + Amt + "','" + StockType + "','" + Taxid + "','" + FN_Sysid + "','" + Taxamt + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + tmpslno + "',@expmnth,'','0','" + Rate1 + "','" + Rate2 + "','" + Rate3 + "',@unitid,'" + Spldisamt + "','" + Chldt + "',getdate(),getdate(),'" + GlobalClass.MacAddrLocal + "');select scope_identity()";
                                    sc1.Parameters.Clear();
                                    sc1.Parameters.AddWithValue("@hsncode", HsnCode);
                                    sc1.Parameters.AddWithValue("@stkgrpid", STKGRPID);
                                    sc1.Parameters.AddWithValue("@batchno", batchno);
                                    sc1.Parameters.AddWithValue("@prdbarcd", prdbarcd);
                                    sc1.Parameters.AddWithValue("@size", prdsize);
                                    sc1.Parameters.AddWithValue("@expmnth", EXPMNTH);
                                    sc1.Parameters.AddWithValue("@unitid", config);
                                    // The latest insert text is kept in GlobalClass.GlobalQry.
                                    GlobalClass.GlobalQry = sc1.CommandText;
                                    o = sc1.ExecuteScalar();

                                    // Writing back the batch id, bill number and new identity
                                    // makes a later save see this row as saved.
                                    DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value = Batchidok.ToString();

                                    DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value = sysnoGlobal.ToString();
                                    DGV_Purchase.Rows[i].Cells["ColumnId"].Value = Convert.ToInt32(o).ToString();
                                }
                                else
                                {
                                    // When nothing matched, a new batch master is inserted from
                                    // the row's values and its identity is read back through
                                    // scope_identity.
                                    sc1.CommandText = "insert into batchinfo(sysprd,brnid,acyear,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,size,saldis,rate1,rate2,rate3,usrdt,bsysno,binvdt,binvno,bfn_sysid,expmnth,expdt) values(" + Sysprd + "," + GlobalClass.GlobalBrID + "," + GlobalClass.GlobalAcYear + ",@prdbarcd,@batchno,'" + PRate + "','" + Stkrate + "','" + Trnrate + "','" + MRP + "','" + RetRate + "',@size,'" + SDiscp + "','" + Rate1 + "','" + Rate2 + "','" + Rate3 + "', getdate(),'" + sysnoGlobal + "','" + Chldt + "',@binvno,'" + Fn_sysid + "',@expmnth,@expdt);select scope_identity()";
                                    sc1.Parameters.Clear();
                                    sc1.Parameters.AddWithValue("@batchno", batchno);
                                    sc1.Parameters.AddWithValue("@binvno", BillSrno);
                                    sc1.Parameters.AddWithValue("@prdbarcd", prdbarcd);
                                    sc1.Parameters.AddWithValue("@size", prdsize);
                                    sc1.Parameters.AddWithValue("@expmnth", EXPMNTH);
                                    sc1.Parameters.AddWithValue("@expdt", EXPDT);
                                    Pbid = sc1.ExecuteScalar();

                                    // The new batch id goes into the grid before the transaction
                                    // row is inserted against it.
                                    DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value = Convert.ToInt32(Pbid.ToString()).ToString();

                                    Object o = null;
                                    // Inserts the transaction row against the new batch, with the
                                    // same fixed remarks and sqper as the matched-batch insert.
                                    sc1.CommandText = "insert into invtran(HSNCode,stkgrpid,prdbarcd,sysno,Batchid,batchno,size,qty,free,shq,shf,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,saltax,Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,unitId,Spldisamt,chldt,usrdt,moddt,macaddr) values(@hsncode,@stkgrpid,@prdbarcd," + sysnoGlobal + "," + Convert.ToInt32(Pbid.ToString()) + ",@batchno,@size,'" + Qnty + "','" + Free + "','" + Shq + "','" + Shf + "','" + RetRate + "','" + PRate + "','" + Stkrate + "','" + Trnrate + "','" + MRP + "','" + Discp + "','" + rq + "','" + DiscAmt + "','" + Amt + "','" + StockType + "','" + Taxid + "','" + FN_Sysid + "','" + Taxamt + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + tmpslno + "',@expmnth,'','0','" + Rate1 + "','" + Rate2 + "','" + Rate3 + "',@unitid,'" + Spldisamt + "','" + Chldt + "',getdate(),getdate(),'" + GlobalClass.MacAddrLocal + "');select scope_identity()";
                                    sc1.Parameters.Clear();
                                    sc1.Parameters.AddWithValue("@hsncode", HsnCode);
                                    sc1.Parameters.AddWithValue("@stkgrpid", STKGRPID);
                                    sc1.Parameters.AddWithValue("@batchno", batchno);
                                    sc1.Parameters.AddWithValue("@prdbarcd", prdbarcd);
                                    sc1.Parameters.AddWithValue("@size", prdsize);
                                    sc1.Parameters.AddWithValue("@expmnth", EXPMNTH);
                                    sc1.Parameters.AddWithValue("@unitid", config);
                                    GlobalClass.GlobalQry = sc1.CommandText;
                                    o = sc1.ExecuteScalar();


                                    // Only the bill number and identity are written here, since
                                    // the batch id was stored above.
                                    DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value = sysnoGlobal.ToString();

                                    DGV_Purchase.Rows[i].Cells["ColumnId"].Value = Convert.ToInt32(o).ToString();
                                }
                                #endregion
                            }
                        }
                        }
                    }

                    // The queued statements run as one batch only when at least one row added to
                    // SqlQry.
                    if (SqlQry != "")
                    {
                        // When the RIndex row has an adjustment id, or ColumnSort is set, stock
                        // type 4 rows of this bill and branch whose sysrec is not in strIds are
                        // cleared and detached, the same way as zero-quantity rows. For example,
                        // with strIds "12,15", a type 4 row 18 on the bill gets qty 0, free 0 and
                        // sysno 0.
                        if ((DGV_Purchase.Rows[RIndex].Cells["ColumnChladjsysid"].Value != null && DGV_Purchase.Rows[RIndex].Cells["ColumnChladjsysid"].Value.ToString() != 0.ToString()) || ColumnSort)
                        {

                            #region
                            SqlQry = SqlQry + "update invtran set  sessnid='" + SessnId + "',qty=0,free=0 where sysrec not in (" + strIds + ") and sysno='" + sysnoGlobal + "' and stype=4 and brnid='" + GlobalClass.GlobalBrID + "';" + "update  invtran set sysno=0 where sysrec not in (" + strIds + ") and sysno='" + sysnoGlobal + "' and stype=4 and brnid='" + GlobalClass.GlobalBrID + "';";

                            sc = new SqlCommand(SqlQry, GlobalClassSqlSev.Sqlcon);
                            sc.ExecuteNonQuery();

                            #endregion

                        }
                        else
                        {
                            sc = new SqlCommand(SqlQry, GlobalClassSqlSev.Sqlcon);
                            sc.ExecuteNonQuery();
                        }
                    }


                    // RowInsert is cleared once the grid has been saved.
                    if (RowInsert == true)
                    {
                        RowInsert = false;


                    }

        }
    }
}
