/*
 * Configures the sale grid from stored settings, generates bill numbers and checks batch expiry
 * for the point-of-sale form. SetClmWidth loads the branch's voucher-type-13 rows from config into
 * configDtGlobal. From each row it sets grid column visibility, width and header, the three
 * customer text boxes, row height, fonts and the product panel width, and it adds rows whose
 * active flag is 1 or 0 to chklPrdLis. FetchLBillNo runs only when flg is 1: it may reload the
 * party row into FMastersale, then asks GetBillNo for a number by SaleTypeV. GetBillNo builds the
 * number from the sysinfo counter and prefix. CheckExpiry compares a grid row's month/year expiry
 * with the invoice date.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Fenlevio;

namespace Fenlevio.Entry
{
	public partial class PharmaPosGoods : Form
	{
		private void tSMI_Save_Click(object sender, EventArgs e)
		{
			this.clmSettingSave();
		}

		private void CustClmSetting_Click(object sender, EventArgs e)
		{
			// The toggle tests whether chklPrdLis is visible, not the panel itself; while the list
			// is hidden the panel is shown and raised above overlapping controls.
			this.flgConfig = 1;
			if (!this.chklPrdLis.Visible)
			{
				this.PanelChkLDgv.Visible = true;
				this.PanelChkLDgv.BringToFront();
			}
			else
			{
				this.PanelChkLDgv.Visible = false;
			}
		}

		private void cancelToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.PanelChkLDgv.Visible = false;
		}

		private void SetClmWidth()
		{
			// A new table and an emptied checklist on each call stop repeated calls from adding
			// duplicate checklist entries.
			this.configDtGlobal = new DataTable();
			this.chklPrdLis.Items.Clear();
			SqlDataAdapter configAdapter = new SqlDataAdapter("select Vctype, ColName,DisName,active,clmSize,clmord,clmlck from config where BrnId=@BrnId and vctype='13' order by clmord", GlobalClassSqlSev.Sqlcon);
			configAdapter.SelectCommand.Parameters.AddWithValue("@BrnId", (object)GlobalClass.GlobalBrID ?? DBNull.Value);
			configAdapter.Fill(this.configDtGlobal);
			for (int i = 0; i < (int)this.configDtGlobal.Rows.Count; i++)
			{
				// active is compared as text with "1", so 0, null and any other value take this
				// branch.
				if (this.configDtGlobal.Rows[i]["active"].ToString() != 1.ToString())
				{
					if (this.configDtGlobal.Rows[i]["ColName"].ToString() != "")
					{
						// Indexing Columns by name throws if ColName names no column of
						// DGVSaleInv; the same holds for every lookup by ColName below.
						this.DGVSaleInv.Columns[this.configDtGlobal.Rows[i]["ColName"].ToString()].Visible = false;
					}
					else if (this.configDtGlobal.Rows[i]["Disname"].ToString() == "Hide Patient Town")
					{
						// These options are phrased as "Hide ...", so an inactive option leaves
						// its text box visible and an active one hides it.
						this.txtPatientTown.Visible = true;
					}
					else if (this.configDtGlobal.Rows[i]["Disname"].ToString() == "Hide Mobile Number")
					{
						this.txtMobno.Visible = true;
					}
					else if (this.configDtGlobal.Rows[i]["Disname"].ToString() == "Hide Memb No")
					{
						this.txtRefNo.Visible = true;
					}
				}
				else
				{
					if (this.configDtGlobal.Rows[i]["ColName"].ToString() != "")
					{
						this.DGVSaleInv.Columns[this.configDtGlobal.Rows[i]["ColName"].ToString()].Visible = true;
						// clmSize passes through decimal so stored text such as "80.00" converts;
						// Convert.ToInt32 then rounds a fraction, so 80.6 becomes 81.
						this.DGVSaleInv.Columns[this.configDtGlobal.Rows[i]["ColName"].ToString()].Width = Convert.ToInt32(Convert.ToDecimal(this.configDtGlobal.Rows[i]["clmSize"].ToString()));
					}
					else if (this.configDtGlobal.Rows[i]["Disname"].ToString() == "Hide Patient Town")
					{
						this.txtPatientTown.Visible = false;
					}
					else if (this.configDtGlobal.Rows[i]["Disname"].ToString() == "Hide Mobile Number")
					{
						this.txtMobno.Visible = false;
					}
					else if (this.configDtGlobal.Rows[i]["Disname"].ToString() == "Hide Memb No")
					{
						this.txtRefNo.Visible = false;
					}
					else if (this.configDtGlobal.Rows[i]["Disname"].ToString() != "RightWidth")
					{
						if (this.configDtGlobal.Rows[i]["Disname"].ToString() != "RowHight")
						{
							if (this.configDtGlobal.Rows[i]["Disname"].ToString() == "RowFont")
							{
								this.nmRFont.Value = Convert.ToDecimal(this.configDtGlobal.Rows[i]["Clmsize"]);
								this.RowFont = Convert.ToInt32(this.nmRFont.Value);
								// Headers always use Arial 11 bold, and only the row font follows
								// the setting; with Clmsize 12 the rows become Arial 12 bold.
								Font font = new Font("Arial", 11f, FontStyle.Bold);
								this.DGVSaleInv.ColumnHeadersDefaultCellStyle.Font = font;
								this.DgvPrd.ColumnHeadersDefaultCellStyle.Font = font;
								this.DgvBatch.ColumnHeadersDefaultCellStyle.Font = font;
								Font rowFont = new Font("Arial", (float)this.RowFont, FontStyle.Bold);
								// DGVSaleInv takes the font through its RowTemplate, which applies
								// only to rows created afterwards, while the other two grids
								// change their DefaultCellStyle directly.
								this.DGVSaleInv.RowTemplate.DefaultCellStyle.Font = rowFont;
								this.DgvPrd.DefaultCellStyle.Font = rowFont;
								this.DgvBatch.DefaultCellStyle.Font = rowFont;
							}
						}
						else
						{
							int hight = Convert.ToInt32(this.configDtGlobal.Rows[i]["Clmsize"]);
							// The row height is shown in nmRWidth; assigning a value outside that
							// control's Minimum–Maximum range throws.
							this.nmRWidth.Value = Convert.ToDecimal(this.configDtGlobal.Rows[i]["Clmsize"]);
							this.DGVSaleInv.RowTemplate.Height = hight;
							this.DgvPrd.RowTemplate.Height = hight;
							this.DgvBatch.RowTemplate.Height = hight;
						}
					}
					else
					{
						this.nmWidth.Value = Convert.ToDecimal(this.configDtGlobal.Rows[i]["Clmsize"]);
						// Only the width comes from the setting; the panel height is fixed at 376.
						this.PanelPrd.Size = new Size(Convert.ToInt32(this.configDtGlobal.Rows[i]["Clmsize"]), 376);
						this.PosRightPanelWidth = Convert.ToInt32(this.nmWidth.Value);
					}
				}
				// The query orders rows by clmord, so the checklist follows that order, but rows
				// whose active value is neither 1 nor 0 are skipped and checklist indexes can then
				// drift from configDtGlobal row indexes.
				if (this.configDtGlobal.Rows[i]["active"].ToString() == 1.ToString())
				{
					this.chklPrdLis.Items.Add(this.configDtGlobal.Rows[i]["DisName"].ToString(), true);
				}
				else if (this.configDtGlobal.Rows[i]["active"].ToString() == 0.ToString())
				{
					this.chklPrdLis.Items.Add(this.configDtGlobal.Rows[i]["DisName"].ToString(), false);
				}
				// A column's FillWeight is replaced by clmSize only when it is above 65535, the
				// highest total weight a DataGridView accepts.
				if (this.configDtGlobal.Rows[i]["ColName"].ToString() != "" && (float)this.DGVSaleInv.Columns[this.configDtGlobal.Rows[i]["ColName"].ToString()].FillWeight > 65535f)
				{
					this.DGVSaleInv.Columns[this.configDtGlobal.Rows[i]["ColName"].ToString()].FillWeight = (float)Convert.ToInt32(this.configDtGlobal.Rows[i]["clmSize"]);
				}
				// Headers take DisName for every grid-mapped row, whether the row is active or
				// not.
				if (this.configDtGlobal.Rows[i]["ColName"].ToString() != "")
				{
					this.DGVSaleInv.Columns[this.configDtGlobal.Rows[i]["ColName"].ToString()].HeaderText = this.configDtGlobal.Rows[i]["DisName"].ToString();
				}
			}
			// Runs after the loop, so this header overrides whatever DisName the config row gave
			// ColType.
			if (GlobalClass.AllowExpiry)
			{
				this.DGVSaleInv.Columns["ColType"].HeaderText = "Batch";
			}
		}

		public string FetchLBillNo()
		{
			string BillNo = "";
			// Any flg other than 1 skips generation and reaches the "not generated" message below.
			if (this.flg == 1)
			{
				string TinP1 = "";
				// FMastersale is refilled only for a nonzero Fn_sysid and otherwise keeps its
				// previous contents. A party is found only if it sits in group 14 or 18 with
				// account type 7 and has an fmtran row for the current year.
				if (this.Fn_sysid != 0)
				{
					SqlDataAdapter partyAdapter = new SqlDataAdapter("select fmaster.fn_sysid,fmaster.fname as 'Name',fmaster.town as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.Lic1,fmaster.Lic2,fmaster.Lic3,fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = @AcYear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@BrnId and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) and fmaster.fn_sysid = @FnSysId", GlobalClassSqlSev.Sqlcon);
					partyAdapter.SelectCommand.Parameters.AddWithValue("@AcYear", (object)GlobalClass.GlobalAcYear ?? DBNull.Value);
					partyAdapter.SelectCommand.Parameters.AddWithValue("@BrnId", (object)GlobalClass.GlobalBrID ?? DBNull.Value);
					partyAdapter.SelectCommand.Parameters.AddWithValue("@FnSysId", this.Fn_sysid);
					this.FMastersale = new DataTable();
					partyAdapter.Fill(this.FMastersale);
					if (this.FMastersale.Rows.Count > 0)
					{
						TinP1 = this.FMastersale.Rows[0]["Tin"].ToString();
					}
				}
				// SaleTypeV 1 asks for a retail invoice number and 2 for a sale challan number.
				// The InvType field is set to 2 after either call, since GetBillNo's parameter of
				// that name hides the field.
				if (this.SaleTypeV == 1)
				{
					BillNo = this.GetBillNo(1);
					this.InvType = 2;
					return BillNo;
				}
				if (this.SaleTypeV == 2)
				{
					BillNo = this.GetBillNo(2);
					this.InvType = 2;
					return BillNo;
				}
			}
			// Reached when flg is not 1, SaleTypeV is neither 1 nor 2, or GetBillNo found no
			// sysinfo row; the user is told and focus moves to txtBillNo.
			if (BillNo == "")
			{
				MessageBox.Show("Billno Not Generated", "Message");
				this.txtBillNo.Focus();
				BillNo = "";
			}
			return BillNo;
		}

		public string GetBillNo(int InvType)
		{
			this.sysCnt = 0;
			this.vchcounter = 0.ToString();
			string CurDt = GlobalClass.YYYY_MM_DD(this.txtCurDt);
			object[] objArray = new object[5];
			DateTime now = DateTime.Now;
			now = now.AddDays(1.0);
			objArray[0] = now.Day;
			objArray[1] = "/";
			DateTime dateTime = DateTime.Now;
			dateTime = dateTime.AddDays(1.0);
			objArray[2] = dateTime.Month;
			objArray[3] = "/";
			DateTime nextDay = DateTime.Now;
			nextDay = nextDay.AddDays(1.0);
			objArray[4] = nextDay.Year;
			string vchdate = string.Concat(objArray);
			string ExpiryDt = GlobalClass.YYYY_MM_DD(this.MskTDt);
			string BillNo = "";
			string FormVchName = "";
			string vchcounterSql = "";
			string MacAbrSuffix = "";
			DataTable Fmaster = new DataTable();
			int i = 0;
			string SyncDt = ((Control)this.txtInvDt).Text;
			// InvType 31, 1 and 2 pick the RETAILCHPOS, RETAILINVCE and SALECHALLAN counters; any
			// other value leaves both queries empty and returns "".
			if (InvType == 31)
			{
				FormVchName = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@BrnId and vchname='RETAILCHPOS' and vchtype=31  and acyear=@AcYear";
				vchcounterSql = "select * from invmaster where  brnid=@BrnId and invno=";
			}
			else if (InvType == 1)
			{
				FormVchName = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@BrnId and vchname='RETAILINVCE' and vchtype=1 and acyear=@AcYear";
				vchcounterSql = "select * from invmaster where  brnid=@BrnId and invno=";
			}
			else if (InvType == 2)
			{
				FormVchName = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@BrnId and vchname='SALECHALLAN' and vchtype=2 and acyear=@AcYear";
				vchcounterSql = "select * from invmaster where  brnid=@BrnId and invno=";
			}
			if (FormVchName != "" && vchcounterSql != "")
			{
				SqlDataAdapter counterAdapter = new SqlDataAdapter(FormVchName, GlobalClassSqlSev.Sqlcon);
				counterAdapter.SelectCommand.Parameters.AddWithValue("@BrnId", (object)GlobalClass.GlobalBrID ?? DBNull.Value);
				counterAdapter.SelectCommand.Parameters.AddWithValue("@AcYear", (object)GlobalClass.GlobalAcYear ?? DBNull.Value);
				counterAdapter.Fill(Fmaster);
				if (Fmaster.Rows.Count > 0)
				{
					// A stored counter of 0 gives 1, otherwise the stored value plus one; the
					// counter is not written back here, so this is the next number to issue.
					if (Fmaster.Rows[0]["vchcounter"].ToString() == 0.ToString())
					{
						this.vchcounter = 1.ToString();
					}
					else
					{
						i = Convert.ToInt32(Fmaster.Rows[0].ItemArray[Fmaster.Columns.IndexOf("vchcounter")].ToString()) + 1;
						this.vchcounter = i.ToString();
					}
					MacAbrSuffix = Fmaster.Rows[0]["Vchprefix"].ToString() + Fmaster.Rows[0]["MacAbr"].ToString();
					// With prefix "S", MacAbr "A" and counter 42, the format yields "SA    42" and
					// replacing spaces gives "SA000042". Replace also turns any space in the
					// prefix into '0', and counters above six digits are not padded.
					BillNo = string.Format(string.Concat(MacAbrSuffix, "{0,6}"), this.vchcounter).Replace(' ', '0');
				}
				// The invoice lookup runs even when no sysinfo row was found, then with an empty
				// bill number.
				vchcounterSql = string.Concat(vchcounterSql, "@InvNo");
				Fmaster = new DataTable();
				SqlDataAdapter invoiceAdapter = new SqlDataAdapter(vchcounterSql, GlobalClassSqlSev.Sqlcon);
				invoiceAdapter.SelectCommand.Parameters.AddWithValue("@BrnId", (object)GlobalClass.GlobalBrID ?? DBNull.Value);
				invoiceAdapter.SelectCommand.Parameters.AddWithValue("@InvNo", BillNo);
				invoiceAdapter.Fill(Fmaster);
				// A match means an invoice with this number already exists; InvnoGlobal takes it,
				// otherwise it keeps its earlier value, and the returned number is the same either
				// way.
				if (Fmaster.Rows.Count > 0)
				{
					this.InvnoGlobal = Fmaster.Rows[0]["invno"].ToString();
				}
			}
			return BillNo;
		}

		/// <summary>
		/// Returns true when the row has no expiry or it is more than three months past the invoice
		/// date; otherwise it shows a message and returns false.
		/// </summary>
		private bool CheckExpiry(int indx)
		{
			if (this.DGVSaleInv.Rows[indx].Cells["ColExDt"].Value != null && this.DGVSaleInv.Rows[indx].Cells["ColExDt"].Value.ToString() != "")
			{
				string ValExpiry = this.DGVSaleInv.Rows[indx].Cells["ColExDt"].Value.ToString();
				string[] strArrays = null;
				// The expiry text is expected as month/two-digit-year.
				strArrays = ValExpiry.Split(new char[] { '/' });
				string strMttMonth = this.txtInvDt.Value.Month.ToString();
				string strTransDay = this.txtInvDt.Value.Day.ToString();
				// Clamping the day to 28 lets the same day number form a valid date in any month.
				if (strTransDay == "29" || strTransDay == "30" || strTransDay == "31")
				{
					strTransDay = "28";
				}
				string strYaer = this.txtInvDt.Value.Year.ToString();
				CultureInfo en = new CultureInfo("en-GB");
				DateTime dt = DateTime.Now;
				if (strMttMonth.Length == 1)
				{
					strMttMonth = string.Concat("0", strMttMonth);
				}
				if (strTransDay.Length == 1)
				{
					strTransDay = string.Concat("0", strTransDay);
				}
				string[] strArrays1 = new string[] { strTransDay, "/", strMttMonth, "/", strYaer };
				DateTime transUpperDate = Convert.ToDateTime(string.Concat(strArrays1), en);
				try
				{
					// The expiry date uses the clamped invoice day, the expiry month, and the
					// first two digits of the invoice year joined to the expiry's two-digit year.
					// A missing '/' or a bad month makes this throw, and the catch reports it as
					// invalid.
					object[] strArrays2 = new object[] { strTransDay, "/", strArrays[0], "/", strYaer.Substring(0, 2), strArrays[1] };
					dt = Convert.ToDateTime(string.Concat(strArrays2), en);
				}
				catch
				{
					MessageBox.Show("Invalid Expiry", "Message");
					return false;
				}
				object[] year = new object[] { transUpperDate.Day, "/", transUpperDate.Month, "/", transUpperDate.Year };
				// The short-expiry limit is three months after the clamped invoice date.
				DateTime transUpParsed = Convert.ToDateTime(string.Concat(year), en).AddMonths(3);
				// An expiry on or before the clamped invoice date counts as expired.
				if (dt <= transUpperDate)
				{
					MessageBox.Show("Batch alredy Expired", "Message");
					return false;
				}
				object[] objArray = new object[] { transUpParsed.Day, "/", transUpParsed.Month, "/", transUpParsed.Year };
				// An expiry within three months of the invoice date is also rejected, not just
				// warned about.
				if (Convert.ToDateTime(string.Concat(objArray), en) >= dt)
				{
					MessageBox.Show("Short Expired Batch", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return false;
				}
			}
			return true;
		}
	}
}
