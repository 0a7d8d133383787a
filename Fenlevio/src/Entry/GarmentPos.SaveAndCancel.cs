/*
 * Finds past invoices, dispatches saves and cancels, and keeps batch stock and a backup file in
 * step while an invoice is edited on the GarmentPos form. Display reads invmaster for a date range
 * into the SalesFind table. Server rows are fetched once and tagged LocIde '0', local rows are
 * queried again on every call, and the merged table is shown in dgvsale. callBfrSave checks the
 * form and chooses between a new save and an update. StockCalc changes the in-memory rows of
 * GlobalDataTable.BatchInfoDt by comparing the current row's previous total and stock type with
 * the new ones. The grid's cell events recompute tax and write dtSales to a text file, and
 * btncancel_Click deletes that file.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
	public partial class GarmentPos : Form
	{
		/// <summary>
		/// Rebuilds SalesFind for the range MskFDt to MskTDt and shows it in dgvsale through a view
		/// sorted by mac, then Sys descending. Returns true only when the view has at least one
		/// row, and calls BtnVisible in both cases.
		/// </summary>
		private bool Display(string find)
		{
			this.dgvsale.DataSource = null;
			this.dgvsale.Rows.Clear();
			string fromDate = GlobalClass.YYYY_MM_DD(this.MskFDt);
			string toDate = GlobalClass.YYYY_MM_DD(this.MskTDt);
			bool result = false;
			string sSql = "";
			// The server query below labels its rows LocIde '0', so only local rows are removed
			// here. Server rows stay in SalesFind from one call to the next.
			DataRow[] localRows = this.QblDs.Tables["SalesFind"].Select("LocIde <> '0'");
			foreach (DataRow dataRow in localRows)
			{
				dataRow.Delete();
			}
			// The server query runs only when Find is checked and dtSrvInv is still empty, so once
			// it is filled later calls reuse it.
			if (this.btnFind.Checked && this.dtSrvInv.Rows.Count == 0)
			{
				// These dates are built as month/day/year and placed straight into the SQL text.
				// The end date is moved one day later, so a range ending on the 5th of a month is
				// filtered up to the 6th.
				string sFrmDat2 = this.MskFDt.Value.Month + "/" + this.MskFDt.Value.Day + "/" + this.MskFDt.Value.Year;
				string sToDat = this.MskTDt.Value.AddDays(1.0).Month + "/" + this.MskTDt.Value.AddDays(1.0).Day + "/" + this.MskTDt.Value.AddDays(1.0).Year;
				// Sale type 2 filters and shows chdt in place of invdt. Both server queries label
				// rows LocIde '0' and turn a null invamt into 0.
				if (this.SaleTypeV == 2)
				{
                    sSql = "select '0' as LocIde,invmaster.Sys,challan as ChlNo, invno,convert(nvarchar(20),chdt,103) as invdt,convert(nvarchar(20),chdt,101) as invdt1,Name,Town,orderno,"
						+ "case when invamt is null then 0 else invamt end as invamt, case when cacr=3 then 'Card' when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as cacr "
						+ ",invform,ltincl,sysno,drnote,discper,cacr as cacr1,tin,licno,addr1,addr2,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt, left(sys,1) as mac"
						+ " from invmaster where chdt >= '" + sFrmDat2 + "' and chdt <='" + sToDat + "' and brnid='" + GlobalClass.GlobalBrID + "' and vctype=" + this.SaleTypeV + "  order by mac, sys desc";
				}
				else
				{
					sSql = "select '0' as LocIde,invmaster.Sys,challan as ChlNo, invno,convert(nvarchar(20),invdt,103) as invdt,convert(nvarchar(20),invdt,101) as invdt1,Name,Town,"
						+ "case when invamt is null then 0 else invamt end as invamt, case when cacr=3 then 'Card' when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as cacr "
						+ ",invform,ltincl,sysno,drnote,discper,cacr as cacr1,tin,licno,addr1,addr2,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt, left(sys,1) as mac"
						+ ",orderno from invmaster where invdt >= '" + sFrmDat2 + "' and invdt <='" + sToDat + "' and brnid='" + GlobalClass.GlobalBrID + "' and vctype=" + this.SaleTypeV + "  order by mac, sys desc";
				}
				this.dtSrvInv = GlobalClass.FindDataServerF(sSql, GlobalClass.fldsD, this.QblDs.Tables["SalesFind"], 1);
			}
			// The local query uses parameters and takes the GlobalClass.YYYY_MM_DD strings without
			// the extra day, and it rounds invamt to 2 places. CONVERT style 103 gives
			// day/month/year in invdt and style 101 gives month/day/year in invdt1. cacr becomes
			// Card, Credit or Cash for the codes 3, 1 and 2 and null for any other code, while
			// cacr1 keeps the number.
			if (this.SaleTypeV == 2)
			{
                sSql = "select LocIde,invmaster.Sys,challan as ChlNo, invno,convert(nvarchar(20),chdt,103) as invdt,convert(nvarchar(20),chdt,101) as invdt1,Name,Town,orderno,"
					+ "round(invamt,2) as invamt,case when cacr=3 then 'Card' when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as cacr,"
					+ "invform,ltincl,sysno,drnote,discper,cacr as cacr1,tin,licno,addr1,addr2,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt, left(sys,1) as mac"
					+ " from invmaster where chdt >= @FromDate and chdt <=@ToDate and vctype=@VcType and brnid=@BrnId   order by mac, sys desc";
			}
			else
			{
				sSql = "select LocIde,invmaster.Sys,challan as ChlNo,invno,convert(nvarchar(20),invdt,103) as invdt,convert(nvarchar(20),invdt,101) as invdt1,Name,Town,orderno,"
					+ "round(invamt,2) as invamt, case when cacr=3 then 'Card' when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as cacr,"
					+ "invform,ltincl,sysno,drnote,discper,cacr as cacr1,tin,licno,addr1,addr2,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt, left(sys,1) as mac"
					+ " from invmaster where invdt >= @FromDate and invdt <=@ToDate and vctype=@VcType and brnid=@BrnId  order by mac, sys desc";
			}
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
			sqlDataAdapter = new SqlDataAdapter(sSql, GlobalClassSqlSev.Sqlcon);
			sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@FromDate", fromDate ?? "");
			sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@ToDate", toDate ?? "");
			sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@VcType", this.SaleTypeV);
			sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@BrnId", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
			// The same query fills dtLocalInv, which is cleared first, and then appends to
			// SalesFind beside the server rows kept above.
			this.dtLocalInv.Rows.Clear();
			sqlDataAdapter.Fill(this.dtLocalInv);
			sqlDataAdapter.Fill(this.QblDs.Tables["SalesFind"]);
			// The view is built after both fills so it covers server and local rows together. The
			// mac column is the first character of Sys, so rows group by that character.
			this.dv = new DataView(this.QblDs.Tables["SalesFind"]);
			this.dv.Sort = "mac,Sys desc";
			this.dgvsale.DataSource = this.dv;
			GlobalClass.DmyToMdyFldInDt("invdt", this.QblDs.Tables["SalesFind"]);
			if (this.dv.Count > 0)
			{
				GlobalClass.showDgvSale(this.dgvsale, this.SaleTypeV, this.InvType);
				result = true;
			}
			this.BtnVisible();
			return result;
		}

		/// <summary>
		/// All checks and the choice of save path are in callBfrSave.
		/// </summary>
		private void btnsave_Click(object sender, EventArgs e)
		{
			this.callBfrSave();
		}

		/// <summary>
		/// Returns the invoice grid to entry mode: it clears slmidGlobal, gbstr and SelRowIndex and
		/// puts the cursor on ColPrdName of the last row, which is the new-row line while
		/// AllowUserToAddRows is on.
		/// </summary>
		private void SaleInvGridFocus()
		{
			this.slmidGlobal = 0;
			this.DGVSaleInv.AllowUserToAddRows = true;
			this.DGVSaleInv.Enabled = true;
			this.DGVSaleInv.Focus();
			this.rowindx = this.DGVSaleInv.Rows.Count - 1;
			this.colindx = this.DGVSaleInv.Columns["ColPrdName"].Index;
			this.DGVSaleInv.CurrentCell = this.DGVSaleInv.Rows[this.rowindx].Cells[this.colindx];
			this.gbstr = "";
			this.SelRowIndex = 0;
		}

		/// <summary>
		/// Checks the form and picks the save path. flg 1 calls SaveData. flg 0 updates by
		/// sysnoGlobal when it is not "0" and by InvnoGlobal otherwise. Turning AllowUserToAddRows
		/// off first removes the grid's blank new row before any save runs.
		/// </summary>
		private void callBfrSave()
		{
			this.DGVSaleInv.AllowUserToAddRows = false;
			this.FlgDis = 0;
			if (this.dgvsale.Visible)
			{
				this.HideFindDgv();
			}
			// A Credit sale needs a party name, so the method returns here with focus on
			// txtPartyName.
			if (this.cmbcrd.SelectedItem.ToString() == "Credit" && this.txtPartyName.Text == "")
			{
				MessageBox.Show("Party Name Should Not Be Blank", "Message");
				this.txtPartyName.Focus();
				return;
			}
			// A blank bill number stops the save with only a message.
			if (this.txtBillNo.Text.Trim() == "")
			{
				MessageBox.Show("Bill number not generated", "Message");
			}
			else
			{
				if (this.flg == 1)
				{
					this.SaveData();
				}
				// flg is read again after SaveData, so the value SaveData leaves behind decides
				// whether the update branch runs as well.
				if (this.flg == 0)
				{
					if (this.sysnoGlobal != 0.ToString())
					{
						this.SaveUpDataSe(Convert.ToInt32(this.sysnoGlobal));
					}
					else
					{
						this.SaveUpdateData(this.InvnoGlobal);
					}
				}
			}
		}

		/// <summary>
		/// On Yes, deletes the backup and log text files for this branch, accounting year and sale
		/// type, then clears the form. On No, turns the grid back on with the cursor on ColPrdName
		/// of its last row.
		/// </summary>
		private void btncancel_Click(object sender, EventArgs e)
		{
			this.FlgDis = 0;
			if (MessageBox.Show(" Do You Want to cancel ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// The name is Pos2 or Pos2Log followed by GlobalBrID, GlobalAcYear and SaleTypeV.
				// For example, branch 1, year value 5 and type 2 give Pos2152.txt, the same file
				// DGVSaleInv_CellLeave writes. File.Delete does not throw when the file is absent.
				File.Delete(GlobalClass.ActualPathForBackUpFile("Pos2".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + this.SaleTypeV + ".txt".Trim()));
				File.Delete(GlobalClass.ActualPathForBackUpFile("Pos2Log".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + this.SaleTypeV + ".txt".Trim()));
				this.Clear(true);
			}
			else
			{
				this.DGVSaleInv.AllowUserToAddRows = true;
				this.DGVSaleInv.Enabled = true;
				this.DGVSaleInv.CurrentCell = this.DGVSaleInv.Rows[this.DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"];
			}
		}

		/// <summary>
		/// Keeps batch stock in GlobalDataTable.BatchInfoDt in step with edits to the current
		/// invoice row. d6 is the row's previous total from totQntyG and d5 is the new quantity
		/// plus free. stypeG and StypeG are the old and current stock types, and BatchIDGlbOld and
		/// batchidGlobal are the old and current batch. Each amount is converted with Qnty2Lose
		/// using the unit d7, adjusted, and written back through Lose2Qnty.
		/// </summary>
		private void StockCalc()
		{
			decimal d = 0m;
			decimal d2 = 0m;
			decimal d3 = 0m;
			decimal d4 = 0m;
			decimal d5 = 0m;
			decimal d6 = 0m;
			decimal d7 = 1m;
			// d7 is still 1 here, so totQntyG is converted with a unit of 1. ColUnit is read only
			// after this line.
			d6 = GlobalClass.Qnty2Lose(Convert.ToDecimal(this.totQntyG), d7);
			if (this.DGVSaleInv.CurrentRow.Cells["ColUnit"].Value != null)
			{
				d7 = Convert.ToDecimal(this.DGVSaleInv.CurrentRow.Cells["ColUnit"].Value);
			}
			if (this.DGVSaleInv.CurrentRow.Cells["ColQnty"].Value != null)
			{
				d = Convert.ToDecimal(this.DGVSaleInv.CurrentRow.Cells["ColQnty"].Value);
			}
			if (this.DGVSaleInv.CurrentRow.Cells["ColFree"].Value != null)
			{
				d3 = Convert.ToDecimal(this.DGVSaleInv.CurrentRow.Cells["ColFree"].Value);
			}
			// batchidGlobal changes only when the cell holds a value; otherwise the batch from an
			// earlier call is used.
			if (this.DGVSaleInv.CurrentRow.Cells["ColBatchid"].Value != null)
			{
				this.batchidGlobal = this.DGVSaleInv.CurrentRow.Cells["ColBatchid"].Value.ToString();
			}
			if (this.DGVSaleInv.CurrentRow.Cells["ColClStk"].Value != null)
			{
				d2 = GlobalClass.Qnty2Lose(Convert.ToDecimal(this.DGVSaleInv.CurrentRow.Cells["ColClStk"].Value), d7);
			}
			d5 = d + d3;
			// Nothing is touched when both the total and the stock type are unchanged.
			if (d6 != d5 || this.stypeG != this.StypeG)
			{
				if (this.StypeG == 1 && this.batchidGlobal != "")
				{
					// When the batch or the type has changed, the old effect is undone on the old
					// batch first, then the new quantity is applied to the current batch. If no
					// old batch is recorded, the current batch stands in as the old one.
					if ((this.BatchIDGlbOld != "" && this.BatchIDGlbOld != this.batchidGlobal && this.StypeG == 1 && this.stypeG != 0) || this.stypeG != this.StypeG)
					{
						DataRow[] array = null;
						if (this.BatchIDGlbOld != "")
						{
							array = GlobalDataTable.BatchInfoDt.Select("batchid = '" + this.BatchIDGlbOld + "'");
							array[0]["ClStk"].ToString();
						}
						else
						{
							this.BatchIDGlbOld = this.batchidGlobal;
							array = GlobalDataTable.BatchInfoDt.Select("batchid = '" + this.batchidGlobal + "'");
						}
						// The reversal depends on the old type: up to 5 adds d6 back to ClStk, 6
						// to 10 takes it off ClStk, and 11 takes it off cldfstk.
						if (this.stypeG <= 5)
						{
							array[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(array[0]["ClStk"].ToString()), d7) + d6, d7);
						}
						else if (this.stypeG <= 10)
						{
							array[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(array[0]["ClStk"].ToString()), d7) - d6, d7);
						}
						else if (this.stypeG == 11)
						{
							array[0]["cldfstk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(array[0]["cldfstk"].ToString()), d7) - d6, d7);
						}
						DataRow[] array2 = GlobalDataTable.BatchInfoDt.Select("batchid = '" + this.batchidGlobal + "'");
						if (d6 == 0m || d5 == d6)
						{
							// Here the new quantity is taken off the stock left after the
							// reversal above.
							d4 = d2 - d5;
							array2[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(array2[0]["ClStk"].ToString()), d7) - d5, d7);
						}
						else if (d6 > d5)
						{
							d4 = d6 - d5;
							array2[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(array2[0]["ClStk"].ToString()), d7) + d4, d7);
						}
						else if (d6 < d5)
						{
							d4 = d5 - d6;
							array2[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(array2[0]["ClStk"].ToString()), d7) - d4, d7);
						}
					}
					else if (this.StypeG == 1 && this.batchidGlobal != "")
					{
						DataRow[] array3 = GlobalDataTable.BatchInfoDt.Select("batchid = '" + this.batchidGlobal + "'");
						if (d6 == 0m || d5 == d6)
						{
							d4 = d2 - d5;
							array3[0]["ClStk"] = GlobalClass.Lose2Qnty(d4, d7);
						}
						else if (d6 > d5)
						{
							d4 = d6 - d5;
							array3[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(array3[0]["ClStk"].ToString()), d7) + d4, d7);
						}
						else if (d6 < d5)
						{
							d4 = d5 - d6;
							array3[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(array3[0]["ClStk"].ToString()), d7) - d4, d7);
						}
					}
				}
				// Type 8 moves ClStk the other way from type 1: a first entry adds its quantity, a
				// smaller new total takes the difference off, and a larger one adds it.
				if (this.StypeG == 8 && this.batchidGlobal != "")
				{
					if ((this.BatchIDGlbOld != "" && this.BatchIDGlbOld != this.batchidGlobal && this.StypeG == 8 && this.stypeG != 0) || this.stypeG != this.StypeG)
					{
						DataRow[] array4 = null;
						// Select returns an empty array rather than throwing when nothing matches,
						// so the first row is read here to reach the catch when none is found.
						try
						{
							array4 = GlobalDataTable.BatchInfoDt.Select("batchid = '" + this.BatchIDGlbOld + "'");
							array4[0]["ClStk"].ToString();
						}
						catch
						{
							this.BatchIDGlbOld = this.batchidGlobal;
							array4 = GlobalDataTable.BatchInfoDt.Select("batchid = '" + this.batchidGlobal + "'");
						}
						// An old type 1 is undone by adding d6, an old type 8 by subtracting it,
						// and an old type 11 by subtracting it from cldfstk. Any other old type
						// leaves the old batch as it is.
						if (this.stypeG == 1)
						{
							array4[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(array4[0]["ClStk"].ToString()), d7) + d6, d7);
						}
						else if (this.stypeG == 8)
						{
							array4[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(array4[0]["ClStk"].ToString()), d7) - d6, d7);
						}
						else if (this.stypeG == 11)
						{
							array4[0]["cldfstk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(array4[0]["cldfstk"].ToString()), d7) - d6, d7);
						}
						DataRow[] array5 = GlobalDataTable.BatchInfoDt.Select("batchid = '" + this.batchidGlobal + "'");
						if (d6 == 0m || d5 == d6)
						{
							d4 = d2 + d5;
							array5[0]["ClStk"] = GlobalClass.Lose2Qnty(d4, d7);
						}
						else if (d6 > d5)
						{
							d4 = d6 - d5;
							array5[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(array5[0]["ClStk"].ToString()), d7) - d4, d7);
						}
						else if (d6 < d5)
						{
							d4 = d5 - d6;
							array5[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(array5[0]["ClStk"].ToString()), d7) + d4, d7);
						}
					}
					else if (this.StypeG == 8 && this.batchidGlobal != "")
					{
						DataRow[] array6 = GlobalDataTable.BatchInfoDt.Select("batchid = '" + this.batchidGlobal + "'");
						// With nothing counted before, ClStk is the row's ColClStk plus d5, so 10
						// plus 4 gives 14.
						if (d6 == 0m || d5 == d6)
						{
							d4 = d2 + d5;
							array6[0]["ClStk"] = GlobalClass.Lose2Qnty(d4, d7);
						}
						else if (d6 > d5)
						{
							d4 = d6 - d5;
							array6[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(array6[0]["ClStk"].ToString()), d7) - d4, d7);
						}
						else if (d6 < d5)
						{
							d4 = d5 - d6;
							array6[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(array6[0]["ClStk"].ToString()), d7) + d4, d7);
						}
					}
				}
				// Type 11 changes cldfstk and never ClStk for the current batch. A first entry
				// adds its full quantity to cldfstk.
				if (this.StypeG == 11 && this.batchidGlobal != "")
				{
					if ((this.BatchIDGlbOld != "" && this.BatchIDGlbOld != this.batchidGlobal && this.StypeG == 11 && this.stypeG != 0) || this.stypeG != this.StypeG)
					{
						// With no old batch there is nothing to undo, so only the current batch's
						// cldfstk is adjusted.
						if (this.BatchIDGlbOld == "")
						{
							DataRow[] array7 = GlobalDataTable.BatchInfoDt.Select("batchid = '" + this.batchidGlobal + "'");
							if (d6 == 0m || d5 == d6)
							{
								d4 = GlobalClass.Qnty2Lose(Convert.ToDecimal(array7[0]["cldfstk"].ToString()), d7) + d5;
								array7[0]["cldfstk"] = GlobalClass.Lose2Qnty(d4, d7);
							}
							else if (d6 > d5)
							{
								d4 = d6 - d5;
								array7[0]["cldfstk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(array7[0]["cldfstk"].ToString()), d7) - d4, d7);
							}
							else if (d6 < d5)
							{
								d4 = d5 - d6;
								array7[0]["cldfstk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(array7[0]["cldfstk"].ToString()), d7) + d4, d7);
							}
						}
						else
						{
							DataRow[] array8 = GlobalDataTable.BatchInfoDt.Select("batchid = '" + this.BatchIDGlbOld + "'");
							// These are separate ifs, but at most one can match because stypeG
							// holds a single value.
							if (this.stypeG == 1)
							{
								array8[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(array8[0]["ClStk"].ToString()), d7) + d6, d7);
							}
							if (this.stypeG == 8)
							{
								array8[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(array8[0]["ClStk"].ToString()), d7) - d6, d7);
							}
							if (this.stypeG == 11)
							{
								array8[0]["cldfstk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(array8[0]["cldfstk"].ToString()), d7) - d6, d7);
							}
							DataRow[] array9 = GlobalDataTable.BatchInfoDt.Select("batchid = '" + this.batchidGlobal + "'");
							if (d6 == 0m || d5 == d6)
							{
								d4 = GlobalClass.Qnty2Lose(Convert.ToDecimal(array9[0]["cldfstk"].ToString()), d7) + d5;
								array9[0]["cldfstk"] = GlobalClass.Lose2Qnty(d4, d7);
							}
							else if (d6 > d5)
							{
								d4 = d6 - d5;
								array9[0]["cldfstk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(array9[0]["cldfstk"].ToString()), d7) - d4, d7);
							}
							else if (d6 < d5)
							{
								d4 = d5 - d6;
								array9[0]["cldfstk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(array9[0]["cldfstk"].ToString()), d7) + d4, d7);
							}
						}
					}
					else if (this.StypeG == 11 && this.batchidGlobal != "")
					{
						DataRow[] array10 = GlobalDataTable.BatchInfoDt.Select("batchid = '" + this.batchidGlobal + "'");
						// This branch is reached only when the type is unchanged, so the outer
						// test already ensures d6 differs from d5. Only d6 0 needs checking for a
						// first entry.
						if (d6 == 0m)
						{
							d4 = GlobalClass.Qnty2Lose(Convert.ToDecimal(array10[0]["cldfstk"].ToString()), d7) + d5;
							array10[0]["cldfstk"] = GlobalClass.Lose2Qnty(d4, d7);
						}
						else if (d6 > d5)
						{
							d4 = d6 - d5;
							array10[0]["cldfstk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(array10[0]["cldfstk"].ToString()), d7) - d4, d7);
						}
						else if (d6 < d5)
						{
							d4 = d5 - d6;
							array10[0]["cldfstk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(array10[0]["cldfstk"].ToString()), d7) + d4, d7);
						}
					}
				}
			}
		}

		/// <summary>
		/// Recomputes totals with TaxCalcTot, then stores the clicked cell in colindx and rowindx,
		/// which CellLeave compares against.
		/// </summary>
		private void DGVSaleInv_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			this.TaxCalcTot();
			this.colindx = e.ColumnIndex;
			this.rowindx = e.RowIndex;
		}

		/// <summary>
		/// Does nothing while flag is 2. Only when the cell left is in the row stored in rowindx
		/// are that row's tax recomputed and dtSales checked by CheckInvMast and CheckInvTran.
		/// dtSales is then written to the Pos2 file that btncancel_Click deletes. The write comes
		/// last, so the file holds dtSales as it stands after those steps.
		/// </summary>
		private void DGVSaleInv_CellLeave(object sender, DataGridViewCellEventArgs e)
		{
			if (this.flag == 2)
			{
				return;
			}
			if (e.RowIndex == this.rowindx)
			{
				this.TaxCalculation(e.RowIndex);
				this.CheckInvMast(this.dtSales);
				this.CheckInvTran(this.dtSales);
				GlobalClass.DtToBachUpTxtFile(this.dtSales, "Pos2".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + this.SaleTypeV + ".txt".Trim());
			}
		}
	}
}
