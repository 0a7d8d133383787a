/*
 * Saves each row of the purchase grid DGV_Purchase as a stock transaction line. For every row it
 * reads the cells into local values, with zero or empty as the default when a cell is null, and
 * has CalcStkRate refresh the stock-rate cell. Rows whose quantity plus free quantity is not above
 * zero are skipped. When InStantSave is set, one of three stored procedures looks for a matching
 * batch: a match ties the invtran insert to that batch id, and no match first inserts a batchinfo
 * row and ties the line to its new id. The new keys are written back into the row's ColumnSysno
 * and ColumnId cells, plus ColumnBatchId when a batch was created, all over the shared
 * GlobalClassSqlSev.Sqlcon connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
#pragma warning disable 1591

namespace Fenlevio.Entry
{
    public partial class Purchase : Form
    {
		/// <summary>
		/// invdt is stored as the line's chldt and, on batch writes, as binvdt, while the branch id
		/// always comes from GlobalClass.GlobalBrID. Each call inserts new rows, so running it
		/// twice over the same grid inserts every qualifying line twice.
		/// </summary>
		private void instD(int Brnid, string currDt, string invdt)
		{
			// An empty grid writes nothing and changes no cell.
			if (this.DGV_Purchase.Rows.Count > 0)
			{
				// num counts only rows that pass the quantity test, so it becomes a 1-based serial
				// number for saved lines. For rows with quantities 5, 0 and 2, the first row gets
				// slno 1, the second is skipped and the third gets slno 2.
				int num = 0;
				decimal margin = new decimal(0);
				for (int i = 0; i < this.DGV_Purchase.Rows.Count; i++)
				{
					string trans_size = "";
					string expiry_month = "";
					string expiry_date = "";
					// Reset for each row so that a row with a null ColumnMargin does not keep the
					// previous row's margin, which is saved as educes on new batches.
					margin = new decimal(0);
					// A null or blank expiry cell leaves expiry_month empty; otherwise the text
					// goes through GlobalClass.ReplaceText before use.
					if ((this.DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value != null && !(this.DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value.ToString() == "")))
					{
						expiry_month = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value.ToString());
					}
					// The expiry date is derived from the month text and is written only to
					// batchinfo as expdt, never to invtran.
					expiry_date = GlobalClass.ExpMonthToExpDate(expiry_month);
					int bold = 0;
					if ((this.DGV_Purchase.Rows[i].Cells["ColumnNB"].Value != null))
					{
						// Convert.ToInt32 on the cell text throws FormatException for non-integer
						// text. The other conversions below fail the same way, which stops the
						// loop, and rows already inserted stay in the database because the
						// commands run without a transaction.
						bold = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColumnNB"].Value.ToString());
					}
					string remarks = "";
					if ((this.DGV_Purchase.Rows[i].Cells["ColumnMark"].Value != null))
					{
						remarks = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColumnMark"].Value.ToString());
					}
					if ((this.DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value != null && !(this.DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value.ToString() == "")))
					{
						expiry_month = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value.ToString());
					}
					string saltax = "";
					// The bill number entered on the form becomes binvno on batch inserts and
					// updates.
					if ((this.txtBillNo.Text != ""))
					{
						saltax = this.txtBillNo.Text;
					}
					string salestax = "saltax";
					// Either way the tax column name stays "saltax", so the tax amount always goes
					// to that invtran column.
					if (this.DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value != null)
					{
						if (this.DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value.ToString() == 1.ToString())
						{
							salestax = "saltax";
						}
					}
					else
					{
						// A null ColIsSaleTax cell is written back into the grid as "0", a visible
						// side effect even when InStantSave is off.
						this.DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value = 0.ToString();
					}
					string batchno = "";
					if ((this.DGV_Purchase.Rows[i].Cells["ColumnType"].Value != null))
					{
						batchno = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColumnType"].Value.ToString());
					}
					string prdbarcode = "";
					if ((this.DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value != null))
					{
						prdbarcode = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value.ToString());
					}
					// Kept as text with a default of "0" and passed to SQL as a string parameter.
					string unitId = "0";
					if ((this.DGV_Purchase.Rows[i].Cells["ColUnit"].Value != null))
					{
						unitId = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColUnit"].Value.ToString());
					}

					int saletype = 0;
					if ((this.DGV_Purchase.Rows[i].Cells["ColSType"].Value != null))
					{
						saletype = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColSType"].Value);

					}
					decimal prate = new decimal(0);
					if ((this.DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value != null))
					{
						prate = Convert.ToDecimal (this.DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value.ToString());
                    }
					decimal mrp = new decimal(0);
					if ((this.DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value != null))
					{
						mrp = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value.ToString());
					}
					decimal spldiscamt = new decimal(0);
					if ((this.DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value != null))
					{
						spldiscamt = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value.ToString());
					}
					// Convert.ToDecimal returns 0 for a null object, so this line does not throw
					// on a null cell, and the check below converts again through the text only
					// when a value exists.
					decimal retailrate = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value);
					if ((this.DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value != null))
					{
						retailrate = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value.ToString());
					}
					if ((this.DGV_Purchase.Rows[i].Cells["ColumnMargin"].Value != null))
					{
						margin = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnMargin"].Value.ToString());
					}
					decimal tranrate = new decimal(0);
					if (!this.DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Visible && Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value) == 0.0)
					{
						tranrate = prate;
					}
					else if (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value) != 0.0)
					{
						tranrate = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value);
					}
					else
					{
						tranrate = prate;
					}
					decimal retailprofit = new decimal(0);
					// Same rule as the transfer rate, with retailrate as the fallback. With
					// retailrate 55, a Rate1 of 0 or null gives 55, and a Rate1 of 60 gives 60.
					if (!this.DGV_Purchase.Rows[i].Cells["ColumnRate1"].Visible && Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) == 0.0)
					{
						retailprofit = retailrate;
					}
					else if (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) != 0.0)
					{
						retailprofit = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value);
					}
					else
					{
						retailprofit = retailrate;
					}
					decimal opretailrate = new decimal(0);
					// Rate2 follows the same non-zero-or-retailrate rule.
					if (!this.DGV_Purchase.Rows[i].Cells["ColumnRate2"].Visible && Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) == 0.0)
					{
						opretailrate = retailrate;
					}
					else if (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) != 0.0)
					{
						opretailrate = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value);
					}
					else
					{
						opretailrate = retailrate;
					}
					// Unlike Rate1 and Rate2, Rate3 has no fallback: null or 0 is saved as 0.
					decimal xrate = new decimal(0);
					if ((this.DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value != null))
					{
						xrate = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value);
					}
					decimal disperc = new decimal(0);
					if ((this.DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value != null))
					{
						disperc = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value);
					}
					decimal itemdisc = new decimal(0);
					if ((this.DGV_Purchase.Rows[i].Cells["ColStkDis"].Value != null))
					{
						itemdisc = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColStkDis"].Value);
					}
					decimal discamount = new decimal(0);
					if ((this.DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value != null))
					{
						discamount = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value);
					}
					decimal qnty = new decimal(0);
					if ((this.DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value != null))
					{
						qnty = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);
					}
					decimal free = new decimal(0);
					if ((this.DGV_Purchase.Rows[i].Cells["ColumnFree"].Value != null))
					{
						free = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnFree"].Value);
					}
					int shq = 0;
					if ((this.DGV_Purchase.Rows[i].Cells["colShq"].Value != null))
					{
						shq = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["colShq"].Value);
					}
					int shf = 0;
					if ((this.DGV_Purchase.Rows[i].Cells["colShF"].Value != null))
					{
						shf = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["colShF"].Value);
					}
					decimal totalamt = new decimal(0);
					if ((this.DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value != null))
					{
						totalamt = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
					}
					decimal subtamt = new decimal(0);
					// The gross amount counts paid quantity only, so free units are excluded.
					// Prate 40 and quantity 5 give 200, stored as rq.
					subtamt = prate * qnty;
					int taxid = 0;
					if ((this.DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value != null))
					{
						taxid = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value);
					}
					string stkgrpid = "0";
					if ((this.DGV_Purchase.Rows[i].Cells["Columnstkgrpid"].Value != null))
					{
						stkgrpid = this.DGV_Purchase.Rows[i].Cells["Columnstkgrpid"].Value.ToString();
					}
					string hsncode = "0";
					if ((this.DGV_Purchase.Rows[i].Cells["Columnhsncode"].Value != null))
					{
						hsncode = this.DGV_Purchase.Rows[i].Cells["Columnhsncode"].Value.ToString();
					}
					decimal taxamt = new decimal(0);
					if ((this.DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value != null))
					{
						taxamt = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value);
					}
					int Psys = 0;
					if ((this.DGV_Purchase.Rows[i].Cells["ColPSys"].Value != null))
					{
						Psys = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColPSys"].Value);
					}
					int SysPrd = 0;
					if ((this.DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value != null))
					{
						SysPrd = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value);
					}
					decimal saldis = new decimal(0);
					if ((this.DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value != null))
					{
						saldis = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value);
					}
					decimal StkRate = new decimal(0);
					// CalcStkRate runs before the stock-rate cell is read, so the value saved is
					// the one that cell holds after that call, not the one shown before saving.
					this.CalcStkRate(i);
					if ((this.DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value != null))
					{
						StkRate = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value);
					}

					// Free-only rows count too: quantity 0 with free 3 gives 3 > 0, so the row is
					// numbered and saved.
					if (((qnty + free) > 0))
					{
						num++;
					}
					if (((qnty + free) > 0) == true)
					{
						if (num > 0)
						{
							// With InStantSave off the loop only reads cells, calls CalcStkRate
							// and may fill ColIsSaleTax, with no database writes.
							if (InStantSave)
							{
								using (SqlCommand SQLcmd = new SqlCommand())
								{
									// A new command is created for each row, so its parameter
									// collection starts empty. ExecuteScalar and ExecuteNonQuery
									// need Sqlcon already open, whereas SqlDataAdapter.Fill opens
									// and closes a closed connection by itself.
									SQLcmd.Connection = GlobalClassSqlSev.Sqlcon;
									DataTable dt = new DataTable();
									// The lookup picks one of three procedures: ChkDuplBatchNo
									// when batches are not single and AlowFarma is off,
									// ChkDuplBatchNoMrp when AlowFarma is on, and
									// ChkDuplBatchNoSingle when SingleBatchPurchase is on.
									if (GlobalClass.SingleBatchPurchase == false)
									{
										if (GlobalClass.AlowFarma == false)
										{
											// Sends the batch number, rates, stock rate, product,
											// size, expiry, barcode and the form's Fn_sysid and
											// sysnoGlobal. The procedure decides whether an
											// existing batch matches; an empty result leads to a
											// new batchinfo row below.
											SqlDataAdapter da = new SqlDataAdapter("exec ChkDuplBatchNo @brnid,@batchno,@prate,@retrate,@mrp,@stkrate,@sysprd,@size,@expmnth,@acyear,@prdbarcd,@fn_sysid,@sysno", GlobalClassSqlSev.Sqlcon);
											da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
											da.SelectCommand.Parameters.AddWithValue("@batchno", batchno);
											da.SelectCommand.Parameters.AddWithValue("@prate", prate);
											da.SelectCommand.Parameters.AddWithValue("@retrate", retailrate);
											da.SelectCommand.Parameters.AddWithValue("@mrp", mrp);
											da.SelectCommand.Parameters.AddWithValue("@stkrate", StkRate);
											da.SelectCommand.Parameters.AddWithValue("@sysprd", SysPrd);
											da.SelectCommand.Parameters.AddWithValue("@size", trans_size);
											da.SelectCommand.Parameters.AddWithValue("@expmnth", expiry_month);
											da.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
											da.SelectCommand.Parameters.AddWithValue("@prdbarcd", prdbarcode);
											da.SelectCommand.Parameters.AddWithValue("@fn_sysid", Fn_sysid);
											da.SelectCommand.Parameters.AddWithValue("@sysno", sysnoGlobal);
											da.Fill(dt);
										}
										else
										{
											// Sends a smaller key: branch, batch number, expiry
											// month, MRP, product, year and stock group.
											SqlDataAdapter da = new SqlDataAdapter("exec ChkDuplBatchNoMrp @brnid,@batchno,@expmnth,@mrp,@sysprd,@acyear,@stkgrpid", GlobalClassSqlSev.Sqlcon);
											da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
											da.SelectCommand.Parameters.AddWithValue("@batchno", batchno);
											da.SelectCommand.Parameters.AddWithValue("@expmnth", expiry_month);
											da.SelectCommand.Parameters.AddWithValue("@mrp", mrp);
											da.SelectCommand.Parameters.AddWithValue("@sysprd", SysPrd);
											da.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
											da.SelectCommand.Parameters.AddWithValue("@stkgrpid", stkgrpid);
											da.Fill(dt);
										}
									}
									else if (GlobalClass.SingleBatchPurchase == true)
									{
										// Keyed only on branch, year and product, so a product
										// found here reuses one batch, which the update further
										// down then overwrites with this line's values.
										SqlDataAdapter da = new SqlDataAdapter("exec ChkDuplBatchNoSingle @brnid,@acyear,@sysprd", GlobalClassSqlSev.Sqlcon);
										da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
										da.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
										da.SelectCommand.Parameters.AddWithValue("@sysprd", SysPrd);
										da.Fill(dt);
									}
									// At least one returned row means the line joins an existing
									// batch; no rows means a batch is created first.
									if (dt.Rows.Count > 0)
									{
										// Only the first returned row is used. The result must
										// have a column named batchid, or the lookup throws
										// ArgumentException.
										int batid = Convert.ToInt32(dt.Rows[0]["batchid"].ToString());
										object tst1 = null;
										// A batch match was found, so this line is tied to the
										// existing batch id from the first row the lookup
										// returned. The column list includes godwnid here, so a
										// line saved against an existing batch carries the godown
										// from GodownIdGlobal, as does a line that creates a new
										// batch.
										SQLcmd.CommandText = "insert into invtran(hsncode,stkgrpid,sysno,Batchid,prdbarcd,batchno,size,qty,free,shq,shf,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid," + salestax + ",Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,unitId,Spldisamt,godwnid,chldt,usrdt,moddt,macaddr,stkdis) values(@hsncode,@stkgrpid,@sysno,@batchid,@prdbarcd,@batchno,@size,@qty,@free,@shq,@shf,@retrate,@prate,@stkrate,@trnrate,@mrp,@disper,@rq,@disamnt,@amt,@stype,@taxid,@fn_sysid,@taxamt,@usrid,@brnid,@slno,@expmnth,@remarks,'0',@rate1,@rate2,@rate3,@unitid,@spldisamt,@godwnid,@chldt,getdate(),getdate(),@macaddr,@stkdis);select scope_identity()";
										// Each parameter name must match a placeholder in the text
										// above. @taxamt fills the column named by salestax, and
										// @fn_sysid takes the row's Psys value, not the form's
										// Fn_sysid.
										SQLcmd.Parameters.AddWithValue("@hsncode", hsncode);
										SQLcmd.Parameters.AddWithValue("@stkgrpid", stkgrpid);
										SQLcmd.Parameters.AddWithValue("@sysno", sysnoGlobal);
										SQLcmd.Parameters.AddWithValue("@batchid", batid);
										SQLcmd.Parameters.AddWithValue("@prdbarcd", prdbarcode);
										SQLcmd.Parameters.AddWithValue("@batchno", batchno);
										SQLcmd.Parameters.AddWithValue("@size", trans_size);
										SQLcmd.Parameters.AddWithValue("@qty", qnty);
										SQLcmd.Parameters.AddWithValue("@free", free);
										SQLcmd.Parameters.AddWithValue("@shq", shq);
										SQLcmd.Parameters.AddWithValue("@shf", shf);
										SQLcmd.Parameters.AddWithValue("@retrate", retailrate);
										SQLcmd.Parameters.AddWithValue("@prate", prate);
										SQLcmd.Parameters.AddWithValue("@stkrate", StkRate);
										SQLcmd.Parameters.AddWithValue("@trnrate", tranrate);
										SQLcmd.Parameters.AddWithValue("@mrp", mrp);
										SQLcmd.Parameters.AddWithValue("@disper", disperc);
										SQLcmd.Parameters.AddWithValue("@rq", subtamt);
										SQLcmd.Parameters.AddWithValue("@disamnt", discamount);
										SQLcmd.Parameters.AddWithValue("@amt", totalamt);
										SQLcmd.Parameters.AddWithValue("@stype", saletype);
										SQLcmd.Parameters.AddWithValue("@taxid", taxid);
										SQLcmd.Parameters.AddWithValue("@fn_sysid", Psys);
										SQLcmd.Parameters.AddWithValue("@taxamt", taxamt);
										SQLcmd.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
										SQLcmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
										// slno is num, the position among saved rows, not the grid
										// index i.
										SQLcmd.Parameters.AddWithValue("@slno", num);
										SQLcmd.Parameters.AddWithValue("@expmnth", expiry_month);
										SQLcmd.Parameters.AddWithValue("@remarks", remarks);
										SQLcmd.Parameters.AddWithValue("@rate1", retailprofit);
										SQLcmd.Parameters.AddWithValue("@rate2", opretailrate);
										SQLcmd.Parameters.AddWithValue("@rate3", xrate);
										SQLcmd.Parameters.AddWithValue("@unitid", unitId);
										SQLcmd.Parameters.AddWithValue("@spldisamt", spldiscamt);
										SQLcmd.Parameters.AddWithValue("@godwnid", GodownIdGlobal);
										SQLcmd.Parameters.AddWithValue("@chldt", invdt);
										SQLcmd.Parameters.AddWithValue("@macaddr", GlobalClass.MacAddrLocal);
										SQLcmd.Parameters.AddWithValue("@stkdis", itemdisc);
										// The statement text is stored in GlobalClass.GlobalQry
										// before it runs, so the shared field holds this insert
										// even if execution throws.
										GlobalClass.GlobalQry = SQLcmd.CommandText;
										// The appended select scope_identity() makes ExecuteScalar
										// return the id created by this insert as a decimal.
										tst1 = SQLcmd.ExecuteScalar();
										// The grid row now carries the saved line's sysno and
										// invtran id.
										this.DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value = sysnoGlobal.ToString();
										this.DGV_Purchase.Rows[i].Cells["ColumnId"].Value = Convert.ToInt32(tst1).ToString();
										// Only single-batch mode rewrites the matched batch. In
										// the other modes an existing batch keeps its stored
										// rates, expiry and invoice fields.
										if (GlobalClass.SingleBatchPurchase == true)
										{
											// Clear drops the insert's parameters, because names
											// such as @hsncode and @batchid are added again for
											// the update.
											SQLcmd.Parameters.Clear();
											SQLcmd.CommandText = "update batchinfo set hsncode=@hsncode,prdbarcd=@prdbarcd,batchno=@batchno,prate=@prate,stkrate=@stkrate,transrate=@transrate, saldis=@saldis,mrp=@mrp,retrate=@retrate,size=@size,rate1=@rate1,rate2=@rate2,rate3=@rate3,usrdt=getdate(),bsysno=@bsysno,binvdt=@binvdt,binvno=@binvno,bfn_sysid=@bfn_sysid,expmnth=@expmnth,expdt=@expdt where batchid=@batchid";
											SQLcmd.Parameters.AddWithValue("@hsncode", hsncode);
											SQLcmd.Parameters.AddWithValue("@prdbarcd", prdbarcode);
											SQLcmd.Parameters.AddWithValue("@batchno", batchno);
											SQLcmd.Parameters.AddWithValue("@prate", prate);
											SQLcmd.Parameters.AddWithValue("@stkrate", StkRate);
											SQLcmd.Parameters.AddWithValue("@transrate", tranrate);
											SQLcmd.Parameters.AddWithValue("@saldis", saldis);
											SQLcmd.Parameters.AddWithValue("@mrp", mrp);
											SQLcmd.Parameters.AddWithValue("@retrate", retailrate);
											SQLcmd.Parameters.AddWithValue("@size", trans_size);
											SQLcmd.Parameters.AddWithValue("@rate1", retailprofit);
											SQLcmd.Parameters.AddWithValue("@rate2", opretailrate);
											SQLcmd.Parameters.AddWithValue("@rate3", xrate);
											// These four fields point the batch at this purchase:
											// the form's sysno, the invoice date, the bill number
											// and Fn_sysid.
											SQLcmd.Parameters.AddWithValue("@bsysno", sysnoGlobal);
											SQLcmd.Parameters.AddWithValue("@binvdt", invdt);
											SQLcmd.Parameters.AddWithValue("@binvno", saltax);
											SQLcmd.Parameters.AddWithValue("@bfn_sysid", Fn_sysid);
											SQLcmd.Parameters.AddWithValue("@expmnth", expiry_month);
											SQLcmd.Parameters.AddWithValue("@expdt", expiry_date);
											// The update is limited to the batch id found by the
											// lookup, so one batchinfo row changes.
											SQLcmd.Parameters.AddWithValue("@batchid", batid);
											SQLcmd.ExecuteNonQuery();
										}
									}
									else
									{
										object tst2 = null;
										// Creates the batch from this row's values. The margin is
										// stored as educes and the remarks as descrp, and
										// scope_identity returns the new batchid.
										SQLcmd.CommandText = "insert into batchinfo(stkgrpid,sysprd,brnid,acyear,prdbarcd,batchno,prate,stkrate,transrate,mrp,retrate,size,saldis,rate1,rate2,rate3,usrdt,bsysno,binvdt,binvno,bfn_sysid,expmnth,expdt,educes,descrp) values(@stkgrpid,@sysprd,@brnid,@acyear,@prdbarcd,@batchno,@prate,@stkrate,@transrate,@mrp,@retrate,@size,@saldis,@rate1,@rate2,@rate3, getdate(),@bsysno,@binvdt,@binvno,@bfn_sysid,@expmnth,@expdt,@educes,@descrp);select scope_identity()";
										SQLcmd.Parameters.AddWithValue("@stkgrpid", stkgrpid);
										SQLcmd.Parameters.AddWithValue("@sysprd", SysPrd);
										SQLcmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
										SQLcmd.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
										SQLcmd.Parameters.AddWithValue("@prdbarcd", prdbarcode);
										SQLcmd.Parameters.AddWithValue("@batchno", batchno);
										SQLcmd.Parameters.AddWithValue("@prate", prate);
										SQLcmd.Parameters.AddWithValue("@stkrate", StkRate);
										SQLcmd.Parameters.AddWithValue("@transrate", tranrate);
										SQLcmd.Parameters.AddWithValue("@mrp", mrp);
										SQLcmd.Parameters.AddWithValue("@retrate", retailrate);
										SQLcmd.Parameters.AddWithValue("@size", trans_size);
										SQLcmd.Parameters.AddWithValue("@saldis", saldis);
										SQLcmd.Parameters.AddWithValue("@rate1", retailprofit);
										SQLcmd.Parameters.AddWithValue("@rate2", opretailrate);
										SQLcmd.Parameters.AddWithValue("@rate3", xrate);
										SQLcmd.Parameters.AddWithValue("@bsysno", sysnoGlobal);
										SQLcmd.Parameters.AddWithValue("@binvdt", invdt);
										SQLcmd.Parameters.AddWithValue("@binvno", saltax);
										SQLcmd.Parameters.AddWithValue("@bfn_sysid", Fn_sysid);
										SQLcmd.Parameters.AddWithValue("@expmnth", expiry_month);
										SQLcmd.Parameters.AddWithValue("@expdt", expiry_date);
										SQLcmd.Parameters.AddWithValue("@educes", margin);
										SQLcmd.Parameters.AddWithValue("@descrp", remarks);
										// tst2 holds the new batch id, which the invtran insert
										// below needs before it can run.
										tst2 = SQLcmd.ExecuteScalar();
										object tst1 = null;
										// Cleared because the batchinfo parameters share names
										// with the invtran ones, such as @stkgrpid and @batchno.
										SQLcmd.Parameters.Clear();
										SQLcmd.CommandText = "insert into invtran(hsncode,stkgrpid,prdbarcd,sysno,Batchid,batchno,size,qty,free,shq,shf,retrate,prate,stkrate,trnrate,mrp,disper,rq,disamnt,amt,stype,taxid,fn_sysid,saltax,Usrid,brnid,slno,expmnth,remarks,sqper,rate1,rate2,rate3,unitId,Spldisamt,godwnid,chldt,usrdt,moddt,macaddr,stkdis) values(@hsncode,@stkgrpid,@prdbarcd,@sysno,@batchid,@batchno,@size,@qty,@free,@shq,@shf,@retrate,@prate,@stkrate,@trnrate,@mrp,@disper,@rq,@disamnt,@amt,@stype,@taxid,@fn_sysid,@taxamt,@usrid,@brnid,@slno,@expmnth,@remarks,'0',@rate1,@rate2,@rate3,@unitid,@spldisamt,@godwnid,@chldt,getdate(),getdate(),@macaddr,@stkdis);select scope_identity()";
										SQLcmd.Parameters.AddWithValue("@hsncode", hsncode);
										SQLcmd.Parameters.AddWithValue("@stkgrpid", stkgrpid);
										SQLcmd.Parameters.AddWithValue("@prdbarcd", prdbarcode);
										SQLcmd.Parameters.AddWithValue("@sysno", sysnoGlobal);
										// The decimal identity is turned into text and then into
										// an int. A new batch with id 1042 is stored as batchid
										// 1042.
										SQLcmd.Parameters.AddWithValue("@batchid", Convert.ToInt32(tst2.ToString()));
										SQLcmd.Parameters.AddWithValue("@batchno", batchno);
										SQLcmd.Parameters.AddWithValue("@size", trans_size);
										SQLcmd.Parameters.AddWithValue("@qty", qnty);
										SQLcmd.Parameters.AddWithValue("@free", free);
										SQLcmd.Parameters.AddWithValue("@shq", shq);
										SQLcmd.Parameters.AddWithValue("@shf", shf);
										SQLcmd.Parameters.AddWithValue("@retrate", retailrate);
										SQLcmd.Parameters.AddWithValue("@prate", prate);
										SQLcmd.Parameters.AddWithValue("@stkrate", StkRate);
										SQLcmd.Parameters.AddWithValue("@trnrate", tranrate);
										SQLcmd.Parameters.AddWithValue("@mrp", mrp);
										SQLcmd.Parameters.AddWithValue("@disper", disperc);
										SQLcmd.Parameters.AddWithValue("@rq", subtamt);
										SQLcmd.Parameters.AddWithValue("@disamnt", discamount);
										SQLcmd.Parameters.AddWithValue("@amt", totalamt);
										SQLcmd.Parameters.AddWithValue("@stype", saletype);
										SQLcmd.Parameters.AddWithValue("@taxid", taxid);
										SQLcmd.Parameters.AddWithValue("@fn_sysid", Psys);
										SQLcmd.Parameters.AddWithValue("@taxamt", taxamt);
										SQLcmd.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
										SQLcmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
										SQLcmd.Parameters.AddWithValue("@slno", num);
										SQLcmd.Parameters.AddWithValue("@expmnth", expiry_month);
										SQLcmd.Parameters.AddWithValue("@remarks", remarks);
										SQLcmd.Parameters.AddWithValue("@rate1", retailprofit);
										SQLcmd.Parameters.AddWithValue("@rate2", opretailrate);
										SQLcmd.Parameters.AddWithValue("@rate3", xrate);
										SQLcmd.Parameters.AddWithValue("@unitid", unitId);
										SQLcmd.Parameters.AddWithValue("@spldisamt", spldiscamt);
										SQLcmd.Parameters.AddWithValue("@godwnid", GodownIdGlobal);
										SQLcmd.Parameters.AddWithValue("@chldt", invdt);
										SQLcmd.Parameters.AddWithValue("@macaddr", GlobalClass.MacAddrLocal);
										SQLcmd.Parameters.AddWithValue("@stkdis", itemdisc);
										GlobalClass.GlobalQry = SQLcmd.CommandText;
										tst1 = SQLcmd.ExecuteScalar();
										// Only this branch writes ColumnBatchId, since the batch
										// was created here. A matched batch leaves that cell as it
										// was.
										this.DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value = Convert.ToInt32(tst2).ToString();
										this.DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value = sysnoGlobal.ToString();
										this.DGV_Purchase.Rows[i].Cells["ColumnId"].Value = Convert.ToInt32(tst1).ToString();
									}

								}
							}
						}
					}
				}
			}
        }
	}
}
#pragma warning restore 1591
