/*
 * Lists the invmaster rows with vctype 5 for the current branch and accounting year, filtered by
 * bill date (invdt) or received date (rcvdt), and adds search, sorting, totals, print preview and
 * a per-bill printout. Display builds the SQL from the two pickers and the two check boxes, fills
 * the shared "portable" table of QblDs through GlobalClass.FindDataServerF, binds the grid, and
 * keeps a DataView over the returned table in dvPur and dv. Search, sort and header clicks rebuild
 * DataViews over "portable". The preview and bill printouts write company details into those same
 * rows before handing a view to a Crystal report. Load must run clear and set the picker values
 * before its first Display call, because every query reads the pickers directly.
 */
namespace Fenlevio.Reports
{
    #region Directives
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Data.SqlClient;
    using Fenlevio.Datasets;
    using CrystalDecisions.CrystalReports.Engine;
    using System.Globalization;
    #endregion
    public partial class Purchase_report : Form
    {
        #region Variable
        /// <summary>
        /// Holds the "portable" table, the single backing table for this form. Display and
        /// btnInvWise_Click empty it and refill it; search, sort and print preview only read it or
        /// write into its existing rows.
        /// </summary>
        QblDatasets QblDs = new QblDatasets();
        int GlobalTotRow = 0;
        int GlobalFrom = 0;
        int GlobalTo = 0;
        /// <summary>
        /// View over the table returned by the last Display query; the Date column-header sort
        /// works on this view.
        /// </summary>
        System.Data.DataView dvPur = new DataView();
        /// <summary>
        /// View handed to the por.rpt preview. Display points it at dvPur, while cmbOrder and the
        /// RcvDate header click replace it with a sorted view over "portable". Search uses its own
        /// local view, so searching does not change it.
        /// </summary>
        System.Data.DataView dv = new DataView();
        #endregion
        public Purchase_report()
        {
            InitializeComponent();
        }
        private void Purchase_report_Load(object sender, EventArgs e)
        {
            // Each panel and the grid background use the RGB read from the ColorR, ColorG and
            // ColorB settings of "section", with defaults 139, 181 and 214. The four lines repeat
            // the same three reads.
            Panel_Top.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelDownMsg.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEnd.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_StkInv.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            // clear sets the pickers to the accounting-year bounds, but the branch below
            // overwrites both values before the first query.
            clear();
            // Index 4 is "SystemNo". cmbOrder_SelectedIndexChanged has no branch for it, so this
            // selection leaves the query's own order in place.
            cmbOrder.SelectedIndex = 4;
            // Only the from-date picker gets MinDate/MaxDate from the accounting year; the to-date
            // picker is left unbounded.
            MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            // If the chosen accounting year is the current one, both pickers open on today.
            // Otherwise both open on GlobalToDt.
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            {
                MskFDt.Value = DateTime.Now;
                MskTDt.Value = DateTime.Now;
            }
            else
            {
                MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            }
            // Builds unpadded month/day/year text, so month 3, day 5 gives "3/5/" followed by the
            // year. This text only fills the FrmDt/ToDt result columns; the WHERE clauses format
            // the pickers with GlobalClass.MM_DD_YYYY instead.
            string dr = MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString();
            string dt = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString();
            Display(dr, dt);
            // Display already sets the row count and total; they are set again here.
            lblMsg.Text = "Total Row(s) : " + DGV_StkInv.Rows.Count.ToString();
            TotalAmt();

        }

        /// <summary>
        /// Sums the Invamt cell of every grid row, so the total follows whatever filter or view is
        /// bound at that moment. Column-name lookup in the grid ignores case, so "Invamt" finds the
        /// InvAmt column.
        /// </summary>
        private void TotalAmt()
        {
            decimal TotalAmt = 0;

            for (int i = 0; i < DGV_StkInv.Rows.Count; i++)
            {
                TotalAmt = TotalAmt + Convert.ToDecimal(DGV_StkInv.Rows[i].Cells["Invamt"].Value);
            }

            // A zero or negative sum shows the fixed "0.00". A positive sum uses decimal's default
            // text, which keeps the largest scale added: 1200.50 plus 300 gives "1500.50".
            if (TotalAmt > 0)
            {
                lblAmt.Text = "Total Amount : " + TotalAmt.ToString();
            }
            else
            {
                lblAmt.Text = "Total Amount : 0.00";
            }
        }

