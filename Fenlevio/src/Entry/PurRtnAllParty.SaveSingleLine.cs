/*
 * Saves one row of the DGV_Purchase grid to the database, either updating its existing invtran
 * line and batchinfo batch or inserting new records. UpdtSingleD reads each cell of the row into
 * locals and applies fallbacks where a rate column is hidden or zero. It then feeds those values,
 * some as bound parameters and some spliced into the SQL text, into a single SqlCommand on the
 * shared GlobalClassSqlSev.Sqlcon connection. A row whose ColumnSysno is blank or 0 takes the
 * insert path, which asks a stored procedure for a matching batch and creates a batchinfo row when
 * none comes back; any other row takes the update path. It also uses form state set elsewhere:
 * sysnoGlobal, Fn_sysid, txtBillNo, txtBillDt and the GlobalClass user, branch, year and feature
 * values.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Drawing.Printing;
using System.Xml.Serialization;
using RtnPrice;
using Excel = Microsoft.Office.Interop.Excel;


namespace Fenlevio.Entry
{
    public partial class PurRtnAllParty : Form
    {
        private void UpdtSingleD(int Sysno, string currDt, string invdt, int row)
        {
            // Serial number used by the update statements and by sstr1v. It stays 0 when
            // ColumnSlNo is null or an empty string.
            int slbrcd = 0;
            // One command serves every statement below. The parameters added further down stay
            // attached to it, so each later CommandText can refer to any of them. ExecuteNonQuery
            // and ExecuteScalar need the shared connection to be open already.
            SqlCommand Sqlcmd = new SqlCommand();
            Sqlcmd.Connection = GlobalClassSqlSev.Sqlcon;
            if (DGV_Purchase.Rows.Count > 0)
            {
                // The group id is passed only to ChkDuplBatchNoMrp.
                int sgrpidv = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnStkgrpid"].Value != null)
                { sgrpidv = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["ColumnStkgrpid"].Value); }

                string szv = "";
                string expdtv = "";
                // A non-empty size takes precedence and is copied into both @sz and @expdt, so
                // ColumnExDt is then ignored. For example, size "L" gives szv = "L" and expdtv =
                // "L". Only when the size is blank is the expiry read from ColumnExDt.
                if (DGV_Purchase.Rows[row].Cells["ColumnSize"].Value != null && DGV_Purchase.Rows[row].Cells["ColumnSize"].Value.ToString() != "")
                {
                    szv = GlobalClass.ReplaceText(DGV_Purchase.Rows[row].Cells["ColumnSize"].Value.ToString());
                    expdtv = szv;
                }
                else
                {
                    if (DGV_Purchase.Rows[row].Cells["ColumnExDt"].Value != null)
                    { expdtv = GlobalClass.ReplaceText(DGV_Purchase.Rows[row].Cells["ColumnExDt"].Value.ToString()); }
                }

                string productcodev = "";
                if (DGV_Purchase.Rows[row].Cells["ColumnPrdCode"].Value != null)
                { productcodev = GlobalClass.ReplaceText(DGV_Purchase.Rows[row].Cells["ColumnPrdCode"].Value.ToString()); }

                // ColumnNB becomes the sqper value in sstr1v and in the two inserts for existing
                // batches. The update statement writes sqper from ColumnSqPer instead.
                int scmv = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnNB"].Value != null)
                { scmv = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["ColumnNB"].Value.ToString()); }

                string remrkv = "";
                if (DGV_Purchase.Rows[row].Cells["ColumnMark"].Value != null)
                { remrkv = GlobalClass.ReplaceText(DGV_Purchase.Rows[row].Cells["ColumnMark"].Value.ToString()); }

                // Picks the column name spliced into the update statement. A cell value of "1"
                // selects saltax, and anything else selects othtax. A null cell is set to "0" in
                // the grid as a side effect. The insert statements name othtax directly in their
                // column lists.
                string whichflColVal = "othtax";
                if (DGV_Purchase.Rows[row].Cells["ColIsSaleTax"].Value != null)
                {
                    if (DGV_Purchase.Rows[row].Cells["ColIsSaleTax"].Value.ToString() == "1")
                    {
                        whichflColVal = "saltax";
                    }
                }
                else
                { DGV_Purchase.Rows[row].Cells["ColIsSaleTax"].Value = "0"; }

                // Bound as @invno and stored as binvno on the batch record.
                string invnov = "";
                if (txtBillNo.Text != "")
                {
                    invnov = txtBillNo.Text;
                }

                string chlnov = "";
                if (DGV_Purchase.Rows[row].Cells["ColBillNo"].Value != null)
                {
                    chlnov = DGV_Purchase.Rows[row].Cells["ColBillNo"].Value.ToString();
                }

                // Keeps its preset value when ColBillDate is null. Otherwise the text goes through
                // GlobalClass.DDMMYYYY2YYYYMMDD before it is bound as @chldt.
                string chldtv = "01/01/1900";
                if (DGV_Purchase.Rows[row].Cells["ColBillDate"].Value != null)
                {
                    chldtv = GlobalClass.DDMMYYYY2YYYYMMDD(DGV_Purchase.Rows[row].Cells["ColBillDate"].Value.ToString());
                }

                // ColumnType supplies the batch number (@batchno). ColUnit below supplies the unit
                // id (@unitid).
                string unitnv = "";
                if (DGV_Purchase.Rows[row].Cells["ColumnType"].Value != null)
                {
                    unitnv = DGV_Purchase.Rows[row].Cells["ColumnType"].Value.ToString();
                }
                string sunitid = "0";
                if (DGV_Purchase.Rows[row].Cells["ColUnit"].Value != null)
                {
                    sunitid = GlobalClass.ReplaceText(DGV_Purchase.Rows[row].Cells["ColUnit"].Value.ToString());
                }

                // The purchase rate is stored as prate. It is also the fallback for the stock rate
                // and the transfer rate further down.
                decimal rate = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnPRate"].Value != null)
                { rate = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnPRate"].Value.ToString()); }
                decimal splvalue = 0;
                if (DGV_Purchase.Rows[row].Cells["ColSpldisamt"].Value != null)
                { splvalue = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColSpldisamt"].Value.ToString()); }

                // ColumnMRP is written to the mrp columns. ColumnRetRate, read next, is written to
                // retrate and is the fallback for rate1 and rate2.
                decimal retrson = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnMRP"].Value != null)
                { retrson = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnMRP"].Value.ToString()); }

                decimal retson = 0;
                retson = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnRetRate"].Value);
                if (DGV_Purchase.Rows[row].Cells["ColumnRetRate"].Value != null)
                {
                    retson = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnRetRate"].Value.ToString());
                }

                decimal stkrateson = 0;
                decimal stkrateson2 = 0;

                // This works out the stock rate. When the column is hidden or zero, the stored
                // stock rate (stkrateson2) falls back to the purchase rate, and stkrateson stays
                // 0. For example, with rate 50 and an empty stock rate, stkrate is saved as 50.
                // Only an explicit non-zero value replaces it. The batch is looked up by the
                // line's own stock rate (stkrateson), as its batch holds it.
                if (DGV_Purchase.Rows[row].Cells["ColumnStkRate"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnStkRate"].Value) == 0)
                {
                    stkrateson2 = rate;
                    stkrateson = 0;
                }
                else if (Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnStkRate"].Value) != 0)
                {
                    stkrateson2 = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnStkRate"].Value);
                    stkrateson = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnStkRate"].Value);
                }
                else
                {
                    stkrateson2 = rate;
                    stkrateson = 0;
                }

                decimal trancrateson = 0;
            

                if (DGV_Purchase.Rows[row].Cells["ColumnTrRate"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnTrRate"].Value) == 0)
                {
                    trancrateson = rate;
                }
                else if (Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnTrRate"].Value) != 0)
                {
                    trancrateson = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnTrRate"].Value);
                }
                else
                {
                    trancrateson = rate;
                }

                decimal rate1son = 0;
                decimal rate2son = 0;

                // Rate1 falls back to the retail rate rather than the purchase rate. For example,
                // a retail rate of 80 with Rate1 at 0 saves rate1 as 80.
                if (DGV_Purchase.Rows[row].Cells["ColumnRate1"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnRate1"].Value) == 0)
                {
                    rate1son = retson;
                }
                else if (Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnRate1"].Value) != 0)
                {
                    rate1son = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnRate1"].Value);
                }
                else
                {
                    rate1son = retson;
                }


                // Rate2 uses the same fallback to the retail rate. Rate3 below has no fallback and
                // stays 0 when its cell is null.
                if (DGV_Purchase.Rows[row].Cells["ColumnRate2"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnRate2"].Value) == 0)
                {
                    rate2son = retson;
                }
                else if (Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnRate2"].Value) != 0)
                {
                    rate2son = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnRate2"].Value);
                }
                else
                {
                    rate2son = retson;
                }

                decimal rate3v = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnRate3"].Value != null)
                {
                    rate3v = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnRate3"].Value);
                }

                int strv = 0;
                if (DGV_Purchase.Rows[row].Cells["ColSType"].Value != null)
                { strv = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["ColSType"].Value); }

                decimal discp = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnDiscp"].Value != null)
                { discp = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnDiscp"].Value); }

                decimal discamt = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnDiscAmt"].Value != null)
                { discamt = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnDiscAmt"].Value); }

                decimal sqp = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnSqPer"].Value != null)
                { sqp = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnSqPer"].Value); }

                decimal sqa = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnSqAmt"].Value != null)
                { sqa = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnSqAmt"].Value); }

                decimal qntyValue = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnQnty"].Value != null)
                { qntyValue = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnQnty"].Value); }

                decimal freesson = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnFree"].Value != null)
                { freesson = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnFree"].Value); }

                // The empty-string check is needed because Convert.ToDecimal("") throws a
                // FormatException. A blank total is saved as 0.
                decimal amtseon = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnTotal"].Value != null && DGV_Purchase.Rows[row].Cells["ColumnTotal"].Value.ToString() != "")
                { amtseon = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnTotal"].Value); }

                // The rq value counts only paid quantity, not free units. For example, rate 50 and
                // qty 4 give 200, and a free quantity of 2 leaves it at 200.
                decimal rqv = 0;
                rqv = rate * qntyValue;

                int ctxkid = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnTaxid"].Value != null)
                { ctxkid = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["ColumnTaxid"].Value); }

                decimal othtax1 = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnTaxAmt"].Value != null)
                {
                    othtax1 = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnTaxAmt"].Value);
                }

                string cbatchidv = "";
                if (DGV_Purchase.Rows[row].Cells["ColumnBatchId"].Value != null)
                    cbatchidv = DGV_Purchase.Rows[row].Cells["ColumnBatchId"].Value.ToString();

                string cgodwnidv = "0";
                if (DGV_Purchase.Rows[row].Cells["ColGodwnId"].Value != null)
                    cgodwnidv = DGV_Purchase.Rows[row].Cells["ColGodwnId"].Value.ToString();

                // This value selects the path. Blank or "0" means the line has not been saved
                // under a return yet and is inserted. Any other value is bound as @invsys in the
                // update.
                string cinvsysv = "0";
                if (DGV_Purchase.Rows[row].Cells["ColumnSysno"].Value != null)
                {
                    cinvsysv = DGV_Purchase.Rows[row].Cells["ColumnSysno"].Value.ToString();
                }
                int insysv = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnSysprd"].Value != null)
                {
                    insysv = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["ColumnSysprd"].Value);
                }

                // ColumnId holds the invtran sysrec that every update statement matches on.
                int insrecv = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnId"].Value != null)
                {
                    insrecv = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["ColumnId"].Value);
                }

                // ColPSys fills the fn_sysid slot only in sstr1v. The other inserts and the update
                // bind @fnsysid from ColFn_sysid.
                int presysv = 0;
                if (DGV_Purchase.Rows[row].Cells["ColPSys"].Value != null)
                {
                    presysv = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["ColPSys"].Value);
                }

                string fn_sysidV = "0";
                if (DGV_Purchase.Rows[row].Cells["ColFn_sysid"].Value != null)
                {
                    fn_sysidV = DGV_Purchase.Rows[row].Cells["ColFn_sysid"].Value.ToString();
                }

                // slnoV and slbrcd both come from ColumnSlNo. slnoV is used by the two inserts for
                // existing batches, and slbrcd by the updates and by sstr1v.
                int slnoV = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnSlNo"].Value != null)
                { slnoV = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["ColumnSlNo"].Value); }

                // Stored as saldis on the batch record.
                decimal sdisc = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnSDisc"].Value != null)
                { sdisc = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnSDisc"].Value); }

                if (DGV_Purchase.Rows[row].Cells["ColumnSlNo"].Value != null && DGV_Purchase.Rows[row].Cells["ColumnSlNo"].Value.ToString() != "")
                {
                    slbrcd = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["ColumnSlNo"].Value);
                }

                // An active AllowExpiry setting decides which value fills expmnth in the insert
                // statements. When the view has rows, @expdt is used; otherwise @sz is used. The
                // update at the end of the update path always writes @expdt.
                DataView dvw = new DataView(GlobalDataTable.PrjSetDt);
                dvw.RowFilter = "sname ='AllowExpiry' and active='1'";

                // Text values are bound here, while numeric values are concatenated into the SQL
                // as quoted literals.
                Sqlcmd.Parameters.AddWithValue("@batchno", unitnv);
                Sqlcmd.Parameters.AddWithValue("@batchid", cbatchidv);
                Sqlcmd.Parameters.AddWithValue("@chlno", chlnov);
                Sqlcmd.Parameters.AddWithValue("@invno", invnov);
                Sqlcmd.Parameters.AddWithValue("@expdt", expdtv);
                Sqlcmd.Parameters.AddWithValue("@sz", szv);
                Sqlcmd.Parameters.AddWithValue("@prdcode", productcodev);
                Sqlcmd.Parameters.AddWithValue("@remarks", remrkv);
                Sqlcmd.Parameters.AddWithValue("@unitid", sunitid);
                Sqlcmd.Parameters.AddWithValue("@godwnid", cgodwnidv);
                Sqlcmd.Parameters.AddWithValue("@fnsysid", fn_sysidV);
                Sqlcmd.Parameters.AddWithValue("@chldt", chldtv);
                Sqlcmd.Parameters.AddWithValue("@invsys", cinvsysv);
                Sqlcmd.Parameters.AddWithValue("@invdt", invdt);

                string sstr1v = "";
                string sthl;
                // Update path for a line that already carries a return sysno.
                if (cinvsysv != "" && cinvsysv != "0")
                {
                    sthl = "";
                    sthl = "batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid," + whichflColVal + ",Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,UnitId,GodwnId,Spldisamt";
                    if (dvw.Count > 0)
                        sstr1v = "@batchno,'" + qntyValue + "','" + freesson + "','" + retson + "','" + rate + "','" + stkrateson2 + "','" + trancrateson + "','" + retrson + "','" + discp + "','" + rqv + "','" + discamt + "','" + amtseon + "','" + strv + "','" + ctxkid + "','" + presysv + "','" + othtax1 + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + slbrcd + "',@expdt,@remarks,'" + scmv + "','" + rate1son + "','" + rate2son + "','" + rate3v + "',@unitid,@godwnid,'" + splvalue + "'";

                    else
                        sstr1v = "@batchno,'" + qntyValue + "','" + freesson + "','" + retson + "','" + rate + "','" + stkrateson2 + "','" + trancrateson + "','" + retrson + "','" + discp + "','" + rqv + "','" + discamt + "','" + amtseon + "','" + strv + "','" + ctxkid + "','" + presysv + "','" + othtax1 + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + slbrcd + "',@sz,@remarks,'" + scmv + "','" + rate1son + "','" + rate2son + "','" + rate3v + "',@unitid,@godwnid,'" + splvalue + "'";

                    sstr1v = "stype='" + strv + "',slno='" + slbrcd + "',qty='" + qntyValue + "',free='" + freesson + "',retrate='" + retson + "',prate='" + rate + "',stkrate='" + stkrateson2 + "',trnrate='" + trancrateson + "',mrp='" + retrson + "',disper='" + discp + "',rq='" + rqv + "',disamnt='" + discamt + "',amt='" + amtseon + "',taxid='" + ctxkid + "',fn_sysid=@fnsysid," + whichflColVal + "='" + othtax1 + "',expmnth=@sz,remarks=@remarks,sqper='" + scmv + "',rate1='" + rate1son + "',rate2='" + rate2son + "',rate3='" + rate3v + "',UnitId=@unitid,GodwnId=@godwnid,Spldisamt='" + splvalue + "'";

                    // When qty and free add up to zero, the line is emptied rather than deleted.
                    // The first statement sets qty and free to 0, and the second sets sysno to 0,
                    // detaching the line from the return. Both statements match on sysnoGlobal,
                    // and batchinfo is left untouched.
                    if (qntyValue + freesson == 0)
                    {
                        Sqlcmd.CommandText = "update invtran set qty=0,free=0 where sysrec='" + insrecv + "' and sysno='" + sysnoGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "';update invtran set sysno=0 where sysrec='" + insrecv + "' and sysno='" + sysnoGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
                        Sqlcmd.ExecuteNonQuery();
                    }
                    else
                    {
                        // Counts the invtran lines in this branch that share the batch id. The
                        // result is used only by the following row-count check.
                        DataTable sesCh = new DataTable();
                        SqlDataAdapter sesChad = new SqlDataAdapter("select sum(1) slx, Invtran.batchid from Invtran where brnid='" + GlobalClass.GlobalBrID + "' and batchid =@batchid  group by batchid", GlobalClassSqlSev.Sqlcon);
                        sesChad.SelectCommand.Parameters.AddWithValue("@batchid", cbatchidv);
                        sesChad.Fill(sesCh);

                        if (!(sesCh.Rows.Count < 0))
                        {
                            // Rewrites every stored field of the invtran line matched by sysrec,
                            // @invsys and branch, and sets usrdt to the server time through
                            // getdate().
                            Sqlcmd.CommandText = "update invtran set batchid=@batchid,batchno=@batchno,stype='" + strv + "',slno='" + slbrcd + "',qty='" + qntyValue + "',free='" + freesson + "',retrate='" + retson + "',prate='" + rate + "',stkrate='" + stkrateson2 + "',trnrate='" + trancrateson + "',mrp='" + retrson + "',disper='" + discp + "',rq='" + rqv + "',disamnt='" + discamt + "',sqper='" + sqp + "',sqamt='" + sqa + "',amt='" + amtseon + "',taxid='" + ctxkid + "',fn_sysid=@fnsysid," + whichflColVal + "='" + othtax1 + "',expmnth=@expdt,remarks=@remarks,rate1='" + rate1son + "',rate2='" + rate2son + "',rate3='" + rate3v + "',UnitId=@unitid,GodwnId=@godwnid,Spldisamt='" + splvalue + "',chlno=@chlno,chldt=@chldt,usrdt=getdate() where sysrec='" + insrecv + "' and sysno=@invsys and brnid='" + GlobalClass.GlobalBrID + "'";
                            Sqlcmd.ExecuteNonQuery();
                            // Copies the line's rates, batch number, size and expiry onto its
                            // batch. It also stamps the batch with this return's sysno, bill date,
                            // bill number and Fn_sysid. The bill date here comes from txtBillDt,
                            // not from the invdt parameter.
                            Sqlcmd.CommandText = "update batchinfo set expmnth=@expdt,prdbarcd=@prdcode,BatchNo=@batchno,PRate='" + rate + "',RetRate='" + retson + "',MRP='" + retrson + "',StkRate='" + stkrateson2 + "',Rate1='" + rate1son + "',Rate2='" + rate2son + "',Rate3='" + rate3v + "',sysprd='" + insysv + "',size=@sz,saldis='" + sdisc + "', usrdt = getdate(),bsysno='" + sysnoGlobal + "',binvdt='" + GlobalClass.YYYY_MM_DD(txtBillDt) + "',binvno=@invno,bfn_sysid='" + Fn_sysid + "' where  batchid=@batchid and brnid='" + GlobalClass.GlobalBrID + "'";
                            Sqlcmd.ExecuteNonQuery();
                        }
                    }
                }
                // Insert path for a line not yet saved under a return.
                if (cinvsysv == "" || cinvsysv == "0")
                {
                    sthl = "batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid," + whichflColVal + ",Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,UnitId,GodwnId,Spldisamt";
                    if (dvw.Count > 0)
                        sstr1v = "@batchno,'" + qntyValue + "','" + freesson + "','" + retson + "','" + rate + "','" + stkrateson2 + "','" + trancrateson + "','" + retrson + "','" + discp + "','" + rqv + "','" + discamt + "','" + amtseon + "','" + strv + "','" + ctxkid + "','" + presysv + "','" + othtax1 + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + slbrcd + "',@expdt,@remarks,'" + scmv + "','" + rate1son + "','" + rate2son + "','" + rate3v + "',@unitid,@godwnid,'" + splvalue + "'";

                    else
                        sstr1v = "@batchno,'" + qntyValue + "','" + freesson + "','" + retson + "','" + rate + "','" + stkrateson2 + "','" + trancrateson + "','" + retrson + "','" + discp + "','" + rqv + "','" + discamt + "','" + amtseon + "','" + strv + "','" + ctxkid + "','" + presysv + "','" + othtax1 + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + slbrcd + "',@sz,@remarks,'" + scmv + "','" + rate1son + "','" + rate2son + "','" + rate3v + "',@unitid,@godwnid,'" + splvalue + "'";

                    DataTable sesCh1 = new DataTable();
                    // When AlowFarma is false, ChkDuplBatchNo is called with the purchase, retail,
                    // MRP and stock rates, the product, size, expiry, year and code. When it is
                    // true, ChkDuplBatchNoMrp is called with only the batch number, expiry, MRP,
                    // product, year and group. Any row that either procedure returns is treated as
                    // an existing batch.
                    if (!(GlobalClass.AlowFarma))//if not farma
                    {
                        SqlDataAdapter sesChad1 = new SqlDataAdapter("exec ChkDuplBatchNo " + GlobalClass.GlobalBrID + ",@batchno,'" + rate + "','" + retson + "','" + retrson + "','" + stkrateson + "','" + insysv + "',@sz,@expdt,'" + GlobalClass.GlobalAcYear + "',@prdcode", GlobalClassSqlSev.Sqlcon);
                        sesChad1.SelectCommand.Parameters.AddWithValue("@batchno", unitnv);
                        sesChad1.SelectCommand.Parameters.AddWithValue("@sz", szv);
                        sesChad1.SelectCommand.Parameters.AddWithValue("@expdt", expdtv);
                        sesChad1.SelectCommand.Parameters.AddWithValue("@prdcode", productcodev);
                        sesChad1.Fill(sesCh1);
                    }
                    else
                    {
                        SqlDataAdapter sesChad1 = new SqlDataAdapter("exec ChkDuplBatchNoMrp " + GlobalClass.GlobalBrID + ",@batchno,@expdt,'" + retrson + "','" + insysv + "','" + GlobalClass.GlobalAcYear + "','" + sgrpidv + "'", GlobalClassSqlSev.Sqlcon);
                        sesChad1.SelectCommand.Parameters.AddWithValue("@batchno", unitnv);
                        sesChad1.SelectCommand.Parameters.AddWithValue("@expdt", expdtv);
                        sesChad1.Fill(sesCh1);
                    }

                    object sch = null;
                    // Runs only when the current row has no ColumnId. If an id is present, this
                    // path writes nothing.
                    if (DGV_Purchase.Rows[DGV_Purchase.CurrentRow.Index].Cells["ColumnId"].Value == null || DGV_Purchase.Rows[DGV_Purchase.CurrentRow.Index].Cells["ColumnId"].Value.ToString() == "")
                    {
                        if (sesCh1.Rows.Count > 0)//batch exist in bill batchinfo table
                        {
                            // Only the first returned row is used. Its batchid becomes the Batchid
                            // of the new invtran line.
                            int btid = Convert.ToInt32(sesCh1.Rows[0]["batchid"].ToString());

                            object objC = null;

                            // For an existing batch with zero qty and free, nothing is inserted
                            // and the grid is left as it is.
                            if (qntyValue + freesson != 0)
                            {
                                if (dvw.Count > 0)
                                {
                                    // Fills stkdis, shq, shf, rtntx, rtntype and hsncode with zero
                                    // or empty literals. The trailing select scope_identity()
                                    // makes ExecuteScalar return the new sysrec. The insert below
                                    // differs only in writing @sz instead of @expdt to expmnth.
                                    Sqlcmd.CommandText = "insert into invtran(sysno,Batchid,batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,othtax,Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,UnitId,GodwnId,Spldisamt,chlno,chldt,usrdt,stkdis,shq,shf,rtntx,rtntype,hsncode) values(" + sysnoGlobal + "," + btid + ",@batchno,'" + qntyValue + "','" + freesson + "','" + retson + "','" + rate + "','" + stkrateson2 + "','" + trancrateson + "','" + retrson + "','" + discp + "','" + rqv + "','" + discamt + "','" + amtseon + "','" + strv + "','" + ctxkid + "',@fnsysid,'" + othtax1 + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + slnoV + "',@expdt,@remarks,'" + scmv + "','" + rate1son + "','" + rate2son + "','" + rate3v + "',@unitid,@godwnid,'" + splvalue + "',@chlno,@chldt,getdate(),'0','0','0','0','0','');select scope_identity()";
                                    objC = Sqlcmd.ExecuteScalar();
                                }
                                else
                                {
                                    Sqlcmd.CommandText = "insert into invtran(sysno,Batchid,batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,othtax,Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,UnitId,GodwnId,Spldisamt,chlno,chldt,usrdt,stkdis,shq,shf,rtntx,rtntype,hsncode) values(" + sysnoGlobal + "," + btid + ",@batchno,'" + qntyValue + "','" + freesson + "','" + retson + "','" + rate + "','" + stkrateson2 + "','" + trancrateson + "','" + retrson + "','" + discp + "','" + rqv + "','" + discamt + "','" + amtseon + "','" + strv + "','" + ctxkid + "',@fnsysid,'" + othtax1 + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + slnoV + "',@sz,@remarks,'" + scmv + "','" + rate1son + "','" + rate2son + "','" + rate3v + "',@unitid,@godwnid,'" + splvalue + "',@chlno,@chldt,getdate(),'0','0','0','0','0','');select scope_identity()";
                                    objC = Sqlcmd.ExecuteScalar();
                                }

                                // With its id and the return's sysno the line's next save updates it.
                                DGV_Purchase.Rows[DGV_Purchase.CurrentRow.Index].Cells["ColumnId"].Value = Convert.ToInt32(objC).ToString();
                                DGV_Purchase.Rows[DGV_Purchase.CurrentRow.Index].Cells["ColumnSysno"].Value = sysnoGlobal.ToString();
                            }
                        }
                        else//for new batch in batchinfo table
                        {
                            // Creates the batch first, because the invtran insert needs its id.
                            // scope_identity() returns that id, which is also written to
                            // ColumnBatchid of the current row.
                            Sqlcmd.CommandText = "insert into batchinfo(sysprd,brnid,acyear,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,size,saldis,rate1,rate2,rate3,usrdt,bsysno,binvdt,binvno,bfn_sysid,expmnth) values(" + insysv + "," + GlobalClass.GlobalBrID + "," + GlobalClass.GlobalAcYear + ",@prdcode,@batchno,'" + rate + "','" + stkrateson2 + "','" + trancrateson + "','" + retrson + "','" + retson + "',@sz,'" + sdisc + "','" + rate1son + "','" + rate2son + "','" + rate3v + "', getdate(),'" + sysnoGlobal + "',@invdt,@invno,'" + Fn_sysid + "',@expdt);select scope_identity()";
                            sch = Sqlcmd.ExecuteScalar();
                            DGV_Purchase.Rows[DGV_Purchase.CurrentRow.Index].Cells["ColumnBatchid"].Value = Convert.ToInt32(sch).ToString();
                            object objC = null;
                            // The sstr1v values run in the same order as this column list, from
                            // batchno to Spldisamt. Unlike the insert for an existing batch, this
                            // one runs even when qty and free are both zero.
                            Sqlcmd.CommandText = "insert into invtran(sysno,Batchid,batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,othtax,Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,UnitId,GodwnId,Spldisamt,chlno,chldt,usrdt,stkdis) values(" + sysnoGlobal + "," + Convert.ToInt32(sch.ToString()) + "," + sstr1v + ",@chlno,@chldt,getdate(),'0');select scope_identity()";
                            objC = Sqlcmd.ExecuteScalar();

                            DGV_Purchase.Rows[DGV_Purchase.CurrentRow.Index].Cells["ColumnId"].Value = Convert.ToInt32(objC).ToString(); ;
                            DGV_Purchase.Rows[DGV_Purchase.CurrentRow.Index].Cells["ColumnSysno"].Value = sysnoGlobal.ToString();
                        }
                    }
                }
            }
        }
    }
}
