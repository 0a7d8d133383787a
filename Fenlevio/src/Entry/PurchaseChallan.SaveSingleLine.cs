/*
 * Saves one purchase-challan grid row to the invtran table and keeps the batchinfo table in step
 * with it. UpdtSingleD reads each cell it needs from the chosen DGV_Purchase row into typed
 * locals, using defaults for null cells. It binds them all as text parameters through AddSqlText
 * on one SqlCommand, which is then reused for every statement it runs. A zero total quantity sets
 * the line's sysno to 0; otherwise the line's batch decides whether to update the existing line
 * and batch, reuse a matching batch, or create a new one. New identity values are written back
 * into the grid, so the next save of the same row updates instead of inserting.
 */
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Printing;
using System;
using System.Media;
using System.Data.OleDb;
using Microsoft.Office.Interop.Excel;
using RtnPrice;

namespace Fenlevio.Entry
{
	public partial class PurchaseChallan: Form
	{
		/// <summary>
		/// Every value is sent as text, so SQL Server converts it to the column type. Decimals and
		/// dates are formatted with the invariant culture, and a null value becomes an empty string.
		/// </summary>
		private static void AddSqlText(SqlParameterCollection parameters, string name, object value)
		{
			parameters.AddWithValue(name, Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
		}
				
		/// <summary>
		/// Saves grid row `row` for the challan in sysnoGlobal and branch GlobalClass.GlobalBrID,
		/// storing invdt as the challan date. GlobalClassSqlSev.Sqlcon must already be open,
		/// because ExecuteNonQuery and ExecuteScalar do not open a closed connection;
		/// SqlDataAdapter.Fill would, but the zero-quantity path never reaches it. The grid is
		/// changed too: ColumnBatchId, ColumnSysno, ColumnId and a null ColIsSaleTax can be
		/// overwritten.
		/// </summary>
		private void UpdtSingleD(int Sysno, string currDt, string invdt, int row)
				{
					SqlCommand Mycmd = new SqlCommand();


					Mycmd.Connection = GlobalClassSqlSev.Sqlcon;

					// This only checks that the grid has rows; `row` itself is not range-checked,
					// so an invalid index throws ArgumentOutOfRangeException at the first cell
					// read.
					if (DGV_Purchase.Rows.Count > 0)
					{
						string StkGrp = "0";
						
						if (DGV_Purchase.Rows[row].Cells["Columnstkgrpid"].Value != null)
						{
							StkGrp = DGV_Purchase.Rows[row].Cells["Columnstkgrpid"].Value.ToString();
						}

						string Size = "";
						string ExpDate = "";

						// ColumnSize is the only cell here also skipped when its text is empty, so
						// an empty size stays "" without going through GlobalClass.ReplaceText.
						if (DGV_Purchase.Rows[row].Cells["ColumnSize"].Value != null && DGV_Purchase.Rows[row].Cells["ColumnSize"].Value.ToString() != "" )
						{
							Size = GlobalClass.ReplaceText (DGV_Purchase.Rows[row].Cells["ColumnSize"].Value.ToString());
						}

						if (DGV_Purchase.Rows[row].Cells["ColumnExDt"].Value != null)
						{
							ExpDate = GlobalClass.ReplaceText (DGV_Purchase.Rows[row].Cells["ColumnExDt"].Value.ToString());

						}
						
						string barcode = "";
						
						if (DGV_Purchase.Rows[row].Cells["ColumnPrdCode"].Value != null)
						{
							barcode = GlobalClass.ReplaceText(DGV_Purchase.Rows[row].Cells["ColumnPrdCode"].Value.ToString());
						}

						// From here on, numeric cells go through Convert.ToInt32 or
						// Convert.ToDecimal, which throw FormatException on empty or non-numeric
						// text, so any non-null numeric cell must hold a number.
						int sqper = 0;

						if (DGV_Purchase.Rows[row].Cells["ColumnNB"].Value != null )
						{
							sqper = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["ColumnNB"].Value.ToString());
						}

						string mark = "";

						if (DGV_Purchase.Rows[row].Cells["ColumnMark"].Value != null)
						{
							mark = GlobalClass.ReplaceText(DGV_Purchase.Rows[row].Cells["ColumnMark"].Value.ToString());
						}
						
						// Whatever ColIsSaleTax holds, saltax stays "saltax", so the tax amount
						// always goes to the saltax column in the update statements below. A null
						// cell is written back to the grid as "0".
						string saltax = "saltax";

						if (DGV_Purchase.Rows[row].Cells["ColIsSaleTax"].Value != null )
						{
							if (DGV_Purchase.Rows[row].Cells["ColIsSaleTax"].Value.ToString() == "1")
							{
								saltax = "saltax";
							}
						}
						else
						{
							DGV_Purchase.Rows[row].Cells["ColIsSaleTax"].Value = "0";
						}
						
						string BillNo = "";

						// BillNo is used only by the batchinfo insert and update below, where it
						// is stored as binvno.
						if (this.txtBillNo.Text != "")
						{
							BillNo = txtBillNo.Text;
						}

						string hsncode = "";
						
						if (DGV_Purchase.Rows[row].Cells["Columnhsncode"].Value != null)
						{
							hsncode = DGV_Purchase.Rows[row].Cells["Columnhsncode"].Value.ToString();
						}
						
						string batchno = "";

						if (DGV_Purchase.Rows[row].Cells["ColumnType"].Value != null)
						{
							batchno = DGV_Purchase.Rows[row].Cells["ColumnType"].Value.ToString();
						}
						


						// The unit defaults to the text "0" when the cell is null.
						string unit = 0.ToString();
						if (DGV_Purchase.Rows[row].Cells["ColUnit"].Value != null)
						{
							unit = GlobalClass.ReplaceText(DGV_Purchase.Rows[row].Cells["ColUnit"].Value.ToString());
						}
						decimal pRate = 0;
						if (DGV_Purchase.Rows[row].Cells["ColumnPRate"].Value != null)
						{
							pRate = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnPRate"].Value.ToString());
						}
						decimal mRP = 0;
						if (DGV_Purchase.Rows[row].Cells["ColumnMRP"].Value != null)
						{
							mRP = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnMRP"].Value.ToString());
						}
						decimal spldisamt=0;
						if (DGV_Purchase.Rows[row].Cells["ColSpldisamt"].Value != null)
						{
							spldisamt = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColSpldisamt"].Value.ToString());
						}

						// Convert.ToDecimal on a null object gives 0, so pRetRate is already 0 for
						// a null cell. The guarded read below only matters when the cell holds a
						// value.
						decimal pRetRate = Convert.ToDecimal (DGV_Purchase.Rows[row].Cells["ColumnReRate"].Value);

						if (DGV_Purchase.Rows[row].Cells["ColumnReRate"].Value != null)
						{
							pRetRate = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnReRate"].Value.ToString());
						}

						decimal OsRate = 0;
						decimal pStkRate = 0;

						if (!DGV_Purchase.Rows[row].Cells["ColumnStkRate"].Visible && Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnStkRate"].Value) == 0)
						{
							pStkRate = pRate;
							OsRate = 0;
						}
						else if (Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnStkRate"].Value) != 0)
						{
							pStkRate = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnStkRate"].Value);
							OsRate = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnStkRate"].Value);
						}
						else
						{
							pStkRate = pRate;
							OsRate = 0;

						}
						// The transfer rate follows the same rule: a non-zero cell wins, otherwise
						// it falls back to pRate.
						decimal pTrnRate = 0;

						if (!DGV_Purchase.Rows[row].Cells["ColumnTrRate"].Visible && Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnTrRate"].Value) == 0)
						{
							pTrnRate = pRate;
						}
						else if (Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnTrRate"].Value) != 0)
						{
							pTrnRate = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnTrRate"].Value);
						}
						else
						{
							pTrnRate = pRate;

						}
						// Rate1 and Rate2 fall back to the retail rate instead. With pRetRate 60,
						// an empty Rate1 cell gives 60 and a cell of 58 gives 58.
						decimal Rate1 = 0;

						if (!DGV_Purchase.Rows[row].Cells["ColumnRate1"].Visible && Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnRate1"].Value) == 0)
						{
							Rate1 = pRetRate;
						}
						else if (Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnRate1"].Value) != 0)
						{
							Rate1 = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnRate1"].Value);
						}
						else
						{
							Rate1 = pRetRate;

						}
						decimal Rate2 = 0;

						if (!DGV_Purchase.Rows[row].Cells["ColumnRate2"].Visible && Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnRate2"].Value) == 0)
						{
							Rate2 = pRetRate;
						}
						else if (Convert.ToDouble(DGV_Purchase.Rows[row].Cells["ColumnRate2"].Value) != 0)
						{
							Rate2 = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnRate2"].Value);
						}
						else
						{
							Rate2 = pRetRate;

						}
						// Rate3 has no fallback and stays 0 when the cell is null.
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
						decimal Disper = 0;
						if (DGV_Purchase.Rows[row].Cells["ColumnDiscp"].Value != null)
						{
							Disper = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnDiscp"].Value);
						}
						decimal disamnt = 0;
						if (DGV_Purchase.Rows[row].Cells["ColumnDiscAmt"].Value != null)
						{
							disamnt = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnDiscAmt"].Value);
						}
						decimal Qnty = 0;
						if (DGV_Purchase.Rows[row].Cells["ColumnQnty"].Value != null)
						{
							Qnty = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnQnty"].Value);
						}
						decimal free = 0;
						if (DGV_Purchase.Rows[row].Cells["ColumnFree"].Value != null)
						{
							free = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnFree"].Value);
						}
						// The total quantity counts free units, so 10 bought plus 2 free gives a
						// tqty of 12.
						decimal tQnty = Qnty + free;
						decimal Total = 0;
						if (DGV_Purchase.Rows[row].Cells["ColumnTotal"].Value != null)
						{
							Total = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnTotal"].Value);
						}
						int shQty = 0;
						if (DGV_Purchase.Rows[row].Cells["colShq"].Value != null)
						{
							shQty = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["colShq"].Value);
						}
						int shFree = 0;
						if (DGV_Purchase.Rows[row].Cells["colShf"].Value != null)
						{
							shFree = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["colShf"].Value);
						}
						decimal Rq = 0;
						// Rq leaves out free units: pRate 50 times Qnty 10 gives 500 whatever the
						// free quantity is.
						Rq = pRate * Qnty;
						int taxid = 0;
						if (DGV_Purchase.Rows[row].Cells["ColumnTaxid"].Value != null)
						{
							taxid = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["ColumnTaxid"].Value);
						}
						decimal taxAmt = 0;
						if (DGV_Purchase.Rows[row].Cells["ColumnTaxAmt"].Value != null)
						{
							taxAmt = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnTaxAmt"].Value);
						}
						string BatchId = "";

						if (DGV_Purchase.Rows[row].Cells["ColumnBatchId"].Value != null)
						{
							BatchId = DGV_Purchase.Rows[row].Cells["ColumnBatchId"].Value.ToString();
						}
						
						string GodwnId = "0";
						
						if (DGV_Purchase.Rows[row].Cells["ColGodwnId"].Value != null)
						{
							GodwnId = DGV_Purchase.Rows[row].Cells["ColGodwnId"].Value.ToString();
						}
						
						// sysno is the challan number stored in the row itself. The later update
						// paths bind it as @sysno in their WHERE clause, whereas the first update
						// path uses @sysnoglobal.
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

						// ColumnId holds the invtran identity (sysrec) of a saved line; 0 or null
						// means the line has no invtran record yet.
						if (DGV_Purchase.Rows[row].Cells["ColumnId"].Value != null)
						{
							sysrec = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["ColumnId"].Value);
						}

						int pSys = 0;

						if (DGV_Purchase.Rows[row].Cells["ColPSys"].Value != null)
						{
							pSys = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["ColPSys"].Value);
						}

						int slno = 0;

						if (DGV_Purchase.Rows[row].Cells["ColumnSlNo"].Value != null)
						{
							slno = Convert.ToInt32(DGV_Purchase.Rows[row].Cells["ColumnSlNo"].Value);
						}

						decimal SDisc = 0;
						if (DGV_Purchase.Rows[row].Cells["ColumnSDisc"].Value != null)
						{
							SDisc = Convert.ToDecimal(DGV_Purchase.Rows[row].Cells["ColumnSDisc"].Value);
						}

						// Every parameter is bound once, before any statement runs. Each
						// CommandText below uses only the names it needs. Parameters added later
						// (@batchcode, @cellbatchid, @cellid, @newbatchid) have distinct names
						// because they go onto the same collection.
						AddSqlText(Mycmd.Parameters, "@stkgrp", StkGrp);
						AddSqlText(Mycmd.Parameters, "@batchid", BatchId);
						AddSqlText(Mycmd.Parameters, "@hsncode", hsncode);
						AddSqlText(Mycmd.Parameters, "@batchno", batchno);
						AddSqlText(Mycmd.Parameters, "@barcode", barcode);
						AddSqlText(Mycmd.Parameters, "@stype", stype);
						AddSqlText(Mycmd.Parameters, "@slno", slno);
						AddSqlText(Mycmd.Parameters, "@qty", Qnty);
						AddSqlText(Mycmd.Parameters, "@free", free);
						AddSqlText(Mycmd.Parameters, "@tqty", tQnty);
						AddSqlText(Mycmd.Parameters, "@shq", shQty);
						AddSqlText(Mycmd.Parameters, "@shf", shFree);
						AddSqlText(Mycmd.Parameters, "@retrate", pRetRate);
						AddSqlText(Mycmd.Parameters, "@prate", pRate);
						AddSqlText(Mycmd.Parameters, "@stkrate", pStkRate);
						AddSqlText(Mycmd.Parameters, "@trnrate", pTrnRate);
						AddSqlText(Mycmd.Parameters, "@mrp", mRP);
						AddSqlText(Mycmd.Parameters, "@disper", Disper);
						AddSqlText(Mycmd.Parameters, "@rq", Rq);
						AddSqlText(Mycmd.Parameters, "@disamnt", disamnt);
						AddSqlText(Mycmd.Parameters, "@amt", Total);
						AddSqlText(Mycmd.Parameters, "@taxid", taxid);
						AddSqlText(Mycmd.Parameters, "@psys", pSys);
						AddSqlText(Mycmd.Parameters, "@taxamt", taxAmt);
						AddSqlText(Mycmd.Parameters, "@expdate", ExpDate);
						AddSqlText(Mycmd.Parameters, "@size", Size);
						AddSqlText(Mycmd.Parameters, "@mark", mark);
						AddSqlText(Mycmd.Parameters, "@sqper", sqper);
						AddSqlText(Mycmd.Parameters, "@rate1", Rate1);
						AddSqlText(Mycmd.Parameters, "@rate2", Rate2);
						AddSqlText(Mycmd.Parameters, "@rate3", Rate3);
						AddSqlText(Mycmd.Parameters, "@unit", unit);
						AddSqlText(Mycmd.Parameters, "@godwnid", GodwnId);
						AddSqlText(Mycmd.Parameters, "@spldisamt", spldisamt);
						AddSqlText(Mycmd.Parameters, "@invdt", invdt);
						AddSqlText(Mycmd.Parameters, "@sysrec", sysrec);
						AddSqlText(Mycmd.Parameters, "@sysno", sysno);
						AddSqlText(Mycmd.Parameters, "@sysnoglobal", sysnoGlobal);
						AddSqlText(Mycmd.Parameters, "@brnid", GlobalClass.GlobalBrID);
						AddSqlText(Mycmd.Parameters, "@sysprd", sysprd);
						AddSqlText(Mycmd.Parameters, "@sdisc", SDisc);
						AddSqlText(Mycmd.Parameters, "@billno", BillNo);
						AddSqlText(Mycmd.Parameters, "@fnsysid", Fn_sysid);
						AddSqlText(Mycmd.Parameters, "@usrid", GlobalClass.GlobalUserID);
						AddSqlText(Mycmd.Parameters, "@acyear", GlobalClass.GlobalAcYear);

						// With no quantity and no free units, the line is not deleted. Its invtran
						// record is detached from this challan by setting sysno to 0, and
						// batchinfo is left as is.
						if ((Qnty + free) == 0)
						{
							Mycmd.CommandText = "update invtran set sysno=0 where sysrec=@sysrec and sysno=@sysnoglobal and brnid=@brnid";
							Mycmd.ExecuteNonQuery();
						}
						else
						{
							DataTable dtinvtran = new DataTable();
							// This groups the branch's invtran rows by batch, so it returns at
							// most one row, with slx equal to the number of lines that use
							// @batchid.
							Mycmd.CommandText = "select sum(1) slx, Invtran.batchid from Invtran where brnid=@brnid and batchid =@batchid  group by batchid";
							SqlDataAdapter adinvtran = new SqlDataAdapter(Mycmd);
							adinvtran.Fill(dtinvtran);

							// Exactly one invtran line uses this batch, so the batch record is
							// edited directly. No lines, or several lines, fall through to the
							// batch-matching path.
							if (dtinvtran.Rows.Count > 0 && dtinvtran.Rows[0]["slx"].ToString() == "1")
							{
								if (sysrec != 0)
								{
									// This update matches the line by sysrec and the current
									// challan's sysnoGlobal, and writes the tax amount into the
									// column named by saltax.
									Mycmd.CommandText = "update invtran set  stkgrpid=@stkgrp, batchid=@batchid,hsncode=@hsncode,batchno=@batchno,prdbarcd=@barcode" +
						  ",stype=@stype,slno=@slno,qty=@qty,free=@free,tqty=@tqty,shq=@shq,shf=@shf,retrate=@retrate" +
						  ",prate=@prate,stkrate=@stkrate,trnrate=@trnrate,mrp=@mrp,disper=@disper,rq=@rq,disamnt=@disamnt,amt=@amt" +
						  ",taxid=@taxid,fn_sysid=@psys," + saltax + "=@taxamt,expmnth=@expdate,size=@size,remarks=@mark,sqper=@sqper,rate1=@rate1" +
						  ",rate2=@rate2,rate3=@rate3,UnitId=@unit,GodwnId=@godwnid,Spldisamt=@spldisamt,chldt=@invdt,usrdt=getdate() where sysrec=@sysrec" +
						  " and sysno=@sysnoglobal and brnid=@brnid";
									Mycmd.ExecuteNonQuery();

									// The batch record gets the same product, rate and expiry
									// values as the line, plus the current challan's number, date,
									// bill number and Fn_sysid. The transfer rate is not written
									// here.
									Mycmd.CommandText = "update batchinfo set stkgrpid=@stkgrp,expmnth=@expdate,prdbarcd=@barcode,hsncode=@hsncode,BatchNo=@batchno" +
		                                      ",PRate=@prate,RetRate=@retrate,MRP=@mrp,StkRate=@stkrate,Rate1=@rate1,Rate2=@rate2,Rate3=@rate3" +
		                                      ",sysprd=@sysprd,size=@size,saldis=@sdisc, usrdt = getdate()" + ",bsysno=@sysnoglobal,binvdt=@invdt,binvno=@billno,bfn_sysid=@fnsysid where " + " batchid=@batchid and brnid=@brnid";
									Mycmd.ExecuteNonQuery();
								
								}
								else if (sysrec == 0)
								{
									object Idval = null;

									// The new line keeps its existing BatchId. chladjsysid
									// receives the challan number as well as sysno, and the tax
									// amount goes into saltax. remarks and sqper are stored as ''
									// and '0'; only the update statements write @mark and @sqper.
									// The trailing scope_identity returns the new sysrec.
									Mycmd.CommandText = "insert into invtran(hsncode,stkgrpid,sysno,chladjsysid,Batchid,batchno,prdbarcd,size,qty,free,tqty,shq,shf,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,saltax,Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,UnitId,GodwnId,Spldisamt,chldt,usrdt) values(" +
									"@hsncode,@stkgrp,@sysnoglobal,@sysnoglobal,@batchid,@batchno,@barcode,@size,@qty,@free,@tqty," +
									"@shq,@shf,@retrate,@prate,@stkrate,@trnrate,@mrp,@disper,@rq,@disamnt," +
									"@amt,@stype,@taxid,@psys,@taxamt,@usrid,@brnid,@slno,@expdate,'','0',@rate1,@rate2,@rate3,@unit,@godwnid,@spldisamt,@invdt,getdate());select scope_identity()";
									Idval = Mycmd.ExecuteScalar();

									// Writing back the batch, the challan number and the new
									// sysrec makes a later save of this row take the update path.
									DGV_Purchase.Rows[row].Cells["ColumnBatchId"].Value = BatchId.ToString();

									DGV_Purchase.Rows[row].Cells["ColumnSysno"].Value = sysnoGlobal.ToString();

									DGV_Purchase.Rows[row].Cells["ColumnId"].Value = Convert.ToInt32(Idval).ToString();
								}


							}
							else
							{
								DataTable dtbatch = new DataTable();

								// ChkDuplBatchNo is used when batches must be unique or AlowFarma
								// is off. Only when UniquePurchaseBatch is false and AlowFarma is
								// true does the MRP-based procedure run.
								if (GlobalClass.UniquePurchaseBatch == true)
								{
									Mycmd.CommandText = "exec ChkDuplBatchNo @brnid,@batchno,@prate,@retrate,@mrp,@stkrate,@sysprd,@size,@expdate,@acyear,@barcode,@fnsysid";
									SqlDataAdapter adbatch = new SqlDataAdapter(Mycmd);

									adbatch.Fill(dtbatch);
								}
								else if (!GlobalClass.AlowFarma) 
								{
									Mycmd.CommandText = "exec ChkDuplBatchNo @brnid,@batchno,@prate,@retrate,@mrp,@stkrate,@sysprd,@size,@expdate,@acyear,@barcode,@fnsysid";
									SqlDataAdapter adbatch = new SqlDataAdapter(Mycmd);

									adbatch.Fill(dtbatch);
								}
								else
								{
									// This variant gets a smaller set of parameters: branch, batch
									// number, expiry, MRP, sysprd, year and stock group.
									Mycmd.CommandText = "exec ChkDuplBatchNoMrp @brnid,@batchno,@expdate,@mrp,@sysprd,@acyear,@stkgrp";
									SqlDataAdapter adbatch = new SqlDataAdapter(Mycmd);
									adbatch.Fill(dtbatch);
								}

								object BatchidVal = null;
								if (dtbatch.Rows.Count > 0)
								{
									// The first matching row's batchid is used, and the line is
									// linked to that existing batch without changing its batchinfo
									// record.
									int BatchCode = Convert.ToInt32(dtbatch.Rows[0]["batchid"].ToString());
									AddSqlText(Mycmd.Parameters, "@batchcode", BatchCode);

									object Idval = null;
									// A line with no saved sysrec is inserted against the matched
									// batch, with the same column list and literals as the insert
									// above.
									if (DGV_Purchase.Rows[row].Cells["ColumnId"].Value == null || DGV_Purchase.Rows[row].Cells["ColumnId"].Value.ToString() == "0")
									{
										Mycmd.CommandText = "insert into invtran(hsncode,stkgrpid,sysno,chladjsysid,Batchid,batchno,prdbarcd,size,qty,free,tqty,shq,shf,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,saltax,Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,UnitId,GodwnId,Spldisamt,chldt,usrdt) values(" +
										"@hsncode,@stkgrp,@sysnoglobal,@sysnoglobal,@batchcode,@batchno,@barcode,@size,@qty,@free,@tqty," +
										"@shq,@shf,@retrate,@prate,@stkrate,@trnrate,@mrp,@disper,@rq,@disamnt," +
										"@amt,@stype,@taxid,@psys,@taxamt,@usrid,@brnid,@slno,@expdate,'','0',@rate1,@rate2,@rate3,@unit,@godwnid,@spldisamt,@invdt,getdate());select scope_identity()";
										Idval = Mycmd.ExecuteScalar();

										DGV_Purchase.Rows[row].Cells["ColumnBatchId"].Value = Convert.ToInt32(BatchCode).ToString();

										DGV_Purchase.Rows[row].Cells["ColumnSysno"].Value = sysnoGlobal.ToString();

										DGV_Purchase.Rows[row].Cells["ColumnId"].Value = Convert.ToInt32(Idval).ToString();
									}


									else if (DGV_Purchase.Rows[row].Cells["ColumnId"].Value.ToString() != "0")
									{
										DGV_Purchase.Rows[row].Cells["ColumnBatchId"].Value = Convert.ToInt32(BatchCode).ToString();
										// The batch id is bound from the grid cell just set. The
										// WHERE clause uses the row's own sysno from ColumnSysno
										// instead of sysnoGlobal.
										AddSqlText(Mycmd.Parameters, "@cellbatchid", DGV_Purchase.Rows[row].Cells["ColumnBatchId"].Value);
										AddSqlText(Mycmd.Parameters, "@cellid", DGV_Purchase.Rows[row].Cells["ColumnId"].Value.ToString());

										Mycmd.CommandText = "update invtran set stkgrpid=@stkgrp,hsncode=@hsncode, batchid=@cellbatchid,batchno=@batchno,prdbarcd=@barcode,stype=@stype,slno=@slno,qty=@qty" +
									    ",free=@free,tqty=@tqty,shq=@shq,shf=@shf,retrate=@retrate,prate=@prate,stkrate=@stkrate,trnrate=@trnrate,mrp=@mrp,disper=@disper,rq=@rq,disamnt=@disamnt,amt=@amt,taxid=@taxid,fn_sysid=@psys," + saltax + "=@taxamt" +
										",expmnth=@expdate,size=@size,remarks=@mark,sqper=@sqper,rate1=@rate1,rate2=@rate2,rate3=@rate3,UnitId=@unit,GodwnId=@godwnid,Spldisamt=@spldisamt,chldt=@invdt,usrdt=getdate() where sysrec=@cellid and sysno=@sysno and brnid=@brnid";
										Mycmd.ExecuteNonQuery();
									}
								}
								else
								{
									// No batch matched, so a new batchinfo record is created. The
									// special discount goes into saldis, the transfer rate into
									// transrate, and scope_identity returns the new batchid.
									Mycmd.CommandText = "insert into batchinfo(stkgrpid,sysprd,brnid,acyear,prdbarcd,hsncode,batchno,prate,stkrate,transrate,mrp,retrate,size,saldis,rate1,rate2,rate3,usrdt,bsysno,binvdt,binvno,bfn_sysid,expmnth) values(@stkgrp,@sysprd,@brnid,@acyear,@barcode,@hsncode,@batchno,@prate,@stkrate,@trnrate,@mrp,@retrate,@size,@sdisc,@rate1,@rate2,@rate3, getdate(),@sysnoglobal,@invdt,@billno,@fnsysid,@expdate);select scope_identity()";
									BatchidVal = Mycmd.ExecuteScalar();

									DGV_Purchase.Rows[row].Cells["ColumnBatchId"].Value = Convert.ToInt32(BatchidVal).ToString();

									// A line with no saved sysrec is inserted against the new
									// batch. The challan number is not copied into ColumnSysno on
									// this path.
									if (DGV_Purchase.Rows[row].Cells["ColumnId"].Value == null || DGV_Purchase.Rows[row].Cells["ColumnId"].Value.ToString() == "0")
									{
										object Idval = null;
										AddSqlText(Mycmd.Parameters, "@newbatchid", Convert.ToInt32(BatchidVal.ToString()));
										Mycmd.CommandText = "insert into invtran( hsncode,stkgrpid,sysno,chladjsysid,Batchid,batchno,prdbarcd,size,qty,free,tqty,shq,shf,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,saltax,Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,UnitId,GodwnId,Spldisamt,chldt,usrdt) values(" +
										   "@hsncode,@stkgrp,@sysnoglobal,@sysnoglobal,@newbatchid,@batchno,@barcode,@size,@qty,@free,@tqty," +
										   "@shq,@shf,@retrate,@prate,@stkrate,@trnrate,@mrp,@disper,@rq,@disamnt," +
										   "@amt,@stype,@taxid,@psys,@taxamt,@usrid,@brnid,@slno,@expdate,'','0',@rate1,@rate2,@rate3,@unit,@godwnid,@spldisamt,@invdt,getdate());select scope_identity()";
										Idval = Mycmd.ExecuteScalar();

										DGV_Purchase.Rows[row].Cells["ColumnId"].Value = Convert.ToInt32(Idval).ToString();
									}
									else if (DGV_Purchase.Rows[row].Cells["ColumnId"].Value.ToString() != "0")
									{
										// ColumnBatchId already holds the new batch id written
										// above, so the saved line is moved to the new batch.
										AddSqlText(Mycmd.Parameters, "@cellbatchid", DGV_Purchase.Rows[row].Cells["ColumnBatchId"].Value);
										AddSqlText(Mycmd.Parameters, "@cellid", DGV_Purchase.Rows[row].Cells["ColumnId"].Value.ToString());
										Mycmd.CommandText = "update invtran set  stkgrpid=@stkgrp, batchid=@cellbatchid,batchno=@batchno,prdbarcd=@barcode" +
										",stype=@stype,slno=@slno,qty=@qty,tqty=@tqty,free=@free,shq=@shq,shf=@shf,retrate=@retrate" +
										",prate=@prate,stkrate=@stkrate,trnrate=@trnrate,mrp=@mrp,disper=@disper,rq=@rq,disamnt=@disamnt,amt=@amt" +
										",taxid=@taxid,fn_sysid=@psys," + saltax + "=@taxamt,expmnth=@expdate,size=@size,remarks=@mark,sqper=@sqper,rate1=@rate1" +
										",rate2=@rate2,rate3=@rate3,UnitId=@unit,GodwnId=@godwnid,Spldisamt=@spldisamt,chldt=@invdt,usrdt=getdate() where sysrec=@cellid" +
										" and sysno=@sysno and brnid=@brnid";
										Mycmd.ExecuteNonQuery();
									}
								}

							}
						}
					}
				}



	}
}
