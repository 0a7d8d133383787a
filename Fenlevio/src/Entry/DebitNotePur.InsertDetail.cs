/*
 * Turns each row of the DGV_Purchase grid into a purchase-return detail record. instD reads the
 * cells it needs, puts defaults in place of empty cells, and skips any row whose quantity plus
 * free quantity is not positive. When InStantSave is set, each kept row is written to the database
 * at once. A stored procedure looks for a matching batch, a batchinfo row is inserted when none is
 * found, and an invtran row is then inserted against that batch. Otherwise each kept row is
 * encoded as a delimited string in the form-level str array, for processing elsewhere.
 */
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
	public partial class DebitNotePur : Form
	{
		/// <summary>
		/// invdt is stored as the invoice date of a newly created batch, and a null invdt is stored
		/// as an empty string.
		/// </summary>
		private void instD(int Brnid, string currDt, string invdt)
		{
			if (DGV_Purchase.Rows.Count > 0)
			{
				// num indexes str in the deferred path, and num2 becomes the serial number (slno)
				// of each kept row, starting at 1.
				int num = 0;
				int num2 = 0;
				for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
				{
					string text = "";
					string text2 = "";
					// Size is read only when the expiry cell is null, so a row that has an expiry
					// leaves text empty.
					if (DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value == null && DGV_Purchase.Rows[i].Cells["ColumnSize"].Value != null)
					{
						text = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnSize"].Value.ToString());
					}
					int num3 = 0;
					if (DGV_Purchase.Rows[i].Cells["ColumnNB"].Value != null)
					{
						// The cell is parsed from its text, so an empty or non-numeric value
						// throws FormatException.
						num3 = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnNB"].Value.ToString());
					}
					// The stock group id defaults to "0" when the cell is empty.
					string text3 = "0";
					if (DGV_Purchase.Rows[i].Cells["Columnstkgrpid"].Value != null)
					{
						text3 = DGV_Purchase.Rows[i].Cells["Columnstkgrpid"].Value.ToString();
					}
					string text4 = "";
					if (DGV_Purchase.Rows[i].Cells["ColumnMark"].Value != null)
					{
						text4 = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnMark"].Value.ToString());
					}
					// The expiry is kept only when the cell is both non-null and non-empty.
					if (DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value != null && DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value.ToString() != "")
					{
						text2 = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value.ToString());
					}
					string text5 = "";
					if (txtBillNo.Text != "")
					{
						text5 = txtBillNo.Text;
					}
					// text6 is spliced into the column list as the column that receives the tax
					// amount. It is "saltax" when ColIsSaleTax holds "1", and "othtax" otherwise.
					string text6 = "othtax";
					if (DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value != null)
					{
						if (DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value.ToString() == 1.ToString())
						{
							text6 = "saltax";
						}
					}
					else
					{
						// A null flag cell is written back as "0", so saving changes the grid
						// itself.
						DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value = 0.ToString();
					}
					string text7 = "";
					if (DGV_Purchase.Rows[i].Cells["ColBillNo"].Value != null)
					{
						text7 = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColBillNo"].Value.ToString());
					}
					// An empty bill-date cell defaults to "01/01/1900". A present value goes
					// through DDMMYYYY2YYYYMMDD before it is used as @chldt.
					string text8 = "01/01/1900";
					if (DGV_Purchase.Rows[i].Cells["ColBillDate"].Value != null)
					{
						text8 = GlobalClass.DDMMYYYY2YYYYMMDD(DGV_Purchase.Rows[i].Cells["ColBillDate"].Value.ToString());
					}
					string text9 = "";
					if (DGV_Purchase.Rows[i].Cells["ColumnType"].Value != null)
					{
						text9 = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnType"].Value.ToString());
					}
					string text10 = "";
					if (DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value != null)
					{
						text10 = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value.ToString());
					}
					string text11 = "0";
					if (DGV_Purchase.Rows[i].Cells["ColUnit"].Value != null)
					{
						text11 = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColUnit"].Value.ToString());
					}
					int num4 = 0;
					if (DGV_Purchase.Rows[i].Cells["ColSType"].Value != null)
					{
						num4 = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColSType"].Value);
					}
					decimal d = default(decimal);
					if (DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value != null)
					{
						d = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value);
					}
					decimal d2 = default(decimal);
					if (DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value != null)
					{
						d2 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value);
					}
					decimal d3 = default(decimal);
					if (DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value != null)
					{
						// The special discount amount is stored negated, so a grid value of 5
						// becomes -5. ColumnDiscAmt below is handled the same way.
						d3 = -Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value);
					}
					decimal d4 = default(decimal);
					if (DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value != null)
					{
						d4 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value);
					}
					decimal num5 = default(decimal);
					if (DGV_Purchase.Rows[i].Cells["ColumnSqper"].Value != null)
					{
						num5 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnSqper"].Value);
					}
					decimal num6 = default(decimal);
					if (DGV_Purchase.Rows[i].Cells["Columnsqamt"].Value != null)
					{
						num6 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["Columnsqamt"].Value);
					}
					// num7 keeps the stock rate only when the cell has a value, otherwise 0. d5
					// instead falls back to the purchase rate d. The deferred string uses num7,
					// while the database path uses d5.
					decimal num7 = default(decimal);
					decimal d5 = default(decimal);
					if (DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value != null)
					{
						d5 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value);
						num7 = d5;
					}
					else
					{
						d5 = d;
					}
					decimal d6 = default(decimal);
					if (DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value != null)
					{
						d6 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value);
					}
					else
					{
						d6 = d;
					}
					decimal d7 = default(decimal);
					if (!DGV_Purchase.Rows[i].Cells["ColumnRate1"].Visible && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) == 0.0)
					{
						d7 = d4;
					}
					else
					{
						d7 = ((!(Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) != 0.0)) ? d4 : Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value));
					}
					decimal d8 = default(decimal);
					// Rate2 follows the same rule: a non-zero value is kept, and zero or null
					// falls back to d4.
					d8 = ((DGV_Purchase.Rows[i].Cells["ColumnRate2"].Visible || Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) != 0.0) ? ((Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) != 0.0) ? Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) : d4) : d4);
					decimal d9 = default(decimal);
					if (DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value != null)
					{
						d9 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value);
					}
					decimal d10 = default(decimal);
					if (DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value != null)
					{
						d10 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value);
					}
					decimal d11 = default(decimal);
					if (DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value != null)
					{
						d11 = -Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value);
					}
					decimal num8 = default(decimal);
					if (DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value != null)
					{
						num8 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);
					}
					decimal num9 = default(decimal);
					if (DGV_Purchase.Rows[i].Cells["ColumnFree"].Value != null)
					{
						num9 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnFree"].Value);
					}
					decimal num10 = default(decimal);
					if (DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value != null)
					{
						num10 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
					}
					decimal num11 = default(decimal);
					// rq is the negated purchase value with free goods excluded. For example,
					// prate 12.50, qty 4 and free 1 give -50.00.
					num11 = -(d * num8);
					int num12 = 0;
					if (DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value != null)
					{
						num12 = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value);
					}
					decimal num13 = default(decimal);
					if (DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value != null)
					{
						num13 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value);
					}
					int num14 = 0;
					if (DGV_Purchase.Rows[i].Cells["ColPSys"].Value != null)
					{
						num14 = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColPSys"].Value);
					}
					string text12 = "";
					if (DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value != null)
					{
						text12 = DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value.ToString();
					}
					int num15 = 0;
					if (DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value != null)
					{
						num15 = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value);
					}
					decimal d12 = default(decimal);
					if (DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value != null)
					{
						d12 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value);
					}
					// num2 advances only for rows with positive qty+free, so kept rows are
					// numbered 1, 2, 3… without gaps.
					if (num8 + num9 > 0m)
					{
						num2++;
					}
					// Once qty+free is positive, num2 is at least 1, so this skips exactly the
					// rows without a positive quantity. A skipped row does not advance num either.
					if (!(num8 + num9 > 0m) || num2 <= 0)
					{
						continue;
					}
					string text13 = "batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid," + text6 + ",Usrid,brnid,slno,expmnth,remarks,sqper,sqamt,rate1,rate2,rate3,unitId,Spldisamt,PrdBarCode";
					string text14 = "";
					// AllowExpiry is read from the shared GlobalDataTable.PrjSetDt, which the
					// form's load fills. That load must have run before this lookup is meaningful.
					bool flag = new DataView(GlobalDataTable.PrjSetDt)
					{
						RowFilter = "sname ='AllowExpiry' and active='1'"
					}.Count > 0;
					// The two value lists differ only in the expmnth position: the expiry when
					// AllowExpiry is active, otherwise the size. Numbers are formatted with their
					// default ToString and wrapped in quotes.
					text14 = (flag ? ("'" + text9 + "','" + num8 + "','" + num9 + "','" + d4 + "','" + d + "','" + d5 + "','" + d6 + "','" + d2 + "','" + d10 + "','" + num11 + "','" + d11 + "','" + num10 + "','" + num4 + "','" + num12 + "','" + num14 + "','" + num13 + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + num2 + "','" + text2 + "','" + text4 + "','" + num5 + "','" + num6 + "','" + d7 + "','" + d8 + "','" + d9 + "','" + text11 + "','" + d3 + "'") : ("'" + text9 + "','" + num8 + "','" + num9 + "','" + d4 + "','" + d + "','" + d5 + "','" + d6 + "','" + d2 + "','" + d10 + "','" + num11 + "','" + d11 + "','" + num10 + "','" + num4 + "','" + num12 + "','" + num14 + "','" + num13 + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + num2 + "','" + text + "','" + text4 + "','" + num5 + "','" + num6 + "','" + d7 + "','" + d8 + "','" + d9 + "','" + text11 + "','" + d3 + "'"));
					if (InStantSave)
					{
						int num16 = 0;
						// Each kept row replaces str with a fresh array, and num16 starts at 0, so
						// this row's entry is written at index 0.
						str = new string[9999];
						SqlCommand sqlCommand = new SqlCommand();
						// The command uses the shared GlobalClassSqlSev.Sqlcon. ExecuteScalar
						// needs that connection to be open already, while SqlDataAdapter.Fill
						// opens and closes a closed connection by itself.
						sqlCommand.Connection = GlobalClassSqlSev.Sqlcon;
						// All parameters go onto one command that is reused for the lookup and
						// both inserts. Each statement uses only the parameter names its text
						// mentions.
						sqlCommand.Parameters.AddWithValue("@sysno", Convert.ToString(sysnoGlobal));
						sqlCommand.Parameters.AddWithValue("@fnsysno", Convert.ToString(Fn_sysid));
						sqlCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
						sqlCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
						sqlCommand.Parameters.AddWithValue("@Usrid", Convert.ToString(GlobalClass.GlobalUserID));
						sqlCommand.Parameters.AddWithValue("@sysprd", num15);
						sqlCommand.Parameters.AddWithValue("@prdbarcd", text10);
						sqlCommand.Parameters.AddWithValue("@stkgrpid", text3);
						sqlCommand.Parameters.AddWithValue("@size", text);
						sqlCommand.Parameters.AddWithValue("@expdt", text2);
						sqlCommand.Parameters.AddWithValue("@saldis", d12);
						sqlCommand.Parameters.AddWithValue("@batchno", text9);
						sqlCommand.Parameters.AddWithValue("@qty", num8);
						sqlCommand.Parameters.AddWithValue("@free", num9);
						sqlCommand.Parameters.AddWithValue("@retrate", d4);
						sqlCommand.Parameters.AddWithValue("@prate", d);
						sqlCommand.Parameters.AddWithValue("@stkrate", d5);
						sqlCommand.Parameters.AddWithValue("@trnrate", d6);
						sqlCommand.Parameters.AddWithValue("@mrp", d2);
						sqlCommand.Parameters.AddWithValue("@disper", d10);
						sqlCommand.Parameters.AddWithValue("@rq", num11);
						sqlCommand.Parameters.AddWithValue("@disamnt", d11);
						sqlCommand.Parameters.AddWithValue("@amt", num10);
						sqlCommand.Parameters.AddWithValue("@stype", num4);
						sqlCommand.Parameters.AddWithValue("@taxid", num12);
						sqlCommand.Parameters.AddWithValue("@fn_sysid", num14);
						sqlCommand.Parameters.AddWithValue("@taxamt", num13);
						sqlCommand.Parameters.AddWithValue("@slno", num2);
						// Same choice as in the value list: the expiry when AllowExpiry is active,
						// otherwise the size.
						sqlCommand.Parameters.AddWithValue("@expmnth", flag ? text2 : text);
						sqlCommand.Parameters.AddWithValue("@remarks", text4);
						sqlCommand.Parameters.AddWithValue("@sqper", num5);
						sqlCommand.Parameters.AddWithValue("@sqamt", num6);
						sqlCommand.Parameters.AddWithValue("@rate1", d7);
						sqlCommand.Parameters.AddWithValue("@rate2", d8);
						sqlCommand.Parameters.AddWithValue("@rate3", d9);
						sqlCommand.Parameters.AddWithValue("@unitId", text11);
						sqlCommand.Parameters.AddWithValue("@Spldisamt", d3);
						sqlCommand.Parameters.AddWithValue("@chlno", text7);
						sqlCommand.Parameters.AddWithValue("@chldt", text8);
						// text15 lists the values in the same order as the invtran columns that
						// follow sysno and Batchid.
						string text15 = "@batchno,@qty,@free,@retrate,@prate,@stkrate,@trnrate,@mrp,@disper,@rq,@disamnt,@amt,@stype,@taxid,@fn_sysid,@taxamt,@Usrid,@brnid,@slno,@expmnth,@remarks,@sqper,@sqamt,@rate1,@rate2,@rate3,@unitId,@Spldisamt";
						DataTable dataTable = new DataTable();
						// Outside pharmacy mode a batch matches on rates, size, expiry, product,
						// year and voucher. Pharmacy mode matches on batch number, expiry, MRP,
						// product, year and stock group instead.
						if (!GlobalClass.AlowFarma)
						{
							sqlCommand.CommandText = "exec ChkDuplBatchNo @brnid,@batchno,@prate,@retrate,@mrp,@stkrate,@sysprd,@size,@expdt,@acyear,@prdbarcd,@fnsysno,@sysno";
							new SqlDataAdapter(sqlCommand).Fill(dataTable);
						}
						else
						{
							sqlCommand.CommandText = "exec ChkDuplBatchNoMrp @brnid,@batchno,@expdt,@mrp,@sysprd,@acyear,@stkgrpid";
							new SqlDataAdapter(sqlCommand).Fill(dataTable);
						}
						object obj = null;
						// A returned row means a matching batch exists, and the first column of
						// the first row is taken as its batch id.
						if (dataTable.Rows.Count > 0)
						{
							int num17 = Convert.ToInt32(dataTable.Rows[0].ItemArray[0].ToString());
							object obj2 = null;
							// @batchid is added only after the lookup, because its value is known
							// only at this point.
							sqlCommand.Parameters.AddWithValue("@batchid", num17);
							sqlCommand.CommandText = "insert into invtran(sysno,Batchid,batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid," + text6 + ",Usrid,brnid,slno,expmnth,remarks,sqper,sqamt,rate1,rate2,rate3,unitId,Spldisamt,chlno,chldt,usrdt) values(@sysno,@batchid," + text15 + ",@chlno,@chldt,getdate());select scope_identity()";
							// "select scope_identity()" makes ExecuteScalar return the id of the
							// invtran row just inserted.
							obj2 = sqlCommand.ExecuteScalar();
							DGV_Purchase.Rows[DGV_Purchase.CurrentRow.Index].Cells["ColumnId"].Value = Convert.ToInt32(obj2).ToString();
							// The entry pairs the new invtran id with the batch id, separated by
							// "~", for example "1520~87".
							str[num16] = obj2.ToString() + "~" + num17;
							num16++;
						}
						else
						{
							// With no match, a new batchinfo row is created. It is stamped with
							// this voucher's sysno, the invoice date and number, and the ledger
							// id, and its identity becomes the batch id.
							sqlCommand.CommandText = "insert into batchinfo(sysprd,brnid,acyear,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,size,saldis,rate1,rate2,rate3,usrdt,bsysno,binvdt,binvno,bfn_sysid,expmnth) values(@sysprd,@brnid,@acyear,@prdbarcd,@batchno,@prate,@stkrate,@trnrate,@mrp,@retrate,@size,@saldis,@rate1,@rate2,@rate3, getdate(),@sysno,@binvdt,@binvno,@fnsysno,@expdt);select scope_identity()";
							sqlCommand.Parameters.AddWithValue("@binvdt", invdt ?? "");
							sqlCommand.Parameters.AddWithValue("@binvno", text5);
							obj = sqlCommand.ExecuteScalar();
							object obj2 = null;
							// The batch identity comes back from ExecuteScalar as an object and is
							// converted through its string form.
							sqlCommand.Parameters.AddWithValue("@batchid", Convert.ToInt32(obj.ToString()));
							sqlCommand.CommandText = "insert into invtran(sysno,Batchid,batchno,qty,free,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,saltax,Usrid,brnid,slno,expmnth,remarks,sqper,sqamt,rate1,rate2,rate3,unitId,Spldisamt,chlno,chldt,usrdt) values(@sysno,@batchid," + text15 + ",@chlno,@chldt,getdate());select scope_identity()";
							obj2 = sqlCommand.ExecuteScalar();
							DGV_Purchase.Rows[DGV_Purchase.CurrentRow.Index].Cells["ColumnId"].Value = Convert.ToInt32(obj2).ToString();
							// Same "invtranId~batchId" format as the existing-batch branch, with
							// the id of the new batch.
							str[num16] = obj2.ToString() + "~" + obj.ToString();
							num16++;
						}
					}
					else
					{
						string[] array = str;
						int num18 = num;
						// The deferred record is split by "~". Its fields are the column list, the
						// value list, the product id, the batch number, MRP, the purchase rate,
						// the return rate and num7. Then comes a comma group of transfer rate,
						// size, NB, sale discount, rate1, rate2, unit, expiry and rate3, and
						// finally qty+free. For example, qty 4 and free 1 make the last field 5.
						array[num18] = text13 + "~" + text14 + "~" + num15 + "~" + text9 + "~" + d2 + "~" + d + "~" + d4 + "~" + num7 + "~" + d6 + "," + text + "," + num3 + "," + d12 + "," + d7 + "," + d8 + "," + text11 + "," + text2 + "," + d9 + "~" + (num8 + num9);
					}
					// num advances only for kept rows, so deferred entries fill str from index 0
					// without gaps.
					num++;
				}
			}
		}
	}
}
