/*
 * Turns each line of the purchase-return grid DGV_Purchase into typed values, using defaults for
 * empty cells, and skips lines whose quantity plus free quantity is not positive. Each kept line
 * is either written to the database at once or queued as a delimited string in the shared str
 * array, depending on InStantSave. In immediate mode the line is matched against existing batches
 * with ChkDuplBatchNo or ChkDuplBatchNoMrp, chosen by GlobalClass.AlowFarma. A batchinfo row is
 * inserted when no batch matches, then an invtran row is inserted against that batch id. The code
 * relies on form state (str, sysnoGlobal, Fn_sysid, txtBillNo) and on GlobalClassSqlSev.Sqlcon
 * being open.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PurchaseReturn : System.Windows.Forms.Form
    {
        /// <summary>
        /// Walks every grid row in order and saves or queues it; invdt is stored as binvdt only
        /// when a new batchinfo row is inserted.
        /// </summary>
        private void instD(int Brnid, string currDt, string invdt)
        {
            // An empty grid does nothing: no database calls and no change to str.
            if (DGV_Purchase.Rows.Count > 0)
            {
                // e is the slot in str for deferred records and i is the serial number (slno) for
                // saved lines; both advance only for kept lines, so for each kept line e equals i
                // - 1.
                int e = 0;
                int i = 0;
                for (int j = 0; j < DGV_Purchase.Rows.Count; j++)
                {
                    string batchNo = "";
                    string expiry = "";
                    // batchNo is read from ColumnSize only when the expiry cell is null; an expiry
                    // cell holding "" still leaves batchNo empty and expiry empty.
                    if (DGV_Purchase.Rows[j].Cells["ColumnExDt"].Value == null && DGV_Purchase.Rows[j].Cells["ColumnSize"].Value != null)
                    {
                        batchNo = GlobalClass.ReplaceText(DGV_Purchase.Rows[j].Cells["ColumnSize"].Value.ToString());
                    }
                    int nbValue = 0;
                    if (DGV_Purchase.Rows[j].Cells["ColumnNB"].Value != null)
                    {
                        // Convert.ToInt32 on the cell text throws a FormatException if the text is
                        // not a whole number.
                        nbValue = Convert.ToInt32(DGV_Purchase.Rows[j].Cells["ColumnNB"].Value.ToString());
                    }
                    // Defaults to "0"; it is used only as @stkgrpid in the ChkDuplBatchNoMrp
                    // lookup.
                    string stockGroupId = "0";
                    if (DGV_Purchase.Rows[j].Cells["Columnstkgrpid"].Value != null)
                    {
                        stockGroupId = DGV_Purchase.Rows[j].Cells["Columnstkgrpid"].Value.ToString();
                    }
                    string remarksString = "";
                    if (DGV_Purchase.Rows[j].Cells["ColumnMark"].Value != null)
                    {
                        remarksString = GlobalClass.ReplaceText(DGV_Purchase.Rows[j].Cells["ColumnMark"].Value.ToString());
                    }
                    // Expiry is taken only from a non-null, non-empty cell.
                    if (DGV_Purchase.Rows[j].Cells["ColumnExDt"].Value != null && DGV_Purchase.Rows[j].Cells["ColumnExDt"].Value.ToString() != "")
                    {
                        expiry = GlobalClass.ReplaceText(DGV_Purchase.Rows[j].Cells["ColumnExDt"].Value.ToString());
                    }
                    string sItemId = "";
                    // The bill number text becomes binvno, and only when a new batchinfo row is
                    // created.
                    if (txtBillNo.Text != "")
                    {
                        sItemId = txtBillNo.Text;
                    }
                    // Names the invtran column that receives the tax amount on the existing-batch
                    // path: "saltax" when ColIsSaleTax reads "1", otherwise "othtax".
                    string taxColumn = "othtax";
                    if (DGV_Purchase.Rows[j].Cells["ColIsSaleTax"].Value != null)
                    {
                        if (DGV_Purchase.Rows[j].Cells["ColIsSaleTax"].Value.ToString() == 1.ToString())
                        {
                            taxColumn = "saltax";
                        }
                    }
                    else
                    {
                        // A missing sale-tax flag is written back to the grid as "0", so later
                        // reads of this cell see a value.
                        DGV_Purchase.Rows[j].Cells["ColIsSaleTax"].Value = 0.ToString();
                    }
                    string partyInvoiceNoString = "";
                    if (DGV_Purchase.Rows[j].Cells["ColBillNo"].Value != null)
                    {
                        partyInvoiceNoString = GlobalClass.ReplaceText(DGV_Purchase.Rows[j].Cells["ColBillNo"].Value.ToString());
                    }
                    // Used when the row has no party bill date; a present value is passed through
                    // GlobalClass.DDMMYYYY2YYYYMMDD before it is stored as chldt.
                    string partyInvoiceDate = "01/01/1900";
                    if (DGV_Purchase.Rows[j].Cells["ColBillDate"].Value != null)
                    {
                        partyInvoiceDate = GlobalClass.DDMMYYYY2YYYYMMDD(DGV_Purchase.Rows[j].Cells["ColBillDate"].Value.ToString());
                    }
                    string itemDescription = "";
                    if (DGV_Purchase.Rows[j].Cells["ColumnType"].Value != null)
                    {
                        // The ColumnType value is what goes into the batchno column of invtran and
                        // batchinfo and into @batchno of both duplicate checks.
                        itemDescription = GlobalClass.ReplaceText(DGV_Purchase.Rows[j].Cells["ColumnType"].Value.ToString());
                    }
                    string barcode = "";
                    if (DGV_Purchase.Rows[j].Cells["ColumnPrdCode"].Value != null)
                    {
                        barcode = GlobalClass.ReplaceText(DGV_Purchase.Rows[j].Cells["ColumnPrdCode"].Value.ToString());
                    }
                    string unitId = "0";
                    if (DGV_Purchase.Rows[j].Cells["ColUnit"].Value != null)
                    {
                        unitId = GlobalClass.ReplaceText(DGV_Purchase.Rows[j].Cells["ColUnit"].Value.ToString());
                    }
                    int stockType = 0;
                    if (DGV_Purchase.Rows[j].Cells["ColSType"].Value != null)
                    {
                        // Convert.ToInt32 on the raw cell object; a value that cannot be converted
                        // throws.
                        stockType = Convert.ToInt32(DGV_Purchase.Rows[j].Cells["ColSType"].Value);
                    }
                    decimal purchaseRate = new decimal(0);
                    if (DGV_Purchase.Rows[j].Cells["ColumnPRate"].Value != null)
                    {
                        purchaseRate = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnPRate"].Value);
                    }
                    decimal mrp = new decimal(0);
                    if (DGV_Purchase.Rows[j].Cells["ColumnMRP"].Value != null)
                    {
                        mrp = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnMRP"].Value);
                    }
                    decimal specialDiscount = new decimal(0);
                    if (DGV_Purchase.Rows[j].Cells["ColSpldisamt"].Value != null)
                    {
                        specialDiscount = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColSpldisamt"].Value);
                    }
                    decimal retailRate = new decimal(0);
                    if (DGV_Purchase.Rows[j].Cells["ColumnRetRate"].Value != null)
                    {
                        retailRate = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnRetRate"].Value);
                    }
                    decimal sqPercent = new decimal(0);
                    if (DGV_Purchase.Rows[j].Cells["ColumnSqper"].Value != null)
                    {
                        sqPercent = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnSqper"].Value);
                    }
                    decimal sqAmount = new decimal(0);
                    if (DGV_Purchase.Rows[j].Cells["Columnsqamt"].Value != null)
                    {
                        sqAmount = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["Columnsqamt"].Value);
                    }
                    // enteredStockRate keeps 0 when ColumnStkRate is empty, while stockRate then
                    // falls back to the purchase rate. The deferred record carries
                    // enteredStockRate, and the immediate inserts use stockRate.
                    decimal enteredStockRate = new decimal(0);
                    decimal stockRate = new decimal(0);
                    if (DGV_Purchase.Rows[j].Cells["ColumnStkRate"].Value != null)
                    {
                        stockRate = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnStkRate"].Value);
                        enteredStockRate = stockRate;
                    }
                    else
                    {
                        stockRate = purchaseRate;
                    }
                    decimal transferRate = new decimal(0);
                    // An empty transfer-rate cell falls back to the purchase rate, as the stock
                    // rate does.
                    if (DGV_Purchase.Rows[j].Cells["ColumnTrRate"].Value != null)
                    {
                        transferRate = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnTrRate"].Value);
                    }
                    else
                    {
                        transferRate = purchaseRate;
                    }
                    decimal rate1 = new decimal(0);
                    if (!DGV_Purchase.Rows[j].Cells["ColumnRate1"].Visible && Convert.ToDouble(DGV_Purchase.Rows[j].Cells["ColumnRate1"].Value) == 0.0)
                    {
                        rate1 = retailRate;
                    }
                    else if (Convert.ToDouble(DGV_Purchase.Rows[j].Cells["ColumnRate1"].Value) != 0.0)
                    {
                        rate1 = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnRate1"].Value);
                    }
                    else
                    {
                        rate1 = retailRate;
                    }
                    // Rate2 follows the same rule as Rate1: a non-zero value as entered, otherwise
                    // the retail rate.
                    decimal rate2 = new decimal(0);
                    if (!DGV_Purchase.Rows[j].Cells["ColumnRate2"].Visible && Convert.ToDouble(DGV_Purchase.Rows[j].Cells["ColumnRate2"].Value) == 0.0)
                    {
                        rate2 = retailRate;
                    }
                    else if (Convert.ToDouble(DGV_Purchase.Rows[j].Cells["ColumnRate2"].Value) != 0.0)
                    {
                        rate2 = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnRate2"].Value);
                    }
                    else
                    {
                        rate2 = retailRate;
                    }
                    // Unlike Rate1 and Rate2, an empty Rate3 stays 0 with no retail-rate fallback.
                    decimal rate3 = new decimal(0);
                    if (DGV_Purchase.Rows[j].Cells["ColumnRate3"].Value != null)
                    {
                        rate3 = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnRate3"].Value);
                    }
                    decimal discPercent = new decimal(0);
                    if (DGV_Purchase.Rows[j].Cells["ColumnDiscp"].Value != null)
                    {
                        discPercent = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnDiscp"].Value);
                    }
                    decimal discAmount = new decimal(0);
                    if (DGV_Purchase.Rows[j].Cells["ColumnDiscAmt"].Value != null)
                    {
                        discAmount = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnDiscAmt"].Value);
                    }
                    decimal quantity = new decimal(0);
                    if (DGV_Purchase.Rows[j].Cells["ColumnQnty"].Value != null)
                    {
                        quantity = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnQnty"].Value);
                    }
                    decimal freeQty = new decimal(0);
                    if (DGV_Purchase.Rows[j].Cells["ColumnFree"].Value != null)
                    {
                        freeQty = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnFree"].Value);
                    }
                    decimal total = new decimal(0);
                    if (DGV_Purchase.Rows[j].Cells["ColumnTotal"].Value != null)
                    {
                        total = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnTotal"].Value);
                    }
                    decimal grossAmount = new decimal(0);
                    // Gross amount excludes free quantity. Example: rate 12.50 × qty 4 = 50.00
                    // with any free amount; it is stored in the rq column.
                    grossAmount = purchaseRate * quantity;
                    int taxId = 0;
                    if (DGV_Purchase.Rows[j].Cells["ColumnTaxid"].Value != null)
                    {
                        taxId = Convert.ToInt32(DGV_Purchase.Rows[j].Cells["ColumnTaxid"].Value);
                    }
                    decimal taxAmount = new decimal(0);
                    if (DGV_Purchase.Rows[j].Cells["ColumnTaxAmt"].Value != null)
                    {
                        taxAmount = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnTaxAmt"].Value);
                    }
                    // This ColPSys value is the fn_sysid written to invtran; the ChkDuplBatchNo
                    // lookup uses the form's Fn_sysid instead.
                    int purchaseSysNo = 0;
                    if (DGV_Purchase.Rows[j].Cells["ColPSys"].Value != null)
                    {
                        purchaseSysNo = Convert.ToInt32(DGV_Purchase.Rows[j].Cells["ColPSys"].Value);
                    }
                    string batchId = "";
                    if (DGV_Purchase.Rows[j].Cells["ColumnBatchId"].Value != null)
                    {
                        batchId = DGV_Purchase.Rows[j].Cells["ColumnBatchId"].Value.ToString();
                    }
                    int productSysId = 0;
                    if (DGV_Purchase.Rows[j].Cells["ColumnSysprd"].Value != null)
                    {
                        productSysId = Convert.ToInt32(DGV_Purchase.Rows[j].Cells["ColumnSysprd"].Value);
                    }
                    // Sale discount is stored only as saldis on a new batchinfo row and carried in
                    // the deferred record.
                    decimal saleDiscount = new decimal(0);
                    if (DGV_Purchase.Rows[j].Cells["ColumnSDisc"].Value != null)
                    {
                        saleDiscount = Convert.ToDecimal(DGV_Purchase.Rows[j].Cells["ColumnSDisc"].Value);
                    }
                    // Lines with nothing to return are dropped before any counter moves. Example:
                    // qty 0 and free 0, or qty 2 and free -3 (total -1), are skipped.
                    if (quantity + freeQty <= new decimal(0))
                        continue;
                    // Serial numbers run 1, 2, 3… over kept lines only, so skipped rows leave no
                    // gaps.
                    i++;

                    // The column list embeds the chosen tax column name; with valueList it forms
                    // the deferred record and is not sent to the database on the immediate path.
                    string columnList = "batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid," + taxColumn + ",Usrid,brnid,slno,expmnth,remarks,sqper,sqamt,rate1,rate2,rate3,unitId,Spldisamt,PrdBarCode";
                    string valueList = "";
                    string expmnthValue = "";
                    // When the project setting row sname='AllowExpiry' is active, the expmnth
                    // value sent to invtran is the expiry cell; otherwise it is the ColumnSize
                    // batch number.
                    if (new DataView(GlobalDataTable.PrjSetDt, "sname ='AllowExpiry' and active='1'", "", DataViewRowState.CurrentRows).Count > 0)
                    {
                        expmnthValue = expiry;
                        valueList = "'" + itemDescription + "','" + quantity + "','" + freeQty + "','" + retailRate + "','" + purchaseRate + "','" + stockRate + "','" + transferRate + "','" + mrp + "','" + discPercent + "','" + grossAmount + "','" + discAmount + "','" + total + "','" + stockType + "','" + taxId + "','" + purchaseSysNo + "','" + taxAmount + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + i + "','" + expiry + "','" + remarksString + "','" + sqPercent + "','" + sqAmount + "','" + rate1 + "','" + rate2 + "','" + rate3 + "','" + unitId + "','" + specialDiscount + "'";
                    }
                    else
                    {
                        expmnthValue = batchNo;
                        valueList = "'" + itemDescription + "','" + quantity + "','" + freeQty + "','" + retailRate + "','" + purchaseRate + "','" + stockRate + "','" + transferRate + "','" + mrp + "','" + discPercent + "','" + grossAmount + "','" + discAmount + "','" + total + "','" + stockType + "','" + taxId + "','" + purchaseSysNo + "','" + taxAmount + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + i + "','" + batchNo + "','" + remarksString + "','" + sqPercent + "','" + sqAmount + "','" + rate1 + "','" + rate2 + "','" + rate3 + "','" + unitId + "','" + specialDiscount + "'";
                    }

                    // array holds the reference str had before this row, so the deferred write
                    // below goes into the same array the caller set up. In deferred mode str must
                    // already exist and have room for every kept line, or the write throws.
                    string[] array = str;
                    int slot = e;

                    // The immediate path: look up a matching batch, create one if needed, then
                    // insert the transaction line.
                    if (InStantSave)
                    {
                        int savedCount = 0;
                        // Each kept line in this mode gets a fresh 9999-element str, and
                        // savedCount starts at 0. After the line, str therefore holds that line's
                        // "tranId~batchId" pair in slot 0.
                        str = new string[9999];
                        // Placeholder order must match the column order in both invtran inserts,
                        // from batchno through Spldisamt; addLineParameters supplies a value for
                        // each placeholder.
                        string lineValues = "@batchno,@qty,@free,@retrate,@prate,@stkrate,@trnrate,@mrp,@disper,@rq,@disamnt,@amt,@stype,@taxid,@fn_sysid,@tax,@Usrid,@brnid,@slno,@expmnth,@remarks,@sqper,@sqamt,@rate1,@rate2,@rate3,@unitId,@Spldisamt";
                        // Shared by both invtran inserts so that the existing-batch and new-batch
                        // paths bind identical line values; it captures this iteration's locals.
                        Action<SqlCommand> addLineParameters = cmd =>
                        {
                            cmd.Parameters.AddWithValue("@batchno", itemDescription);
                            cmd.Parameters.AddWithValue("@qty", quantity);
                            cmd.Parameters.AddWithValue("@free", freeQty);
                            cmd.Parameters.AddWithValue("@retrate", retailRate);
                            cmd.Parameters.AddWithValue("@prate", purchaseRate);
                            cmd.Parameters.AddWithValue("@stkrate", stockRate);
                            cmd.Parameters.AddWithValue("@trnrate", transferRate);
                            cmd.Parameters.AddWithValue("@mrp", mrp);
                            cmd.Parameters.AddWithValue("@disper", discPercent);
                            cmd.Parameters.AddWithValue("@rq", grossAmount);
                            cmd.Parameters.AddWithValue("@disamnt", discAmount);
                            cmd.Parameters.AddWithValue("@amt", total);
                            cmd.Parameters.AddWithValue("@stype", stockType);
                            cmd.Parameters.AddWithValue("@taxid", taxId);
                            cmd.Parameters.AddWithValue("@fn_sysid", purchaseSysNo);
                            cmd.Parameters.AddWithValue("@tax", taxAmount);
                            cmd.Parameters.AddWithValue("@Usrid", GlobalClass.GlobalUserID);
                            cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                            cmd.Parameters.AddWithValue("@slno", i);
                            cmd.Parameters.AddWithValue("@expmnth", expmnthValue);
                            cmd.Parameters.AddWithValue("@remarks", remarksString);
                            cmd.Parameters.AddWithValue("@sqper", sqPercent);
                            cmd.Parameters.AddWithValue("@sqamt", sqAmount);
                            cmd.Parameters.AddWithValue("@rate1", rate1);
                            cmd.Parameters.AddWithValue("@rate2", rate2);
                            cmd.Parameters.AddWithValue("@rate3", rate3);
                            cmd.Parameters.AddWithValue("@unitId", unitId);
                            cmd.Parameters.AddWithValue("@Spldisamt", specialDiscount);
                        };
                        // Both inserts run through ExecuteScalar, which requires
                        // GlobalClassSqlSev.Sqlcon to be open already; the adapter's Fill below
                        // does not need that.
                        SqlCommand sqlCommand = new SqlCommand();
                        sqlCommand.Connection = GlobalClassSqlSev.Sqlcon;
                        DataTable dataTable = new DataTable();
                        SqlDataAdapter sqlDataAdapter = null;
                        // The non-pharma check matches on rates, size, expiry, barcode, year and
                        // source ids. The alternative check matches only on branch, batch text,
                        // expiry, MRP, product, year and stock group.
                        if (!GlobalClass.AlowFarma)
                        {
                            sqlDataAdapter = new SqlDataAdapter("exec ChkDuplBatchNo @brnid,@batchno,@prate,@retrate,@mrp,@stkrate,@sysprd,@size,@expmnth,@acyear,@prdbarcd,@fn_sysid,@sysno", GlobalClassSqlSev.Sqlcon);
                            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@batchno", itemDescription);
                            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@prate", purchaseRate);
                            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@retrate", retailRate);
                            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@mrp", mrp);
                            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@stkrate", stockRate);
                            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@sysprd", productSysId);
                            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@size", batchNo);
                            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@expmnth", expiry);
                            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@prdbarcd", barcode);
                            // The lookup uses the form-level Fn_sysid and sysnoGlobal, not the
                            // row's ColPSys value.
                            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@fn_sysid", Fn_sysid);
                            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@sysno", sysnoGlobal);
                            sqlDataAdapter.Fill(dataTable);
                        }
                        else
                        {
                            sqlDataAdapter = new SqlDataAdapter("exec ChkDuplBatchNoMrp @brnid,@batchno,@expmnth,@mrp,@sysprd,@acyear,@stkgrpid", GlobalClassSqlSev.Sqlcon);
                            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@batchno", itemDescription);
                            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@expmnth", expiry);
                            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@mrp", mrp);
                            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@sysprd", productSysId);
                            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@stkgrpid", stockGroupId);
                            sqlDataAdapter.Fill(dataTable);
                        }
                        object newBatchId = null;
                        // Any returned row counts as a match; only the first column of the first
                        // row is read, as the existing batch id.
                        if (dataTable.Rows.Count > 0)
                        {
                            // The id goes through ToString then Convert.ToInt32, so a non-integer
                            // first column throws here.
                            int existingBatchId = Convert.ToInt32(dataTable.Rows[0].ItemArray[0].ToString());
                            object tranId = null;
                            // Appending "select scope_identity()" makes ExecuteScalar return the
                            // identity of the invtran row just inserted. The trailing literals
                            // fill stkdis, shq, shf, rtntx and rtntype with '0' and hsncode with
                            // ''; usrdt takes the server time.
                            sqlCommand.CommandText = "insert into invtran(sysno,Batchid,batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid," + taxColumn + ",Usrid,brnid,slno,expmnth,remarks,sqper,sqamt,rate1,rate2,rate3,unitId,Spldisamt,chlno,chldt,usrdt,stkdis,shq,shf,rtntx,rtntype,hsncode) values(@sysno,@Batchid," + lineValues + ",@chlno,@chldt,getdate(),'0','0','0','0','0','');select scope_identity()";
                            // The command object is reused across statements, so earlier
                            // parameters are cleared before binding.
                            sqlCommand.Parameters.Clear();
                            sqlCommand.Parameters.AddWithValue("@sysno", sysnoGlobal);
                            sqlCommand.Parameters.AddWithValue("@Batchid", existingBatchId);
                            addLineParameters(sqlCommand);
                            sqlCommand.Parameters.AddWithValue("@chlno", partyInvoiceNoString);
                            sqlCommand.Parameters.AddWithValue("@chldt", partyInvoiceDate);
                            tranId = sqlCommand.ExecuteScalar();
                            // The new transaction id is written to the grid's current row, not
                            // necessarily row j; DGV_Purchase.CurrentRow must be non-null or this
                            // throws.
                            DGV_Purchase.Rows[DGV_Purchase.CurrentRow.Index].Cells["ColumnId"].Value = Convert.ToInt32(tranId).ToString();
                            // Record format is "transactionId~batchId", for example "5012~331".
                            str[savedCount] = tranId.ToString() + "~" + existingBatchId;
                            savedCount++;
                        }
                        else
                        {
                            // No batch matched, so a batchinfo row is created from this line. Its
                            // size is the ColumnSize batch number and its expmnth is the expiry
                            // cell regardless of the AllowExpiry setting.
                            sqlCommand.CommandText = "insert into batchinfo(sysprd,brnid,acyear,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,size,saldis,rate1,rate2,rate3,usrdt,bsysno,binvdt,binvno,bfn_sysid,expmnth) values(@sysprd,@brnid,@acyear,@prdbarcd,@batchno,@prate,@stkrate,@transrate,@mrp,@retrate,@size,@saldis,@rate1,@rate2,@rate3, getdate(),@bsysno,@binvdt,@binvno,@bfn_sysid,@expmnth);select scope_identity()";
                            sqlCommand.Parameters.Clear();
                            sqlCommand.Parameters.AddWithValue("@sysprd", productSysId);
                            sqlCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                            sqlCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                            sqlCommand.Parameters.AddWithValue("@prdbarcd", barcode);
                            sqlCommand.Parameters.AddWithValue("@batchno", itemDescription);
                            sqlCommand.Parameters.AddWithValue("@prate", purchaseRate);
                            sqlCommand.Parameters.AddWithValue("@stkrate", stockRate);
                            sqlCommand.Parameters.AddWithValue("@transrate", transferRate);
                            sqlCommand.Parameters.AddWithValue("@mrp", mrp);
                            sqlCommand.Parameters.AddWithValue("@retrate", retailRate);
                            sqlCommand.Parameters.AddWithValue("@size", batchNo);
                            sqlCommand.Parameters.AddWithValue("@saldis", saleDiscount);
                            sqlCommand.Parameters.AddWithValue("@rate1", rate1);
                            sqlCommand.Parameters.AddWithValue("@rate2", rate2);
                            sqlCommand.Parameters.AddWithValue("@rate3", rate3);
                            sqlCommand.Parameters.AddWithValue("@bsysno", sysnoGlobal);
                            // A null invoice date is bound as an empty string instead of a null
                            // value.
                            sqlCommand.Parameters.AddWithValue("@binvdt", invdt ?? "");
                            sqlCommand.Parameters.AddWithValue("@binvno", sItemId);
                            sqlCommand.Parameters.AddWithValue("@bfn_sysid", Fn_sysid);
                            sqlCommand.Parameters.AddWithValue("@expmnth", expiry);
                            // scope_identity gives the new batchinfo id, which becomes Batchid of
                            // the invtran row below.
                            newBatchId = sqlCommand.ExecuteScalar();
                            object tranId = null;
                            // On this path the tax amount always goes into saltax, whereas the
                            // existing-batch insert uses taxColumn.
                            sqlCommand.CommandText = "insert into invtran(sysno,Batchid,batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,saltax,Usrid,brnid,slno,expmnth,remarks,sqper,sqamt,rate1,rate2,rate3,unitId,Spldisamt,chlno,chldt,usrdt,stkdis,shq,shf,rtntx,rtntype,hsncode) values(@sysno,@Batchid," + lineValues + ",@chlno,@chldt,getdate(),'0','0','0','0','0','');select scope_identity()";
                            sqlCommand.Parameters.Clear();
                            sqlCommand.Parameters.AddWithValue("@sysno", sysnoGlobal);
                            // The identity value is converted through its string form to an int
                            // for Batchid.
                            sqlCommand.Parameters.AddWithValue("@Batchid", Convert.ToInt32(newBatchId.ToString()));
                            addLineParameters(sqlCommand);
                            sqlCommand.Parameters.AddWithValue("@chlno", partyInvoiceNoString);
                            sqlCommand.Parameters.AddWithValue("@chldt", partyInvoiceDate);
                            tranId = sqlCommand.ExecuteScalar();
                            DGV_Purchase.Rows[DGV_Purchase.CurrentRow.Index].Cells["ColumnId"].Value = Convert.ToInt32(tranId).ToString();
                            // Same "transactionId~batchId" format as the existing-batch path, here
                            // with the freshly created batch id.
                            str[savedCount] = tranId.ToString() + "~" + newBatchId.ToString();
                            savedCount++;
                        }
                    }
                    else
                    {
                        // Deferred record: columnList ~ valueList ~ productSysId ~ description ~
                        // mrp ~ purchaseRate ~ retailRate ~ enteredStockRate, followed by one '~'
                        // field that joins transferRate, batchNo, nbValue, saleDiscount, rate1,
                        // rate2, unitId, expiry and rate3 with commas. The last field is quantity
                        // + free; for example qty 5 and free 1 give "~6". Because columnList and
                        // valueList contain commas, a reader must split on '~' first.
                        array[slot] = columnList + "~" + valueList + "~" + productSysId + "~" + itemDescription + "~" + mrp + "~" + purchaseRate + "~" + retailRate + "~" + enteredStockRate + "~" + transferRate + "," + batchNo + "," + nbValue + "," + saleDiscount + "," + rate1 + "," + rate2 + "," + unitId + "," + expiry + "," + rate3 + "~" + (quantity + freeQty);
                    }
                    // Advances the deferred slot only for kept lines, so queued records fill str
                    // from index 0 with no gaps.
                    e++;
                }
            }
        }
    }
}
