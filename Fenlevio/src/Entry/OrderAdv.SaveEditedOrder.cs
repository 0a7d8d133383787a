/*
 * Saves an order that was opened for editing back to SQL Server. SaveUpdateOrder first runs the
 * form's checks and writes dtOrder to a text backup. It then updates the OrderMast header row
 * keyed by locIdeGlobal with the party, address, discount and total values. Next it walks the
 * order grid: it inserts new lines, and updates or deletes existing ones according to this
 * machine's entries in dtLog, renumbering the stored line numbers in grid order. One SqlCommand on
 * the shared connection GlobalClassSqlSev.Sqlcon is reused for every statement, and the run ends
 * by deleting the order backup files and calling Clear(true).
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

namespace Fenlevio.Entry
{
	public partial class OrderAdv : Form
	{
		/// <summary>
		/// Takes no arguments and reads everything from the form's controls and fields.
		/// ExecuteNonQuery requires an open connection, so GlobalClassSqlSev.Sqlcon must already be
		/// open when this runs. locIdeGlobal names the order both in the header WHERE clause and in
		/// every line's OrdId.
		/// </summary>
		private void SaveUpdateOrder()
		{
			// The two checks, the backup write, the log steps and TaxCalcTot all run in this order
			// and finish before the first SQL statement is sent.
			this.CheckOrdMast(this.dtOrder);
			this.CheckInvTran(this.dtOrder);
			// The backup name is "Order", then the branch id, the accounting year, SaleTypeV and
			// ".txt". For example, branch 2 and year 7 give "Order27" followed by SaleTypeV and
			// ".txt". The same name is rebuilt at the end to delete the file.
			GlobalClass.DtToBachUpTxtFile(this.dtOrder, "Order".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + this.SaleTypeV + ".txt".Trim());
			this.LogReportMaster();
			this.TaxCalcTot();
			this.LogReportTran();
			string query = "";
			string billNo = ((Control)this.txtbill).Text.ToString();
			string note = ((Control)this.txtnote).Text.ToString();
			string invDate = GlobalClass.YYYY_MM_DD(this.txtInvDt);
			string curDate = GlobalClass.YYYY_MM_DD(this.txtCurDt);
			// The discount percent comes from the control as a double and is written to discper
			// unchanged.
			double discPercent = this.txtdsc.Value;
			int invForm = 1;
			// ltinclGobal and cacr are forced to 1 here, so the header always receives 1 for
			// ltincl and cacr on this path.
			this.ltinclGobal = 1;
			int invType = this.InvType;
			this.cacr = 1;
			int fnSysId = this.Fn_sysid;
			decimal subTotal = Convert.ToDecimal(this.txtsubtotal.Value);
			string partyName = ((Control)this.txtPartyName).Text.ToString();
			string town = GlobalClass.ReplaceText(((Control)this.txttown).Text.Trim());
			decimal total = Convert.ToDecimal(this.txttot.Value);
			string cashName = ((Control)this.txtcash).Text.ToString();
			// A blank cash name falls back to the party name.
			if (cashName == "")
			{
				cashName = partyName;
			}
			int globalAcYear = GlobalClass.GlobalAcYear;
			string addr1 = "";
			string addr2 = "";
			string tin = "";
			string licNo = "";
			string pan = "";
			// A nonzero Fn_sysid takes TIN, licence, PAN and both address lines from the first row
			// of the cached FMastersale table whose fn_sysid matches. The filter compares against
			// the id written as a quoted string. Otherwise TIN, licence and the first address line
			// come from the text boxes, while addr2 and pan stay empty.
			if (this.Fn_sysid != 0)
			{
				DataRow[] partyRows = GlobalDataTable.FMastersale.Select("fn_sysid = '" + this.Fn_sysid + "'");
				tin = partyRows[0]["Tin"].ToString();
				licNo = partyRows[0]["Lic"].ToString();
				pan = partyRows[0]["Pan"].ToString();
				addr1 = partyRows[0]["Address1"].ToString();
				addr2 = partyRows[0]["Address2"].ToString();
			}
			else
			{
				tin = ((Control)this.txt_TIN1).Text.Trim();
				licNo = ((Control)this.txt_Lic1).Text.Trim();
				addr1 = ((Control)this.txtadd).Text.Trim();
			}
			// The header is found by locIde. The lines below are matched on OrdId with that same
			// value, so header and lines stay tied to one key.
			query = "Update OrderMast set town=@town,OrdNo=@OrdNo , Doc=@Doc,addr1=@addr1,addr2=@addr2,mobile=@mobile,tin=@tin,licno=@licno,ltincl=@ltincl,cacr=@cacr,name=@name,ordamt=@ordamt,discper=@discper,invform=@invform,fn_sysid=@fn_sysid,slm_id=@slm_id where locIde=@locIde";
			SqlCommand sqlCommand = new SqlCommand(query, GlobalClassSqlSev.Sqlcon);
			sqlCommand.Connection = GlobalClassSqlSev.Sqlcon;
			sqlCommand.Parameters.AddWithValue("@town", town);
			sqlCommand.Parameters.AddWithValue("@OrdNo", billNo);
			sqlCommand.Parameters.AddWithValue("@Doc", note.Trim());
			sqlCommand.Parameters.AddWithValue("@addr1", addr1);
			sqlCommand.Parameters.AddWithValue("@addr2", addr2);
			// A null mobile or locIdeGlobal is sent as an empty string rather than as a null
			// parameter.
			sqlCommand.Parameters.AddWithValue("@mobile", this.mobile ?? "");
			sqlCommand.Parameters.AddWithValue("@tin", tin);
			sqlCommand.Parameters.AddWithValue("@licno", licNo);
			sqlCommand.Parameters.AddWithValue("@ltincl", this.ltinclGobal);
			sqlCommand.Parameters.AddWithValue("@cacr", this.cacr);
			sqlCommand.Parameters.AddWithValue("@name", partyName);
			sqlCommand.Parameters.AddWithValue("@ordamt", total);
			sqlCommand.Parameters.AddWithValue("@discper", discPercent);
			sqlCommand.Parameters.AddWithValue("@invform", invForm);
			sqlCommand.Parameters.AddWithValue("@fn_sysid", fnSysId);
			sqlCommand.Parameters.AddWithValue("@slm_id", this.slmidGlobal);
			sqlCommand.Parameters.AddWithValue("@locIde", this.locIdeGlobal ?? "");
			sqlCommand.ExecuteNonQuery();
			((System.Windows.Forms.DataGridView)this.DGVOrdInv).AllowUserToAddRows = false;
			if (((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows.Count > 0)
			{
				// Stored line numbers are renumbered from 1 in grid order. Inserts and updates
				// both advance the counter, deletes do not, and a line left untouched sets it to
				// its own number, so no two saved lines share a number. Example: grid rows keyed
				// 1, 2 and 3 where row 2 now has qty and free both 0. Row 1 keeps slno 1, row 2 is
				// deleted, and row 3 is saved with slno 2, or keeps slno 3 if it is untouched.
				int slNo = 0;
				for (int i = 0; i < ((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows.Count; i++)
				{
					// Each cell is read with a default when its value is null: empty text for
					// strings and 0 for numbers. For example, a line with no ColFree value is
					// saved with free 0.
					string batchNo = "";
					if (((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColType"].Value != null)
					{
						batchNo = ((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColType"].Value.ToString();
					}
					int prdId = 0;
					if (((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColPrdid"].Value != null)
					{
						prdId = Convert.ToInt32(((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColPrdid"].Value.ToString());
					}
					double unitId = 0.0;
					if (((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColUnit"].Value != null)
					{
						unitId = Convert.ToDouble(((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColUnit"].Value);
					}
					decimal rate = 0m;
					if (((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColRate"].Value != null)
					{
						rate = Convert.ToDecimal(((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColRate"].Value);
					}
					decimal qtyClone = 0m;
					if (((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColQntyClone"].Value != null)
					{
						qtyClone = Convert.ToDecimal(((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColQntyClone"].Value);
					}
					decimal qty = 0m;
					if (((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColQnty"].Value != null)
					{
						qty = Convert.ToDecimal(((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColQnty"].Value);
					}
					decimal mrp = 0m;
					if (((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColMRP"].Value != null)
					{
						mrp = Convert.ToDecimal(((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColMRP"].Value);
					}
					decimal pRate = 0m;
					if (((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColPrate"].Value != null)
					{
						pRate = Convert.ToDecimal(((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColPrate"].Value);
					}
					decimal stkRate = 0m;
					if (((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColStkRate"].Value != null)
					{
						stkRate = Convert.ToDecimal(((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColStkRate"].Value);
					}
					decimal trnRate = 0m;
					if (((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColTrnRate"].Value != null)
					{
						trnRate = Convert.ToDecimal(((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColTrnRate"].Value);
					}
					decimal itemDisc = 0m;
					// ColDisc alone also treats an empty string as 0. Any other cell holding empty
					// text would fail in Convert.
					if (((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColDisc"].Value == null || ((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColDisc"].Value.ToString() == "")
					{
						itemDisc = 0m;
					}
					else
					{
						itemDisc = Convert.ToDecimal(((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColDisc"].Value);
					}
					decimal discAmt = 0m;
					if (((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColDiscAmt"].Value == null)
					{
						discAmt = 0m;
					}
					else
					{
						discAmt = Convert.ToDecimal(((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColDiscAmt"].Value);
					}
					decimal amount = 0m;
					if (((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColAmount"].Value != null)
					{
						amount = Convert.ToDecimal(((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColAmount"].Value);
					}
					decimal taxAmt = 0m;
					if (((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColTaxamt"].Value != null)
					{
						taxAmt = Convert.ToDecimal(((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColTaxamt"].Value);
					}
					decimal free = 0m;
					if (((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColFree"].Value != null)
					{
						free = Convert.ToDecimal(((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColFree"].Value);
					}
					decimal sqAmt = 0m;
					if (((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColSdamt"].Value == null)
					{
						sqAmt = 0m;
					}
					else
					{
						sqAmt = Convert.ToDecimal(((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColSdamt"].Value);
					}
					decimal splDisAmt = 0m;
					if (((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColTdAmt"].Value == null)
					{
						splDisAmt = 0m;
					}
					else
					{
						splDisAmt = Convert.ToDecimal(((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColTdAmt"].Value);
					}
					string remarks = "";
					// Remarks are read only when AllowSaleAddNote is on. Otherwise every line is
					// saved with an empty remark.
					if (GlobalClass.AllowSaleAddNote && ((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColRemarks"].Value != null)
					{
						remarks = ((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColRemarks"].Value.ToString();
					}
					string sType = "";
					// The promotion flag maps to SType. A ColPromot value of "1" gives "2", and a
					// null value or anything else gives "1".
					if (((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColPromot"].Value == null)
					{
						sType = 1.ToString();
					}
					else
					{
						if (((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColPromot"].Value.ToString() == 1.ToString())
						{
							sType = 2.ToString();
						}
						else
						{
							sType = 1.ToString();
						}
					}
					decimal sqPer = 0m;
					if (((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColSDisc"].Value == null)
					{
						sqPer = 0m;
					}
					else
					{
						sqPer = Convert.ToDecimal(((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColSDisc"].Value);
					}
					// Coltaxid has no null check, but Convert.ToInt32 returns 0 for a null object,
					// so a missing tax id is saved as 0.
					int taxid = Convert.ToInt32(((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["Coltaxid"].Value);
					int rowSlno = 0;
					if (((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColSlno"].Value != null)
					{
						rowSlno = Convert.ToInt32(((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColSlno"].Value);
					}
					int ssysId = 0;
					if (((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["colSsysid"].Value != null)
					{
						ssysId = Convert.ToInt32(((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["colSsysid"].Value);
					}
					int batchId = 0;
					if (((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColBatchid"].Value != null)
					{
						batchId = Convert.ToInt32(((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColBatchid"].Value.ToString());
					}
					decimal actualRate = 0m;
					int rateVar = 0;
					if (((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColActualRt"].Value != null)
					{
						actualRate = Convert.ToDecimal(((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColActualRt"].Value);
					}
					if (((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColRateVar"].Value != null)
					{
						rateVar = Convert.ToInt32(((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColRateVar"].Value);
					}
					// rowKey is the line's stored slno. It finds the existing OrderTran row and is
					// searched for, in quotes, inside the log entries' Slnos text.
					string rowKey = "";
					if (((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColSlNo1"].Value != null)
					{
						rowKey = ((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColSlNo1"].Value.ToString();
					}
					decimal rq = 0m;
					if (((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColRQ"].Value != null)
					{
						rq = Convert.ToDecimal(((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColRQ"].Value);
					}
					// logRows holds the dtLog entries whose machid equals this machine's MAC
					// address. The lookup is repeated for every grid row.
					string macAddress = GlobalClass.GetMACAddress();
					DataRow[] logRows = this.dtLog.Select("machid = '" + macAddress + "'");
					// A line with no ColOrdId value has never been saved, so it goes down the
					// insert path.
					if (((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColOrdId"].Value == null || ((System.Windows.Forms.DataGridView)this.DGVOrdInv).Rows[i].Cells["ColOrdId"].Value.ToString() == "")
					{
						// A new line is inserted only when qty plus free is above 0. A zero or
						// negative total is skipped and does not advance the line counter.
						if (qty + free > 0m)
						{
							slNo++;
							query = "insert into OrderTran (batchno,qty,retrate,Usrid,mrp,disamnt,amt,OrdId,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,othtax,remarks,RateVar,ActualRt,slmid,unitid,SType,prate,stkrate,trnrate) values (@batchno,@qty,@retrate,@Usrid,@mrp,@disamnt,@amt,@OrdId,@taxid,@slno,@batchid,@disper,@free,@rq,@fn_sysid,@brnid,@sqper,@sqamt,@spldisamt,@usrdt,@othtax,@remarks,@RateVar,@ActualRt,@slmid,@unitid,@SType,@prate,@stkrate,@trnrate)";
							sqlCommand.CommandText = query;
							// The command object is shared, so its parameters are cleared before
							// each statement. Only the names used in this statement are then sent.
							sqlCommand.Parameters.Clear();
							sqlCommand.Parameters.AddWithValue("@batchno", batchNo);
							sqlCommand.Parameters.AddWithValue("@qty", qty);
							sqlCommand.Parameters.AddWithValue("@retrate", rate);
							sqlCommand.Parameters.AddWithValue("@Usrid", GlobalClass.GlobalUserID);
							sqlCommand.Parameters.AddWithValue("@mrp", mrp);
							sqlCommand.Parameters.AddWithValue("@disamnt", discAmt);
							sqlCommand.Parameters.AddWithValue("@amt", amount);
							// OrdId takes the header key, and slno takes the freshly advanced
							// counter.
							sqlCommand.Parameters.AddWithValue("@OrdId", this.locIdeGlobal ?? "");
							sqlCommand.Parameters.AddWithValue("@taxid", taxid);
							sqlCommand.Parameters.AddWithValue("@slno", slNo);
							sqlCommand.Parameters.AddWithValue("@batchid", prdId);
							sqlCommand.Parameters.AddWithValue("@disper", itemDisc);
							sqlCommand.Parameters.AddWithValue("@free", free);
							sqlCommand.Parameters.AddWithValue("@rq", rq);
							sqlCommand.Parameters.AddWithValue("@fn_sysid", ssysId);
							sqlCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
							sqlCommand.Parameters.AddWithValue("@sqper", sqPer);
							sqlCommand.Parameters.AddWithValue("@sqamt", sqAmt);
							sqlCommand.Parameters.AddWithValue("@spldisamt", splDisAmt);
							sqlCommand.Parameters.AddWithValue("@usrdt", curDate);
							sqlCommand.Parameters.AddWithValue("@othtax", taxAmt);
							sqlCommand.Parameters.AddWithValue("@remarks", remarks);
							sqlCommand.Parameters.AddWithValue("@RateVar", rateVar);
							sqlCommand.Parameters.AddWithValue("@ActualRt", actualRate);
							sqlCommand.Parameters.AddWithValue("@slmid", this.slmidGlobal);
							sqlCommand.Parameters.AddWithValue("@unitid", unitId);
							sqlCommand.Parameters.AddWithValue("@SType", sType);
							sqlCommand.Parameters.AddWithValue("@prate", pRate);
							sqlCommand.Parameters.AddWithValue("@stkrate", stkRate);
							sqlCommand.Parameters.AddWithValue("@trnrate", trnRate);
							sqlCommand.ExecuteNonQuery();
						}
					}
					else
					{
						// An existing row is changed only when one of this machine's log entries
						// lists its key in quotes. If no entry lists it, the stored line is left
						// untouched and the counter goes on from its number. If several entries
						// list it, the statement runs once per entry.
						DataRow[] matchedRows = logRows;
						bool listed = false;
						for (int j = 0; j < matchedRows.Length; j++)
						{
							DataRow dataRow = matchedRows[j];
							// The key is wrapped in single quotes before the search so one key
							// cannot match inside another. For example, with Slnos "'1','12'" and
							// rowKey "2", "'2'" is not found, although "2" occurs in "12".
							if (dataRow["Slnos"].ToString().IndexOf("'" + rowKey + "'") != -1)
							{
								listed = true;
								// A listed line whose qty plus free is 0 is deleted by its old
								// number, and the counter is not advanced. A negative total is
								// marked listed but runs neither statement, so the counter is left
								// unchanged as well.
								if (qty + free == 0m)
								{
									query = "delete from OrderTran where slno=@slno and OrdId=@OrdId";
									sqlCommand.CommandText = query;
									sqlCommand.Parameters.Clear();
									sqlCommand.Parameters.AddWithValue("@slno", rowKey);
									sqlCommand.Parameters.AddWithValue("@OrdId", this.locIdeGlobal ?? "");
									sqlCommand.ExecuteNonQuery();
								}
								else if (qty + free > 0m)
								{
									slNo++;
									query = "Update OrderTran set Stype=@Stype,unitid=@unitid,remarks=@remarks,rq=@rq,slno=@newslno, batchno=@batchno,qty=@qty,retrate=@retrate,mrp=@mrp,disamnt =@disamnt,disper=@disper,amt=@amt ,batchid=@batchid,taxid=@taxid,free=@free,fn_sysid=@fn_sysid,sqper=@sqper,sqamt=@sqamt,spldisamt=@spldisamt,othtax=@othtax,RateVar=@RateVar,ActualRt=@ActualRt,slmid=@slmid,PRate=@PRate,StkRate=@StkRate,TrnRate=@TrnRate where slno=@slno and OrdId=@OrdId";
									sqlCommand.CommandText = query;
									sqlCommand.Parameters.Clear();
									sqlCommand.Parameters.AddWithValue("@Stype", sType);
									sqlCommand.Parameters.AddWithValue("@unitid", unitId);
									sqlCommand.Parameters.AddWithValue("@remarks", remarks);
									sqlCommand.Parameters.AddWithValue("@rq", rq);
									sqlCommand.Parameters.AddWithValue("@newslno", slNo);
									sqlCommand.Parameters.AddWithValue("@batchno", batchNo);
									sqlCommand.Parameters.AddWithValue("@qty", qty);
									sqlCommand.Parameters.AddWithValue("@retrate", rate);
									sqlCommand.Parameters.AddWithValue("@mrp", mrp);
									sqlCommand.Parameters.AddWithValue("@disamnt", discAmt);
									sqlCommand.Parameters.AddWithValue("@disper", itemDisc);
									sqlCommand.Parameters.AddWithValue("@amt", amount);
									sqlCommand.Parameters.AddWithValue("@batchid", prdId);
									sqlCommand.Parameters.AddWithValue("@taxid", taxid);
									sqlCommand.Parameters.AddWithValue("@free", free);
									sqlCommand.Parameters.AddWithValue("@fn_sysid", ssysId);
									sqlCommand.Parameters.AddWithValue("@sqper", sqPer);
									sqlCommand.Parameters.AddWithValue("@sqamt", sqAmt);
									sqlCommand.Parameters.AddWithValue("@spldisamt", splDisAmt);
									sqlCommand.Parameters.AddWithValue("@othtax", taxAmt);
									sqlCommand.Parameters.AddWithValue("@RateVar", rateVar);
									sqlCommand.Parameters.AddWithValue("@ActualRt", actualRate);
									sqlCommand.Parameters.AddWithValue("@slmid", this.slmidGlobal);
									sqlCommand.Parameters.AddWithValue("@PRate", pRate);
									sqlCommand.Parameters.AddWithValue("@StkRate", stkRate);
									sqlCommand.Parameters.AddWithValue("@TrnRate", trnRate);
									sqlCommand.Parameters.AddWithValue("@slno", rowKey);
									sqlCommand.Parameters.AddWithValue("@OrdId", this.locIdeGlobal ?? "");
									sqlCommand.ExecuteNonQuery();
								}
							}
						}
						if (!listed)
						{
							// The counter resumes from the untouched line's stored number, so the
							// next saved line gets the number after it.
							slNo = Convert.ToInt32(rowKey);
						}
					}
				}
			}
			// The saved order's key is copied into locIdeGlobal1 before Clear(true) runs.
			this.locIdeGlobal1 = this.locIdeGlobal;
			// The three backup files use the same branch, year and sale-type naming as the one
			// written at the start. They are deleted only after every header and line statement
			// has run.
			File.Delete(GlobalClass.ActualPathForBackUpFile("Order".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + this.SaleTypeV + ".txt".Trim()));
			File.Delete(GlobalClass.ActualPathForBackUpFile("OrderLog".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + this.SaleTypeV + ".txt".Trim()));
			File.Delete(GlobalClass.ActualPathForBackUpFile("OrderLogReport".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + this.SaleTypeV + ".txt".Trim()));
			// flg is set to 100 before the form is cleared with Clear(true).
			this.flg = 100;
			this.Clear(true);
		}
	}
}
