/*
 * Turns the rows of the DGV_Purchase grid into inventory transaction lines. Each row is read cell
 * by cell, with a default for every empty cell, and rows whose quantity plus free quantity is zero
 * or less are skipped. When InStantSave is set, a stored-procedure lookup decides whether the row
 * reuses a batch. If it does, only an invtran row is inserted; if not, a batchinfo row is inserted
 * first and then the invtran row. Otherwise the line is packed into a delimited string in the str
 * array. AddValueParameters supplies the named parameters for both invtran inserts.
 */
namespace Fenlevio.Entry
{
    using Fenlevio;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    public partial class RcmSalesRtn : Form
    {
        private void instD(int Brnid, string currDt, string invdt)
        {
            // An empty grid produces nothing: no database writes and no entries in str.
            if (this.DGV_Purchase.Rows.Count > 0)
            {
                // pendingIndex counts saved lines and picks the str slot in queued mode. serialNo
                // numbers only the rows that have stock, so skipped rows leave no gaps in slno.
                int pendingIndex = 0;
                int serialNo = 0;
                for (int i = 0; i < this.DGV_Purchase.Rows.Count; i++)
                {
                    string size = "";
                    string expiry = "";
                    // Size is taken only when the expiry cell is null. A row with an expiry date
                    // therefore sends an empty size to the lookup and to batchinfo.
                    if ((this.DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value == null) && (this.DGV_Purchase.Rows[i].Cells["ColumnSize"].Value != null))
                    {
                        size = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColumnSize"].Value.ToString());
                    }
                    int noOfBoxes = 0;
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnNB"].Value != null)
                    {
                        // A non-numeric box count throws a FormatException, which leaves instD at
                        // this row.
                        noOfBoxes = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColumnNB"].Value.ToString());
                    }
                    string stockGroupId = "0";
                    if (this.DGV_Purchase.Rows[i].Cells["Columnstkgrpid"].Value != null)
                    {
                        stockGroupId = this.DGV_Purchase.Rows[i].Cells["Columnstkgrpid"].Value.ToString();
                    }
                    string remarks = "";
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnMark"].Value != null)
                    {
                        remarks = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColumnMark"].Value.ToString());
                    }
                    // An expiry cell that holds an empty string leaves expiry as "".
                    if ((this.DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value != null) && (this.DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value.ToString() != ""))
                    {
                        expiry = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value.ToString());
                    }
                    string billNo = "";
                    if (this.txtBillNo.Text != "")
                    {
                        billNo = this.txtBillNo.Text;
                    }
                    // Names the invtran column that receives the row's tax amount: "saltax" when
                    // ColIsSaleTax is "1", otherwise "othtax".
                    string taxColumn = "othtax";
                    if (this.DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value != null)
                    {
                        if (this.DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value.ToString() == "1")
                        {
                            taxColumn = "saltax";
                        }
                    }
                    else
                    {
                        // An empty flag is written back to the grid as "0", so this method also
                        // changes the rows it reads.
                        this.DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value = "0";
                    }
                    string chlNo = "";
                    if (this.DGV_Purchase.Rows[i].Cells["ColBillNo"].Value != null)
                    {
                        chlNo = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColBillNo"].Value.ToString());
                    }
                    // Without a bill date the challan date is the fixed "01/01/1900"; a given date
                    // is converted through GlobalClass.DDMMYYYY2YYYYMMDD.
                    string chlDate = "01/01/1900";
                    if (this.DGV_Purchase.Rows[i].Cells["ColBillDate"].Value != null)
                    {
                        chlDate = GlobalClass.DDMMYYYY2YYYYMMDD(this.DGV_Purchase.Rows[i].Cells["ColBillDate"].Value.ToString());
                    }
                    string batchNo = "";
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnType"].Value != null)
                    {
                        batchNo = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColumnType"].Value.ToString());
                    }
                    string prdCode = "";
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value != null)
                    {
                        prdCode = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value.ToString());
                    }
                    string unitId = "0";
                    if (this.DGV_Purchase.Rows[i].Cells["ColUnit"].Value != null)
                    {
                        unitId = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColUnit"].Value.ToString());
                    }
                    int saleType = 0;
                    if (this.DGV_Purchase.Rows[i].Cells["ColSType"].Value != null)
                    {
                        saleType = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColSType"].Value);
                    }
                    decimal pRate = 0M;
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value != null)
                    {
                        pRate = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value);
                    }
                    decimal mrp = 0M;
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value != null)
                    {
                        mrp = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value);
                    }
                    decimal splDisAmt = 0M;
                    if (this.DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value != null)
                    {
                        splDisAmt = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value);
                    }
                    decimal retRate = 0M;
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value != null)
                    {
                        retRate = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value);
                    }
                    decimal sqPer = 0M;
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnSqper"].Value != null)
                    {
                        sqPer = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnSqper"].Value);
                    }
                    decimal sqAmt = 0M;
                    if (this.DGV_Purchase.Rows[i].Cells["Columnsqamt"].Value != null)
                    {
                        sqAmt = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["Columnsqamt"].Value);
                    }
                    // stkRate falls back to the purchase rate when the cell is empty, but
                    // stkRateEntered stays 0. The queued string carries stkRateEntered, so a later
                    // reader can tell that no stock rate was entered.
                    decimal stkRateEntered = 0M;
                    decimal stkRate = 0M;
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value != null)
                    {
                        stkRate = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value);
                        stkRateEntered = stkRate;
                    }
                    else
                    {
                        stkRate = pRate;
                    }
                    // The transfer rate falls back to the purchase rate in the same way, and here
                    // the fallback value is also the one queued.
                    decimal trnRate = 0M;
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value != null)
                    {
                        trnRate = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value);
                    }
                    else
                    {
                        trnRate = pRate;
                    }
                    decimal rate1 = 0M;
                    if (!this.DGV_Purchase.Rows[i].Cells["ColumnRate1"].Visible && (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) == 0.0))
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
                    // rate2 follows the same rule as rate1: a non-zero cell wins, otherwise
                    // retRate.
                    decimal rate2 = 0M;
                    if (!this.DGV_Purchase.Rows[i].Cells["ColumnRate2"].Visible && (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) == 0.0))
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
                    // Unlike rate1 and rate2, rate3 has no retail-rate fallback, and an empty cell
                    // stores 0.
                    decimal rate3 = 0M;
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value != null)
                    {
                        rate3 = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value);
                    }
                    decimal discPer = 0M;
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value != null)
                    {
                        discPer = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value);
                    }
                    decimal discAmt = 0M;
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value != null)
                    {
                        discAmt = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value);
                    }
                    decimal qty = 0M;
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value != null)
                    {
                        qty = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);
                    }
                    decimal free = 0M;
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnFree"].Value != null)
                    {
                        free = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnFree"].Value);
                    }
                    // Free units count toward stock but not toward the gross amount. With pRate
                    // 10, qty 5 and free 2, totalQty is 7 and grossAmt is 50.
                    decimal totalQty = qty + free;
                    decimal total = 0M;
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value != null)
                    {
                        total = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
                    }
                    decimal grossAmt = 0M;
                    grossAmt = pRate * qty;
                    int taxId = 0;
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value != null)
                    {
                        taxId = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value);
                    }
                    decimal taxAmt = 0M;
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value != null)
                    {
                        taxAmt = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value);
                    }
                    int sysprdId = 0;
                    if (this.DGV_Purchase.Rows[i].Cells["ColPSys"].Value != null)
                    {
                        sysprdId = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColPSys"].Value);
                    }
                    string batchId = "";
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value != null)
                    {
                        batchId = this.DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value.ToString();
                    }
                    int sysprd = 0;
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value != null)
                    {
                        sysprd = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value);
                    }
                    decimal specialDisc = 0M;
                    if (this.DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value != null)
                    {
                        specialDisc = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value);
                    }
                    // A row counts as a line only when qty + free is positive. A row with qty 0
                    // and free 3 still gets a serial number.
                    if ((qty + free) > 0M)
                    {
                        serialNo++;
                    }
                    if ((qty + free) > 0M)
                    {
                        if (serialNo > 0)
                        {
                            // The list of target columns for the queued line, with the row's tax
                            // column name placed in the middle.
                            string columnList = "batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid," + taxColumn + ",Usrid,brnid,slno,expmnth,remarks,sqper,sqamt,rate1,rate2,rate3,unitId,Spldisamt,PrdBarCode";
                            string unitMeasure = "";
                            // expiryValue is what goes into the expmnth column of an instant-save
                            // line: the size by default, or the expiry when the setting below is
                            // active.
                            string expiryValue = size;
                            // When the active AllowExpiry project setting exists, the expiry
                            // string fills the expmnth slot; otherwise size does. Both value lists
                            // keep the same order as lineValues.
                            if (new DataView(GlobalDataTable.PrjSetDt) { RowFilter = "sname ='AllowExpiry' and active='1'" }.Count > 0)
                            {
                                expiryValue = expiry;
                                unitMeasure = "'" + batchNo + "','" + qty + "','" + free + "','" + retRate + "','" + pRate + "','" + stkRate + "','" + trnRate + "','" + mrp + "','" + discPer + "','" + grossAmt + "','" + discAmt + "','" + total + "','" + saleType + "','" + taxId + "','" + sysprdId + "','" + taxAmt + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + serialNo + "','" + expiry + "','" + remarks + "','" + sqPer + "','" + sqAmt + "','" + rate1 + "','" + rate2 + "','" + rate3 + "','" + unitId + "','" + splDisAmt + "'";
                            }
                            else
                            {
                                unitMeasure = "'" + batchNo + "','" + qty + "','" + free + "','" + retRate + "','" + pRate + "','" + stkRate + "','" + trnRate + "','" + mrp + "','" + discPer + "','" + grossAmt + "','" + discAmt + "','" + total + "','" + saleType + "','" + taxId + "','" + sysprdId + "','" + taxAmt + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + serialNo + "','" + size + "','" + remarks + "','" + sqPer + "','" + sqAmt + "','" + rate1 + "','" + rate2 + "','" + rate3 + "','" + unitId + "','" + splDisAmt + "'";
                            }
                            // Instant mode writes to the database now; queued mode only records
                            // the line in str.
                            if (this.InStantSave)
                            {
                                int savedIndex = 0;
                                // str gets a fresh array before this row's instant-save entry is
                                // stored.
                                this.str = new string[0x270f];
                                SqlCommand command = new SqlCommand
                                {
                                    Connection = GlobalClassSqlSev.Sqlcon
                                };
                                DataTable dataTable = new DataTable();
                                // The 28 values map one to one, in order, onto the invtran columns
                                // from batchno to Spldisamt. So grossAmt fills rq, total fills
                                // amt, sysprdId fills fn_sysid, taxAmt fills the tax column and
                                // expiryValue fills expmnth.
                                object[] lineValues = new object[] { batchNo, qty, free, retRate, pRate, stkRate, trnRate, mrp, discPer, grossAmt, discAmt, total, saleType, taxId, sysprdId, taxAmt, GlobalClass.GlobalUserID, GlobalClass.GlobalBrID, serialNo, expiryValue, remarks, sqPer, sqAmt, rate1, rate2, rate3, unitId, splDisAmt };
                                // The batch lookup depends on AlowFarma. When false,
                                // ChkDuplBatchNo matches on rates, size, expiry and product code.
                                // When true, ChkDuplBatchNoMrp matches on batch number, expiry,
                                // MRP and stock group.
                                if (!GlobalClass.AlowFarma)
                                {
                                    SqlDataAdapter adapter = new SqlDataAdapter("exec ChkDuplBatchNo @brnid,@batchno,@prate,@retrate,@mrp,@stkrate,@sysprd,@size,@expiry,@acyear,@prdcode", GlobalClassSqlSev.Sqlcon);
                                    adapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                                    adapter.SelectCommand.Parameters.AddWithValue("@batchno", batchNo);
                                    adapter.SelectCommand.Parameters.AddWithValue("@prate", pRate.ToString());
                                    adapter.SelectCommand.Parameters.AddWithValue("@retrate", retRate.ToString());
                                    adapter.SelectCommand.Parameters.AddWithValue("@mrp", mrp.ToString());
                                    adapter.SelectCommand.Parameters.AddWithValue("@stkrate", stkRate.ToString());
                                    adapter.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd.ToString());
                                    adapter.SelectCommand.Parameters.AddWithValue("@size", size);
                                    adapter.SelectCommand.Parameters.AddWithValue("@expiry", expiry);
                                    adapter.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                                    adapter.SelectCommand.Parameters.AddWithValue("@prdcode", prdCode);
                                    adapter.Fill(dataTable);
                                }
                                else
                                {
                                    SqlDataAdapter adapter2 = new SqlDataAdapter("exec ChkDuplBatchNoMrp @brnid,@batchno,@expiry,@mrp,@sysprd,@acyear,@stkgrpid", GlobalClassSqlSev.Sqlcon);
                                    adapter2.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                                    adapter2.SelectCommand.Parameters.AddWithValue("@batchno", batchNo);
                                    adapter2.SelectCommand.Parameters.AddWithValue("@expiry", expiry);
                                    adapter2.SelectCommand.Parameters.AddWithValue("@mrp", mrp.ToString());
                                    adapter2.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd.ToString());
                                    adapter2.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                                    adapter2.SelectCommand.Parameters.AddWithValue("@stkgrpid", stockGroupId);
                                    adapter2.Fill(dataTable);
                                }
                                object newTranId = null;
                                // Any returned row counts as a match. The first column of its
                                // first row is taken as the existing batch id, and no new
                                // batchinfo row is inserted.
                                if (dataTable.Rows.Count > 0)
                                {
                                    int existingBatchId = Convert.ToInt32(dataTable.Rows[0].ItemArray[0].ToString());
                                    object tranId = null;
                                    string lineParams = AddValueParameters(command, lineValues);
                                    command.Parameters.AddWithValue("@chlno", chlNo);
                                    command.Parameters.AddWithValue("@chldt", chlDate);
                                    // The tax column name is joined into the SQL text, while every
                                    // row value travels as a parameter. sysnoGlobal and the batch
                                    // id are joined in as text, and "select scope_identity()"
                                    // returns the new invtran id.
                                    string[] invtranParts = new string[] { "insert into invtran(sysno,Batchid,batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,", taxColumn, ",Usrid,brnid,slno,expmnth,remarks,sqper,sqamt,rate1,rate2,rate3,unitId,Spldisamt,chlno,chldt,usrdt) values(", this.sysnoGlobal.ToString(), ",", existingBatchId.ToString(), ",", lineParams, ",@chlno,@chldt,getdate());select scope_identity()" };
                                    command.CommandText = string.Concat(invtranParts);
                                    tranId = command.ExecuteScalar();
                                    this.DGV_Purchase.Rows[this.DGV_Purchase.CurrentRow.Index].Cells["ColumnId"].Value = Convert.ToInt32(tranId).ToString();
                                    // Each entry is stored as "tranId~batchId"; for example,
                                    // invtran id 57 on batch 12 gives "57~12".
                                    this.str[savedIndex] = tranId.ToString() + "~" + existingBatchId;
                                    savedIndex++;
                                }
                                else
                                {
                                    // No match means the batch is created first. sysprd, the
                                    // branch and Fn_sysid are joined into the text, and the new
                                    // batchinfo id comes back from ExecuteScalar.
                                    string[] batchParts = new string[] { "insert into batchinfo(sysprd,brnid,acyear,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,size,saldis,rate1,rate2,rate3,usrdt,bsysno,binvdt,binvno,bfn_sysid,expmnth) values(", sysprd.ToString(), ",", GlobalClass.GlobalBrID.ToString(), ",@acyear,@prdbarcd,@batchno,@prate,@stkrate,@transrate,@mrp,@retrate,@size,@saldis,@rate1,@rate2,@rate3, getdate(),'", this.sysnoGlobal.ToString(), "',@binvdt,@binvno,'", this.Fn_sysid.ToString(), "',@expmnth);select scope_identity()" };
                                    command.CommandText = string.Concat(batchParts);
                                    command.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                                    command.Parameters.AddWithValue("@prdbarcd", prdCode);
                                    command.Parameters.AddWithValue("@batchno", batchNo);
                                    command.Parameters.AddWithValue("@prate", pRate.ToString());
                                    command.Parameters.AddWithValue("@stkrate", stkRate.ToString());
                                    command.Parameters.AddWithValue("@transrate", trnRate.ToString());
                                    command.Parameters.AddWithValue("@mrp", mrp.ToString());
                                    command.Parameters.AddWithValue("@retrate", retRate.ToString());
                                    command.Parameters.AddWithValue("@size", size);
                                    command.Parameters.AddWithValue("@saldis", specialDisc.ToString());
                                    command.Parameters.AddWithValue("@rate1", rate1.ToString());
                                    command.Parameters.AddWithValue("@rate2", rate2.ToString());
                                    command.Parameters.AddWithValue("@rate3", rate3.ToString());
                                    command.Parameters.AddWithValue("@expmnth", expiry);
                                    // A null invoice date is sent as DBNull, because AddWithValue
                                    // cannot infer a type from a null value.
                                    command.Parameters.AddWithValue("@binvdt", (object)invdt ?? DBNull.Value);
                                    command.Parameters.AddWithValue("@binvno", billNo);
                                    object newBatchId = command.ExecuteScalar();
                                    // Removes the batchinfo parameters before the same command is
                                    // reused for the invtran insert.
                                    command.Parameters.Clear();
                                    newTranId = null;
                                    string newLineParams = AddValueParameters(command, lineValues);
                                    command.Parameters.AddWithValue("@chlno", chlNo);
                                    command.Parameters.AddWithValue("@chldt", chlDate);
                                    command.Parameters.AddWithValue("@tqty", totalQty.ToString());
                                    // This insert names saltax directly instead of taxColumn. It
                                    // also stores the combined quantity in tqty; with qty 5 and
                                    // free 2, tqty is "7".
                                    string[] newInvtranParts = new string[] { "insert into invtran(sysno,Batchid,batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,saltax,Usrid,brnid,slno,expmnth,remarks,sqper,sqamt,rate1,rate2,rate3,unitId,Spldisamt,chlno,chldt,usrdt,tqty) values(", this.sysnoGlobal.ToString(), ",", Convert.ToInt32(newBatchId.ToString()).ToString(), ",", newLineParams, ",@chlno,@chldt,getdate(),@tqty);select scope_identity()" };
                                    command.CommandText = string.Concat(newInvtranParts);
                                    newTranId = command.ExecuteScalar();
                                    this.DGV_Purchase.Rows[this.DGV_Purchase.CurrentRow.Index].Cells["ColumnId"].Value = Convert.ToInt32(newTranId).ToString();
                                    this.str[savedIndex] = newTranId.ToString() + "~" + newBatchId.ToString();
                                    savedIndex++;
                                }
                            }
                            else
                            {
                                // The queued entry has ten '~'-separated fields: columns, quoted
                                // values, sysprd, batch number, MRP, purchase rate, retail rate,
                                // entered stock rate, a comma-joined group, and qty + free. The
                                // group starts with trnRate and continues with size, boxes,
                                // special discount, rate1, rate2, unit, expiry and rate3. str must
                                // already be allocated with room for every line, because this
                                // branch does not create it.
                                this.str[pendingIndex] = columnList + "~" + unitMeasure + "~" + sysprd + "~" + batchNo + "~" + mrp + "~" + pRate + "~" + retRate + "~" + stkRateEntered + "~" + trnRate + "," + size + "," + noOfBoxes + "," + specialDisc + "," + rate1 + "," + rate2 + "," + unitId + "," + expiry + "," + rate3 + "~" + (qty + free);
                            }
                            // Advances once per line that has stock, in both modes.
                            pendingIndex++;
                        }
                    }
                }
            }
        }

        private static string AddValueParameters(SqlCommand command, object[] values)
        {
            string[] names = new string[values.Length];
            for (int k = 0; k < values.Length; k++)
            {
                names[k] = "@v" + k;
                command.Parameters.AddWithValue(names[k], Convert.ToString(values[k]));
            }
            return string.Join(",", names);
        }
    }
}
