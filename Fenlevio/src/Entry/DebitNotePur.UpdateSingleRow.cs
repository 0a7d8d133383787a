/*
 * Saves one row of the DGV_Purchase grid to the database: every cell is read into a local value
 * with a default, and all values go through one shared SqlCommand. A row whose ColumnSysno holds a
 * real number updates its existing invtran line and the matching batchinfo record; when that
 * line's quantity plus free is zero, the line is zeroed and detached instead. A row whose
 * ColumnSysno is "0" is inserted: a stored procedure looks up a matching batch, and a new
 * batchinfo record is created only when none is found. The new invtran identity is then written
 * back into ColumnId of the grid's current row. The form's sysnoGlobal, Fn_sysid and txtBillDt,
 * the GlobalClass branch, user and year values, and the open GlobalClassSqlSev.Sqlcon connection
 * are read along the way.
 */
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace Fenlevio.Entry
{
	public partial class DebitNotePur : Form
	{
		private void UpdtSingleD(int Sysno, string currDt, string invdt, int row)
		{
			int slNo = 0;
			// One command object carries every statement below. Its named parameters are added
			// once and then reused as CommandText is swapped between update and insert statements,
			// so each statement refers only to the parameters it needs.
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.Connection = GlobalClassSqlSev.Sqlcon;
			// With no rows in the grid nothing is read or written.
			if (this.DGV_Purchase.Rows.Count > 0)
			{
				int stkGrpId = 0;
				if (this.DGV_Purchase.Rows[row].Cells["ColumnStkgrpid"].Value != null)
				{
					stkGrpId = Convert.ToInt32(this.DGV_Purchase.Rows[row].Cells["ColumnStkgrpid"].Value);
				}
				string size = "";
				string expiry = "";
				// A non-empty size takes priority and also becomes the expiry value, so @expiry
				// carries the size. ColumnExDt is read only when there is no size.
				if (this.DGV_Purchase.Rows[row].Cells["ColumnSize"].Value != null && this.DGV_Purchase.Rows[row].Cells["ColumnSize"].Value.ToString() != "")
				{
					size = this.DGV_Purchase.Rows[row].Cells["ColumnSize"].Value.ToString();
					expiry = size;
				}
				else if (this.DGV_Purchase.Rows[row].Cells["ColumnExDt"].Value != null)
				{
					expiry = this.DGV_Purchase.Rows[row].Cells["ColumnExDt"].Value.ToString();
				}
				string prdCode = "";
				if (this.DGV_Purchase.Rows[row].Cells["ColumnPrdCode"].Value != null)
				{
					prdCode = this.DGV_Purchase.Rows[row].Cells["ColumnPrdCode"].Value.ToString();
				}
				int nb = 0;
				if (this.DGV_Purchase.Rows[row].Cells["ColumnNB"].Value != null)
				{
					nb = Convert.ToInt32(this.DGV_Purchase.Rows[row].Cells["ColumnNB"].Value.ToString());
				}
				string remarks = "";
				if (this.DGV_Purchase.Rows[row].Cells["ColumnMark"].Value != null)
				{
					remarks = this.DGV_Purchase.Rows[row].Cells["ColumnMark"].Value.ToString();
				}
				// Picks the invtran column that receives the tax amount in the update statement:
				// "saltax" when ColIsSaleTax is "1", otherwise "othtax". A null flag is also
				// written back into the cell as "0".
				string taxColumn = "othtax";
				if (this.DGV_Purchase.Rows[row].Cells["ColIsSaleTax"].Value != null)
				{
					if (this.DGV_Purchase.Rows[row].Cells["ColIsSaleTax"].Value.ToString() == 1.ToString())
					{
						taxColumn = "saltax";
					}
				}
				else
				{
					this.DGV_Purchase.Rows[row].Cells["ColIsSaleTax"].Value = 0.ToString();
				}
				string billNo = "";
				if (this.txtBillNo.Text != "")
				{
					billNo = this.txtBillNo.Text;
				}
				string chlNo = "";
				if (this.DGV_Purchase.Rows[row].Cells["ColBillNo"].Value != null)
				{
					chlNo = this.DGV_Purchase.Rows[row].Cells["ColBillNo"].Value.ToString();
				}
				// A missing challan date defaults to 01/01/1900. A present one is passed through
				// GlobalClass.DDMMYYYY2YYYYMMDD before it is bound to @chlDate.
				string chlDate = "01/01/1900";
				if (this.DGV_Purchase.Rows[row].Cells["ColBillDate"].Value != null)
				{
					chlDate = GlobalClass.DDMMYYYY2YYYYMMDD(this.DGV_Purchase.Rows[row].Cells["ColBillDate"].Value.ToString());
				}
				string batchNo = "";
				if (this.DGV_Purchase.Rows[row].Cells["ColumnType"].Value != null)
				{
					batchNo = this.DGV_Purchase.Rows[row].Cells["ColumnType"].Value.ToString();
				}
				string unitId = "0";
				if (this.DGV_Purchase.Rows[row].Cells["ColUnit"].Value != null)
				{
					unitId = this.DGV_Purchase.Rows[row].Cells["ColUnit"].Value.ToString();
				}
				decimal pRate = default(decimal);
				if (this.DGV_Purchase.Rows[row].Cells["ColumnPRate"].Value != null)
				{
					pRate = Convert.ToDecimal(this.DGV_Purchase.Rows[row].Cells["ColumnPRate"].Value.ToString());
				}
				decimal mrp = default(decimal);
				if (this.DGV_Purchase.Rows[row].Cells["ColumnMRP"].Value != null)
				{
					mrp = Convert.ToDecimal(this.DGV_Purchase.Rows[row].Cells["ColumnMRP"].Value.ToString());
				}
				decimal splDisAmt = default(decimal);
				if (this.DGV_Purchase.Rows[row].Cells["ColSpldisamt"].Value != null)
				{
					splDisAmt = Convert.ToDecimal(this.DGV_Purchase.Rows[row].Cells["ColSpldisamt"].Value.ToString());
				}
				// Convert.ToDecimal of a null object yields 0, so a null cell leaves retRate at
				// zero. A non-null cell is parsed a second time from its string.
				decimal retRate = Convert.ToDecimal(this.DGV_Purchase.Rows[row].Cells["ColumnReRate"].Value);
				if (this.DGV_Purchase.Rows[row].Cells["ColumnReRate"].Value != null)
				{
					retRate = Convert.ToDecimal(this.DGV_Purchase.Rows[row].Cells["ColumnReRate"].Value.ToString());
				}
				decimal stkRate = default(decimal);
				// The condition is true when the column is visible or the cell holds a non-zero
				// value. Either way, a non-zero cell value is used and a zero or null cell falls
				// back to pRate. Example: a visible cell showing 0 gives pRate, and a hidden cell
				// holding 12.5 gives 12.5.
				if (!(!this.DGV_Purchase.Rows[row].Cells["ColumnStkRate"].Visible) || Convert.ToDouble(this.DGV_Purchase.Rows[row].Cells["ColumnStkRate"].Value) != 0.0)
				{
					if (Convert.ToDouble(this.DGV_Purchase.Rows[row].Cells["ColumnStkRate"].Value) != 0.0)
					{
						stkRate = Convert.ToDecimal(this.DGV_Purchase.Rows[row].Cells["ColumnStkRate"].Value);
					}
					else
					{
						stkRate = pRate;
					}
				}
				else
				{
					stkRate = pRate;
				}
				decimal trnRate = default(decimal);
				// Same rule as the stock rate: a non-zero transfer rate is kept, otherwise pRate
				// is used.
				if (!(!this.DGV_Purchase.Rows[row].Cells["ColumnTrRate"].Visible) || Convert.ToDouble(this.DGV_Purchase.Rows[row].Cells["ColumnTrRate"].Value) != 0.0)
				{
					if (Convert.ToDouble(this.DGV_Purchase.Rows[row].Cells["ColumnTrRate"].Value) != 0.0)
					{
						trnRate = Convert.ToDecimal(this.DGV_Purchase.Rows[row].Cells["ColumnTrRate"].Value);
					}
					else
					{
						trnRate = pRate;
					}
				}
				else
				{
					trnRate = pRate;
				}
				decimal rate1 = default(decimal);
				// Rate1 and Rate2 follow the same pattern, but they fall back to the retail rate
				// rather than the purchase rate.
				if (!(!this.DGV_Purchase.Rows[row].Cells["ColumnRate1"].Visible) || Convert.ToDouble(this.DGV_Purchase.Rows[row].Cells["ColumnRate1"].Value) != 0.0)
				{
					if (Convert.ToDouble(this.DGV_Purchase.Rows[row].Cells["ColumnRate1"].Value) != 0.0)
					{
						rate1 = Convert.ToDecimal(this.DGV_Purchase.Rows[row].Cells["ColumnRate1"].Value);
					}
					else
					{
						rate1 = retRate;
					}
				}
				else
				{
					rate1 = retRate;
				}
				decimal rate2 = default(decimal);
				if (!(!this.DGV_Purchase.Rows[row].Cells["ColumnRate2"].Visible) || Convert.ToDouble(this.DGV_Purchase.Rows[row].Cells["ColumnRate2"].Value) != 0.0)
				{
					if (Convert.ToDouble(this.DGV_Purchase.Rows[row].Cells["ColumnRate2"].Value) != 0.0)
					{
						rate2 = Convert.ToDecimal(this.DGV_Purchase.Rows[row].Cells["ColumnRate2"].Value);
					}
					else
					{
						rate2 = retRate;
					}
				}
				else
				{
					rate2 = retRate;
				}
				// Rate3 has no fallback and stays 0 when the cell is null.
				decimal rate3 = default(decimal);
				if (this.DGV_Purchase.Rows[row].Cells["ColumnRate3"].Value != null)
				{
					rate3 = Convert.ToDecimal(this.DGV_Purchase.Rows[row].Cells["ColumnRate3"].Value);
				}
				int sType = 0;
				if (this.DGV_Purchase.Rows[row].Cells["ColSType"].Value != null)
				{
					sType = Convert.ToInt32(this.DGV_Purchase.Rows[row].Cells["ColSType"].Value);
				}
				decimal discPer = default(decimal);
				if (this.DGV_Purchase.Rows[row].Cells["ColumnDiscp"].Value != null)
				{
					discPer = Convert.ToDecimal(this.DGV_Purchase.Rows[row].Cells["ColumnDiscp"].Value);
				}
				decimal discAmt = default(decimal);
				if (this.DGV_Purchase.Rows[row].Cells["ColumnDiscAmt"].Value != null)
				{
					discAmt = Convert.ToDecimal(this.DGV_Purchase.Rows[row].Cells["ColumnDiscAmt"].Value);
				}
				decimal sqPercent = default(decimal);
				if (this.DGV_Purchase.Rows[row].Cells["ColumnSqPer"].Value != null)
				{
					sqPercent = Convert.ToDecimal(this.DGV_Purchase.Rows[row].Cells["ColumnSqPer"].Value);
				}
				decimal sqAmt = default(decimal);
				if (this.DGV_Purchase.Rows[row].Cells["ColumnSqAmt"].Value != null)
				{
					sqAmt = Convert.ToDecimal(this.DGV_Purchase.Rows[row].Cells["ColumnSqAmt"].Value);
				}
				decimal qty = default(decimal);
				if (this.DGV_Purchase.Rows[row].Cells["ColumnQnty"].Value != null)
				{
					qty = Convert.ToDecimal(this.DGV_Purchase.Rows[row].Cells["ColumnQnty"].Value);
				}
				decimal free = default(decimal);
				if (this.DGV_Purchase.Rows[row].Cells["ColumnFree"].Value != null)
				{
					free = Convert.ToDecimal(this.DGV_Purchase.Rows[row].Cells["ColumnFree"].Value);
				}
				decimal total = default(decimal);
				if (this.DGV_Purchase.Rows[row].Cells["ColumnTotal"].Value != null)
				{
					total = Convert.ToDecimal(this.DGV_Purchase.Rows[row].Cells["ColumnTotal"].Value);
				}
				decimal rq = default(decimal);
				// rq is computed here rather than read from the grid. Example: a purchase rate of
				// 25.50 and a quantity of 4 give rq = 102.00.
				rq = pRate * qty;
				int taxId = 0;
				if (this.DGV_Purchase.Rows[row].Cells["ColumnTaxid"].Value != null)
				{
					taxId = Convert.ToInt32(this.DGV_Purchase.Rows[row].Cells["ColumnTaxid"].Value);
				}
				decimal taxAmt = default(decimal);
				if (this.DGV_Purchase.Rows[row].Cells["ColumnTaxAmt"].Value != null)
				{
					taxAmt = Convert.ToDecimal(this.DGV_Purchase.Rows[row].Cells["ColumnTaxAmt"].Value);
				}
				string batchId = "";
				if (this.DGV_Purchase.Rows[row].Cells["ColumnBatchId"].Value != null)
				{
					batchId = this.DGV_Purchase.Rows[row].Cells["ColumnBatchId"].Value.ToString();
				}
				string godownId = "0";
				if (this.DGV_Purchase.Rows[row].Cells["ColGodwnId"].Value != null)
				{
					godownId = this.DGV_Purchase.Rows[row].Cells["ColGodwnId"].Value.ToString();
				}
				string rowSysno = "0";
				if (this.DGV_Purchase.Rows[row].Cells["ColumnSysno"].Value != null)
				{
					rowSysno = this.DGV_Purchase.Rows[row].Cells["ColumnSysno"].Value.ToString();
				}
				int sysPrd = 0;
				if (this.DGV_Purchase.Rows[row].Cells["ColumnSysprd"].Value != null)
				{
					sysPrd = Convert.ToInt32(this.DGV_Purchase.Rows[row].Cells["ColumnSysprd"].Value);
				}
				int sysRec = 0;
				if (this.DGV_Purchase.Rows[row].Cells["ColumnId"].Value != null)
				{
					sysRec = Convert.ToInt32(this.DGV_Purchase.Rows[row].Cells["ColumnId"].Value);
				}
				int fnSysId = 0;
				if (this.DGV_Purchase.Rows[row].Cells["ColPSys"].Value != null)
				{
					fnSysId = Convert.ToInt32(this.DGV_Purchase.Rows[row].Cells["ColPSys"].Value);
				}
				// rowSlNo is used only by the inserts that reuse an existing batch.
				int rowSlNo = 0;
				if (this.DGV_Purchase.Rows[row].Cells["ColumnSlNo"].Value != null)
				{
					rowSlNo = Convert.ToInt32(this.DGV_Purchase.Rows[row].Cells["ColumnSlNo"].Value);
				}
				decimal salDis = default(decimal);
				if (this.DGV_Purchase.Rows[row].Cells["ColumnSDisc"].Value != null)
				{
					salDis = Convert.ToDecimal(this.DGV_Purchase.Rows[row].Cells["ColumnSDisc"].Value);
				}
				// slNo is read from the same cell but skips an empty string. It feeds the update
				// statement and valueList.
				if (this.DGV_Purchase.Rows[row].Cells["ColumnSlNo"].Value != null && this.DGV_Purchase.Rows[row].Cells["ColumnSlNo"].Value.ToString() != "")
				{
					slNo = Convert.ToInt32(this.DGV_Purchase.Rows[row].Cells["ColumnSlNo"].Value);
				}
				sqlCommand.Parameters.AddWithValue("@batchNo", batchNo);
				sqlCommand.Parameters.AddWithValue("@batchId", batchId);
				sqlCommand.Parameters.AddWithValue("@godownId", godownId);
				sqlCommand.Parameters.AddWithValue("@rowSysno", rowSysno);
				sqlCommand.Parameters.AddWithValue("@chlNo", chlNo);
				sqlCommand.Parameters.AddWithValue("@chlDate", chlDate);
				sqlCommand.Parameters.AddWithValue("@billNo", billNo);
				sqlCommand.Parameters.AddWithValue("@invDate", invdt ?? "");
				sqlCommand.Parameters.AddWithValue("@size", size);
				sqlCommand.Parameters.AddWithValue("@expiry", expiry);
				sqlCommand.Parameters.AddWithValue("@prdCode", prdCode);
				sqlCommand.Parameters.AddWithValue("@remarks", remarks);
				sqlCommand.Parameters.AddWithValue("@unitId", unitId);
				// The AllowExpiry project setting, when active, decides whether the expmnth slot
				// of the new-batch insert receives @expiry or @size.
				DataView dataView = new DataView(GlobalDataTable.PrjSetDt);
				dataView.RowFilter = "sname ='AllowExpiry' and active='1'";
				string valueList = "";
				// This is the update path, taken when the grid row already belongs to a saved
				// document.
				if (rowSysno != "" && rowSysno != "0")
				{
					// A line with zero quantity and zero free is kept in the table but
					// neutralised. The first statement zeroes the quantities while sysno still
					// matches. The second then moves the line to sysno 0, which takes it out of
					// the document. Both statements filter on the old sysno, so the zeroing must
					// come first.
					if (qty + free == new decimal(0))
					{
						sqlCommand.CommandText = "update invtran set qty=0,free=0 where sysrec='" + sysRec + "' and sysno='" + sysnoGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "';update invtran set sysno=0 where sysrec='" + sysRec + "' and sysno='" + sysnoGlobal + "' and brnid='" + GlobalClass.GlobalBrID + "'";
						sqlCommand.ExecuteNonQuery();
					}
					else
					{
						DataTable dataTable = new DataTable();
						// Counts invtran lines in this branch that use the row's batchid.
						SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select sum(1) slx, Invtran.batchid from Invtran where brnid='" + GlobalClass.GlobalBrID + "' and batchid =@batchId  group by batchid", GlobalClassSqlSev.Sqlcon);
						sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@batchId", batchId);
						sqlDataAdapter.Fill(dataTable);
						if (dataTable.Rows.Count >= 0)
						{
							// Overwrites the saved invtran line identified by sysrec, @rowSysno
							// and branch. Numeric values are embedded as quoted literals, and the
							// tax amount lands in the column chosen by taxColumn. usrdt is stamped
							// with the server time.
							sqlCommand.CommandText = "update invtran set batchid=@batchId,batchno=@batchNo,stype='" + sType + "',slno='" + slNo + "',qty='" + qty + "',free='" + free + "',retrate='" + retRate + "',prate='" + pRate + "',stkrate='" + stkRate + "',trnrate='" + trnRate + "',mrp='" + mrp + "',disper='" + discPer + "',rq='" + rq + "',disamnt='" + discAmt + "',sqper='" + sqPercent + "',sqamt='" + sqAmt + "',amt='" + total + "',taxid='" + taxId + "',fn_sysid='" + fnSysId + "'," + taxColumn + "='" + taxAmt + "',expmnth=@expiry,remarks=@remarks,rate1='" + rate1 + "',rate2='" + rate2 + "',rate3='" + rate3 + "',UnitId=@unitId,GodwnId=@godownId,Spldisamt='" + splDisAmt + "',chlno=@chlNo,chldt=@chlDate,usrdt=getdate() where sysrec='" + sysRec + "' and sysno=@rowSysno and brnid='" + GlobalClass.GlobalBrID + "'";
							sqlCommand.ExecuteNonQuery();
							// The batch record shared through batchid receives the same rates and
							// expiry. It also receives the current bill references: bsysno, the
							// bill date from txtBillDt, @billNo and Fn_sysid.
							sqlCommand.CommandText = "update batchinfo set expmnth=@expiry,prdbarcd=@prdCode,BatchNo=@batchNo,PRate='" + pRate + "',RetRate='" + retRate + "',MRP='" + mrp + "',StkRate='" + stkRate + "',Rate1='" + rate1 + "',Rate2='" + rate2 + "',Rate3='" + rate3 + "',sysprd='" + sysPrd + "',size=@size,saldis='" + salDis + "', usrdt = getdate(),bsysno='" + sysnoGlobal + "',binvdt='" + GlobalClass.YYYY_MM_DD(this.txtBillDt) + "',binvno=@billNo,bfn_sysid='" + this.Fn_sysid + "' where  batchid=@batchId and brnid='" + GlobalClass.GlobalBrID + "'";
							sqlCommand.ExecuteNonQuery();
						}
					}
				}
				// This is the insert path. A ColumnSysno that holds an empty string matches
				// neither this test nor the update test, so such a row writes nothing.
				if (rowSysno == "0")
				{
					if (dataView.Count > 0)
					{
						// valueList is built ahead of time for the insert that follows creation of
						// a new batch. The two variants differ only in the expmnth slot.
						valueList = "@batchNo,'" + qty + "','" + free + "','" + retRate + "','" + pRate + "','" + stkRate + "','" + trnRate + "','" + mrp + "','" + discPer + "','" + rq + "','" + discAmt + "','" + total + "','" + sType + "','" + taxId + "','" + fnSysId + "','" + taxAmt + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + slNo + "',@expiry,@remarks,'" + nb + "','" + rate1 + "','" + rate2 + "','" + rate3 + "',@unitId,@godownId,'" + splDisAmt + "'";
					}
					else
					{
						valueList = "@batchNo,'" + qty + "','" + free + "','" + retRate + "','" + pRate + "','" + stkRate + "','" + trnRate + "','" + mrp + "','" + discPer + "','" + rq + "','" + discAmt + "','" + total + "','" + sType + "','" + taxId + "','" + fnSysId + "','" + taxAmt + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + slNo + "',@size,@remarks,'" + nb + "','" + rate1 + "','" + rate2 + "','" + rate3 + "',@unitId,@godownId,'" + splDisAmt + "'";
					}
					DataTable batchTable = new DataTable();
					// The AlowFarma flag selects how an existing batch is matched. ChkDuplBatchNo
					// compares prices, size, expiry, product code and document references.
					// ChkDuplBatchNoMrp matches on batch number, expiry, MRP, product, year and
					// stock group.
					if (!GlobalClass.AlowFarma)
					{
						SqlDataAdapter dupAdapter = new SqlDataAdapter("exec ChkDuplBatchNo " + GlobalClass.GlobalBrID + ",@batchNo,'" + pRate + "','" + retRate + "','" + mrp + "','" + stkRate + "','" + sysPrd + "',@size,@expiry,'" + GlobalClass.GlobalAcYear + "',@prdCode,'" + this.Fn_sysid + "','" + sysnoGlobal + "'", GlobalClassSqlSev.Sqlcon);
						dupAdapter.SelectCommand.Parameters.AddWithValue("@batchNo", batchNo);
						dupAdapter.SelectCommand.Parameters.AddWithValue("@size", size);
						dupAdapter.SelectCommand.Parameters.AddWithValue("@expiry", expiry);
						dupAdapter.SelectCommand.Parameters.AddWithValue("@prdCode", prdCode);
						dupAdapter.Fill(batchTable);
					}
					else
					{
						SqlDataAdapter dupMrpAdapter = new SqlDataAdapter("exec ChkDuplBatchNoMrp " + GlobalClass.GlobalBrID + ",@batchNo,@expiry,'" + mrp + "','" + sysPrd + "','" + GlobalClass.GlobalAcYear + "','" + stkGrpId + "'", GlobalClassSqlSev.Sqlcon);
						dupMrpAdapter.SelectCommand.Parameters.AddWithValue("@batchNo", batchNo);
						dupMrpAdapter.SelectCommand.Parameters.AddWithValue("@expiry", expiry);
						dupMrpAdapter.Fill(batchTable);
					}
					object newBatch = null;
					object newId = null;
					// Rows whose ColumnId is already filled are skipped, and the check reads the
					// grid's current row rather than the row argument. Because a successful insert
					// writes the new id back into ColumnId, calling this again on the same row
					// inserts nothing.
					if (this.DGV_Purchase.Rows[this.DGV_Purchase.CurrentRow.Index].Cells["ColumnId"].Value == null || this.DGV_Purchase.Rows[this.DGV_Purchase.CurrentRow.Index].Cells["ColumnId"].Value.ToString() == "")
					{
						if (batchTable.Rows.Count > 0)
						{
							// The first column of the first result row is taken as the id of the
							// matching batch, and the new invtran line is attached to it.
							int existingBatchId = Convert.ToInt32(batchTable.Rows[0].ItemArray[0].ToString());
							if (dataView.Count > 0)
							{
								sqlCommand.CommandText = "insert into invtran(sysno,Batchid,batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,othtax,Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,UnitId,GodwnId,Spldisamt,chlno,chldt,usrdt) values(" + sysnoGlobal + "," + existingBatchId + ",@batchNo,'" + qty + "','" + free + "','" + retRate + "','" + pRate + "','" + stkRate + "','" + trnRate + "','" + mrp + "','" + discPer + "','" + rq + "','" + discAmt + "','" + total + "','" + sType + "','" + taxId + "','" + fnSysId + "','" + taxAmt + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + rowSlNo + "',@expiry,@remarks,'" + nb + "','" + rate1 + "','" + rate2 + "','" + rate3 + "',@unitId,@godownId,'" + splDisAmt + "',@chlNo,@chlDate,getdate());select scope_identity()";
								// "select scope_identity()" in the same batch returns the new
								// invtran identity, which ExecuteScalar hands back.
								newId = sqlCommand.ExecuteScalar();
							}
							else
							{
								sqlCommand.CommandText = "insert into invtran(sysno,Batchid,batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,othtax,Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,UnitId,GodwnId,Spldisamt,chlno,chldt,usrdt) values(" + sysnoGlobal + "," + existingBatchId + ",@batchNo,'" + qty + "','" + free + "','" + retRate + "','" + pRate + "','" + stkRate + "','" + trnRate + "','" + mrp + "','" + discPer + "','" + rq + "','" + discAmt + "','" + total + "','" + sType + "','" + taxId + "','" + fnSysId + "','" + taxAmt + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + rowSlNo + "',@size,@remarks,'" + nb + "','" + rate1 + "','" + rate2 + "','" + rate3 + "',@unitId,@godownId,'" + splDisAmt + "',@chlNo,@chlDate,getdate());select scope_identity()";
								newId = sqlCommand.ExecuteScalar();
							}
							// Storing the new invtran id in the grid marks the row as saved.
							this.DGV_Purchase.Rows[this.DGV_Purchase.CurrentRow.Index].Cells["ColumnId"].Value = Convert.ToInt32(newId).ToString();
						}
						else
						{
							// When no batch matches, a batchinfo record is created first with the
							// row's rates, @expiry and the bill references, including @invDate
							// (the invdt argument, or "" when null). Its identity becomes the
							// Batchid of the invtran insert that follows.
							sqlCommand.CommandText = "insert into batchinfo(sysprd,brnid,acyear,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,size,saldis,rate1,rate2,rate3,usrdt,bsysno,binvdt,binvno,bfn_sysid,expmnth) values(" + sysPrd + "," + GlobalClass.GlobalBrID + "," + GlobalClass.GlobalAcYear + ",@prdCode,@batchNo,'" + pRate + "','" + stkRate + "','" + trnRate + "','" + mrp + "','" + retRate + "',@size,'" + salDis + "','" + rate1 + "','" + rate2 + "','" + rate3 + "', getdate(),'" + sysnoGlobal + "',@invDate,@billNo,'" + this.Fn_sysid + "',@expiry);select scope_identity()";
							newBatch = sqlCommand.ExecuteScalar();
							sqlCommand.CommandText = "insert into invtran(sysno,Batchid,batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,othtax,Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,UnitId,GodwnId,Spldisamt,chlno,chldt,usrdt) values(" + sysnoGlobal + "," + Convert.ToInt32(newBatch.ToString()) + "," + valueList + ",@chlNo,@chlDate,getdate());select scope_identity()";
							newId = sqlCommand.ExecuteScalar();
							// The invtran identity returned by the second insert is written into
							// the current row's ColumnId.
							this.DGV_Purchase.Rows[this.DGV_Purchase.CurrentRow.Index].Cells["ColumnId"].Value = Convert.ToInt32(newId).ToString();
						}
					}
				}
			}
		}
	}
}
