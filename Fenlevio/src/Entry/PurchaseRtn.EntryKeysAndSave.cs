/*
 * Fills and saves the lines of a purchase-return grid. Pressing Enter on a product in the DGV_Prd
 * picker runs GetDataFromStockInfo, which reads that product's stock, tax and rate data for the
 * current branch and year into the current DGV_Purchase row, hides the picker and moves focus to
 * the next cell to edit. Row serial numbers are renumbered on each row entry, and SlnoSort writes
 * them back to invtran for rows already stored. The save button checks the party name, then
 * SaveNewPurchase picks the insert or update path from the form field flg. The methods share the
 * form fields RIndex, CIndex, flag and dtFilterPrd.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
	public partial class PurchaseRtn : Form
	{
		/// <summary>
		/// Turns on row adding and, when the grid has rows, puts the cursor in the product-name
		/// cell of the last row and sizes the product panel before calling PurStypeRow.
		/// </summary>
		private void AddNewPurRow()
		{
			DGV_Purchase.AllowUserToAddRows = true;
			DGV_Purchase.Enabled = true;
			if (DGV_Purchase.Rows.Count > 0)
			{
				DGV_Purchase.Focus();
				// With AllowUserToAddRows on, the last row is the grid's blank new-row, so Count -
				// 1 targets the empty entry line.
				RIndex = DGV_Purchase.Rows.Count - 1;
				CIndex = DGV_Purchase.Columns["ColumnPrdName"].Index;
				DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells[CIndex];
				PanelPrd.Height = DGV_Purchase.Height;
				PanelPrd.Width = 455;
				txt_prdName.Width = DGV_Prd.Width;
				PurStypeRow();
			}
		}

		private void cmbcrd_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Both combo boxes hand their key presses to GlobalClass.navi, with the party name box
			// as the target control.
			GlobalClass.navi(e, txtPartyName);
		}

		private void cmbstype_KeyPress(object sender, KeyPressEventArgs e)
		{
			GlobalClass.navi(e, txtPartyName);
		}

		private void DGV_Purchase_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			// Renumbers every row from 1 on each row entry, so after a row is added or removed,
			// rows read 1, 2, 3 with no gaps.
			for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
			{
				DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value = i + 1;
			}
		}

		/// <summary>
		/// x is appended to every column name, so the same fill can target columns with a name
		/// suffix; the callers shown pass "". rowndx is the grid row to fill.
		/// </summary>
		private void GetDataFromStockInfo(DataGridViewX DGV_Pur, string sysprd, string x, int rowndx)
		{
			// The inner select takes at most GlobalClass.RowFilterRange stockinfo rows for this
			// branch and product and joins stock group, tax master and manufacturer. The outer
			// left join to batchinfo for the year, together with the GROUP BY over every selected
			// column, collapses batch rows back to one row per product.
			SqlDataAdapter da = new SqlDataAdapter(string.Concat("select   vStDtl.HSNCode,vStDtl.stkgrpid,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk from ( select stk.*, ptaxid, taxdesc, psysid, mfgname from ( select top ", GlobalClass.RowFilterRange, " sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,opstk,clstk,clfrstk, unitid,LocSysprd, stkgrpid,mfgid,HSNCode  from stockinfo where brnid = @brnid and sysprd=@sysprd) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.stkgrpid,vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vstdtl.clstk,vstdtl.HSNCode"), GlobalClassSqlSev.Sqlcon);
			da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
			da.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd ?? "");
			da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear) ?? "");
			// Fill appends to the form-level dtFilterPrd, so rows from earlier calls stay in it.
			// That is why the next line filters by sysprd and not just the newest row.
			da.Fill(dtFilterPrd);
			// Everything below reads foundRows[0], so the code relies on at least one row matching
			// this sysprd.
			DataRow[] foundRows = dtFilterPrd.Select("sysprd ='" + sysprd + "'");
			DGV_Pur.Rows[rowndx].Cells["ColumnHSNCode"].Value = foundRows[0]["HSNCode"].ToString();
			if (DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value == null)
			{
				DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value = "";
			}
			if (DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value != null && DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value.ToString() == "" && DGV_Pur.Rows[rowndx].Cells["ColumnQnty" + x].Value == null)
			{
				DGV_Pur.Rows[rowndx].Cells["ColumnFree" + x].Value = 0.ToString();
				DGV_Pur.Rows[rowndx].Cells["ColumnQnty" + x].Value = 0.ToString();
				DGV_Pur.Rows[rowndx].Cells["ColumnPRate" + x].Value = foundRows[0]["Pur Rate"].ToString();
				DGV_Pur.Rows[rowndx].Cells["ColumnMRP" + x].Value = foundRows[0]["M R P"].ToString();
				DGV_Pur.Rows[rowndx].Cells["ColumnDiscp" + x].Value = foundRows[0]["purdis"].ToString();
			}
			DGV_Pur.Rows[rowndx].Cells["ColMatch"].Value = "";
			DGV_Pur.Rows[rowndx].Cells["ColMfg"].Value = "";
			DGV_Pur.Rows[rowndx].Cells["ColVat"].Value = "";
			DGV_Pur.Rows[rowndx].Cells["Columnstkgrpid" + x].Value = foundRows[0]["stkgrpid"].ToString();
			DGV_Pur.Rows[rowndx].Cells["ColSpldisamt" + x].Value = 0.ToString();
			DGV_Pur.Rows[rowndx].Cells["ColumnSysprd" + x].Value = foundRows[0]["sysprd"].ToString();
			DGV_Pur.Rows[rowndx].Cells["ColumnPrdName" + x].Value = foundRows[0]["Product"].ToString();
			DGV_Pur.Rows[rowndx].Cells["ColPrdPack" + x].Value = foundRows[0]["Packing"].ToString();
			DGV_Pur.Rows[rowndx].Cells["ColumnPrdCode" + x].Value = foundRows[0]["PrdCode"].ToString();
			// A missing, DBNull or zero unitid becomes unit "1". For example, unitid 0 gives "1"
			// and unitid 12 gives "12".
			if (foundRows[0]["unitid"] == null || foundRows[0]["unitid"] == DBNull.Value || Convert.ToDouble(foundRows[0]["unitid"].ToString()) == 0.0)
			{
				DGV_Pur.Rows[rowndx].Cells["ColUnit"].Value = 1.ToString();
			}
			else
			{
				DGV_Pur.Rows[rowndx].Cells["ColUnit"].Value = foundRows[0]["unitid"].ToString();
			}
			DGV_Pur.Rows[rowndx].Cells["ColumnNB" + x].Value = 1;
			// DBNull.ToString() returns "", so an empty rate in the database is stored as 0 rather
			// than as an empty cell. The same rule applies to stock, transfer, Rate1 and Rate2.
			if (foundRows[0]["Sale Rate"].ToString() == "")
			{
				DGV_Pur.Rows[rowndx].Cells["ColumnReRate" + x].Value = 0;
			}
			else
			{
				DGV_Pur.Rows[rowndx].Cells["ColumnReRate" + x].Value = foundRows[0]["Sale Rate"].ToString();
			}
			if (foundRows[0]["Stock Rate"].ToString() == "")
			{
				DGV_Pur.Rows[rowndx].Cells["ColumnStkRate" + x].Value = 0;
			}
			else
			{
				DGV_Pur.Rows[rowndx].Cells["ColumnStkRate" + x].Value = foundRows[0]["Stock Rate"].ToString();
			}
			if (foundRows[0]["Transfer Rate"].ToString() == "")
			{
				DGV_Pur.Rows[rowndx].Cells["ColumnTrRate" + x].Value = 0;
			}
			else
			{
				DGV_Pur.Rows[rowndx].Cells["ColumnTrRate" + x].Value = foundRows[0]["Transfer Rate"].ToString();
			}
			if (foundRows[0]["Rate1"].ToString() == "")
			{
				DGV_Pur.Rows[rowndx].Cells["ColumnRate1" + x].Value = 0;
			}
			else
			{
				DGV_Pur.Rows[rowndx].Cells["ColumnRate1" + x].Value = foundRows[0]["Rate1"].ToString();
			}
			if (foundRows[0]["Rate2"].ToString() == "")
			{
				DGV_Pur.Rows[rowndx].Cells["ColumnRate2" + x].Value = 0;
			}
			else
			{
				DGV_Pur.Rows[rowndx].Cells["ColumnRate2" + x].Value = foundRows[0]["Rate2"].ToString();
			}
			DGV_Pur.Rows[rowndx].Cells["ColumnTaxid" + x].Value = foundRows[0]["ptaxid"].ToString();
			DGV_Pur.Rows[rowndx].Cells["ColumnTaxType" + x].Value = foundRows[0]["taxdesc"].ToString().Trim();
			DGV_Pur.Rows[rowndx].Cells["ColPSys" + x].Value = foundRows[0]["psysid"].ToString();
			DGV_Pur.Rows[rowndx].Cells["ColumnSDisc" + x].Value = foundRows[0]["Sale Discount"].ToString();
			// Tax details come from the cached GlobalDataTable.TaxDt by taxid. If that table has a
			// match, its description replaces the one from the query, and its txsysid is used to
			// look up the tax account in fmaster for this branch and year, excluding CASHINHAND.
			DataRow[] filterRows = GlobalDataTable.TaxDt.Select("taxid = '" + DGV_Pur.Rows[rowndx].Cells["ColumnTaxid" + x].Value + "'");
			System.Data.DataTable dt = new System.Data.DataTable();
			if (filterRows.Length > 0)
			{
				DGV_Pur.Rows[rowndx].Cells["ColumnTaxType" + x].Value = filterRows[0]["taxdesc"].ToString().Trim();
				DGV_Pur.Rows[rowndx].Cells["ColTxRt" + x].Value = filterRows[0]["taxrt"].ToString();
				DGV_Pur.Rows[rowndx].Cells["ColTxOnQty" + x].Value = filterRows[0]["txonqty"].ToString();
				DGV_Pur.Rows[rowndx].Cells["ColTxOnRt" + x].Value = filterRows[0]["txonrt"].ToString();
				DGV_Pur.Rows[rowndx].Cells["ColTxAftDis" + x].Value = filterRows[0]["txaftdisc"].ToString();
				DGV_Pur.Rows[rowndx].Cells["ColTxAftDis" + x].Value = filterRows[0]["txaftdisc"].ToString();
				da = new SqlDataAdapter("select distinct fmaster.fname,fmaster.town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid and fmaster.fn_sysid = fmtran.fn_sysid and acyear =@acyear and fmaster.Brnid=@brnid and sysid not in ('CASHINHAND') and fmaster.fn_sysid = @fnsysid", GlobalClassSqlSev.Sqlcon);
				da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear) ?? "");
				da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
				da.SelectCommand.Parameters.AddWithValue("@fnsysid", filterRows[0]["txsysid"].ToString());
				da.Fill(dt);
			}
			// ColIsSaleTax is "1" only when the tax account name, trimmed, is exactly "SALES
			// TAX/VAT". It is "0" otherwise, including when no tax row or account was found and dt
			// is empty.
			if (dt.Rows.Count > 0 && dt.Rows[0]["fname"].ToString().Trim() == "SALES TAX/VAT")
			{
				DGV_Pur.Rows[rowndx].Cells["ColIsSaleTax" + x].Value = 1.ToString();
			}
			else
			{
				DGV_Pur.Rows[rowndx].Cells["ColIsSaleTax" + x].Value = 0.ToString();
			}
			DGV_Pur.Enabled = true;
			PanelPrd.Visible = false;
			DGV_Prd.Visible = false;
			panelGrd.Enabled = true;
			panelNote.Enabled = true;
			panelBtn.Enabled = true;
			// The cursor goes to the type column when it is shown, otherwise to purchase rate.
			// CIndex keeps the chosen column index for the other handlers.
			if (DGV_Pur.Rows[rowndx].Cells["ColumnType" + x].Visible)
			{
				DGV_Pur.CurrentCell = DGV_Pur.Rows[rowndx].Cells["ColumnType" + x];
				CIndex = DGV_Pur.Columns["ColumnType" + x].Index;
			}
			else
			{
				DGV_Pur.CurrentCell = DGV_Pur.Rows[rowndx].Cells["ColumnPRate" + x];
				CIndex = DGV_Pur.Columns["ColumnPRate" + x].Index;
			}
			DGV_Pur.Rows[rowndx].Cells["ColSlRtOn" + x].Value = foundRows[0]["SlRtOn"].ToString();
			DGV_Pur.Rows[rowndx].Cells["ColStkRtOn" + x].Value = foundRows[0]["StkRtOn"].ToString();
			DGV_Pur.Rows[rowndx].Cells["ColTrnRtOn" + x].Value = foundRows[0]["TrnRtOn"].ToString();
			DGV_Pur.Rows[rowndx].Cells["ColRt1RtOn" + x].Value = foundRows[0]["Rt1RtOn"].ToString();
			DGV_Pur.Rows[rowndx].Cells["ColRt2RtOn" + x].Value = foundRows[0]["Rt2RtOn"].ToString();
			DGV_Pur.Rows[rowndx].Cells["ColSlRt" + x].Value = foundRows[0]["SlRt"].ToString();
			DGV_Pur.Rows[rowndx].Cells["ColStkRt" + x].Value = foundRows[0]["StkRt"].ToString();
			DGV_Pur.Rows[rowndx].Cells["ColTrnRt" + x].Value = foundRows[0]["TrnRt"].ToString();
			DGV_Pur.Rows[rowndx].Cells["ColRt1Rt" + x].Value = foundRows[0]["Rt1Rt"].ToString();
			DGV_Pur.Rows[rowndx].Cells["ColRt2Rt" + x].Value = foundRows[0]["Rt2Rt"].ToString();
			DGV_Pur.Focus();
			// Running quantity totals are reset. flag = 2 tells DGV_Prd_Leave to record the picked
			// product once.
			qntyG = 0.0M;
			totQntyG = 0.0M;
			flag = 2;
			if (GlobalClass.ShowBatchesPurchase)
			{
				SBatch(sysprd);
			}
			// DisplayDetails reads sysprd from the picker's current row, not from the parameter;
			// on the Enter path these are the same product.
			DisplayDetails(DGV_Prd.CurrentRow.Cells["sysprd"].Value.ToString());
			DispSubTotalValue();
		}

		private void DGV_Prd_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter accepts a product when the picker has rows, the current row has a sysprd, and
			// either the search box is empty or the row is selected. Otherwise the tax grid panel
			// is shown and focus moves to the note box.
			if (e.KeyChar == '\r')
			{
				if (DGV_Prd.Rows.Count > 0 && DGV_Prd.CurrentRow.Cells["sysprd"].Value != null && ((DGV_Prd.CurrentRow.Selected && txt_prdName.Text != "") || txt_prdName.Text == ""))
				{
					// The chosen product fills the purchase grid's current row, with no column
					// suffix.
					GetDataFromStockInfo(DGV_Purchase, DGV_Prd.CurrentRow.Cells["sysprd"].Value.ToString(), "", DGV_Purchase.CurrentRow.Index);
					PurStypeRow();
				}
				else
				{
					panel_InTaxGrid.Visible = true;
					panelDetails.Visible = false;
					DGV_Detail.Visible = false;
					txtNote.Focus();
				}
			}
		}

		private void DGV_Prd_Leave(object sender, EventArgs e)
		{
			// Only after a product fill (flag 2) is the picker's first cell saved as an int in
			// sysprd1. Resetting flag to 0 means later leaves do not overwrite it.
			if (flag == 2)
			{
				sysprd1 = Convert.ToInt32(DGV_Prd.CurrentRow.Cells[0].Value);
				flag = 0;
			}
		}

		private void DGV_Batch_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter in the batch grid closes the product panel, re-enables the other panels and
			// moves to the type or quantity cell of the last purchase row.
			if (e.KeyChar == '\r')
			{
				try
				{
					if (DGV_Prd.CurrentRow.Selected)
					{
						DGV_Purchase.Enabled = true;
						PanelPrd.Visible = false;
						panelGrd.Enabled = true;
						panelNote.Enabled = true;
						panelBtn.Enabled = true;
						if (DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnType"].Visible)
						{
							DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnType"];
							CIndex = DGV_Purchase.Columns["ColumnType"].Index;
						}
						else
						{
							DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnQnty"];
							CIndex = DGV_Purchase.Columns["ColumnQnty"].Index;
						}
						DGV_Purchase.Focus();
					}
				}
				catch
				{
				}
			}
		}

		private void UpdUsrPrdCode()
		{
			// For voucher sysnoGlobal, the first statement copies each non-empty batchno into
			// prdbarcd and the second then blanks batchno. Swapping them would blank batchno
			// before it could be copied.
			SqlCommand cmdUsrPrdCode = new SqlCommand("update batchinfo set prdbarcd=batchno where batchno <> '' and brnid=@brnid and acyear=@acyear and bsysno=@bsysno;update batchinfo set batchno=''  where brnid=@brnid and acyear=@acyear and batchno <> '' and bsysno=@bsysno;", GlobalClassSqlSev.Sqlcon);
			cmdUsrPrdCode.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
			cmdUsrPrdCode.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear) ?? "");
			cmdUsrPrdCode.Parameters.AddWithValue("@bsysno", sysnoGlobal.ToString());
			cmdUsrPrdCode.ExecuteNonQuery();
		}

		private void BtnSaveNew_Click(object sender, EventArgs e)
		{
			// The button stays disabled while saving so a second click cannot start another save.
			// Each path turns it back on.
			BtnSaveNew.Enabled = false;
			if (txtPartyName.Text == "")
			{
				MessageBox.Show("Party Name Should Not Be Blank", "Message");
				BtnSaveNew.Enabled = true;
				// A blank party name stops the save, and the party picker is reopened with the
				// cursor in the name box.
				SetDgvParty();
				txtPartyName.Focus();
				PanelParty.Visible = true;
			}
			else
			{
				// After saving, the grid's rows and new-row line are removed. VatBoxAmountChk runs
				// only for the first sale type, and Clear resets the form for the next entry.
				SaveNewPurchase();
				dtPurchase.Rows.Clear();
				DGV_Purchase.AllowUserToAddRows = false;
				if (cmbSaletype.SelectedIndex == 0)
				{
					VatBoxAmountChk();
				}
				Clear();
				BtnSaveNew.Enabled = true;
			}
		}

		private void SlnoSort()
		{
			int slno = 1;
			string sql = "";
			List<SqlParameter> sqlParams = new List<SqlParameter>();
			for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
			{
				// A row counts as a line when quantity or free is set and not both are "0". For
				// example, rows with qty 5, qty 0 and free 0, and qty 2 get serial numbers 1, 0
				// and 2.
				if ((DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value != null || DGV_Purchase.Rows[i].Cells["ColumnFree"].Value != null) && (DGV_Purchase.Rows[i].Cells["ColumnFree"].Value != null || DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value.ToString() != "0") && (DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value.ToString() != "0" || DGV_Purchase.Rows[i].Cells["ColumnFree"].Value.ToString() != "0"))
				{
					DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value = slno;
					// Only rows with a ColumnId, meaning rows already stored, get an invtran
					// update keyed by sysrec. Adding the loop index to each parameter name keeps
					// the names unique in one batched command.
					if (DGV_Purchase.Rows[i].Cells["ColumnId"].Value != null && (DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value != null || DGV_Purchase.Rows[i].Cells["ColumnFree"].Value != null))
					{
						sql += "update invtran set slno=@slno" + i + " where sysrec=@sysrec" + i + ";";
						sqlParams.Add(new SqlParameter("@slno" + i, slno.ToString()));
						sqlParams.Add(new SqlParameter("@sysrec" + i, DGV_Purchase.Rows[i].Cells["ColumnId"].Value.ToString()));
					}
					slno++;
				}
				else
				{
					DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value = "0";
				}
			}
			// The command runs only when at least one stored row needed a new serial number.
			if (!(sql == ""))
			{
				SqlCommand cmd = new SqlCommand(sql, GlobalClassSqlSev.Sqlcon);
				cmd.Parameters.AddRange(sqlParams.ToArray());
				cmd.ExecuteNonQuery();
			}
		}

		private void VatBoxAmountChk()
		{
			decimal hh = Convert.ToDecimal(txttot.Value);
			decimal lblAmount = 0.0M;
			for (int i = 0; i < DGV_InvTax.Rows.Count; i++)
			{
				// Each tax row adds its product value plus tax value plus txtDrAmt, minus
				// txtCrAmt, so the debit and credit amounts count once per row. For example, rows
				// 100+5 and 200+10 with Dr 3 and Cr 1 give 107 + 212 = 319.
				lblAmount = lblAmount + (Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColPrdVal"].Value) + Convert.ToDecimal(DGV_InvTax.Rows[i].Cells["ColTaxVal"].Value) + Convert.ToDecimal(txtDrAmt.Value)) - Convert.ToDecimal(txtCrAmt.Value);
			}
		}

		private void SaveNewPurchase()
		{
			// dtInvFill is emptied and FlgDis reset before either path runs. flg 1 builds invoice
			// tax rows and then calls SaveData; flg 0 calls SaveUpdateData for sysnoGlobal; any
			// other value saves nothing.
			dtInvFill.Rows.Clear();
			FlgDis = 0;
			if (flg == 1)
			{
				addInvTax();
				SaveData();
			}
			if (flg == 0)
			{
				SaveUpdateData(sysnoGlobal);
			}
		}
	}
}
