/*
 * Lists a branch's sale invoices for the picked date range in DgvSales and prints them. The picker
 * buttons, Enter in the to-date box and the navigation buttons build month/day/year strings and
 * call Display. Display rebuilds dtInv from invmaster, filtered by voucher type and by the ticked
 * cash, credit and card boxes. BillWiseSale then stamps flags and company and date columns onto
 * that same dtInv and shows it in a Crystal report. A draggable panel, PanelUsr, lists users or
 * companies, and CheckedIds turns its ticked rows into an id list for the user-wise or
 * company-wise detail reports. GlobalClass static fields carry values between this form and
 * others.
 */
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;
using Fenlevio.Datasets;
using CrystalDecisions.CrystalReports.Engine;
using System.Globalization;

namespace Fenlevio.Reports
{
	public partial class SaleRegister : global::System.Windows.Forms.Form
	{
		private void Display(string FrmDt, string ToDt)
		{
			DgvSales.AllowUserToAddRows = false;
			QblDs.Tables["SalesBook"].Rows.Clear();
			// cr must start empty on each call, otherwise codes from the previous load would carry
			// into this filter.
			cr = "";
			// Each ticked sale type adds its cacr code to cr: cash is 2, credit 1, card 3. The list
			// keeps the ticked types and those with no tick (UPI, 4).
			if (chkcash.Checked)
			{
				cacash = 2;
				if (cr == "")
				{
					cr = "cacr=" + cacash.ToString();
				}
				else
				{
					cr = " or cacr=" + cacash.ToString();
				}
			}
			if (chkcrd.Checked)
			{
				cacre = 1;
				if (cr == "")
				{
					cr = cr + "cacr=" + cacre.ToString();
				}
				else
				{
					cr = cr + " or cacr=" + cacre.ToString();
				}
			}
			if (chkcard.Checked)
			{
				cacard = 3;
				if (cr == "")
				{
					cr = cr + "cacr=" + cacard.ToString();
				}
				else
				{
					cr = cr + " or cacr=" + cacard.ToString();
				}
			}
			dtInv = new DataTable();
			// With cash and card ticked, cr ends as "cacr=2 or cacr=3" and the query gets "and
			// (cacr=2 or cacr=3 or cacr not in (1,2,3))", so credit invoices drop out while UPI
			// rows stay. With no tick, the whole clause is left out and every payment type is
			// read.
			string saleQuery = "";
			GlobalClass.FromSrv = true;
			string fromDateShown = GlobalClass.d2ddDate(MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Year.ToString());
			string toDateShown = GlobalClass.d2ddDate(MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Year.ToString());
			string voucherTypes = "1,2,16";
			// Ticking chkChallan narrows the register to voucher type 2; otherwise types 1, 2 and
			// 16 are read. The same list goes into both the outer select and the return subquery,
			// so both cover the same vouchers.
			voucherTypes = (chkChallan.Checked ? "2" : "1,2,16");
			// The inner select x puts invamt, rounded to two places, into one of Cash, Credit,
			// Card or UPI by cacr (2, 1, 3, 4) and sets the other three to 0; any other cacr gives
			// all four as 0. Date is invdt in CONVERT style 103 (dd/mm/yyyy), although the range
			// filter is on rcvdt. Subquery y lists each invoice that has an Invtran line with
			// stype 8, so rtn holds that sysno, or 0 when there is none. Flag starts as '0' for
			// BillWiseSale to overwrite.
			saleQuery = "select x.*,case when y.sysnotrn is null then 0 else y.sysnotrn end rtn from (select Convert(nvarchar(10),invdt,103) as Date,LTRIM(RIGHT(CONVERT(VARCHAR(20), Invmaster.usrdt, 100), 7)) as Time,invno as 'Invoice No',Invmaster.DrvName,Name,Town , case when cacr = 2 then  round(invamt,2) else 0 End as 'Cash' ,case when cacr = 1 then  round(invamt,2) else 0 End as 'Credit',case when cacr = 3 then  round(invamt,2) else 0 End as 'Card',case when cacr = 4 then  round(invamt,2) else 0 End as 'UPI',@frmdtshow as 'frmdt', @todtshow as 'todt',sysno,vctype,'0' as Flag,rem as 'Contact',licno as 'CardNo',invamt,addr1,orderno" +
			           " from invmaster where brnid=@brnid " +
			           "and vctype in (" + voucherTypes + ")" + (cr != "" ? " and (" + cr + " or cacr not in (1,2,3))" : "") +
			           " and rcvdt >=  @frmdt  " +
			           "and  rcvdt <= @todt) x" +
			           " left join (select distinct invtran.sysno sysnotrn  from Invtran,invmaster where invmaster.brnid=@brnid and invmaster.vctype in (" + voucherTypes + ") " +
			           "and invtran.stype=8 and invmaster.rcvdt >=  @frmdt  and  invmaster.rcvdt <= @todt " +
			           "and Invmaster.Sysno=Invtran.sysno ) y on y.sysnotrn=x.Sysno order by x.Sysno desc";
			// Dates, branch and display strings go in as parameters. Only the voucher list and cr,
			// both built from fixed codes above, are spliced into the SQL text.
			SqlDataAdapter selectCommand =
				new SqlDataAdapter(saleQuery, GlobalClassSqlSev.Sqlcon);
			selectCommand.SelectCommand.Parameters.AddWithValue("@frmdtshow", fromDateShown + "");
			selectCommand.SelectCommand.Parameters.AddWithValue("@todtshow", toDateShown + "");
			selectCommand.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID + "");
			selectCommand.SelectCommand.Parameters.AddWithValue("@frmdt", FrmDt + "");
			selectCommand.SelectCommand.Parameters.AddWithValue("@todt", ToDt + "");
			dtInv = new DataTable();
			selectCommand.Fill(dtInv);
			dvSaleInv = new DataView(dtInv);
			// This runs after Fill, so the helper sees the Date text exactly as style 103 produced
			// it.
			GlobalClass.DmyToMdyFldInDt("Date", dtInv);
			DgvSales.DataSource = dtInv;
			// With no rows, the grid is hidden and none of the column setup runs, so GlobalTotRow
			// keeps its value from the previous load.
			if (DgvSales.Rows.Count > 0)
			{
				if (DgvSales.Columns.Count > 0)
				{
					// Every column is locked first and ColChk is then reopened, which leaves the
					// tick column as the only one the user can edit.
					for (int colIndex = 0;
						colIndex < DgvSales.Columns.Count;
						colIndex++)
					{
						DgvSales.Columns[colIndex].ReadOnly = true;
					}
					DgvSales.Columns["ColChk"].ReadOnly = false;
				}
				DgvSales.Visible = true;
				// The Cash, Credit and Card columns and their total boxes follow their ticks. UPI
				// has no tick, so its column stays visible.
				if (chkcash.Checked)
				{
					DgvSales.Columns["Cash"].Visible = true;
					txtCashTot.Visible = true;
				}
				else
				{
					DgvSales.Columns["Cash"].Visible = false;
					txtCashTot.Visible = false;
				}
				if (chkcrd.Checked)
				{
					DgvSales.Columns["Credit"].Visible = true;
					txtCrTot.Visible = true;
				}
				else
				{
					DgvSales.Columns["Credit"].Visible = false;
					txtCrTot.Visible = false;
				}
				if (chkcard.Checked)
				{
					DgvSales.Columns["Card"].Visible = true;
					txtCardTot.Visible = true;
				}
				else
				{
					DgvSales.Columns["Card"].Visible = false;
					txtCardTot.Visible = false;
				}
				DgvSales.Columns["Cash"].DefaultCellStyle.Alignment =
					DataGridViewContentAlignment.MiddleRight;
				DgvSales.Columns["Credit"].DefaultCellStyle.Alignment = 
					DataGridViewContentAlignment.MiddleRight;
				DgvSales.Columns["Card"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				DgvSales.Columns["UPI"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				DgvSales.Columns["invamt"].DefaultCellStyle.Alignment =
					DataGridViewContentAlignment.MiddleRight;
				DgvSales.Columns["invamt"].AutoSizeMode =
					DataGridViewAutoSizeColumnMode.Fill;
				// These columns stay in dtInv for later use: BillWiseSale writes Flag, and the
				// double-click handler reads vctype and sysno.
				DgvSales.Columns["rtn"].Visible = false;
				DgvSales.Columns["frmdt"].Visible = false;
				DgvSales.Columns["sysno"].Visible = false;
				DgvSales.Columns["todt"].Visible = false;
				DgvSales.Columns["vctype"].Visible = false;
				DgvSales.Columns["flag"].Visible = false;
				// The query does not select BillDtMDY, so it is tested before use; it exists only
				// if something else added it to dtInv.
				if (DgvSales.Columns.Contains("BillDtMDY"))
				{
					DgvSales.Columns["BillDtMDY"].Visible = false;
				}
				DgvSales.Columns["invamt"].HeaderText = "Amount";
				DgvSales.Columns["invamt"].MinimumWidth = 75;
				DgvSales.Columns["Date"].Width = 72;
				DgvSales.Columns["Invoice No"].Width = 80;
				DgvSales.Columns["Cash"].MinimumWidth = 75;
				DgvSales.Columns["Credit"].MinimumWidth = 75;
				DgvSales.Columns["Card"].MinimumWidth = 75;
				DgvSales.Columns["Name"].MinimumWidth = 200;
				DgvSales.Columns["Town"].Width = 100;
				DgvSales.AllowUserToAddRows = false;
				// With GlobalClass.AlowFarma set, the Drvname, Addr1, Orderno and Contact columns
				// stay and are relabelled; otherwise Addr1, Orderno and Contact are hidden.
				if (GlobalClass.AlowFarma)
				{
					DgvSales.Columns["Drvname"].HeaderText =  "A/c.Name";
					DgvSales.Columns["Addr1"].HeaderText =  "Patient";
					DgvSales.Columns["Addr1"].MinimumWidth = 200;
					DgvSales.Columns["Orderno"].HeaderText = "URN";
					DgvSales.Columns["Contact"].HeaderText =  "Inv/Word";
				}
				else
				{
					DgvSales.Columns["Addr1"].Visible = false;
					DgvSales.Columns["Orderno"].Visible = false;
					DgvSales.Columns["Contact"].Visible = false;
				}
				// GlobalTotRow feeds the next, previous and end counters below.
				GlobalTotRow = dtInv.Rows.Count;
			}
			else
			{
				DgvSales.Visible = false;
			}
			// Adding rows is switched off, so the grid's row count equals the number of invoices
			// loaded, or 0 when nothing matched.
			lblmsg.Text = "Total Row(s) : " + DgvSales.Rows.Count.ToString();
		}

		/// <summary>
		/// Escape closes one layer per press: the floating PanelUsr first, otherwise the detail
		/// grid dgvSaleDtls, which hands the view back to DgvSales. Focus returns to DgvSales in
		/// every case.
		/// </summary>
		private void SaleRegister_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				if (PanelUsr.Visible)
				{
					PanelUsr.Visible = false;
				}
				else if (dgvSaleDtls.Visible)
				{
					dgvSaleDtls.Visible = false;
					DgvSales.Visible = true;
				}
				DgvSales.Focus();
			}
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			// Reloads from the current pickers first, so the printout matches the dates on screen
			// rather than an older load.
			MskTDt_ButtonCustomClick(sender, e);
			BillWiseSale("SalesDelyMultiClm.rpt");
		}

