/*
 * Saves the lines of the purchase-return grid as stock-transaction rows while the form is in
 * instant-save mode. instD walks DGV_Purchase from top to bottom and turns each row's cells into
 * typed values, using defaults where a cell is empty. It skips rows whose quantity plus free
 * quantity is not positive, then asks a stored procedure whether a matching batch already exists.
 * If a batch is found, its id is reused; otherwise a batchinfo row is inserted first and its new
 * id goes into the invtran row. Every statement is built through AddSqlParameters, and the
 * generated ids are written back into the row's grid cells.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
	public partial class PurchaseRtn : Form
	{
		private static void AddSqlParameters(SqlCommand command, params object[] values)
		{
			for (int i = 0; i < values.Length; i++)
			{
				command.Parameters.AddWithValue("@p" + i, values[i] ?? "");
			}
		}

		/// <summary>
		/// For each row that qualifies, runs one duplicate-batch query and then one or two inserts
		/// on the shared GlobalClassSqlSev.Sqlcon. That connection must already be open, because
		/// ExecuteScalar does not open it. invdt is stored as the invtran chldt and, for new
		/// batches, as the batchinfo binvdt.
		/// </summary>
		private void instD(int Brnid, string currDt, string invdt)
		{
			// An empty grid returns before any database work.
			if (this.DGV_Purchase.Rows.Count <= 0)
			{
				return;
			}
			// The value stored in invtran slno. It counts only saved rows, so rows with quantities
			// 2, 0 and 3 get serials 1 and 2, and the empty row leaves no gap.
			int serialNo = 0;
			for (int i = 0; i < this.DGV_Purchase.Rows.Count; i++)
			{
				string size = "";
				string expiry = "";
				if (this.DGV_Purchase.Rows[i].Cells["ColumnSize"].Value != null && this.DGV_Purchase.Rows[i].Cells["ColumnSize"].Value.ToString() != "")
				{
					size = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColumnSize"].Value.ToString());
				}
				if (this.DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value != null && this.DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value.ToString() != "")
				{
					expiry = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value.ToString());
				}
				if (this.DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value != null && this.DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value.ToString() != "")
				{
					expiry = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value.ToString());
				}
				string billNo = "";
				if (this.txtBillNo.Text != "")
				{
					billNo = this.txtBillNo.Text;
				}
				// This column name is spliced into the first invtran insert as text, not as a
				// parameter, and that column receives taxAmount.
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
					// Side effect on the grid: a missing sale-tax flag is filled with "0" in the
					// row itself.
					this.DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value = 0.ToString();
				}
				string batchNo = "";
				if (this.DGV_Purchase.Rows[i].Cells["ColumnType"].Value != null)
				{
					batchNo = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColumnType"].Value.ToString());
				}
				string productCode = "";
				if (this.DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value != null)
				{
					productCode = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value.ToString());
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
				decimal purchaseRate = default(decimal);
				if (this.DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value != null)
				{
					purchaseRate = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value.ToString());
				}
				decimal mrp = default(decimal);
				if (this.DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value != null)
				{
					mrp = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value.ToString());
				}
				decimal specialDiscAmt = default(decimal);
				if (this.DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value != null)
				{
					specialDiscAmt = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value.ToString());
				}
				// Convert.ToDecimal returns 0 for a null cell, so retailRate is 0 when the
				// retail-rate cell is empty. A non-numeric string throws FormatException here or
				// in the conversion below.
				decimal retailRate = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value);
				if (this.DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value != null)
				{
					retailRate = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value.ToString());
				}
				decimal stockRate;
				// A zero or empty stock-rate cell falls back to the purchase rate whether or not
				// the column is visible. For example, a zero stock rate with a purchase rate of
				// 12.50 stores 12.50, while an entered 11.75 is kept.
				if (!this.DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Visible && Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value) == 0.0)
				{
					stockRate = purchaseRate;
				}
				else
				{
					if (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value) != 0.0)
					{
						stockRate = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value);
					}
					else
					{
						stockRate = purchaseRate;
					}
				}
				// The transfer rate follows the same rule as the stock rate: any non-zero cell
				// value wins, otherwise the purchase rate is used.
				decimal transferRate = default(decimal);
				if (!this.DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Visible && Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value) == 0.0)
				{
					transferRate = purchaseRate;
				}
				else
				{
					if (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value) != 0.0)
					{
						transferRate = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value);
					}
					else
					{
						transferRate = purchaseRate;
					}
				}
				// Rate1 and Rate2 fall back to the retail rate, not the purchase rate, when their
				// cells are zero or empty. Rate3 has no fallback and stays 0.
				decimal rate1 = default(decimal);
				if (!this.DGV_Purchase.Rows[i].Cells["ColumnRate1"].Visible && Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) == 0.0)
				{
					rate1 = retailRate;
				}
				else
				{
					if (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) != 0.0)
					{
						rate1 = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value);
					}
					else
					{
						rate1 = retailRate;
					}
				}
				decimal rate2 = default(decimal);
				if (!this.DGV_Purchase.Rows[i].Cells["ColumnRate2"].Visible && Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) == 0.0)
				{
					rate2 = retailRate;
				}
				else
				{
					if (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) != 0.0)
					{
						rate2 = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value);
					}
					else
					{
						rate2 = retailRate;
					}
				}
				decimal rate3 = default(decimal);
				if (this.DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value != null)
				{
					rate3 = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value);
				}
				decimal discPercent = default(decimal);
				if (this.DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value != null)
				{
					discPercent = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value);
				}
				decimal discAmount = default(decimal);
				if (this.DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value != null)
				{
					discAmount = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value);
				}
				decimal qty = default(decimal);
				if (this.DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value != null)
				{
					qty = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);
				}
				decimal free = default(decimal);
				if (this.DGV_Purchase.Rows[i].Cells["ColumnFree"].Value != null)
				{
					free = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnFree"].Value);
				}
				int shortQty = 0;
				if (this.DGV_Purchase.Rows[i].Cells["colShq"].Value != null)
				{
					shortQty = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["colShq"].Value);
				}
				int shortFree = 0;
				if (this.DGV_Purchase.Rows[i].Cells["colShF"].Value != null)
				{
					shortFree = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["colShF"].Value);
				}
				decimal total = default(decimal);
				if (this.DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value != null)
				{
					total = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
				}
				decimal rateQty = default(decimal);
				// Stored as rq. A purchase rate of 12.50 times a quantity of 4 gives 50.00; free
				// quantity and discounts are not included.
				rateQty = purchaseRate * qty;
				int taxId = 0;
				if (this.DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value != null)
				{
					taxId = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value);
				}
				string stockGroupId = "0";
				if (this.DGV_Purchase.Rows[i].Cells["Columnstkgrpid"].Value != null)
				{
					stockGroupId = this.DGV_Purchase.Rows[i].Cells["Columnstkgrpid"].Value.ToString();
				}
				string hsnCode = "0";
				if (this.DGV_Purchase.Rows[i].Cells["Columnhsncode"].Value != null)
				{
					hsnCode = this.DGV_Purchase.Rows[i].Cells["Columnhsncode"].Value.ToString();
				}
				decimal taxAmount = default(decimal);
				if (this.DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value != null)
				{
					taxAmount = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value);
				}
				int purchaseSysno = 0;
				if (this.DGV_Purchase.Rows[i].Cells["ColPSys"].Value != null)
				{
					purchaseSysno = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColPSys"].Value);
				}
				int sysPrd = 0;
				if (this.DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value != null)
				{
					sysPrd = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value);
				}
				decimal saleDisc = default(decimal);
				if (this.DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value != null)
				{
					saleDisc = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value);
				}
				// Rows with no quantity and no free quantity are still read and converted, but
				// they are never saved and don't use up a serial number.
				if (qty + free > 0m)
				{
					serialNo++;
				}
				if (qty + free > 0m)
				{
					if (serialNo > 0)
					{
						// When InStantSave is false, the loop only reads the grid and fills
						// missing sale-tax flags; nothing is written to the database.
						if (this.InStantSave)
						{
							SqlCommand sqlCommand = new SqlCommand();
							sqlCommand.Connection = GlobalClassSqlSev.Sqlcon;
							DataTable dataTable = new DataTable();
							SqlDataAdapter sqlDataAdapter;
							// The lookup passes different values depending on
							// GlobalClass.AlowFarma. The first procedure receives the purchase,
							// retail and stock rates, MRP, size, expiry and product code. The
							// second receives only expiry, MRP and stock group, besides branch,
							// batch number, sysPrd and year. In both cases only the batchid of the
							// first returned row is used.
							if (!GlobalClass.AlowFarma)
							{
								sqlDataAdapter = new SqlDataAdapter("exec ChkDuplBatchNo @p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10", GlobalClassSqlSev.Sqlcon);
								AddSqlParameters(sqlDataAdapter.SelectCommand, GlobalClass.GlobalBrID, batchNo, purchaseRate, retailRate, mrp, stockRate, sysPrd, size, expiry, GlobalClass.GlobalAcYear, productCode);
								sqlDataAdapter.Fill(dataTable);
							}
							else
							{
								sqlDataAdapter = new SqlDataAdapter("exec ChkDuplBatchNoMrp @p0,@p1,@p2,@p3,@p4,@p5,@p6", GlobalClassSqlSev.Sqlcon);
								AddSqlParameters(sqlDataAdapter.SelectCommand, GlobalClass.GlobalBrID, batchNo, expiry, mrp, sysPrd, GlobalClass.GlobalAcYear, stockGroupId);
								sqlDataAdapter.Fill(dataTable);
							}
							// An existing batch is reused. Only invtran is inserted, pointing at
							// that batchid, and this code leaves the batchinfo row unchanged.
							if (dataTable.Rows.Count > 0)
							{
								int batchId = Convert.ToInt32(dataTable.Rows[0]["batchid"].ToString());
								object invTranId = null;
								// Placeholders @p0 to @p27 fill the columns up to expmnth. remarks
								// and sqper get the literals '' and '0', and @p28 to @p34 fill
								// rate1 through chldt. Only this variant stores GodwnIdG in
								// godwnid. scope_identity() hands the new invtran id to
								// ExecuteScalar.
								sqlCommand.CommandText = "insert into invtran(hsncode,stkgrpid,sysno,Batchid,prdbarcd,batchno,size,qty,free,shq,shf,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid," + taxColumn + ",Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,unitId,Spldisamt,godwnid,chldt,usrdt) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13,@p14,@p15,@p16,@p17,@p18,@p19,@p20,@p21,@p22,@p23,@p24,@p25,@p26,@p27,'','0',@p28,@p29,@p30,@p31,@p32,@p33,@p34,getdate());select scope_identity()";
								sqlCommand.Parameters.Clear();
								// The order must match the column list: purchaseSysno goes to
								// fn_sysid, taxAmount to the tax column, serialNo to slno and
								// invdt to chldt.
								AddSqlParameters(sqlCommand, hsnCode, stockGroupId, this.sysnoGlobal, batchId, productCode, batchNo, size, qty, free, shortQty, shortFree, retailRate, purchaseRate, stockRate, transferRate, mrp, discPercent, rateQty, discAmount, total, saleType, taxId, purchaseSysno, taxAmount, GlobalClass.GlobalUserID, GlobalClass.GlobalBrID, serialNo, expiry, rate1, rate2, rate3, unitId, specialDiscAmt, this.GodwnIdG, invdt);
								invTranId = sqlCommand.ExecuteScalar();
								this.DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value = this.sysnoGlobal.ToString();
								this.DGV_Purchase.Rows[i].Cells["ColumnId"].Value = Convert.ToInt32(invTranId).ToString();
							}
							else
							{
								object newBatchId = null;
								// The batch must be inserted before invtran, because the invtran
								// row needs its identity. batchinfo also stores billNo, invdt,
								// this.Fn_sysid and this line's rates as the batch's own prices.
								sqlCommand.CommandText = "insert into batchinfo(stkgrpid,sysprd,brnid,acyear,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,size,saldis,rate1,rate2,rate3,usrdt,bsysno,binvdt,binvno,bfn_sysid,expmnth) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13,@p14,@p15, getdate(),@p16,@p17,@p18,@p19,@p20);select scope_identity()";
								sqlCommand.Parameters.Clear();
								AddSqlParameters(sqlCommand, stockGroupId, sysPrd, GlobalClass.GlobalBrID, GlobalClass.GlobalAcYear, productCode, batchNo, purchaseRate, stockRate, transferRate, mrp, retailRate, size, saleDisc, rate1, rate2, rate3, this.sysnoGlobal, invdt, billNo, this.Fn_sysid, expiry);
								newBatchId = sqlCommand.ExecuteScalar();
								object newInvTranId = null;
								// Unlike the reuse branch, prdbarcd comes before sysno in the
								// column list, so the argument order below differs. godwnid is not
								// set, the tax amount always goes to saltax, and chldt takes @p33.
								sqlCommand.CommandText = "insert into invtran(hsncode,stkgrpid,prdbarcd,sysno,Batchid,batchno,size,qty,free,shq,shf,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,saltax,Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,unitId,Spldisamt,chldt,usrdt) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13,@p14,@p15,@p16,@p17,@p18,@p19,@p20,@p21,@p22,@p23,@p24,@p25,@p26,@p27,'','0',@p28,@p29,@p30,@p31,@p32,@p33,getdate());select scope_identity()";
								sqlCommand.Parameters.Clear();
								AddSqlParameters(sqlCommand, hsnCode, stockGroupId, productCode, this.sysnoGlobal, Convert.ToInt32(newBatchId.ToString()), batchNo, size, qty, free, shortQty, shortFree, retailRate, purchaseRate, stockRate, transferRate, mrp, discPercent, rateQty, discAmount, total, saleType, taxId, purchaseSysno, taxAmount, GlobalClass.GlobalUserID, GlobalClass.GlobalBrID, serialNo, expiry, rate1, rate2, rate3, unitId, specialDiscAmt, invdt);
								newInvTranId = sqlCommand.ExecuteScalar();
								// ColumnBatchId is written back only in this branch; in the reuse
								// branch it keeps whatever value it already held.
								this.DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value = Convert.ToInt32(newBatchId).ToString();
								this.DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value = this.sysnoGlobal.ToString();
								this.DGV_Purchase.Rows[i].Cells["ColumnId"].Value = Convert.ToInt32(newInvTranId).ToString();
							}
						}
					}
				}
			}
		}
	}
}
