/*
 * Builds a profit report for sales invoices in a date range and shows it in DgvSales, with one row
 * per bill and batch, per day or per month, as picked in comSelectOptions. Display runs the
 * matching SQL, stores the result in dtInv and a view in dvSaleInv, binds the grid and adds up
 * purchase, sale and profit into the three footer inputs. Changing the mode, pressing Print,
 * clicking either date picker's custom button or pressing Enter in the to-date all re-run Display.
 * Context-menu items read dtInv, or run server queries into ReportDs tables, and open Crystal
 * Reports previews. The date-wise, summary and salesman reports close the progress form prg1
 * through Invoke before previewing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Fenlevio.Datasets;
using System.IO;
using CrystalDecisions.CrystalReports.Engine;
using System.Drawing;
using System.Drawing.Printing;
using System.Security.Permissions;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Net.NetworkInformation;
using System.Globalization;

namespace Fenlevio.Reports
{
    public partial class ProfitAndLoss : System.Windows.Forms.Form
    {
        public ProfitAndLoss()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds the SalesBook table, which Display clears and DataFromLocal refills from the same
        /// query it uses for dtInv.
        /// </summary>
        private Datasets.QblDatasets QblDs = new Datasets.QblDatasets();
        private DataTable dacash = new DataTable();
        private DataView dv = new DataView();
        private DataView DvPatient = new DataView();       
        private DataTable stkInvDt = new DataTable();
        /// <summary>
        /// Latest report rows. Display and DataFromLocal replace this table on each run, and
        /// BillWiseSale and the grid read it afterwards.
        /// </summary>
        private DataTable dtInv = new DataTable();
        private DataView dvstkInv = new DataView();
        /// <summary>
        /// View over dtInv that the column-header click sorts. It is rebuilt whenever dtInv is
        /// replaced, so a sort from an earlier run is lost.
        /// </summary>
        private DataView dvSaleInv = new DataView();
        /// <summary>
        /// Set to 1 by ProfitAndLoss_VisibleChanged when another screen passed a voucher type. Load
        /// then skips its own date reset and first load.
        /// </summary>
        private int FlgDis = 0;
        /// <summary>
        /// Paging window of 100 rows, stepped by the Next, Prev and End handlers. For example,
        /// GlobalFrom 1 and GlobalTo 100 move to 101 and 200 on Next when GlobalTotRow is above
        /// 100.
        /// </summary>
        private int GlobalTotRow = 0;
        private int GlobalFrom = 0;
        private int GlobalTo = 0;
        /// <summary>
        /// Users of the current branch, with decrypted names, that UsersData loads and binds to the
        /// mode combo.
        /// </summary>
        private DataTable BrnUsrDt = new DataTable();
        string cr = "";
        int cacre = 0, cacash = 0, cacard = 0;

        private void ProfitAndLoss_Load(object sender, EventArgs e)
        {
            // Setting the index raises SelectedIndexChanged, so Display also runs here, before the
            // date limits below are applied.
            comSelectOptions.SelectedIndex = 0;
          
            // Every panel and the grid take the same RGB colour from the "section" settings,
            // defaulting to 139, 181, 214. A non-numeric setting makes Convert.ToInt32 throw, and
            // a value outside 0 to 255 makes Color.FromArgb throw.
            panelCl.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEnd.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEx1.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEx2.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));           
            panelMiddle.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelTop.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
                        
            DgvSales.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            // Both pickers are limited to the accounting period from GlobalFrmDt to GlobalToDt.
            // ParseExact throws if either string does not match GlobalClass.Formats.
            MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);

            // Only a normal open resets the dates and loads the grid. After VisibleChanged has set
            // FlgDis, the dates it set are kept.
            if (FlgDis != 1)
            {
                clear();
                CurrentDateSaleData();
                FlgDis = 0;
            }
        }

        /// <summary>
        /// Loads the branch's users and tries to decrypt each name. Binding the table to
        /// comSelectOptions replaces its three mode items with one item per user. After that, the
        /// SelectedIndex values that Display tests are user positions and no longer the bill, date
        /// and month items.
        /// </summary>
        private void UsersData()
        {
            SqlDataAdapter da = new SqlDataAdapter("select brnid,userid,username from userinfo where brnid = @brnid", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? DBNull.Value);
            BrnUsrDt = new DataTable();
            da.Fill(BrnUsrDt);
            foreach (DataRow dr in BrnUsrDt.Rows)
            {
                try
                {
                    dr["username"] = GlobalClass.Decrypt(dr["username"].ToString());
                }
                catch
                {
                    // When Decrypt throws, the stored text is kept as the display name.
                    dr["username"] = dr["username"].ToString();
                }
            }          
            comSelectOptions.DataSource = BrnUsrDt;
            comSelectOptions.DisplayMember = "username";
            comSelectOptions.ValueMember = "userid";           
        }
        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void clear()
        {
            // In the current accounting year both dates default to today. For any other year both
            // dates default to that period's last day, so the default view always covers one day.
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
              {
                  MskFDt.Value = DateTime.Now;
                  MskTDt.Value = DateTime.Now;               
              }
              else
              {
                  MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                  MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
              }

            DgvSales.Dock = DockStyle.Fill;
            DgvSales.Visible = true;
        }

        private void Display()
        {
            DgvSales.AllowUserToAddRows = false;
            // SalesBook is emptied so a report bound to it never shows rows from a previous load.
            QblDs.Tables["SalesBook"].Rows.Clear();
            cr = "";

            dtInv = new DataTable();

            string str = "";

            GlobalClass.FromSrv = true;
            // Dates are formatted as year-month-day strings and compared as text literals inside
            // the SQL below.
            string frmdt = GlobalClass.YYYY_MM_DD(MskFDt);
            string todt = GlobalClass.YYYY_MM_DD(MskTDt);
  
           // All three queries use only invoices of the current branch and accounting year with
           // voucher type 1 or 16. Sale is the line amount less taxsuf, saltax and othtax.
           // Purchase is quantity times prate, or stkrate when prate is 0, with the quantity
           // negated when stype is above 5. Profit is sale minus purchase. The percentage is
           // profit over purchase, and it is 0 unless both totals are positive: sale 120 and
           // purchase 100 give PfAmt 20 and PfPer 20.00.
           if (comSelectOptions.SelectedIndex == 0)
            {
                // Bill mode groups by batch as well as bill, date, name and town, so a bill whose
                // items come from two batches yields two rows.
                str = "select *, totsale-totpur PfAmt, case when  totsale > 0 and totpur > 0 then  convert(numeric(8,2),(totsale-totpur )*100/totpur) else 0 end   PfPer from (select convert(nvarchar(10),invdt,103) InvDt, InvNo, Name,Town, SUM((Invtran.amt- (Invtran.taxsuf+Invtran.saltax+invtran.othtax))) TotSale,  convert(numeric(8,2),SUM(case when Batchinfo.prate = 0 then Batchinfo.stkrate else  Batchinfo.prate end *case when stype <=5 then qty else 0-qty end)) Totpur  from Invmaster,Invtran, Batchinfo where Invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and Invmaster.acYear='" + GlobalClass.GlobalAcYear + "' and Invmaster.invdt > ='" + (frmdt) + "' and Invmaster.invdt <='" + (todt) + "' and Invmaster.vctype in (1,16) and Invmaster.Sysno = Invtran.sysno and Batchinfo.batchid = Invtran.batchid group by Invtran.batchid,invmaster.invdt,invno, name,town) x";
                dtInv = GlobalClass.QueryToDt(str);
            }
            else if (comSelectOptions.SelectedIndex == 1)
            {
                // Date mode groups only by invoice date, giving one row per day.
                str = "select *, totsale-totpur PfAmt, case when  totsale > 0 and totpur > 0 then  convert(numeric(8,2),(totsale-totpur )*100/totpur) else 0 end   PfPer from (select convert(nvarchar(10),invdt,103) InvDt, SUM((Invtran.amt-(Invtran.taxsuf+Invtran.saltax+invtran.othtax))) TotSale,  convert(numeric(8,2),SUM(case when Batchinfo.prate = 0 then Batchinfo.stkrate else  Batchinfo.prate end * case when stype <=5 then qty else 0-qty end )) Totpur  from Invmaster,Invtran, Batchinfo where Invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and Invmaster.acYear='" + GlobalClass.GlobalAcYear + "' and Invmaster.invdt > ='" + (frmdt) + "' and Invmaster.invdt <='" + (todt) + "' and Invmaster.vctype in (1,16) and Invmaster.Sysno = Invtran.sysno and Batchinfo.batchid = Invtran.batchid group by invmaster.invdt) x";
                dtInv = GlobalClass.QueryToDt(str);
            }
            else if (comSelectOptions.SelectedIndex == 2)
            {
                // Month mode first builds daily rows, then sums them by month name. The monthly
                // PfPer is the sum of the daily percentages and is not recomputed: days at 10 and
                // 20 percent show 30. Months with the same name in different years fall into one
                // row.
                str = "select z.Month,SUM(TotSale) TotSale,SUM(TotPur) TotPur,SUM(PfAmt) PfAmt,SUM(PfPer) PfPer from ( select *, totsale-totpur PfAmt, case when  totsale > 0 and totpur > 0 then  convert(numeric(8,2),(totsale-totpur )*100/totpur) else 0 end   PfPer from (select DATENAME(MONTH, InvDt) Month, SUM((Invtran.amt-(Invtran.taxsuf+Invtran.saltax+invtran.othtax))) TotSale,  convert(numeric(8,2),SUM(case when Batchinfo.prate = 0 then Batchinfo.stkrate else  Batchinfo.prate end * case when stype <=5 then qty else 0-qty end )) Totpur  from Invmaster,Invtran, Batchinfo where Invmaster.brnid = '" + GlobalClass.GlobalBrID + "' and Invmaster.acYear='" + GlobalClass.GlobalAcYear + "' and Invmaster.invdt > ='" + (frmdt) + "' and Invmaster.invdt <='" + (todt) + "' and Invmaster.vctype in (1,16) and Invmaster.Sysno = Invtran.sysno and Batchinfo.batchid = Invtran.batchid group by invmaster.invdt) x) z  group by z.Month";
                dtInv = GlobalClass.QueryToDt(str);
            }

            dvSaleInv = new DataView(dtInv);

            // Month rows have no InvDt column, so only the bill and date modes get the BillDtMDY
            // column that the grid hides and BillWiseSale sorts on.
            if (comSelectOptions.SelectedIndex != 2)
            {
                GlobalClass.DmyToMdyFldInDt("InvDt", dtInv);
            }

            DgvSales.DataSource = dtInv;

            // With no rows the grid is hidden, and the three footer totals keep whatever the
            // previous run put there.
            if (DgvSales.Rows.Count > 0)
            {
                DgvSales.Visible = true;

                // Grid column lookup by name ignores case, so "totsale" matches the TotSale alias
                // from the SQL.
                DgvSales.Columns["totsale"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSales.Columns["totpur"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSales.Columns["pfamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvSales.Columns["pfper"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                if (comSelectOptions.SelectedIndex != 2)
                {
                    DgvSales.Columns["BillDtMDY"].Visible = false;
                    DgvSales.Columns["invdt"].Width = 72;
                    DgvSales.Columns["invdt"].HeaderText = "Date";
                }

                if (comSelectOptions.SelectedIndex == 0)
                {
                    DgvSales.Columns["invno"].Width = 80;
                    DgvSales.Columns["invno"].HeaderText = "Bill No";
                    DgvSales.Columns["Name"].Width = 200;
                    DgvSales.Columns["Town"].Width = 100;
                }


                DgvSales.AllowUserToAddRows = false;

                double amt = 0, pur = 0, pfamt = 0;
                // Grid row i is read for table row i. This holds because the grid was just
                // rebound, and with AllowUserToAddRows off there is no extra new row.
                for (int i=0;i<dtInv.Rows.Count;i++)
                {
                    pur += Convert.ToDouble(DgvSales.Rows[i].Cells["TotPur"].Value.ToString());
                    amt += Convert.ToDouble(DgvSales.Rows[i].Cells["TotSale"].Value.ToString());
                    pfamt += Convert.ToDouble(DgvSales.Rows[i].Cells["pfamt"].Value.ToString());

                    // A row with a positive sale gets its sale cell shaded salmon and its profit
                    // cell aqua.
                    if (Convert.ToDouble(DgvSales.Rows[i].Cells["TotSale"].Value) > 0)
                    {
                        DgvSales.Rows[i].Cells["TotSale"].Style.BackColor = Color.Salmon;
                        DgvSales.Rows[i].Cells["pfamt"].Style.BackColor = Color.Aqua;
                    }
                }
                txtTotPur.Value = pur;
                txtTotSale.Value = amt;
                txtTotPft.Value = pfamt;
            }
            else
            {
                DgvSales.Visible = false;
            }
            lblmsg.Text = "Total Row(s) : " + DgvSales.Rows.Count.ToString();
        }       

        /// <summary>
        /// Loads non-cancelled voucher-type-1 invoices of the branch in the picked range, newest
        /// first. The cacr string is inserted verbatim as an extra WHERE condition. Each invoice
        /// amount goes to the Cash, Credit or Card column for cacr 2, 1 or 3 and to 0 in the other
        /// two.
        /// </summary>
        private void DataFromLocal(string cacr)
        {
            string frmdt = GlobalClass.YYYY_MM_DD(MskFDt);
            string todt = GlobalClass.YYYY_MM_DD(MskTDt);

            // Day/month/year labels built from the pickers reach the query as parameters and come
            // back as the frmdt and todt columns for report headings.
            string FrmDt = GlobalClass.d2ddDate(MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Year.ToString());
            string ToDt = GlobalClass.d2ddDate(MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Year.ToString());

            QblDs.Tables["SalesBook"].Rows.Clear();

            string str = "";

            str = "select  strftime('%d/%m/%Y', invdt) as Date,invno as 'Invoice No',Name,Town ,case when cacr = 2 then  round(invamt,2) else 0 End as 'Cash' ,case when cacr = 1 then  round(invamt,2) else 0 End as 'Credit',case when cacr = 3 then round(invamt,2) else 0 End as 'Card',@frmlbl as 'frmdt', @tolbl as 'todt',locide as sysno,vctype,'0' as flag,rem as 'Contact',licno as 'CardNo',Round(invamt,2) as invamt,addr1,orderno from invmaster where brnid=@brnid and vctype=1 and status=0  and invdt >=  @frmdt  and invdt <=@todt and (" + cacr + ") order by invdt desc";

            SqlDataAdapter da = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@frmlbl", (object)FrmDt ?? DBNull.Value);
            da.SelectCommand.Parameters.AddWithValue("@tolbl", (object)ToDt ?? DBNull.Value);
            da.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? DBNull.Value);
            da.SelectCommand.Parameters.AddWithValue("@frmdt", (object)frmdt ?? DBNull.Value);
            da.SelectCommand.Parameters.AddWithValue("@todt", (object)todt ?? DBNull.Value);
            dtInv = new DataTable();
            // The query runs twice, once into a fresh dtInv and once appending to the cleared
            // SalesBook table.
            da.Fill(dtInv);
            da.Fill(QblDs.Tables["SalesBook"]);

            // The day-first Date column feeds the BillDtMDY column that BillWiseSale sorts on.
            GlobalClass.DmyToMdyFldInDt("Date", dtInv);

            dvSaleInv = new DataView(dtInv);
        }

        /// <summary>
        /// Passes query and flds to QueryToTxtFile with a 0 argument, and returns the table it
        /// fills.
        /// </summary>
        private DataTable FindDataServer1(bool IsFindServer, string query, string[] flds, string localFile, string serverFile)
        {
            DataTable dt = new DataTable();
            dt = new DataTable();
            GlobalClass.QueryToTxtFile(query, flds, 0, dt);
            return dt;
        }
        /// <summary>
        /// Returns the table that QueryToTxtFile gives back instead of the one passed in.
        /// </summary>
        private DataTable FindDataServer2(bool IsFindServer, string query, string[] flds, string localFile, string serverFile)
        {
            DataTable dt = new DataTable();
            dt = GlobalClass.QueryToTxtFile(query, flds, 0, dt);
            return dt;
        }

        private void ProfitAndLoss_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape hides the grid. clear or a Display that returns rows shows it again.
            if (e.KeyCode == Keys.Escape)
            {
                DgvSales.Visible = false;
                DgvSales.Focus();
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            Display();
        }

        private void BillWiseSale(string ReportName)
        {
            // The report name is turned into a full path by GlobalClass. A missing file only shows
            // a message and opens nothing.
            string reportPath = GlobalClass.ActualPathForReports(ReportName);

            if (!File.Exists(reportPath))
            {
                MessageBox.Show("File not found - " + ReportName);
                return;
            }

            CrystalDecisions.CrystalReports.Engine.ReportDocument reportDoc= new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            ReportForm RepFrm = new ReportForm();
            reportDoc.Load(reportPath);
            // The report is given a copy of dtInv sorted by the bill date, the BillDtMDY column that
            // DmyToMdyFldInDt adds from the Date column (DataFromLocal) or from InvDt (Display).
            DataView dv = new DataView(dtInv);
            dv.Sort = "BillDtMDY desc";

            reportDoc.SetDataSource(dv);

            RepFrm.crystalReportViewer1.ReportSource = reportDoc;
            RepFrm.crystalReportViewer1.Refresh();
            // The viewer is modal, so the report document is refreshed only after the user closes
            // it.
            RepFrm.ShowDialog();
            reportDoc.Refresh();
        }
        private void DgvSales_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DgvSales.Visible = false;
                DgvSales.Focus();
            }
        }

        private void ProfitAndLoss_VisibleChanged(object sender, EventArgs e)
        {
            // Runs only when another screen has set SendVcType. The value is cleared right away,
            // so the reset happens once per request. It sets the page window to 1 to 100 and both
            // dates to the period start.
            if (GlobalClass.SendVcType != 0)
            {
                GlobalFrom = 1;
                GlobalTo = GlobalFrom + 99;
                MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                GlobalClass.SendVcType = 0;
                DgvSales.Dock = DockStyle.Fill;
                DgvSales.Visible = true;
                FlgDis = 1;
            }
        }

        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            Display();
        }

        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {
            Display();
        }

        private void DgvSales_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Passes the clicked row's voucher type and sysno to other screens through
            // GlobalClass. The bound table must have Vctype and sysno columns, as DataFromLocal's
            // query provides.
            GlobalClass.SendVcType = Convert.ToInt32(DgvSales.CurrentRow.Cells["Vctype"].Value.ToString());
            GlobalClass.SendTrnSysId = DgvSales.CurrentRow.Cells["sysno"].Value.ToString();
            GlobalClass.TG = false;
            GlobalClass.SaleType = 1;
        }

        private void btnTop_Click(object sender, EventArgs e)
        {
            CurrentDateSaleData();
        }

        private void CurrentDateSaleData()
        {
            Display();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Moves forward only while rows remain past the window. With 250 total rows, 1 to 100
            // becomes 101 to 200.
            if (GlobalTotRow > GlobalTo)
            {
                GlobalFrom = GlobalTo + 1;
                GlobalTo = GlobalFrom + 99;
                Display();
            }
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            // Steps back one window: 101 to 200 becomes 1 to 100. When GlobalFrom is below 100
            // nothing happens.
            if (GlobalFrom >= 100)
            {
                GlobalTo = GlobalFrom - 1;
                GlobalFrom = GlobalTo - 99;
                Display();
            }
        }

        private void btnEnd_Click(object sender, EventArgs e)
        {
            // Jumps to the final window. With 250 rows this gives GlobalFrom 150 and GlobalTo 250.
            GlobalFrom = GlobalTotRow - 100;
            GlobalTo = GlobalTotRow;
            Display();
        }

        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // GlobalClass.navi handles the key with MskTDt as the next control.
            GlobalClass.navi(e, MskTDt);
        }

        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the to-date field reloads the grid with the current mode.
            if (e.KeyChar == (char)13)
            {
                Display();
            }
        }

        private void btn_Print_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {

            }
        }

        private void detailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Prints the grid's current rows through BillWiseSale, sorted by bill date, using the
            // SalesDelyDtls report.
            BillWiseSale("SalesDelyDtls.rpt");
        }

        private void userWiseSaleDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UsersData();           
        }

        private void PanelUsr_VisibleChanged(object sender, EventArgs e)
        {
            panelEnd.Enabled = true;
        }
        /// <summary>
        /// Screen position of the cursor when a panel drag starts. Dragging is true between mouse
        /// down and mouse up.
        /// </summary>
        private Point dragposition;
        private bool Dragging = false;

        private void PanelPeOrdTop_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void PanelPeOrdTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        private void ProfitAndLoss_Shown(object sender, EventArgs e)
        {
            // With empty text, the combo can show its "Select" watermark, because its
            // WatermarkBehavior is HideNonEmpty.
            comSelectOptions.Text = "";
        }
        /// <summary>
        /// DtSaleDtl and dvSaleDtl are shared by the summary and salesman reports. Each run
        /// replaces them.
        /// </summary>
        DataTable DtSaleDtl = new DataTable();
        DataSetReport ReportDs = new DataSetReport();
        DataView dvSaleDtl = new DataView();
        Progress prg1 = new Progress();
        DataTable DtMfgSignComp = new DataTable();
        private void dateWiseStocksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaleStock();
        }

        private delegate void MyDelegate();

        /// <summary>
        /// Called through this.Invoke, so prg1 is closed on the thread that owns the form.
        /// </summary>
        void ProgFrmClose()
        {
            prg1.Close();
        }

        void SaleStock()
        {
            // Dates pass through m2mmDate from the short date strings of the current culture.
            string frmdt = GlobalClass.m2mmDate(MskFDt.Value.ToShortDateString());
            string todt = GlobalClass.m2mmDate(MskTDt.Value.ToShortDateString());

            // Runs the DatewiseStocks procedure with branch, from date and to date. The rows go
            // into the DateWiseStocks table of ReportDs.
            string str = "exec DatewiseStocks '" + GlobalClass.GlobalBrID + "','" + frmdt + "','" + todt + "'";

            string[] flds = { "Frmdt", "Todt", "prdname", "prdpack", "unitid", "slqty", "slamt", "clstk" };
            ReportDs.Tables["DateWiseStocks"].Rows.Clear();

            DataTable dt = new DataTable();
            dt = GlobalClass.FindDataServerF(str, GlobalClass.fldsD, ReportDs.Tables["DateWiseStocks"],1);
            DataView dv = new DataView(dt);

            this.Invoke(new MyDelegate(ProgFrmClose));

            // The DateWiseSaleStock report opens only when the procedure returned rows.
            if (dt.Rows.Count > 0)
            {
                GlobalClass.PrintPreview(dv, "DateWiseSaleStock.rpt");
            }
        }
        private void machineWiseSaleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DateWiseSalesSummary();
        }

        void DateWiseSalesSummary()
        {
            string frmdt = GlobalClass.m2mmDate(MskFDt.Value.ToShortDateString());
            string todt = GlobalClass.m2mmDate(MskTDt.Value.ToShortDateString());

            // Lists voucher-type-1 invoices of the branch in the range together with the user who
            // entered each one. cacr 1 is labelled Credit, 2 Cash and any other value Card. Name,
            // address and order number are filled only for credit bills. Dates use style 101,
            // month/day/year. Rows are ordered by user, payment type, name and bill number.
            string query = "select '0' as locide, invno, convert(nvarchar(10),invdt,101) as invdt, invamt," +
                             "case when cacr =1 then 'Credit' when cacr =2 then 'Cash' else 'Card' end  sltype, " +
                             "case when cacr = 1 then name else '' end name, " +  //if cacr=1 field name will be show in the name field of the report		  
                             "case when cacr = 1 then addr1 else '' end  addr1," +
                             "case when cacr = 1 then orderno else '' end  orderno, " +
                             "username,userid from invmaster, userinfo where " +
                             "invmaster.brnid = '" + GlobalClass.GlobalBrID + "' " +
                             "and invmaster.vctype = 1 and invmaster.invdt >= '" + frmdt + "' " +
                             "and invmaster.usrid=userinfo.userid and invmaster.invdt <= '" + todt + "' " +
                             " order by username, cacr, name, invno";

            string[] flds = { "invno", "invdt", "invamt", "sltype", "name", "addr1",
                      "orderno", "username", "userid"};

            ReportDs.Tables["SaleDetails"].Rows.Clear();

            DtSaleDtl = new DataTable();
            DtSaleDtl = GlobalClass.FindDataServerF(query, GlobalClass.fldsD, ReportDs.Tables["SaleDetails"],1);
            dvSaleDtl = new DataView(DtSaleDtl);

            this.Invoke(new MyDelegate(ProgFrmClose));

            // DateWiseSalesSummary.rpt is previewed only when at least one invoice matched.
            if (DtSaleDtl.Rows.Count > 0)
            {
                GlobalClass.PrintPreview(dvSaleDtl, "DateWiseSalesSummary.rpt");
            }
        }

        private void btnPPreview_Click(object sender, EventArgs e)
        {
            // DvPatient is previewed with the same SalesDelyDtls report only when it has rows.
            if(DvPatient.Count > 0)
            GlobalClass.PrintPreview(DvPatient, "SalesDelyDtls.rpt");
        }

        private void panelPTop_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }

        private void panelPTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        private void DgvSales_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Sorting is handed to GlobalClass.DateWiseDvSort with InvDt as the date column,
            // acting on dvSaleInv and the grid.
            GlobalClass.DateWiseDvSort(e, "InvDt", dvSaleInv, DgvSales);
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            SmanSaleDtls();
        }
        void SmanSaleDtls()
        {
            string frmdt = GlobalClass.m2mmDate(MskFDt.Value.ToShortDateString());
            string todt = GlobalClass.m2mmDate(MskTDt.Value.ToShortDateString());

            // Runs the SmanSales procedure for the branch and range. Unlike the other server
            // reports, it passes its own field list to FindDataServerF.
            string query = "exec SmanSales '" + GlobalClass.GlobalBrID + "','" + frmdt + "','" + todt + "'";

            string[] flds = { "SmanCode", "SalesMan", "SaleAmt", "FromDate", "ToDate", "Company", "CompTown" };

            ReportDs.Tables["SManSalesDs"].Rows.Clear();
           
            DtSaleDtl = GlobalClass.FindDataServerF(query, flds, ReportDs.Tables["SManSalesDs"],1);
            dvSaleDtl = new DataView(DtSaleDtl);

            this.Invoke(new MyDelegate(ProgFrmClose));

            if (DtSaleDtl.Rows.Count > 0)
            {
                GlobalClass.PrintPreview(dvSaleDtl, "SmanSalesDtlsRpt.rpt");
            }
        }

        private void comSelectOptions_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any selection change reloads the grid. This includes the change raised when
            // UsersData rebinds the combo to users.
            Display();
        }

     
    }
}