		/// <summary>
		/// Prints the rows already in dtInv through the named Crystal report and does not query the
		/// database itself. If the resolved report file is missing, a message is shown and the
		/// method returns before dtInv is touched.
		/// </summary>
		private void BillWiseSale(string ReportName)
		{
			string reportPath = GlobalClass.ActualPathForReports(ReportName);
			if (!File.Exists(reportPath))
			{
				MessageBox.Show("File not found - " + ReportName);
				return;
			}
			ReportDocument reportDocument = new ReportDocument();
			DataRow[] array;
			// The report's Flag codes differ from the cacr codes: cash rows get 1, card rows 3 and
			// credit rows 2. A row has a non-zero amount in at most one of these columns, so each
			// row is stamped at most once. UPI rows, zero-amount invoices and rows of unticked
			// types keep '0'.
			if (chkcash.Checked)
			{
				array = dtInv.Select("Convert([Cash],System.Decimal) <> 0");
				foreach (DataRow dataRow in array)
				{
					DataRow dataRow2 = dataRow;
					dataRow2["Flag"] = 1.ToString();
				}
			}
			if (chkcard.Checked)
			{
				array = dtInv.Select("Convert([Card],System.Decimal) <> 0");
				foreach (DataRow dataRow3 in array)
				{
					DataRow dataRow4 = dataRow3;
					dataRow4["Flag"] = 3.ToString();
				}
			}
			if (chkcrd.Checked)
			{
				array = dtInv.Select("Convert([Credit],System.Decimal) <> 0");
				foreach (DataRow dataRow5 in array)
				{
					DataRow dataRow6 = dataRow5;
					dataRow6["Flag"] = 2.ToString();
				}
			}
			// The four header columns are added once per table; a second print on the same dtInv
			// finds CompName and reuses them. Their values are then written into every row,
			// because the report reads them from the data rows.
			if (dtInv.Rows.Count > 0 && !dtInv.Columns.Contains("CompName"))
			{
				dtInv.Columns.Add("CompName", typeof(string));
				dtInv.Columns.Add("CompTown", typeof(string));
				dtInv.Columns.Add("FromDate", typeof(string));
				dtInv.Columns.Add("ToDate", typeof(string));
			}
			foreach (DataRow dataRow7 in dtInv.Rows)
			{
				dataRow7["CompName"] = GlobalClass.CompanyName;
				dataRow7["CompTown"] = GlobalClass.CompanyTown;
				dataRow7["FromDate"] = MskFDt.Text;
				dataRow7["ToDate"] = MskTDt.Text;
			}
			ReportForm reportForm = new ReportForm();
			reportDocument.Load(reportPath);
			DataView dataView = new DataView(dtInv);
			// The report is sorted on the bill date (BillDtMDY, a date), not on the Date text or Sysno.
			dataView.Sort = "BillDtMDY desc";
			// The report gets the sorted view rather than the table, so its rows follow that sort.
			reportDocument.SetDataSource(dataView);
			reportForm.crystalReportViewer1.ReportSource = reportDocument;
			reportForm.crystalReportViewer1.Refresh();
			// ShowDialog blocks until the viewer is closed, and only then are the document and
			// form closed and disposed.
			reportForm.ShowDialog();
			reportDocument.Refresh();
			reportDocument.Close();
			reportDocument.Dispose();
			reportForm.Dispose();
		}

