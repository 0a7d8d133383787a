/*
 * Handles the sale form's secondary actions. These cover stepping through the found-invoice grid
 * one row at a time, ticking and date-sorting its rows, and showing and dragging the floating
 * panels. They also recompute the bill total from debit and credit adjustments and write or
 * restore a text backup of the in-progress sale table. Navigation copies the invoice number,
 * system number and location id from the current grid row into form fields, then picks the server
 * or local display routine by whether the location id is blank or "0". The three draggable panels
 * share one Dragging flag and dragposition. Column widths are written to both the SQL Server and
 * the local SQLite connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Finisar.SQLite;
using MySql.Data.MySqlClient;
using Fenlevio.Datasets;

namespace Fenlevio.Entry
{
	public partial class SalesSqlite : Form
	{
		/// <summary>
		/// Opens the company panel empty for a new entry. The stock top and button panels are
		/// disabled so input stays in the panel, and flgCom is set to 1, where the update handler
		/// below sets 0.
		/// </summary>
		private void btnAddCompany_Click(object sender, EventArgs e)
		{
			this.PanelStkTop.Enabled = false;
			this.PanelStkButton.Enabled = false;
			this.PanelCompany.Visible = true;
			this.PanelCompany.Enabled = true;
			this.PanelCompany.BringToFront();
			this.txtCompany.Text = "";
			this.txtCompany.Focus();
			this.flgCom = 1;
		}

		/// <summary>
		/// Opens the same panel prefilled with the selected manufacturer's name and keeps its id in
		/// mfgidG, with flgCom set to 0. Unlike the add handler, the button panel stays enabled. If
		/// no manufacturer is selected, SelectedValue.ToString throws after the panel is already
		/// shown, and the catch ends the handler.
		/// </summary>
		private void btnUpCompany_Click(object sender, EventArgs e)
		{
			try
			{
				this.PanelStkTop.Enabled = false;
				this.PanelCompany.Visible = true;
				this.PanelCompany.Enabled = true;
				this.PanelCompany.BringToFront();
				this.txtCompany.Text = this.CmbMFName.Text.ToString();
				this.mfgidG = this.CmbMFName.SelectedValue.ToString();
				this.txtCompany.Focus();
				this.flgCom = 0;
			}
			catch
			{
			}
		}

		/// <summary>
		/// After the sale table passes CheckInvMast and CheckInvTran, it is written to a backup
		/// file named from "Sale", branch id, account year and sale type. For example, branch 2,
		/// year 5 and type 1 give Sale251.txt.
		/// </summary>
		private void txtDrAmt_Leave(object sender, EventArgs e)
		{
			this.CheckInvMast(this.dtSales);
			this.CheckInvTran(this.dtSales);
			GlobalClass.DtToBachUpTxtFile(this.dtSales, "Sale".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + this.SaleTypeV.ToString() + ".txt".Trim());
		}

		/// <summary>
		/// Does the same checks and backup as the debit field, so the file is refreshed after
		/// either adjustment is edited.
		/// </summary>
		private void txtCrAmt_Leave(object sender, EventArgs e)
		{
			this.CheckInvMast(this.dtSales);
			this.CheckInvTran(this.dtSales);
			GlobalClass.DtToBachUpTxtFile(this.dtSales, "Sale".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + this.SaleTypeV.ToString() + ".txt".Trim());
		}

		/// <summary>
		/// Flattens the note to one line by turning newlines into spaces and dropping single
		/// quotes, before the shared leave-time character removal runs on the box.
		/// </summary>
		private void txtnote_Leave(object sender, EventArgs e)
		{
			string text = this.txtnote.Text.Replace(Environment.NewLine, " ");
			text = text.Replace("'", "");
			this.txtnote.Text = text;
			GlobalClass.RemvCharLeaveEvnt(this.txtnote);
		}

		/// <summary>
		/// Clearing DataSource first forces the grid to rebind to the new sorted view of SalesFind.
		/// The column layout and the row colours and TotAmtSum are then reapplied, because
		/// rebinding resets them.
		/// </summary>
		private void dateWiseSortInvoiceToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DataView dataView = new DataView();
			this.dgvsale.DataSource = null;
			dataView = new DataView(this.QblDs.Tables["SalesFind"]);
			// The first click sorts ascending and sets DwAD to 1; the next sorts descending and
			// sets it back, so the clicks toggle.
			if (this.DwAD == 0)
			{
				this.DwAD = 1;
				dataView.Sort = "invdt1 asc";
			}
			else
			{
				this.DwAD = 0;
				dataView.Sort = "invdt1 desc";
			}
			this.dgvsale.DataSource = dataView;
			GlobalClass.showDgvSale(this.dgvsale, this.SaleTypeV, this.InvType);
			this.TotAmtSum = GlobalClass.FindGridRowColour(this.dgvsale, this.TotAmtSum, this.SaleTypeV);
		}

		private void dgvsale_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
		{
			// Any row state change, such as selection, recomputes row colours and the running
			// TotAmtSum so the total follows the grid.
			this.TotAmtSum = GlobalClass.FindGridRowColour(this.dgvsale, this.TotAmtSum, this.SaleTypeV);
		}

		/// <summary>
		/// Both cached result tables are emptied before btnFind_Click runs, so the search starts
		/// from empty tables.
		/// </summary>
		private void refreshDataToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.PanelFind.Visible = false;
			this.dtSrvInv.Rows.Clear();
			this.QblDs.Tables["SalesFind"].Rows.Clear();
			this.btnFind_Click(sender, e);
		}

		/// <summary>
		/// A header click (row index -1) ticks every row through AllCheck. A click on a ColSelect
		/// cell toggles between the strings "1" and "0", with null treated as unticked, so the
		/// first click gives "1".
		/// </summary>
		private void dgvsale_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex == -1)
			{
				GlobalClass.AllCheck(this.dgvsale, "ColSelect");
			}
			else if (this.dgvsale.CurrentCell == this.dgvsale.Rows[e.RowIndex].Cells["ColSelect"])
			{
				if (this.dgvsale.Rows[e.RowIndex].Cells["ColSelect"].Value == null)
				{
					this.dgvsale.Rows[e.RowIndex].Cells["ColSelect"].Value = 1.ToString();
				}
				else if (this.dgvsale.Rows[e.RowIndex].Cells["ColSelect"].Value.ToString() == 0.ToString())
				{
					this.dgvsale.Rows[e.RowIndex].Cells["ColSelect"].Value = 1.ToString();
				}
				else
				{
					this.dgvsale.Rows[e.RowIndex].Cells["ColSelect"].Value = 0.ToString();
				}
			}
		}

		/// <summary>
		/// E-mailing requires the company address to contain "gmail". The export globals are set
		/// before BtnPrintData starts on a worker thread, and they are cleared only once the modal
		/// Progress dialog returns.
		/// </summary>
		private void cmSendEmail_Click(object sender, EventArgs e)
		{
			if (!GlobalClass.GlobalCompEmail.Contains("gmail"))
			{
				MessageBox.Show("Set Your Company Gmail Account", "Company Email Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			GlobalClass.IsExport = true;
			this.btn_Print.Text = "&Print";
			GlobalClass.AttchFile = "SaleBill";
			GlobalClass.PrintName = "Sale Bill";
			Thread thread = new Thread(this.BtnPrintData);
			thread.Start();
			this.prg1 = new Progress();
			this.prg1.ShowDialog();
			GlobalClass.IsExport = false;
			GlobalClass.AttchFile = "";
			GlobalClass.PrintName = "";
		}

		private void labelX4_DoubleClick(object sender, EventArgs e)
		{
			this.DefaultBillModel();
		}

		/// <summary>
		/// Both buttons are disabled while an invoice loads so clicks cannot overlap. The index
		/// stops at the last row, so pressing Next there reloads the same invoice; with 5 rows,
		/// index 4 stays 4. With an empty grid, Count-1 is -1, index 0 becomes 1, and the Count
		/// &gt; 1 check skips loading. flag is 1 only while the row's fields are copied. After
		/// loading, UserSecurity is applied with the invoice date and the current time.
		/// </summary>
		private void btnNext_Click(object sender, EventArgs e)
		{
			this.btnPrev.Enabled = false;
			this.btnNext.Enabled = false;
			if (this.CurRowIndex != this.dgvsale.Rows.Count - 1)
			{
				this.CurRowIndex++;
			}
			if (this.dgvsale.Rows.Count > this.CurRowIndex)
			{
				this.flag = 1;
				this.DGVSaleInv.Rows.Clear();
				this.InvnoGlobal = this.dgvsale.Rows[this.CurRowIndex].Cells["invno"].Value.ToString();
				this.sysnoGlobal = this.dgvsale.Rows[this.CurRowIndex].Cells["sysno"].Value.ToString();
				this.locIdeGlobal = this.dgvsale.Rows[this.CurRowIndex].Cells["LocIde"].Value.ToString();
				this.sysnoGlobal1 = this.sysnoGlobal;
				this.locIdeGlobal1 = this.locIdeGlobal;
				this.flag = 0;
				if (this.locIdeGlobal == "0" || this.locIdeGlobal == "")
				{
					this.DispSingleSaleInvSrv();
				}
				else
				{
					this.DispSingleSaleInvLoc();
				}
			}
			this.btnNext.Enabled = true;
			this.btnPrev.Enabled = true;
			this.UserSecurity(Convert.ToDateTime(this.txtInvDt.Value), DateTime.Now);
		}

		/// <summary>
		/// The index stops at 0, so Prev on the first row reloads it. The Count &gt; 0 check skips
		/// loading when the grid is empty.
		/// </summary>
		private void btnPrev_Click(object sender, EventArgs e)
		{
			this.btnPrev.Enabled = false;
			this.btnNext.Enabled = false;
			if (this.CurRowIndex != 0)
			{
				this.CurRowIndex--;
			}
			if (this.CurRowIndex >= 0 && this.dgvsale.Rows.Count > 0)
			{
				this.flag = 1;
				this.DGVSaleInv.Rows.Clear();
				this.InvnoGlobal = this.dgvsale.Rows[this.CurRowIndex].Cells["invno"].Value.ToString();
				this.sysnoGlobal = this.dgvsale.Rows[this.CurRowIndex].Cells["sysno"].Value.ToString();
				this.locIdeGlobal = this.dgvsale.Rows[this.CurRowIndex].Cells["LocIde"].Value.ToString();
				this.sysnoGlobal1 = this.sysnoGlobal;
				this.locIdeGlobal1 = this.locIdeGlobal;
				this.flag = 0;
				if (this.locIdeGlobal == "0" || this.locIdeGlobal == "")
				{
					this.DispSingleSaleInvSrv();
				}
				else
				{
					this.DispSingleSaleInvLoc();
				}
			}
			this.btnPrev.Enabled = true;
			this.btnNext.Enabled = true;
			this.UserSecurity(Convert.ToDateTime(this.txtInvDt.Value), DateTime.Now);
		}

		private void DGVSaleInv_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			this.BeginEdit = true;
		}

		/// <summary>
		/// Showing the stock info panel hides the product panel. Hiding stock info does not bring
		/// the product panel back.
		/// </summary>
		private void Panel_StockInfo_VisibleChanged(object sender, EventArgs e)
		{
			if (this.Panel_StockInfo.Visible)
			{
				this.PanelPrd.Visible = false;
			}
		}

		/// <summary>
		/// Total = subtotal + rt + debit - credit, summed as decimal and rounded to a whole number
		/// with decimal.Round's default round-half-to-even. For example, 100.25 + 0 + 12.5 - 3 =
		/// 109.75 gives 110, while 108.5 gives 108.
		/// </summary>
		private void txtDrAmt_ValueChanged(object sender, EventArgs e)
		{
			if (this.txtsubtotal.Value == 0.0 || this.txtsubtotal.Value != 0.0)
			{
				decimal d = Convert.ToDecimal(this.txtsubtotal.Value + this.txtrt.Value);
				double d1 = this.txtDrAmt.Value - this.txtCrAmt.Value;
				d += Convert.ToDecimal(d1);
				this.txttot.Value = Convert.ToDouble(decimal.Round(d, 0));
			}
		}

		/// <summary>
		/// Uses the same formula as the debit handler, so editing either adjustment yields the same
		/// total.
		/// </summary>
		private void txtCrAmt_ValueChanged(object sender, EventArgs e)
		{
			if (this.txtsubtotal.Value == 0.0 || this.txtsubtotal.Value != 0.0)
			{
				decimal d = Convert.ToDecimal(this.txtsubtotal.Value + this.txtrt.Value);
				double d1 = this.txtDrAmt.Value - this.txtCrAmt.Value;
				d += Convert.ToDecimal(d1);
				this.txttot.Value = Convert.ToDouble(decimal.Round(d, 0));
			}
		}

		private void btnPrdClose_Click(object sender, EventArgs e)
		{
			this.PanelPrdClose();
		}

		/// <summary>
		/// Moves the stock panel by the cursor's screen movement since the last event. For example,
		/// a panel at x=100 with the cursor going from 300 to 310 moves to x=110. dragposition is
		/// then updated so each step adds only the new movement.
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
		/// Records the starting cursor position in screen coordinates. This is the reference the
		/// move handler measures from.
		/// </summary>
		private void panelPrdTop1_MouseDown(object sender, MouseEventArgs e)
		{
			this.Dragging = true;
			this.dragposition = Cursor.Position;
		}

		/// <summary>
		/// The sale type is published to GlobalClass before the upload dialog opens. The form is
		/// cleared with Clear(true) after the dialog closes.
		/// </summary>
		private void uploadDataToolStripMenuItem_Click(object sender, EventArgs e)
		{
			GlobalClass.SaleType = this.SaleTypeV;
			Admin.UpldSalesData uploadInvoice = new Admin.UpldSalesData();
			uploadInvoice.ShowDialog();
			this.Clear(true);
		}

		/// <summary>
		/// On a right click, both upload menus are enabled only if invmaster holds rows for this
		/// branch with status 0 and a non-null locide. Other mouse buttons leave the menus
		/// unchanged.
		/// </summary>
		private void CheckLocSalesData(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				DataTable dataTable = new DataTable();
				(new SQLiteDataAdapter(string.Concat("select  vctype from invmaster where brnid=", GlobalClass.GlobalBrID, " and status=0 and locide is not null"), this.con)).Fill(dataTable);
				if (dataTable.Rows.Count == 0)
				{
					this.MnuUpld.Enabled = false;
					this.uploadDataToolStripMenuItem.Enabled = false;
					return;
				}
				this.MnuUpld.Enabled = true;
				this.uploadDataToolStripMenuItem.Enabled = true;
			}
		}

		private void btnClmClose_Click(object sender, EventArgs e)
		{
			this.PanelChkLDgv.Visible = false;
		}

		/// <summary>
		/// Uses the same drag scheme as the stock panel, moving the column panel with the same
		/// shared Dragging flag and dragposition.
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
		/// "Cash" or "Card" shows the cash layout. Any other item shows the party layout.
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

		/// <summary>
		/// The restore file's real path comes from ActualPathForRestoreFile. Its "~"-separated
		/// contents are read into dtSales, and the form is redrawn from the backup only when rows
		/// come back. A missing file leaves dtSales untouched.
		/// </summary>
		private void RestorePurData(string ToFile)
		{
			if (File.Exists(GlobalClass.ActualPathForRestoreFile(ToFile)))
			{
				this.dtSales = GlobalClass.ReadFile(GlobalClass.ActualPathForRestoreFile(ToFile), "~", this.dtSales);
				if (this.dtSales.Rows.Count > 0)
				{
					this.disp_BackUpSale();
				}
			}
		}

		/// <summary>
		/// Restores from the fixed file SaleRestoreData.txt through RestorePurData.
		/// </summary>
		private void restoreLostDataToolStripMenuItem_Click(object sender, EventArgs e)
		{
			string str = "SaleRestoreData".Trim() + ".txt".Trim();
			this.RestorePurData(str);
		}

		/// <summary>
		/// Uses the same drag scheme as the other panels, here moving the tax panel.
		/// </summary>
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
		/// Disables the main button panel while the tax panel is open and re-enables it when the
		/// panel closes. The close and cancel buttons only hide the panel and rely on this handler
		/// for the re-enable.
		/// </summary>
		private void panelTax_VisibleChanged(object sender, EventArgs e)
		{
			if (this.panelTax.Visible)
			{
				this.panelbutn.Enabled = false;
				return;
			}
			this.panelbutn.Enabled = true;
		}

		/// <summary>
		/// Requires a batch id in the current item row. The batch's sysprd is looked up in
		/// batchinfo, and dataTable is then replaced by that product's stock row for the branch or
		/// company. If the batch lookup finds nothing, dataTable stays empty and the tax setup is
		/// skipped. cmbTax is filled with the branch's type-2 taxes and set to the row's tax id. A
		/// SlRtOn of "1" or "2" picks index 0 or 1, and any other value leaves the selection as it
		/// was. A blank SlRt gives 0.
		/// </summary>
		private void RowTaxAndFormula()
		{
			if (this.DGVSaleInv.CurrentRow.Cells["ColBatchid"].Value != null && this.DGVSaleInv.CurrentRow.Cells["ColBatchid"].Value.ToString() != "")
			{
				DataTable dataTable = new DataTable();
				int rowBatchId = Convert.ToInt32(this.DGVSaleInv.CurrentRow.Cells["ColBatchid"].Value);
				(new SQLiteDataAdapter(string.Concat("select sysprd from batchinfo where brnid='", GlobalClass.GlobalBrID, "' and batchid='", rowBatchId, "'"), this.con)).Fill(dataTable);
				if (dataTable.Rows.Count > 0)
				{
					int productId = Convert.ToInt32(dataTable.Rows[0]["sysprd"].ToString());
					string str = string.Concat(new object[] { "select stockinfo.sysprd,stockinfo.prdname,stockinfo.prdpack,stockinfo.prdremark,stockinfo.barcode,stockinfo.unqbarcd,MfgMast.MfgName,stkgroup.StkGrpName,stockinfo.prate,stockinfo.stkrate,stockinfo.trnrate,stockinfo.mrp,stockinfo.retrate,stockinfo.box,stockinfo.unitid,stockinfo.saldis,stockinfo.purdis,stockinfo.opstk,stockinfo.txbfdis,stockinfo.aldis,stockinfo.weight,stockinfo.keepstk,stockinfo.active,stockinfo.SRack,stockinfo.mfgid,stockinfo.stkgrpid,stockinfo.SlRtOn,stockinfo.StkRtOn,stockinfo.TrnRtOn,stockinfo.Rt1RtOn,stockinfo.Rt2RtOn,stockinfo.SlRt,stockinfo.StkRt,stockinfo.TrnRt,stockinfo.Rt1Rt,stockinfo.Rt2Rt from stockinfo,mfgmast,stkgroup where MfgMast.MfgId=stockinfo.mfgid and stkgroup.StkGrpId=stockinfo.stkgrpid and stockinfo.brnid in ('", GlobalClass.GlobalBrID, "','", GlobalClass.GlobalCompID, "') and stockinfo.sysprd='", productId, "'" });
					(new SQLiteDataAdapter(str, this.con)).Fill(dataTable = new DataTable());
				}
				if (dataTable.Rows.Count > 0)
				{
					SQLiteDataAdapter sQLiteDataAdapter = new SQLiteDataAdapter(string.Concat("select distinct stkgroup.stkgrpid,stkgroup.stkgrpname, taxmast.taxid,rtrim(taxmast.taxdesc) taxdesc,taxmast.taxtype,taxmast.taxrate,taxinfo.txonrt,taxinfo.txonqty,taxinfo.txsysid,taxinfo.txaftdisc,taxmast.brnid from taxmast,taxinfo,stkgroup where taxmast.taxid = stkgroup.staxid and  taxmast.taxid=taxinfo.taxid and taxmast.taxtype=2 and taxmast.Brnid='", GlobalClass.GlobalBrID, "'"), this.con);
					DataTable dataTable1 = new DataTable();
					sQLiteDataAdapter.Fill(dataTable1);
					this.cmbTax.DataSource = dataTable1;
					this.cmbTax.DisplayMember = "taxdesc";
					this.cmbTax.ValueMember = "taxid";
					int rowTaxId = Convert.ToInt32(this.DGVSaleInv.CurrentRow.Cells["Coltaxid"].Value.ToString());
					this.cmbTax.SelectedValue = rowTaxId;
					string saleRateOn = dataTable.Rows[0]["SlRtOn"].ToString();
					if (saleRateOn == "1")
					{
						this.cmbGripSaleChoose.SelectedIndex = 0;
					}
					else if (saleRateOn == "2")
					{
						this.cmbGripSaleChoose.SelectedIndex = 1;
					}
					if (dataTable.Rows[0]["SlRt"].ToString() != "")
					{
						this.txtGridSlrt.Value = Convert.ToDouble(dataTable.Rows[0]["SlRt"].ToString());
					}
					else
					{
						this.txtGridSlrt.Value = 0.00;
					}
				}
			}
		}

		/// <summary>
		/// Collects the LocIde of each ticked row whose value is not blank or "0" and parses as a
		/// long, written back in invariant form. Rows 12 and 15 give the list "12,15". With no
		/// qualifying row, the list stays "0". Matching invmaster rows get status 1, and the search
		/// is rerun.
		/// </summary>
		private void toolStripMenuItem11_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Do you want to remove checked invoice ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				string str = "0";
				for (int i = 0; i < this.dgvsale.Rows.Count; i++)
				{
					long locId;
					if ((this.dgvsale.Rows[i].Cells["ColSelect"].Value != null && this.dgvsale.Rows[i].Cells["ColSelect"].Value.ToString() == 1.ToString()) && this.dgvsale.Rows[i].Cells["LocIde"].Value.ToString() != "0" && this.dgvsale.Rows[i].Cells["LocIde"].Value.ToString() != "" && long.TryParse(this.dgvsale.Rows[i].Cells["LocIde"].Value.ToString().Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out locId))
					{
						if (str == "0")
						{
							str = locId.ToString(CultureInfo.InvariantCulture);
						}
						else
						{
							str = string.Concat(str, ",", locId.ToString(CultureInfo.InvariantCulture));
						}
					}
				}
				(new SQLiteCommand(string.Concat("update invmaster set status=1 where locide in (", str, ")"), this.con)).ExecuteNonQuery();
				this.btnFind_Click(sender, e);
			}
		}

		/// <summary>
		/// Email, date sort and remove are offered only when the invoice grid has rows.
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
		/// Forces upper case while typing in the ColType and ColSize cells, by setting
		/// CharacterCasing on the editing TextBox.
		/// </summary>
		private void DGVSaleInv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			if (this.DGVSaleInv.CurrentCell.ColumnIndex == this.DGVSaleInv.Columns["ColType"].Index || this.DGVSaleInv.CurrentCell.ColumnIndex == this.DGVSaleInv.Columns["ColSize"].Index)
			{
				TextBox textBox = e.Control as TextBox;
				textBox.CharacterCasing = CharacterCasing.Upper;
			}
		}

		/// <summary>
		/// Builds one update per visible item-grid column, saving its width under vctype '3',
		/// joined by semicolons. The batch runs on SQL Server, opening the connection if closed,
		/// and then on the local SQLite database. Hidden columns keep their stored widths. If no
		/// column is visible, nothing runs.
		/// </summary>
		private void panelClmSet_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			string str = "";
			int width = 0;
			for (int i = 0; i < this.DGVSaleInv.Columns.Count; i++)
			{
				if (this.DGVSaleInv.Columns[i].Visible)
				{
					width = Convert.ToInt32(this.DGVSaleInv.Columns[i].Width);
					if (str == "")
					{
						str = string.Concat(new object[] { "update config set clmSize='", width, "' where brnid='", GlobalClass.GlobalBrID.ToString(), "' and vctype='3' and ColName='", this.DGVSaleInv.Columns[i].Name, "';" });
					}
					else
					{
						str = string.Concat(new object[] { str, "update config set clmSize='", width, "' where brnid='", GlobalClass.GlobalBrID.ToString(), "' and vctype='3' and ColName='", this.DGVSaleInv.Columns[i].Name, "';" });
					}
				}
			}
			if (str != "")
			{
				GlobalClassSqlSev.OpenSqlCon();
				if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
				{
					GlobalClassSqlSev.Sqlcon.Open();
				}
				(new SqlCommand(str, GlobalClassSqlSev.Sqlcon)).ExecuteNonQuery();
				(new SQLiteCommand(str, this.con)).ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Index 0 stores "1" and index 1 stores "2" under CompSet/SetBilId plus the sale type, and
		/// checks the matching radio button. Other indexes change nothing.
		/// </summary>
		private void cmbstype_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cmbstype.SelectedIndex == 0)
			{
				GlobalClass.SaveSetting("CompSet", "SetBilId".Trim() + this.SaleTypeV.ToString(), "1");
				this.rbtnSb1.Checked = true;
				return;
			}
			if (this.cmbstype.SelectedIndex == 1)
			{
				GlobalClass.SaveSetting("CompSet", "SetBilId".Trim() + this.SaleTypeV.ToString(), "2");
				this.rbtnSb2.Checked = true;
			}
		}

		private void toolStripMenuItem7_Click(object sender, EventArgs e)
		{
			this.SaleInvGridFocus();
		}

		/// <summary>
		/// The designer components are disposed only on an explicit dispose, before the base form
		/// releases its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
