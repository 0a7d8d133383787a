/*
 * Lists vctype 1 invoices for the current branch between two picked dates, ticks selected rows to
 * show their item lines, previews several sales reports, and runs the auto_inv procedure to
 * generate invoices. Load colours the panels and bounds both date pickers by the accounting year.
 * It then calls clear, which sets the dates and pulls From to the last sale date, and
 * CurrentDateSaleData, which fills the list through Display(string,string). That overload refills
 * dtInv, binds it to DgvSales and rebuilds dvSaleInv over it; search and header sorting work on
 * that view. The ticked rows feed dtInvTran and dgvSaleDtls, and the two grids swap visibility
 * when the user moves between list and details.
 */
namespace Fenlevio.Reports
{
	using global::DevComponents.DotNetBar;
	using global::DevComponents.DotNetBar.Controls;
	using global::DevComponents.Editors;
	using global::DevComponents.Editors.DateTimeAdv;
	using global::System;
	using global::System.ComponentModel;
	using global::System.Data;
	using global::System.Data.SqlClient;
	using global::System.Drawing;
	using global::System.Globalization;
	using global::System.Windows.Forms;
	using global::Fenlevio.Datasets;

	public partial class AutoInvoice: Form
	{
		private IContainer components = null;
		private PanelEx panelEx1;
		private PanelEx panelMiddle;
		private PanelEx panelTop;
		private PanelEx panelEnd;
		private LabelX labelX7;
		private DateTimeInput MskTDt;
		private LabelX labelX8;
		private DateTimeInput MskFDt;
		private ButtonX btnPrint;
		private DataGridViewX DgvSales;
		private PanelEx panelCl;
		private DoubleInput txtCashTot;
		private DoubleInput txtCrTot;
		private DoubleInput txtCardTot;
		private PanelEx panelEx2;
		private LabelX lblmsg;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem detailsToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem1;
		private ToolStripMenuItem userWiseSaleDetailsToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem2;
		private ToolStripMenuItem toolStripMenuItem7;
		private ToolStripSeparator toolStripMenuItem8;
		private ToolStripMenuItem toolStripMenuItem4;
		private ToolStripMenuItem dateWiseStocksToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem3;
		private ToolStripMenuItem machineWiseSaleToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem5;
		private ToolStripMenuItem pataintWiseSaleDetailsToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem6;
		/// <summary>
		/// Typed dataset whose StkGrpSumry table is cleared and refilled by the parameterless
		/// Display.
		/// </summary>
		private QblDatasets QblDs = new QblDatasets();
		private DataTable dacash = new DataTable();
		private DataView dv = new DataView();
		private DataView DvPatient = new DataView();
		private DataTable stkInvDt = new DataTable();
		/// <summary>
		/// Invoice rows from the last Display(string,string); bound to DgvSales and the source of
		/// the patient view. Each call replaces the object, so views built earlier keep pointing at
		/// the old rows.
		/// </summary>
		private DataTable dtInv = new DataTable();
		private DataView dvstkInv = new DataView();
		/// <summary>
		/// View over dtInv, used by the search filter and the date-aware header sort; recreated on
		/// every list load.
		/// </summary>
		private DataView dvSaleInv = new DataView();
		/// <summary>
		/// Paging counters: GlobalTotRow is the row count of the last non-empty load, and
		/// GlobalFrom/GlobalTo are moved in steps of 100 by the Next, Prev and End buttons and by
		/// VisibleChanged.
		/// </summary>
		private int GlobalTotRow = 0;
		private int GlobalFrom = 0;
		private int GlobalTo = 0;
		private DataTable BrnUsrDt = new DataTable();
		/// <summary>
		/// Set on each list load to "cacr=" followed by cacash, which gives "cacr=0" while cacash
		/// stays 0.
		/// </summary>
		private string cr = "";
		private int cacash = 0;
		/// <summary>
		/// Dragging and dragposition are set by the top panel's mouse handlers: down records the
		/// cursor position, up clears the flag.
		/// </summary>
		private bool Dragging = false;
		private Point dragposition = default(Point);
		private DataTable DtSaleDtl = new DataTable();
		private DataSetReport ReportDs = new DataSetReport();
		private DataView dvSaleDtl = new DataView();
		private Progress prg1 = new Progress();
		private DataTable DtMfgSignComp = new DataTable();
		private DataGridViewCheckBoxColumn ColChk;
		private DataGridViewX dgvSaleDtls;
		private LabelX lblSaleTot;
		private LabelX labelX1;
		private LabelX labelX2;
		private LabelX labelX3;
		private TextBoxX txtSrch;
		private LabelX labelX4;
		/// <summary>
		/// Comma-separated sysno values of the ticked rows, built by CheckedSysno and placed inside
		/// the SQL IN list of ShowBillItemDetails; for example, ticked rows with sysno 12 and 15
		/// give "12,15".
		/// </summary>
		private string SelectSysno = "";
		private ButtonX btnGenerate;
		private DoubleInput txtPerInvamt;
		private LabelX labelX5;
		private DoubleInput txtTonInvamt;
		private DoubleInput txtPerDiscPer;
		private LabelX labelX6;
		/// <summary>
		/// Item lines of the ticked invoices, bound to dgvSaleDtls by DispInvTranData.
		/// </summary>
		private DataTable dtInvTran = new DataTable();
		public AutoInvoice()
		{
			this.InitializeComponent();
		}
		/// <summary>
		/// The order of steps matters. The MinDate and MaxDate limits must be set before clear,
		/// because clear assigns picker values and LastSaleDate then raises MinDate.
		/// CurrentDateSaleData has to come last because it reads the picker values that clear just
		/// set.
		/// </summary>
		private void SaleRegister_Load(object sender, EventArgs e)
		{
			this.dgvSaleDtls.Visible = false;
			// Each panel and both grid backgrounds take the same RGB colour, built from the
			// ColorR, ColorG and ColorB settings of "section".
			this.panelCl.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			this.panelEnd.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			this.panelEx1.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			this.panelEx2.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			this.panelMiddle.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			this.panelTop.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			this.DgvSales.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			this.dgvSaleDtls.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			// Both pickers are limited to the accounting year, taken from GlobalFrmDt and
			// GlobalToDt. ParseExact throws FormatException if either string does not match
			// GlobalClass.Formats.
			this.MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
			this.MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
			this.MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
			this.MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
			this.clear();
			this.CurrentDateSaleData();
		}
		/// <summary>
		/// Finds the most recent invoice date for this branch and accounting year and moves the
		/// From picker onto it. If there are no rows, the From picker is left unchanged.
		/// </summary>
		private void LastSaleDate()
		{
			SqlDataAdapter aD = new SqlDataAdapter("select top 1 invdt from invmaster where brnid=@brnid and  vctype=1 and acyear=@acyear order by invdt desc, sysno desc", GlobalClassSqlSev.Sqlcon);
			aD.SelectCommand.Parameters.AddWithValue("@brnid", AutoInvoice.SqlText(GlobalClass.GlobalBrID));
			aD.SelectCommand.Parameters.AddWithValue("@acyear", AutoInvoice.SqlText(GlobalClass.GlobalAcYear));
			DataTable dataTable = new DataTable();
			aD.Fill(dataTable);
			bool flag = dataTable.Rows.Count > 0;
			if (flag)
			{
				// The latest-dated vctype 1 invoice for this branch and year (the highest sysno of
				// that date) becomes the From date and also its lower limit. Once it is set, earlier dates
				// cannot be chosen on this screen.
				this.MskFDt.Text = dataTable.Rows[0]["invdt"].ToString();
				// Convert.ToDateTime parses the text with the current culture, the same culture
				// DataRow.ToString used to produce it.
				this.MskFDt.MinDate = Convert.ToDateTime(dataTable.Rows[0]["invdt"].ToString());
			}
		}
		/// <summary>
		/// Puts the screen back in its starting state. In the open accounting year both pickers
		/// show today; in any other year both show the year's last date. LastSaleDate then
		/// overrides From, so with a last invoice three days back From lands on that day and To
		/// stays on today.
		/// </summary>
		private void clear()
		{
			bool flag = GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow;
			if (flag)
			{
				this.MskFDt.Value = DateTime.Now;
				this.MskTDt.Value = DateTime.Now;
			}
			else
			{
				this.MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
				this.MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
			}
			// The invoice list fills the middle area and is shown again, in case the details grid
			// had replaced it.
			this.DgvSales.Dock = DockStyle.Fill;
			this.DgvSales.Visible = true;
			this.LastSaleDate();
		}
		/// <summary>
		/// Summarises sold quantity, line count and amount per stock group for vctype 1 invoices of
		/// the branch between the picked dates. Rows go into QblDs.StkGrpSumry and dvstkInv is
		/// rebuilt over that table.
		/// </summary>
		public void Display()
		{
			// The display dates come from d2ddDate on day/month/year text and are returned as the
			// FrmDt and ToDt columns. The invdt filter uses the m2mmDate month/day/year strings.
			string frmdt = GlobalClass.d2ddDate(this.MskFDt.Value.Day.ToString() + "/" + this.MskFDt.Value.Month.ToString() + "/" + this.MskFDt.Value.Year.ToString());
			string todt = GlobalClass.d2ddDate(this.MskTDt.Value.Day.ToString() + "/" + this.MskTDt.Value.Month.ToString() + "/" + this.MskTDt.Value.Year.ToString());
			string frmdt_ymd = GlobalClass.YYYY_MM_DD(this.MskFDt);
			string todt_ymd = GlobalClass.YYYY_MM_DD(this.MskTDt);
			string frmdt_mdy = GlobalClass.m2mmDate(this.MskFDt.Value.Month.ToString() + "/" + this.MskFDt.Value.Day.ToString() + "/" + this.MskFDt.Value.Year.ToString());
			string todt_mdy = GlobalClass.m2mmDate(this.MskTDt.Value.Month.ToString() + "/" + this.MskTDt.Value.Day.ToString() + "/" + this.MskTDt.Value.Year.ToString());
			this.QblDs.Tables["StkGrpSumry"].Rows.Clear();
			int vcType = 1;
			string lsSalesStocks = "";
			lsSalesStocks = string.Concat(new object[]
			{
				"select grphdr,stkgrpname,sum(qty) as qty,count(*) as notrns,sum(amt) as Amount,'",
				frmdt,
				"' as FrmDt,'",
				todt,
				"' as ToDt from invtran,invmaster,stockinfo,batchinfo,stkgroup where invmaster.invdt>='",
				frmdt_mdy,
				"' and invmaster.invdt<='",
				todt_mdy,
				"' and invmaster.vctype='",
				vcType,
				"'  and invmaster.brnid='",
				GlobalClass.GlobalBrID,
				"' and invtran.sysno=invmaster.sysno and batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and stkgroup.stkgrpid=stockinfo.stkgrpid group by grphdr,stkgrpname"
			});
			// FindDataServerF receives the target table and the GlobalClass.fldsD field list. Its
			// return value is kept in stkInvDt, and the view is built over the QblDs table.
			this.stkInvDt = GlobalClass.FindDataServerF(lsSalesStocks, GlobalClass.fldsD, this.QblDs.Tables["StkGrpSumry"], 1);
			this.dvstkInv = new DataView(this.QblDs.Tables["StkGrpSumry"]);
		}
		/// <summary>
		/// Loads the invoice list. FrmDt and ToDt arrive as month/day/year text with no zero
		/// padding and filter on rcvdt. StartDate and EndDate are day/month/year strings that the
		/// query only echoes back as the frmdt and todt columns. Rows are vctype 1 for the current
		/// branch, newest sysno first. Every button, key and load path that refreshes the list ends
		/// here.
		/// </summary>
		private void Display(string FrmDt, string ToDt)
		{
			this.DgvSales.AllowUserToAddRows = false;
			// Clears the SalesBook table of QblDs; the list itself is rebuilt into a fresh dtInv
			// below.
			this.QblDs.Tables["SalesBook"].Rows.Clear();
			this.cr = "cacr=" + this.cacash;
			this.dtInv = new DataTable();
			string ls = "";
			GlobalClass.FromSrv = true;
			string StartDate = GlobalClass.d2ddDate(this.MskFDt.Value.Day.ToString() + "/" + this.MskFDt.Value.Month.ToString() + "/" + this.MskFDt.Value.Year.ToString());
			string EndDate = GlobalClass.d2ddDate(this.MskTDt.Value.Day.ToString() + "/" + this.MskTDt.Value.Month.ToString() + "/" + this.MskTDt.Value.Year.ToString());
			string lsv = "1";
			// Each invoice amount lands in exactly one of Cash (cacr 2), Credit (cacr 1) or Card
			// (cacr 3), rounded to two places; any other cacr gives 0 in all three. For example,
			// cacr 2 with invamt 150.456 gives Cash 150.46, Credit 0 and Card 0. The '0' Flag
			// column and invamt are returned alongside.
			ls = string.Concat(new object[]
			{
				"select Convert(nvarchar(10),invdt,103) as Date,LTRIM(RIGHT(CONVERT(VARCHAR(20), Invmaster.usrdt, 100), 7)) as Time,invno as 'Invoice No',Name,Town , case when cacr = 2 then  round(invamt,2) else 0 End as 'Cash' ,case when cacr = 1 then  round(invamt,2) else 0 End as 'Credit',case when cacr = 3 then  round(invamt,2) else 0 End as 'Card',",
				"@StartDate as 'frmdt', @EndDate as 'todt',sysno,vctype,'0' as Flag,invamt,addr1,orderno from invmaster where brnid=@brnid and vctype in (",
				lsv,
				") and rcvdt >=  @FrmDt  and  rcvdt <= @ToDt order by sysno desc"
			});
			SqlDataAdapter aD = new SqlDataAdapter(ls, GlobalClassSqlSev.Sqlcon);
			aD.SelectCommand.Parameters.AddWithValue("@StartDate", AutoInvoice.SqlText(StartDate));
			aD.SelectCommand.Parameters.AddWithValue("@EndDate", AutoInvoice.SqlText(EndDate));
			aD.SelectCommand.Parameters.AddWithValue("@brnid", AutoInvoice.SqlText(GlobalClass.GlobalBrID));
			aD.SelectCommand.Parameters.AddWithValue("@FrmDt", AutoInvoice.SqlText(FrmDt));
			aD.SelectCommand.Parameters.AddWithValue("@ToDt", AutoInvoice.SqlText(ToDt));
			this.dtInv = new DataTable();
			aD.Fill(this.dtInv);
			// The view is created before DmyToMdyFldInDt runs on the same table, and both the
			// search filter and the header sort work through this view.
			this.dvSaleInv = new DataView(this.dtInv);
			GlobalClass.DmyToMdyFldInDt("Date", this.dtInv);
			this.DgvSales.DataSource = this.dtInv;
			bool flag = this.DgvSales.Rows.Count > 0;
			if (flag)
			{
				// Every bound column becomes read-only, then the ColChk tick column is reopened.
				// Ticking rows is the only edit the list allows.
				bool flag2 = this.DgvSales.Columns.Count > 0;
				if (flag2)
				{
					for (int i = 0; i < this.DgvSales.Columns.Count; i++)
					{
						this.DgvSales.Columns[i].ReadOnly = true;
					}
					this.DgvSales.Columns["ColChk"].ReadOnly = false;
				}
				this.DgvSales.Visible = true;
				// Columns are looked up by the aliases in the query above. The string indexer
				// returns null for an unknown name, so renaming an alias makes the next member
				// access throw.
				this.DgvSales.Columns["Cash"].Visible = true;
				this.txtCashTot.Visible = false;
				this.DgvSales.Columns["Credit"].Visible = true;
				this.txtCrTot.Visible = false;
				this.txtCardTot.Visible = true;
				this.DgvSales.Columns["Card"].Visible = true;
				this.txtCardTot.Visible = false;
				this.DgvSales.Columns["Cash"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.DgvSales.Columns["Credit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.DgvSales.Columns["Card"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.DgvSales.Columns["invamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.DgvSales.Columns["invamt"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				this.DgvSales.Columns["frmdt"].Visible = false;
				this.DgvSales.Columns["sysno"].Visible = false;
				this.DgvSales.Columns["todt"].Visible = false;
				this.DgvSales.Columns["vctype"].Visible = false;
				this.DgvSales.Columns["flag"].Visible = false;
				bool flag3 = this.DgvSales.Columns.Contains("BillDtMDY");
				if (flag3)
				{
					this.DgvSales.Columns["BillDtMDY"].Visible = false;
				}
				this.DgvSales.Columns["invamt"].HeaderText = "Amount";
				this.DgvSales.Columns["Date"].Width = 72;
				this.DgvSales.Columns["Invoice No"].Width = 80;
				this.DgvSales.Columns["Cash"].Width = 75;
				this.DgvSales.Columns["Credit"].Width = 75;
				this.DgvSales.Columns["Card"].Width = 75;
				this.DgvSales.Columns["Name"].Width = 200;
				this.DgvSales.Columns["Town"].Width = 100;
				this.DgvSales.AllowUserToAddRows = false;
				// With AlowFarma set, addr1 and orderno are shown as the Patient and URN columns;
				// otherwise both are hidden.
				bool allowFarma = GlobalClass.AlowFarma;
				if (allowFarma)
				{
					this.DgvSales.Columns["Addr1"].HeaderText = "Patient";
					this.DgvSales.Columns["Orderno"].HeaderText = "URN";
				}
				else
				{
					this.DgvSales.Columns["Addr1"].Visible = false;
					this.DgvSales.Columns["Orderno"].Visible = false;
				}
				this.GlobalTotRow = this.dtInv.Rows.Count;
			}
			else
			{
				// With no rows the grid is hidden and GlobalTotRow keeps the value from the
				// previous non-empty load.
				this.DgvSales.Visible = false;
			}
			this.lblmsg.Text = "Total Row(s) : " + this.DgvSales.Rows.Count.ToString();
		}
		/// <summary>
		/// Escape returns from the item-line details to the invoice list and gives the list focus.
		/// </summary>
		private void SaleRegister_KeyDown(object sender, KeyEventArgs e)
		{
			bool flag = e.KeyCode == Keys.Escape;
			if (flag)
			{
				bool visible = this.dgvSaleDtls.Visible;
				if (visible)
				{
					this.dgvSaleDtls.Visible = false;
					this.DgvSales.Visible = true;
				}
				this.DgvSales.Focus();
			}
		}
		/// <summary>
		/// Print reloads the list for the current dates through the To picker's button handler.
		/// </summary>
		private void btnPrint_Click(object sender, EventArgs e)
		{
			this.MskTDt_ButtonCustomClick(sender, e);
		}
		private void btnOk_Click(object sender, EventArgs e)
		{
			string FrmDt = this.MskFDt.Value.Month.ToString() + "/" + this.MskFDt.Value.Day.ToString() + "/" + this.MskFDt.Value.Year.ToString();
			string ToDt = this.MskTDt.Value.Month.ToString() + "/" + this.MskTDt.Value.Day.ToString() + "/" + this.MskTDt.Value.Year.ToString();
			this.Display(FrmDt, ToDt);
		}
		/// <summary>
		/// Another screen can ask for this view by setting GlobalClass.SendVcType to a non-zero
		/// value. Both pickers then move to the year's first date, and the flag is reset before
		/// loading so the next visibility change does not repeat it. Paging restarts at rows 1 to
		/// 100.
		/// </summary>
		private void SaleRegister_VisibleChanged(object sender, EventArgs e)
		{
			bool flag = GlobalClass.SendVcType != 0;
			if (flag)
			{
				this.GlobalFrom = 1;
				this.GlobalTo = this.GlobalFrom + 99;
				this.MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
				this.MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
				GlobalClass.SendVcType = 0;
				this.btnOk_Click(sender, e);
				this.DgvSales.Dock = DockStyle.Fill;
			}
		}
		/// <summary>
		/// The button handlers on both pickers and the Enter key in the To picker build the same
		/// month/day/year strings and reload the list.
		/// </summary>
		private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
		{
			string FrmDt = this.MskFDt.Value.Month.ToString() + "/" + this.MskFDt.Value.Day.ToString() + "/" + this.MskFDt.Value.Year.ToString();
			string ToDt = this.MskTDt.Value.Month.ToString() + "/" + this.MskTDt.Value.Day.ToString() + "/" + this.MskTDt.Value.Year.ToString();
			this.Display(FrmDt, ToDt);
		}
		private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
		{
			string FrmDt = this.MskFDt.Value.Month.ToString() + "/" + this.MskFDt.Value.Day.ToString() + "/" + this.MskFDt.Value.Year.ToString();
			string ToDt = this.MskTDt.Value.Month.ToString() + "/" + this.MskTDt.Value.Day.ToString() + "/" + this.MskTDt.Value.Year.ToString();
			this.Display(FrmDt, ToDt);
		}
		/// <summary>
		/// Publishes the vctype and sysno of the double-clicked row, with TG = false and SaleType =
		/// 1, in GlobalClass for another screen to read; this handler opens nothing itself.
		/// </summary>
		private void DgvSales_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			GlobalClass.SendVcType = Convert.ToInt32(this.DgvSales.CurrentRow.Cells["Vctype"].Value.ToString());
			GlobalClass.SendTrnSysId = this.DgvSales.CurrentRow.Cells["sysno"].Value.ToString();
			GlobalClass.TG = false;
			GlobalClass.SaleType = 1;
		}
		private void btnTop_Click(object sender, EventArgs e)
		{
			this.CurrentDateSaleData();
		}
		private void CurrentDateSaleData()
		{
			string FrmDt = this.MskFDt.Value.Month.ToString() + "/" + this.MskFDt.Value.Day.ToString() + "/" + this.MskFDt.Value.Year.ToString();
			string ToDt = this.MskTDt.Value.Month.ToString() + "/" + this.MskTDt.Value.Day.ToString() + "/" + this.MskTDt.Value.Year.ToString();
			this.Display(FrmDt, ToDt);
		}
		/// <summary>
		/// Advances the 100-row window only while rows remain past GlobalTo. For example, with 250
		/// rows and GlobalTo 100, the window becomes 101 to 200.
		/// </summary>
		private void btnNext_Click(object sender, EventArgs e)
		{
			bool flag = this.GlobalTotRow > this.GlobalTo;
			if (flag)
			{
				this.GlobalFrom = this.GlobalTo + 1;
				this.GlobalTo = this.GlobalFrom + 99;
				string FrmDt = this.MskFDt.Value.Month.ToString() + "/" + this.MskFDt.Value.Day.ToString() + "/" + this.MskFDt.Value.Year.ToString();
				string ToDt = this.MskTDt.Value.Month.ToString() + "/" + this.MskTDt.Value.Day.ToString() + "/" + this.MskTDt.Value.Year.ToString();
				this.Display(FrmDt, ToDt);
			}
		}
		private void btnPrev_Click(object sender, EventArgs e)
		{
			// Steps back only when GlobalFrom is at least 100. For example, GlobalFrom 101 gives a
			// window of 1 to 100.
			bool flag = this.GlobalFrom < 100;
			if (!flag)
			{
				this.GlobalTo = this.GlobalFrom - 1;
				this.GlobalFrom = this.GlobalTo - 99;
				string FrmDt = this.MskFDt.Value.Month.ToString() + "/" + this.MskFDt.Value.Day.ToString() + "/" + this.MskFDt.Value.Year.ToString();
				string ToDt = this.MskTDt.Value.Month.ToString() + "/" + this.MskTDt.Value.Day.ToString() + "/" + this.MskTDt.Value.Year.ToString();
				this.Display(FrmDt, ToDt);
			}
		}
		private void btnEnd_Click(object sender, EventArgs e)
		{
			// Puts the window on the last 100 rows; for example, 250 rows give 150 to 250.
			this.GlobalFrom = this.GlobalTotRow - 100;
			this.GlobalTo = this.GlobalTotRow;
			string FrmDt = this.MskFDt.Value.Month.ToString() + "/" + this.MskFDt.Value.Day.ToString() + "/" + this.MskFDt.Value.Year.ToString();
			string ToDt = this.MskTDt.Value.Month.ToString() + "/" + this.MskTDt.Value.Day.ToString() + "/" + this.MskTDt.Value.Year.ToString();
			this.Display(FrmDt, ToDt);
		}
		/// <summary>
		/// GlobalClass.navi receives the key press together with the To picker.
		/// </summary>
		private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
		{
			GlobalClass.navi(e, this.MskTDt);
		}
		private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
		{
			bool flag = e.KeyChar == '\r';
			if (flag)
			{
				string FrmDt = this.MskFDt.Value.Month.ToString() + "/" + this.MskFDt.Value.Day.ToString() + "/" + this.MskFDt.Value.Year.ToString();
				string ToDt = this.MskTDt.Value.Month.ToString() + "/" + this.MskTDt.Value.Day.ToString() + "/" + this.MskTDt.Value.Year.ToString();
				this.Display(FrmDt, ToDt);
			}
		}
		private void PanelPeOrdTop_MouseDown(object sender, MouseEventArgs e)
		{
			this.Dragging = true;
			this.dragposition = Cursor.Position;
		}
		private void PanelPeOrdTop_MouseUp(object sender, MouseEventArgs e)
		{
			this.Dragging = false;
		}
		private void dateWiseStocksToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.SaleStock();
		}
		private void ProgFrmClose()
		{
			this.prg1.Close();
		}
		/// <summary>
		/// Previews DateWiseSaleStock.rpt from the DatewiseStocks procedure, run with the branch
		/// and the m2mmDate-formatted pickers. Rows go into ReportDs.DateWiseStocks using
		/// GlobalClass.fldsD.
		/// </summary>
		private void SaleStock()
		{
			string From = GlobalClass.m2mmDate(this.MskFDt.Value.ToShortDateString());
			string To = GlobalClass.m2mmDate(this.MskTDt.Value.ToShortDateString());
			string RecallLedgerDts = string.Concat(new object[]
			{
				"exec DatewiseStocks '",
				GlobalClass.GlobalBrID,
				"','",
				From,
				"','",
				To,
				"'"
			});
			string[] Flds = new string[]
			{
				"Frmdt",
				"Todt",
				"prdname",
				"prdpack",
				"unitid",
				"slqty",
				"slamt",
				"clstk"
			};
			this.ReportDs.Tables["DateWiseStocks"].Rows.Clear();
			DataTable dt = new DataTable();
			dt = GlobalClass.FindDataServerF(RecallLedgerDts, GlobalClass.fldsD, this.ReportDs.Tables["DateWiseStocks"], 1);
			DataView dv = new DataView(dt);
			// Closes the progress form through Invoke with MyDelegate; when called from the UI
			// thread, Invoke runs ProgFrmClose at once. The form is closed before the empty-result
			// check, so it is closed whether or not a preview follows.
			this.Invoke(new AutoInvoice.MyDelegate(this.ProgFrmClose));
			bool flag = dt.Rows.Count > 0;
			if (flag)
			{
				GlobalClass.PrintPreview(dv, "DateWiseSaleStock.rpt");
			}
		}
		private void machineWiseSaleToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.DateWiseSalesSummary();
		}
		/// <summary>
		/// Lists vctype 1 invoices joined to their user for a per-user summary report, ordered by
		/// username, cacr, name and invno. invdt is converted with style 101, which is mm/dd/yyyy.
		/// </summary>
		private void DateWiseSalesSummary()
		{
			string From = GlobalClass.m2mmDate(this.MskFDt.Value.ToShortDateString());
			string To = GlobalClass.m2mmDate(this.MskTDt.Value.ToShortDateString());
			// The sale type is 'Credit' for cacr 1, 'Cash' for cacr 2 and 'Card' for every other
			// cacr. Name, addr1 and orderno are blanked unless the sale is on credit.
			string RecallLedgerDts = string.Concat(new object[]
			{
				"select '0' as locide, invno, convert(nvarchar(10),invdt,101) as invdt, invamt,case when cacr =1 then 'Credit' when cacr =2 then 'Cash' else 'Card' end  sltype, case when cacr = 1 then name else '' end name, case when cacr = 1 then addr1 else '' end  addr1,case when cacr = 1 then orderno else '' end  orderno, username,userid from invmaster, userinfo where invmaster.brnid = '",
				GlobalClass.GlobalBrID,
				"' and invmaster.vctype = 1 and invmaster.invdt >= '",
				From,
				"' and invmaster.usrid=userinfo.userid and invmaster.invdt <= '",
				To,
				"'  order by username, cacr, name, invno"
			});
			string[] Flds = new string[]
			{
				"invno",
				"invdt",
				"invamt",
				"sltype",
				"name",
				"addr1",
				"orderno",
				"username",
				"userid"
			};
			this.ReportDs.Tables["SaleDetails"].Rows.Clear();
			this.DtSaleDtl = new DataTable();
			this.DtSaleDtl = GlobalClass.FindDataServerF(RecallLedgerDts, GlobalClass.fldsD, this.ReportDs.Tables["SaleDetails"], 1);
			this.dvSaleDtl = new DataView(this.DtSaleDtl);
			this.Invoke(new AutoInvoice.MyDelegate(this.ProgFrmClose));
			bool flag = this.DtSaleDtl.Rows.Count > 0;
			if (flag)
			{
				GlobalClass.PrintPreview(this.dvSaleDtl, "DateWiseSalesSummary.rpt");
			}
		}
		/// <summary>
		/// Builds the patient view over the current dtInv: rows where any of name, addr1 or orderno
		/// is non-empty, sorted by those three. It holds the rows of the list loaded when this item
		/// was clicked; btnPPreview prints it.
		/// </summary>
		private void pataintWiseSaleDetailsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.DvPatient = new DataView(this.dtInv);
			this.DvPatient.RowFilter = "name<>'' or addr1<>'' or orderno<>''";
			this.DvPatient.Sort = "name,addr1,orderno";
		}
		private void btnPPreview_Click(object sender, EventArgs e)
		{
			bool flag = this.DvPatient.Count > 0;
			if (flag)
			{
				GlobalClass.PrintPreview(this.DvPatient, "SalesDelyDtls.rpt");
			}
		}
		private void DgvSales_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			// Sorting goes through dvSaleInv, with the Date column passed to DateWiseDvSort.
			GlobalClass.DateWiseDvSort(e, "Date", this.dvSaleInv, this.DgvSales);
		}
		private void toolStripMenuItem7_Click(object sender, EventArgs e)
		{
			this.SmanSaleDtls();
		}
		/// <summary>
		/// Previews salesman totals from the SmanSales procedure. Unlike the other report loaders,
		/// it passes its own seven-name field list to FindDataServerF.
		/// </summary>
		private void SmanSaleDtls()
		{
			string From = GlobalClass.m2mmDate(this.MskFDt.Value.ToShortDateString());
			string To = GlobalClass.m2mmDate(this.MskTDt.Value.ToShortDateString());
			string RecallLedgerDts = string.Concat(new object[]
			{
				"exec SmanSales '",
				GlobalClass.GlobalBrID,
				"','",
				From,
				"','",
				To,
				"'"
			});
			string[] Flds = new string[]
			{
				"SmanCode",
				"SalesMan",
				"SaleAmt",
				"FromDate",
				"ToDate",
				"Company",
				"CompTown"
			};
			this.ReportDs.Tables["SManSalesDs"].Rows.Clear();
			this.DtSaleDtl = GlobalClass.FindDataServerF(RecallLedgerDts, Flds, this.ReportDs.Tables["SManSalesDs"], 1);
			this.dvSaleDtl = new DataView(this.DtSaleDtl);
			this.Invoke(new AutoInvoice.MyDelegate(this.ProgFrmClose));
			bool flag = this.DtSaleDtl.Rows.Count > 0;
			if (flag)
			{
				GlobalClass.PrintPreview(this.dvSaleDtl, "SmanSalesDtlsRpt.rpt");
			}
		}
		/// <summary>
		/// Each painted row triggers a pass over every row, so the totals always match the rows now
		/// in the grid. Rows with vctype "2" turn pink. A positive Cash cell turns salmon;
		/// otherwise a positive Card cell turns light yellow.
		/// </summary>
		private void DgvSales_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
			double TotCash = 0.0;
			double TotCredit = 0.0;
			double TotCard = 0.0;
			for (int j = 0; j < this.DgvSales.Rows.Count; j++)
			{
				bool flag = this.DgvSales.Rows[j].Cells["vctype"].Value.ToString() == "2";
				if (flag)
				{
					this.DgvSales.Rows[j].DefaultCellStyle.BackColor = Color.Pink;
				}
				// The values are converted from cell text, so a value that is not numeric throws
				// FormatException.
				TotCash += Convert.ToDouble(this.DgvSales.Rows[j].Cells["Cash"].Value.ToString());
				TotCredit += Convert.ToDouble(this.DgvSales.Rows[j].Cells["Credit"].Value.ToString());
				TotCard += Convert.ToDouble(this.DgvSales.Rows[j].Cells["Card"].Value.ToString());
				bool flag2 = Convert.ToDouble(this.DgvSales.Rows[j].Cells["Cash"].Value) > 0.0;
				if (flag2)
				{
					this.DgvSales.Rows[j].Cells["Cash"].Style.BackColor = Color.Salmon;
				}
				else
				{
					bool flag3 = Convert.ToDouble(this.DgvSales.Rows[j].Cells["Card"].Value) > 0.0;
					if (flag3)
					{
						this.DgvSales.Rows[j].Cells["Card"].Style.BackColor = Color.LightYellow;
					}
				}
			}
			// The three total boxes are set even while Display keeps them hidden. For example,
			// Cash 100, Credit 50 and Card 25.5 give "Total Sales : 175.50".
			this.txtCardTot.Value = TotCard;
			this.txtCashTot.Value = TotCash;
			this.txtCrTot.Value = TotCredit;
			// The sum is printed with exactly two decimal places, so 1234.5 shows as "1234.50".
			this.lblSaleTot.Text = "Total Sales : " + (TotCard + TotCash + TotCredit).ToString("0.00");
		}
		/// <summary>
		/// Rebuilds SelectSysno from the list. A row counts as ticked when its Colchk value is not
		/// null and its text equals "1". If the list is hidden or empty, or nothing is ticked, the
		/// result is an empty string.
		/// </summary>
		private void CheckedSysno()
		{
			this.SelectSysno = "";
			bool flag = this.DgvSales.Visible && this.DgvSales.Rows.Count > 0;
			if (flag)
			{
				for (int i = 0; i < this.DgvSales.Rows.Count; i++)
				{
					bool flag2 = this.DgvSales.Rows[i].Cells["Colchk"].Value != null && this.DgvSales.Rows[i].Cells["Colchk"].Value.ToString() == 1.ToString();
					if (flag2)
					{
						bool flag3 = this.SelectSysno != "";
						if (flag3)
						{
							this.SelectSysno = this.SelectSysno + "," + this.DgvSales.Rows[i].Cells["sysno"].Value.ToString();
						}
						else
						{
							this.SelectSysno = this.DgvSales.Rows[i].Cells["sysno"].Value.ToString();
						}
					}
				}
			}
		}
		/// <summary>
		/// Loads the item lines of the invoices in SelectSysno, ordered by invoice and line number
		/// and limited to batches of the current branch.
		/// </summary>
		private void ShowBillItemDetails(string SelectSysno)
		{
			string QryStr = "";
			bool posQntyDecial = GlobalClass.PosQntyDecial;
			if (posQntyDecial)
			{
				// With PosQntyDecial set, qty and free are read as stored. The other branch passes
				// them through dbo.q2l with the line's unitid and 3; the rest of the two queries
				// is the same.
				QryStr = "select invtran.sysno,invtran.slno,stockinfo.prdname,stockinfo.prdpack,invtran.unitid,invtran.batchno,invtran.expmnth,invtran.mrp,invtran.retrate,invtran.qty,invtran.free,invtran.rq,invtran.disper,invtran.disamnt,rtrim(taxdesc) as stkgrpName,invtran.saltax,invtran.amt,invmaster.invamt,batchinfo.size,invtran.batchid,invtran.taxid,invtran.sysrec,batchinfo.prdbarcd as 'ProdCode',stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.remarks,invtran.RateVar,invtran.ActualRt,invtran.sqper,invtran.sqamt,invtran.spldisamt,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid from invtran, batchinfo,stockinfo,taxmast,invmaster where invtran.sysno=invmaster.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.taxid = taxmast.taxid and invtran.sysno in (" + SelectSysno + ") and batchinfo.brnid='" + GlobalClass.GlobalBrID + "' order by invtran.sysno, invtran.slno";
			}
			else
			{
				QryStr = "select invtran.sysno,invtran.slno,stockinfo.prdname,stockinfo.prdpack,invtran.unitid,invtran.batchno,invtran.expmnth,invtran.mrp,invtran.retrate,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,invtran.rq,invtran.disper,invtran.disamnt,rtrim(taxdesc) as stkgrpName,invtran.saltax,invtran.amt,invmaster.invamt,batchinfo.size,invtran.batchid,invtran.taxid,invtran.sysrec,batchinfo.prdbarcd as 'ProdCode',stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.remarks,invtran.RateVar,invtran.ActualRt,invtran.sqper,invtran.sqamt,invtran.spldisamt,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid from invtran, batchinfo,stockinfo,taxmast,invmaster where invtran.sysno=invmaster.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.taxid = taxmast.taxid and invtran.sysno in (" + SelectSysno + ") and batchinfo.brnid='" + GlobalClass.GlobalBrID + "' order by invtran.sysno, invtran.slno";
			}
			this.dtInvTran = new DataTable();
			this.dtInvTran = GlobalClass.QueryToDt(QryStr);
			this.DispInvTranData();
		}
		/// <summary>
		/// Needs at least one row in the list and at least one ticked row; otherwise nothing
		/// changes.
		/// </summary>
		private void btnInvTranDtls_Click(object sender, EventArgs e)
		{
			bool flag = this.DgvSales.Rows.Count <= 0;
			if (!flag)
			{
				this.CheckedSysno();
				bool flag2 = this.SelectSysno != "";
				if (flag2)
				{
					this.ShowBillItemDetails(this.SelectSysno);
				}
			}
		}
		/// <summary>
		/// Swaps the list for the details grid. Column setup runs only when there are lines,
		/// because the column lookups below need the bound columns.
		/// </summary>
		private void DispInvTranData()
		{
			this.DgvSales.Visible = false;
			this.dgvSaleDtls.Visible = true;
			// When no lines come back, the empty table is bound, so no lines of an earlier
			// selection remain in the details grid.
			this.dgvSaleDtls.DataSource = this.dtInvTran;
			bool flag2 = this.dgvSaleDtls.Rows.Count > 0;
			if (flag2)
			{
				this.dgvSaleDtls.Columns["sysno"].Visible = false;
				this.dgvSaleDtls.Columns["slno"].HeaderText = "Slno";
				this.dgvSaleDtls.Columns["size"].HeaderText = "Size";
				this.dgvSaleDtls.Columns["BatchNo"].HeaderText = "BatchNo";
				this.dgvSaleDtls.Columns["expmnth"].HeaderText = "Exp";
				this.dgvSaleDtls.Columns["rq"].HeaderText = "Rq";
				this.dgvSaleDtls.Columns["Batchid"].Visible = false;
				this.dgvSaleDtls.Columns["qty"].HeaderText = "Qty";
				this.dgvSaleDtls.Columns["Free"].HeaderText = "Free";
				this.dgvSaleDtls.Columns["RetRate"].HeaderText = "Rate";
				this.dgvSaleDtls.Columns["Mrp"].HeaderText = "Mrp";
				this.dgvSaleDtls.Columns["Disper"].HeaderText = "Disper";
				this.dgvSaleDtls.Columns["disamnt"].HeaderText = "DisAmnt.";
				this.dgvSaleDtls.Columns["amt"].HeaderText = "Amount";
				this.dgvSaleDtls.Columns["invamt"].Visible = false;
				this.dgvSaleDtls.Columns["taxid"].Visible = false;
				this.dgvSaleDtls.Columns["prdname"].HeaderText = "Products";
				this.dgvSaleDtls.Columns["PrdPack"].HeaderText = "Pack";
				this.dgvSaleDtls.Columns["Unitid"].HeaderText = "Unit";
				this.dgvSaleDtls.Columns["sysrec"].Visible = false;
				this.dgvSaleDtls.Columns["prodcode"].HeaderText = "Prodcode";
				this.dgvSaleDtls.Columns["sysprd"].Visible = false;
				this.dgvSaleDtls.Columns["fn_sysid"].Visible = false;
				this.dgvSaleDtls.Columns["saltax"].HeaderText = "Tax";
				this.dgvSaleDtls.Columns["remarks"].Visible = false;
				this.dgvSaleDtls.Columns["RateVar"].Visible = false;
				this.dgvSaleDtls.Columns["ActualRt"].Visible = false;
				// Column lookups by name ignore case, so "ActualRt" and "actualrt" name the same
				// column.
				this.dgvSaleDtls.Columns["actualrt"].Visible = false;
				this.dgvSaleDtls.Columns["stkgrpname"].HeaderText = "TaxName";
				this.dgvSaleDtls.Columns["sqper"].Visible = false;
				this.dgvSaleDtls.Columns["sqamt"].Visible = false;
				this.dgvSaleDtls.Columns["spldisamt"].Visible = false;
				this.dgvSaleDtls.Columns["box"].Visible = false;
				this.dgvSaleDtls.Columns["locrec"].Visible = false;
				this.dgvSaleDtls.Columns["locsysprd"].Visible = false;
				this.dgvSaleDtls.Columns["size"].Visible = false;
				this.dgvSaleDtls.Columns["locbatchid"].Visible = false;
				this.dgvSaleDtls.Columns["Unitid"].Width = 50;
				this.dgvSaleDtls.Columns["Disper"].Width = 80;
				this.dgvSaleDtls.Columns["disamnt"].Width = 80;
				this.dgvSaleDtls.Columns["slno"].Width = 40;
				this.dgvSaleDtls.Columns["prdname"].Width = 150;
				this.dgvSaleDtls.Columns["prdpack"].Width = 60;
				this.dgvSaleDtls.Columns["expmnth"].Width = 40;
				this.dgvSaleDtls.Columns["retrate"].Width = 60;
				this.dgvSaleDtls.Columns["mrp"].Width = 80;
				this.dgvSaleDtls.Columns["qty"].Width = 80;
				this.dgvSaleDtls.Columns["free"].Width = 80;
				this.dgvSaleDtls.Columns["Disper"].Width = 80;
				this.dgvSaleDtls.Columns["rq"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.dgvSaleDtls.Columns["saltax"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.dgvSaleDtls.Columns["qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.dgvSaleDtls.Columns["Free"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.dgvSaleDtls.Columns["RetRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.dgvSaleDtls.Columns["Mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.dgvSaleDtls.Columns["Disper"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.dgvSaleDtls.Columns["disamnt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.dgvSaleDtls.Columns["amt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				bool posQntyDecial = GlobalClass.PosQntyDecial;
				if (posQntyDecial)
				{
					// Quantity columns show the number of decimals set by QntyDecPp when
					// PosQntyDecial is on. Otherwise the format has no fractional digits, so a
					// quantity of 12.6 shows as 13.
					this.dgvSaleDtls.Columns["qty"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
					this.dgvSaleDtls.Columns["Free"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
				}
				else
				{
					this.dgvSaleDtls.Columns["qty"].DefaultCellStyle.Format = "########.";
					this.dgvSaleDtls.Columns["Free"].DefaultCellStyle.Format = "########.";
				}
			}
		}
		/// <summary>
		/// A click on the header row (RowIndex -1) hands the whole Colchk column to
		/// GlobalClass.AllCheck.
		/// </summary>
		private void DgvSales_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			bool flag = e.RowIndex == -1;
			if (flag)
			{
				GlobalClass.AllCheck(this.DgvSales, "Colchk");
			}
		}
		/// <summary>
		/// Previews DailyBills.rpt for vctype 1 and 2 invoices of the branch, filtered on invdt and
		/// ordered by date and sysno. The Date-wise button runs the same query.
		/// </summary>
		private void btnBillwisePrint_Click(object sender, EventArgs e)
		{
			string frmdt = GlobalClass.YYYY_MM_DD(this.MskFDt);
			string todt = GlobalClass.YYYY_MM_DD(this.MskTDt);
			InvDs Invds = new InvDs();
			Invds.Tables["DailySales"].Rows.Clear();
			// Cash, Credit and Card are split by cacr as in the list query. The company name and
			// town are added to each row so the report can print them.
			SqlDataAdapter aD = new SqlDataAdapter("select invdt as Date,invno,Name,Town,case when cacr = 2 then  round(invamt,2) else 0 End as 'Cash' ,case when cacr = 1 then  round(invamt,2) else 0 End as 'Credit',case when cacr = 3 then  round(invamt,2) else 0 End as 'Card',@frmdt as 'frmdt', @todt as 'todt',sysno,vctype,licno as 'CardNo',invamt,@CompName as CompName,@CompTown as CompTown from invmaster where brnid=@brnid and vctype in (1,2) and invdt >=  @frmdt  and  invdt <= @todt order by invdt,sysno", GlobalClassSqlSev.Sqlcon);
			aD.SelectCommand.Parameters.AddWithValue("@frmdt", AutoInvoice.SqlText(frmdt));
			aD.SelectCommand.Parameters.AddWithValue("@todt", AutoInvoice.SqlText(todt));
			aD.SelectCommand.Parameters.AddWithValue("@CompName", AutoInvoice.SqlText(GlobalClass.CompanyName));
			aD.SelectCommand.Parameters.AddWithValue("@CompTown", AutoInvoice.SqlText(GlobalClass.CompanyTown));
			aD.SelectCommand.Parameters.AddWithValue("@brnid", AutoInvoice.SqlText(GlobalClass.GlobalBrID));
			aD.Fill(Invds.Tables["DailySales"]);
			GlobalClass.PrintPreview(Invds.Tables["DailySales"], "DailyBills.rpt");
		}
		/// <summary>
		/// While the details grid is visible, the row-count label shows the count of its bound
		/// rows.
		/// </summary>
		private void dgvSaleDtls_VisibleChanged(object sender, EventArgs e)
		{
			bool visible = this.dgvSaleDtls.Visible;
			if (visible)
			{
				this.lblmsg.Text = "Total Row(s) : " + this.dgvSaleDtls.Rows.Count.ToString();
			}
		}
		/// <summary>
		/// Any text in the search box brings the list back and binds it to the filtered dvSaleInv
		/// in place of dtInv. The next list load rebinds dtInv and creates a new view. Empty text
		/// makes each clause "like '%'".
		/// </summary>
		private void txtSrch_TextChanged(object sender, EventArgs e)
		{
			this.DgvSales.Visible = true;
			this.dgvSaleDtls.Visible = false;
			// Doubling single quotes keeps a typed quote from ending the RowFilter string literal;
			// brackets and wildcards are kept literal. Each clause is a prefix match using %.
			string srch = GlobalClass.EscapeFilterValue(this.txtSrch.Text);
			this.dvSaleInv.RowFilter = string.Concat(new string[]
			{
				"name like '",
				srch,
				"%' or Town like '",
				srch,
				"%' or date like '",
				srch,
				"%' or [invoice No] like '",
				srch,
				"%' or addr1 like '",
				srch,
				"%'"
			});
			this.DgvSales.DataSource = this.dvSaleInv;
		}
		private void btnDateWise_Click(object sender, EventArgs e)
		{
			string frmdt = GlobalClass.YYYY_MM_DD(this.MskFDt);
			string todt = GlobalClass.YYYY_MM_DD(this.MskTDt);
			InvDs Invds = new InvDs();
			Invds.Tables["DailySales"].Rows.Clear();
			SqlDataAdapter aD = new SqlDataAdapter("select invdt as Date,invno,Name,Town,case when cacr = 2 then  round(invamt,2) else 0 End as 'Cash' ,case when cacr = 1 then  round(invamt,2) else 0 End as 'Credit',case when cacr = 3 then  round(invamt,2) else 0 End as 'Card',@frmdt as 'frmdt', @todt as 'todt',sysno,vctype,licno as 'CardNo',invamt,@CompName as CompName,@CompTown as CompTown from invmaster where brnid=@brnid and vctype in (1,2) and invdt >=  @frmdt  and  invdt <= @todt order by invdt,sysno", GlobalClassSqlSev.Sqlcon);
			aD.SelectCommand.Parameters.AddWithValue("@frmdt", AutoInvoice.SqlText(frmdt));
			aD.SelectCommand.Parameters.AddWithValue("@todt", AutoInvoice.SqlText(todt));
			aD.SelectCommand.Parameters.AddWithValue("@CompName", AutoInvoice.SqlText(GlobalClass.CompanyName));
			aD.SelectCommand.Parameters.AddWithValue("@CompTown", AutoInvoice.SqlText(GlobalClass.CompanyTown));
			aD.SelectCommand.Parameters.AddWithValue("@brnid", AutoInvoice.SqlText(GlobalClass.GlobalBrID));
			aD.Fill(Invds.Tables["DailySales"]);
			GlobalClass.PrintPreview(Invds.Tables["DailySales"], "DailyBills.rpt");
		}
		/// <summary>
		/// Runs the auto_inv procedure to generate invoices between the picked dates, and only when
		/// the per-invoice amount is above zero. The invoice date passed is the To date.
		/// </summary>
		private void btnGenerate_Click(object sender, EventArgs e)
		{
			bool flag = this.txtPerInvamt.Value > 0.0;
			if (flag)
			{
				// The procedure receives the total amount, the per-invoice amount, the discount
				// percent, a fixed '1', and the To date as @invdt.
				SqlCommand SqlCmd = new SqlCommand("exec auto_inv @brnid,@acyear,@frmdt,@todt,@totamt,@peramt,@disper,'1',@invdt", GlobalClassSqlSev.Sqlcon);
				SqlCmd.Parameters.AddWithValue("@brnid", AutoInvoice.SqlText(GlobalClass.GlobalBrID));
				SqlCmd.Parameters.AddWithValue("@acyear", AutoInvoice.SqlText(GlobalClass.GlobalAcYear));
				SqlCmd.Parameters.AddWithValue("@frmdt", AutoInvoice.SqlText(GlobalClass.YYYY_MM_DD(this.MskFDt)));
				SqlCmd.Parameters.AddWithValue("@todt", AutoInvoice.SqlText(GlobalClass.YYYY_MM_DD(this.MskTDt)));
				SqlCmd.Parameters.AddWithValue("@totamt", AutoInvoice.SqlText(this.txtTonInvamt.Value));
				SqlCmd.Parameters.AddWithValue("@peramt", AutoInvoice.SqlText(this.txtPerInvamt.Value));
				SqlCmd.Parameters.AddWithValue("@disper", AutoInvoice.SqlText(this.txtPerDiscPer.Value));
				SqlCmd.Parameters.AddWithValue("@invdt", AutoInvoice.SqlText(GlobalClass.YYYY_MM_DD(this.MskTDt)));
				// CommandTimeout is in seconds, so the procedure may run for up to 6000 seconds
				// before the client gives up.
				SqlCmd.CommandTimeout = 6000;
				GlobalClass.GlobalQry = SqlCmd.CommandText;
				// The adapters' Fill opens a closed connection by itself, but ExecuteNonQuery
				// needs GlobalClassSqlSev.Sqlcon to be open already. The command text is copied to
				// GlobalQry before it runs.
				SqlCmd.ExecuteNonQuery();
				// clear resets both pickers and the From limit to the latest invoice date.
				this.clear();
			}
		}
		/// <summary>
		/// Turns any parameter value into text: null becomes an empty string, and doubles are
		/// formatted with the current culture. Every parameter therefore reaches SQL Server as
		/// nvarchar, and the server converts it to the column type.
		/// </summary>
		private static string SqlText(object value)
		{
			return Convert.ToString(value) ?? "";
		}
		/// <summary>
		/// Parameterless delegate used to call ProgFrmClose through Control.Invoke.
		/// </summary>
		private delegate void MyDelegate();
	}
}
