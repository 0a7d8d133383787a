/*
 * Provides the product master form's logic for manufacturers, tax groups, record navigation,
 * manufacturer filtering, bulk deletion, batch-stock printing and batch-grid column settings.
 * Manufacturer New and Edit share an overlay panel and the fields mfgid and FlgMfg, which are
 * passed to GlobalClass.SaveDataMCompany; the button captions act as the mode switches. Navigation
 * works through a lazily filled dtprd table, a fresh dvfilter view over it and a CurRowsIndex that
 * persists between clicks. The tax panel and the column-settings panel share the Dragging and
 * dragposition fields for dragging by their top strips. Column settings come from config rows with
 * vctype 30, loaded each time their panel is shown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.Win32;
using Excel1 = Microsoft.Office.Interop.Excel;

namespace Fenlevio.Admin
{
	public partial class PrdMast : Form
	{
		/// <summary>
		/// Stores whatever mfgid holds at click time, which is 0 right after ClearMfg and otherwise
		/// the id last loaded or saved.
		/// </summary>
		private void saveFixToolStripMenuItem_Click(object sender, EventArgs e)
		{
			GlobalClass.SaveSetting("section", "PrdFixMfgName", mfgid.ToString());
		}

		/// <summary>
		/// Puts the manufacturer editor into new-record state: mfgid 0 with FlgMfg 1 is what
		/// btnNewMfg passes to SaveDataMCompany, while btnEditMfg sets FlgMfg to 0 instead.
		/// </summary>
		private void ClearMfg()
		{
			txtMfgName1.Text = "";
			mfgid = 0;
			FlgMfg = 1;
		}

		/// <summary>
		/// The caption is the mode: "&amp;New Mfg" opens the overlay for entry, and any other
		/// caption means the overlay is open and a click saves. Renaming the caption anywhere else
		/// breaks this test.
		/// </summary>
		private void btnNewMfg_Click(object sender, EventArgs e)
		{
			if (btnNewMfg.Text == "&New Mfg")
			{
				PanelMfg.Visible = true;
				PanelManufacture.Visible = true;
				DgvMfg.Visible = false;
				PanelMfg.Dock = DockStyle.Fill;
				PanelMfg.BringToFront();
				btnNewMfg.Text = "Save&Exit";
				ClearMfg();
				btnEditMfg.Enabled = false;
				txtMfgName1.Focus();
			}
			else if (txtMfgName1.Text == "")
			{
				MessageBox.Show("Manufacture Name Should Not Be Blank.");
				txtMfgName1.Focus();
			}
			else
			{
				// SaveDataMCompany's result is taken as the manufacturer id. The next lines
				// require that id to already be in GlobalDataTable.Manufacture, because element 0
				// of the Select result is read without a length check.
				mfgid = Convert.ToInt32(GlobalClass.SaveDataMCompany(txtMfgName1.Text.Trim(), FlgMfg, mfgid.ToString()));
				// The filter is built as text, for example mfgid 12 gives "mfgid = '12'".
				DataRow[] dataRowArray = GlobalDataTable.Manufacture.Select(string.Concat("mfgid = '", mfgid, "'"));
				txtMfgName.Text = dataRowArray[0]["mfgname"].ToString();
				AddToMfgDt(mfgid.ToString(), dataRowArray[0]["mfgname"].ToString());
				txtMfgName.SelectionStart = 0;
				txtMfgName.SelectionLength = GlobStr.Length;
				SelRowIndex = 0;
				txtUBarcode.Focus();
				// Resets FlgMfg to 0 after a save, so a later save without a fresh ClearMfg does
				// not use the new-record value.
				FlgMfg = 0;
				btnNewMfg.Text = "&New Mfg";
				PanelMfg.Visible = false;
				PanelManufacture.Visible = false;
				DgvMfg.Visible = false;
				btnEditMfg.Enabled = true;
			}
		}

		/// <summary>
		/// Same two-state caption scheme as btnNewMfg. Entering edit mode also requires a
		/// manufacturer name on the main form. While one editor is open, the other button is
		/// disabled.
		/// </summary>
		private void btnEditMfg_Click(object sender, EventArgs e)
		{
			if (btnEditMfg.Text == "&Edit" && txtMfgName.Text != "")
			{
				FlgMfg = 0;
				// The id is taken from the grid only when its current row is selected. Otherwise
				// mfgid keeps its earlier value, and the save edits that manufacturer.
				if (DgvMfg.CurrentRow.Selected)
				{
					index1 = DgvMfg.CurrentRow.Index;
					mfgid = Convert.ToInt32(DgvMfg.Rows[index1].Cells[0].Value.ToString());
					// Looks the name up in dtLoginCompMfg rather than GlobalDataTable.Manufacture,
					// and expects a match at index 0.
					DataRow[] dataRowArray = dtLoginCompMfg.Select(string.Concat("mfgid = '", mfgid, "'"));
					txtMfgName1.Text = dataRowArray[0]["mfgname"].ToString();
				}
				PanelMfg.Visible = true;
				PanelManufacture.Visible = true;
				DgvMfg.Visible = false;
				PanelMfg.Dock = DockStyle.Fill;
				PanelMfg.BringToFront();
				btnEditMfg.Text = "Save&Exit";
				btnNewMfg.Enabled = false;
			}
			else if (btnEditMfg.Text != "&Edit")
			{
				// Saves with FlgMfg 0 and the existing id. The main text box is then set from the
				// edited text instead of reloading the stored row.
				mfgid = Convert.ToInt32(GlobalClass.SaveDataMCompany(txtMfgName1.Text.Trim(), FlgMfg, mfgid.ToString()));
				txtMfgName.Text = txtMfgName1.Text.Trim();
				btnEditMfg.Text = "&Edit";
				PanelMfg.Visible = false;
				PanelManufacture.Visible = false;
				DgvMfg.Visible = false;
				btnNewMfg.Enabled = true;
			}
			txtMfgName1.Focus();
		}

		/// <summary>
		/// Clears the table first because Fill appends to existing rows. The query keeps only
		/// batches with closing stock above zero in the current branch, ordered by product,
		/// packing, sysprd and batch. Rates are rounded to 2 places and the SlRt to Rt2Rt figures
		/// to whole numbers, before the view goes to GlobalClass.prnt with the PrdAnlys.rpt report.
		/// </summary>
		public void FetchPRDBatch()
		{
			QblDs.Tables["PrdBatch"].Rows.Clear();
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select vstkdtl.sysprd,batchinfo.batchid,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vstkdtl.prate,2) as 'Pur Rate',round(vstkdtl.retrate,2) as 'Sale Rate',round(vstkdtl.mrp,2) as 'M R P',round(vstkdtl.stkrate,2) as 'Stock Rate',round(vstkdtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vstkdtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,round(SlRt,0) as SlRt,round(StkRt,0) as StkRt,round(TrnRt,0) as TrnRt,round(Rt1Rt,0) as Rt1Rt,round(Rt2Rt,0) as Rt2Rt,vstkdtl.rate1 as 'Rate1',vstkdtl.rate2 as 'Rate2',round(vstkdtl.purdis,2) as PurDis,vstkdtl.brnid,mfgname,Rack,vstkdtl.clfrstk, unitid,batchinfo.opstk as opstk,batchinfo.clstk as clstk,vstkdtl.LocSysprd,round(batchinfo.prate,2) as Prate1,round(batchinfo.mrp,2) as mrp1,round(batchinfo.stkrate,2) as stkrate1,round(batchinfo.retrate,2) as retrate1 from vstkdtl,batchinfo where batchinfo.clstk > 0 and vstkdtl.sysprd = batchinfo.sysprd and vstkdtl.brnid =@brnid order by prdname, prdpack,vstkdtl.sysprd,batchid", GlobalClassSqlSev.Sqlcon);
			sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@brnid", AsSqlText(GlobalClass.GlobalBrID));
			sqlDataAdapter.Fill(QblDs.Tables["PrdBatch"]);
			DataView dataView = new DataView(QblDs.Tables["PrdBatch"]);
			btnPrint.Text = "Print P&review";
			GlobalClass.prnt(dataView, "PrdAnlys.rpt", btnPrint, "");
		}

		private void tcmPrdAnly_Click(object sender, EventArgs e)
		{
			FetchPRDBatch();
		}

		private void toolStripMenuItem1_Click(object sender, EventArgs e)
		{
			clstkPrbl();
		}

		/// <summary>
		/// Keeps toolStripMenuItem1, which runs clstkPrbl, enabled only while panelEx3 is hidden.
		/// </summary>
		private void panelEx3_VisibleChanged(object sender, EventArgs e)
		{
			if (!panelEx3.Visible)
			{
				toolStripMenuItem1.Enabled = true;
			}
			else
			{
				toolStripMenuItem1.Enabled = false;
			}
		}

		/// <summary>
		/// Each of the purchase, MRP and stock rate inputs reruns FormulaPrdRate on Leave, so the
		/// derived rates follow whichever one was edited last.
		/// </summary>
		private void numPRateGrid_Leave(object sender, EventArgs e)
		{
			FormulaPrdRate();
		}

		private void numMrpGrid_Leave(object sender, EventArgs e)
		{
			FormulaPrdRate();
		}

		private void numStkRateGrid_Leave(object sender, EventArgs e)
		{
			FormulaPrdRate();
		}

		/// <summary>
		/// Writes the selected cmbTax value into stockinfo.stkgrpid for the current grid row's
		/// product. A product's tax is therefore changed by reassigning its stock group, and
		/// taxdesc shows the combo's text.
		/// </summary>
		private void BtnPtaxOk_Click(object sender, EventArgs e)
		{
			string stkgrpid = DGV_Prd1.CurrentRow.Cells["stkgrpid"].Value.ToString();
			string rowSysprd = DGV_Prd1.CurrentRow.Cells["sysprd"].Value.ToString();
			string selectedValue = cmbTax.SelectedValue.ToString();
			SqlCommand sqlCommand = new SqlCommand("update stockinfo set stkgrpid=@stkgrpid where sysprd=@sysprd", GlobalClassSqlSev.Sqlcon);
			sqlCommand.Parameters.AddWithValue("@stkgrpid", selectedValue);
			sqlCommand.Parameters.AddWithValue("@sysprd", rowSysprd);
			sqlCommand.ExecuteNonQuery();
			// Mirrors the change into dvprd's table and the grid cell so no reload is needed. If
			// no row matches, only the database is changed and the displayed description stays as
			// it was.
			DataRow[] dataRowArray = dvprd.Table.Select(string.Concat("sysprd = '", rowSysprd, "'"));
			if (dataRowArray.Length > 0)
			{
				dataRowArray[0]["stkgrpid"] = selectedValue;
				dataRowArray[0]["taxdesc"] = cmbTax.Text.ToString();
				DGV_Prd1.CurrentRow.Cells["taxdesc"].Value = cmbTax.Text.ToString();
			}
			panelTax.Visible = false;
		}

		private void btnTaxGridClose_Click(object sender, EventArgs e)
		{
			panelTax.Visible = false;
		}

		private void btnPtaxCancel_Click(object sender, EventArgs e)
		{
			panelTax.Visible = false;
		}

		/// <summary>
		/// Moves the panel by the cursor's movement since the last event, then stores the new
		/// position. Because Cursor.Position is in screen coordinates, the result does not depend
		/// on which control raises the event. Example: panel at (100,50), cursor from (300,200) to
		/// (310,195) gives (110,45).
		/// </summary>
		private void panelTaxGripTop_MouseMove(object sender, MouseEventArgs e)
		{
			if (Dragging)
			{
				panelTax.Location = new Point(panelTax.Location.X - dragposition.X + Cursor.Position.X, panelTax.Location.Y - dragposition.Y + Cursor.Position.Y);
				dragposition = Cursor.Position;
			}
		}

		/// <summary>
		/// Dragging and dragposition are the same fields used by the panelChkTop handlers, so only
		/// one panel should be dragged at a time.
		/// </summary>
		private void panelTaxGripTop_MouseDown(object sender, MouseEventArgs e)
		{
			Dragging = true;
			dragposition = Cursor.Position;
		}

		private void panelTaxGripTop_MouseUp(object sender, MouseEventArgs e)
		{
			Dragging = false;
		}

		/// <summary>
		/// Disables panelB while the tax panel is shown, so the form underneath cannot be used
		/// until the panel closes by OK, Cancel or Close.
		/// </summary>
		private void panelTax_VisibleChanged(object sender, EventArgs e)
		{
			if (!panelTax.Visible)
			{
				panelB.Enabled = true;
			}
			else
			{
				panelB.Enabled = false;
			}
		}

		private void ProgFrmClose()
		{
			prg1.Close();
		}

		/// <summary>
		/// Saves the percentage as typed and the combo's index, which is -1 when nothing is
		/// selected.
		/// </summary>
		private void cmFixSalePercnt_Click(object sender, EventArgs e)
		{
			GlobalClass.SaveSetting("section", "FixSalePercntFormula", txtSlrtGrid.Text.Trim());
			GlobalClass.SaveSetting("section", "FixSaleOnFormula", cmbSRtGrid.SelectedIndex.ToString());
		}

		private void txtPrd_Enter(object sender, EventArgs e)
		{
			panelStatus.Text = "Enter Product Name";
		}

		private void txtPack_Enter(object sender, EventArgs e)
		{
			panelStatus.Text = "Enter Pack No";
		}

		private void txtUBarcode_Enter(object sender, EventArgs e)
		{
			panelStatus.Text = "Enter UAN Barcode Namme";
		}

		private void btnnEnd_Click(object sender, EventArgs e)
		{
			RowNavigation(dvfilter, "End");
		}

		private void btnnTop_Click(object sender, EventArgs e)
		{
			RowNavigation(dvfilter, "Top");
		}

		private void btnnPrev_Click(object sender, EventArgs e)
		{
			RowNavigation(dvfilter, "Prev");
		}

		private void btnnNext_Click(object sender, EventArgs e)
		{
			RowNavigation(dvfilter, "Next");
		}

		/// <summary>
		/// On first use, or after dtprd is cleared, loads every product of the branch with active
		/// 0, joined to its stock group, tax and manufacturer. The left join to batchinfo for the
		/// current year is collapsed by grouping on every selected column, so a product with
		/// several batches still appears once.
		/// </summary>
		private void RowNavigation(DataView DataViewName, string ButtonName)
		{
			if (dtprd.Rows.Count <= 0)
			{
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select vstdtl.active,vStDtl.HSNCode,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,rtrim(taxdesc) taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk,h1,form6 from ( select stk.*, ptaxid, rtrim(taxdesc) taxdesc, psysid, mfgname from ( select sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,opstk,clstk,clfrstk, unitid,LocSysprd, stkgrpid,mfgid,HSNCode,h1,form6  from stockinfo where brnid = @brnid and active=0) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk,vStDtl.HSNCode,h1,form6", GlobalClassSqlSev.Sqlcon);
				sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@brnid", AsSqlText(GlobalClass.GlobalBrID));
				sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@acyear", AsSqlText(GlobalClass.GlobalAcYear));
				sqlDataAdapter.Fill(dtprd);
				dvfilter = new DataView(dtprd);
			}
			else
			{
				// A new view is built on each call, unsorted, so row order is dtprd's fill order.
				// CurRowsIndex is kept from earlier calls.
				dvfilter = new DataView(dtprd);
			}
			if (ButtonName == "Top")
			{
				if (dvfilter.Count > 0)
				{
					CurRowsIndex = 0;
					sysprdGlobal = Convert.ToInt32(dvfilter[CurRowsIndex]["sysprd"].ToString());
					disp_Product(GlobalClass.GlobalCompID, GlobalClass.GlobalBrID, sysprdGlobal.ToString());
				}
			}
			else if (ButtonName == "End")
			{
				if (dvfilter.Count > 0)
				{
					CurRowsIndex = dvfilter.Count - 1;
					sysprdGlobal = Convert.ToInt32(dvfilter[CurRowsIndex]["sysprd"].ToString());
					disp_Product(GlobalClass.GlobalCompID, GlobalClass.GlobalBrID, sysprdGlobal.ToString());
				}
			}
			else if (ButtonName == "Next")
			{
				// Next and Prev stop at the ends instead of wrapping. Example: with 5 rows at
				// index 4, Next does nothing and Prev moves to 3. Each move calls disp_Product
				// with the row's sysprd.
				if (dvfilter.Count > 0 && CurRowsIndex < dvfilter.Count - 1)
				{
					CurRowsIndex++;
					sysprdGlobal = Convert.ToInt32(dvfilter[CurRowsIndex]["sysprd"].ToString());
					disp_Product(GlobalClass.GlobalCompID, GlobalClass.GlobalBrID, sysprdGlobal.ToString());
				}
			}
			else if (ButtonName == "Prev" && dvfilter.Count > 0 && CurRowsIndex > 0)
			{
				CurRowsIndex--;
				sysprdGlobal = Convert.ToInt32(dvfilter[CurRowsIndex]["sysprd"].ToString());
				disp_Product(GlobalClass.GlobalCompID, GlobalClass.GlobalBrID, sysprdGlobal.ToString());
			}
		}

		private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Emptying dtprd makes the next RowNavigation call query the database again.
			dtprd.Rows.Clear();
			Display();
		}

		/// <summary>
		/// Fills a new table for the chosen manufacturer and binds it to DGV_Prd1, then calls
		/// DispPrd. Unlike the navigation query, this one includes products of any active value and
		/// adds OrdQty and stkgrpid. It is capped at 1000 stockinfo rows with no ORDER BY, so which
		/// rows are returned is left to the server.
		/// </summary>
		private void cmbManufacture_SelectionChangeCommitted(object sender, EventArgs e)
		{
			DataTable dataTable = new DataTable();
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select vstdtl.active,vStDtl.HSNCode,vStDtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vStDtl.prate,2) as 'Pur Rate',round(vStDtl.retrate,2) as 'Sale Rate',round(vStDtl.mrp,2) as 'M R P',round(vStDtl.stkrate,2) as 'Stock Rate',round(vStDtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vStDtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1 as 'Rate1',vStDtl.rate2 as 'Rate2',round(vStDtl.purdis,2) as PurDis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk,vstdtl.OrdQty,h1,form6,vStDtl.stkgrpid from ( select stk.*, ptaxid, taxdesc, psysid, mfgname from ( select top 1000 sysprd,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,rate1,rate2,round(purdis,2) as PurDis,stockinfo.brnid, SRack as Rack,opstk,clstk,clfrstk, unitid,LocSysprd, stkgrpid,mfgid,HSNCode,h1,form6,ordqty,stockinfo.active  from stockinfo where brnid = @brnid and mfgid=@mfgid) stk, stkgroup,taxmast,mfgmast where mfgmast.mfgid = stk.mfgid and stkgroup.stkgrpid = stk.stkgrpid and taxmast.taxid= stkgroup.ptaxid) vstdtl left join batchinfo on batchinfo.acyear = @acyear and batchinfo.sysprd = vStDtl.sysprd group by vStDtl.sysprd,vStDtl.prdname, vStDtl.prdpack, vStDtl.unqbarcd, vStDtl.prate, vStDtl.retrate, vStDtl.mrp, vStDtl.stkrate,vStDtl.trnrate, ptaxid, taxdesc, psysid,vStDtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vStDtl.rate1,vStDtl.rate2,vStDtl.purdis,vStDtl.brnid,mfgname,Rack,vStDtl.clfrstk, unitid,vStDtl.opstk,vStDtl.clstk,vstdtl.Hsncode,h1,form6,vStDtl.stkgrpid,vstdtl.ordqty,vstdtl.active", GlobalClassSqlSev.Sqlcon);
			sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@brnid", AsSqlText(GlobalClass.GlobalBrID));
			sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@mfgid", cmbManufacture.SelectedValue.ToString());
			sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@acyear", AsSqlText(GlobalClass.GlobalAcYear));
			sqlDataAdapter.Fill(dataTable);
			DataView dataView = new DataView(dataTable);
			// Clearing DataSource first makes the grid fully rebind to the new view's columns.
			DGV_Prd1.DataSource = null;
			DGV_Prd1.DataSource = dataView;
			DispPrd();
		}

		private void brnDelete_Click(object sender, EventArgs e)
		{
			DeleteGridItems();
		}

		/// <summary>
		/// For each row whose Colselect cell is "1", the product is deleted only if none of its
		/// batches appear in invtran. Products with transactions produce a message and are skipped,
		/// and the loop continues. Grid rows are not removed during the loop, so the indexes stay
		/// valid.
		/// </summary>
		private void DeleteGridItems()
		{
			if (MessageBox.Show(" Do you want to delete slected items ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
				DataTable dataTable = new DataTable();
				int rowIdx = 0;
				while (rowIdx < DGV_Prd1.Rows.Count)
				{
					if (DGV_Prd1.Rows[rowIdx].Cells["Colselect"].Value != null && DGV_Prd1.Rows[rowIdx].Cells["Colselect"].Value.ToString() == "1")
					{
						sqlDataAdapter = new SqlDataAdapter("select batchid from invtran where batchid in(select batchid from batchinfo where sysprd = @sysprd)", GlobalClassSqlSev.Sqlcon);
						sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@sysprd", AsSqlText(DGV_Prd1.Rows[rowIdx].Cells["sysprd"].Value));
						// The same table is reused for every product, so it is emptied first to
						// keep the previous product's transactions from counting.
						dataTable.Rows.Clear();
						sqlDataAdapter.Fill(dataTable);
						if (dataTable.Rows.Count == 0)
						{
							// Removes batchinfo rows before the stockinfo row, in one command sent
							// as a single batch.
							SqlCommand sqlCommand = new SqlCommand("delete from batchinfo where sysprd =@sysprd;delete from stockinfo where sysprd=@sysprd", GlobalClassSqlSev.Sqlcon);
							sqlCommand.Parameters.AddWithValue("@sysprd", AsSqlText(DGV_Prd1.Rows[rowIdx].Cells["sysprd"].Value));
							sqlCommand.ExecuteNonQuery();
						}
						else
						{
							MessageBox.Show(string.Concat(string.Concat(DGV_Prd1.Rows[rowIdx].Cells["Product"].Value.ToString(), ", ", DGV_Prd1.Rows[rowIdx].Cells["Packing"].Value.ToString()), "\nProduct cannot be deleted because dependent records exist"), "Message");
						}
					}
					rowIdx++;
				}
			}
			// Display and SearchPrd run whether or not the user confirmed.
			Display();
			SearchPrd();
		}

		private void coloumnsSettingToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PanelChkLDgv.Visible = true;
		}

		private void btnChkClose_Click(object sender, EventArgs e)
		{
			PanelChkLDgv.Visible = false;
		}

		private void panelChkTop_MouseDown(object sender, MouseEventArgs e)
		{
			Dragging = true;
			dragposition = Cursor.Position;
		}

		private void panelChkTop_MouseUp(object sender, MouseEventArgs e)
		{
			Dragging = false;
		}

		private void panelChkTop_MouseMove(object sender, MouseEventArgs e)
		{
			if (Dragging)
			{
				PanelChkLDgv.Location = new Point(PanelChkLDgv.Location.X - dragposition.X + Cursor.Position.X, PanelChkLDgv.Location.Y - dragposition.Y + Cursor.Position.Y);
				dragposition = Cursor.Position;
			}
		}

		/// <summary>
		/// Loads the branch's vctype 30 config rows, ordered by clmord, into configBatchDt and
		/// binds them to dgvClmSetting, where only DisName stays visible. Each config row then sets
		/// the ClmCheckRow checkbox at the same index, which holds because the grid shows the table
		/// unsorted. When active is not "1", the DGV_Prd column named by ColName is hidden. This
		/// method never makes columns visible again.
		/// </summary>
		private void SetClmWidth()
		{
			configBatchDt = new DataTable();
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select Vctype, ColName,DisName,active,clmSize,clmord,clmlck from config where BrnId=@brnid and vctype='30' order by clmord", GlobalClassSqlSev.Sqlcon);
			sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@brnid", AsSqlText(GlobalClass.GlobalBrID));
			sqlDataAdapter.Fill(configBatchDt);
			dgvClmSetting.DataSource = configBatchDt;
			if (dgvClmSetting.Rows.Count > 0)
			{
				// The bold header font is set on DGV_Prd, not on the settings grid.
				Font font = new Font("Arial", 9f, FontStyle.Bold);
				DGV_Prd.ColumnHeadersDefaultCellStyle.Font = font;
				dgvClmSetting.Columns["vctype"].Visible = false;
				dgvClmSetting.Columns["ColName"].Visible = false;
				dgvClmSetting.Columns["active"].Visible = false;
				dgvClmSetting.Columns["clmSize"].Visible = false;
				dgvClmSetting.Columns["clmord"].Visible = false;
				dgvClmSetting.Columns["clmlck"].Visible = false;
				dgvClmSetting.Columns["DisName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				dgvClmSetting.Columns["DisName"].ReadOnly = true;
			}
			for (int i = 0; i < configBatchDt.Rows.Count; i++)
			{
				if (configBatchDt.Rows[i]["active"].ToString() != "1")
				{
					dgvClmSetting.Rows[i].Cells["ClmCheckRow"].Value = 0;
					// Requires every ColName to exist in DGV_Prd, because a missing column name
					// returns null and throws on .Visible.
					DGV_Prd.Columns[configBatchDt.Rows[i]["ColName"].ToString()].Visible = false;
				}
				else
				{
					dgvClmSetting.Rows[i].Cells["ClmCheckRow"].Value = 1;
				}
			}
		}

		/// <summary>
		/// Double-clicking the header replaces the branch's vctype 30 config with 19 defaults,
		/// clmord 1 to 19, all locked; only ColBatchid and ColLocBatchId are inactive. The grids
		/// are not refreshed here, and the new rows appear the next time the panel becomes visible.
		/// </summary>
		private void panelChkTop_DoubleClick(object sender, EventArgs e)
		{
			SqlCommand sqlCommand = new SqlCommand("delete from config where vctype=30 and brnid = @brnid;INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (30,'ColSlno','Slno',1,@brnid,'50',1,1);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (30,'ColBatNo','BatchNo',1,@brnid,'100',2,1);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (30,'ColBarcode','Barcode',1,@brnid,'100',3,1);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (30,'ColPrdCode','BatchPrdCode',1,@brnid,'150',4,1);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (30,'ColDescription','Description',1,@brnid,'80',5,1);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (30,'ColSize','Size',1,@brnid,'50',6,1);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (30,'ColRack','Rack',1,@brnid,'50',7,1);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (30,'colPurRt','Pur.Rate',1,@brnid,'80',8,1);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (30,'ColSalRt','Sale Rate',1,@brnid,'80',9,1);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (30,'ColStkRt','Stk.Rate',1,@brnid,'80',10,1);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (30,'ColTrnRt','Tr.Rate',1,@brnid,'80',11,1);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (30,'ColMRP','Mrp',1,@brnid,'80',12,1);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (30,'ColPDisc','P.Disc',1,@brnid,'50',13,1);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (30,'ColSDisc','S.Disc',1,@brnid,'50',14,1);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (30,'ColOpStk','Op.Stk',1,@brnid,'80',15,1);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (30,'ColRt1','Rate1',1,@brnid,'80',16,1);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (30,'ColRt2','Rate2',1,@brnid,'80',17,1);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (30,'ColBatchid','BatchId',0,@brnid,'50',18,1);INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (30,'ColLocBatchId','LocBatchid',0,@brnid,'50',19,1)", GlobalClassSqlSev.Sqlcon);
			sqlCommand.Parameters.AddWithValue("@brnid", AsSqlText(GlobalClass.GlobalBrID));
			sqlCommand.ExecuteNonQuery();
		}

		/// <summary>
		/// Reloads the settings each time the panel is shown, so changes to config made elsewhere
		/// are picked up.
		/// </summary>
		private void PanelChkLDgv_VisibleChanged(object sender, EventArgs e)
		{
			if (PanelChkLDgv.Visible)
			{
				SetClmWidth();
			}
		}

		/// <summary>
		/// Converts query arguments to strings, with null giving an empty string rather than null,
		/// so every parameter is sent as text and SQL Server converts it to the column's type.
		/// </summary>
		private static string AsSqlText(object value)
		{
			return Convert.ToString(value);
		}
	}
}
