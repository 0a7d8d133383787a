/*
 * Writes one row of the DGV_Purchase grid into the invtran and batchinfo tables. It reads each
 * cell of the row into a typed local with a default, and falls back to another rate when a rate
 * cell is zero. It then takes one of these paths: a row with zero quantity and free is detached
 * from the bill; a batch used by exactly one invtran row is edited in place; otherwise a matching
 * batch is looked up, or a new batchinfo row is created, and the invtran row is then inserted or
 * updated. New identities are written back into the row's hidden cells, so a later call for the
 * same row updates instead of inserting.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Fenlevio;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;
using DotNetBarControls=DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Excel = Microsoft.Office.Interop.Excel;



namespace Fenlevio.Entry
{
    public partial class PurchaseRtn : Form
    {
        /// <summary>
        /// row must be a valid index into DGV_Purchase; only an empty grid is guarded against. The
        /// statements run on the shared GlobalClassSqlSev.Sqlcon. ExecuteNonQuery and ExecuteScalar
        /// need that connection already open, although SqlDataAdapter.Fill would open a closed one
        /// on its own. The method writes ColumnId, ColumnBatchId and ColumnSysno back into the row,
        /// and those cells steer the next call for that row, so calling it again on a saved row
        /// updates rather than duplicates.
        /// </summary>
        private void UpdtSingleD(int Sysno, string currDt, string invdt, int row)
        {


            str = new string[9999];
            // One command object carries every named parameter, and only CommandText changes
            // between statements. Each statement picks the parameters it needs, and the unused
            // ones are simply passed along.
            SqlCommand Cmd = new SqlCommand();
            Cmd.Connection = GlobalClassSqlSev.Sqlcon;

                // An empty grid makes the whole method do nothing, with no database access.
                if (DGV_Purchase.Rows.Count > 0)
                {
                    string size = "";
                    string exDtxx = "";
                    string hsnx = "";
                    string stkgp = "0";
                    int sqper = 0;
                    // An empty size string is treated the same as a null cell, so size stays "".
                    if (DGV_Purchase.Rows[row].Cells["ColumnSize"].Value != null && DGV_Purchase.Rows[row].Cells["ColumnSize"].Value.ToString() != ""  )
                    {
                        size = DGV_Purchase.Rows[row].Cells["ColumnSize"].Value.ToString();
                    }
                    if (DGV_Purchase.Rows[row].Cells["ColumnExDt"].Value != null )
                    {
                        exDtxx = DGV_Purchase.Rows[row].Cells["ColumnExDt"].Value.ToString();
                    }
                    string PrdCode = "";
                    if (DGV_Purchase.Rows[row].Cells["ColumnPrdCode"].Value != null )
                    {
                        PrdCode = DGV_Purchase.Rows[row].Cells["ColumnPrdCode"].Value.ToString();
                    }
                    if (DGV_Purchase.Rows[row].Cells["Columnhsncode"].Value != null)
                    {
                        hsnx = DGV_Purchase.Rows[row].Cells["Columnhsncode"].Value.ToString();
                    }
                    if (DGV_Purchase.Rows[row].Cells["Columnstkgrpid"].Value != null)
                    {
                        stkgp = DGV_Purchase.Rows[row].Cells["ColumnStkgrpid"].Value.ToString();
                    }
                    if (DGV_Purchase.Rows[row].Cells["ColumnNB"].Value != null)
                    {
                        // Once the cell is not null, its text must parse as an integer; an empty
                        // or decimal string makes Convert.ToInt32 throw FormatException.
                        sqper = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["ColumnNB"].Value.ToString());
                    }
                    string Remarks1 = "";
                    if (DGV_Purchase.Rows[row].Cells["ColumnMark"].Value != null)
                    {
                        Remarks1 = DGV_Purchase.Rows[row].Cells["ColumnMark"].Value.ToString();
                    }
                    // saltax is spliced into the update statements as a column name, followed by
                    // ='tax amount', so it must stay a valid column name. When the flag cell is
                    // null it is written back as "0", so later reads of the row find a value.
                    string saltax = "saltax";
                    if (DGV_Purchase.Rows[row].Cells["ColIsSaleTax"].Value != null)
                    {

                        if (DGV_Purchase.Rows[row].Cells["ColIsSaleTax"].Value.ToString() == (1).ToString())
                        {
                            saltax = "saltax";
                        }
                    }
                    else
                    {
                        DGV_Purchase.Rows[row].Cells["ColIsSaleTax"].Value = (0).ToString();
                    }

                    string invno = "";
                    // invno is used only as batchinfo.binvno, and it stays "" while the bill
                    // number box is empty.
                    if (txtBillNo.Text != "")
                    {
                        invno = txtBillNo.Text;
                    }
                      // The batch number is taken from the ColumnType cell. It is passed as
                      // @batchno to every statement and to the duplicate-batch procedures.
                      string Batchno = "";
                    if (DGV_Purchase.Rows[row].Cells["ColumnType"].Value != null)
                      {
                          Batchno = DGV_Purchase.Rows[row].Cells["ColumnType"].Value.ToString();
                      }
                       // Unit, godown and stock group default to the text "0" rather than empty
                       // when their cells are null.
                       string Unitid = "0";
                    if (DGV_Purchase.Rows[row].Cells["ColUnit"].Value != null)
                    {
                        Unitid = DGV_Purchase.Rows[row].Cells["ColUnit"].Value.ToString();
                    }
                    decimal ColumnPRate = 0;

                    if (DGV_Purchase.Rows[row].Cells["ColumnPRate"].Value != null)
                    {
                        ColumnPRate = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnPRate"].Value.ToString());
                    }
                    decimal Mrp = 0;
                    if (DGV_Purchase.Rows[row].Cells["ColumnMRP"].Value != null)
                    {
                        Mrp = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnMRP"].Value.ToString());
                    }
                    decimal ColumnSpldisamt = 0;
                    if (DGV_Purchase.Rows[row].Cells["ColSpldisamt"].Value != null)
                    {
                        ColumnSpldisamt = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColSpldisamt"].Value.ToString());
                    }
                    // Convert.ToDecimal(null) returns 0, so a null retail-rate cell gives RetRate
                    // 0. A non-null cell is then parsed again from its text.
                    decimal RetRate = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnReRate"].Value);
                    if (DGV_Purchase.Rows[row].Cells["ColumnReRate"].Value != null)
                    {

                        RetRate = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnReRate"].Value.ToString());
                    }
                    decimal ColumnStkRate = 0;

                    decimal stkRate = 0;
                    
                    if (!DGV_Purchase.Rows[row].Cells["ColumnStkRate"].Visible && Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnStkRate"].Value) == 0)
                    {
                        stkRate = ColumnPRate;
                        ColumnStkRate = 0;
                    }
                    else
                    {
                        if (Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnStkRate"].Value) != 0)
                        {
                            stkRate = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnStkRate"].Value);
                            ColumnStkRate = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnStkRate"].Value);
                        }
                        else
                        {
                            stkRate = ColumnPRate;
                            ColumnStkRate = 0;
                        }
                        
                    }

                    // The transfer rate follows the same rule as the stock rate: a nonzero cell
                    // wins, else the purchase rate. Example: TrRate cell 0 with PRate 80 gives
                    // TrRate 80.
                    decimal TrRate = 0;
                    if (!DGV_Purchase.Rows[row].Cells["ColumnTrRate"].Visible && Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnTrRate"].Value) == 0)
                    {
                        TrRate = ColumnPRate;
                    }
                    else
                    {
                       
                            if (Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnTrRate"].Value) != 0)
                            {
                                TrRate = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnTrRate"].Value);
                            }
                            else
                            {
                                TrRate = ColumnPRate;
                            }
                        
                        
                    }

                    // Rate1 falls back to the retail rate instead of the purchase rate. Example:
                    // Rate1 cell 0 with RetRate 150 gives Rate1 150.
                    decimal Rate1 = 0;
                    if (!DGV_Purchase.Rows[row].Cells["ColumnRate1"].Visible && Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnRate1"].Value) == 0)
                    {
                        Rate1 = RetRate;
                    }
                    else
                    {
                        
                            if (Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnRate1"].Value) != 0)
                            {
                                Rate1 = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnRate1"].Value);
                            }
                            else
                            {
                                Rate1 = RetRate;

                            }
                    }

                     // Rate2 uses the same retail-rate fallback as Rate1.
                     decimal Rate2 = 0;
                    if (!DGV_Purchase.Rows[row].Cells["ColumnRate2"].Visible && Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnRate2"].Value) == 0)
                    {
                        Rate2 = RetRate;
                    }
                    else
                    {
                        if (Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnRate2"].Value) != 0)
                        {
                            Rate2 = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnRate2"].Value);
                        }
                        else
                        {
                            Rate2 = RetRate;
                        }
                    }
                    
                    decimal Rate3 = 0;
                    // Rate3 has no fallback. A null cell leaves it 0, and a zero cell stays 0.
                    if (DGV_Purchase.Rows[row].Cells["ColumnRate3"].Value != null)
                    {
                        Rate3 = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnRate3"].Value);
                    }
                    int ColumnSType = 0;
                    if (DGV_Purchase.Rows[row].Cells["ColSType"].Value != null)
                    {
                        ColumnSType = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["ColSType"].Value);
                    }
                    decimal ColumnDiscp = 0;
                    if (DGV_Purchase.Rows[row].Cells["ColumnDiscp"].Value != null)
                    {
                        ColumnDiscp = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnDiscp"].Value);
                    }
                    decimal ColumnDiscAmt = 0;
                    if (DGV_Purchase.Rows[row].Cells["ColumnDiscAmt"].Value != null)
                    {
                        ColumnDiscAmt = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnDiscAmt"].Value);
                    }
                    decimal ColumnQnty = 0;
                    if (DGV_Purchase.Rows[row].Cells["ColumnQnty"].Value != null)
                    {
                        ColumnQnty = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnQnty"].Value);
                    }
                    decimal ColumnFree = 0;
                    if (DGV_Purchase.Rows[row].Cells["ColumnFree"].Value != null)
                    {
                        ColumnFree = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnFree"].Value);
                    }
                    decimal ColumnTotal = 0;
                    if (DGV_Purchase.Rows[row].Cells["ColumnTotal"].Value != null)
                    {
                        ColumnTotal = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnTotal"].Value);
                    }
                    int ColumnShq = 0;
                    if (DGV_Purchase.Rows[row].Cells["colShq"].Value != null)
                    {
                        ColumnShq = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["colShq"].Value);
                    }
                    int ColumnShf = 0;
                    if (DGV_Purchase.Rows[row].Cells["colShF"].Value != null)
                    {
                        ColumnShf = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["colShF"].Value);
                    }
                    decimal RqAm = 0;
                    // RqAm is the purchase rate times the quantity, with its sign chosen by the
                    // line type. Type 6 gives PRate*Qty, type 4 gives the negated product, and any
                    // other type gives 0. Example: PRate 50, Qty 3 gives 150 for type 6, -150 for
                    // type 4, and 0 otherwise.
                    if (ColumnSType == 6)
                    {
                        RqAm = ColumnPRate * ColumnQnty;
                    }
                    else if (ColumnSType == 4)
                    {
                        RqAm = ColumnPRate * -ColumnQnty;
                    }
                    int ColumnTaxid = 0;
                    if (DGV_Purchase.Rows[row].Cells["ColumnTaxid"].Value != null)
                    {
                        ColumnTaxid = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["ColumnTaxid"].Value);
                    }
                    decimal ColumnTaxAmt = 0;
                    if (DGV_Purchase.Rows[row].Cells["ColumnTaxAmt"].Value != null)
                    {

                        ColumnTaxAmt = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnTaxAmt"].Value);
                    }
                    string ColumnBatchId = "";
                    if (DGV_Purchase.Rows[row].Cells["ColumnBatchId"].Value != null)
                    {
                        ColumnBatchId = DGV_Purchase.Rows[row].Cells["ColumnBatchId"].Value.ToString();
                    }
                    string GodwnId = "0";
                    if (DGV_Purchase.Rows[row].Cells["ColGodwnId"].Value != null)
                    {
                        GodwnId = DGV_Purchase.Rows[row].Cells["ColGodwnId"].Value.ToString();
                    }

                    // ColumnSysno holds the bill number stored with this row when it was inserted.
                    // It becomes @rowsysno, which the update statements in the batch-lookup branch
                    // use in their where clause.
                    string ColumnSysno = "0";
                    if (DGV_Purchase.Rows[row].Cells["ColumnSysno"].Value != null)
                    {
                        ColumnSysno = DGV_Purchase.Rows[row].Cells["ColumnSysno"].Value.ToString();
                    }
                    int ColumnSysprd = 0;
                    if (DGV_Purchase.Rows[row].Cells["ColumnSysprd"].Value != null)
                    {
                        ColumnSysprd = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["ColumnSysprd"].Value);
                    }

                    // ColumnId is the invtran sysrec of this row, and 0 means the row has not been
                    // inserted yet. It chooses between insert and update below.
                    int ColumnId = 0;
                    if (DGV_Purchase.Rows[row].Cells["ColumnId"].Value != null)
                    {
                        ColumnId = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["ColumnId"].Value);
                    }
                    int ColPSys = 0;
                    if (DGV_Purchase.Rows[row].Cells["ColPSys"].Value != null)
                    {
                        ColPSys = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["ColPSys"].Value);
                    }

                    int ColumnSlNo = 0;
                    if (DGV_Purchase.Rows[row].Cells["ColumnSlNo"].Value != null)
                    {
                        ColumnSlNo = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["ColumnSlNo"].Value);
                    }
                    decimal satredisc = 0;
                    if (DGV_Purchase.Rows[row].Cells["ColumnSDisc"].Value != null)
                    {
                        satredisc = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnSDisc"].Value);
                    }
                    // Only these text fields are sent as parameters. The rates, quantities, ids
                    // and type values are concatenated as quoted literals, so a decimal such as
                    // 12.50 reaches the server as the text '12.50' and is converted by the column
                    // type.
                    Cmd.Parameters.AddWithValue("@hsncode", hsnx);
                    Cmd.Parameters.AddWithValue("@stkgrpid", stkgp);
                    Cmd.Parameters.AddWithValue("@batchno", Batchno);
                    Cmd.Parameters.AddWithValue("@batchid", ColumnBatchId);
                    Cmd.Parameters.AddWithValue("@godwnid", GodwnId);
                    Cmd.Parameters.AddWithValue("@rowsysno", ColumnSysno);
                    Cmd.Parameters.AddWithValue("@invno", invno);
                    Cmd.Parameters.AddWithValue("@invdt", invdt ?? "");
                    // @sysno comes from the form field sysnoGlobal, and @fnsysid comes from
                    // Fn_sysid. Both are sent as strings.
                    Cmd.Parameters.AddWithValue("@sysno", Convert.ToString((object)sysnoGlobal));
                    Cmd.Parameters.AddWithValue("@fnsysid", Convert.ToString((object)Fn_sysid));
                    Cmd.Parameters.AddWithValue("@prdbarcd", PrdCode);
                    Cmd.Parameters.AddWithValue("@size", size);
                    Cmd.Parameters.AddWithValue("@expmnth", exDtxx);
                    Cmd.Parameters.AddWithValue("@remarks", Remarks1);
                    Cmd.Parameters.AddWithValue("@unitid", Unitid);
                    // When quantity plus free is zero, the invtran row is not deleted. Its sysno
                    // is set to 0, which detaches it from this bill in this branch, and batchinfo
                    // is left as it is. Example: Qty 0 and Free 0 on a row with ColumnId 57 sets
                    // sysno 0 on sysrec 57 only if that row still carries the current bill's
                    // sysno.
                    if (ColumnQnty + ColumnFree == 0)
                    {
                        Cmd.CommandText = "update invtran set sysno=0 where sysrec='" + ColumnId + "' and sysno=@sysno and brnid='" + GlobalClass.GlobalBrID + "'";
                        Cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        DataTable dtx = new DataTable();
                        // sum(1) grouped by batchid counts the invtran rows in this branch that
                        // use the row's batch. A batch id that no invtran row uses returns no rows
                        // at all, and a new row's "" batch id falls into that case.
                        SqlDataAdapter aptx = new SqlDataAdapter("select sum(1) slx, Invtran.batchid from Invtran where brnid='" + GlobalClass.GlobalBrID + "' and batchid =@batchid  group by batchid", GlobalClassSqlSev.Sqlcon);
                        aptx.SelectCommand.Parameters.AddWithValue("@batchid", ColumnBatchId);
                        aptx.Fill(dtx);
                        // Exactly one invtran row using the batch means the batch belongs to this
                        // line alone, so its batchinfo can be edited in place. Zero rows, or two
                        // or more, go to the lookup-or-create branch instead, so a batch shared by
                        // other lines is never rewritten from this row.
                        if (dtx.Rows.Count > 0 && dtx.Rows[0]["slx"].ToString() == "1")
                        {
                            if (ColumnId != 0)
                            {
                                // The row is matched by its sysrec, the current bill's @sysno and
                                // the branch. The statement rewrites every line field, including
                                // amt, taxid and the tax column named by saltax, and stamps usrdt
                                // with the server time.
                                Cmd.CommandText = "update invtran set hsncode=@hsncode, stkgrpid=@stkgrpid, batchid=@batchid,batchno=@batchno,prdbarcd=@prdbarcd,stype='" + ColumnSType + "',slno='" + ColumnSlNo + "',qty='" + ColumnQnty + "',free='" + ColumnFree + "',shq='" + ColumnShq + "',shf='" + ColumnShf + "',retrate='" + RetRate + "',prate='" + ColumnPRate + "',stkrate='" + stkRate + "',trnrate='" + TrRate + "',mrp='" + Mrp + "',disper='" + ColumnDiscp + "',rq='" + RqAm + "',disamnt='" + ColumnDiscAmt + "',amt='" + ColumnTotal + "',taxid='" + ColumnTaxid + "',fn_sysid='" + ColPSys + "'," + saltax + "='" + ColumnTaxAmt + "',expmnth=@expmnth,size=@size,remarks=@remarks,sqper='" + sqper + "',rate1='" + Rate1 + "',rate2='" + Rate2 + "',rate3='" + Rate3 + "',UnitId=@unitid,GodwnId=@godwnid,Spldisamt='" + ColumnSpldisamt + "',chldt=@invdt,usrdt=getdate() where sysrec='" + ColumnId + "' and sysno=@sysno and brnid='" + GlobalClass.GlobalBrID + "'";
                                Cmd.ExecuteNonQuery();
                                // The owning batch is refreshed with the row's rates, product and
                                // size, and then re-pointed at the current bill through bsysno,
                                // binvdt, binvno and bfn_sysid.
                                Cmd.CommandText = "update batchinfo set hsncode=@hsncode, stkgrpid=@stkgrpid, expmnth=@expmnth,prdbarcd=@prdbarcd,BatchNo=@batchno,PRate='" + ColumnPRate + "',RetRate='" + RetRate + "',MRP='" + Mrp + "',StkRate='" + stkRate + "',Rate1='" + Rate1 + "',Rate2='" + Rate2 + "',Rate3='" + Rate3 + "',sysprd='" + ColumnSysprd + "',size=@size,saldis='" + satredisc + "', usrdt = getdate(),bsysno=@sysno,binvdt=@invdt,binvno=@invno,bfn_sysid=@fnsysid where  batchid=@batchid and brnid='" + GlobalClass.GlobalBrID + "'";
                                Cmd.ExecuteNonQuery();
                            }
                            else if (ColumnId == 0)
                            {
                                // The batch is used by one invtran row, but this grid row has no
                                // id yet, so a new invtran row is added that points at the
                                // existing batch. batchinfo is not changed on this path.
                                object Identity2 = null;
                                // The insert writes an empty remarks and sqper 0; those two fields
                                // are only filled by the update statements. scope_identity()
                                // returns the new sysrec from the same batch, and ExecuteScalar
                                // reads it.
                                Cmd.CommandText = "insert into invtran( hsncode,stkgrpid,sysno,Batchid,batchno,prdbarcd,size,qty,free,shq,shf,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,saltax,Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,UnitId,GodwnId,Spldisamt,chldt,usrdt) values(@hsncode,@stkgrpid,@sysno,@batchid,@batchno,@prdbarcd,@size,'" + ColumnQnty + "','" + ColumnFree + "','" + ColumnShq + "','" + ColumnShf + "','" + RetRate + "','" + ColumnPRate + "','" + stkRate + "','" + TrRate + "','" + Mrp + "','" + ColumnDiscp + "','" + RqAm + "','" + ColumnDiscAmt + "','" + ColumnTotal + "','" + ColumnSType + "','" + ColumnTaxid + "','" + ColPSys + "','" + ColumnTaxAmt + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','"+ColumnSlNo+"',@expmnth,'','0','"+Rate1+"','"+Rate2+"','"+Rate3+"',@unitid,@godwnid,'"+ColumnSpldisamt+"',@invdt,getdate());select scope_identity()";
                                Identity2 = Cmd.ExecuteScalar();
                                // The identity and bill number are written back to the row, so the
                                // next call for this row takes the ColumnId != 0 path.
                                DGV_Purchase.Rows[row].Cells["ColumnBatchId"].Value = ColumnBatchId.ToString();
                                DGV_Purchase.Rows[row].Cells["ColumnSysno"].Value = sysnoGlobal.ToString();
                                DGV_Purchase.Rows[row].Cells["ColumnId"].Value = Convert.ToInt32(Identity2).ToString();
                            }
                        }
                        else
                        {
                            // The stored procedure is asked for an existing batch that matches
                            // this row. Which procedure runs, and which fields form the match,
                            // depends on GlobalClass.AlowFarma.
                            DataTable dt = new DataTable();
                            if (!GlobalClass.AlowFarma)
                            {

                                // This procedure matches on branch, batch number, purchase,
                                // retail, MRP and stock rates, product, size, expiry, accounting
                                // year and barcode.
                                SqlDataAdapter apt = new SqlDataAdapter("exec ChkDuplBatchNo " + GlobalClass.GlobalBrID + ",@batchno,'" + ColumnPRate + "','" + RetRate + "','" + Mrp + "','" + stkRate + "','" + ColumnSysprd + "',@size,@expmnth,'" + GlobalClass.GlobalAcYear + "',@prdbarcd", GlobalClassSqlSev.Sqlcon);
                                apt.SelectCommand.Parameters.AddWithValue("@batchno", Batchno);
                                apt.SelectCommand.Parameters.AddWithValue("@size", size);
                                apt.SelectCommand.Parameters.AddWithValue("@expmnth", exDtxx);
                                apt.SelectCommand.Parameters.AddWithValue("@prdbarcd", PrdCode);
                                apt.Fill(dt);
                            }
                            else
                            {
                                // This procedure matches on a narrower key: branch, batch number,
                                // expiry, MRP, product, accounting year and stock group. Rates and
                                // size are not part of this match.
                                SqlDataAdapter apt = new SqlDataAdapter("exec ChkDuplBatchNoMrp " + GlobalClass.GlobalBrID + ",@batchno,@expmnth,'" + Mrp + "','" + ColumnSysprd + "','" + GlobalClass.GlobalAcYear + "',@stkgrpid", GlobalClassSqlSev.Sqlcon);
                                apt.SelectCommand.Parameters.AddWithValue("@batchno", Batchno);
                                apt.SelectCommand.Parameters.AddWithValue("@expmnth", exDtxx);
                                apt.SelectCommand.Parameters.AddWithValue("@stkgrpid", stkgp);
                                apt.Fill(dt);
                            }
                            object Identity = null;

                            // Only the first result row is used, and its batchid must parse as an
                            // integer. Any further matches are ignored.
                            if (dt.Rows.Count > 0)
                            {
                                int ColumnSysbatch = Convert.ToInt32(dt.Rows[0]["batchid"].ToString());
                                object bIdentity = null;
                                // A null or "0" id means the line was never inserted, so it is
                                // added with the matched batch id written straight into the SQL.
                                if (DGV_Purchase.Rows[row].Cells["ColumnId"].Value == null || DGV_Purchase.Rows[row].Cells["ColumnId"].Value.ToString() == "0")
                                {
                                    Cmd.CommandText = "insert into invtran(hsncode,stkgrpid,sysno,Batchid,batchno,prdbarcd,size,qty,free,shq,shf,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,saltax,Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,UnitId,GodwnId,Spldisamt,chldt,usrdt) values(@hsncode,@stkgrpid,@sysno," + ColumnSysbatch + ",@batchno,@prdbarcd,@size,'" + ColumnQnty + "','" + ColumnFree + "','" + ColumnShq + "','" + ColumnShf + "','" + RetRate + "','" + ColumnPRate + "','" + stkRate + "','" + TrRate + "','" + Mrp + "','" + ColumnDiscp + "','" + RqAm + "','" + ColumnDiscAmt + "','" + ColumnTotal + "','" + ColumnSType + "','" + ColumnTaxid + "','" + ColPSys + "','" + ColumnTaxAmt + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + ColumnSlNo + "',@expmnth,'','0','" + Rate1 + "','" + Rate2 + "','" + Rate3 + "',@unitid,@godwnid,'" + ColumnSpldisamt + "',@invdt,getdate());select scope_identity()";
                                    bIdentity = Cmd.ExecuteScalar();
                                    // The matched batch id, the bill number and the new sysrec go
                                    // back into the row for later calls.
                                    DGV_Purchase.Rows[row].Cells["ColumnBatchId"].Value = Convert.ToInt32(ColumnSysbatch).ToString();
                                    DGV_Purchase.Rows[row].Cells["ColumnSysno"].Value = sysnoGlobal.ToString();
                                    DGV_Purchase.Rows[row].Cells["ColumnId"].Value = Convert.ToInt32(bIdentity).ToString();
                                }
                                else if (DGV_Purchase.Rows[row].Cells["ColumnId"].Value.ToString() != "0")
                                {
                                    // The cell must be set before the statement is built, because
                                    // the update below reads batchid from this cell. Reversing the
                                    // two steps would write the old batch id.
                                    DGV_Purchase.Rows[row].Cells["ColumnBatchId"].Value = Convert.ToInt32(ColumnSysbatch).ToString();
                                    // The row is matched on @rowsysno, the row's stored bill
                                    // number, and not on @sysno. This statement does not set amt,
                                    // taxid or the tax column, so those keep their stored values.
                                    // The matched batchinfo row is not modified.
                                    Cmd.CommandText = "update invtran set hsncode=@hsncode, stkgrpid=@stkgrpid,  batchid='" + DGV_Purchase.Rows[row].Cells["ColumnBatchId"].Value + "',batchno=@batchno,prdbarcd=@prdbarcd,stype='" + ColumnSType + "',slno='" + ColumnSlNo + "',qty='" + ColumnQnty + "',free='" + ColumnFree + "',shq='" + ColumnShq + "',shf='" + ColumnShf + "',retrate='" + RetRate + "',prate='" + ColumnPRate + "',stkrate='" + stkRate + "',trnrate='" + TrRate + "',mrp='" + Mrp + "',disper='" + ColumnDiscp + "',rq='" + RqAm + "',disamnt='" + ColumnDiscAmt + "',fn_sysid='" + ColPSys + "',expmnth=@expmnth,size=@size,remarks=@remarks,sqper='" + sqper + "',rate1='" + Rate1 + "',rate2='" + Rate2 + "',rate3='" + Rate3 + "',UnitId=@unitid,GodwnId=@godwnid,Spldisamt='" + ColumnSpldisamt + "',chldt=@invdt,usrdt=getdate() where sysrec='" + DGV_Purchase.Rows[row].Cells["ColumnId"].Value.ToString() + "' and sysno=@rowsysno and brnid='" + GlobalClass.GlobalBrID + "'";
                                    Cmd.ExecuteNonQuery();
                                }
                            }
                            else
                            {
                                // No matching batch exists, so a new batchinfo row is created from
                                // this row's rates, product, size and the current bill details.
                                // Its id comes back through scope_identity().
                                Cmd.CommandText = "insert into batchinfo(hsncode,stkgrpid,sysprd,brnid,acyear,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,size,saldis,rate1,rate2,rate3,usrdt,bsysno,binvdt,binvno,bfn_sysid,expmnth) values(@hsncode,@stkgrpid," + ColumnSysprd + "," + GlobalClass.GlobalBrID + "," + GlobalClass.GlobalAcYear + ",@prdbarcd,@batchno,'" + ColumnPRate + "','" + stkRate + "','" + TrRate + "','" + Mrp + "','" + RetRate + "',@size,'" + satredisc + "','" + Rate1 + "','" + Rate2 + "','" + Rate3 + "', getdate(),@sysno,@invdt,@invno,@fnsysid,@expmnth);select scope_identity()";
                                Identity = Cmd.ExecuteScalar();
                                // The new batch id is stored in the row first. Both the invtran
                                // insert and the update below depend on it, the update by reading
                                // this cell.
                                DGV_Purchase.Rows[row].Cells["ColumnBatchId"].Value = Convert.ToInt32(Identity).ToString();
                                // As in the lookup branch, a null or "0" ColumnId chooses insert
                                // over update.
                                if (DGV_Purchase.Rows[row].Cells["ColumnId"].Value == null || DGV_Purchase.Rows[row].Cells["ColumnId"].Value.ToString() == "0")
                                {
                                    object Identity3 = null;
                                    // The scope_identity result is converted through its text, so
                                    // a value such as 123 becomes the integer 123 in the SQL.
                                    Cmd.CommandText = "insert into invtran(hsncode,stkgrpid,sysno,Batchid,batchno,prdbarcd,size,qty,free,shq,shf,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,saltax,Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,UnitId,GodwnId,Spldisamt,chldt,usrdt) values(@hsncode, @stkgrpid,@sysno," + Convert.ToInt32(Identity.ToString()) + ",@batchno,@prdbarcd,@size,'" + ColumnQnty + "','" + ColumnFree + "','" + ColumnShq + "','" + ColumnShf + "','" + RetRate + "','" + ColumnPRate + "','" + stkRate + "','" + TrRate + "','" + Mrp + "','" + ColumnDiscp + "','" + RqAm + "','" + ColumnDiscAmt + "','" + ColumnTotal + "','" + ColumnSType + "','" + ColumnTaxid + "','" + ColPSys + "','" + ColumnTaxAmt + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','"+ColumnSlNo+"',@expmnth,'','0','"+Rate1+"','"+Rate2+"','"+Rate3+"',@unitid,@godwnid,'" + ColumnSpldisamt + "',@invdt,getdate());select scope_identity()";
                                    Identity3 = Cmd.ExecuteScalar();
                                    DGV_Purchase.Rows[row].Cells["ColumnId"].Value = Convert.ToInt32(Identity3).ToString();
                                }
                                else if (DGV_Purchase.Rows[row].Cells["ColumnId"].Value.ToString() != "0")
                                {
                                    // The update links the existing invtran row to the new batch
                                    // through the cell set just above. It also rewrites amt, taxid
                                    // and the saltax column, and matches on @rowsysno.
                                    Cmd.CommandText = "update invtran set  hsncode=@hsncode, stkgrpid=@stkgrpid, batchid='" + DGV_Purchase.Rows[row].Cells["ColumnBatchId"].Value + "',batchno=@batchno,prdbarcd=@prdbarcd,stype='" + ColumnSType + "',slno='" + ColumnSlNo + "',qty='" + ColumnQnty + "',free='" + ColumnFree + "',shq='" + ColumnShq + "',shf='" + ColumnShf + "',retrate='" + RetRate + "',prate='" + ColumnPRate + "',stkrate='" + stkRate + "',trnrate='" + TrRate + "',mrp='" + Mrp + "',disper='" + ColumnDiscp + "',rq='" + RqAm + "',disamnt='" + ColumnDiscAmt + "',amt='" + ColumnTotal + "',taxid='" + ColumnTaxid + "',fn_sysid='" + ColPSys + "'," + saltax + "='" + ColumnTaxAmt + "',expmnth=@expmnth,size=@size,remarks=@remarks,sqper='" + sqper + "',rate1='" + Rate1 + "',rate2='" + Rate2 + "',rate3='" + Rate3 + "',UnitId=@unitid,GodwnId=@godwnid,Spldisamt='" + ColumnSpldisamt + "',chldt=@invdt,usrdt=getdate() where sysrec='" + DGV_Purchase.Rows[row].Cells["ColumnId"].Value.ToString() + "' and sysno=@rowsysno and brnid='" + GlobalClass.GlobalBrID + "'";
                                    Cmd.ExecuteNonQuery();
                                }

                            }

                        }
                    }
                }

            
        }
    }
}
