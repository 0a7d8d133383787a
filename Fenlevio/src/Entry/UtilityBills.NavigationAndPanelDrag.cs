/*
 * Event handlers for an invoice entry form. They step through the invoice list in dgvsale and load
 * the chosen invoice, and zero a saved line's quantities in invtran as soon as a quantity, free or
 * discount cell is edited. They also recompute the bill total from subtotal, rt, debit and credit
 * amounts, and let the user drag floating panels by their top strips. Other handlers fill the tax
 * panel from batch and stock data, and mark checked invoices with status 1 before re-running the
 * search. The handlers share form state: CurRowIndex, sysnoGlobal, InvnoGlobal and flag for
 * navigation, and Dragging and dragposition for every draggable panel.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
	public partial class UtilityBills : Form 
	{
		/// <summary>
		/// Next moves toward row 0: CurRowIndex 3 becomes 2, and at 0 it stays 0 and row 0 is
		/// reloaded. Both navigation buttons stay disabled until the load finishes, so clicks
		/// cannot overlap.
		/// </summary>
		private void btnNext_Click(object sender, EventArgs e)
		{
			this.lblMsg.Text = "";
			this.btnPrev.Enabled = false;
			this.btnNext.Enabled = false;
			if (this.CurRowIndex != 0)
			{
				this.CurRowIndex--;
			}
			if (this.CurRowIndex >= 0 && this.dgvsale.Rows.Count > 0)
			{
				// flag is 1 while the line grid is cleared and the row's keys are read, and back
				// to 0 before the invoice is loaded.
				this.flag = 1;
				((DataGridView)this.DGVSaleInv).Rows.Clear();
				this.InvnoGlobal = this.dgvsale.Rows[this.CurRowIndex].Cells["invno"].Value.ToString().Trim();
				this.sysnoGlobal = this.dgvsale.Rows[this.CurRowIndex].Cells["sysno"].Value.ToString().Trim();
				this.sysnoGlobal1 = this.sysnoGlobal;
				this.flag = 0;
				// A sysno of "0" means the row has nothing to load, so the line grid is left
				// empty.
				if (this.sysnoGlobal != "0")
				{
					this.DispSingleSaleInvSrv(this.sysnoGlobal);
				}
			}
			this.btnPrev.Enabled = true;
			this.btnNext.Enabled = true;
			// Runs after every click, even when no row was loaded, using the invoice date
			// currently on screen.
			UserSecurity(Convert.ToDateTime(this.txtInvDt.Value), DateTime.Now);
		}

		/// <summary>
		/// Prev moves toward the last row: CurRowIndex stops at Rows.Count - 1 and is not
		/// incremented past it. The rest mirrors btnNext_Click.
		/// </summary>
		private void btnPrev_Click(object sender, EventArgs e)
		{
			this.lblMsg.Text = "";
			this.btnPrev.Enabled = false;
			this.btnNext.Enabled = false;
			if (this.CurRowIndex != this.dgvsale.Rows.Count - 1)
			{
				this.CurRowIndex++;
			}
			if (this.dgvsale.Rows.Count > 0 && this.CurRowIndex < this.dgvsale.Rows.Count)
			{
				this.flag = 1;
				((DataGridView)this.DGVSaleInv).Rows.Clear();
				this.InvnoGlobal = this.dgvsale.Rows[this.CurRowIndex].Cells["invno"].Value.ToString().Trim();
				this.sysnoGlobal = this.dgvsale.Rows[this.CurRowIndex].Cells["sysno"].Value.ToString().Trim();
				this.sysnoGlobal1 = this.sysnoGlobal;
				this.flag = 0;
				if (this.sysnoGlobal != "0")
				{
					this.DispSingleSaleInvSrv(this.sysnoGlobal);
				}
			}
			this.btnNext.Enabled = true;
			this.btnPrev.Enabled = true;
			UserSecurity(Convert.ToDateTime(this.txtInvDt.Value), DateTime.Now);
		}

		/// <summary>
		/// Either branch runs the same update. So starting an edit in ColQnty, ColFree, ColDisc or
		/// ColDiscAmt on a line that already has a ColSysrec sets qty and free to 0 for that
		/// invtran row at once. This happens before the edited value is committed. Lines without a
		/// sysrec are not touched.
		/// </summary>
		private void DGVSaleInv_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			this.BeginEdit = true;
			if ((object.ReferenceEquals(((DataGridView)this.DGVSaleInv).CurrentCell, ((DataGridView)this.DGVSaleInv).CurrentRow.Cells["ColQnty"]) || object.ReferenceEquals(((DataGridView)this.DGVSaleInv).CurrentCell, ((DataGridView)this.DGVSaleInv).CurrentRow.Cells["ColDisc"]) || object.ReferenceEquals(((DataGridView)this.DGVSaleInv).CurrentCell, ((DataGridView)this.DGVSaleInv).CurrentRow.Cells["ColDiscAmt"])) && ((DataGridView)this.DGVSaleInv).CurrentRow.Cells["ColSysrec"].Value != null)
			{
				SqlCommand sqlCommand = new SqlCommand("Update invtran set qty=0,free=0 where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
				sqlCommand.Parameters.AddWithValue("@sysrec", ((DataGridView)this.DGVSaleInv).CurrentRow.Cells["ColSysrec"].Value ?? DBNull.Value);
				sqlCommand.ExecuteNonQuery();
			}
			else if ((object.ReferenceEquals(((DataGridView)this.DGVSaleInv).CurrentCell, ((DataGridView)this.DGVSaleInv).CurrentRow.Cells["ColFree"]) || object.ReferenceEquals(((DataGridView)this.DGVSaleInv).CurrentCell, ((DataGridView)this.DGVSaleInv).CurrentRow.Cells["ColDisc"]) || object.ReferenceEquals(((DataGridView)this.DGVSaleInv).CurrentCell, ((DataGridView)this.DGVSaleInv).CurrentRow.Cells["ColDiscAmt"])) && ((DataGridView)this.DGVSaleInv).CurrentRow.Cells["ColSysrec"].Value != null)
			{
				SqlCommand sqlCommand2 = new SqlCommand("Update invtran set qty=0,free=0 where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
				sqlCommand2.Parameters.AddWithValue("@sysrec", ((DataGridView)this.DGVSaleInv).CurrentRow.Cells["ColSysrec"].Value ?? DBNull.Value);
				sqlCommand2.ExecuteNonQuery();
			}
		}

		private void Panel_StockInfo_VisibleChanged(object sender, EventArgs e)
		{
			if (this.Panel_StockInfo.Visible)
			{
				this.PanelPrd.Visible = false;
			}
		}

		/// <summary>
		/// The total is subtotal + rt + debit - credit, rounded to a whole number. For example,
		/// 100.4 + 0 + 20.1 - 0 = 120.5, and Decimal.Round rounds a midpoint to the even neighbour,
		/// so it gives 120. The condition accepts every value, so the total is recomputed on each
		/// change.
		/// </summary>
		private void txtDrAmt_ValueChanged(object sender, EventArgs e)
		{
			if (this.txtsubtotal.Value == 0.0 || this.txtsubtotal.Value != 0.0)
			{
				decimal billTotal = Convert.ToDecimal(this.txtsubtotal.Value + this.txtrt.Value);
				double drCrDiff = this.txtDrAmt.Value - this.txtCrAmt.Value;
				billTotal = billTotal + Convert.ToDecimal(drCrDiff);
				this.txttot.Value = Convert.ToDouble(Decimal.Round(billTotal, 0));
			}
		}

		/// <summary>
		/// Same formula as txtDrAmt_ValueChanged, so a change to either amount gives the same
		/// total.
		/// </summary>
		private void txtCrAmt_ValueChanged(object sender, EventArgs e)
		{
			if (this.txtsubtotal.Value == 0.0 || this.txtsubtotal.Value != 0.0)
			{
				decimal billTotal = Convert.ToDecimal(this.txtsubtotal.Value + this.txtrt.Value);
				double drCrDiff = this.txtDrAmt.Value - this.txtCrAmt.Value;
				billTotal = billTotal + Convert.ToDecimal(drCrDiff);
				this.txttot.Value = Convert.ToDouble(Decimal.Round(billTotal, 0));
			}
		}

		private void btnPrdClose_Click(object sender, EventArgs e)
		{
			this.PanelPrdClose();
		}

		/// <summary>
		/// Each move shifts the panel by the cursor's screen movement since the last event, then
		/// stores the new cursor position so the next step is relative to it. Example: panel at
		/// (100,50) with dragposition (400,300), and the cursor moves to (410,295): the panel goes
		/// to (110,45).
		/// </summary>
		private void panelPrdTop1_MouseMove(object sender, MouseEventArgs e)
		{
			if (this.Dragging)
			{
				this.Panel_StockInfo.Location = new Point(this.Panel_StockInfo.Location.X - this.dragposition.X + Cursor.Position.X, this.Panel_StockInfo.Location.Y - this.dragposition.Y + Cursor.Position.Y);
				this.dragposition = Cursor.Position;
			}
		}

		private void panelPrdTop1_MouseUp(object sender, MouseEventArgs e)
		{
			this.Dragging = false;
		}

		/// <summary>
		/// Records the screen cursor position, not e.Location, so the moves are measured in screen
		/// coordinates and stay right while the panel itself moves.
		/// </summary>
		private void panelPrdTop1_MouseDown(object sender, MouseEventArgs e)
		{
			this.Dragging = true;
			this.dragposition = Cursor.Position;
		}

		private void btnClmClose_Click(object sender, EventArgs e)
		{
			this.PanelChkLDgv.Visible = false;
		}

		/// <summary>
		/// Dragging and dragposition are shared with the other panel grips, so only one panel can
		/// be dragged at a time.
		/// </summary>
		private void panelClmSet_MouseDown(object sender, MouseEventArgs e)
		{
			this.Dragging = true;
			this.dragposition = Cursor.Position;
		}

		private void panelClmSet_MouseMove(object sender, MouseEventArgs e)
		{
			if (this.Dragging)
			{
				this.PanelChkLDgv.Location = new Point(this.PanelChkLDgv.Location.X - this.dragposition.X + Cursor.Position.X, this.PanelChkLDgv.Location.Y - this.dragposition.Y + Cursor.Position.Y);
				this.dragposition = Cursor.Position;
			}
		}

		private void panelClmSet_MouseUp(object sender, MouseEventArgs e)
		{
			this.Dragging = false;
		}

		/// <summary>
		/// "Cash" and "Card" share ShowCAsh, and every other item goes to ShowPart.
		/// </summary>
		private void cmbcrd_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cmbcrd.SelectedItem.ToString() == "Cash" || this.cmbcrd.SelectedItem.ToString() == "Card")
			{
				this.ShowCAsh();
			}
			else
			{
				this.ShowPart();
			}
		}

		private void panelTaxGripTop_MouseDown(object sender, MouseEventArgs e)
		{
			this.Dragging = true;
			this.dragposition = Cursor.Position;
		}

		private void panelTaxGripTop_MouseMove(object sender, MouseEventArgs e)
		{
			if (this.Dragging)
			{
				this.panelTax.Location = new Point(this.panelTax.Location.X - this.dragposition.X + Cursor.Position.X, this.panelTax.Location.Y - this.dragposition.Y + Cursor.Position.Y);
				this.dragposition = Cursor.Position;
			}
		}

		private void panelTaxGripTop_MouseUp(object sender, MouseEventArgs e)
		{
			this.Dragging = false;
		}

		private void btnTaxGridClose_Click(object sender, EventArgs e)
		{
			this.panelTax.Visible = false;
		}

		private void btnPtaxCancel_Click(object sender, EventArgs e)
		{
			this.panelTax.Visible = false;
		}

		/// <summary>
		/// The button panel is disabled while the tax panel is shown, and enabled again when it is
		/// hidden.
		/// </summary>
		private void panelTax_VisibleChanged(object sender, EventArgs e)
		{
			if (this.panelTax.Visible)
			{
				this.panelbutn.Enabled = false;
			}
			else
			{
				this.panelbutn.Enabled = true;
			}
		}

		/// <summary>
		/// Loads the current line's data into the tax panel. It follows batch id to sysprd in
		/// batchinfo for this branch, then reads that product's stockinfo row from the branch or
		/// the company, joined with its manufacturer and stock group.
		/// </summary>
		private void RowTaxAndFormula()
		{
			// Lines with no batch id leave the tax panel as it is.
			if (this.DGVSaleInv.CurrentRow.Cells["ColBatchid"].Value != null && this.DGVSaleInv.CurrentRow.Cells["ColBatchid"].Value.ToString() != "")
			{
				DataTable dataTable = new DataTable();
				int lineBatchId = Convert.ToInt32(this.DGVSaleInv.CurrentRow.Cells["ColBatchid"].Value);
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select sysprd from batchinfo where brnid=@brnid and batchid=@batchid", GlobalClassSqlSev.Sqlcon);
				sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? DBNull.Value);
				sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@batchid", lineBatchId);
				sqlDataAdapter.Fill(dataTable);
				if (dataTable.Rows.Count > 0)
				{
					int batchSysprd = Convert.ToInt32(dataTable.Rows[0]["sysprd"].ToString().Trim());
					string stockQuery = "select stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.prdremark,stockinfo.barcode,stockinfo.unqbarcd,MfgMast.MfgName,stkgroup.StkGrpName,stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,stockinfo.mrp,stockinfo.retrate,stockinfo.box,stockinfo.unitid,stockinfo.saldis,stockinfo.purdis,stockinfo.opstk,stockinfo.txbfdis,stockinfo.aldis,stockinfo.weight,stockinfo.keepstk,stockinfo.active,stockinfo.SRack,stockinfo.mfgid,stockinfo.stkgrpid,stockinfo.SlRtOn,stockinfo.StkRtOn,stockinfo.TrnRtOn,stockinfo.Rt1RtOn,stockinfo.Rt2RtOn,stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt,stockinfo.Rt2Rt from stockinfo,mfgmast,stkgroup where MfgMast.MfgId=stockinfo.mfgid and stkgroup.StkGrpId=stockinfo.stkgrpid and stockinfo.brnid in (@brnid,@compid) and stockinfo.sysprd=@sysprd";
					sqlDataAdapter = new SqlDataAdapter(stockQuery, GlobalClassSqlSev.Sqlcon);
					sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? DBNull.Value);
					sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@compid", (object)GlobalClass.GlobalCompID ?? DBNull.Value);
					sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@sysprd", batchSysprd);
					dataTable = new DataTable();
					sqlDataAdapter.Fill(dataTable);
				}
				// If the batch lookup found nothing, dataTable is still the empty batch result, so
				// this test also fails and nothing is filled.
				if (dataTable.Rows.Count > 0)
				{
					DataTable dataTable2 = new DataTable();
					// Only taxmast rows with taxtype 2 for the current branch are listed. distinct
					// drops duplicate rows from the join.
					sqlDataAdapter = new SqlDataAdapter("select distinct taxmast.taxid,rtrim(taxmast.taxdesc) taxdesc,taxmast.taxtype,taxmast.taxrate,taxinfo.txonqty,taxinfo.txsysid,taxinfo.txaftdisc,taxmast.brnid from taxmast,taxinfo where taxmast.taxtype=2 and taxmast.taxid=taxinfo.taxid and taxmast.Brnid=@brnid", GlobalClassSqlSev.Sqlcon);
					sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? DBNull.Value);
					sqlDataAdapter.Fill(dataTable2);
					this.cmbTax.DataSource = dataTable2;
					this.cmbTax.DisplayMember = "taxdesc";
					this.cmbTax.ValueMember = "taxid";
					// Selects the line's own tax id in the list. If the id is not among the loaded
					// rows, the combo shows no matching entry.
					int lineTaxId = Convert.ToInt32(this.DGVSaleInv.CurrentRow.Cells["Coltaxid"].Value.ToString().Trim());
					this.cmbTax.SelectedValue = lineTaxId;
					// SlRtOn "1" selects the first sale-rate mode and "2" the second. Any other
					// value leaves the previous selection.
					string saleRateOn = dataTable.Rows[0]["SlRtOn"].ToString().Trim();
					if (saleRateOn == "1")
					{
						this.cmbGripSaleChoose.SelectedIndex = 0;
					}
					else if (saleRateOn == "2")
					{
						this.cmbGripSaleChoose.SelectedIndex = 1;
					}
					// An empty SlRt is shown as 0 rather than parsed.
					if (dataTable.Rows[0]["SlRt"].ToString().Trim() != "")
					{
						this.txtGridSlrt.Value = Convert.ToDouble(dataTable.Rows[0]["SlRt"].ToString().Trim());
					}
					else
					{
						this.txtGridSlrt.Value = 0.0;
					}
				}
			}
		}

		/// <summary>
		/// Sets status to 1 on every checked invoice whose sysno is not "0", then re-runs
		/// btnFind_Click to refresh the list.
		/// </summary>
		private void toolStripMenuItem11_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Do you want to remove checked invoice ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				string sysnoParams = "0";
				SqlCommand sqlCommand = new SqlCommand();
				int i = 0;
				while (i < this.dgvsale.Rows.Count)
				{
					// ColSelect must hold a value whose text is "1". Unchecked or never-touched
					// rows are skipped.
					if (this.dgvsale.Rows[i].Cells["ColSelect"].Value != null && this.dgvsale.Rows[i].Cells["ColSelect"].Value.ToString() == 1.ToString() && this.dgvsale.Rows[i].Cells["sysno"].Value.ToString() != "0")
					{
						// Each parameter is named after the row index, so names stay unique within
						// the one command.
						string name = "@sysno" + i;
						sqlCommand.Parameters.AddWithValue(name, this.dgvsale.Rows[i].Cells["sysno"].Value.ToString().Trim());
						if (sysnoParams == "0")
						{
							sysnoParams = name;
						}
						else
						{
							sysnoParams = sysnoParams + "," + name;
						}
					}
					i++;
				}
				// With no checked rows, sysnoParams stays "0" and the statement becomes "sysno in (0)".
				// Otherwise it lists one placeholder per checked row, for example
				// "@sysno0,@sysno3".
				sqlCommand.CommandText = "update invmaster set status=1 where sysno in (" + sysnoParams + ")";
				sqlCommand.Connection = GlobalClassSqlSev.Sqlcon;
				sqlCommand.ExecuteNonQuery();
				this.btnFind_Click(sender, e);
			}
		}

		/// <summary>
		/// The email, date-sort and remove items are enabled only when the invoice list has rows.
		/// </summary>
		private void cntxMenuSort1_VisibleChanged(object sender, EventArgs e)
		{
			if (this.dgvsale.Rows.Count > 0)
			{
				this.cmSendEmail.Enabled = true;
				this.dateWiseSortInvoiceToolStripMenuItem.Enabled = true;
				this.toolStripMenuItem11.Enabled = true;
				return;
			}
			this.cmSendEmail.Enabled = false;
			this.dateWiseSortInvoiceToolStripMenuItem.Enabled = false;
			this.toolStripMenuItem11.Enabled = false;
		}

		/// <summary>
		/// Passes the running TotAmtSum to GlobalClass.FindGridRowColour after each rebind of the
		/// invoice list, and keeps its return value as the new TotAmtSum.
		/// </summary>
		private void dgvsale_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			decimal item = this.TotAmtSum;
			this.TotAmtSum = GlobalClass.FindGridRowColour((DataGridViewX)this.dgvsale, item, this.SaleTypeV);
		}

		/// <summary>
		/// The button panel is disabled for as long as the party panel is visible.
		/// </summary>
		private void PanelParty_VisibleChanged(object sender, EventArgs e)
		{
			if (this.PanelParty.Visible)
			{
				this.panelbutn.Enabled = false;
			}
			else
			{
				this.panelbutn.Enabled = true;
			}
		}

		private void toolStripMenuItem7_Click(object sender, EventArgs e)
		{
			this.AddNewSaleRow();
		}

		/// <summary>
		/// The product name, type, size and bill number columns have their typed text changed to
		/// upper case.
		/// </summary>
		private void DGVSaleInv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			if (this.DGVSaleInv.CurrentCell.ColumnIndex == this.DGVSaleInv.Columns["ColPrdName"].Index || this.DGVSaleInv.CurrentCell.ColumnIndex == this.DGVSaleInv.Columns["ColType"].Index || this.DGVSaleInv.CurrentCell.ColumnIndex == this.DGVSaleInv.Columns["ColSize"].Index || this.DGVSaleInv.CurrentCell.ColumnIndex == this.DGVSaleInv.Columns["ColBillNo"].Index)
			{
				System.Windows.Forms.TextBox textBox = e.Control as System.Windows.Forms.TextBox;
				textBox.CharacterCasing = CharacterCasing.Upper;
			}
		}

		private void txtDoctorName_KeyPress(object sender, KeyPressEventArgs e)
		{
			GlobalClass.LockCharacter(e);
			// On Enter, a bill number is fetched only when flg is 1, whichever branch matches.
			// After that, focus goes to the sale grid and then to txtSalesMan through
			// GlobalClass.navi.
			if (e.KeyChar == '\r')
			{
				if (this.txtpan.Text == null && this.flg == 1)
				{
					this.txtbill.Text = this.FetchLBillNo();
				}
				else if (this.flg == 1)
				{
					this.txtbill.Text = this.FetchLBillNo();
				}
				this.SaleInvGridFocus();
				GlobalClass.navi(e, this.txtSalesMan);
			}
		}

		private void txtbill_KeyPress(object sender, KeyPressEventArgs e)
		{
			GlobalClass.navi(e, this.txtInvDt);
		}

		/// <summary>
		/// Resets the from-date to the global start date, parsed with GlobalClass.Formats. It then
		/// clears both the service and search tables before FindSalesData reloads them, so old rows
		/// do not remain.
		/// </summary>
		private void cmenuAllInv_Click(object sender, EventArgs e)
		{
			this.MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
			this.dtSrvInv.Rows.Clear();
			this.QblDs.Tables["SalesFind"].Rows.Clear();
			this.FindSalesData();
		}

		/// <summary>
		/// Each key press is passed to GlobalClass.navi along with cdt, the next field in the entry
		/// order.
		/// </summary>
		private void txtChlnNo_KeyPress(object sender, KeyPressEventArgs e)
		{
			GlobalClass.navi(e, this.cdt);
		}

		private void cdt_KeyPress(object sender, KeyPressEventArgs e)
		{
			GlobalClass.navi(e, this.txtSalesMan);
		}
	}
}
