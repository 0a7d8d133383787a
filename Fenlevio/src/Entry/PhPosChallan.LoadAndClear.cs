/*
 * Sets up the point-of-sale bill screen from global settings and resets it for a new bill. The
 * load handler sets the rate-basis labels, limits the date pickers to the accounting period and
 * shows or hides optional columns, tabs and buttons. It also loads SMS links, doctors and
 * membership cards from SQL Server, and applies one settings-based background colour to the grids
 * and panels. Rows of the config tables switch the salesman, mark and discount controls on or off.
 * Load then saves and zeroes the global sale type and calls Clear, which resets per-bill fields,
 * arrays, the totals grid, the sale grid and the bill date; Clear is public, so it can be called
 * again to start a fresh bill.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
public partial class PhPosChallan : System.Windows.Forms.Form
	{
	private void PhPos_Load(object sender, EventArgs e)
		{
		// The toolbar label shows the rate basis, so a POSON of "MRP" reads "Sales On MRP".
		txtBillFormatName.Text = GlobalClass.PosBillFormatName;
		tolstripSalesOnRetRate.Text = "Sales On " + GlobalClass.POSON;
		// Only the exact value "MRP" takes the black and light-yellow styling; any other POSON
		// value, including empty, colours both the label and the total box orange.
		if (GlobalClass.POSON == "MRP") {
			tolstripSalesOnRetRate.ForeColor = System.Drawing.Color.Black;
			txtTotAmt.BackColor = System.Drawing.Color.LightYellow;
		} else {
			tolstripSalesOnRetRate.ForeColor = System.Drawing.Color.Orange;
			txtTotAmt.BackColor = System.Drawing.Color.Orange;
		}

		// ParseExact throws a FormatException if GlobalFrmDt or GlobalToDt does not match
		// GlobalClass.Formats, which stops the rest of the load. Each picker gets MinDate before
		// MaxDate, and DateTimePicker rejects a MinDate later than the current MaxDate.
		txtCurDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
		txtCurDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);

		MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
		MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);

		MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
		MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
		// The payment option control follows the ActiveJioMoney flag directly, in both directions.
		if (GlobalClass.ActiveJioMoney) {
			cmJioMoney.Visible = true;
		} else {
			cmJioMoney.Visible = false;
		}

		if (GlobalClass.ShowSizeInPos) {
			DGV_Sale.Columns["ColSize"].Visible = true;
		} else {
			DGV_Sale.Columns["ColSize"].Visible = false;
		}
		// The SMS query runs only while OwnSmsLink1 is empty, so once a non-empty decrypted link
		// is stored, later loads skip the database. Rows are ordered by compid; rows 0, 1 and 2
		// fill links 1 to 3, so the table has to hold at least three rows whenever it holds any.
		if (GlobalClass.OwnSmsLink1 == "") {
			string squ = "select linkpath,senderid from smsinfo order by compid";
			var dt = new DataTable();
			var daag = new SqlDataAdapter(squ, GlobalClassSqlSev.Sqlcon);
			daag.Fill(dt);
			if (dt.Rows.Count > 0) {
				GlobalClass.OwnSmsLink1 = GlobalClass.DecryptString(dt.Rows[0]["linkpath"].ToString());
				GlobalClass.OwnSmsLink2 = GlobalClass.DecryptString(dt.Rows[1]["linkpath"].ToString());
				GlobalClass.OwnSmsLink3 = GlobalClass.DecryptString(dt.Rows[2]["linkpath"].ToString());
				// Only the first row's senderid is used: "1" sets mobile-first true, "2" sets it
				// false, and any other value keeps the earlier setting.
				if (dt.Rows[0]["senderid"].ToString() == "1") {
					GlobalClass.SmsLinkMobileNoFirst = true;
				} else if (dt.Rows[0]["senderid"].ToString() == "2") {
					GlobalClass.SmsLinkMobileNoFirst = false;
				}
			}
		}
		if (GlobalClass.AutoPrintPos) {
			panelMBT.Style.BackColor2.Color = System.Drawing.Color.LightPink;
		}
		// The right panel width comes from settings, while its height is fixed at 629.
		panelR.Size = new System.Drawing.Size(GlobalClass.PosRightPanelWidth, 629);
		// The doctors grid is filled only when the pharmacy flag AlowFarma is set.
		if (GlobalClass.AlowFarma) {
			AddDoctsToGrid();
		}
		// The colour is read from settings with defaults 139, 181 and 214. Convert.ToInt32 throws
		// on a non-numeric stored value, and Color.FromArgb throws if a part is outside 0 to 255.
		// The same three settings are re-read for every grid and panel below.
		dgvMemb.BackgroundColor = Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

		txtCadDate.Value = DateTime.Now;
		txtCadIssueDate.Value = DateTime.Now;
		if (GlobalClass.ShowMrpOnPos) {
			// When shown, the MRP column is moved to display position 8.
			DGV_Sale.Columns["ColMRP"].DisplayIndex = 8;
			DGV_Sale.Columns["ColMRP"].Visible = true;
		} else {
			DGV_Sale.Columns["ColMRP"].Visible = false;
		}
		// The user name is appended after a dash, so a title "POS" used by user "admin" becomes
		// "POS-admin".
		this.Text = this.Text + "-" + GlobalClass.GlobalUserName;

		expandablePanel1.ExpandOnTitleClick = true;

		// Card members are loaded only when membership is allowed. Otherwise the Members tab is
		// hidden, and DtCardMembers and dvCadMemb are not filled here.
		if (GlobalClass.AllowPosMembership) {
			Membertab.Visible = true;
			// Only cards of the current branch are loaded. Style 102 turns the anniversary and
			// issue dates into yyyy.mm.dd text, and the amounts are rounded to two places.
			// dvCadMemb is a view over the same DtCardMembers table.
			SqlDataAdapter Dcnp = new SqlDataAdapter("select CadId,CadNo,CadName,CadAdd1,CadAdd2,CadTown,CadMob,convert(varchar(10),CadMrgAnv,102) as CadMrgAnv,convert(varchar(10),CadIssueDt,102) as CadIssueDt,round(CadAmt,2) as CadAmt,round(CadDisc,2) as CadDisc,round(CadDiscAmt,2) as CadDiscAmt from CardMast where Brnid =@brnid ", GlobalClassSqlSev.Sqlcon);
			Dcnp.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
			Dcnp.Fill(DtCardMembers);
			dvCadMemb = new DataView(DtCardMembers);
		} else {
			Membertab.Visible = false;
		}
		if (!GlobalClass.DisplayPRateInSales) {
			panelPrate.Visible = false;
		} else {
			panelPrate.Visible = true;
		}
		// The Find tab is shown only when the user type is the string "1".
		if (GlobalClass.GlobalUserType == "1") {
			Findtab.Visible = true;
		} else {
			Findtab.Visible = false;
		}
		dgvYearInv.BackgroundColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
		dgvfindinv.BackgroundColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
		DGV_Find.BackgroundColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
		DGV_Sale.BackgroundColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
		DgvSrchInvDtls.BackgroundColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
		DGV_scheme.BackgroundColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
		DGV_Batch.BackgroundColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
		dgvMemb.BackgroundColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

		itemgrd.BackgroundColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

		DGV_Smen.BackgroundColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
		DGV_InvTax.BackgroundColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
		Customergrd.BackgroundColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

		panelMembDown.Style.BackColor1.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
		panelMembInfo.Style.BackColor1.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
		panelBat.Style.BackColor1.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
		panelCntrl.Style.BackColor1.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
		panelLB.Style.BackColor1.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

		panelLT.Style.BackColor1.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

		panelMB.Style.BackColor1.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
		panelMBT.Style.BackColor1.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
		panelMM.Style.BackColor1.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
		panelMMTL.Style.BackColor1.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
		panelMobNo.Style.BackColor1.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
		panelRT.Style.BackColor1.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
		// Quantity and free-quantity formats change only when decimal quantities are on and the
		// place count is 1 to 4; any other count keeps the designer format. With "########.00",
		// 3.5 shows as 3.50 and 0.5 as .50, because a "#" prints no leading zero.
		if (GlobalClass.PosQntyDecial) {
			if (GlobalClass.PosQntyDecimalPlaceDisp == 1) {
				ColFree.DisplayFormat = "########.0";
				ColQnty.DisplayFormat = "########.0";
			} else if (GlobalClass.PosQntyDecimalPlaceDisp == 2) {
				ColFree.DisplayFormat = "########.00";
				ColQnty.DisplayFormat = "########.00";
			} else if (GlobalClass.PosQntyDecimalPlaceDisp == 3) {
				ColFree.DisplayFormat = "########.000";
				ColQnty.DisplayFormat = "########.000";
			} else if (GlobalClass.PosQntyDecimalPlaceDisp == 4) {
				ColFree.DisplayFormat = "########.0000";
				ColQnty.DisplayFormat = "########.0000";
			}
		}

		Itemgrdpanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
		GrdTot.BackgroundColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));


		// The first tab is selected and the panel expanded before the product list and column
		// settings are applied.
		tabControl1.SelectedTabIndex = 0;
		expandablePanel1.Expanded = true;
		ViewPrdListShow();
		GlobalClass.CtrlSizeLocation(PanelChkLDgv, 200, 250);
		ColumnsSettingCall();
		DataRow[] BRS = null;

		// The salesman column uses configDtGlobal, while the checks that follow use
		// GlobalDataTable.Config. "active" is compared as the text "1", and if no row matches, the
		// column keeps its designer visibility.
		BRS = this.configDtGlobal.Select("ColName = 'PosSman'");
		if (BRS.Length > 0) {
			if (BRS[0]["active"].ToString() == 1.ToString()) {
				DGV_Sale.Columns["ColSMan"].Visible = true;
			} else {
				DGV_Sale.Columns["ColSMan"].Visible = false;
			}
		}
		// A matching active ColMark row shows both the mark text box and the grid column together.
		BRS = GlobalDataTable.Config.Select("ColName = 'ColMark'");
		
		if ((BRS.Length > 0)) {
			if (BRS[0]["active"].ToString() == 1.ToString()) {
				txtMrk.Visible = true;
				DGV_Sale.Columns["ColMark"].Visible = true;
			} else {               
				txtMrk.Visible = false;
				DGV_Sale.Columns["ColMark"].Visible = false;
			}
		}
		// The item discount, rate change and discount buttons each follow their own config row in
		// the same way; a missing row leaves the button as designed.
		BRS = GlobalDataTable.Config.Select("ColName = 'PosItemDisc'");

		if ((BRS.Length > 0)) {
			if (BRS[0]["active"].ToString() == 1.ToString()) {
				btnItmDisc.Visible = true;
			} else {              
				btnItmDisc.Visible = false;
			}
		}
		BRS = GlobalDataTable.Config.Select("ColName = 'PosChangeRate'");
		
		if ((BRS.Length > 0)) {
			if (BRS[0]["active"].ToString() == 1.ToString()) {
				btnChangeRate.Visible = true;
			} else {
				btnChangeRate.Visible = false;
			}
		}
		BRS = GlobalDataTable.Config.Select("ColName = 'PosF6Disc'");
		
		if ((BRS.Length > 0)) {
			if (BRS[0]["active"].ToString() == 1.ToString()) {               
				btnDisc.Visible = true;
			} else {                
				btnDisc.Visible = false;
			}
		}

		// The sale type set before the form opened is kept in SaleTypeV before the global is reset
		// to 0.
		SaleTypeV = GlobalClass.SaleType;

		GlobalClass.SaleType = 0;
		slmidGlobal = 0;
		// Clear runs last, so the bill state it sets overrides values left by the setup above.
		Clear();

		GlobalClass.Qview("2001", "POS", "POS");

		}

/// <summary>
/// Loads the doctors of the current branch and binds the table directly to dgvDocts. dvDocts is a
/// separate DataView over that same table, so its filter or sort does not change the grid's own
/// binding.
/// </summary>
private void AddDoctsToGrid()
		{
		var dt = new DataTable();
		var da = new SqlDataAdapter("select Name,town,DocId from docpec where brnid=@brnid", GlobalClassSqlSev.Sqlcon);
		da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
		da.Fill(dt);
		dgvDocts.DataSource = dt;
		dvDocts = new DataView(dt);
		}

/// <summary>
/// Styles the customer grid only when FMastersaleDt has rows. Each named column has to exist in the
/// grid, since the column indexer returns null for an unknown name.
/// </summary>
private void CreditPartyGridStyle()
{
if (FMastersaleDt.Rows.Count > 0) {
Customergrd.Columns["fn_sysid"].Visible = false;
Customergrd.Columns["Address1"].Visible = false;
Customergrd.Columns["Address2"].Visible = false;
Customergrd.Columns["Pan"].Visible = false;
Customergrd.Columns["Lic"].Visible = false;
Customergrd.Columns["Tin"].Visible = false;
Customergrd.Columns["Mobile"].Visible = false;
Customergrd.Columns["Srin"].Visible = false;
Customergrd.Columns["telno"].Visible = false;
Customergrd.Columns["Name"].Width = 200;
Customergrd.Columns["Town"].Width = 150;
Customergrd.Columns["clBal"].HeaderText = "Cl.Balance";
Customergrd.Columns["clBal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
}

}

/// <summary>
/// Resets the form to an empty bill: text boxes, the global party and address fields, counters,
/// arrays, the totals grid, the sale grid and the bill date.
/// </summary>
public void Clear()
	{
	txtAdvanceAmt.Text = "0.00";

	panelClstk.Text = "";
	txtBillingName.Text = "";
	QntyBeginEdit = 0;
	DvPrint.Dispose();
	SendBillNo = "";
	SMCode = "";
	// Only the rows of the SaleBill table are removed, so its columns stay ready for the next
	// bill.
	QblDs.Tables["SaleBill"].Rows.Clear();
	// Fresh arrays of 9999, 9999 and 10 slots replace the old ones, so every slot starts as null.
	str = new string[9999];
	str1 = new string[9999];
	strBrnids = new string[10];
	BrnidG = GlobalClass.GlobalBrID;
	txtTotAmt.Text = "0.00";
	txtReceiveAmt.Value = 0;
	txtParty.Text = "";
	txtDoctorName.Text = "";
	gbstr = "";
	BarSearch = 0;
	locIdeGlobal1 = "";
	locIdeGlobal = "";
	lblTotQty.Text = "";

	// The totals grid is rebuilt with four rows in a fixed order: Sub Total at index 0, Returns at
	// 1, Discount at 2 and Round Off at 3. New-row editing is turned off again after the rows are
	// added.
	GrdTot.Rows.Clear();
	GrdTot.AllowUserToAddRows = true;
	GrdTot.Rows.Add(4);
	GrdTot.Rows[0].Cells["ColDtl"].Value = "Sub Total";
	GrdTot.Rows[1].Cells["ColDtl"].Value = "Returns";
	GrdTot.Rows[2].Cells["ColDtl"].Value = "Discount";
	GrdTot.Rows[3].Cells["ColDtl"].Value = "Round Off";
	GrdTot.Rows[0].Cells["ColAmt"].Value = "0.00";
	GrdTot.Rows[1].Cells["ColAmt"].Value = "0.00";
	GrdTot.Rows[2].Cells["ColAmt"].Value = "0.00";
	GrdTot.Rows[3].Cells["ColAmt"].Value = "0.00";
	GrdTot.AllowUserToAddRows = false;
	txtDiscP.Value = 0;
	txtDiscAmt.Value = 0;
	// A new bold Arial 8 font is created and set on the sale grid headers each time Clear runs.
	System.Drawing.Font dgfont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
	DGV_Sale.ColumnHeadersDefaultCellStyle.Font = dgfont;
	DGV_Sale.Rows.Clear();
	flg = 1;
	SelRowIndex = 0;
	Fn_sysid = 0;
	GlobStr = "";
	Pname = "";
	addr1G = "";
	addr2G = "";
	townG = "";
	mobileG = "";
	tinG = "";
	licnoG = "";
	InvnoGlobal = "";
	txt_ContactNo.Text = "";
	sysnoGlobal = 0.ToString();
	x = 0;
	focpos = 0;
	InvType = 0;
	InvNo = "";
	vchcounter = "";
	panelPrate.Text = "";
	txtCardNoSrch.Text = "";
	// The batch panel and the discount boxes start hidden for each new bill.
	panelBat.Visible = false;
	txtDiscP.Visible = false;
	txtDiscAmt.Visible = false;
	// The payment type starts as "crdt" for every new bill.
	PmtTyp = "crdt";
	txtBarcdPrd.Text = "";
	txtBatch.Text = "";
	txtBarcdPrd.Focus();

	txt_ContactNo.Text = "";
	ContNo = "";
	flgcnt = 0;
	txtBarcdPrd.Focus();
	SysprdGlobal = 0.ToString();
	// In the current accounting year the bill date is today. For an earlier year it is set to
	// GlobalToDt, the end of that year's range; for example, a past year ending 31 March gets 31
	// March.
	if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow) {
		txtCurDt.Value = DateTime.Now;
	} else {
		txtCurDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
	}
	// MskFDt is passed to Fromdate with the accounting year, and then both search pickers are set
	// to today.
	GlobalClass.Fromdate(MskFDt, GlobalClass.GlobalAcYear);
	MskFDt.Value = DateTime.Now;
	MskTDt.Value = DateTime.Now;
	expandablePanel1.Enabled = true;
	panelInvFind.Visible = false;
	// ClearMembInfo runs last, after the invoice-find panel is hidden.
	ClearMembInfo();
	}
}
}
