/*
 * Searches as the user types a product or barcode, and resets the sale screen for a new bill.
 * prdsrchQuick first filters the in-memory product view. When that finds nothing it sets BarSearch
 * and switches to querying Batchinfo for batch or product barcodes. The flags flgg, xBatchflg,
 * BarSearch and PrssBackSpace carry state between keystrokes, and Clear puts them back to their
 * starting values before a new bill begins.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
	public partial class PhPosBarcode : Form
	{
		/// <summary>
		/// Works on the text typed so far in gbstr. A product-list hit fills the manufacturer,
		/// tax-group and rack panels from the first filtered row. A batch hit binds the grid to the
		/// batch rows. Input with no hit has its last character dropped.
		/// </summary>
		public void prdsrchQuick()
		{
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
			int matchFound = 0;
			if (this.BarSearch == 0)
			{
				// With gbstr empty the filter is left as it was, so the count below still reflects
				// the previous filter.
				if (this.gbstr.Length > 0)
				{
					if (GlobalClass.ActiveMultiCompany)
					{
						// gbstr is placed inside the RowFilter literal with quotes doubled; only
						// the SQL query below takes it as a parameter.
						this.DvAllPrds.RowFilter = string.Concat(new string[]
						{
							"prdname like '",
							this.gbstr.Replace("'", "''"),
							"%' or unqbarcd like '",
							this.gbstr.Replace("'", "''"),
							"%'"
						});
					}
					else
					{
						// The branch-restricted filter wraps the two name/barcode alternatives in
						// parentheses so that the brnid test applies to both.
						this.DvAllPrds.RowFilter = string.Concat(new object[]
						{
							"brnid='",
							GlobalClass.GlobalBrID,
							"' and (prdname like '",
							this.gbstr.Replace("'", "''"),
							"%' or unqbarcd like '",
							this.gbstr.Replace("'", "''"),
							"%')"
						});
					}
					this.itemgrd.DataSource = this.DvAllPrds;
				}
				// ToTable copies the rows the current filter lets through; only the first row
				// feeds the panels.
				if (this.DvAllPrds.ToTable().Rows.Count > 0)
				{
					// flgg 2 marks a product-list hit and flgg 1 a batch hit; matchFound records that
					// this call found something, which the final branch uses.
					this.flgg = 2;
					matchFound = 1;
					this.xBatchflg = 1;
					this.panelMfg.Text = this.DvAllPrds.ToTable().Rows[0]["mfgname"].ToString();
					this.panelTax.Text = this.DvAllPrds.ToTable().Rows[0]["StkGrpName"].ToString();
					this.panelRack.Text = this.DvAllPrds.ToTable().Rows[0]["srack"].ToString();
					this.txtBarcdPrd.Text = this.DvAllPrds.ToTable().Rows[0]["prdname"].ToString();
					this.SysprdGlobal = this.DvAllPrds.ToTable().Rows[0]["sysprd"].ToString();
					this.ViewPrdListShow();
					this.bartf = 1;
					this.txtBarcdPrd.Focus();
				}
				else
				{
					// Later calls skip the product list and go straight to the batch query until
					// Clear or the trimming branch sets BarSearch back to 0.
					this.BarSearch = 1;
				}
			}
			// The batch query runs only for short or long input. For example, lengths 1–3 or 7 and
			// up query, while lengths 4–6 leave DtFilterBatchs as the last query filled it.
			if (this.BarSearch == 1 && (this.gbstr.Length <= 3 || this.gbstr.Length >= 7))
			{
				string cmdText = "select top 100 '' prdname,'' prdpack, batchid,barcode,prdbarcd,sysprd from Batchinfo  where acyear =@acyear and ( barcode like @pattern or prdbarcd like @pattern)";
				sqlDataAdapter = new SqlDataAdapter(cmdText, GlobalClassSqlSev.Sqlcon);
				sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
				// A trailing % makes this a prefix match on either barcode column, limited to the
				// current account year.
				sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@pattern", this.gbstr + "%");
				this.DtFilterBatchs = new DataTable();
				sqlDataAdapter.Fill(this.DtFilterBatchs);
				this.DvFilterBatchs = new DataView(this.DtFilterBatchs);
				if (this.DtFilterBatchs.Rows.Count > 0)
				{
					this.flgg = 1;
					matchFound = 1;
					this.xBatchflg = 1;
				}
			}
			if (this.flgg == 1 && this.BarSearch == 1 && this.gbstr.Length > 0)
			{
				if (this.DtFilterBatchs.Rows.Count == 0)
				{
					this.SysprdGlobal = "0";
				}
				// Takes the batch barcode when it is longer than the product barcode and starts
				// with the typed text, ignoring the case of the input. For example, "ab12" against
				// "AB1234" compares "AB12" with "AB12" and matches.
				if (this.DtFilterBatchs.Rows.Count > 0 && this.DtFilterBatchs.Rows[0]["prdbarcd"].ToString().Length < this.DtFilterBatchs.Rows[0]["barcode"].ToString().Length && this.DtFilterBatchs.Rows.Count > 0 && this.DtFilterBatchs.Rows[0]["barcode"].ToString().Length > 0 && this.gbstr.ToUpper() == this.DtFilterBatchs.Rows[0]["barcode"].ToString().Substring(0, this.gbstr.Length))
				{
					this.itemgrd.DataSource = null;
					this.txtBarcdPrd.Text = this.DtFilterBatchs.Rows[0]["barcode"].ToString();
					this.SysprdGlobal = this.DtFilterBatchs.Rows[0]["sysprd"].ToString();
					this.itemgrd.DataSource = this.DvFilterBatchs;
					this.bartf = 0;
					this.txtBarcdPrd.Focus();
					this.PrdposShow();
					this.flgg = 1;
				}
				// This check runs after the batch-barcode check, so when both match, the product
				// barcode is the one left in the box.
				if (this.DtFilterBatchs.Rows.Count > 0 && this.DtFilterBatchs.Rows[0]["prdbarcd"].ToString().Length > 0 && this.gbstr.Length <= this.DtFilterBatchs.Rows[0]["prdbarcd"].ToString().Length && this.gbstr.ToUpper() == this.DtFilterBatchs.Rows[0]["prdbarcd"].ToString().Substring(0, this.gbstr.Length))
				{
					this.itemgrd.DataSource = null;
					this.txtBarcdPrd.Text = this.DtFilterBatchs.Rows[0]["prdbarcd"].ToString();
					this.SysprdGlobal = this.DtFilterBatchs.Rows[0]["sysprd"].ToString();
					this.itemgrd.DataSource = this.DvFilterBatchs;
					this.bartf = 0;
					this.txtBarcdPrd.Focus();
					this.PrdposShow();
					this.flgg = 1;
				}
			}
			else if (this.flgg == 1 && this.gbstr.Length > 3 && (this.xBatchflg == 1 || this.BarSearch == 0))
			{
				// Echoes the raw input when batch mode is active but neither prefix check applied.
				this.txtBarcdPrd.Text = this.gbstr;
			}
			else if ((this.flgg == 2 && matchFound == 0) || (this.flgg == 1 && this.gbstr.Length <= 3))
			{
				// Rejects the last keystroke when it produced no match. For example, "abcx"
				// becomes "abc" and the product list is searched again next time, unless the key
				// was backspace.
				if (this.gbstr.Length > 0 && !this.PrssBackSpace)
				{
					this.gbstr = this.gbstr.Substring(0, this.gbstr.Length - 1);
					this.BarSearch = 0;
				}
			}
			// The backspace flag lasts for only one search call.
			this.PrssBackSpace = false;
		}

		/// <summary>
		/// Loads the current branch's doctors into dgvDocts. It also keeps a separate DataView over
		/// the same table in dvDocts for filtering.
		/// </summary>
		private void AddDoctsToGrid()
		{
			DataTable dataTable = new DataTable();
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select Name,town,DocId from docpec where brnid=@brnid", GlobalClassSqlSev.Sqlcon);
			sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
			sqlDataAdapter.Fill(dataTable);
			this.dgvDocts.DataSource = dataTable;
			this.dvDocts = new DataView(dataTable);
		}

		/// <summary>
		/// Empties the bill lines, totals, customer fields and search state, then finishes by
		/// fetching the bill number through FetchLBillNo.
		/// </summary>
		public void Clear()
		{
			this.dvGridPrint.Table.Rows.Clear();
			// In the current account year the dates default to now. Otherwise they are set to that
			// year's end date, parsed with GlobalClass.Formats.
			if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
			{
				this.txtInvDt.Value = DateTime.Now;
				this.dateRemind.Value = DateTime.Now;
			}
			else
			{
				this.txtInvDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
				this.dateRemind.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
			}
			this.lblMarginAmt.Text = "";
			this.txtCustAddr.Text = "";
			this.PanelHideShortExp.Visible = false;
			this.PanelParty.Visible = false;
			this.panelClstk.Text = "";
			this.QntyBeginEdit = 0M;
			this.DvPrint.Dispose();
			this.SendBillNo = "";
			this.SMCode = "";
			this.QblDs.Tables["SaleBill"].Rows.Clear();
			this.str = new string[9999];
			this.str1 = new string[9999];
			this.strBrnids = new string[10];
			this.BrnidG = GlobalClass.GlobalBrID;
			this.txtTotAmt.Text = "0.00";
			this.txtPosCustName.Text = "";
			this.txtDoctorName.Text = "";
			this.gbstr = "";
			this.BarSearch = 0;
			this.sysnoGlobal = "0";
			this.sysnoGlobal = "";
			this.lblTotQty.Text = "";
			this.GrdTot.Rows.Clear();
			// New rows are allowed only while the four summary rows are added, then turned off so
			// the user cannot add more.
			this.GrdTot.AllowUserToAddRows = true;
			this.GrdTot.Rows.Add(4);
			this.GrdTot.Rows[0].Cells["ColDtl"].Value = "Sub Total";
			this.GrdTot.Rows[1].Cells["ColDtl"].Value = "Returns";
			this.GrdTot.Rows[2].Cells["ColDtl"].Value = "Discount";
			this.GrdTot.Rows[3].Cells["ColDtl"].Value = "Round Off";
			this.GrdTot.Rows[0].Cells["ColAmt"].Value = "0.00";
			this.GrdTot.Rows[1].Cells["ColAmt"].Value = "0.00";
			this.GrdTot.Rows[2].Cells["ColAmt"].Value = "0.00";
			this.GrdTot.Rows[3].Cells["ColAmt"].Value = "0.00";
			this.GrdTot.AllowUserToAddRows = false;
			this.txtDiscP.Value = 0.0;
			this.txtDiscAmt.Value = 0.0;
			Font defaultCellStyle = new Font("Arial", 8f, FontStyle.Bold);
			this.DGV_Sale.ColumnHeadersDefaultCellStyle.Font = defaultCellStyle;
			this.DGV_Sale.Rows.Clear();
			this.flg = 1;
			this.SelRowIndex = 0;
			this.Fn_sysid = 0;
			this.GlobStr = "";
			this.townG = "";
			this.mobileG = "";
			this.tinG = "";
			this.licnoG = "";
			this.InvnoGlobal = "";
			// sysnoGlobal is assigned several times in this method; this "0" is its final value.
			this.sysnoGlobal = 0.ToString();
			this.x = 0;
			this.focpos = 0;
			this.InvType = 0;
			this.InvNo = "";
			this.vchcounter = "";
			this.panelPrate.Text = "";
			this.panelBat.Visible = false;
			this.PmtTyp = "ca";
			this.txtBarcdPrd.Text = "";
			this.txtBatch.Text = "";
			this.txtBarcdPrd.Focus();
			this.ContNo = "";
			this.flgcnt = 0;
			this.txtBarcdPrd.Focus();
			this.SysprdGlobal = "0";
			this.panelPrdSrch.Visible = false;
			this.panelInvFind.Visible = false;
			this.lblInvdt.Text = "";
			// The summary amounts set to "0.00" above are replaced here by the Grd* fields and
			// coloured by row: green for subtotal and discount, red for returns, slate blue for
			// round-off.
			if (this.GrdTot.Rows.Count > 0)
			{
				this.GrdTot.Rows[0].Cells["ColAmt"].Style.ForeColor = Color.DarkGreen;
				this.GrdTot.Rows[0].Cells["ColAmt"].Value = this.GrdTotalAmt;
				this.GrdTot.Rows[1].Cells["ColAmt"].Style.ForeColor = Color.DarkRed;
				this.GrdTot.Rows[1].Cells["ColAmt"].Value = this.GrdRtnAmt;
				this.GrdTot.Rows[2].Cells["ColAmt"].Style.ForeColor = Color.DarkGreen;
				this.GrdTot.Rows[2].Cells["ColAmt"].Value = this.GrdDisAmt;
				this.GrdTot.Rows[3].Cells["ColAmt"].Style.ForeColor = Color.DarkSlateBlue;
				this.GrdTot.Rows[3].Cells["ColAmt"].Value = this.GrdRndOf;
				this.txtTotAmt.Value = 0.0;
			}
			this.FetchLBillNo();
		}
	}
}