		/// <summary>
		/// This runs when another form has left a non-zero GlobalClass.SendVcType. Both pickers are
		/// set from the same GlobalClass.GlobalFrmDt, so the range covers one day; the 1–100 window
		/// is reset and cash and credit are ticked. Resetting SendVcType to 0 limits this to once
		/// per hand-over, and no load is started here.
		/// </summary>
		private void SaleRegister_VisibleChanged(object sender, EventArgs e)
		{
			if (GlobalClass.SendVcType != 0)
			{
				GlobalFrom = 1;
				GlobalTo = GlobalFrom + 99;
				MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
				MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture,DateTimeStyles.AssumeLocal);
				chkcrd.Checked = true;
				chkcash.Checked = true;
				GlobalClass.SendVcType = 0;
				DgvSales.Dock = DockStyle.Fill;
			}
		}

		private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
		{
			Display(MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString(), MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString());
		}

		/// <summary>
		/// This is the same reload as the from-date button, so either picker's button refreshes
		/// using both dates.
		/// </summary>
		private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
		{
			Display(MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString(), MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString());
		}

		/// <summary>
		/// Only publishes the current row's vctype and sysno, with TG false and SaleType 1, through
		/// GlobalClass for another screen to read; nothing is opened here.
		/// </summary>
		private void DgvSales_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			GlobalClass.SendVcType = Convert.ToInt32(DgvSales.CurrentRow.Cells["Vctype"].Value.ToString());
			GlobalClass.SendTrnSysId = DgvSales.CurrentRow.Cells["sysno"].Value.ToString();
			GlobalClass.TG = false;
			GlobalClass.SaleType = 1;
		}

		private void btnTop_Click(object sender, EventArgs e)
		{
			CurrentDateSaleData();
		}

		/// <summary>
		/// Despite its name, this reloads whatever range the two pickers hold.
		/// </summary>
		private void CurrentDateSaleData()
		{
			string fromDate = MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString();
			string toDate = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString();
			Display(fromDate, toDate);
		}

		/// <summary>
		/// When rows remain past GlobalTo, the window counters move forward by 100; with GlobalTo
		/// 100 and GlobalTotRow 250, the window becomes 101–200. The reload itself receives only
		/// the pickers' dates.
		/// </summary>
		private void btnNext_Click(object sender, EventArgs e)
		{
			if (GlobalTotRow > GlobalTo)
			{
				GlobalFrom = GlobalTo + 1;
				GlobalTo = GlobalFrom + 99;
				string fromDate = MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString();
				string toDate = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString();
				Display(fromDate, toDate);
			}
		}

		/// <summary>
		/// Steps back 100 when GlobalFrom is at least 100: from 101–200 the window becomes 1–100,
		/// and from 1 nothing changes.
		/// </summary>
		private void btnPrev_Click(object sender, EventArgs e)
		{
			if (GlobalFrom >= 100)
			{
				GlobalTo = GlobalFrom - 1;
				GlobalFrom = GlobalTo - 99;
				string fromDate = MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString();
				string toDate = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString();
				Display(fromDate, toDate);
			}
		}

		/// <summary>
		/// Sets the last window straight from GlobalTotRow; 250 rows give 150–250.
		/// </summary>
		private void btnEnd_Click(object sender, EventArgs e)
		{
			GlobalFrom = GlobalTotRow - 100;
			GlobalTo = GlobalTotRow;
			string fromDate = MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString();
			string toDate = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString();
			Display(fromDate, toDate);
		}

		private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
		{
			GlobalClass.navi(e, MskTDt);
		}

		/// <summary>
		/// Enter in the to-date picker reloads; other keys are left to the control.
		/// </summary>
		private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				string fromDate = MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString();
				string toDate = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString();
				Display(fromDate, toDate);
			}
		}

		private void chkcash_Click(object sender, EventArgs e)
		{
			GlobalClass.CheckCheck(chkcash);
		}

		private void chkcrd_Click(object sender, EventArgs e)
		{
			GlobalClass.CheckCheck(chkcrd);
		}

		private void chkcard_Click(object sender, EventArgs e)
		{
			GlobalClass.CheckCheck(chkcard);
		}

		/// <summary>
		/// Calls the parameterless Display overload, then prints dvstkInv with the group report
		/// only when its table has rows. The button itself is handed to GlobalClass.prnt along with
		/// the report name.
		/// </summary>
		private void btn_Print_Click(object sender, EventArgs e)
		{
			Display();
			if (dvstkInv.Table.Rows.Count > 0)
			{
				GlobalClass.prnt(dvstkInv, "GroupHerderSaleRpt.rpt", btn_Print,"");
			}
		}

		/// <summary>
		/// A right-click flips the caption between "Group Sale Print Preview" and "Group Sale
		/// Print"; any other caption turns into the preview caption.
		/// </summary>
		private void btn_Print_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				if (btn_Print.Text != "Group Sale Print Preview")
				{
					btn_Print.Text = "Group Sale Print Preview";
				}
				else
				{
					btn_Print.Text = "Group Sale Print";
				}
			}
		}

		/// <summary>
		/// Uses dtInv as last loaded, without the reload that btnPrint_Click does first.
		/// </summary>
		private void detailsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			BillWiseSale("SalesDelyDtls.rpt");
		}

		/// <summary>
		/// UsersData fills the panel's grid before the panel is shown.
		/// </summary>
		private void userWiseSaleDetailsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			UsersData();
			PanelUsr.Visible = true;
		}

		/// <summary>
		/// panelEnd stays disabled while PanelUsr is open, so its controls can't be used behind the
		/// floating panel.
		/// </summary>
		private void PanelUsr_VisibleChanged(object sender, EventArgs e)
		{
			if (PanelUsr.Visible)
			{
				panelEnd.Enabled = false;
			}
			else
			{
				panelEnd.Enabled = true;
			}
		}

		private void txtFind_ButtonCustom2Click(object sender, EventArgs e)
		{
			((Control)PanelUsr).Visible = false;
		}

		/// <summary>
		/// The start point comes from Cursor.Position in screen coordinates, matching what the move
		/// handler compares against.
		/// </summary>
		private void PanelPeOrdTop_MouseDown(object sender, MouseEventArgs e)
		{
			Dragging = true;
			dragposition = Cursor.Position;
		}

		/// <summary>
		/// Each move shifts PanelUsr by the cursor's change since the last event. For example, a
		/// cursor going from (100, 50) to (110, 45) moves the panel 10 right and 5 up, and the new
		/// position becomes the next base.
		/// </summary>
		private void PanelPeOrdTop_MouseMove(object sender, MouseEventArgs e)
		{
			if (Dragging)
			{
				((Control)PanelUsr).Location = new Point(((Control)PanelUsr).Location.X - dragposition.X + Cursor.Position.X, ((Control)PanelUsr).Location.Y - dragposition.Y + Cursor.Position.Y);
				dragposition = Cursor.Position;
			}
		}

		private void PanelPeOrdTop_MouseUp(object sender, MouseEventArgs e)
		{
			Dragging = false;
		}

		/// <summary>
		/// Collects the ids of ticked DGVusr rows into a comma-separated list: userid when the
		/// panel header reads "Select User", mfgid when it reads "Select Company". A row counts as
		/// ticked when ColSelectP's value prints as "1", and rows with an empty id are skipped.
		/// Ticked ids 4 and 9 give "4,9"; no ticks, or any other header text, give an empty string.
		/// </summary>
		private string CheckedIds()
		{
			string checkedIdList = "";
			for (int i = 0; i < DGVusr.Rows.Count; i++)
			{
				if (PanelPeOrdTop.Text == "Select User")
				{
					if (DGVusr.Rows[i].Cells["ColSelectP"].Value != null && DGVusr.Rows[i].Cells["ColSelectP"].Value.ToString() == 1.ToString() && !(DGVusr.Rows[i].Cells["userid"].Value.ToString() == ""))
					{
						if (checkedIdList == "")
						{
							checkedIdList = DGVusr.Rows[i].Cells["userid"].Value.ToString();
						}
						else
						{
							checkedIdList = checkedIdList + "," + DGVusr.Rows[i].Cells["userid"].Value.ToString();
						}
					}
				}
				else if (PanelPeOrdTop.Text == "Select Company" && DGVusr.Rows[i].Cells["ColSelectP"].Value != null && DGVusr.Rows[i].Cells["ColSelectP"].Value.ToString() == 1.ToString() && !(DGVusr.Rows[i].Cells["mfgid"].Value.ToString() == ""))
				{
					if (checkedIdList == "")
					{
						checkedIdList = DGVusr.Rows[i].Cells["mfgid"].Value.ToString();
					}
					else
					{
						checkedIdList = checkedIdList + "," + DGVusr.Rows[i].Cells["mfgid"].Value.ToString();
					}
				}
			}
			return checkedIdList;
		}

		/// <summary>
		/// An empty id list stops here. The list is rebuilt for each query, so it reflects the
		/// ticks at that moment, and it is spliced into the IN (...) clause.
		/// </summary>
		private void btnPrintUsr_Click(object sender, EventArgs e)
		{
			if (CheckedIds() == "")
			{
				MessageBox.Show("Select one", "Message");
				return;
			}
			string fromDate;
			string toDate;
			if (PanelPeOrdTop.Text == "Select User")
			{
				fromDate = GlobalClass.m2mmDate(MskFDt.Value.ToShortDateString());
				toDate = GlobalClass.m2mmDate(MskTDt.Value.ToShortDateString());
				// Reads voucher type 1 only and filters on invdt, unlike Display's rcvdt. sltype
				// is 'Credit' for cacr 1, 'Cash' for 2 and 'Card' for any other code, so UPI (4)
				// also shows as Card. name is filled only for credit sales.
				string userSaleQuery = "select '0' as locide, invno, convert(nvarchar(10),invdt,101) as invdt, invamt,case when cacr =1 then 'Credit' when cacr =2 then 'Cash' else 'Card' end  sltype, case when cacr = 1 then name else '' end name,addr1,orderno, username,userid" +
				               " from invmaster, userinfo where invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.vctype = 1" +
				               " and invmaster.invdt >= '" + fromDate + "' and invmaster.usrid=userinfo.userid and invmaster.invdt <= '" + toDate + "'" +
				               "and userid in (" + CheckedIds() + ")  order by username, cacr, name, invno";
				string[] gstrfieldlist = new string[]
				{
					"invno", "invdt", "invamt", "sltype", "name", "addr1", "orderno", "username", "userid"
				};
				ReportDs.Tables["SaleDetails"].Rows.Clear();
				DtSaleDtl = new DataTable();
				DtSaleDtl = GlobalClass.FindDataServerF(userSaleQuery, gstrfieldlist, ReportDs.Tables["SaleDetails"], 1);
				dvSaleDtl = new DataView(DtSaleDtl);

				if (DtSaleDtl.Rows.Count > 0)
				{
					GlobalClass.PrintPreview(dvSaleDtl, "UsrSalesDtls.rpt");
				}

				// On the user path only, the date-wise stock report follows, even when the user
				// report found no rows.
				SaleStock();
			}
			else if (PanelPeOrdTop.Text == "Select Company")
			{
				fromDate = GlobalClass.m2mmDate(MskFDt.Value.ToShortDateString());
				toDate = GlobalClass.m2mmDate(MskTDt.Value.ToShortDateString());
				// The join through Invtran, batchinfo and stockinfo to mfgmast gives one row per
				// invoice line whose product belongs to a ticked company, so an invoice with three
				// such lines appears three times.
				string mfgSaleQuery = "select '0' as locide, invno, convert(nvarchar(10),invdt,101) as invdt, invamt,case when cacr =1 then 'Credit' when cacr =2 then 'Cash' else 'Card' end  sltype, case when cacr = 1 then name else '' end name,addr1,orderno, mfgname,mfgmast.mfgid" +
				               " from mfgmast,invmaster,invtran,batchinfo,stockinfo where Invmaster.Sysno=Invtran.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and mfgmast.mfgid = stockinfo.mfgid and  invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and invmaster.vctype = 1" +
				               " and invmaster.invdt >= '" + fromDate + "' and  invmaster.invdt <= '" + toDate + "'" +
				               "and mfgmast.mfgid in (" + CheckedIds() + ")  order by mfgmast.mfgid, cacr, name, invno";
				string[] gstrfieldlist2 = new string[]
				{
					"invno", "invdt", "invamt", "sltype", "name", "addr1", "orderno", "mfgname", "mfgid"
				};
				ReportDs.Tables["SaleDetails"].Rows.Clear();
				DtSaleDtl = new DataTable();
				DtSaleDtl = GlobalClass.FindDataServerF(mfgSaleQuery, gstrfieldlist2, ReportDs.Tables["SaleDetails"], 1);
				dvSaleDtl = new DataView(DtSaleDtl);

				if (DtSaleDtl.Rows.Count > 0)
				{
					GlobalClass.PrintPreview(dvSaleDtl, "SalesDelyDtls.rpt");
				}
			}
		}

		/// <summary>
		/// Only a header click on ColSelectP is passed to GlobalClass.AllCheck; other headers keep
		/// their default behaviour.
		/// </summary>
		private void DGVusr_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.ColumnIndex == DGVusr.Columns["ColSelectP"].Index)
			{
				GlobalClass.AllCheck(DGVusr, "ColSelectP");
			}
		}

		/// <summary>
		/// Each time the form is shown, focus starts on the from-date picker and comUsrs is
		/// cleared.
		/// </summary>
		private void SaleRegister_Shown(object sender, EventArgs e)
		{
			MskFDt.Focus();
			comUsrs.Text = "";
		}

		private void btnPrntClose_Click(object sender, EventArgs e)
		{
			PanelUsr.Visible = false;
		}

		private void dateWiseStocksToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SaleStock();
		}

		private void ProgFrmClose()
		{
			prg1.Close();
		}

		/// <summary>
		/// Runs the DatewiseStocks procedure for the branch and picker range and loads the result
		/// into a cleared DateWiseStocks table. The report is previewed only when rows come back.
		/// </summary>
		private void SaleStock()
		{
			string fromDate = GlobalClass.m2mmDate(MskFDt.Value.ToShortDateString());
			string toDate = GlobalClass.m2mmDate(MskTDt.Value.ToShortDateString());
			string gstrsql = "exec DatewiseStocks '" + GlobalClass.GlobalBrID + "','" + fromDate + "','" + toDate + "'";
			string[] gstrfieldlist = new string[]
			{
				"Frmdt", "Todt", "prdname", "prdpack", "unitid", "slqty", "slamt", "clstk"
			};
			ReportDs.Tables["DateWiseStocks"].Rows.Clear();
			DataTable dataTable = new DataTable();
			dataTable = GlobalClass.FindDataServerF(gstrsql, GlobalClass.fldsD, ReportDs.Tables["DateWiseStocks"], 1);
			DataView dvProducts = new DataView(dataTable);
            // Invoke runs ProgFrmClose on the form's thread, so prg1 is closed before any preview,
            // whether or not rows came back. When SaleStock is already on that thread, as it is
            // from btnPrintUsr_Click, the call runs at once.
            this.Invoke(new MyDelegate(this.ProgFrmClose));

            if (dataTable.Rows.Count > 0)
			{
				GlobalClass.PrintPreview(dvProducts, "DateWiseSaleStock.rpt");
			}
		}

		private void machineWiseSaleToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DateWiseSalesSummary();
		}
	}
}
