/*
 * Saves one purchase-grid row as an invtran line and keeps its batchinfo record in step.
 * UpdtSingleD reads the row's cells into typed locals, using defaults for null cells. It attaches
 * all of them as named parameters to one command on the shared connection, then picks a path. A
 * line whose quantity plus free is zero is zeroed and detached from the bill. A batch used by
 * exactly one invtran row is edited in place. Otherwise an existing batch is found through a
 * stored procedure chosen by global flags, or a new batchinfo row is created. After each insert,
 * the new ids are written back into the row's cells, so a later call on the same row updates
 * instead of inserting again.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using DevComponents.DotNetBar;
using System.Net.NetworkInformation;
using ExcelApp = Microsoft.Office.Interop.Excel;
using System.Net.Mail;
using System.Net.Mime;
using Ionic.Zip;
using System.Runtime.CompilerServices;

namespace Fenlevio.Entry
{
    public partial class Purchase : System.Windows.Forms.Form
    {
        #region Methods

        /// <summary>
        /// Adds one named parameter and sends an empty string in place of a null value, so no
        /// parameter goes out without a value. AddWithValue infers the SQL type from the runtime
        /// type, so decimal locals become decimal parameters and strings stay strings.
        /// </summary>
        private static void AddSqlParam(SqlCommand command, string name, object value)
        {
            command.Parameters.AddWithValue(name, value ?? string.Empty);
        }

        private static void CopySqlParams(SqlCommand source, SqlCommand target)
        {
            foreach (SqlParameter parameter in source.Parameters)
            {
                target.Parameters.AddWithValue(parameter.ParameterName, parameter.Value);
            }
        }

        /// <summary>
        /// Writes the grid row at index row; when the grid has rows, row must be a valid index into
        /// DGV_Purchase.Rows. invdt goes to the line's chldt and the batch's binvdt. The bill's
        /// system number comes from the field sysnoGlobal, and the line's stored one comes from the
        /// row's ColumnSysno cell.
        /// </summary>
        private void UpdtSingleD(int Sysno, string currDt, string invdt, int row)
        {
            str = new string[9999];
            // One command carries every statement this method runs. Its parameters are added once
            // below and reused by each CommandText that follows, so each name may be added only
            // once per call. ExecuteNonQuery and ExecuteScalar need the shared connection to be
            // open.
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            // With an empty grid nothing is read or written.
            if (DGV_Purchase.Rows.Count > 0)
            {
                string size = "";
                string exdt = "";
                string expdt = "1900-01-01";
                // Each cell below is read with a null check that falls back to a default. Only
                // size, margin and ColPSys also treat an empty string as missing; for the other
                // numeric cells an empty string reaches Convert and throws FormatException.
                if (DGV_Purchase.Rows[row].Cells["ColumnSize"].Value != null && DGV_Purchase.Rows[row].Cells["ColumnSize"].Value.ToString() != "")
                {
                    size = GlobalClass.ReplaceText(DGV_Purchase.Rows[row].Cells["ColumnSize"].Value.ToString());
                }
                decimal margin = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnMargin"].Value != null && DGV_Purchase.Rows[row].Cells["ColumnMargin"].Value.ToString() != "")
                {
                    margin = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnMargin"].Value);
                }
                if (DGV_Purchase.Rows[row].Cells["ColumnExDt"].Value != null)
                {
                    exdt = GlobalClass.ReplaceText(DGV_Purchase.Rows[row].Cells["ColumnExDt"].Value.ToString());
                }
                // expdt is whatever ExpMonthToExpDate returns for the expiry-month text, empty
                // text included, and it is written only to batchinfo.expdt.
                expdt = GlobalClass.ExpMonthToExpDate(exdt);
                string prdbarcd = "";
                if (DGV_Purchase.Rows[row].Cells["ColumnPrdCode"].Value != null)
                {
                    prdbarcd = GlobalClass.ReplaceText(DGV_Purchase.Rows[row].Cells["ColumnPrdCode"].Value.ToString());
                }
                string hsncode = "";
                if (DGV_Purchase.Rows[row].Cells["Columnhsncode"].Value != null)
                {
                    hsncode = DGV_Purchase.Rows[row].Cells["Columnhsncode"].Value.ToString();
                }
                string StkGrpid = "0";
                if (DGV_Purchase.Rows[row].Cells["Columnstkgrpid"].Value != null)
                {
                    StkGrpid = DGV_Purchase.Rows[row].Cells["ColumnStkgrpid"].Value.ToString();
                }
                int SQper = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnNB"].Value != null)
                {
                    SQper = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["ColumnNB"].Value.ToString());
                }
                string mark = "";
                if (DGV_Purchase.Rows[row].Cells["ColumnMark"].Value != null)
                {
                    mark = GlobalClass.ReplaceText(DGV_Purchase.Rows[row].Cells["ColumnMark"].Value.ToString());
                }
                string remrks = "";
                if (DGV_Purchase.Rows[row].Cells["ColumnRemarks"].Value != null)
                {
                    remrks = GlobalClass.ReplaceText(DGV_Purchase.Rows[row].Cells["ColumnRemarks"].Value.ToString());
                }
                // dr is spliced into the invtran update statements as the column name that
                // receives @taxamt; every path here leaves it as saltax.
                string dr = "saltax";
                if (DGV_Purchase.Rows[row].Cells["ColIsSaleTax"].Value != null)
                {
                    if (DGV_Purchase.Rows[row].Cells["ColIsSaleTax"].Value.ToString() == 1.ToString())
                    {
                        dr = "saltax";
                    }
                }
                else
                {
                    // A null tax-flag cell is written back to the grid as "0".
                    DGV_Purchase.Rows[row].Cells["ColIsSaleTax"].Value = 0.ToString();
                }
                // The bill number comes from the text box, not the grid, and is written only to
                // batchinfo.binvno.
                string billno = "";
                if (txtBillNo.Text != "")
                {
                    billno = txtBillNo.Text;

                }
                string batchno = "";
                if (DGV_Purchase.Rows[row].Cells["ColumnType"].Value != null)
                {
                    batchno = DGV_Purchase.Rows[row].Cells["ColumnType"].Value.ToString();
                }
                string unit = "0";
                if (DGV_Purchase.Rows[row].Cells["ColUnit"].Value != null)
                {
                    unit = GlobalClass.ReplaceText(DGV_Purchase.Rows[row].Cells["ColUnit"].Value.ToString());
                }
                decimal PRate = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnPRate"].Value != null)
                {
                    PRate = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnPRate"].Value.ToString());
                }
                decimal MRP = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnMRP"].Value != null)
                {
                    MRP = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnMRP"].Value.ToString());
                }
                decimal Spldisamt = 0;
                if (DGV_Purchase.Rows[row].Cells["ColSpldisamt"].Value != null)
                {
                    Spldisamt = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColSpldisamt"].Value.ToString());
                }
                // Converting the raw value first turns a null cell into 0, so RRate is 0 when
                // ColumnReRate is null; the check below re-reads the value through its string
                // form.
                decimal RRate = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnReRate"].Value);
                if (DGV_Purchase.Rows[row].Cells["ColumnReRate"].Value != null)
                {
                    RRate = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnReRate"].Value.ToString());
                }
                // Across both branches, a zero or null transfer-rate cell falls back to the
                // purchase rate and any other value is used as is, whether or not the column is
                // shown. Example: PRate 50 with a null cell gives TRate 50, and a cell of 55 gives
                // 55.
                decimal TRate = 0;
                if (!DGV_Purchase.Rows[row].Cells["ColumnTrRate"].Visible && Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnTrRate"].Value) == 0)
                {
                    TRate = PRate;
                }
                else
                {
                    if (!(Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnTrRate"].Value) == 0))
                    {
                        TRate = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnTrRate"].Value);
                    }
                    else
                    {
                        TRate = PRate;
                    }
                }
                // Rate1 and Rate2 follow the same rule as TRate but fall back to RRate: with RRate
                // 80, a zero cell gives 80 and a cell of 75 gives 75.
                decimal Rate1 = 0;
                if (!DGV_Purchase.Rows[row].Cells["ColumnRate1"].Visible && Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnRate1"].Value) == 0)
                {
                    Rate1 = RRate;
                }
                else
                {
                    if (!(Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnRate1"].Value) == 0))
                    {
                        Rate1 = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnRate1"].Value);
                    }
                    else
                    {
                        Rate1 = RRate;
                    }
                }
                decimal Rate2 = 0;
                if (!DGV_Purchase.Rows[row].Cells["ColumnRate2"].Visible && Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnRate2"].Value) == 0)
                {
                    Rate2 = RRate;
                }
                else
                {
                    if (!(Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnRate2"].Value) == 0))
                    {
                        Rate2 = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnRate2"].Value);
                    }
                    else
                    {
                        Rate2 = RRate;
                    }
                }
                // Rate3 has no fallback, so a null cell stays 0.
                decimal Rate3 = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnRate3"].Value != null)
                {
                    Rate3 = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnRate3"].Value);
                }
                int stype = 0;
                if (DGV_Purchase.Rows[row].Cells["ColSType"].Value != null)
                {
                    stype = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["ColSType"].Value);
                }
                decimal disper = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnDiscp"].Value != null)
                {
                    disper = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnDiscp"].Value);
                }
                decimal StkDis = 0;
                if (DGV_Purchase.Rows[row].Cells["ColStkDis"].Value != null)
                {
                    StkDis = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColStkDis"].Value);
                }
                decimal damt = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnDiscAmt"].Value != null)
                {
                    damt = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnDiscAmt"].Value);
                }
                decimal qty = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnQnty"].Value != null)
                {
                    qty = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnQnty"].Value);
                }
                decimal free = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnFree"].Value != null)
                {
                    free = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnFree"].Value);
                }
                decimal amt = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnTotal"].Value != null)
                {
                    amt = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnTotal"].Value);
                }
                int shq = 0;
                if (DGV_Purchase.Rows[row].Cells["colShq"].Value != null)
                {
                    shq = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["colShq"].Value);
                }
                int shf = 0;
                if (DGV_Purchase.Rows[row].Cells["colShF"].Value != null)
                {
                    shf = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["colShF"].Value);
                }
                // Rq is nonzero only for stype 6 and 4, and stype 4 negates the quantity. Example:
                // PRate 20 and qty 5 give 100 for stype 6, -100 for stype 4, and 0 for any other
                // stype.
                decimal Rq = 0;
                if (stype == 6)
                {
                    Rq = PRate * qty;
                }
                else if (stype == 4)
                {
                    Rq = PRate * -qty;
                }
                int taxid = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnTaxid"].Value != null)
                {
                    taxid = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["ColumnTaxid"].Value);
                }
                decimal taxamt = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnTaxAmt"].Value != null)
                {
                    taxamt = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnTaxAmt"].Value);
                }
                string batchid = "";
                if (DGV_Purchase.Rows[row].Cells["ColumnBatchId"].Value != null)
                {
                    batchid = DGV_Purchase.Rows[row].Cells["ColumnBatchId"].Value.ToString();
                }
                string Godwn = "0";
                if (DGV_Purchase.Rows[row].Cells["ColGodwnId"].Value != null)
                {
                    Godwn = DGV_Purchase.Rows[row].Cells["ColGodwnId"].Value.ToString();
                }
                // sid is the system number already stored on this line, "0" by default. The
                // updates in the batch-lookup paths match on it through @sid, while inserts and
                // the single-use-batch update use @sysno, which is sysnoGlobal.
                string sid = "0";
                if (DGV_Purchase.Rows[row].Cells["ColumnSysno"].Value != null)
                {
                    sid = DGV_Purchase.Rows[row].Cells["ColumnSysno"].Value.ToString();
                }
                int Sysprd = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnSysprd"].Value != null)
                {
                    Sysprd = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["ColumnSysprd"].Value);
                }
                // ColumnId is used as the invtran sysrec: nonzero means the line is already stored
                // and is updated, and 0 or null means it is inserted.
                int Invtranid = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnId"].Value != null)
                {
                    Invtranid = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["ColumnId"].Value);
                }
                int FnsysId = 0;
                if (DGV_Purchase.Rows[row].Cells["ColPSys"].Value != null && DGV_Purchase.Rows[row].Cells["ColPSys"].Value.ToString() != "")
                {
                    FnsysId = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["ColPSys"].Value);
                }

                int slno = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnSlNo"].Value != null)
                {
                    slno = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["ColumnSlNo"].Value);
                }
                // CalcStkRate runs before ColumnStkRate is read, so @stkrate carries the value
                // CalcStkRate leaves in that cell for this row.
                decimal stkrate = 0;
                CalcStkRate(row);
                if (DGV_Purchase.Rows[row].Cells["ColumnStkRate"].Value != null)
                {
                    stkrate = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnStkRate"].Value);
                }
                decimal SalDis = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnSDisc"].Value != null)
                {
                    SalDis = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnSDisc"].Value);
                }
                // Every value is attached here once, before any statement is chosen. Each
                // statement below uses only the names it needs, and the lookup adapters copy this
                // whole set.
                AddSqlParam(cmd, "@sessnid", SessnId);
                AddSqlParam(cmd, "@sysrec", Invtranid);
                AddSqlParam(cmd, "@sysno", sysnoGlobal);
                AddSqlParam(cmd, "@sid", sid);
                AddSqlParam(cmd, "@brnid", GlobalClass.GlobalBrID);
                AddSqlParam(cmd, "@acyear", GlobalClass.GlobalAcYear);
                AddSqlParam(cmd, "@usrid", GlobalClass.GlobalUserID);
                AddSqlParam(cmd, "@macaddr", GlobalClass.MacAddrLocal);
                AddSqlParam(cmd, "@hsncode", hsncode);
                AddSqlParam(cmd, "@stkgrpid", StkGrpid);
                AddSqlParam(cmd, "@batchid", batchid);
                AddSqlParam(cmd, "@batchno", batchno);
                AddSqlParam(cmd, "@prdbarcd", prdbarcd);
                AddSqlParam(cmd, "@stype", stype);
                AddSqlParam(cmd, "@slno", slno);
                AddSqlParam(cmd, "@qty", qty);
                AddSqlParam(cmd, "@free", free);
                AddSqlParam(cmd, "@shq", shq);
                AddSqlParam(cmd, "@shf", shf);
                AddSqlParam(cmd, "@retrate", RRate);
                AddSqlParam(cmd, "@prate", PRate);
                AddSqlParam(cmd, "@stkrate", stkrate);
                AddSqlParam(cmd, "@trnrate", TRate);
                AddSqlParam(cmd, "@mrp", MRP);
                AddSqlParam(cmd, "@disper", disper);
                AddSqlParam(cmd, "@stkdis", StkDis);
                AddSqlParam(cmd, "@rq", Rq);
                AddSqlParam(cmd, "@disamnt", damt);
                AddSqlParam(cmd, "@amt", amt);
                AddSqlParam(cmd, "@taxid", taxid);
                AddSqlParam(cmd, "@fnsysid", FnsysId);
                AddSqlParam(cmd, "@taxamt", taxamt);
                AddSqlParam(cmd, "@expmnth", exdt);
                AddSqlParam(cmd, "@expdt", expdt);
                AddSqlParam(cmd, "@size", size);
                AddSqlParam(cmd, "@mark", mark);
                AddSqlParam(cmd, "@remarks", remrks);
                AddSqlParam(cmd, "@sqper", SQper);
                AddSqlParam(cmd, "@rate1", Rate1);
                AddSqlParam(cmd, "@rate2", Rate2);
                AddSqlParam(cmd, "@rate3", Rate3);
                AddSqlParam(cmd, "@unitid", unit);
                AddSqlParam(cmd, "@godwnid", Godwn);
                AddSqlParam(cmd, "@spldisamt", Spldisamt);
                AddSqlParam(cmd, "@invdt", invdt);
                AddSqlParam(cmd, "@sysprd", Sysprd);
                AddSqlParam(cmd, "@saldis", SalDis);
                AddSqlParam(cmd, "@billno", billno);
                AddSqlParam(cmd, "@bfnsysid", Fn_sysid);
                AddSqlParam(cmd, "@margin", margin);
                // A line whose quantity plus free is zero is not deleted: its quantities are set
                // to 0 and then its sysno to 0, detaching it from the bill. The order matters,
                // because both updates match on sysno=@sysno and after the second the row no
                // longer matches. Example: qty 3 and free -3 also sum to zero and take this path.
                if (qty + free == 0)
                {
                    cmd.CommandText = "update invtran set sessnid=@sessnid, qty=0,free=0 where sysrec=@sysrec and sysno=@sysno and brnid=@brnid;update invtran set sessnid=@sessnid,sysno=0 where sysrec=@sysrec and sysno=@sysno and brnid=@brnid";
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    DataTable dtr = new DataTable();
                    // Counts the invtran rows in this branch that carry the row's batch id. The
                    // grouped query returns no row at all when none do.
                    SqlDataAdapter da7 = new SqlDataAdapter("select sum(1) slx, Invtran.batchid from Invtran where brnid=@brnid and batchid =@batchid  group by batchid", GlobalClassSqlSev.Sqlcon);
                    CopySqlParams(cmd, da7.SelectCommand);
                    da7.Fill(dtr);
 
                    // Exactly one such row means this batch is referenced by a single invtran
                    // line, and here its batchinfo record is edited in place. Zero rows or a count
                    // other than 1 fall to the lookup path below. The count is compared as text,
                    // so it must render as "1".
                    if (dtr.Rows.Count>0 && dtr.Rows[0]["slx"].ToString() == "1") 
                    {
                        // For a stored line, the invtran update matches sysno on @sysno. The
                        // batchinfo update matches on batchid and brnid and copies in this line's
                        // rates, expiry, bill number, invoice date and margin, the margin going
                        // into educes.
                        if (Invtranid != 0)
                        {
                            cmd.CommandText = "update invtran set sessnid=@sessnid, hsncode=@hsncode, stkgrpid=@stkgrpid, batchid=@batchid,batchno=@batchno,prdbarcd=@prdbarcd,stype=@stype,slno=@slno,qty=@qty,free=@free,shq=@shq,shf=@shf,retrate=@retrate,prate=@prate,stkrate=@stkrate,trnrate=@trnrate,mrp=@mrp,disper=@disper,stkdis=@stkdis,rq=@rq,disamnt=@disamnt,amt=@amt,taxid=@taxid,fn_sysid=@fnsysid," + dr + "=@taxamt,expmnth=@expmnth,size=@size,remarks=@mark,sqper=@sqper,rate1=@rate1,rate2=@rate2,rate3=@rate3,UnitId=@unitid,GodwnId=@godwnid,Spldisamt=@spldisamt,chldt=@invdt,usrdt=getdate() where sysrec=@sysrec and sysno=@sysno and brnid=@brnid";
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = "update batchinfo set hsncode=@hsncode, stkgrpid=@stkgrpid, expmnth=@expmnth,expdt=@expdt,prdbarcd=@prdbarcd,BatchNo=@batchno,PRate=@prate,RetRate=@retrate,MRP=@mrp,StkRate=@stkrate,Rate1=@rate1,Rate2=@rate2,Rate3=@rate3,sysprd=@sysprd,size=@size,saldis=@saldis, usrdt = getdate(),bsysno=@sysno,binvdt=@invdt,binvno=@billno,bfn_sysid=@bfnsysid,schqty=@shq,schfree=@shf,educes=@margin where  batchid=@batchid and brnid=@brnid";
                            cmd.ExecuteNonQuery();
                        }
                        else if (Invtranid == 0)
                        {
                            object obj = null;
                            cmd.CommandText = "insert into invtran(hsncode,stkgrpid,sysno,Batchid,batchno,prdbarcd,size,qty,free,shq,shf,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,saltax,Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,UnitId,GodwnId,Spldisamt,chldt,usrdt,moddt,macaddr,stkdis) values(@hsncode,@stkgrpid,@sysno,@batchid,@batchno,@prdbarcd,@size,@qty,@free,@shq,@shf,@retrate,@prate,@stkrate,@trnrate,@mrp,@disper,@rq,@disamnt,@amt,@stype,@taxid,@fnsysid,@taxamt,@usrid,@brnid,@slno,@expmnth,'','0',@rate1,@rate2,@rate3,@unitid,@godwnid,@spldisamt,@invdt,getdate(),getdate(),@macaddr,@stkdis);select scope_identity()";
                            GlobalClass.GlobalQry = cmd.CommandText;
                            obj = cmd.ExecuteScalar();
                            // scope_identity returns the new row's identity, which is written to
                            // ColumnId, so the next call on this row takes the update path instead
                            // of inserting a second line.
                            DGV_Purchase.Rows[row].Cells["ColumnBatchId"].Value = batchid.ToString();
                            DGV_Purchase.Rows[row].Cells["ColumnSysno"].Value = sysnoGlobal.ToString();
                            DGV_Purchase.Rows[row].Cells["ColumnId"].Value = Convert.ToInt32(obj).ToString();
                        }
                    }
                    else
                    {
                        // Here the batch is new to invtran in this branch, or is used by more than
                        // one line, so an existing batchinfo record is looked up. Under
                        // SingleBatchPurchase the lookup passes only branch, year and product.
                        // Otherwise UniquePurchaseBatch, or the absence of AlowFarma, runs
                        // ChkDuplBatchNo with the full set of rates and batch fields, and
                        // AlowFarma alone runs ChkDuplBatchNoMrp.
                        DataTable dt11 = new DataTable();
                        if (!GlobalClass.SingleBatchPurchase)
                        {
                            if (GlobalClass.UniquePurchaseBatch)
                            {
                                SqlDataAdapter sad11 = new SqlDataAdapter("exec ChkDuplBatchNo @brnid,@batchno,@prate,@retrate,@mrp,@stkrate,@sysprd,@size,@expmnth,@acyear,@prdbarcd,@bfnsysid,@sysno", GlobalClassSqlSev.Sqlcon);
                                CopySqlParams(cmd, sad11.SelectCommand);
                                sad11.Fill(dt11);
                            }
                            else
                            {
                                if (!GlobalClass.AlowFarma)
                                {
                                    SqlDataAdapter sad111 = new SqlDataAdapter("exec ChkDuplBatchNo @brnid,@batchno,@prate,@retrate,@mrp,@stkrate,@sysprd,@size,@expmnth,@acyear,@prdbarcd,@bfnsysid,@sysno", GlobalClassSqlSev.Sqlcon);
                                    CopySqlParams(cmd, sad111.SelectCommand);
                                    sad111.Fill(dt11);
                                }
                                else
                                {
                                    SqlDataAdapter sad113 = new SqlDataAdapter("exec ChkDuplBatchNoMrp @brnid,@batchno,@expmnth,@mrp,@sysprd,@acyear,@stkgrpid", GlobalClassSqlSev.Sqlcon);
                                    CopySqlParams(cmd, sad113.SelectCommand);
                                    sad113.Fill(dt11);
                                }
                            }
                        }
                        else if (GlobalClass.SingleBatchPurchase)
                        {
                            SqlDataAdapter sad114 = new SqlDataAdapter("exec ChkDuplBatchNoSingle @brnid,@acyear,@sysprd", GlobalClassSqlSev.Sqlcon);
                            CopySqlParams(cmd, sad114.SelectCommand);
                            sad114.Fill(dt11);
                        }
                        object obj1 = null;
                        // When the chosen procedure returns rows, the batchid of the first one is
                        // reused; when it returns none, a new batchinfo record is created further
                        // down.
                        if (dt11.Rows.Count > 0)
                        {
                            int btchid = Convert.ToInt32(dt11.Rows[0]["batchid"].ToString());
                            // @newbatchid is added in only one of the two branches below, so the
                            // name appears once on cmd per call.
                            AddSqlParam(cmd, "@newbatchid", btchid);
                            object obj = null;
                            // A null or "0" ColumnId means the line is not stored yet, so it is
                            // inserted under the found batch, this time with remarks taken from
                            // @mark.
                            if (DGV_Purchase.Rows[row].Cells["ColumnId"].Value == null || DGV_Purchase.Rows[row].Cells["ColumnId"].Value.ToString() == "0")
                            {
                                cmd.CommandText = "insert into invtran(hsncode,stkgrpid,sysno,Batchid,batchno,prdbarcd,size,qty,free,shq,shf,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,saltax,Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,UnitId,GodwnId,Spldisamt,chldt,usrdt,moddt,macaddr,stkdis) values(@hsncode,@stkgrpid,@sysno,@newbatchid,@batchno,@prdbarcd,@size,@qty,@free,@shq,@shf,@retrate,@prate,@stkrate,@trnrate,@mrp,@disper,@rq,@disamnt,@amt,@stype,@taxid,@fnsysid,@taxamt,@usrid,@brnid,@slno,@expmnth,@mark,'0',@rate1,@rate2,@rate3,@unitid,@godwnid,@spldisamt,@invdt,getdate(),getdate(),@macaddr,@stkdis);select scope_identity()";
                                GlobalClass.GlobalQry = cmd.CommandText;
                                obj = cmd.ExecuteScalar();
                                DGV_Purchase.Rows[row].Cells["ColumnBatchId"].Value = Convert.ToInt32(btchid).ToString();
                                DGV_Purchase.Rows[row].Cells["ColumnSysno"].Value = sysnoGlobal.ToString();
                                DGV_Purchase.Rows[row].Cells["ColumnId"].Value = Convert.ToInt32(obj).ToString();

                                // Only under SingleBatchPurchase does the found batch record take
                                // this purchase's rates, bill details and expiry, and it is
                                // matched by batchid alone, without brnid.
                                if (GlobalClass.SingleBatchPurchase)
                                {
                                    cmd.CommandText = "update batchinfo set hsncode=@hsncode,prdbarcd=@prdbarcd,batchno=@batchno,prate=@prate,stkrate=@stkrate,transrate=@trnrate, saldis=@saldis,mrp=@mrp,retrate=@retrate,size=@size,rate1=@rate1,rate2=@rate2,rate3=@rate3,usrdt=getdate(),bsysno=@sysno,binvdt=@invdt,binvno=@billno,bfn_sysid=@bfnsysid,expmnth=@expmnth,expdt=@expdt where batchid=@newbatchid";
                                    cmd.ExecuteNonQuery();
                                }
                            }
                            else if (DGV_Purchase.Rows[row].Cells["ColumnId"].Value.ToString() != "0")
                            {
                                // The stored line is moved onto the found batch and rewritten;
                                // this update matches sysno on @sid, the line's own stored system
                                // number.
                                DGV_Purchase.Rows[row].Cells["ColumnBatchId"].Value = Convert.ToInt32(btchid).ToString();
                                // This update also writes amt, taxid and the tax column, so the
                                // stored line total follows the edited quantity and rates.
                                cmd.CommandText = "update invtran set sessnid=@sessnid, hsncode=@hsncode, stkgrpid=@stkgrpid,  batchid=@newbatchid,batchno=@batchno,prdbarcd=@prdbarcd,stype=@stype,slno=@slno,qty=@qty,free=@free,shq=@shq,shf=@shf,retrate=@retrate,prate=@prate,stkrate=@stkrate,trnrate=@trnrate,mrp=@mrp,disper=@disper,StkDis=@stkdis,rq=@rq,disamnt=@disamnt,amt=@amt,taxid=@taxid,fn_sysid=@fnsysid," + dr + "=@taxamt,expmnth=@expmnth,size=@size,remarks=@mark,sqper=@sqper,rate1=@rate1,rate2=@rate2,rate3=@rate3,UnitId=@unitid,GodwnId=@godwnid,Spldisamt=@spldisamt,chldt=@invdt,usrdt=getdate() where sysrec=@sysrec and sysno=@sid and brnid=@brnid";
                                cmd.ExecuteNonQuery();
                                // batchinfo changes here only for the cell being edited. The sale
                                // discount is written when the current cell is ColumnSDisc. The
                                // purchase rate is written when the current cell is the
                                // purchase-rate column and ColumnChladjsysid holds something other
                                // than 0. Editing any other cell leaves the batch record as it
                                // was.
                                if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[row].Cells["ColumnSDisc"])
                                {
                                    cmd.CommandText = "update batchinfo set  saldis=@saldis where batchid=@newbatchid";
                                    cmd.ExecuteNonQuery();
                                }
                                if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[row].Cells["ColumnPrate"] && DGV_Purchase.Rows[row].Cells["ColumnChladjsysid"].Value != null && DGV_Purchase.Rows[row].Cells["ColumnChladjsysid"].Value.ToString() != "0")
                                {
                                    cmd.CommandText = "update batchinfo set  prate=@prate where batchid=@newbatchid";
                                    cmd.ExecuteNonQuery();
                                }
                            }
                        }
                        else
                        {
                            // No matching batch exists, so a batchinfo row is inserted first,
                            // because the invtran row below needs its identity as @newbatchid. In
                            // this insert, descrp takes @mark and remarks takes @remarks.
                            object obj = null;
                            cmd.CommandText = "insert into batchinfo(hsncode,stkgrpid,sysprd,brnid,acyear,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,size,saldis,rate1,rate2,rate3,usrdt,bsysno,binvdt,binvno,bfn_sysid,expmnth,expdt,educes,descrp,remarks) values(@hsncode,@stkgrpid,@sysprd,@brnid,@acyear,@prdbarcd,@batchno,@prate,@stkrate,@trnrate,@mrp,@retrate,@size,@saldis,@rate1,@rate2,@rate3, getdate(),@sysno,@invdt,@billno,@bfnsysid,@expmnth,@expdt,@margin,@mark,@remarks);select scope_identity()";
                                obj1 = cmd.ExecuteScalar();
                                DGV_Purchase.Rows[row].Cells["ColumnBatchId"].Value = Convert.ToInt32(obj1).ToString();
                                // The new batch id goes both to ColumnBatchId and to @newbatchid
                                // before the invtran statement runs.
                                AddSqlParam(cmd, "@newbatchid", Convert.ToInt32(obj1));

                                // The line is then inserted or updated as in the found-batch path,
                                // except that this insert leaves remarks empty and the update also
                                // sets moddt and macaddr. The new sysrec again goes to ColumnId.
                                if (DGV_Purchase.Rows[row].Cells["ColumnId"].Value == null || DGV_Purchase.Rows[row].Cells["ColumnId"].Value.ToString() == "0")
                                {
                                    obj = null;
                                    cmd.CommandText = "insert into invtran(hsncode,stkgrpid,sysno,Batchid,batchno,prdbarcd,size,qty,free,shq,shf,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,saltax,Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,UnitId,GodwnId,Spldisamt,chldt,usrdt,Moddt,MacAddr,stkdis) values(@hsncode, @stkgrpid,@sysno,@newbatchid,@batchno,@prdbarcd,@size,@qty,@free,@shq,@shf,@retrate,@prate,@stkrate,@trnrate,@mrp,@disper,@rq,@disamnt,@amt,@stype,@taxid,@fnsysid,@taxamt,@usrid,@brnid,@slno,@expmnth,'','0',@rate1,@rate2,@rate3,@unitid,@godwnid,@spldisamt,@invdt,getdate(),getdate(),@macaddr,@stkdis);select scope_identity()";
                                    GlobalClass.GlobalQry = cmd.CommandText;
                                    obj = cmd.ExecuteScalar();
                                    DGV_Purchase.Rows[row].Cells["ColumnId"].Value = Convert.ToInt32(obj).ToString();
                                }
                                else if (DGV_Purchase.Rows[row].Cells["ColumnId"].Value.ToString() != "0")
                                {
                                    cmd.CommandText = "update invtran set sessnid=@sessnid, hsncode=@hsncode, stkgrpid=@stkgrpid, batchid=@newbatchid,batchno=@batchno,prdbarcd=@prdbarcd,stype=@stype,slno=@slno,qty=@qty,free=@free,shq=@shq,shf=@shf,retrate=@retrate,prate=@prate,stkrate=@stkrate,trnrate=@trnrate,mrp=@mrp,disper=@disper,rq=@rq,disamnt=@disamnt,amt=@amt,taxid=@taxid,fn_sysid=@fnsysid," + dr + "=@taxamt,expmnth=@expmnth,size=@size,remarks=@mark,sqper=@sqper,rate1=@rate1,rate2=@rate2,rate3=@rate3,UnitId=@unitid,GodwnId=@godwnid,Spldisamt=@spldisamt,chldt=@invdt,usrdt=getdate(),moddt=getdate(),macaddr=@macaddr where sysrec=@sysrec and sysno=@sid and brnid=@brnid";
                                    cmd.ExecuteNonQuery();
                                }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
