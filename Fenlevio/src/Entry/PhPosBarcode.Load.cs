/*
 * Holds the working state of a barcode-driven point-of-sale form and runs its start-up. The load
 * handler reads theme and display settings and colours the grids and panels with them. It fetches
 * the current user's invoice-entry menu row and caches SMS link settings in GlobalClass the first
 * time they are empty. It then shows or hides columns and panels from global flags, consumes the
 * pending sale type, clears the form, and checks the maintenance year. It can also preload every
 * active product into DvAllPrds, and TotalBatches fills DvAllBatchs with the current year's
 * batches; each call replaces the view outright.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Fenlevio.Admin;
using Fenlevio.Datasets;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
	public partial class PhPosBarcode : Form
	{

		private QblDatasets QblDs = new QblDatasets();

		private DataView DvPrint = new DataView();

		private DataView DVParty = new DataView();

		private DataTable dtScheme = new DataTable();

		private DataTable configDtGlobal = new DataTable();

		private int x = 0;

		private int focpos;

		private int slmidGlobal = 0;

		/// <summary>
		/// Captured from GlobalClass.GlobalBrID when the form instance is created, because field
		/// initialisers run before the constructor body, so a later change to the global branch is
		/// not seen here.
		/// </summary>
		private int BrnidG = GlobalClass.GlobalBrID;

		private int xBatchflg = 0;

		private int BarSearch = 0;

		private int InvType = 0;

		private int SaleTypeV = 0;

		private int flg = 0;

		private int SelRowIndex = 0;

		private int Fn_sysid = 0;

		private int flgcnt = 0;

		private int showContact = 0;

		private int RowIndex = 0;

		private int bartf = 0;

		private int flgTax = 0;

		private int flgg;

		private int cnt;

		private int TxOQtyG = 0;

		private int TxORtG = 0;

		private int TxBfDisG = 0;

		private int ltInclG = 0;

		/// <summary>
		/// Starts at 1, whereas the other integer flags in this block start at 0.
		/// </summary>
		private int stypeG = 1;

		private int flEx = 0;

		private string PmtTyp = "";

		private string InvNo = "";

		private string SendBillNo = "";

		private string GlbDisPerAll = "";

		private string townG = "";

		private string mobileG = "";

		private string tinG = "";

		private string licnoG = "";

		private string vchcounter = "";

		private string vchcounter1 = "";

		private string GlobStr = "";

		private string InvnoGlobal = "";

		/// <summary>
		/// The system number is held as text, starting at "0" rather than empty.
		/// </summary>
		private string sysnoGlobal = "0";

		private string ContNo = "";

		private string SMCode = "";

		private string SysprdGlobal = "0";

		private string UnitIdGlobal = "1";

		private string GlbBillAmt = "0";

		private string SysPrds = "";

		private string MfgIds = "";

		private string StkgrpIds = "";

		private string gbstr = "";

		private string sysnoGlobal1 = "";

		/// <summary>
		/// Each form instance allocates two arrays of 9999 slots, all null until something writes
		/// into them.
		/// </summary>
		private string[] str = new string[9999];

		private string[] str1 = new string[9999];

		private string[] strBrnids = new string[10];

		private double subtot = 0;

		private decimal qntyG = 0m;

		private decimal QntyBeginEdit = 0m;

		private decimal freeG = 0m;

		private decimal totQntyG = 0m;

		private decimal rateG = 0m;

		private decimal MRPG = 0m;

		private decimal DiscAmtG = 0m;

		private decimal PdiscG = 0m;

		private decimal SdiscG = 0m;

		private decimal BdiscG = 0m;

		private decimal TxRtG = 0m;

		private decimal UnitG = 0m;

		private decimal st0 = 0m;

		private decimal st1 = 0m;

		private DataView dvCadMemb = new DataView();

		private DataTable DtCardMembers = new DataTable();

		private DataView dvGridPrint = new DataView();

		private DataView DvAllPrds = new DataView();

		private DataView DvAllBatchs = new DataView();

		private DataView dvDocts = new DataView();

		private decimal TendCash = 0m;

		private bool SrchRows = true;

		private DataTable DtFilterBatchs = new DataTable();

		private DataView DvFilterBatchs = new DataView();

		/// <summary>
		/// Grid totals are kept as formatted strings with two decimal places, starting at "0.00".
		/// </summary>
		private string GrdTotalAmt = "0.00";

		private string GrdRtnAmt = "0.00";

		private string GrdDisAmt = "0.00";

		private string GrdRndOf = "0.00";

		private bool estbil = false;

		private DataTable dtSTaxId = new DataTable();

		private DataView dvYearInv = new DataView();

		private DataTable dtInvMob = new DataTable();

		private decimal InputQty = 0m;

		private decimal CloseQty = 0m;

		private string sysprdInput = "0";

		private string batchidInput = "0";

		private bool addnextbatch = false;

		private int rowindx = 0;

		private bool KeyUpDownPrdSrch = false;

		private bool PrssBackSpace = false;

		private string FindInvno = "";

		private DataTable FMastersaleDt = new DataTable();

		/// <summary>
		/// The progress window object is created with the form, not when it is first shown.
		/// </summary>
		private Progress prg1 = new Progress();

		private bool Dragging = false;

		private decimal CadAmtBefUpd = 0m;

		private decimal CadDiscAmtBefUpd = 0m;

		private string GlobalCadMembId = "0";

		private string GlobalCadLocId = "0";

		private DataTable dtAllCadMemb = new DataTable();

		private DataView dvAllCadMemb = new DataView();

		private DataTable dtUsermenu = new DataTable();

		private string DocidGlobal = "0";

		private DataTable dtInvMobGroup = new DataTable();

		private DataTable dtInvTran = new DataTable();

		private bool AddBlankInv = false;

		private int FlgParty = 0;

		private bool LstFocusDisP = false;

		private bool LstFocusAmt = false;

		private bool LstFocusMob = false;

		private bool LstFocusDisAmt = false;

		public PhPosBarcode()
		{
			// Builds the designer-created controls, which must exist before the load code below
			// touches any grid or panel.
			InitializeComponent();
		}

		private void PhPos_Load(object sender, EventArgs e)
		{
			string setting = GlobalClass.GetSetting("section", "PosColorR", "175");
			string setting2 = GlobalClass.GetSetting("section", "PosColorG", "238");
			string setting3 = GlobalClass.GetSetting("section", "PosColorB", "238");
			// Convert.ToInt32 throws on a non-numeric setting, and Color.FromArgb throws if a
			// component falls outside 0 to 255, so a bad stored colour stops the load here.
			itemgrd.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			itemgrd.DefaultCellStyle.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "PosColorR", setting)), Convert.ToInt32(GlobalClass.GetSetting("section", "PosColorG", setting2)), Convert.ToInt32(GlobalClass.GetSetting("section", "PosColorB", setting3)));
			// Parameterised lookup of novoch and nodays for this user and branch on the
			// invoice-entry menu. If no row matches, dtUsermenu stays empty, and Fill would append
			// to any rows already in the table.
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select novoch,nodays from usrmenu where usrid=@usrid and brnid = @brnid and menutxt ='Invoice Entry'  and menucmnd='SaleInvClick'", GlobalClassSqlSev.Sqlcon);
			sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
			sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
			sqlDataAdapter.Fill(dtUsermenu);
			// This only ever shows the margin label and never hides it, so when the flag is off
			// the label keeps its designer visibility.
			if (GlobalClass.DisplayPRateInSales)
			{
				lblMarginAmt.Visible = true;
			}
			// The print view is bound to the SaleBill table of this form's own QblDatasets
			// instance.
			dvGridPrint = new DataView(QblDs.Tables["SaleBill"]);
			MskFDtInvMob.Value = DateTime.Now;
			MskTDtInvMob.Value = DateTime.Now;
			txtBillFormatName.Text = GlobalClass.PosBillFormatName;
			// The caption names the pricing basis. It is black only when the basis is exactly
			// "MRP", and any other basis is shown in orange.
			tolstripSalesOnRetRate.Text = "Sales On " + GlobalClass.POSON;
			if (GlobalClass.POSON == "MRP")
			{
				tolstripSalesOnRetRate.ForeColor = Color.Black;
			}
			else
			{
				tolstripSalesOnRetRate.ForeColor = Color.Orange;
			}
			// The date picker is limited to the financial year held in GlobalFrmDt and GlobalToDt,
			// parsed with GlobalClass.Formats under the invariant culture. ParseExact throws
			// FormatException if either string does not match. MinDate is set before MaxDate, and
			// the picker rejects a MinDate later than MaxDate.
			txtCurDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
			txtCurDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
			if (GlobalClass.ActiveJioMoney)
			{
				cmJioMoney.Visible = true;
			}
			else
			{
				cmJioMoney.Visible = false;
			}
			if (GlobalClass.ShowSizeInPos)
			{
				DGV_Sale.Columns["ColSize"].Visible = true;
			}
			else
			{
				DGV_Sale.Columns["ColSize"].Visible = false;
			}
			// The SMS links are read only while OwnSmsLink1 is empty, and the decrypted values are
			// then held in GlobalClass for later loads. If the first link decrypts to an empty
			// string, the table is read again on the next load.
			if (GlobalClass.OwnSmsLink1 == "")
			{
				string selectCommandText = "select linkpath,senderid from smsinfo order by compid";
				DataTable dataTable = new DataTable();
				SqlDataAdapter sqlDataAdapter2 = new SqlDataAdapter(selectCommandText, GlobalClassSqlSev.Sqlcon);
				sqlDataAdapter2.Fill(dataTable);
				// This block reads rows 0, 1 and 2, ordered by compid, and needs at least three
				// smsinfo rows: the row count is only checked against zero.
				if (dataTable.Rows.Count > 0 && dataTable.Columns.Contains("linkpath"))
				{
					GlobalClass.OwnSmsLink1 = GlobalClass.DecryptString(dataTable.Rows[0]["linkpath"].ToString());
					GlobalClass.OwnSmsLink2 = GlobalClass.DecryptString(dataTable.Rows[1]["linkpath"].ToString());
					GlobalClass.OwnSmsLink3 = GlobalClass.DecryptString(dataTable.Rows[2]["linkpath"].ToString());
					// A senderid of "1" sets mobile-number-first, and "2" clears it. Any other
					// value leaves the flag as it was.
					if (dataTable.Rows[0]["senderid"].ToString() == "1")
					{
						GlobalClass.SmsLinkMobileNoFirst = true;
					}
					else if (dataTable.Rows[0]["senderid"].ToString() == "2")
					{
						GlobalClass.SmsLinkMobileNoFirst = false;
					}
				}
			}
			// With auto-print on, the save button reads as save only and turns pink. Otherwise it
			// reads as save and print. Only BackColor2 changes here; BackColor1 of the same panel
			// is set to the theme colour further down.
			if (GlobalClass.AutoPrintPos)
			{
				panelMBT.Style.BackColor2.Color = Color.LightPink;
				panelMBT.Text = "Only Save F4";
			}
			else
			{
				panelMBT.Style.BackColor2.Color = Color.FromArgb(0, 192, 192);
				panelMBT.Text = "Save && Print F4";
			}
			if (GlobalClass.AlowFarma)
			{
				AddDoctsToGrid();
			}
			// Every grid and panel from here on shares the theme colour from ColorR, ColorG and
			// ColorB, defaulting to 139, 181, 214. Each line reads all three settings again, and
			// the same conversion exceptions apply.
			DgvHideShortExp.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			dgvDocts.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			dgvDetailsLedger.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			panelMT.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			panleRemind.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			panelBarcodeDwn.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			panelEx4.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			// When the MRP column is shown, it is also moved to display position 8.
			if (GlobalClass.ShowMrpOnPos)
			{
				DGV_Sale.Columns["ColMRP"].DisplayIndex = 8;
				DGV_Sale.Columns["ColMRP"].Visible = true;
			}
			else
			{
				DGV_Sale.Columns["ColMRP"].Visible = false;
			}
			// The user name is appended to whatever title the form already has, separated by a
			// hyphen.
			Text = Text + "-" + GlobalClass.GlobalUserName;
			// Unlike the margin label above, this panel's visibility follows the flag both ways.
			if (!GlobalClass.DisplayPRateInSales)
			{
				panelPrate.Visible = false;
			}
			else
			{
				panelPrate.Visible = true;
			}
			// The party and cash panels get the theme colour on both BackColor1 and BackColor2,
			// giving a flat fill rather than a two-colour blend.
			panelPartyName.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			panelPartyClBal.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			panelCashCol.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			PanelHideShortExp.Style.BackColor2.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			panelPartyName.Style.BackColor2.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			panelPartyClBal.Style.BackColor2.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			panelCashCol.Style.BackColor2.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			panelPartyBalance.Style.BackColor2.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			dgvYearInv.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			DgvSrchInvDtls.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			DGV_scheme.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			DGV_Batch.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			DGV_Sale.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			dgvfindinv.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			DGV_InvTax.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			PanelParty.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			panelPartyDtls.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			panelPartyInfoTop.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			panelPartyBalance.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			PanelPButton.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			panelBat.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			panelCntrl.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			panelEx1.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			panelLB.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			panelLT.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			panelMBT.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			panelRM.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			panelRBR.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			// Quantity and free columns show one to four decimals as configured. Any other count,
			// or the flag being off, keeps the designer format. The '#' placeholders drop a
			// leading zero, so with two places 5 shows as "5.00" and 0.5 shows as ".50".
			if (GlobalClass.PosQntyDecial)
			{
				if (GlobalClass.PosQntyDecimalPlaceDisp == 1)
				{
					ColFree.DisplayFormat = "########.0";
					ColQnty.DisplayFormat = "########.0";
				}
				else if (GlobalClass.PosQntyDecimalPlaceDisp == 2)
				{
					ColFree.DisplayFormat = "########.00";
					ColQnty.DisplayFormat = "########.00";
				}
				else if (GlobalClass.PosQntyDecimalPlaceDisp == 3)
				{
					ColFree.DisplayFormat = "########.000";
					ColQnty.DisplayFormat = "########.000";
				}
				else if (GlobalClass.PosQntyDecimalPlaceDisp == 4)
				{
					ColFree.DisplayFormat = "########.0000";
					ColQnty.DisplayFormat = "########.0000";
				}
			}
			GrdTot.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			ViewPrdListShow();
			GlobalClass.CtrlSizeLocation(PanelChkLDgv, 420, 350);
			ColumnsSettingCall();
			// The sale type left in GlobalClass is copied first and then reset to 0, so it is used
			// once. The next form that opens sees 0 unless it is set again, and swapping these two
			// lines would lose the value.
			SaleTypeV = GlobalClass.SaleType;
			GlobalClass.SaleType = 0;
			// slmidGlobal is zeroed before Clear runs.
			slmidGlobal = 0;
			Clear();
			GlobalClass.Qview("2001", "POS", "POS");
			// The maintenance check is skipped only when the company type setting is exactly
			// "GarmentOnline". The default "Retailer" and every other value go through it.
			if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
			{
				// Warns whenever the working accounting year is later than the year maintenance is
				// paid up to.
				if (GlobalClass.GlobalAcYear > GlobalClass.AmcAcYear)
				{
					MessageBox.Show("Please Pay Your AMC For Financial Year " + GlobalClass.GlobalAcYear, "Message");
				}
				// The addition runs left to right, so year N gives the text "(N+1)/03/31", the end
				// of the paid year. Convert.ToDateTime parses it with the current culture.
				DateTime d = Convert.ToDateTime(GlobalClass.AmcAcYear + 1 + "/03/31");
				DateTime dateTime = Convert.ToDateTime(GlobalClass.DMY_To_YMD(GlobalClass.GlobalTodayDt));
				// AmcTimer stores the whole days since that cutoff, negative before it.
				// Convert.ToInt32 rounds the fractional day to the nearest integer.
				GlobalClass.AmcTimer = Convert.ToInt32((dateTime - d).TotalDays);
				// The blocking dialog needs both a later working year and more than 10 days past
				// the cutoff. At 11 days it is shown, and at exactly 10 it is not.
				if (GlobalClass.GlobalAcYear > GlobalClass.AmcAcYear && (dateTime - d).TotalDays > 10.0)
				{
					AmcTimer amcTimer = new AmcTimer();
					amcTimer.ShowDialog();
				}
			}
			// The full product list is preloaded only when quick product search is enabled.
			if (GlobalClass.QuickPrdSrchPos)
			{
				TotalPrds();
			}
			// Focus moves to the barcode box last, after any dialogs above have closed.
			txtBarcdPrd.Focus();
		}

		/// <summary>
		/// Loads every stockInfo row whose active column is 0, joined through the where clause to
		/// mfgmast and StkGroup. A product with no matching manufacturer or stock group is dropped.
		/// Staxid and ssysid are not in the inner select, so they must come from one of the two
		/// joined tables. prdSumry is an empty text column added to every row.
		/// </summary>
		private void TotalPrds()
		{
			DataTable dataTable = new DataTable();
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select x.prdname, x.prdpack,x.unqbarcd,Staxid, MfgName,x.sysprd,x.txbfdis,x.saldis,x.Brnid,ssysid, mrp,retrate,stkrate,trnrate,rate1,rate2,prate,StkGrpName,altprd,srack,prdremark,clstk,x.mfgid,x.box,x.unitid,x.stkgrpid,'' prdSumry from (select prdname,prdpack,unqbarcd,sysprd, txbfdis,saldis,Brnid,stkgrpid,altprd,SRack,prdremark,clstk,mfgid,box,unitid, mrp,retrate,stkrate,trnrate,rate1,rate2,prate from stockInfo where active=0 ) x, mfgmast,StkGroup where mfgmast.MfgId = x.mfgid and StkGroup.StkGrpId = x.stkgrpid", GlobalClassSqlSev.Sqlcon);
			dataTable = new DataTable();
			sqlDataAdapter.Fill(dataTable);
			// Each call builds a new table and replaces DvAllPrds, so nothing from an earlier load
			// is kept.
			DvAllPrds = new DataView(dataTable);
		}

		/// <summary>
		/// Loads the batch identifiers and barcodes of the current accounting year only, with empty
		/// prdname and prdpack columns added. The year is passed to the query as text.
		/// </summary>
		private void TotalBatches()
		{
			DataTable dataTable = new DataTable();
			// Reassigns the form-level adapter da, replacing whatever adapter it held before.
			da = new SqlDataAdapter("select '' prdname,'' prdpack, batchid,barcode,prdbarcd,sysprd from Batchinfo  where acyear =@acyear", GlobalClassSqlSev.Sqlcon);
			da.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
			dataTable = new DataTable();
			da.Fill(dataTable);
			// DvAllBatchs is replaced on every call. A year with no batches leaves an empty view
			// rather than the previous one.
			DvAllBatchs = new DataView(dataTable);
		}
	}
}
