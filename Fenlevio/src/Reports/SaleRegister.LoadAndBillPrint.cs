/*
 * Lists a branch's sales in a register form and prints single bills. On load the form sets the
 * delete button from a permission flag, paints its panels and grids from one stored RGB setting,
 * limits both date pickers to the account-year range, then calls clear and CurrentDateSaleData.
 * For bill printing, DisplayBillPrint passes the configured bill format and sysnoGlobal to
 * SbillPrint. SbillPrint picks a query by SaleTypeV and the serial-order flag, refills the
 * SaleBill table, sorts a view over it and hands it to the static Print. Print loads a Crystal
 * report and either prints it or shows a preview, depending on the button's caption. UsersData and
 * txtFind_TextChanged share the DGVusr grid, and the PanelPeOrdTop caption decides which list the
 * search box filters.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Fenlevio.Datasets;
using Fenlevio.LoginFrm;
using CrystalDecisions.CrystalReports.Engine;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Reports
{
	public partial class SaleRegister : Form
	{
		/// <summary>
		/// Holds the SaleBill and StkGrpSumry tables, which SbillPrint and Display clear and refill
		/// on every call.
		/// </summary>
		private QblDatasets QblDs = new QblDatasets();

		private DataTable dacash = new DataTable();

		private DataView dv = new DataView();

		private DataView DvPatient = new DataView();

		private DataTable stkInvDt = new DataTable();

		private DataTable dtInv = new DataTable();

		private DataView dvstkInv = new DataView();

		private DataView dvSaleInv = new DataView();

		private int GlobalTotRow = 0;

		private int GlobalFrom = 0;

		private int GlobalTo = 0;

		/// <summary>
		/// Invoice sysno that DisplayBillPrint prints; it starts as "0" until another handler
		/// assigns a value.
		/// </summary>
		private string sysnoGlobal = "0";

		/// <summary>
		/// Sale type used by SbillPrint: 2 selects the challan-style query, and any other value
		/// uses the ordinary invoice query.
		/// </summary>
		private int SaleTypeV = 1;

		/// <summary>
		/// Branch user list filled by UsersData; txtFind_TextChanged filters it by name prefix when
		/// the user panel is open.
		/// </summary>
		private DataTable BrnUsrDt = new DataTable();

		private string cr = "";

		private int cacre = 0;

		private int cacash = 0;

		private int cacard = 0;

		private bool Dragging = false;

		private DataTable DtSaleDtl = new DataTable();

		private DataSetReport ReportDs = new DataSetReport();

		private DataView dvSaleDtl = new DataView();

		private Progress prg1 = new Progress();

		private DataTable DtMfgSignComp = new DataTable();

		private string SelectSysno = "";

		private DataTable dtInvTran = new DataTable();


		private void SaleRegister_Load(object sender, EventArgs e)
		{
			// Only users with the DeleteSales right see the delete button; the else branch makes
			// it visible again for everyone else.
			if (!GlobalClass.DeleteSales)
			{
				this.btnDelete.Visible = false;
			}
			else
			{
				this.btnDelete.Visible = true;
			}
			this.dgvSaleDtls.Visible = false;
			// Every panel and both grids take the same colour from the "section" setting, with
			// 139,181,214 as the default components. A stored value that is not an integer makes
			// Convert.ToInt32 throw, and one outside 0 to 255 makes Color.FromArgb throw.
			this.panelCl.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			this.panelEnd.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			this.panelEx1.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			this.panelEx2.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			this.panelMiddle.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			this.panelTop.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			this.DgvSales.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			this.dgvSaleDtls.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			this.panelTopRight.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
			GlobalClass.CtrlSizeLocation(this.panelPataint, 313, 272, 245, 108);
			// Both pickers accept only dates inside the account year, parsed with
			// GlobalClass.Formats; a setting that does not match that format throws a
			// FormatException here.
			this.MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
			this.MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
			this.MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
			this.MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
			// The bounds are set before clear, so the dates clear assigns fall within the
			// account-year range set above.
			this.clear();
			this.CurrentDateSaleData();
		}

		public SaleRegister()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Prints the invoice in sysnoGlobal using the report file named by PosBillFormatName plus
		/// ".rpt", for example a format name of "Bill1" loads "Bill1.rpt".
		/// </summary>
		private void DisplayBillPrint()
		{
			this.SbillPrint(GlobalClass.PosBillFormatName + ".rpt", this.sysnoGlobal);
		}

		private void SbillPrint(string BillPath, string sysno)
		{
			DataView dataView = new DataView();
			string str = "";
			// Four query texts share one column list. Only the second, used for sale type 2 when
			// serial ordering is off, joins invtran on chladjsysid instead of sysno. With that
			// join it gathers the lines whose adjustment id points at this invoice rather than the
			// invoice's own lines. Dates use SQL Server style 103 (dd/mm/yyyy), except chldt,
			// which uses style 101 (mm/dd/yyyy).
			if (GlobalClassQbills.GlobalBOSlno == "Y" && this.SaleTypeV == 2)
			{
				str = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno,invtran.hsncode, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 101) as chldt, remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.Mobile from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = @brnid and invmaster.sysno = @sysno and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";
			}
			else if (this.SaleTypeV == 2)
			{
				str = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno,invtran.hsncode, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 101) as chldt, remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.Mobile from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = @brnid and invmaster.sysno = @sysno and invtran.chladjsysid = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid\tand stktype = stype and taxmast.taxid = invtran.taxid ";
			}
			else if (GlobalClassQbills.GlobalBOSlno == "Y")
			{
				str = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno,invtran.hsncode, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 101) as chldt, remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.Mobile from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = @brnid and invmaster.sysno = @sysno and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";
			}
			else
			{
				str = "select invmaster.invno, convert(varchar(10), invmaster.invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno,invtran.hsncode, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid as unitid,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 101) as chldt, remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invtran.rate3,stockinfo.SlRtOn,stockinfo.SlRt,invmaster.Mobile from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = @brnid and invmaster.sysno = @sysno and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid ";
			}
			// Fill appends to an existing table, so the previous bill's rows are removed first;
			// otherwise two bills would print together.
			this.QblDs.Tables["SaleBill"].Rows.Clear();
			DataTable dataTable = new DataTable();
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
			// A null branch id or sysno is sent as DBNull, and the equality tests then match no
			// rows, so the report prints empty.
			sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? DBNull.Value);
			sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@sysno", (object)sysno ?? DBNull.Value);
			// The query text is stored in the shared GlobalQry field before the fill runs.
			GlobalClass.GlobalQry = str;
			sqlDataAdapter.Fill(this.QblDs.Tables["SaleBill"]);
			dataView = new DataView(this.QblDs.Tables["SaleBill"]);
			// Only one sort applies, in the order serial number, product name, manufacturer, rack.
			// If none of the flags is "Y", rows keep the order the server returned them in.
			if (GlobalClassQbills.GlobalBOSlno == "Y")
			{
				dataView.Sort = "slno";
			}
			else if (GlobalClassQbills.GlobalBOProduct == "Y")
			{
				dataView.Sort = "prdname";
			}
			else if (GlobalClassQbills.GlobalBOCompany == "Y")
			{
				dataView.Sort = "mfgname";
			}
			else if (GlobalClassQbills.GlobalBORack == "Y")
			{
				dataView.Sort = "srack";
			}
			// The print button is passed so that its caption chooses between printing and
			// previewing; the mail address is left empty.
			SaleRegister.Print(dataView, BillPath, this.btnInvoicePrint, "");
		}

		/// <summary>
		/// Binds a prepared view to the report at BillPath, then prints it directly or shows it in
		/// a modal viewer. The report document and viewer form are disposed before returning in
		/// every path.
		/// </summary>
		public static void Print(DataView DvPrint, string BillPath, ButtonX btn_Print, string MailTo)
		{
			ReportForm reportForm = new ReportForm();
			ReportDocument reportDocument = new ReportDocument();
			// The bare file name is resolved to a full report path by
			// GlobalClass.ActualPathForReports before loading.
			string str = GlobalClass.ActualPathForReports(BillPath);
			try
			{
				// Any load failure, such as a missing or unreadable file, shows one message,
				// releases both objects and returns without printing.
				reportDocument.Load(str);
			}
			catch
			{
				MessageBox.Show("Check Report Path");
				reportDocument.Dispose();
				reportForm.Dispose();
				return;
			}
			// The report reads its rows from the view, so the view's sort order is the line order
			// on the bill.
			reportDocument.SetDataSource(DvPrint);
			reportForm.crystalReportViewer1.ReportSource = reportDocument;
			reportForm.crystalReportViewer1.Refresh();
			// Any caption other than exactly "Preview" sends the report straight to the default
			// printer.
			if (btn_Print.Text != "Preview")
			{
				try
				{
					// Prints one collated copy of pages 1 to 9999, which in practice means the
					// whole report.
					reportDocument.PrintToPrinter(1, true, 1, 9999);
				}
				catch (Exception exception1)
				{
					Exception exception = exception1;
					// Print errors are shown as full exception text, and the cleanup below still
					// runs.
					MessageBox.Show(exception.ToString());
				}
			}
			else
			{
				MenuForm menuForm = new MenuForm();
				menuForm.AddTabPage("Preview");
				reportForm.Text = BillPath;
				// ShowDialog blocks until the viewer is closed, so the close and dispose calls
				// below never run while the preview is on screen.
				reportForm.ShowDialog();
				reportDocument.Refresh();
			}
			// This cleanup is reached after both printing and previewing; only a failed load
			// returns earlier.
			reportDocument.Close();
			reportDocument.Dispose();
			reportForm.Dispose();
		}

		/// <summary>
		/// Opens the user picker by setting the panel caption to "Select User"; txtFind_TextChanged
		/// compares against that exact text. It then loads and binds the users of the current
		/// branch.
		/// </summary>
		private void UsersData()
		{
			this.PanelPeOrdTop.Text = "Select User";
			GlobalClass.CtrlSizeLocation(this.PanelUsr, 275, 275, 245, 108);
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select brnid,userid,username from userinfo where brnid = @brnid", GlobalClassSqlSev.Sqlcon);
			sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? DBNull.Value);
			this.BrnUsrDt = new DataTable();
			sqlDataAdapter.Fill(this.BrnUsrDt);
			// Each stored name is decrypted in place. If Decrypt throws, the value is written back
			// unchanged, so names that were never encrypted still show as plain text.
			foreach (DataRow row in this.BrnUsrDt.Rows)
			{
				try
				{
					row["username"] = GlobalClass.Decrypt(row["username"].ToString());
				}
				catch
				{
					row["username"] = row["username"].ToString();
				}
			}
			// The combo box and the grid share one table, so decrypted names appear in both and
			// the combo returns userid as its value.
			this.comUsrs.DataSource = this.BrnUsrDt;
			this.DGVusr.DataSource = this.BrnUsrDt;
			this.comUsrs.DisplayMember = "username";
			this.comUsrs.ValueMember = "userid";
			// Column set-up runs only when rows exist; with an empty branch list the grid keeps
			// its default columns.
			if (this.DGVusr.Rows.Count > 0)
			{
				this.DGVusr.Columns["userid"].Visible = false;
				this.DGVusr.Columns["brnid"].Visible = false;
				this.DGVusr.Columns["username"].Width = 250;
				this.DGVusr.Columns["username"].HeaderText = "Name";
			}
		}

		private void txtFind_TextChanged(object sender, EventArgs e)
		{
			DataView dataView;
			// Single quotes are doubled so the text stays one RowFilter string literal, for
			// example O'Neil becomes O''Neil.
			string findText = this.txtFind.Text.Replace("'", "''");
			// The caption on PanelPeOrdTop chooses the list: users for "Select User",
			// manufacturers for "Select Company", and no change for any other caption.
			if (this.PanelPeOrdTop.Text != "Select User")
			{
				if (this.PanelPeOrdTop.Text == "Select Company")
				{
					// Each keystroke builds a fresh view with a prefix filter, so typing "ab"
					// keeps manufacturers whose names start with "ab".
					dataView = new DataView(GlobalDataTable.Manufacture)
					{
						RowFilter = string.Concat("mfgname like '", findText, "%'")
					};
					this.DGVusr.DataSource = dataView;
				}
			}
			else
			{
				dataView = new DataView(this.BrnUsrDt)
				{
					RowFilter = string.Concat("username like '", findText, "%'")
				};
				this.DGVusr.DataSource = dataView;
			}
		}

		private void clear()
		{
			// When the selected account year is not the current one, both dates move to that
			// year's last day; otherwise both are set to today.
			if (GlobalClass.GlobalAcYear != GlobalClass.GlobalAcYearNow)
			{
				this.MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
				this.MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
			}
			else
			{
				this.MskFDt.Value = DateTime.Now;
				this.MskTDt.Value = DateTime.Now;
			}
			// The sales grid is docked to fill its container and made visible each time the form
			// is reset.
			this.DgvSales.Dock = DockStyle.Fill;
			this.DgvSales.Visible = true;
		}

		/// <summary>
		/// Builds a stock-group sales summary for the picked date range and stores it in
		/// StkGrpSumry, with stkInvDt and dvstkInv over the result.
		/// </summary>
		public void Display()
		{
			// Day/month/year strings, passed through d2ddDate, are used only as the FrmDt and ToDt
			// label columns of the summary.
			string fromDateDmy = GlobalClass.d2ddDate(string.Concat(new string[] { this.MskFDt.Value.Day.ToString(), "/", this.MskFDt.Value.Month.ToString(), "/", this.MskFDt.Value.Year.ToString() }));
			string toDateDmy = GlobalClass.d2ddDate(string.Concat(new string[] { this.MskTDt.Value.Day.ToString(), "/", this.MskTDt.Value.Month.ToString(), "/", this.MskTDt.Value.Year.ToString() }));
			GlobalClass.YYYY_MM_DD(this.MskFDt);
			GlobalClass.YYYY_MM_DD(this.MskTDt);
			// Month/day/year strings, passed through m2mmDate, are the values the query compares
			// invdt against.
			string fromDateMdy = GlobalClass.m2mmDate(string.Concat(new string[] { this.MskFDt.Value.Month.ToString(), "/", this.MskFDt.Value.Day.ToString(), "/", this.MskFDt.Value.Year.ToString() }));
			string toDateMdy = GlobalClass.m2mmDate(string.Concat(new string[] { this.MskTDt.Value.Month.ToString(), "/", this.MskTDt.Value.Day.ToString(), "/", this.MskTDt.Value.Year.ToString() }));
			// Summary rows from an earlier run are cleared before the new query fills the table.
			this.QblDs.Tables["StkGrpSumry"].Rows.Clear();
			// Voucher type 1 is used by default, and 2 when the challan box is ticked; only
			// invoices of that type are summed.
			int voucherType = 1;
			if (this.chkChallan.Checked)
			{
				voucherType = 2;
			}
			string groupSummarySql = "";
			// For each group header and stock group, the query sums quantity and amount and counts
			// invoice lines (notrns), between the two dates inclusive and for the current branch
			// only. The dates, voucher type and branch id are written into the SQL text rather
			// than passed as parameters.
			groupSummarySql = string.Concat(new object[] { "select grphdr,stkgrpname,sum(qty) as qty,count(*) as notrns,sum(amt) as Amount,'", fromDateDmy, "' as FrmDt,'", toDateDmy, "' as ToDt from invtran,invmaster,stockinfo,batchinfo,stkgroup where invmaster.invdt>='", fromDateMdy, "' and invmaster.invdt<='", toDateMdy, "' and invmaster.vctype='", voucherType, "'  and invmaster.brnid='", GlobalClass.GlobalBrID, "' and invtran.sysno=invmaster.sysno and batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and stkgroup.stkgrpid=stockinfo.stkgrpid group by grphdr,stkgrpname" });
			// FindDataServerF runs the summary text and its result is kept in stkInvDt, while the
			// view is built over the dataset's StkGrpSumry table.
			this.stkInvDt = GlobalClass.FindDataServerF(groupSummarySql, GlobalClass.fldsD, this.QblDs.Tables["StkGrpSumry"], 1);
			this.dvstkInv = new DataView(this.QblDs.Tables["StkGrpSumry"]);
		}
	}
}
