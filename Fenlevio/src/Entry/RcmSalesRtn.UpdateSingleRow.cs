/*
 * Saves one line of DGV_Purchase to the database, either updating its stored invtran and batchinfo
 * records or inserting new ones. It reads each cell of the row at index row into a typed local,
 * using a default when the cell is empty. All of these values are bound as parameters on one
 * SqlCommand over the shared GlobalClassSqlSev.Sqlcon connection. The ColumnSysno cell picks the
 * path: a value other than empty or "0" updates the stored line, while an empty or "0" value
 * inserts a new line under an existing or newly created batch. A new line's invtran identity is
 * written back into the grid. ExecuteNonQuery and ExecuteScalar need Sqlcon to be open already,
 * and the form fields sysnoGlobal, Fn_sysid, txtBillNo and txtBillDt must hold the current
 * document's values before the call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class RcmSalesRtn : Form
    {
        /// <summary>
        /// The SQL uses row and invdt, plus the form fields and the GlobalClass values; row must be
        /// a valid index into DGV_Purchase.Rows.
        /// </summary>
        private void UpdtSingleD(int Sysno,string currDt,string invdt, int row)
        {
            int lineSlno = 0;
            // One command carries every statement below, so parameters pile up on it; @binvdt,
            // @num1 and @newBatchid are added just before the statements that use them. Each call
            // builds a fresh command, so no name is added twice.
            SqlCommand _SqlCmd = new SqlCommand();
            _SqlCmd.Connection = GlobalClassSqlSev.Sqlcon;

            // An empty grid skips everything, and nothing is written.
            if (DGV_Purchase.Rows.Count > 0)
            {
                int itemId = 0;
                // A null cell leaves itemId at 0; the value only reaches the ChkDuplBatchNoMrp
                // call.
                if (DGV_Purchase.Rows[row].Cells["ColumnStkgrpid"].Value != null)
                {
                    itemId = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["ColumnStkgrpid"].Value);
                }
                string size = "";
                string value1 = "";
                // value1 takes the size when one is given, otherwise the ColumnExDt text. For
                // example, size "XL" gives value1 "XL", while an empty size with expiry "03/25"
                // gives value1 "03/25" and size "".
                if (DGV_Purchase.Rows[row].Cells["ColumnSize"].Value != null && DGV_Purchase.Rows[row].Cells["ColumnSize"].Value.ToString() != "")
                {
                    size = DGV_Purchase.Rows[row].Cells["ColumnSize"].Value.ToString();
                    value1 = size;
                }
                else if (DGV_Purchase.Rows[row].Cells["ColumnExDt"].Value != null)
                {
                    value1 = DGV_Purchase.Rows[row].Cells["ColumnExDt"].Value.ToString();
                }
                string prdcode = "";
                if (DGV_Purchase.Rows[row].Cells["ColumnPrdCode"].Value != null) 
                {
                    prdcode = DGV_Purchase.Rows[row].Cells["ColumnPrdCode"].Value.ToString();
                }
                int nb = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnNB"].Value != null) 
                {
                    // The cell is parsed from its text, so non-integer text such as "2.5" throws
                    // FormatException.
                    nb = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["ColumnNB"].Value.ToString());
                }
                string mark = "";
                if (DGV_Purchase.Rows[row].Cells["ColumnMark"].Value != null) 
                {
                    mark = DGV_Purchase.Rows[row].Cells["ColumnMark"].Value.ToString();
                }
                // othtax names the invtran column that receives @taxamt in the update: "saltax"
                // when ColIsSaleTax reads "1", otherwise "othtax". It is spliced into the SQL
                // text, so it must only ever hold one of these two literals.
                string othtax = "othtax";
                if (DGV_Purchase.Rows[row].Cells["ColIsSaleTax"].Value != null)
                {
                    if (DGV_Purchase.Rows[row].Cells["ColIsSaleTax"].Value.ToString() == 1.ToString()) 
                    {
                        othtax = "saltax";
                    }
                }
                else 
                {
                    // A null ColIsSaleTax cell is written back as "0", so later reads of this row
                    // find a value.
                    DGV_Purchase.Rows[row].Cells["ColIsSaleTax"].Value = 0.ToString();
                }
                string invno = "";
                if (txtBillNo.Text != "") 
                {
                    invno = txtBillNo.Text;
                }
                string chlno = "";
                if (DGV_Purchase.Rows[row].Cells["ColBillNo"].Value != null) 
                {
                    chlno = DGV_Purchase.Rows[row].Cells["ColBillNo"].Value.ToString();
                }
                // A filled ColBillDate is converted from day-month-year form by
                // GlobalClass.DDMMYYYY2YYYYMMDD; the default is passed on as it stands.
                string chldt = "01/01/1900";
                if (DGV_Purchase.Rows[row].Cells["ColBillDate"].Value != null) 
                {
                    chldt = GlobalClass.DDMMYYYY2YYYYMMDD(DGV_Purchase.Rows[row].Cells["ColBillDate"].Value.ToString());
                }
                string batchno = "";
                if (DGV_Purchase.Rows[row].Cells["ColumnType"].Value != null) 
                {
                    batchno = DGV_Purchase.Rows[row].Cells["ColumnType"].Value.ToString();
                }
                string unitid = "0";
                if (DGV_Purchase.Rows[row].Cells["ColUnit"].Value != null) 
                {
                    unitid = DGV_Purchase.Rows[row].Cells["ColUnit"].Value.ToString();
                }
                decimal prate = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnPRate"].Value != null) 
                {
                    prate = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnPRate"].Value.ToString());
                }
                decimal mrp = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnMRP"].Value != null) 
                {
                    mrp = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnMRP"].Value.ToString());
                }
                decimal spldisamt = 0;
                if (DGV_Purchase.Rows[row].Cells["ColSpldisamt"].Value != null) 
                {
                    spldisamt = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColSpldisamt"].Value.ToString());
                }
                // Convert.ToDecimal(object) returns 0 for null, so an empty ColumnReRate gives
                // retrate 0; a filled cell is parsed again from its string form.
                decimal retrate = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnReRate"].Value);
                if (DGV_Purchase.Rows[row].Cells["ColumnReRate"].Value != null) 
                {
                    retrate = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnReRate"].Value.ToString());
                }
                decimal spRate = 0;
                decimal prRate = 0;
                if (!DGV_Purchase.Rows[row].Cells["ColumnStkRate"].Visible && Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnStkRate"].Value) == 0.0)
                {
                    prRate = prate;
                    spRate = 0;
                }
                else 
                {
                    if (Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnStkRate"].Value) != 0.0)
                    {
                        prRate = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnStkRate"].Value);
                        spRate = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnStkRate"].Value);
                    }
                    else 
                    {
                        prRate = prate;
                        spRate = 0;
                    }
                }
                decimal trrate = 0;
                // trrate follows the same rule but falls back to prate: a transfer rate of 0 with
                // prate 120 gives trrate 120.
                if (!DGV_Purchase.Rows[row].Cells["ColumnTrRate"].Visible && Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnTrRate"].Value) == 0.0)
                {
                    trrate = prate;
                }
                else
                {
                    if (Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnTrRate"].Value) != 0.0)
                    {
                        trrate = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnTrRate"].Value);
                    }
                    else
                    {
                        trrate = prate;
                    }
                }
                decimal rate1 = 0;
                // rate1 and rate2 fall back to retrate instead: Rate1 0 with retrate 150 gives
                // rate1 150.
                if (!DGV_Purchase.Rows[row].Cells["ColumnRate1"].Visible && Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnRate1"].Value) == 0.0)
                {
                    rate1 = retrate;
                }
                else
                {
                    if (Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnRate1"].Value) != 0.0)
                    {
                        rate1 = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnRate1"].Value);
                    }
                    else
                    {
                        rate1 = retrate;
                    }
                }
                decimal rate2 = 0;
                if (!DGV_Purchase.Rows[row].Cells["ColumnRate2"].Visible && Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnRate2"].Value) == 0.0)
                {
                    rate2 = retrate;
                }
                else
                {
                    if (Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnRate2"].Value) != 0.0)
                    {
                        rate2 = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnRate2"].Value);
                    }
                    else
                    {
                        rate2 = retrate;
                    }
                }
                decimal rate3 = 0;
                // rate3 has no fallback; an empty cell stores 0.
                if (DGV_Purchase.Rows[row].Cells["ColumnRate3"].Value != null) 
                {
                    rate3 = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnRate3"].Value);
                }
                int stype = 0;
                if (DGV_Purchase.Rows[row].Cells["ColSType"].Value != null) 
                {
                    stype = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["ColSType"].Value);
                }
                decimal dispercent = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnDiscp"].Value != null) 
                {
                    dispercent = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnDiscp"].Value);
                }
                decimal disamount = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnDiscAmt"].Value != null) 
                {
                    disamount = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnDiscAmt"].Value);
                }
                decimal mainDisPer = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnSqPer"].Value != null) 
                {
                    mainDisPer = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnSqPer"].Value);
                }
                decimal mainDisAmt = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnSqAmt"].Value != null) 
                {
                    mainDisAmt = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnSqAmt"].Value);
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
                decimal rqamt = 0;
                // rqamt is computed here, not read from the grid, and free quantity is left out:
                // prate 120 times qty 5 gives 600.
                rqamt = prate * qty;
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
                string godwnid = "0";
                if (DGV_Purchase.Rows[row].Cells["ColGodwnId"].Value != null) 
                {
                    godwnid = DGV_Purchase.Rows[row].Cells["ColGodwnId"].Value.ToString();
                }
                // sysno stays a string because the branches below compare it with "" and "0".
                string sysno = "0";
                if (DGV_Purchase.Rows[row].Cells["ColumnSysno"].Value != null) 
                {
                    sysno = DGV_Purchase.Rows[row].Cells["ColumnSysno"].Value.ToString();
                }
                int sysprd = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnSysprd"].Value != null) 
                {
                    sysprd = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["ColumnSysprd"].Value);
                }
                int sysrec = 0;
                // sysrec is the invtran identity; it is the key of both update statements.
                if (DGV_Purchase.Rows[row].Cells["ColumnId"].Value != null) 
                {
                    sysrec = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["ColumnId"].Value);
                }
                int fnSysID = 0;
                if (DGV_Purchase.Rows[row].Cells["ColPSys"].Value != null) 
                {
                    fnSysID = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["ColPSys"].Value);
                }
                int slNo = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnSlNo"].Value != null) 
                {
                    slNo = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["ColumnSlNo"].Value);
                }
                decimal saldis = 0;
                if (DGV_Purchase.Rows[row].Cells["ColumnSDisc"].Value != null) 
                {
                    saldis = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnSDisc"].Value);
                }
                // lineSlno mirrors the serial number but stays 0 when the cell holds an empty string.
                // It feeds slno in the update, while inserts use @slNo.
                if (DGV_Purchase.Rows[row].Cells["ColumnSlNo"].Value != null && DGV_Purchase.Rows[row].Cells["ColumnSlNo"].Value.ToString() != "") 
                {
                    lineSlno = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["ColumnSlNo"].Value);
                }
                
                // All row values are bound up front so every later statement can use them.
                // @sysnoGlobal comes from the form field and @sysno from the row's ColumnSysno
                // cell.
                _SqlCmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                _SqlCmd.Parameters.AddWithValue("@sysrec", sysrec);
                _SqlCmd.Parameters.AddWithValue("@sysnoGlobal", sysnoGlobal);
                _SqlCmd.Parameters.AddWithValue("@sysno", sysno);
                _SqlCmd.Parameters.AddWithValue("@batchid", batchid);
                _SqlCmd.Parameters.AddWithValue("@batchno", batchno);
                _SqlCmd.Parameters.AddWithValue("@stype", stype);
                _SqlCmd.Parameters.AddWithValue("@num", lineSlno);
                _SqlCmd.Parameters.AddWithValue("@slNo", slNo);
                _SqlCmd.Parameters.AddWithValue("@qty", qty);
                _SqlCmd.Parameters.AddWithValue("@free", free);
                _SqlCmd.Parameters.AddWithValue("@retrate", retrate);
                _SqlCmd.Parameters.AddWithValue("@prate", prate);
                _SqlCmd.Parameters.AddWithValue("@spRate", spRate);
                _SqlCmd.Parameters.AddWithValue("@trrate", trrate);
                _SqlCmd.Parameters.AddWithValue("@mrp", mrp);
                _SqlCmd.Parameters.AddWithValue("@dispercent", dispercent);
                _SqlCmd.Parameters.AddWithValue("@rqamt", rqamt);
                _SqlCmd.Parameters.AddWithValue("@disamount", disamount);
                _SqlCmd.Parameters.AddWithValue("@mainDisPer", mainDisPer);
                _SqlCmd.Parameters.AddWithValue("@mainDisAmt", mainDisAmt);
                _SqlCmd.Parameters.AddWithValue("@amt", amt);
                _SqlCmd.Parameters.AddWithValue("@taxid", taxid);
                _SqlCmd.Parameters.AddWithValue("@fnSysID", fnSysID);
                _SqlCmd.Parameters.AddWithValue("@taxamt", taxamt);
                _SqlCmd.Parameters.AddWithValue("@value1", value1);
                _SqlCmd.Parameters.AddWithValue("@size", size);
                _SqlCmd.Parameters.AddWithValue("@mark", mark);
                _SqlCmd.Parameters.AddWithValue("@nb", nb);
                _SqlCmd.Parameters.AddWithValue("@rate1", rate1);
                _SqlCmd.Parameters.AddWithValue("@rate2", rate2);
                _SqlCmd.Parameters.AddWithValue("@rate3", rate3);
                _SqlCmd.Parameters.AddWithValue("@unitid", unitid);
                _SqlCmd.Parameters.AddWithValue("@godwnid", godwnid);
                _SqlCmd.Parameters.AddWithValue("@spldisamt", spldisamt);
                _SqlCmd.Parameters.AddWithValue("@chlno", chlno);
                _SqlCmd.Parameters.AddWithValue("@chldt", chldt);
                _SqlCmd.Parameters.AddWithValue("@prdcode", prdcode);
                _SqlCmd.Parameters.AddWithValue("@sysprd", sysprd);
                _SqlCmd.Parameters.AddWithValue("@saldis", saldis);
                _SqlCmd.Parameters.AddWithValue("@invdt", invdt);
                _SqlCmd.Parameters.AddWithValue("@invno", invno);
                _SqlCmd.Parameters.AddWithValue("@bfnSysid", Fn_sysid);
                _SqlCmd.Parameters.AddWithValue("@userid", GlobalClass.GlobalUserID);
                _SqlCmd.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                // The view keeps project settings where sname is AllowExpiry and active is '1'. A
                // nonzero Count makes inserts store value1 in expmnth, otherwise size. PrjSetDt
                // must have sname and active columns, or setting RowFilter throws.
                DataView dataView = new DataView(GlobalDataTable.PrjSetDt);
                dataView.RowFilter = "sname ='AllowExpiry' and active='1'";
                string updSQL2 = "";
                if (sysno != "" && sysno != "0")
                {
                    // Zero quantity plus free clears the line and does not delete it. The two
                    // statements must run in this order, because the second changes sysno and the
                    // first matches on sysno=@sysnoGlobal.
                    if (qty + free == 0)
                    {
                        _SqlCmd.CommandText = "update invtran set qty=0,free=0 where sysrec=@sysrec and sysno=@sysnoGlobal and brnid=@brnid;update invtran set sysno=0 where sysrec=@sysrec and sysno=@sysnoGlobal and brnid=@brnid";
                        _SqlCmd.ExecuteNonQuery();
                    }
                    else
                    {
                        DataTable dataTable = new DataTable();
                        // This counts invtran rows that share the batch id within the branch; the
                        // results land in dataTable.
                        SqlDataAdapter sqlDa = new SqlDataAdapter("select sum(1) slx, Invtran.batchid from Invtran where brnid=@brnid and batchid =@batchid  group by batchid", GlobalClassSqlSev.Sqlcon);
                        sqlDa.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        sqlDa.SelectCommand.Parameters.AddWithValue("@batchid", batchid);
                        sqlDa.Fill(dataTable);
                        if (dataTable.Rows.Count >= 0)
                        {
                            // The line is rewritten by sysrec, sysno and brnid. expmnth always
                            // receives value1 here, whatever the AllowExpiry setting, and slno
                            // receives @num.
                            _SqlCmd.CommandText = "update invtran set batchid=@batchid,batchno=@batchno,stype=@stype,slno=@num,qty=@qty,free=@free,retrate=@retrate,prate=@prate,stkrate=@spRate,trnrate=@trrate,mrp=@mrp,disper=@dispercent,rq=@rqamt,disamnt=@disamount,sqper=@mainDisPer,sqamt=@mainDisAmt,amt=@amt,taxid=@taxid,fn_sysid=@fnSysID," + othtax + "=@taxamt,expmnth=@value1,remarks=@mark,rate1=@rate1,rate2=@rate2,rate3=@rate3,UnitId=@unitid,GodwnId=@godwnid,Spldisamt=@spldisamt,chlno=@chlno,chldt=@chldt,usrdt=getdate() where sysrec=@sysrec and sysno=@sysno and brnid=@brnid";
                            _SqlCmd.ExecuteNonQuery();
                            // @binvdt comes from txtBillDt through GlobalClass.YYYY_MM_DD and is
                            // added only now, just before the batchinfo update that needs it.
                            _SqlCmd.Parameters.AddWithValue("@binvdt", GlobalClass.YYYY_MM_DD(txtBillDt));
                            // This rewrites every batchinfo row with this batchid in the branch,
                            // so a batch shared by other lines takes on this row's rates, size and
                            // invoice details.
                            _SqlCmd.CommandText = "update batchinfo set expmnth=@value1,prdbarcd=@prdcode,BatchNo=@batchno,PRate=@prate,RetRate=@retrate,MRP=@mrp,StkRate=@spRate,Rate1=@rate1,Rate2=@rate2,Rate3=@rate3,sysprd=@sysprd,size=@size,saldis=@saldis, usrdt = getdate(),bsysno=@sysnoGlobal,binvdt=@binvdt,binvno=@invno,bfn_sysid=@bfnSysid where  batchid=@batchid and brnid=@brnid";
                            _SqlCmd.ExecuteNonQuery();
                        }
                    }
                }
                if (sysno == "" || sysno == "0")
                {
                    if (dataView.Count > 0)
                    {
                        // updSQL2 fills the invtran values after @newBatchid, from batchno through
                        // Spldisamt, in column order. The two versions differ only in the expmnth
                        // slot, which gets @value1 when AllowExpiry is active and @size otherwise.
                        updSQL2 = "@batchno,@qty,@free,@retrate,@prate,@spRate,@trrate,@mrp,@dispercent,@rqamt,@disamount,@amt,@stype,@taxid,@fnSysID,@taxamt,@userid,@brnid,@num,@value1,@mark,@nb,@rate1,@rate2,@rate3,@unitid,@godwnid,@spldisamt";
                    }
                    else
                    {
                        updSQL2 = "@batchno,@qty,@free,@retrate,@prate,@spRate,@trrate,@mrp,@dispercent,@rqamt,@disamount,@amt,@stype,@taxid,@fnSysID,@taxamt,@userid,@brnid,@num,@size,@mark,@nb,@rate1,@rate2,@rate3,@unitid,@godwnid,@spldisamt";
                    }
                    DataTable dataTable1 = new DataTable();
                    // GlobalClass.AlowFarma chooses which stored procedure looks for an existing
                    // batch. ChkDuplBatchNo receives the rates, size, expiry, product and code.
                    // ChkDuplBatchNoMrp receives the batch number, expiry, MRP, product, year and
                    // itemId.
                    if (!GlobalClass.AlowFarma)
                    {
                        SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("exec ChkDuplBatchNo @brnid,@batchno,@prate,@retrate,@mrp,@spRate,@sysprd,@size,@value1,@acyear,@prdcode", GlobalClassSqlSev.Sqlcon);
                        sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@batchno", batchno);
                        sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@prate", prate);
                        sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@retrate", retrate);
                        sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@mrp", mrp);
                        sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@spRate", spRate);
                        sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd);
                        sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@size", size);
                        sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@value1", value1);
                        sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                        sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@prdcode", prdcode);
                        sqlDataAdapter.Fill(dataTable1);
                    }
                    else
                    {
                        SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("exec ChkDuplBatchNoMrp @brnid,@batchno,@value1,@mrp,@sysprd,@acyear,@itemId", GlobalClassSqlSev.Sqlcon);
                        sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@batchno", batchno);
                        sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@value1", value1);
                        sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@mrp", mrp);
                        sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd);
                        sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                        sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@itemId", itemId);
                        sqlDataAdapter.Fill(dataTable1);
                    }
                    object obj = null;
                    object insertedTranId;
                    // A returned row means a batch already exists. The first column of its first
                    // row becomes the batch id for the new line, and batchinfo is left alone. A
                    // DBNull there becomes "" and makes Convert.ToInt32 throw FormatException.
                    if (dataTable1.Rows.Count > 0)
                    {
                        int dupBatchId = Convert.ToInt32(dataTable1.Rows[0].ItemArray[0].ToString());
                        _SqlCmd.Parameters.AddWithValue("@num1", dupBatchId);
                        insertedTranId = null;
                        if (dataView.Count > 0)
                        {
                            // scope_identity in the same batch returns this insert's identity
                            // through ExecuteScalar, with no second query.
                            _SqlCmd.CommandText = "insert into invtran(sysno,Batchid,batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,othtax,Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,UnitId,GodwnId,Spldisamt,chlno,chldt,usrdt) values(@sysnoGlobal,@num1,@batchno,@qty,@free,@retrate,@prate,@spRate,@trrate,@mrp,@dispercent,@rqamt,@disamount,@amt,@stype,@taxid,@fnSysID,@taxamt,@userid,@brnid,@slNo,@value1,@mark,@nb,@rate1,@rate2,@rate3,@unitid,@godwnid,@spldisamt,@chlno,@chldt,getdate());select scope_identity()";
                            insertedTranId = _SqlCmd.ExecuteScalar();
                        }
                        else
                        {
                            _SqlCmd.CommandText = "insert into invtran(sysno,Batchid,batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,othtax,Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,UnitId,GodwnId,Spldisamt,chlno,chldt,usrdt) values(@sysnoGlobal,@num1,@batchno,@qty,@free,@retrate,@prate,@spRate,@trrate,@mrp,@dispercent,@rqamt,@disamount,@amt,@stype,@taxid,@fnSysID,@taxamt,@userid,@brnid,@slNo,@size,@mark,@nb,@rate1,@rate2,@rate3,@unitid,@godwnid,@spldisamt,@chlno,@chldt,getdate());select scope_identity()";
                            insertedTranId = _SqlCmd.ExecuteScalar();
                        }
                        // scope_identity yields a decimal; it is converted to int and then to text
                        // and stored in ColumnId of the grid's current row, the cell later read as
                        // sysrec.
                        DGV_Purchase.Rows[DGV_Purchase.CurrentRow.Index].Cells["ColumnId"].Value = Convert.ToInt32(insertedTranId).ToString();
                    }
                    else
                    {
                        // With no matching batch, a batchinfo row is created first, because the
                        // invtran insert needs its identity as @newBatchid. Its binvdt comes from
                        // the invdt argument, not from txtBillDt.
                        _SqlCmd.CommandText = "insert into batchinfo(sysprd,brnid,acyear,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,size,saldis,rate1,rate2,rate3,usrdt,bsysno,binvdt,binvno,bfn_sysid,expmnth) values(@sysprd,@brnid,@acyear,@prdcode,@batchno,@prate,@spRate,@trrate,@mrp,@retrate,@size,@saldis,@rate1,@rate2,@rate3, getdate(),@sysnoGlobal,@invdt,@invno,@bfnSysid,@value1);select scope_identity()";
                        obj = _SqlCmd.ExecuteScalar();
                        insertedTranId = null;
                        _SqlCmd.Parameters.AddWithValue("@newBatchid", Convert.ToInt32(obj.ToString()));
                       // The column list is fixed while updSQL2 supplies the values after the new
                       // batch id; both must keep the same count and order.
                       _SqlCmd.CommandText = "insert into invtran(sysno,Batchid,batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,othtax,Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,UnitId,GodwnId,Spldisamt,chlno,chldt,usrdt) values(@sysnoGlobal,@newBatchid," + updSQL2 + ",@chlno,@chldt,getdate());select scope_identity()";
                        insertedTranId = _SqlCmd.ExecuteScalar();
                        // As above, the new invtran identity goes into ColumnId of the current
                        // row.
                        DGV_Purchase.Rows[DGV_Purchase.CurrentRow.Index].Cells["ColumnId"].Value = Convert.ToInt32(insertedTranId).ToString();
                    }
                }
            }
        }
    }
}
