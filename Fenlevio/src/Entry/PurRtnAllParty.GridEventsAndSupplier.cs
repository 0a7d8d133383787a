/*
 * Event handlers behind a purchase-return entry form. DGV_Purchase holds the return lines, and the
 * panels around it supply values for the current row: a type list (DgvStype), a supplier search
 * (textSuplName with dgvSupl) and a batch-history grid (DGV_Detail). Picking from these panels
 * writes into the current row and, for saved rows, updates invtran directly. PurchaseReturn then
 * groups the grid rows by party and writes one invmaster voucher per party. It relinks that
 * party's invtran rows to the new voucher. The handlers share form state such as gbstr,
 * suplrowIndex, CurRowIndex and sysnoGlobal.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Fenlevio.Entry
{ 
	public partial class PurRtnAllParty
	{
		private delegate void MyDelegate();

		/// <summary>
		/// Runs after every row of DGV_Detail is painted, so DetalsPrdHistFreeRowColor is applied
		/// again on each repaint.
		/// </summary>
		private void DGV_Detail_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
			DetalsPrdHistFreeRowColor();
		}
		private void DGV_Purchase_KeyUp(object sender, KeyEventArgs e)
		{
			// Ctrl+S toggles the type panel. When it opens on a non-empty grid, the row's ColSType
			// code picks the highlighted entry: "6" selects row 0, "4" selects row 1 and "12"
			// selects row 2. Any other code leaves the selection unchanged.
			if (e.KeyData == (Keys.S | Keys.Control))
			{
				if (!panelStype.Visible && DGV_Purchase.Rows.Count > 0)
				{
					panelStype.Visible = true;
					if (DGV_Purchase.CurrentRow.Cells["ColSType"].Value != null && DGV_Purchase.CurrentRow.Cells["ColSType"].Value.ToString() == "6")
					{
						DgvStype.CurrentCell = DgvStype.Rows[0].Cells[0];
					}
					else if (DGV_Purchase.CurrentRow.Cells["ColSType"].Value != null && DGV_Purchase.CurrentRow.Cells["ColSType"].Value.ToString() == "4")
					{
						DgvStype.CurrentCell = DgvStype.Rows[1].Cells[0];
					}
					else if (DGV_Purchase.CurrentRow.Cells["ColSType"].Value != null && DGV_Purchase.CurrentRow.Cells["ColSType"].Value.ToString() == "12")
					{
						DgvStype.CurrentCell = DgvStype.Rows[2].Cells[0];
					}
					DgvStype.Focus();
				}
				else if (!panelStype.Visible && DGV_Purchase.Rows.Count == 0)
				{
					panelStype.Visible = true;
				}
				else
				{
					panelStype.Visible = false;
				}
			}
		}
		private void DGV_Purchase_CellEnter_1(object sender, DataGridViewCellEventArgs e)
		{
		}
		private void txttot_ValueChanged(object sender, EventArgs e)
		{
			// The adjustment is the total minus the subtotal, for example 1050 - 1000 gives 50.
			// Both ValueChanged handlers recompute it, so it stays current whichever field
			// changes.
			txtAdjustment.Text = (Convert.ToDecimal(txttot.Value) - Convert.ToDecimal(txtsubtotal.Value)).ToString();
		}
		private void txtsubtotal_ValueChanged(object sender, EventArgs e)
		{
			txtAdjustment.Text = (Convert.ToDecimal(txttot.Value) - Convert.ToDecimal(txtsubtotal.Value)).ToString();
		}
		private void DgvStype_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter applies the chosen type. Only "Purchase Return" sets PurRtnRowsFlg to true,
			// and every listed type then runs PurRtnRow.
			if (e.KeyCode == Keys.Return)
			{
				GlobalStypeString = DgvStype.CurrentRow.Cells["Type"].Value.ToString();
				if (GlobalStypeString == "Purchase")
				{
					PurRtnRowsFlg = false;
					PurRtnRow();
				}
				else if (GlobalStypeString == "Purchase Return")
				{
					PurRtnRowsFlg = true;
					PurRtnRow();
				}
				else if (GlobalStypeString == "Replacement")
				{
					PurRtnRowsFlg = false;
					PurRtnRow();
				}
				else if (GlobalStypeString == "Defactive")
				{
					PurRtnRowsFlg = false;
					PurRtnRow();
				}
				panelStype.Visible = false;
				// Both dates are built as unpadded month/day/year strings, so month 3, day 5 gives
				// "3/5/" followed by the year. They are passed with the current row index to
				// UpdtSingleD.
				var date = txtBillDt.Value.Month + "/" + txtBillDt.Value.Day + "/" + txtBillDt.Value.Year;
				var indate = Dt_InputC.Value.Month + "/" + Dt_InputC.Value.Day + "/" + Dt_InputC.Value.Year;
				UpdtSingleD(this.sysnoGlobal, indate, date, DGV_Purchase.CurrentRow.Index);
				DGV_Purchase.Focus();
			}
		}
		private void txtPartyName_KeyUp(object sender, KeyEventArgs e)
		{
			// Ctrl+N in the party name box shows the party panel.
			if (e.KeyData == (Keys.N | Keys.Control))
			{
				PanelParty.Visible = true;
			}
		}
		private void DgvStype_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
			// Rows 1, 2 and 3 of the type list get their own colours, and row 0 keeps the default.
			// The same colouring runs again when the panel's visibility changes.
			if (DgvStype.Rows.Count > 0)
			{
				DgvStype.Rows[1].DefaultCellStyle.BackColor = Color.LightSalmon;
				DgvStype.Rows[2].DefaultCellStyle.BackColor = Color.Pink;
				DgvStype.Rows[3].DefaultCellStyle.BackColor = Color.LightGreen;
			}
		}
		private void DGV_Purchase_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			// The code, type, size, mark, party and bill number columns are edited in upper case.
			if (DGV_Purchase.CurrentCell.ColumnIndex == DGV_Purchase.Columns["ColumnPrdCode"].Index || DGV_Purchase.CurrentCell.ColumnIndex == DGV_Purchase.Columns["ColumnType"].Index || DGV_Purchase.CurrentCell.ColumnIndex == DGV_Purchase.Columns["ColumnSize"].Index || DGV_Purchase.CurrentCell.ColumnIndex == DGV_Purchase.Columns["ColumnMark"].Index || DGV_Purchase.CurrentCell.ColumnIndex == DGV_Purchase.Columns["ColParty"].Index || DGV_Purchase.CurrentCell.ColumnIndex == DGV_Purchase.Columns["ColBillNo"].Index)
			{
				TextBox txt = e.Control as TextBox;
				txt.CharacterCasing = CharacterCasing.Upper;
			}
		}

		private void PanelFind_VisibleChanged(object sender, EventArgs e)
		{
			// The note panel is shown exactly when the find panel is hidden.
			if (PanelFind.Visible)
			{
				panelNote.Visible = false;
			}
			else
			{
				panelNote.Visible = true;
			}
		}
		private void DGV_SizeD_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			// The type and size columns of the size grid are edited in upper case.
			if (DGV_SizeD.CurrentCell.ColumnIndex == DGV_SizeD.Columns["ColumnType3"].Index || DGV_SizeD.CurrentCell.ColumnIndex == DGV_SizeD.Columns["ColumnSize3"].Index)
			{
				TextBox txt = e.Control as TextBox;
				txt.CharacterCasing = CharacterCasing.Upper;
			}
		}
		private void btnPrevious_Click(object sender, EventArgs e)
		{
			// Steps CurRowIndex up by one in DGV_Invoice and loads that invoice by its sysno. Past
			// the end it clamps to the last row without reloading. With 10 rows and the index at
			// 9, it becomes 10, fails the check and is set back to 9.
			CurRowIndex = CurRowIndex + 1;
			if (DGV_Invoice.Rows.Count > 0 && CurRowIndex < DGV_Invoice.Rows.Count)
			{
				sysnoGlobal = Convert.ToInt32(DGV_Invoice.Rows[CurRowIndex].Cells["sysno"].Value.ToString());
				DispSinglePurInv(sysnoGlobal);
			}
			else
			{
				CurRowIndex = DGV_Invoice.Rows.Count - 1;
			}
		}
		private void btnNext_Click(object sender, EventArgs e)
		{
			// Steps CurRowIndex down by one and loads that invoice. Below zero it is reset to 0
			// without reloading.
			CurRowIndex = CurRowIndex - 1;
			if (DGV_Invoice.Rows.Count > 0 && CurRowIndex >= 0)
			{
				sysnoGlobal = Convert.ToInt32(DGV_Invoice.Rows[CurRowIndex].Cells["sysno"].Value.ToString());
				DispSinglePurInv(sysnoGlobal);
			}
			else
			{
				CurRowIndex = 0;
			}
		}
		private void panelClmSet_Click(object sender, EventArgs e)
		{
		}
		private void BtnGenerate_Click(object sender, EventArgs e)
		{
			// Vouchers are written only after the user confirms with Yes.
			if (MessageBox.Show(" Do You Want To Generate Indivisual Returns ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				PurchaseReturn();
			}
		}
		
		/// <summary>
		/// Splits the grid into one purchase-return voucher per party. Each voucher's invtran rows
		/// are renumbered and pointed at it, and the form is cleared when all parties are done.
		/// </summary>
		private void PurchaseReturn()
		{
			object vresult;
			// Taken from DateTime.Now on this machine. It fills every date column of the new
			// voucher except usrdt, which takes the database's getdate().
			var servertime = GlobalClass.YYYY_MM_DD(DateTime.Now);
			DataTable dt = new DataTable();
			this.DGV_Purchase.Refresh();
			// The grid is copied to a DataTable so that DataView distinct and Select filters can
			// be used on it.
			dt = GlobalClass.DgvToDt(this.DGV_Purchase);
			string[] desiredColumns = new [] { "Colfn_sysid", "ColParty", "ColTown" };
			DataView dv = new DataView(dt);
			// Distinct on id, name and town together, so one id that appears with two spellings of
			// name or town yields two rows; only the first of them gets a voucher.
			DataTable party = dv.ToTable(true, desiredColumns);
			short i = 0;
			for (i = 0; i < party.Rows.Count; i++)
			{
				// A party gets a voucher only when its id is not "0" and this row is the first
				// distinct row carrying that id.
				if (party.Rows[i]["Colfn_sysid"].ToString() != "0" && party.Rows.IndexOf(party.Select("Colfn_sysid='" + party.Rows[i]["Colfn_sysid"].ToString().Replace("'", "''") + "'")[0]) == i)
				{
					var PartyName = party.Rows[i]["ColParty"].ToString();
					var PartyTown = party.Rows[i]["ColTown"].ToString();
					// The bill number from GetBillNo(10) fills both sys and invno, matching vctype
					// '10'.
					var Billno = GlobalClass.GetBillNo(10);
					// One batch inserts the voucher header and increments the branch's PURCHRETURN
					// counter. scope_identity then returns the new header's identity, which
					// becomes SysnoGlobal for the detail updates.
					var cmd = new SqlCommand("insert into invmaster (name,town,sys,invno,vctype,acyear,Usrid,brnid,invdt,rcvdt,duedt,usrdt,chdt,orderdt,lrdt,formdt,fn_sysid,cacr,drnote,crnote,invform) values (@name,@town,@billno,@billno,'10',@acyear,@usrid,@brnid,@servertime,@servertime,@servertime,getdate(),@servertime,@servertime,@servertime,@servertime,@fnsysid,'1',' ',' ','1');update SysInfo set VchCounter=VchCounter+1 where VchName='PURCHRETURN' and BrnId=@brnid;select scope_identity()", GlobalClassSqlSev.Sqlcon);
					cmd.Parameters.AddWithValue("@name", PartyName);
					cmd.Parameters.AddWithValue("@town", PartyTown);
					cmd.Parameters.AddWithValue("@billno", Billno);
					cmd.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
					cmd.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
					cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
					cmd.Parameters.AddWithValue("@servertime", servertime);
					cmd.Parameters.AddWithValue("@fnsysid", party.Rows[i]["Colfn_sysid"].ToString());
					vresult = cmd.ExecuteScalar();
					SysnoGlobal = vresult.ToString();
					// Picks every grid row of this party. Single quotes in the id are doubled so
					// the filter expression parses.
					DataRow[] dr = dt.Select("Colfn_sysid='" + party.Rows[i]["Colfn_sysid"].ToString().Replace("'", "''") + "'");
					for (int ii = 0; ii <= dr.Length - 1; ii++)
					{
						// Serial numbers run from 1 in the order Select returns the rows.
						var rc = ii + 1;
						var recsys = dr[ii]["ColumnId"].ToString();
						var menufactureper = dr[ii]["columnType"].ToString();
						var expiry = dr[ii]["ColumnExDt"].ToString();
						var mrp = dr[ii]["ColumnMRP"].ToString();
						var prate = dr[ii]["ColumnPRate"].ToString();
						var qty = dr[ii]["ColumnQnty"].ToString();
						var srecsys = dr[ii]["ColumnId"].ToString();
						var unit = dr[ii]["ColUnit"].ToString();
						var fnsysid = dr[ii]["ColFn_Sysid"].ToString();
						var acc = dr[ii]["ColumnTaxId"].ToString();
						var Val =  System.Convert.ToDecimal(prate) / System.Convert.ToDecimal(unit) * System.Convert.ToDecimal(qty); 
						var billNo = dr[ii]["ColBillNo"].ToString();
						var billDate = "01/01/1900";
							if (dr[ii]["COlBillDate"].ToString() != "") {
								billDate = GlobalClass.DDMMYYYY2YYYYMMDD(dr[ii]["COlBillDate"].ToString());
						}
						// Moves the detail record to the new voucher with its serial number and
						// user. It then sets slmid to 0 on every row already in that voucher.
						cmd = new SqlCommand("update invtran set " + " slno=@slno,sysno=@sysno" + ", Usrid=@usrid" + " where " + " sysrec=@sysrec;update invtran set slmid=0 where sysno= @sysno;", GlobalClassSqlSev.Sqlcon);
						cmd.Parameters.AddWithValue("@slno", rc.ToString());
						cmd.Parameters.AddWithValue("@sysno", SysnoGlobal);
						cmd.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
						cmd.Parameters.AddWithValue("@sysrec", recsys);
						cmd.ExecuteNonQuery();
						cmd = new SqlCommand("update invmaster set invtype=0 where sysno= @sysno;", GlobalClassSqlSev.Sqlcon);
						cmd.Parameters.AddWithValue("@sysno", SysnoGlobal);
						cmd.ExecuteNonQuery();
					}
				}
				// Runs after every party row, skipped ones included, so SysnoGlobal is "0" between
				// vouchers and after the loop.
				SysnoGlobal = "0";
			}
			Clear();
		}

		private void PurRtnAllParty_Shown(object sender, EventArgs e)
		{
			txtSys.Focus();
		}

		private void textSuplName_KeyPress(object sender, KeyPressEventArgs e)
		{
			int i = 0;
			// Typing [, ] or % is blocked, because these are pattern characters in the LIKE filter
			// below.
			if (e.KeyChar == '[' | e.KeyChar == ']' | e.KeyChar == '%')
			{
				e.Handled = true;
			}
			else
			{
				if (e.KeyChar != 13)
				{
					// gbstr mirrors the typed prefix. A backspace is first appended and then two
					// characters are cut, which removes both it and the character before it. For
					// example, "AB" becomes "AB\b" and then "A".
					gbstr = gbstr + e.KeyChar;
					if (e.KeyChar == 8)
					{
						gbstr = gbstr.Substring(0, Math.Max(0, gbstr.Length - 2));
					}
					DataTable dt = new DataTable();
					// Lists the branch's ledgers for the current accounting year whose names start
					// with the prefix. They are limited to groups 17 and 18 with actype 7 and
					// ordered by name.
					SqlDataAdapter da = new SqlDataAdapter("select fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town' " + "from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and" + " acyear = @acyear " + "and fmaster.BrnId=groupinfo.brnid and " + "fmaster.Brnid=@brnid and " + " fname like @fname  and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18) order by fname ", GlobalClassSqlSev.Sqlcon);
					da.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
					da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
					da.SelectCommand.Parameters.AddWithValue("@fname", gbstr + "%");
					da.Fill(dt);
					var gidd = GlobalClass.SearchText2(gbstr, dt, "Name", "Town", textSuplName, dgvSupl, e, "Fn_sysid");
					if (GlobalClass.GId != "")
					{
						i = Convert.ToInt32(GlobalClass.GId);
					}
					dgvSupl.DataSource = dt;
					if (dgvSupl.Rows.Count > 0)
					{
						dgvSupl.Columns["fn_sysid"].Visible = false;
						dgvSupl.Columns["Name"].Width = 250;
						dgvSupl.Columns["Town"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
					}
					else
					{
						// If no supplier matches, the search box is emptied, and
						// textSuplName_TextChanged then resets gbstr.
						textSuplName.Text = "";
					}
				}
				if (e.KeyChar == 13)
				{
					// Enter closes the search and copies the row at SelRowIndex into the current
					// purchase row.
					panelSupplier.Visible = false;
					textSuplName.Visible = false;
					if (dgvSupl.Rows.Count > 0 && textSuplName.Text != "")
					{
						DGV_Purchase.CurrentRow.Cells["ColParty"].Value = dgvSupl.Rows[SelRowIndex].Cells["Name"].Value.ToString();
						DGV_Purchase.CurrentRow.Cells["ColTown"].Value = dgvSupl.Rows[SelRowIndex].Cells["Town"].Value.ToString();
						DGV_Purchase.CurrentRow.Cells["ColFn_sysid"].Value = dgvSupl.Rows[SelRowIndex].Cells["Fn_sysid"].Value.ToString();
						
						var ledgerGID = "0";
						if (dgvSupl.Rows[SelRowIndex].Cells["Fn_sysid"].Value != null && dgvSupl.Rows[SelRowIndex].Cells["Fn_sysid"].Value.ToString() != "")
						{
							ledgerGID = dgvSupl.Rows[SelRowIndex].Cells["Fn_sysid"].Value.ToString();
						}
						
						DGV_Purchase.Focus();
						textSuplName.Text = "";
						dgvSupl.DataSource = null;

						// The party is written back to invtran only for a saved line, meaning one
						// with a non-zero quantity and a non-empty, non-zero record id.
						if (DGV_Purchase.CurrentRow.Cells["ColumnQnty"].Value != null && DGV_Purchase.CurrentRow.Cells["ColumnQnty"].Value.ToString() != "0")
						{
							if (DGV_Purchase.CurrentRow.Cells["ColumnId"].Value != null && DGV_Purchase.CurrentRow.Cells["ColumnId"].Value.ToString() != "" && DGV_Purchase.CurrentRow.Cells["ColumnId"].Value.ToString() != "0")
							{
								
								if (DGV_Purchase.CurrentRow.Cells["ColFn_sysid"].Value != null && DGV_Purchase.CurrentRow.Cells["ColFn_sysid"].Value.ToString() != "")
								{
									ledgerGID = DGV_Purchase.CurrentRow.Cells["ColFn_sysid"].Value.ToString();
								}
								var cmd = new SqlCommand("update invtran set " + "fn_sysid=@fnsysid where " + "sysrec=@sysrec;", GlobalClassSqlSev.Sqlcon);
								cmd.Parameters.AddWithValue("@fnsysid", ledgerGID);
								cmd.Parameters.AddWithValue("@sysrec", DGV_Purchase.CurrentRow.Cells["ColumnId"].Value.ToString());
								cmd.ExecuteNonQuery();
							}
						}
					}
					// Cleared on Enter so that the next search starts from an empty prefix.
					gbstr = "";
				}
			}
		}
		private void textSuplName_TextChanged(object sender, EventArgs e)
		{
			if (textSuplName.Text == "")
			{
				gbstr = "";
			}
		}

		private void txtSys_KeyPress(object sender, KeyPressEventArgs e)
		{
			GlobalClass.navi(e, txtBillDt);
		}
		private void textSuplName_KeyDown(object sender, KeyEventArgs e)
		{
			// Arrow and page keys move suplrowIndex inside dgvSupl; Page Up and Page Down move it
			// by 10. With 25 rows and the index at 20, Page Down gives 30, which is clamped to 24.
			if (panelSupplier.Visible)
			{
				if (e.KeyCode == Keys.Up)
				{
					if (suplrowIndex != 0)
					{
						suplrowIndex = suplrowIndex - 1;
					}
					else
					{
						suplrowIndex = 0;
					}
				}
				else if (e.KeyCode == Keys.Down)
				{
					if (suplrowIndex != dgvSupl.Rows.Count - 1)
					{
						suplrowIndex = suplrowIndex + 1;
					}
					else
					{
						suplrowIndex = dgvSupl.Rows.Count - 1;
					}
				}
				else if (e.KeyCode == Keys.PageUp)
				{
					suplrowIndex = suplrowIndex - 10;
					if (suplrowIndex > 0)
					{
					}
					else
					{
						suplrowIndex = 0;
					}
				}
				else if (e.KeyCode == Keys.PageDown)
				{
					suplrowIndex = suplrowIndex + 10;
					if (suplrowIndex >= dgvSupl.Rows.Count)
					{
						suplrowIndex = Math.Max(0, dgvSupl.Rows.Count - 1);
					}
				}
				// KeyDown runs before KeyPress for the same key. Enter here therefore fills party,
				// town and id from suplrowIndex, and then the KeyPress handler acts on Enter as
				// well.
				if (e.KeyCode == Keys.Return)
				{
					gbstr = textSuplName.Text.Trim();
					if (dgvSupl.Rows.Count > 0 && suplrowIndex < dgvSupl.Rows.Count)
					{
						DGV_Purchase.CurrentRow.Cells["colParty"].Value = dgvSupl.Rows[suplrowIndex].Cells["Name"].Value.ToString().Trim();
						DGV_Purchase.CurrentRow.Cells["colTown"].Value = dgvSupl.Rows[suplrowIndex].Cells["Town"].Value.ToString().Trim();
						DGV_Purchase.CurrentRow.Cells["colFn_sysid"].Value = dgvSupl.Rows[suplrowIndex].Cells["fn_sysid"].Value.ToString().Trim();
						DGV_Purchase.Focus();
					}
					else
					{
						suplrowIndex = 0;
					}
				}
				if (suplrowIndex < dgvSupl.Rows.Count)
				{
					dgvSupl.CurrentCell = dgvSupl["Name", suplrowIndex];
				}
			}
		}
		private void panelSupplier_VisibleChanged(object sender, EventArgs e)
		{
			if (panelSupplier.Visible)
			{
				// Each time the supplier panel opens, the selection starts at the first row.
				suplrowIndex = 0;
			}
		}

		private void panelStype_VisibleChanged(object sender, EventArgs e)
		{
			if (DgvStype.Rows.Count > 0)
			{
				DgvStype.Rows[1].DefaultCellStyle.BackColor = Color.LightSalmon;
				DgvStype.Rows[2].DefaultCellStyle.BackColor = Color.Pink;
				DgvStype.Rows[3].DefaultCellStyle.BackColor = Color.LightGreen;
			}
		}
		
		private void GetBatch()
		{
			// Copies the selected batch's expiry, party, bill details, rates, batch number and
			// discount into the current purchase row. For a row that already has a record id, the
			// party is also saved to invtran.
			if (DGV_Detail.Rows.Count > 0)
			{
				DGV_Purchase.CurrentRow.Cells["ColumnExDt"].Value = DGV_Detail.CurrentRow.Cells["expiry"].Value.ToString();
				DGV_Purchase.CurrentRow.Cells["ColFn_sysid"].Value = DGV_Detail.CurrentRow.Cells["fn_sysid"].Value.ToString();
				DGV_Purchase.CurrentRow.Cells["ColParty"].Value = DGV_Detail.CurrentRow.Cells["name"].Value.ToString();
				DGV_Purchase.CurrentRow.Cells["ColTown"].Value = DGV_Detail.CurrentRow.Cells["Town"].Value.ToString();
				DGV_Purchase.CurrentRow.Cells["ColBillNo"].Value = DGV_Detail.CurrentRow.Cells["BillNo"].Value.ToString();
				DGV_Purchase.CurrentRow.Cells["ColBillDate"].Value = DGV_Detail.CurrentRow.Cells["Bill Date"].Value.ToString();
				DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = DGV_Detail.CurrentRow.Cells["MRP"].Value.ToString();
				DGV_Purchase.CurrentRow.Cells["ColumnPrate"].Value = DGV_Detail.CurrentRow.Cells["Prate"].Value.ToString();
				DGV_Purchase.CurrentRow.Cells["ColumnType"].Value = DGV_Detail.CurrentRow.Cells["Batchno"].Value.ToString();
				DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value = DGV_Detail.CurrentRow.Cells["Disc%"].Value.ToString();
				if (DGV_Purchase.CurrentRow.Cells["ColFn_sysid"].Value != null && DGV_Purchase.CurrentRow.Cells["ColFn_sysid"].Value.ToString() != "" && DGV_Purchase.CurrentRow.Cells["ColumnId"].Value != null)
				{
					var cmd = new SqlCommand("update invtran set fn_sysid =@fnsysid where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
					cmd.Parameters.AddWithValue("@fnsysid", DGV_Detail.CurrentRow.Cells["fn_sysid"].Value.ToString());
					cmd.Parameters.AddWithValue("@sysrec", DGV_Purchase.CurrentRow.Cells["ColumnId"].Value.ToString());
					cmd.ExecuteNonQuery();
				}
			}
		}
		
		private void DGV_Detail_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			GetBatch();
		}

		private void PanelChkLDgv_VisibleChanged(object sender, EventArgs e)
		{
			// When the check panel closes, focus returns to the purchase grid.
			if (PanelChkLDgv.Visible == false)
			{
				DGV_Purchase.Focus();
			}
		}
	}
}