        /// <summary>
        /// Resets the range to the accounting-year bounds held in GlobalClass and then caps the
        /// to-date at DateTime.Now, so a year end still in the future is never preselected.
        /// </summary>
        private void clear()
        {

            MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            if (MskTDt.Value > DateTime.Now)
                MskTDt.Value = DateTime.Now;
        }
        /// <summary>
        /// FrmDt and ToDt are only copied into the result as text columns; the rows are filtered by
        /// the picker values. chkDateWise chooses whether the filter uses invdt or rcvdt. chkDlno
        /// chooses between a single-table query and a three-way join that adds the DL and Iteams
        /// columns.
        /// </summary>
        private void Display(string FrmDt, string ToDt)
        {
            ((DataGridView)DGV_StkInv).DataSource = null;
            // The grid is detached on the line above before the rows are cleared. The new result
            // is then loaded into the emptied table.
            QblDs.Tables["portable"].Rows.Clear();
            DataTable dt = new DataTable();
            string str = "";
            if (chkDateWise.Checked == false)
            {
                if (chkDlno.Checked == false)
                {
                    // Single-table, bill-date variant. Style 103 renders dates as dd/mm/yyyy, cacr
                    // 1 maps to Credit and 2 to Cash (any other value yields NULL), and rows are
                    // listed newest bill first.
                    str = "select Sys,InvNo ,Convert(nvarchar(20),invdt,103) as 'Date',Convert(nvarchar(20),rcvdt,103) as RcvDate,Name,Town,Tin as Gstin,case when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as 'Type',InvAmt,'" + FrmDt + "' as 'FrmDt', '" + ToDt +
                        "' as 'ToDt',Sysno,VcType from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and invdt>='" + GlobalClass.MM_DD_YYYY(MskFDt)
                        + "' and invdt <='" + GlobalClass.MM_DD_YYYY(MskTDt) + "' and acyear = '" + GlobalClass.GlobalAcYear + "' order by invdt desc";
                }
                else
                {
                    // tp holds the invoice headers. tr counts Invtran lines per Sysno and rounds
                    // the sum of qty plus free to an int. tdl joins fmaster and concatenates lic1
                    // to lic3 as DL. Iteams reads as lines/quantity, so 3 lines totalling 48 units
                    // gives "3/48". Because these are inner joins, an invoice with no Invtran
                    // lines or no matching fmaster row is left out.
                    str = "select  Sys,invno,Date,RcvDate,name,tdl.town,Tin as Gstin,tdl.DL,Type,invamt,FrmDt,ToDt,tdl.Sysno, ltrim(str(tr.R))+'/'+ltrim(STR(rtrim(tr.Q))) as Iteams " +
                    "from (select invmaster.sys,InvNo ,Convert(nvarchar(20),invdt,103) as 'Date',Convert(nvarchar(20),invdt,103) as RcvDate,Name,Town,Tin,case when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as 'Type',InvAmt,'" + FrmDt + "' as 'FrmDt', '" + ToDt +
                        "' as 'ToDt',Sysno,VcType from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and invdt>='" + GlobalClass.MM_DD_YYYY(MskFDt)
                        + "' and invdt <='" + GlobalClass.MM_DD_YYYY(MskTDt) + "' and acyear = '" + GlobalClass.GlobalAcYear + "') tp " +
                    ", (select COUNT(*) R, Invmaster.Sysno,  CAST(round(sum(Invtran.qty+Invtran.free),0) as int)  Q from Invmaster,Invtran " +
                            "where Invmaster.Sysno = Invtran.sysno and invmaster.brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and invdt>='" + GlobalClass.MM_DD_YYYY(MskFDt) + "' and invdt <='" + GlobalClass.MM_DD_YYYY(MskTDt) + "' and acyear = '" + GlobalClass.GlobalAcYear + "' group by Invmaster.Sysno) tr " +
                    ",(select Invmaster.Sysno, Invmaster.fn_sysid, fmaster.fname,fmaster.town, rtrim(fmaster.lic1)+rtrim(fmaster.lic2)+rtrim(fmaster.lic3) as DL from Invmaster,fmaster where Invmaster.fn_sysid = fmaster.Fn_sysId and invmaster.brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and invdt>='" + GlobalClass.MM_DD_YYYY(MskFDt) + "' and invdt <='" + GlobalClass.MM_DD_YYYY(MskTDt) + "' and acyear = '" + GlobalClass.GlobalAcYear + "' ) tdl " +
                    " where tp.Sysno = tr.Sysno and tr.Sysno = tdl.Sysno order by  date";
                }
            }
            else
            {
                // Received-date mode: every range condition below compares rcvdt instead of invdt.
                if (chkDlno.Checked == false)
                {
                    str = "select Sys,InvNo ,Convert(nvarchar(20),invdt,103) as 'Date',Convert(nvarchar(20),rcvdt,103) as RcvDate,Name,Town,Tin as Gstin,case when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as 'Type',InvAmt,'" + FrmDt + "' as 'FrmDt', '" + ToDt +
                    "' as 'ToDt',Sysno,VcType from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and rcvdt>='" + GlobalClass.MM_DD_YYYY(MskFDt)
                        + "' and rcvdt <='" + GlobalClass.MM_DD_YYYY(MskTDt) + "' and acyear = '" + GlobalClass.GlobalAcYear + "' order by rcvdt desc";
                }
                else
                {
                    // Same three-way join as the bill-date version, with the rcvdt range repeated
                    // in all three derived tables so that they select the same invoices.
                    str = "select  Sys,invno,Date,RcvDate,name,tdl.town,Tin as Gstin,tdl.DL,Type,invamt,FrmDt,ToDt,tdl.Sysno, ltrim(str(tr.R))+'/'+ltrim(STR(rtrim(tr.Q))) as Iteams " +
                    " from (select invmaster.sys,InvNo ,Convert(nvarchar(20),invdt,103) as 'Date',Convert(nvarchar(20),rcvdt,103) as RcvDate,Name,Town,Tin,case when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as 'Type',InvAmt,'" + FrmDt + "' as 'FrmDt', '" + ToDt +
                        "' as 'ToDt',Sysno,VcType from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and rcvdt>='" + GlobalClass.MM_DD_YYYY(MskFDt)
                        + "' and rcvdt <='" + GlobalClass.MM_DD_YYYY(MskTDt) + "' and acyear = '" + GlobalClass.GlobalAcYear + "') tp " +
                    ", (select COUNT(*) R, Invmaster.Sysno,  CAST(round(sum(Invtran.qty+Invtran.free),0) as int)  Q from Invmaster,Invtran " +
                            "where Invmaster.Sysno = Invtran.sysno and invmaster.brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and rcvdt>='" + GlobalClass.MM_DD_YYYY(MskFDt) + "' and rcvdt <='" + GlobalClass.MM_DD_YYYY(MskTDt) + "' and acyear = '" + GlobalClass.GlobalAcYear + "' group by Invmaster.Sysno) tr " +
                    ",(select Invmaster.Sysno, Invmaster.fn_sysid, fmaster.fname,fmaster.town, rtrim(fmaster.lic1)+rtrim(fmaster.lic2)+rtrim(fmaster.lic3) as DL from Invmaster,fmaster where Invmaster.fn_sysid = fmaster.Fn_sysId and invmaster.brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and rcvdt>='" + GlobalClass.MM_DD_YYYY(MskFDt) + "' and rcvdt <='" + GlobalClass.MM_DD_YYYY(MskTDt) + "' and acyear = '" + GlobalClass.GlobalAcYear + "' ) tdl " +
                    " where tp.Sysno = tr.Sysno and tr.Sysno = tdl.Sysno order by date";
                }
            }
            // The returned table dt is the one that gets the helper date columns and backs dvPur,
            // while the grid is bound to "portable".
            dt = GlobalClass.FindDataServerF(str, GlobalClass.fldsD, QblDs.Tables["portable"],1);
            ((DataGridView)DGV_StkInv).DataSource = QblDs.Tables["portable"];
            // The grid code below hides BillDtMDY and RcvDtMDY, and cmbOrder sorts on them. A
            // missing column makes the grid's name lookup return null, and setting Visible on it
            // then throws.
            GlobalClass.DmyToMdyFldInDt("Date", dt);
            GlobalClass.AddDateClm("RcvDate", "RcvDtMDY", dt);
            // dvPur and dv refer to the same new view until a sort replaces dv.
            dvPur = new DataView(dt);
            dv = dvPur;
            ((DataGridView)DGV_StkInv).AllowUserToAddRows = false;
            // Columns are set up only when rows came back. An empty result just hides the headers,
            // so no column lookups are made.
            if (((DataGridView)DGV_StkInv).Rows.Count > 0)
            {
                ((DataGridView)DGV_StkInv).ColumnHeadersVisible = true;
                DGV_StkInv.Columns["InvAmt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // FrmDt and ToDt are query echoes. CompName, CompTown, FromDate and ToDate are
                // filled only at print time. Each of these names must exist in the bound table for
                // these lines to succeed.
                DGV_StkInv.Columns["frmdt"].Visible = false;
                DGV_StkInv.Columns["todt"].Visible = false;
                DGV_StkInv.Columns["sysno"].Visible = false;
                DGV_StkInv.Columns["vctype"].Visible = false;
                DGV_StkInv.Columns["BillDtMDY"].Visible = false;
                DGV_StkInv.Columns["RcvDtMDY"].Visible = false;
                DGV_StkInv.Columns["CompName"].Visible = false;
                DGV_StkInv.Columns["CompTown"].Visible = false;
                DGV_StkInv.Columns["FromDate"].Visible = false;
                DGV_StkInv.Columns["ToDate"].Visible = false;
                DGV_StkInv.Columns["Name"].Width = 150;
                DGV_StkInv.Columns["Date"].Width = 78;
                DGV_StkInv.Columns["RcvDate"].Width = 80;
                DGV_StkInv.Columns["Invno"].Width = 90;
                DGV_StkInv.Columns["InvAmt"].Width = 85;
                DGV_StkInv.Columns["Type"].Width = 72;
                DGV_StkInv.Columns["Town"].Width = 150;
                // Sys is relabelled "SystemNo" and moved to the first display position (see the
                // DisplayIndex line below).
                DGV_StkInv.Columns["Sys"].HeaderText = "SystemNo";
                DGV_StkInv.Columns["Invno"].HeaderText = "BillNo";
                DGV_StkInv.Columns["InvAmt"].HeaderText = "Amount";
                // The amount column takes up any width left after the fixed widths above.
                DGV_StkInv.Columns["InvAmt"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
               
                DGV_StkInv.Columns["Sys"].DisplayIndex = 0;
            }
            else
            {
                ((DataGridView)DGV_StkInv).ColumnHeadersVisible = false;
            }

            // Recomputed after rebinding, so the footer matches the new rows.
            TotalAmt();
            lblMsg.Text = "Total Row(s) : " + DGV_StkInv.Rows.Count.ToString();
        }
        /// <summary>
        /// For every row, Type is coloured Salmon for Cash and white otherwise. When the dd/mm/yyyy
        /// texts of Date and RcvDate differ, Date turns light green and RcvDate light pink. When
        /// they match, only RcvDate is reset to white, so Date keeps any earlier green.
        /// </summary>
        private void DiffRcvDate()
        {
            for (int i = 0; i < DGV_StkInv.Rows.Count; i++)
            {
                if (DGV_StkInv.Rows[i].Cells["Type"].Value.ToString() == "Cash")
                {
                    DGV_StkInv.Rows[i].Cells["Type"].Style.BackColor = Color.Salmon;
                }
                else
                {
                    DGV_StkInv.Rows[i].Cells["Type"].Style.BackColor = Color.White;
                }

                if (DGV_StkInv.Rows[i].Cells["Date"].Value.ToString() != DGV_StkInv.Rows[i].Cells["RcvDate"].Value.ToString())
                {
                    DGV_StkInv.Rows[i].Cells["Date"].Style.BackColor = Color.LightGreen;
                    DGV_StkInv.Rows[i].Cells["RcvDate"].Style.BackColor = Color.LightPink;
                }
                else
                {
                    DGV_StkInv.Rows[i].Cells["RcvDate"].Style.BackColor = Color.White;
                }
            }
        }
        /// <summary>
        /// Writes the company name and town, and the picker values as current-culture text, into
        /// every row of "portable". It then shows por.rpt bound to dv as a modal dialog. After that
        /// dialog closes, DateWisePurchase opens two more previews.
        /// </summary>
        private void btn_PrPreview_Click(object sender, EventArgs e)
        {
            foreach (DataRow DR in ((DataTable)QblDs.Tables["portable"]).Rows)
            {
                DR["CompName"] = GlobalClass.CompanyName;
                DR["CompTown"] = GlobalClass.CompanyTown;
                DR["FromDate"] = MskFDt.Value.ToString();
                DR["ToDate"] = MskTDt.Value.ToString();
            }


            ReportForm RF = new ReportForm();
            ReportDocument Rdoc = new ReportDocument();
            string paths = GlobalClass.ActualPathForReports("por.rpt");
            Rdoc.Load(paths);
            Rdoc.SetDataSource(dv);
            RF.crystalReportViewer1.ReportSource = Rdoc;
            RF.crystalReportViewer1.Refresh();
            RF.Text = "por.rpt";
            RF.ShowDialog();
            // Runs only after ShowDialog returns, that is, once the viewer window has been closed.
            Rdoc.Refresh();
            DateWisePurchase();
        }
        /// <summary>
        /// A local InvDs named QblDs hides the field, so the "portable" table is untouched. This
        /// query is parameterised and filters only by branch and the invdt range; it ignores rcvdt
        /// and acyear. invamt is split into Cash, Credit and Card columns by cacr 2, 1 and 3, each
        /// rounded to two places.
        /// </summary>
        private void DateWisePurchase()
        {
            InvDs QblDs = new InvDs();
            QblDs.Tables["DailySales"].Rows.Clear();
            SqlCommand cmd = new SqlCommand("select convert(nvarchar(10),invdt,101) as Date,DATENAME(month, invdt) Month,DATENAME(Day, invdt) Day,invno,Name,Town,case when cacr = 2 then  round(invamt,2) else 0 End as 'Cash' ,case when cacr = 1 then  round(invamt,2) else 0 End as 'Credit',case when cacr = 3 then  round(invamt,2) else 0 End as 'Card'," +
               "@FrmDtText as 'frmdt', @ToDtText as 'todt',sysno,vctype,licno as 'CardNo',invamt,@CompName as CompName,@CompTown as CompTown from invmaster where brnid=@BrId and vctype = 5 and invdt >=  @FrmDt  and  invdt <= @ToDt order by invdt,sysno", GlobalClassSqlSev.Sqlcon);
            // Every value is prefixed with "" and so goes in as text. The *Text parameters are
            // only echoed for the report, while @FrmDt/@ToDt take part in the invdt comparison.
            cmd.Parameters.AddWithValue("@FrmDtText", "" + GlobalClass.YYYY_MM_DD(MskFDt));
            cmd.Parameters.AddWithValue("@ToDtText", "" + GlobalClass.YYYY_MM_DD(MskTDt));
            cmd.Parameters.AddWithValue("@CompName", "" + GlobalClass.CompanyName);
            cmd.Parameters.AddWithValue("@CompTown", "" + GlobalClass.CompanyTown);
            cmd.Parameters.AddWithValue("@BrId", "" + GlobalClass.GlobalBrID);
            cmd.Parameters.AddWithValue("@FrmDt", "" + GlobalClass.MM_DD_YYYY(MskFDt));
            cmd.Parameters.AddWithValue("@ToDt", "" + GlobalClass.MM_DD_YYYY(MskTDt));
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(QblDs.Tables["DailySales"]);
            // The same filled table drives both the day-wise and the month-wise report, one
            // preview after the other.
            GlobalClass.PrintPreview(QblDs.Tables["DailySales"], "DailyBillsDateWisePur.rpt");
            GlobalClass.PrintPreview(QblDs.Tables["DailySales"], "DailyBillsMonthWisePur.rpt");
        }
        /// <summary>
        /// Filters "portable" by prefix on Name, Town, Invno or Type through a new local view.
        /// Single quotes are doubled so that an apostrophe cannot end the filter literal. Empty
        /// text gives "like '%'", which matches every row. The box forces upper case, and the
        /// filter still matches mixed-case data because the table's default comparison ignores
        /// case. Any cmbOrder sort is lost, since the new view is unsorted.
        /// </summary>
        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            DataView dv = new DataView(QblDs.Tables["portable"]);
            string find = txtFind.Text.Trim().Replace("'", "''");
            dv.RowFilter = "Name like '" + find + "%' or Town like '" + find + "%' or Invno like '" + find + "%' or Type like '" + find + "%' ";
            ((DataGridView)DGV_StkInv).DataSource = dv;
            TotalAmt();
            lblMsg.Text = "Total Row(s) : " + DGV_StkInv.Rows.Count.ToString();
        }
        /// <summary>
        /// Each option builds a fresh sorted view over "portable" and rebinds the grid, which drops
        /// any search filter. The Received Date option uses Rcvdtmdy rather than the dd/mm/yyyy
        /// text. Index 4 (SystemNo) has no branch and leaves the grid as it is.
        /// </summary>
        private void cmbOrder_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbOrder.SelectedIndex == 0)
            {
                dv = new DataView(QblDs.Tables["portable"]);
                dv.Sort = "Name";
                DGV_StkInv.DataSource = dv;
            }
            else if (cmbOrder.SelectedIndex == 1)
            {
                dv = new DataView(QblDs.Tables["portable"]);
                dv.Sort = "Town";
                DGV_StkInv.DataSource = dv;
            }
            else if (cmbOrder.SelectedIndex == 2)
            {
                dv = new DataView(QblDs.Tables["portable"]);
                dv.Sort = "InvNo";
                DGV_StkInv.DataSource = dv;
            }
            else if (cmbOrder.SelectedIndex == 3)
            {
                dv = new DataView(QblDs.Tables["portable"]);
                dv.Sort = "billdtmdy";
                DGV_StkInv.DataSource = dv;
            }
            else if (cmbOrder.SelectedIndex == 5)
            {
                dv = new DataView(QblDs.Tables["portable"]);
                dv.Sort = "Rcvdtmdy";
                DGV_StkInv.DataSource = dv;
            }
        }
        /// <summary>
        /// Acts only when GlobalClass.SendVcType is nonzero, as the grid's double-click handler
        /// leaves it. The handler resets it to 0 so that each request reloads only once, sets both
        /// pickers to GlobalFrmDt and reruns Display. GlobalFrom and GlobalTo become 1 and 100.
        /// </summary>
        private void Purchase_report_VisibleChanged(object sender, EventArgs e)
        {
            if (GlobalClass.SendVcType != 0)
            {
                GlobalFrom = 1;
                GlobalTo = GlobalFrom + 99;
                MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                GlobalClass.SendVcType = 0;
                string dr = MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString();
                string dt = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString();
                Display(dr, dt);
            }
        }
        /// <summary>
        /// The custom button on either picker reruns Display with the current range and check-box
        /// settings.
        /// </summary>
        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            string dr = MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString();
            string dt = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString();
            Display(dr, dt);
        }

        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {
            string dr = MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString();
            string dt = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString();
            Display(dr, dt);
        }
        /// <summary>
        /// Passes the vctype and sysno of the current row to GlobalClass and clears TG. The cells
        /// can be read even though Display hides their columns. The nonzero SendVcType is what
        /// makes VisibleChanged reload.
        /// </summary>
        private void DGV_StkInv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            GlobalClass.SendVcType = Convert.ToInt32(DGV_StkInv.CurrentRow.Cells["Vctype"].Value.ToString());
            GlobalClass.SendTrnSysId = DGV_StkInv.CurrentRow.Cells["sysno"].Value.ToString();
            GlobalClass.TG = false;
        }

        /// <summary>
        /// Enter (char 13) in the to-date reloads. Display already refreshes the total, so the
        /// TotalAmt call below repeats that work.
        /// </summary>
        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                string dr = MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString();
                string dt = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString();
                Display(dr, dt);
                TotalAmt();
            }
        }

        /// <summary>
        /// Each key press in the from-date goes to GlobalClass.navi together with MskTDt.
        /// </summary>
        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, MskTDt);
        }

        /// <summary>
        /// A click on the Date header is sorted by GlobalClass.DateWiseDvSort through dvPur and the
        /// grid. A click on RcvDate builds a view sorted on Rcvdtmdy into dv, which the preview
        /// uses; the grid's DataSource is not changed here. Clicks on any other header do nothing
        /// in this handler.
        /// </summary>
        private void DGV_StkInv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == DGV_StkInv.Columns["Date"].Index)
            {
                GlobalClass.DateWiseDvSort(e, "Date", dvPur, DGV_StkInv);
            }
            else if (e.ColumnIndex == DGV_StkInv.Columns["RcvDate"].Index)
            {
                dv = new DataView(QblDs.Tables["portable"]);
                dv.Sort = "Rcvdtmdy";
            }
        }

        /// <summary>
        /// Only relabels the box; the chosen date basis takes effect at the next Display or invoice
        /// print.
        /// </summary>
        private void chkDateWise_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDateWise.Checked == false)
            {
                chkDateWise.Text = "Bill Date Wise";
            }
            else
            {
                chkDateWise.Text = "Received Date Wise";
            }
        }

        /// <summary>
        /// Runs for every cell being formatted, and DiffRcvDate walks every row each time, so the
        /// work grows with rows times visible cells.
        /// </summary>
        private void DGV_StkInv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DiffRcvDate();
        }

        /// <summary>
        /// Puts the caret in the from-date once the form is shown, so typing and Enter-driven
        /// navigation start there.
        /// </summary>
        private void Purchase_report_Shown(object sender, EventArgs e)
        {
            ((Control)MskFDt).Focus();
        }

        /// <summary>
        /// Reloads "portable" with the same three-way join that Display uses with DL shown, but
        /// without Sys and Tin. Here FrmDt and ToDt take the pickers' displayed dd/MM/yyyy text.
        /// The four company columns are added only when rows exist and CompName is absent. With no
        /// rows, the foreach does nothing, so the missing columns are never touched.
        /// </summary>
        private void btnInvWise_Click(object sender, EventArgs e)
        {
            System.Data.DataView dt2Bill = new DataView();
            ((DataGridView)DGV_StkInv).DataSource = null;
            QblDs.Tables["portable"].Rows.Clear();
            DataTable dt = new DataTable();
            string str = "";
            if (chkDateWise.Checked == false)
            {
                str = "select  invno,Date,RcvDate,name,tdl.town,tdl.DL,Type,invamt,FrmDt,ToDt,tdl.Sysno, ltrim(str(tr.R))+'/'+ltrim(STR(rtrim(tr.Q))) as Iteams " +
                    "from (select InvNo ,Convert(nvarchar(20),invdt,103) as 'Date',Convert(nvarchar(20),invdt,103) as RcvDate,Name,Town,case when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as 'Type',InvAmt,'" + ((Control)MskFDt).Text + "' as 'FrmDt', '" + ((Control)MskTDt).Text +
                    "' as 'ToDt',Sysno,VcType from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and invdt>='" + GlobalClass.MM_DD_YYYY(MskFDt)
                    + "' and invdt <='" + GlobalClass.MM_DD_YYYY(MskTDt) + "' and acyear = '" + GlobalClass.GlobalAcYear + "') tp " +
                    ", (select COUNT(*) R, Invmaster.Sysno,  CAST(round(sum(Invtran.qty+Invtran.free),0) as int)  Q from Invmaster,Invtran " +
                            "where Invmaster.Sysno = Invtran.sysno and invmaster.brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and invdt>='" + GlobalClass.MM_DD_YYYY(MskFDt) + "' and invdt <='" + GlobalClass.MM_DD_YYYY(MskTDt) + "' and acyear = '" + GlobalClass.GlobalAcYear + "' group by Invmaster.Sysno) tr " +
                    ",(select Invmaster.Sysno, Invmaster.fn_sysid, fmaster.fname,fmaster.town, rtrim(fmaster.lic1)+rtrim(fmaster.lic2)+rtrim(fmaster.lic3) as DL from Invmaster,fmaster where Invmaster.fn_sysid = fmaster.Fn_sysId and invmaster.brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and invdt>='" + GlobalClass.MM_DD_YYYY(MskFDt) + "' and invdt <='" + GlobalClass.MM_DD_YYYY(MskTDt) + "' and acyear = '" + GlobalClass.GlobalAcYear + "' ) tdl " +
                    " where tp.Sysno = tr.Sysno and tr.Sysno = tdl.Sysno order by  date";
            }
            else
            {
                str = "select  invno,Date,RcvDate,name,tdl.town,tdl.DL,Type,invamt,FrmDt,ToDt,tdl.Sysno, ltrim(str(tr.R))+'/'+ltrim(STR(rtrim(tr.Q))) as Iteams " +
                    "from (select InvNo ,Convert(nvarchar(20),invdt,103) as 'Date',Convert(nvarchar(20),rcvdt,103) as RcvDate,Name,Town,case when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as 'Type',InvAmt,'" + ((Control)MskFDt).Text + "' as 'FrmDt', '" + ((Control)MskTDt).Text +
                    "' as 'ToDt',Sysno,VcType from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and rcvdt>='" + GlobalClass.MM_DD_YYYY(MskFDt)
                    + "' and rcvdt <='" + GlobalClass.MM_DD_YYYY(MskTDt) + "' and acyear = '" + GlobalClass.GlobalAcYear + "') tp " +
                    ", (select COUNT(*) R, Invmaster.Sysno,  CAST(round(sum(Invtran.qty+Invtran.free),0) as int)  Q from Invmaster,Invtran " +
                            "where Invmaster.Sysno = Invtran.sysno and invmaster.brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and rcvdt>='" + GlobalClass.MM_DD_YYYY(MskFDt) + "' and rcvdt <='" + GlobalClass.MM_DD_YYYY(MskTDt) + "' and acyear = '" + GlobalClass.GlobalAcYear + "' group by Invmaster.Sysno) tr " +
                    ",(select Invmaster.Sysno, Invmaster.fn_sysid, fmaster.fname,fmaster.town, rtrim(fmaster.lic1)+rtrim(fmaster.lic2)+rtrim(fmaster.lic3) as DL from Invmaster,fmaster where Invmaster.fn_sysid = fmaster.Fn_sysId and invmaster.brnid='" + GlobalClass.GlobalBrID + "' and vctype='5' and rcvdt>='" + GlobalClass.MM_DD_YYYY(MskFDt) + "' and rcvdt <='" + GlobalClass.MM_DD_YYYY(MskTDt) + "' and acyear = '" + GlobalClass.GlobalAcYear + "' ) tdl " +
                    " where tp.Sysno = tr.Sysno and tr.Sysno = tdl.Sysno order by date";
            }
            // As in Display, the rows go into "portable" and the returned dt is what gets prepared
            // for printing.
            dt = GlobalClass.FindDataServerF(str, GlobalClass.fldsD, QblDs.Tables["portable"], 1);
            ((DataGridView)DGV_StkInv).DataSource = QblDs.Tables["portable"];
            GlobalClass.DmyToMdyFldInDt("Date", dt);
            if (dt.Rows.Count > 0)
            {
                if (!dt.Columns.Contains("CompName"))
                {
                    dt.Columns.Add("CompName", typeof(String));
                    dt.Columns.Add("CompTown", typeof(String));
                    dt.Columns.Add("FromDate", typeof(String));
                    dt.Columns.Add("ToDate", typeof(String));
                }
            }
            foreach (DataRow DR in dt.Rows)
            {
                DR["CompName"] = GlobalClass.CompanyName;
                DR["CompTown"] = GlobalClass.CompanyTown;
                // Unlike the preview, which writes text, this writes the DateTime values, so the
                // column stores them as String in its own conversion.
                DR["FromDate"] = MskFDt.Value;
                DR["ToDate"] = MskTDt.Value;
            }

            dt2Bill = new DataView(dt);
            // The report receives the rows sorted on billdtmdy, the month-first date column.
            dt2Bill.Sort = "billdtmdy";
            GlobalClass.PrintPreview(dt2Bill, "PurBill2Bill.rpt");
        }

    }
}
