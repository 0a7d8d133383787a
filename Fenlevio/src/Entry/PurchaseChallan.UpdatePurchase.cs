/*
 * Saves the edited rows of the purchase grid back to the database for a bill already stored under
 * sysnoGlobal. Each grid row is read into locals, with empty cells turned into zero or empty
 * values and blank alternative rates falling back to the purchase or retail rate. Rows with a
 * saved batch are updated in invtran, and in batchinfo too when no other invtran row shares that
 * batch. Rows whose batch id is "0" are inserted, either onto a matching batch returned by a
 * stored procedure or onto a freshly inserted batchinfo row. Renumbering and zeroing statements
 * are gathered into one batch that runs after the loop and ends by detaching every bill row not
 * listed as active.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Fenlevio;

namespace Fenlevio.Entry
{
	public partial class PurchaseChallan : Form
	{
		/// <summary>
		/// GlobalClassSqlSev.Sqlcon must already be open, because the commands here run directly
		/// with ExecuteNonQuery and ExecuteScalar, which throw on a closed connection. Nothing in
		/// this method catches exceptions, so a cell that Convert.ToInt32 or Convert.ToDecimal
		/// cannot parse ends the save at that row.
		/// </summary>
		private void UpdatePurchase()
		{
			// Counts only rows with a nonzero total quantity, so serial numbers stay gap-free
			// across blank rows. For example, rows with quantities 5, 0 and 3 get serials 1 and 2,
			// and the empty row gets none.
			int slNo = 0;
			string billDate = GlobalClass.YYYY_MM_DD(this.txtBillDt);
			// batchSql collects per-row statements whose parameter names carry the row index.
			// batchParameters holds the values for those statements, and both are handed to
			// batchCommand after the loop.
			string batchSql = "";
			// Comma-separated recordIds of the rows that still have a quantity. It is seeded with
			// "0" so the final "not in (...)" list is never empty.
			string activeIds = "0";
			List<SqlParameter> batchParameters = new List<SqlParameter>();
			// One command for all deferred statements, executed once after every row has been
			// handled.
			System.Data.SqlClient.SqlCommand batchCommand = new System.Data.SqlClient.SqlCommand()
			{
				Connection = GlobalClassSqlSev.Sqlcon
			};
			for (int i = 0; i < this.DGV_Purchase.Rows.Count; i++)
			{
				string stockGroupId = "0";
				// A null cell leaves the stock group at "0", and that value is what the update and
				// insert statements bind.
				if (this.DGV_Purchase.Rows[i].Cells["Columnstkgrpid"].Value != null)
				{
					stockGroupId = this.DGV_Purchase.Rows[i].Cells["Columnstkgrpid"].Value.ToString();
				}
				string size = "";
				string expiry = "";
				// An empty-string size is treated like a null cell, so only real text passes
				// through ReplaceText.
				if (this.DGV_Purchase.Rows[i].Cells["ColumnSize"].Value != null && this.DGV_Purchase.Rows[i].Cells["ColumnSize"].Value.ToString() != "")
				{
					size = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColumnSize"].Value.ToString());
				}
				if (this.DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value != null)
				{
					expiry = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value.ToString());
				}
				string productCode = "";
				if (this.DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value != null)
				{
					productCode = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value.ToString());
				}
				int sqPer = 0;
				if (this.DGV_Purchase.Rows[i].Cells["ColumnNB"].Value != null)
				{
					sqPer = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColumnNB"].Value.ToString());
				}
				string remarks = "";
				if (this.DGV_Purchase.Rows[i].Cells["ColumnMark"].Value != null)
				{
					remarks = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColumnMark"].Value.ToString());
				}
				// The column name is concatenated into the update SQL text rather than bound as a
				// parameter, so it must name a real invtran column. Both branches leave it as
				// "saltax".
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
					// A null flag cell is written back to the grid as "0", so after a save the row
					// carries an explicit value.
					this.DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value = 0.ToString();
				}
				string billNo = "";
				if (this.txtBillNo.Text != "")
				{
					billNo = this.txtBillNo.Text;
				}
				string hsnCode = "";
				if (this.DGV_Purchase.Rows[i].Cells["Columnhsncode"].Value != null)
				{
					hsnCode = this.DGV_Purchase.Rows[i].Cells["Columnhsncode"].Value.ToString();
				}
				string batchNo = "";
				if (this.DGV_Purchase.Rows[i].Cells["ColumnType"].Value != null)
				{
					batchNo = this.DGV_Purchase.Rows[i].Cells["ColumnType"].Value.ToString();
				}
				string unitId = "0";
				if (this.DGV_Purchase.Rows[i].Cells["ColUnit"].Value != null)
				{
					unitId = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColUnit"].Value.ToString());
				}
				decimal purchaseRate = new decimal(0);
				if (this.DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value != null)
				{
					purchaseRate = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value.ToString());
				}
				decimal mrp = new decimal(0);
				if (this.DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value != null)
				{
					mrp = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value.ToString());
				}
				decimal specialDiscount = new decimal(0);
				if (this.DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value != null)
				{
					specialDiscount = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value.ToString());
				}
				// Convert.ToDecimal on a null object returns zero, so an empty cell gives a retail
				// rate of 0 here. A non-null cell is then re-read through its text form.
				decimal retailRate = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value);
				if (this.DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value != null)
				{
					retailRate = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value.ToString());
				}
				decimal stockRate = new decimal(0);
				if (!this.DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Visible && Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value) == 0)
				{
					stockRate = purchaseRate;
				}
				else if (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value) == 0)
				{
					stockRate = purchaseRate;
				}
				else
				{
					stockRate = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value);
				}
				decimal transferRate = new decimal(0);
				// The transfer rate follows the same rule: a zero or empty cell takes the purchase
				// rate.
				if (!this.DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Visible && Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value) == 0)
				{
					transferRate = purchaseRate;
				}
				else if (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value) == 0)
				{
					transferRate = purchaseRate;
				}
				else
				{
					transferRate = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value);
				}
				decimal rate1 = new decimal(0);
				// rate1 and rate2 fall back to the retail rate instead of the purchase rate. For
				// example, a retail rate of 55 with a rate1 cell of 0 stores 55.
				if (!this.DGV_Purchase.Rows[i].Cells["ColumnRate1"].Visible && Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) == 0)
				{
					rate1 = retailRate;
				}
				else if (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) == 0)
				{
					rate1 = retailRate;
				}
				else
				{
					rate1 = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value);
				}
				decimal rate2 = new decimal(0);
				if (!this.DGV_Purchase.Rows[i].Cells["ColumnRate2"].Visible && Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) == 0)
				{
					rate2 = retailRate;
				}
				else if (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) == 0)
				{
					rate2 = retailRate;
				}
				else
				{
					rate2 = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value);
				}
				decimal rate3 = new decimal(0);
				// rate3 has no fallback, so an empty cell stays 0.
				if (this.DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value != null)
				{
					rate3 = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value);
				}
				int saleType = 0;
				if (this.DGV_Purchase.Rows[i].Cells["ColSType"].Value != null)
				{
					saleType = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColSType"].Value);
				}
				decimal discountPercent = new decimal(0);
				if (this.DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value != null)
				{
					discountPercent = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value);
				}
				decimal discountAmount = new decimal(0);
				if (this.DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value != null)
				{
					discountAmount = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value);
				}
				decimal quantity = new decimal(0);
				if (this.DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value != null)
				{
					quantity = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);
				}
				decimal freeQuantity = new decimal(0);
				if (this.DGV_Purchase.Rows[i].Cells["ColumnFree"].Value != null)
				{
					freeQuantity = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnFree"].Value);
				}
				// The stored total counts paid and free units together. For example, quantity 10
				// with 2 free gives tqty 12.
				decimal totalQuantity = quantity + freeQuantity;
				decimal amount = new decimal(0);
				if (this.DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value != null)
				{
					amount = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
				}
				int shq = 0;
				if (this.DGV_Purchase.Rows[i].Cells["colShq"].Value != null)
				{
					shq = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["colShq"].Value);
				}
				int shf = 0;
				if (this.DGV_Purchase.Rows[i].Cells["colShf"].Value != null)
				{
					shf = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["colShf"].Value);
				}
				decimal grossAmount = new decimal(0);
				// The gross amount uses only the paid quantity. For example, rate 12.50 × quantity
				// 4 with 1 free unit gives rq 50.00.
				grossAmount = purchaseRate * quantity;
				int taxId = 0;
				if (this.DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value != null)
				{
					taxId = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value);
				}
				decimal taxAmount = new decimal(0);
				if (this.DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value != null)
				{
					taxAmount = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value);
				}
				string batchId = "";
				if (this.DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value != null)
				{
					batchId = this.DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value.ToString();
				}
				string godownId = "0";
				if (this.DGV_Purchase.Rows[i].Cells["ColGodwnId"].Value != null)
				{
					godownId = this.DGV_Purchase.Rows[i].Cells["ColGodwnId"].Value.ToString();
				}
				// The bill number the row was last saved under. Only the full invtran update uses
				// it in its WHERE clause; every other statement uses sysnoGlobal.
				string rowSysNo = "0";
				if (this.DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value != null)
				{
					rowSysNo = this.DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value.ToString();
				}
				int productId = 0;
				if (this.DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value != null)
				{
					productId = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value);
				}
				// The row's invtran sysrec; it stays 0 when the cell is empty.
				int recordId = 0;
				if (this.DGV_Purchase.Rows[i].Cells["ColumnId"].Value != null)
				{
					recordId = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColumnId"].Value);
				}
				int finSysId = 0;
				if (this.DGV_Purchase.Rows[i].Cells["ColPSys"].Value != null)
				{
					finSysId = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColPSys"].Value);
				}
				decimal saleDiscount = new decimal(0);
				if (this.DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value != null)
				{
					saleDiscount = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value);
				}
				// Only rows with something in stock take a serial and join activeIds. The first
				// such row replaces the "0" seed and later rows are appended, so recordIds 15 and
				// 22 give "15,22".
				if (quantity + freeQuantity > new decimal(0))
				{
					slNo++;
					if (activeIds != "0")
					{
						activeIds = string.Concat(activeIds, ",", recordId.ToString());
					}
					else
					{
						activeIds = recordId.ToString();
					}
				}
				// A fresh command for each row, so parameters added for one row never carry into
				// the next.
				System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand()
				{
					Connection = GlobalClassSqlSev.Sqlcon
				};
				// With sysnoGlobal at zero, nothing is written for any row. batchSql then stays
				// empty, so the final statement is skipped as well.
				if (this.sysnoGlobal != 0)
				{
					// A row emptied to zero quantity is not deleted. Its quantities are zeroed and
					// its sysno set to 0, deferred to the batch. The index suffix keeps each row's
					// value distinct within one batch; row 3, for example, binds @rec3. @sysno and
					// @brnid are shared by every statement and are added once after the loop.
					if (quantity + freeQuantity == new decimal(0))
					{
						object[] zeroParts = new object[] { batchSql, "update invtran set qty=0,free=0 where sysrec=@rec", i, ";update invtran set sysno=0 where sysrec=@rec", i, " and sysno=@sysno and brnid=@brnid;" };
						batchSql = string.Concat(zeroParts);
						batchParameters.Add(new SqlParameter("@rec" + i, recordId));
					}
					else
					{
						// The stock group and new serial are queued for every row with a quantity,
						// before the branch on the batch id decides how the rest of the row is
						// saved.
						object[] slNoParts = new object[] { batchSql, "update invtran set stkgrpid=@grp", i, ", slno =@slno", i, " where sysrec=@rec", i, " and sysno=@sysno and brnid=@brnid;" };
						batchSql = string.Concat(slNoParts);
						batchParameters.Add(new SqlParameter("@grp" + i, stockGroupId));
						batchParameters.Add(new SqlParameter("@slno" + i, slNo));
						batchParameters.Add(new SqlParameter("@rec" + i, recordId));
						// A batch id of "0" marks a row without a saved batch. Any other value,
						// including the empty string from a null cell, takes this update path.
						if (batchId != "0")
						{
							DataTable batchUse = new DataTable();
							// sum(1) grouped by batchid counts how many invtran rows in this
							// branch use the batch.
							SqlDataAdapter batchUseAdapter = new SqlDataAdapter("select sum(1) slx, Invtran.batchid from Invtran where brnid=@brnid and batchid =@batchid  group by batchid", GlobalClassSqlSev.Sqlcon);
							batchUseAdapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
							batchUseAdapter.SelectCommand.Parameters.AddWithValue("@batchid", batchId);
							batchUseAdapter.Fill(batchUse);
							// The full invtran row and its batchinfo entry are rewritten only when
							// exactly one invtran row uses the batch. A batch shared with other
							// rows keeps its stored values, and this row gets only the deferred
							// stock group and serial change. A count of zero also skips both
							// statements.
							if (batchUse.Rows.Count > 0 && Convert.ToInt32(batchUse.Rows[0]["slx"].ToString()) == 1)
							{
								// The tax column name is spliced into the SET list while its value
								// is bound to @taxamt. The row is matched on its own sysrec, on
								// rowSysNo and on the branch id.
								command.CommandText = string.Concat("update invtran set stkgrpid=@stkgrpid, batchid=@batchid,hsncode=@hsncode,batchno=@batchno,prdbarcd=@prdbarcd,stype=@stype,slno=@slno,qty=@qty,free=@free,tqty=@tqty,shq=@shq,shf=@shf,retrate=@retrate,prate=@prate,stkrate=@stkrate,trnrate=@trnrate,mrp=@mrp,disper=@disper,rq=@rq,disamnt=@disamnt,amt=@amt,taxid=@taxid,fn_sysid=@fn_sysid,", taxColumn, "=@taxamt,expmnth=@expmnth,size=@size,remarks=@remarks,sqper=@sqper,rate1=@rate1,rate2=@rate2,rate3=@rate3,UnitId=@UnitId,GodwnId=@GodwnId,Spldisamt=@Spldisamt,chldt=@chldt,usrdt=getdate() where sysrec=@sysrec and sysno=@sysno and brnid=@brnid");
								command.Parameters.AddWithValue("@stkgrpid", stockGroupId);
								command.Parameters.AddWithValue("@batchid", batchId);
								command.Parameters.AddWithValue("@hsncode", hsnCode);
								command.Parameters.AddWithValue("@batchno", batchNo);
								command.Parameters.AddWithValue("@prdbarcd", productCode);
								command.Parameters.AddWithValue("@stype", saleType);
								command.Parameters.AddWithValue("@slno", slNo);
								command.Parameters.AddWithValue("@qty", quantity);
								command.Parameters.AddWithValue("@free", freeQuantity);
								command.Parameters.AddWithValue("@tqty", totalQuantity);
								command.Parameters.AddWithValue("@shq", shq);
								command.Parameters.AddWithValue("@shf", shf);
								command.Parameters.AddWithValue("@retrate", retailRate);
								command.Parameters.AddWithValue("@prate", purchaseRate);
								command.Parameters.AddWithValue("@stkrate", stockRate);
								command.Parameters.AddWithValue("@trnrate", transferRate);
								command.Parameters.AddWithValue("@mrp", mrp);
								command.Parameters.AddWithValue("@disper", discountPercent);
								command.Parameters.AddWithValue("@rq", grossAmount);
								command.Parameters.AddWithValue("@disamnt", discountAmount);
								command.Parameters.AddWithValue("@amt", amount);
								command.Parameters.AddWithValue("@taxid", taxId);
								command.Parameters.AddWithValue("@fn_sysid", finSysId);
								command.Parameters.AddWithValue("@taxamt", taxAmount);
								command.Parameters.AddWithValue("@expmnth", expiry);
								command.Parameters.AddWithValue("@size", size);
								command.Parameters.AddWithValue("@remarks", remarks);
								command.Parameters.AddWithValue("@sqper", sqPer);
								command.Parameters.AddWithValue("@rate1", rate1);
								command.Parameters.AddWithValue("@rate2", rate2);
								command.Parameters.AddWithValue("@rate3", rate3);
								command.Parameters.AddWithValue("@UnitId", unitId);
								command.Parameters.AddWithValue("@GodwnId", godownId);
								command.Parameters.AddWithValue("@Spldisamt", specialDiscount);
								command.Parameters.AddWithValue("@chldt", billDate);
								command.Parameters.AddWithValue("@sysrec", recordId);
								command.Parameters.AddWithValue("@sysno", rowSysNo);
								command.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
								command.ExecuteNonQuery();
								// The batchinfo statement reuses names such as @stkgrpid and
								// @batchid, so the old parameters are cleared first to keep each
								// name bound once.
								command.Parameters.Clear();
								// The batch records this bill as its source: sysnoGlobal, bill
								// date, bill number and Fn_sysid. The transfer rate is not among
								// the columns this statement sets.
								command.CommandText = "update batchinfo set stkgrpid=@stkgrpid, expmnth=@expmnth,size=@size,prdbarcd=@prdbarcd,hsncode=@hsncode,BatchNo=@BatchNo,PRate=@PRate,RetRate=@RetRate,MRP=@MRP,StkRate=@StkRate,Rate1=@Rate1,Rate2=@Rate2,Rate3=@Rate3,sysprd=@sysprd,saldis=@saldis, usrdt = getdate(),bsysno=@bsysno,binvdt=@binvdt,binvno=@binvno,bfn_sysid=@bfn_sysid where  batchid=@batchid and brnid=@brnid";
								command.Parameters.AddWithValue("@stkgrpid", stockGroupId);
								command.Parameters.AddWithValue("@expmnth", expiry);
								command.Parameters.AddWithValue("@size", size);
								command.Parameters.AddWithValue("@prdbarcd", productCode);
								command.Parameters.AddWithValue("@hsncode", hsnCode);
								command.Parameters.AddWithValue("@BatchNo", batchNo);
								command.Parameters.AddWithValue("@PRate", purchaseRate);
								command.Parameters.AddWithValue("@RetRate", retailRate);
								command.Parameters.AddWithValue("@MRP", mrp);
								command.Parameters.AddWithValue("@StkRate", stockRate);
								command.Parameters.AddWithValue("@Rate1", rate1);
								command.Parameters.AddWithValue("@Rate2", rate2);
								command.Parameters.AddWithValue("@Rate3", rate3);
								command.Parameters.AddWithValue("@sysprd", productId);
								command.Parameters.AddWithValue("@saldis", saleDiscount);
								command.Parameters.AddWithValue("@bsysno", this.sysnoGlobal);
								command.Parameters.AddWithValue("@binvdt", billDate);
								command.Parameters.AddWithValue("@binvno", billNo);
								command.Parameters.AddWithValue("@bfn_sysid", this.Fn_sysid);
								command.Parameters.AddWithValue("@batchid", batchId);
								command.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
								command.ExecuteNonQuery();
							}
						}
						else if (batchId == "0")
						{
							// The new-row statements start on an empty command so that no earlier
							// parameters remain.
							command = new System.Data.SqlClient.SqlCommand()
							{
								Connection = GlobalClassSqlSev.Sqlcon
							};
							DataTable existingBatch = new DataTable();
							// When UniquePurchaseBatch is set, or AlowFarma is not, ChkDuplBatchNo
							// is called with the batch number, rates, product, size, expiry, year,
							// product code and Fn_sysid. Those two branches pass identical
							// arguments. Otherwise ChkDuplBatchNoMrp is called with a shorter list
							// that includes the stock group. Any row returned is taken as an
							// existing batch to reuse.
							if (GlobalClass.UniquePurchaseBatch)
							{
								SqlDataAdapter uniqueAdapter = new SqlDataAdapter("exec ChkDuplBatchNo @brnid,@batchno,@prate,@retrate,@mrp,@stkrate,@sysprd,@size,@expmnth,@acyear,@prdbarcd,@fnsysid", GlobalClassSqlSev.Sqlcon);
								uniqueAdapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
								uniqueAdapter.SelectCommand.Parameters.AddWithValue("@batchno", batchNo);
								uniqueAdapter.SelectCommand.Parameters.AddWithValue("@prate", purchaseRate);
								uniqueAdapter.SelectCommand.Parameters.AddWithValue("@retrate", retailRate);
								uniqueAdapter.SelectCommand.Parameters.AddWithValue("@mrp", mrp);
								uniqueAdapter.SelectCommand.Parameters.AddWithValue("@stkrate", stockRate);
								uniqueAdapter.SelectCommand.Parameters.AddWithValue("@sysprd", productId);
								uniqueAdapter.SelectCommand.Parameters.AddWithValue("@size", size);
								uniqueAdapter.SelectCommand.Parameters.AddWithValue("@expmnth", expiry);
								uniqueAdapter.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
								uniqueAdapter.SelectCommand.Parameters.AddWithValue("@prdbarcd", productCode);
								uniqueAdapter.SelectCommand.Parameters.AddWithValue("@fnsysid", this.Fn_sysid);
								uniqueAdapter.Fill(existingBatch);
							}
							else if (!GlobalClass.AlowFarma)
							{
								SqlDataAdapter batchAdapter = new SqlDataAdapter("exec ChkDuplBatchNo @brnid,@batchno,@prate,@retrate,@mrp,@stkrate,@sysprd,@size,@expmnth,@acyear,@prdbarcd,@fnsysid", GlobalClassSqlSev.Sqlcon);
								batchAdapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
								batchAdapter.SelectCommand.Parameters.AddWithValue("@batchno", batchNo);
								batchAdapter.SelectCommand.Parameters.AddWithValue("@prate", purchaseRate);
								batchAdapter.SelectCommand.Parameters.AddWithValue("@retrate", retailRate);
								batchAdapter.SelectCommand.Parameters.AddWithValue("@mrp", mrp);
								batchAdapter.SelectCommand.Parameters.AddWithValue("@stkrate", stockRate);
								batchAdapter.SelectCommand.Parameters.AddWithValue("@sysprd", productId);
								batchAdapter.SelectCommand.Parameters.AddWithValue("@size", size);
								batchAdapter.SelectCommand.Parameters.AddWithValue("@expmnth", expiry);
								batchAdapter.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
								batchAdapter.SelectCommand.Parameters.AddWithValue("@prdbarcd", productCode);
								batchAdapter.SelectCommand.Parameters.AddWithValue("@fnsysid", this.Fn_sysid);
								batchAdapter.Fill(existingBatch);
							}
							else
							{
								SqlDataAdapter mrpAdapter = new SqlDataAdapter("exec ChkDuplBatchNoMrp @brnid,@batchno,@expmnth,@mrp,@sysprd,@acyear,@stkgrpid", GlobalClassSqlSev.Sqlcon);
								mrpAdapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
								mrpAdapter.SelectCommand.Parameters.AddWithValue("@batchno", batchNo);
								mrpAdapter.SelectCommand.Parameters.AddWithValue("@expmnth", expiry);
								mrpAdapter.SelectCommand.Parameters.AddWithValue("@mrp", mrp);
								mrpAdapter.SelectCommand.Parameters.AddWithValue("@sysprd", productId);
								mrpAdapter.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
								mrpAdapter.SelectCommand.Parameters.AddWithValue("@stkgrpid", stockGroupId);
								mrpAdapter.Fill(existingBatch);
							}
							object result = null;
							// No matching batch was returned, so a batchinfo row is created first
							// and the invtran row is then linked to its new id.
							if (existingBatch.Rows.Count <= 0)
							{
								// The parameters bound below use the locals read earlier in this
								// iteration, not values re-read from the grid after this call.
								this.taxcal(i);
								// scope_identity returns the identity generated by this insert,
								// and ExecuteScalar hands that value back as the new batch id.
								command.CommandText = "insert into batchinfo(stkgrpid,sysprd,brnid,acyear,prdbarcd,hsncode,batchno,prate,stkrate,transrate,mrp,retrate,size,saldis,rate1,rate2,rate3,usrdt,bsysno,binvdt,binvno,bfn_sysid,expmnth) values(@stkgrpid,@sysprd,@brnid,@acyear,@prdbarcd,@hsncode,@batchno,@prate,@stkrate,@transrate,@mrp,@retrate,@size,@saldis,@rate1,@rate2,@rate3, getdate(),@bsysno,@binvdt,@binvno,@bfn_sysid,@expmnth);select scope_identity()";
								command.Parameters.AddWithValue("@stkgrpid", stockGroupId);
								command.Parameters.AddWithValue("@sysprd", productId);
								command.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
								command.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
								command.Parameters.AddWithValue("@prdbarcd", productCode);
								command.Parameters.AddWithValue("@hsncode", hsnCode);
								command.Parameters.AddWithValue("@batchno", batchNo);
								command.Parameters.AddWithValue("@prate", purchaseRate);
								command.Parameters.AddWithValue("@stkrate", stockRate);
								command.Parameters.AddWithValue("@transrate", transferRate);
								command.Parameters.AddWithValue("@mrp", mrp);
								command.Parameters.AddWithValue("@retrate", retailRate);
								command.Parameters.AddWithValue("@size", size);
								command.Parameters.AddWithValue("@saldis", saleDiscount);
								command.Parameters.AddWithValue("@rate1", rate1);
								command.Parameters.AddWithValue("@rate2", rate2);
								command.Parameters.AddWithValue("@rate3", rate3);
								command.Parameters.AddWithValue("@bsysno", this.sysnoGlobal);
								command.Parameters.AddWithValue("@binvdt", billDate);
								command.Parameters.AddWithValue("@binvno", billNo);
								command.Parameters.AddWithValue("@bfn_sysid", this.Fn_sysid);
								command.Parameters.AddWithValue("@expmnth", expiry);
								result = command.ExecuteScalar();
								// The new batch id is written into the grid, so the next save of
								// this row takes the update path instead of inserting another
								// batch.
								this.DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value = Convert.ToInt32(result.ToString()).ToString();
								command.Parameters.Clear();
								// This insert writes remarks and sqper as the literals '' and '0';
								// the grid's values for them are saved only by the full update
								// path. chladjsysid receives the same bill number as sysno.
								command.CommandText = "insert into invtran(stkgrpid,prdbarcd,sysno,chladjsysid,Batchid,batchno,size,qty,tqty,free,shq,shf,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,saltax,Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,unitId,Spldisamt,chldt,usrdt) values(@stkgrpid,@prdbarcd,@sysno,@chladjsysid,@Batchid,@batchno,@size,@qty,@tqty,@free,@shq,@shf,@retrate,@prate,@stkrate,@trnrate,@mrp,@disper,@rq,@disamnt,@amt,@stype,@taxid,@fn_sysid,@saltax,@Usrid,@brnid,@slno,@expmnth,'','0',@rate1,@rate2,@rate3,@unitId,@Spldisamt,@chldt,getdate());select scope_identity()";
								command.Parameters.AddWithValue("@stkgrpid", stockGroupId);
								command.Parameters.AddWithValue("@prdbarcd", productCode);
								command.Parameters.AddWithValue("@sysno", this.sysnoGlobal);
								command.Parameters.AddWithValue("@chladjsysid", this.sysnoGlobal);
								command.Parameters.AddWithValue("@Batchid", Convert.ToInt32(result.ToString()));
								command.Parameters.AddWithValue("@batchno", batchNo);
								command.Parameters.AddWithValue("@size", size);
								command.Parameters.AddWithValue("@qty", quantity);
								command.Parameters.AddWithValue("@tqty", totalQuantity);
								command.Parameters.AddWithValue("@free", freeQuantity);
								command.Parameters.AddWithValue("@shq", shq);
								command.Parameters.AddWithValue("@shf", shf);
								command.Parameters.AddWithValue("@retrate", retailRate);
								command.Parameters.AddWithValue("@prate", purchaseRate);
								command.Parameters.AddWithValue("@stkrate", stockRate);
								command.Parameters.AddWithValue("@trnrate", transferRate);
								command.Parameters.AddWithValue("@mrp", mrp);
								command.Parameters.AddWithValue("@disper", discountPercent);
								command.Parameters.AddWithValue("@rq", grossAmount);
								command.Parameters.AddWithValue("@disamnt", discountAmount);
								command.Parameters.AddWithValue("@amt", amount);
								command.Parameters.AddWithValue("@stype", saleType);
								command.Parameters.AddWithValue("@taxid", taxId);
								command.Parameters.AddWithValue("@fn_sysid", finSysId);
								command.Parameters.AddWithValue("@saltax", taxAmount);
								command.Parameters.AddWithValue("@Usrid", GlobalClass.GlobalUserID);
								command.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
								command.Parameters.AddWithValue("@slno", slNo);
								command.Parameters.AddWithValue("@expmnth", expiry);
								command.Parameters.AddWithValue("@rate1", rate1);
								command.Parameters.AddWithValue("@rate2", rate2);
								command.Parameters.AddWithValue("@rate3", rate3);
								command.Parameters.AddWithValue("@unitId", unitId);
								command.Parameters.AddWithValue("@Spldisamt", specialDiscount);
								command.Parameters.AddWithValue("@chldt", billDate);
								result = command.ExecuteScalar();
								// Writing back the bill number and the new sysrec lets later saves
								// find and update this invtran row by its ids.
								this.DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value = this.sysnoGlobal.ToString();
								this.DGV_Purchase.Rows[i].Cells["ColumnId"].Value = Convert.ToInt32(result).ToString();
							}
							else
							{
								this.taxcal(i);
								// If the procedure returns several rows, the first row's batchid
								// is used.
								int existingBatchId = Convert.ToInt32(existingBatch.Rows[0]["batchid"].ToString());
								command.CommandText = "insert into invtran(stkgrpid,sysno,chladjsysid,Batchid,prdbarcd,batchno,size,qty,free,tqty,shq,shf,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,saltax,Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,unitId,Spldisamt,chldt,usrdt) values(@stkgrpid,@sysno,@chladjsysid,@Batchid,@prdbarcd,@batchno,@size,@qty,@free,@tqty,@shq,@shf,@retrate,@prate,@stkrate,@trnrate,@mrp,@disper,@rq,@disamnt,@amt,@stype,@taxid,@fn_sysid,@saltax,@Usrid,@brnid,@slno,@expmnth,'','0',@rate1,@rate2,@rate3,@unitId,@Spldisamt,@chldt,getdate());select scope_identity()";
								command.Parameters.AddWithValue("@stkgrpid", stockGroupId);
								command.Parameters.AddWithValue("@sysno", this.sysnoGlobal);
								command.Parameters.AddWithValue("@chladjsysid", this.sysnoGlobal);
								command.Parameters.AddWithValue("@Batchid", existingBatchId);
								command.Parameters.AddWithValue("@prdbarcd", productCode);
								command.Parameters.AddWithValue("@batchno", batchNo);
								command.Parameters.AddWithValue("@size", size);
								command.Parameters.AddWithValue("@qty", quantity);
								command.Parameters.AddWithValue("@free", freeQuantity);
								command.Parameters.AddWithValue("@tqty", totalQuantity);
								command.Parameters.AddWithValue("@shq", shq);
								command.Parameters.AddWithValue("@shf", shf);
								command.Parameters.AddWithValue("@retrate", retailRate);
								command.Parameters.AddWithValue("@prate", purchaseRate);
								command.Parameters.AddWithValue("@stkrate", stockRate);
								command.Parameters.AddWithValue("@trnrate", transferRate);
								command.Parameters.AddWithValue("@mrp", mrp);
								command.Parameters.AddWithValue("@disper", discountPercent);
								command.Parameters.AddWithValue("@rq", grossAmount);
								command.Parameters.AddWithValue("@disamnt", discountAmount);
								command.Parameters.AddWithValue("@amt", amount);
								command.Parameters.AddWithValue("@stype", saleType);
								command.Parameters.AddWithValue("@taxid", taxId);
								command.Parameters.AddWithValue("@fn_sysid", finSysId);
								command.Parameters.AddWithValue("@saltax", taxAmount);
								command.Parameters.AddWithValue("@Usrid", GlobalClass.GlobalUserID);
								command.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
								command.Parameters.AddWithValue("@slno", slNo);
								command.Parameters.AddWithValue("@expmnth", expiry);
								command.Parameters.AddWithValue("@rate1", rate1);
								command.Parameters.AddWithValue("@rate2", rate2);
								command.Parameters.AddWithValue("@rate3", rate3);
								command.Parameters.AddWithValue("@unitId", unitId);
								command.Parameters.AddWithValue("@Spldisamt", specialDiscount);
								command.Parameters.AddWithValue("@chldt", billDate);
								result = command.ExecuteScalar();
								// The reused batch id goes into the grid, so the next save treats
								// this row as having a saved batch.
								this.DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value = existingBatchId.ToString();
								this.DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value = this.sysnoGlobal.ToString();
								this.DGV_Purchase.Rows[i].Cells["ColumnId"].Value = Convert.ToInt32(result).ToString();
							}
						}
					}
				}
			}
			// The deferred statements run in a single round trip, after all the direct updates and
			// inserts above.
			if (batchSql != "")
			{
				// Every row of this bill whose sysrec is not in activeIds gets sysno 0. The ids
				// are concatenated into the text as a literal list; "15,22", for example, becomes
				// "not in (15,22)". If no row had a quantity, the list is just "0".
				object[] finalParts = new object[] { batchSql, "update invtran set sysno=0 where sysrec not in (", activeIds, ") and brnid =@brnid and sysno =@sysno;" };
				batchCommand.CommandText = string.Concat(finalParts);
				// The index-suffixed row parameters go in first, then @brnid and @sysno once each.
				// Those two shared names are bound a single time for the whole batch.
				batchCommand.Parameters.AddRange(batchParameters.ToArray());
				batchCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
				batchCommand.Parameters.AddWithValue("@sysno", this.sysnoGlobal);
				batchCommand.ExecuteNonQuery();
			}
			// The RowInsert flag is reset once the save has run.
			if (this.RowInsert)
			{
				this.RowInsert = false;
			}
		}
	}
}
