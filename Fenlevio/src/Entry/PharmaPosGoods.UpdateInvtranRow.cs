/*
 * Writes one sales grid row to the invtran table. It either updates the record named by the row's
 * ColSysrec value or inserts a new record and stores the returned identity back into that cell.
 * UpdateInvtranSingleRow reads every cell of the row at CurRowIndex into locals, using defaults
 * for null cells, and one shared builder binds those locals as command parameters. Updates, and
 * inserts with stype 1, first read the batch's closing stock through LoadBatchStock and may write
 * that stock in place of the entered quantity. Inserts with stype 8 first make sure a batchinfo
 * row exists for the current accounting year. All commands use the shared GlobalClassSqlSev.Sqlcon
 * connection, which must already be open for ExecuteNonQuery and ExecuteScalar to run.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using System.Data;

namespace Fenlevio.Entry
{
    public partial class PharmaPosGoods : Form
    {
        private const string InvtranUpdateHead = "Update invtran set stkgrpid=@stkgrpid, sessnid=@sessnid, unitid=@unitid,remarks=@remarks,rq=@rq,stype=@stype, batchno=@batchno,hsncode=@hsncode,";

        private const string InvtranUpdateTail = "retrate=@retrate,mrp=@mrp,disamnt =@disamnt,disper=@disper,amt=@amt ,batchid=@batchid,taxid=@taxid,fn_sysid=@fn_sysid,usrdt=getdate(),sqper=@sqper,sqamt=@sqamt,spldisamt=@spldisamt,othtax=@othtax,RateVar=@RateVar,ActualRt=@ActualRt,slmid=@slmid,expmnth=@expmnth,prdbarcd=@prdbarcd,moddt=getdate(),macaddr=@macaddr where sysrec=@sysrec";

        private const string InvtranInsertWithSession = "insert into invtran (stkgrpid,batchno,hsncode,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,othtax,remarks,RateVar,ActualRt,slmid,unitid,expmnth,chldt,chladjsysid,sessnid,prdbarcd,moddt,macaddr) values (@stkgrpid,@batchno,@hsncode,dbo.l2q(@qty,@unitid,3),@retrate,@usrid,@mrp,@disamnt,@amt,@sysno,@stype,@taxid,@slno,@batchid,@disper,@free,@rq,@fn_sysid,@brnid,@sqper,@sqamt,@spldisamt,getdate(),@othtax,@remarks,@RateVar,@ActualRt,@slmid,@unitid,@expmnth,@chldt,@chladjsysid,@sessnid,@prdbarcd,getdate(),@macaddr);select SCOPE_IDENTITY() as astId";

        /// <summary>
        /// Used for stype 8 inserts, which write no session id.
        /// </summary>
        private const string InvtranInsertWithoutSession = "insert into invtran (stkgrpid,batchno,hsncode,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,othtax,remarks,RateVar,ActualRt,slmid,unitid,expmnth,chldt,chladjsysid,prdbarcd,moddt,macaddr) values (@stkgrpid,@batchno,@hsncode,dbo.l2q(@qty,@unitid,3),@retrate,@usrid,@mrp,@disamnt,@amt,@sysno,@stype,@taxid,@slno,@batchid,@disper,@free,@rq,@fn_sysid,@brnid,@sqper,@sqamt,@spldisamt,getdate(),@othtax,@remarks,@RateVar,@ActualRt,@slmid,@unitid,@expmnth,@chldt,@chladjsysid,@prdbarcd,getdate(),@macaddr);select SCOPE_IDENTITY() as astId";

        /// <summary>
        /// Replaces null with an empty string. AddWithValue with a null value leaves the parameter
        /// without a value, and SQL Server rejects the command. Any non-null value passes through
        /// unchanged.
        /// </summary>
        private static object DbParamValue(object value)
        {
            return value ?? string.Empty;
        }

        /// <summary>
        /// Reads a numeric cell as a decimal, with null giving 0. When CopyToSaleReturn is set the
        /// value is negated, so 150 is written as -150.
        /// </summary>
        private decimal SignedCellValue(DataGridViewRow row, string column)
        {
            if (row.Cells[column].Value == null)
                return 0m;
            decimal value = Convert.ToDecimal(row.Cells[column].Value);
            return CopyToSaleReturn ? 0m - value : value;
        }

        /// <summary>
        /// Returns the batch's closing stock, passed through dbo.q2l with the unit id, as a
        /// one-column table. A batch id that isn't found gives zero rows, and both callers then
        /// write nothing.
        /// </summary>
        private DataTable LoadBatchStock(decimal unitId, int batchId)
        {
            SqlDataAdapter adapter = new SqlDataAdapter("select dbo.q2l(clstk,@unitid,3)  clstk from batchinfo where batchid = @batchid", GlobalClassSqlSev.Sqlcon);
            adapter.SelectCommand.Parameters.AddWithValue("@unitid", unitId);
            adapter.SelectCommand.Parameters.AddWithValue("@batchid", batchId);
            DataTable stock = new DataTable();
            adapter.Fill(stock);
            return stock;
        }

        /// <summary>
        /// The update or insert choice comes from DGVSaleInv.CurrentRow, while the values come from
        /// the row at CurRowIndex. A positive ColSysrec selects update, a null ColSysrec selects
        /// insert, and zero or a negative number writes nothing.
        /// </summary>
        private void UpdateInvtranSingleRow()
        {
            DataGridViewRow row = DGVSaleInv.Rows[CurRowIndex];

            // slNo is bound only by inserts, and both insert branches overwrite it with
            // CurRowIndex + 1 before building the command.
            int slNo = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["ColSlno"].Value != null)
                slNo = Convert.ToInt32(row.Cells["ColSlno"].Value);

            // The unit defaults to 1. Every dbo.l2q and dbo.q2l call receives it.
            decimal unitId = 1m;
            if (row.Cells["ColUnit"].Value != null)
                unitId = Convert.ToDecimal(row.Cells["ColUnit"].Value);

            // A null batch cell keeps 0 and the method carries on. Only an explicit 0 stops the
            // method with a message, and nothing is written.
            int batchId = 0;
            if (row.Cells["ColBatchid"].Value != null)
            {
                batchId = Convert.ToInt32(row.Cells["ColBatchid"].Value.ToString());
                if (batchId == 0)
                {
                    MessageBox.Show("Blank Batch Should Not Allowed.Check Row " + (CurRowIndex + 1));
                    return;
                }
            }

            string hsnCode = "";
            if (row.Cells["ColHsn"].Value != null)
                hsnCode = row.Cells["ColHsn"].Value.ToString();

            string stkGrpId = "0";
            if (row.Cells["ColStkgrpid"].Value != null)
                stkGrpId = row.Cells["ColStkgrpid"].Value.ToString();

            // The batch number is taken from the ColType column.
            string batchNo = "";
            if (row.Cells["ColType"].Value != null)
                batchNo = row.Cells["ColType"].Value.ToString();

            string expMonth = "";
            if (row.Cells["ColExDt"].Value != null)
                expMonth = row.Cells["ColExDt"].Value.ToString();

            string prdBarcode = "";
            if (row.Cells["ColPrdCode"].Value != null)
                prdBarcode = row.Cells["ColPrdCode"].Value.ToString();

            decimal rate = 0m;
            if (row.Cells["ColRate"].Value != null)
                rate = Convert.ToDecimal(row.Cells["ColRate"].Value);

            decimal qty = 0m;
            if (row.Cells["ColQnty"].Value != null)
                qty = Convert.ToDecimal(row.Cells["ColQnty"].Value);

            // sType is set only when ColStype holds a value. In copy-to-return mode any value
            // becomes 8, which sends an insert to the stype 8 branch. A null cell leaves 0, and
            // then no insert branch runs.
            int sType = 0;
            if (row.Cells["ColStype"].Value != null)
                sType = CopyToSaleReturn ? 8 : Convert.ToInt32(row.Cells["ColStype"].Value);

            decimal mrp = 0m;
            if (row.Cells["ColMRP"].Value != null)
                mrp = Convert.ToDecimal(row.Cells["ColMRP"].Value);

            // TaxCalculation runs before the amount is read, so the amount and the tax and
            // discount cells read below hold recalculated values. On a return copy the stored
            // values are used and negated instead.
            decimal amount = 0m;
            if (row.Cells["ColAmount"].Value != null)
            {
                if (!CopyToSaleReturn)
                    TaxCalculation(CurRowIndex);
                amount = SignedCellValue(row, "ColAmount");
            }

            // These six values and rq go through SignedCellValue, so they flip sign together with
            // the amount on a return copy. qty, free, rate and mrp stay as entered.
            decimal taxAmt = SignedCellValue(row, "ColTaxamt");
            decimal discPer = SignedCellValue(row, "ColDisc");
            decimal discAmt = SignedCellValue(row, "ColDiscAmt");
            decimal sdAmt = SignedCellValue(row, "ColSdamt");
            decimal tdAmt = SignedCellValue(row, "ColTdAmt");
            decimal sDiscPer = SignedCellValue(row, "ColSDisc");

            decimal free = 0m;
            if (row.Cells["ColFree"].Value != null)
                free = Convert.ToDecimal(row.Cells["ColFree"].Value);

            // Remarks are written only when AllowSaleAddNote is on, otherwise an empty string.
            string remarks = "";
            if (GlobalClass.AllowSaleAddNote && row.Cells["ColRemarks"].Value != null)
                remarks = row.Cells["ColRemarks"].Value.ToString();

            // The empty-string check makes a blank cell give 0 instead of reaching
            // Convert.ToInt32.
            int fnSysId = 0;
            if (row.Cells["colSsysid"].Value != null && row.Cells["colSsysid"].Value.ToString() != "")
                fnSysId = Convert.ToInt32(row.Cells["colSsysid"].Value);

            decimal actualRate = 0m;
            int rateVar = 0;
            if (row.Cells["ColActualRt"].Value != null)
                actualRate = Convert.ToDecimal(row.Cells["ColActualRt"].Value);
            if (row.Cells["ColRateVar"].Value != null)
                rateVar = Convert.ToInt32(row.Cells["ColRateVar"].Value);

            // Convert.ToInt32 returns 0 for a null object, so a missing tax id is written as 0.
            int taxId = Convert.ToInt32(row.Cells["Coltaxid"].Value);

            decimal rq = SignedCellValue(row, "ColRQ");

            // Binds every row value shared by updates and inserts. Quantity is an argument because
            // the stock checks may replace it with closing stock. Parameters that a given
            // statement does not use are still bound.
            Func<string, object, SqlCommand> createCommand = (text, quantity) =>
            {
                SqlCommand command = new SqlCommand(text, GlobalClassSqlSev.Sqlcon);
                command.Parameters.AddWithValue("@stkgrpid", stkGrpId);
                command.Parameters.AddWithValue("@sessnid", DbParamValue(SessnId));
                command.Parameters.AddWithValue("@unitid", unitId);
                command.Parameters.AddWithValue("@remarks", remarks);
                command.Parameters.AddWithValue("@rq", rq);
                command.Parameters.AddWithValue("@stype", sType);
                command.Parameters.AddWithValue("@batchno", batchNo);
                command.Parameters.AddWithValue("@hsncode", hsnCode);
                command.Parameters.AddWithValue("@qty", quantity);
                command.Parameters.AddWithValue("@free", free);
                command.Parameters.AddWithValue("@retrate", rate);
                command.Parameters.AddWithValue("@mrp", mrp);
                command.Parameters.AddWithValue("@disamnt", discAmt);
                command.Parameters.AddWithValue("@disper", discPer);
                command.Parameters.AddWithValue("@amt", amount);
                command.Parameters.AddWithValue("@batchid", batchId);
                command.Parameters.AddWithValue("@taxid", taxId);
                command.Parameters.AddWithValue("@fn_sysid", fnSysId);
                command.Parameters.AddWithValue("@sqper", sDiscPer);
                command.Parameters.AddWithValue("@sqamt", sdAmt);
                command.Parameters.AddWithValue("@spldisamt", tdAmt);
                command.Parameters.AddWithValue("@othtax", taxAmt);
                command.Parameters.AddWithValue("@RateVar", rateVar);
                command.Parameters.AddWithValue("@ActualRt", actualRate);
                command.Parameters.AddWithValue("@slmid", DbParamValue(slmidGlobal));
                command.Parameters.AddWithValue("@expmnth", expMonth);
                command.Parameters.AddWithValue("@prdbarcd", prdBarcode);
                command.Parameters.AddWithValue("@macaddr", DbParamValue(GlobalClass.MacAddrLocal));
                return command;
            };

            object currentSysrec = DGVSaleInv.CurrentRow.Cells["ColSysrec"].Value;
            if (currentSysrec != null && Convert.ToInt32(currentSysrec) > 0)
            {
                // If the batch has no stock row, the existing record is left unchanged.
                DataTable stock = LoadBatchStock(unitId, batchId);
                if (stock.Rows.Count > 0)
                {
                    object sysrec = DbParamValue(row.Cells["ColSysrec"].Value);
                    // A positive qty + free updates the record. Exactly zero zeroes both
                    // quantities. A negative total writes nothing.
                    if (qty + free > 0m)
                    {
                        // Only qty is compared with closing stock; free is not counted.
                        int closingStock = Convert.ToInt32(stock.Rows[0]["clstk"].ToString());
                        string updateSql = null;
                        object updateQty = qty;
                        // With stock 10 and qty 4, qty and free are both updated as entered. With
                        // stock 4 and qty 4 the test fails, and the negative-stock setting
                        // decides.
                        if (closingStock > qty)
                        {
                            updateSql = InvtranUpdateHead + "qty= dbo.l2q(@qty,@unitid,3),free= dbo.l2q(@free,@unitid,3)," + InvtranUpdateTail;
                        }
                        else if (!GlobalClass.AllowNegStk)
                        {
                            // The column being edited decides what is written. Editing qty or free
                            // writes qty capped at closing stock, so qty 12 with stock 5 writes 5,
                            // and free is left unchanged. Editing a rate or discount column
                            // updates the other fields but keeps qty and free. Any other cell
                            // leaves updateSql null, and nothing is written.
                            DataGridViewCell currentCell = DGVSaleInv.CurrentCell;
                            DataGridViewRow currentRow = DGVSaleInv.CurrentRow;
                            if (currentCell == currentRow.Cells["ColQnty"] || currentCell == currentRow.Cells["ColFree"])
                            {
                                updateSql = InvtranUpdateHead + "qty= dbo.l2q(@qty,@unitid,3)," + InvtranUpdateTail;
                                // The cap is skipped when stypeG is 8 and stock is negative, so
                                // the entered qty is kept.
                                if (!(stypeG == 8 && closingStock < 0))
                                    updateQty = closingStock;
                            }
                            else if (currentCell == currentRow.Cells["ColRate"] || currentCell == currentRow.Cells["ColDisc"] || currentCell == currentRow.Cells["ColSDisc"] || currentCell == currentRow.Cells["ColDiscAmt"] || currentCell == currentRow.Cells["ColSdamt"])
                            {
                                updateSql = InvtranUpdateHead + InvtranUpdateTail;
                            }
                        }
                        else
                        {
                            // Negative stock is allowed here, so the entered qty is written and
                            // free is left unchanged.
                            updateSql = InvtranUpdateHead + "qty= dbo.l2q(@qty,@unitid,3)," + InvtranUpdateTail;
                        }

                        if (updateSql != null)
                        {
                            SqlCommand updateCommand = createCommand(updateSql, updateQty);
                            updateCommand.Parameters.AddWithValue("@sysrec", sysrec);
                            // CommandTimeout is in seconds.
                            updateCommand.CommandTimeout = 6000;
                            updateCommand.ExecuteNonQuery();
                        }
                    }
                    else if (qty + free == 0m)
                    {
                        // Sets both columns to zero directly, without unit conversion, and keeps
                        // the record.
                        SqlCommand zeroCommand = new SqlCommand("update invtran set qty=0,free=0 where sysrec=@sysrec;", GlobalClassSqlSev.Sqlcon);
                        zeroCommand.Parameters.AddWithValue("@sysrec", sysrec);
                        zeroCommand.CommandTimeout = 6000;
                        zeroCommand.ExecuteNonQuery();
                    }
                }
            }
            else if (currentSysrec == null || currentSysrec.ToString() == "")
            {
                // chlAdjSysId stays "0" unless SaleTypeV is 2, in which case it takes sysnoGlobal.
                string chlDate = GlobalClass.MM_DD_YYYY(txtInvDt);
                string chlAdjSysId = "0";

                // Adds the parameters only inserts need. The lambda captures slNo, chlAdjSysId and
                // batchId as variables, so values reassigned before the call are the ones bound.
                Func<string, object, SqlCommand> createInsert = (text, quantity) =>
                {
                    SqlCommand command = createCommand(text, quantity);
                    command.Parameters.AddWithValue("@usrid", DbParamValue(GlobalClass.GlobalUserID));
                    command.Parameters.AddWithValue("@sysno", DbParamValue(sysnoGlobal));
                    command.Parameters.AddWithValue("@slno", slNo);
                    command.Parameters.AddWithValue("@brnid", DbParamValue(GlobalClass.GlobalBrID));
                    command.Parameters.AddWithValue("@chldt", DbParamValue(chlDate));
                    command.Parameters.AddWithValue("@chladjsysid", DbParamValue(chlAdjSysId));
                    return command;
                };

                // Only stype 1 and 8 insert. Any other stype leaves the row without a record.
                if (sType == 1)
                {
                    DataTable stock = LoadBatchStock(unitId, batchId);
                    // No stock row, or a zero or negative qty + free, means nothing is inserted.
                    if (stock.Rows.Count > 0 && qty + free > 0m)
                    {
                        slNo = CurRowIndex + 1;
                        int closingStock = Convert.ToInt32(stock.Rows[0]["clstk"].ToString());
                        // When sysnoGlobal is "0", InvMastSysnoGenerate is called first.
                        // sysnoGlobal is read only later, when createInsert binds @sysno.
                        if (sysnoGlobal == "0")
                            InvMastSysnoGenerate();
                        if (SaleTypeV == 2)
                            chlAdjSysId = sysnoGlobal;

                        object insertQty = qty;
                        // The cap applies only when stock does not exceed qty and negative stock
                        // is off. Stock 5, qty 8 and free 0 inserts 5.
                        if (!(closingStock > qty) && !GlobalClass.AllowNegStk && qty + free >= closingStock)
                            insertQty = closingStock;

                        SqlCommand insertCommand = createInsert(InvtranInsertWithSession, insertQty);
                        // GlobalQry keeps the statement text just executed.
                        GlobalClass.GlobalQry = InvtranInsertWithSession;
                        // Storing the new identity in ColSysrec sends the next call for this row
                        // down the update path.
                        row.Cells["ColSysrec"].Value = insertCommand.ExecuteScalar().ToString();
                    }
                }
                else if (sType == 8)
                {
                    slNo = CurRowIndex + 1;
                    if (sysnoGlobal == "0")
                        InvMastSysnoGenerate();
                    if (SaleTypeV == 2)
                        chlAdjSysId = sysnoGlobal;

                    // Checks whether the batch id exists for this branch in the current accounting
                    // year.
                    SqlDataAdapter batchAdapter = new SqlDataAdapter("select batchid from batchinfo where brnid=@brnid and acyear=@acyear and batchid=@batchid", GlobalClassSqlSev.Sqlcon);
                    batchAdapter.SelectCommand.Parameters.AddWithValue("@brnid", DbParamValue(GlobalClass.GlobalBrID));
                    batchAdapter.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                    batchAdapter.SelectCommand.Parameters.AddWithValue("@batchid", batchId);
                    DataTable batchTable = new DataTable();
                    batchAdapter.Fill(batchTable);

                    if (batchTable.Rows.Count == 0)
                    {
                        // Copies the batch's row from the previous year under the current year,
                        // and the copy gets a new identity. If there is no source row,
                        // scope_identity returns NULL, the method shows a message and returns, and
                        // nothing is inserted.
                        int previousYear = GlobalClass.GlobalAcYear - 1;
                        SqlCommand copyBatch = new SqlCommand("insert into batchinfo(stkgrpid,hsncode,sysprd,brnid,acyear,descrp,barcode,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,saldis,purdis,opstk,BRack,rate1,rate2,clstk,usrdt) select stkgrpid,hsncode,sysprd,brnid,@acyear acyear,descrp,barcode,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,saldis,purdis,opstk,BRack,rate1,rate2,clstk,usrdt from batchinfo where brnid=@brnid and acyear=@prevyear and batchid=@batchid;select scope_identity()", GlobalClassSqlSev.Sqlcon);
                        copyBatch.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                        copyBatch.Parameters.AddWithValue("@brnid", DbParamValue(GlobalClass.GlobalBrID));
                        copyBatch.Parameters.AddWithValue("@prevyear", previousYear);
                        copyBatch.Parameters.AddWithValue("@batchid", batchId);
                        object newBatchId = copyBatch.ExecuteScalar();
                        if (newBatchId == null || newBatchId == DBNull.Value)
                        {
                            MessageBox.Show("Blank Batch Should Not Allowed.Check Row " + (CurRowIndex + 1));
                            return;
                        }
                        // The captured batchId now holds the copy's id, so the insert binds it.
                        // The grid cell of CurrentRow is updated to match.
                        batchId = Convert.ToInt32(newBatchId);
                        DGVSaleInv.CurrentRow.Cells["ColBatchid"].Value = batchId.ToString();
                    }

                    // A stype 8 insert writes the entered qty with no stock check.
                    SqlCommand returnCommand = createInsert(InvtranInsertWithoutSession, qty);
                    returnCommand.CommandTimeout = 6000;
                    // As with stype 1, the returned identity is stored so later edits update this
                    // record.
                    row.Cells["ColSysrec"].Value = returnCommand.ExecuteScalar().ToString();
                }
            }
        }
    }
}
