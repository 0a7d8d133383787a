/*
 * Runs the main menu window's start-up and the background jobs around it. On load it reads the tax
 * mode and makes sure a column exists. It paints every panel with the colour kept in settings and
 * builds the menu from SQL Server, or from SQLite when Comptype is "GarmentOnline". For SQL Server
 * setups it runs the daily backup, and maybe indexing, on a worker thread while a modal Progress
 * dialog holds the UI thread; the worker ends the wait by invoking a close method back on the UI
 * thread. It then bounds the date pickers to the financial year and opens alert tabs for negative
 * stock, order reminders and short expiry. The other routines push manufacturers and products to
 * the SqlconTalsano side and share its connections and settings through GlobalClass and
 * GlobalClassSqlSev.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using Ionic.Zip;
using Fenlevio.Admin;
using Fenlevio.Datasets;
using Fenlevio.Reports;
using RtnPrice;
using JioMoneyWinSDK;


namespace Fenlevio.LoginFrm
{
    public partial class MenuForm : Form
    {
        int BrchId = GlobalClass.GlobalBrID;
        int UserID = GlobalClass.GlobalUserID;
        /// <summary>
        /// These three values are read from settings once, when the form is built, and default to 1
        /// if the key is missing.
        /// </summary>
        int invClick = Convert.ToInt32(GlobalClass.GetSetting("section", "SaveInvValue", "1"));
        int adminClick = Convert.ToInt32(GlobalClass.GetSetting("section", "SaveAdmValue", "1"));
        int rptClick = Convert.ToInt32(GlobalClass.GetSetting("section", "SaveRptValue", "1"));
        /// <summary>
        /// Image paths are resolved once through GlobalClass.ActualPathForImages and kept as
        /// strings.
        /// </summary>
        string Down = GlobalClass.ActualPathForImages("TopDown.bmp");
        string top = GlobalClass.ActualPathForImages("Top.bmp");
        string topSub = GlobalClass.ActualPathForImages("CtrlUp.bmp");
        string dwnSub = GlobalClass.ActualPathForImages("CtrlDown.bmp");
        /// <summary>
        /// Modal wait dialogs; prg1 is replaced with a fresh instance before each background job in
        /// MenuForm_Load.
        /// </summary>
        Progress prg1 = new Progress();
        Progress prg2 = new Progress();

        /// <summary>
        /// Report-selection flags, each starting false.
        /// </summary>
        bool StkAdjRpt = false;
        DataSetReport DsRpt = new DataSetReport();
        Datasets.Inventory DsInv = new Datasets.Inventory();
        DataSetReport ReportDs = new DataSetReport();
        bool AutoIndex = false;
        bool CompStk = false;
        bool DoctorSale = false;
        bool InvoiceSale = false;
        bool ColStmt = false;
        bool PaymentStmt = false;
        bool PrescriptionReg = false;
        bool TaxSale = false;
        bool PrdPur = false;
        bool PrdSale = false;
        bool InvoicePur = false;
        bool TaxPur = false;
        bool SupplierPur = false;
        bool SupplierSale = false;
        bool CompPurch = false;
        bool Compsale = false;
        bool SmanSales = false;
        bool PartyWiseClstk = false;
        bool IssueRtp = false;
        bool UserSales = false;
        bool ImptDat = false;
        bool ItemSalesReturn = false;
        bool ProductWiseSale = false;
        bool CompWiseStk = false;
        bool GroupWiseStk = false;
        bool BatchBarcode = false;
        bool GroupSales = false;
        /// <summary>
        /// Each read of this property builds a new, unopened SqlConnection from the string returned
        /// by GlobalClass.DecryptString, so every caller owns and must dispose its own instance.
        /// </summary>
        SqlConnection SqlconQblDwn => new SqlConnection(GlobalClass.DecryptString("nC/u3zEw8duKNitEjWPIQEbnzPCE9oVvYtlksFvtzSaEUM94zi72cog5nilRxeISFETdpX+lA3N27x/+3VpbW3UmMRbaYfaQYEqezW+XS2c="));
        DataTable dtftp = new DataTable();

        private bool Dragging = false;
        QblDatasets QblDs = new QblDatasets();
        DataTable BrnUsrDt = new DataTable();
        bool PrdTypClStk = false;
        Datasets.Inventory PrtyClStkDs = new Datasets.Inventory();
        DataTable DtSaleDtl = new DataTable();
        DataView dvSaleDtl = new DataView();
        DataView dvprd = new DataView();
        Datasets.Inventory RptDs = new Datasets.Inventory();

        #region Constructors

        /// <summary>
        /// Field initialisers above run before InitializeComponent, so the branch, user and
        /// settings values are already fixed when the designer code runs.
        /// </summary>
        public MenuForm()
        {
            InitializeComponent();
        }

        #endregion
        
        #region Alter Tables

        /// <summary>
        /// Adds a bigint column locsys, default 0, to invtran only when COL_LENGTH returns NULL, so
        /// running it on every load changes nothing once the column exists. The command does not
        /// open GlobalClassSqlSev.Sqlcon, so that connection must already be open.
        /// </summary>
        private void AlterTable()
        {
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
            {
                SqlCommand cmd = new SqlCommand("IF COL_LENGTH('invtran', 'locsys') IS NULL begin ALTER TABLE invtran ADD [locsys] bigINT default 0 end",GlobalClassSqlSev.Sqlcon);
                cmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Shows the NegStk window maximized and modal, only when negative stock is not allowed and
        /// login report view is on.
        /// </summary>
        private void ShowAutoNegativeStock()
        {
            if (GlobalClass.AllowNegStk == false && GlobalClass.LoginReportView == true)
            {
                NegStk frm = new NegStk();
                frm.WindowState = FormWindowState.Maximized;
                frm.ShowDialog();
            }
           
        }
        /// <summary>
        /// Copies the company's amcyr from the SqlconTalsano database into amcacyear of the local
        /// company row for this branch. The row is matched on name, town and drgbzrid. Null globals
        /// are sent as empty strings, because a null value would leave the parameter unsupplied.
        /// </summary>
        private void AmcLock()
        {
            GlobalClass.GoToDrugsbazaar = true;
            GlobalClassSqlSev.OpenSqlCon();
            DataTable amcdt = new DataTable();
            SqlDataAdapter amcda = new SqlDataAdapter("select amcyr from company where compname=@compname and comptown=@comptown and drgbzrid=@drgbzrid", GlobalClassSqlSev.SqlconTalsano);
            amcda.SelectCommand.Parameters.AddWithValue("@compname", GlobalClass.CompanyName ?? "");
            amcda.SelectCommand.Parameters.AddWithValue("@comptown", GlobalClass.CompanyTown ?? "");
            amcda.SelectCommand.Parameters.AddWithValue("@drgbzrid", GlobalClass.DbzId ?? "");
            amcda.Fill(amcdt);
            // Only the first matching row is used; with no match the local company row keeps its
            // old value.
            if (amcdt.Rows.Count > 0)
            {

                SqlCommand ucmd = new SqlCommand("update company set amcacyear=@amcyr where brnid=@brnid", GlobalClassSqlSev.Sqlcon);
                ucmd.Parameters.AddWithValue("@amcyr", amcdt.Rows[0]["amcyr"].ToString());
                ucmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                ucmd.ExecuteNonQuery();
            }
            // Called last, through Invoke, so the close runs on the UI thread and the progress
            // dialog stays up until the update is done.
            Invoke(new MyDelegate(ProgFrmClose));
        }
        #endregion

        #region MenuForm_Load
        /// <summary>
        /// Order matters: tax mode and the locsys column are settled before the menu loads. The
        /// backup dialog blocks until its worker finishes, and the date pickers must have their
        /// range before the alert queries read them.
        /// </summary>
        private void MenuForm_Load(object sender, EventArgs e)
        {
            ChatDate();
            GlobalClass.CtrlSizeLocation(panel1, 253, 119);
            SetTaxesOn();
            AlterTable();
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
            {
                AddSysinfoData();
            }
            QuickShow();
            expandablePanel2.Expanded = true;
            // Colour comes from the ColorR, ColorG and ColorB settings, with 139, 181, 214 used
            // for any key that is missing.
            panelEx1.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEx1.Dock = DockStyle.Fill;
            tabControl1.ColorScheme.TabBackground = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            tabControl1.ColorScheme.TabItemSelectedBackground2 = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
             

            QPanel.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelChat.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEntry.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelAdmin.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelRpt.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelUtl.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            
            QPanel.TitleStyle.BackColor2.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            expandablePanel2.TitleStyle.BackColor2.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            expandablePanel3.TitleStyle.BackColor2.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            expandablePanel4.TitleStyle.BackColor2.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            expandablePanel5.TitleStyle.BackColor2.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            
            itemPanel5.BackgroundStyle.BackColor2 = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            
            // Same setting keys but different defaults, 142, 179, 231; these apply only when a key
            // is absent.
            tabControl1.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "142")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "179")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "231")));

            tabControl1.Visible = false;

            tabControl1.Dock = DockStyle.Fill;
            // Makes the menu an MDI container so child forms can open inside it.
            this.IsMdiContainer = true;
            WindowState = FormWindowState.Maximized;
            int width, height;
            width = GlobalClass.formwidth(this);
            height = GlobalClass.formheight(this);
            DispTitle();
            // The menu source follows the Comptype setting: SQL Server for every type except
            // "GarmentOnline", which loads from SQLite.
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
            {
                menuload();
            }
            else {
                menuloadSqlite();
            }
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
            {
                // The wait text is put in GlobalClass.PleaseTimeWait before the Progress dialog is
                // built.
                GlobalClass.PleaseTimeWait = "Please wait while taking backup....";
                Thread t = new Thread(AutobackupDaily);
                // The job closes prg1 when it ends, so the dialog is made before the job starts.
                prg1 = new Progress();
                t.Start();
                // ShowDialog holds MenuForm_Load here until the backup thread closes prg1.
                prg1.ShowDialog();

                // AutoIndex is read only after the backup dialog has closed, and is reset at once
                // so indexing runs at most once per load.
                if (AutoIndex == true)
                {
                    AutoIndex = false;
                    GlobalClass.PleaseTimeWait = "Indexing Please Wait.....";
                    Thread t1 = new Thread(IndexDatabase);
                    prg1 = new Progress();
                    t1.Start();
                    prg1.ShowDialog();
                    try
                    {
                        // Stores today's weekday name, such as "Monday", in prjset.paths for this
                        // branch's AutoBackupDaily row. Any error from the update is swallowed so
                        // the load goes on.
                        string day = DateTime.Today.DayOfWeek.ToString();
                        SqlCommand cmd = new SqlCommand("update prjset set paths='" + day + "' where sname='AutoBackupDaily' and brnid='" + GlobalClass.GlobalBrID + "';", GlobalClassSqlSev.Sqlcon);
                        cmd.CommandTimeout = 300;
                        cmd.CommandType = CommandType.Text;
                        cmd.ExecuteNonQuery();
                    }
                    catch
                    {
                    }
                    
                }
            }

            // Both pickers are bounded by the financial-year start and end, parsed with
            // GlobalClass.Formats in invariant culture.
            MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            // In the current year the range runs from year start to now; for any other year both
            // pickers sit on the year's last day.
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            {
                MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                MskTDt.Value = DateTime.Now;
            }
            else
            {
                MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            }
            if (GlobalClass.ShowKot == false)
            {
                linkKOT.Visible = false;
            }
            else
            {
                linkKOT.Visible = true;
            }
            if (GlobalClass.LoginReportView == true && GlobalClass.AllowNegStk == false)
            {
                try
                {
                    // Runs NegtvStocks with branch, decimal places and the picker dates as
                    // yyyy-mm-dd. The result fills NegStksDt, which is cleared first so rows from
                    // an earlier fill do not pile up.
                    string strsql = "exec NegtvStocks '" + GlobalClass.GlobalBrID + "','" + GlobalClass.DecimalPlace + "','" + GlobalClass.YYYY_MM_DD(MskFDt) + "','" + GlobalClass.YYYY_MM_DD(MskTDt) + "'";
                    string[] strtable = { "Frmdt", "Todt", "prdname", "prdpack", "unitid", "slqty", "clstk" };
                    ReportDs.Tables["NegStksDt"].Rows.Clear();
                    DataTable rptdt = new DataTable();
                    SqlDataAdapter rptda = new SqlDataAdapter(strsql, GlobalClassSqlSev.Sqlcon);
                    rptda.Fill(ReportDs.Tables["NegStksDt"]);
                    // The tab is added only when at least one negative-stock row comes back; query
                    // errors are ignored.
                    if (ReportDs.Tables["NegStksDt"].Rows.Count > 0)
                    {
                        AddTabPage("Nagative Stocks");
                    }
                }
                catch
                {
                }
            }
            if (GlobalClass.ReminderAutoShow == true)
            {
                // getdate()-ReminderDays is turned to an mm/dd/yyyy string (style 101), which
                // drops the time. With ReminderDays = 3 the window starts at midnight three days
                // back and ends now, for this year and branch.
                SqlDataAdapter reminda = new SqlDataAdapter("select orddt from ordermast where orddt>= convert(nvarchar(10),getdate()-" + GlobalClass.ReminderDays + ",101) and orddt<= getdate() and acyear='" + GlobalClass.GlobalAcYear + "' and brnid='" + GlobalClass.GlobalBrID + "';", GlobalClassSqlSev.Sqlcon);
                DataTable remindt = new DataTable();
                reminda.Fill(remindt);
                if (remindt.Rows.Count > 0)
                {
                    AddTabPage("Customer Reminder");
                }
            }
            // Company, user name and year are saved as Key, Key1 and Key2 so they can be offered
            // again at the next login.
            if (GlobalClass.SaveDefaultLogin == true)
            {
                GlobalClass.SaveSetting("section", "Key", GlobalClass.CompanyName);
                GlobalClass.SaveSetting("section", "Key1", GlobalClass.GlobalUserName);
                GlobalClass.SaveSetting("section", "Key2", GlobalClass.GlobalAcYear.ToString());
            }
            
            if (GlobalClass.AutoShortExpDisplay == true)
            {
                // This local Inventory dataset hides the DsRpt field, which is a DataSetReport,
                // inside this block.
                Datasets.Inventory DsRpt = new Datasets.Inventory();
                 
                string str = "exec shrtexp '"+GlobalClass.GlobalBrID+"','"+GlobalClass.GlobalAcYear+"','0'";
                SqlCommand cmd = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                // The timeout is 6000 seconds; the reader's rows are loaded straight into the
                // ShortExpry table.
                cmd.CommandTimeout = 6000;
                SqlDataReader dr = cmd.ExecuteReader();
                DsRpt.Tables["ShortExpry"].Load(dr);
                if (DsRpt.Tables["ShortExpry"].Rows.Count > 0)
                {
                    AddTabPage("Short Expiry");
                }
            }
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
            {
                // A plain warning whenever the open year is later than the last year paid for.
                if (GlobalClass.GlobalAcYear > GlobalClass.AmcAcYear)
                {
                    MessageBox.Show("Please Pay Your AMC For Financial Year " + GlobalClass.GlobalAcYear, "Message");
                }
                // With AmcAcYear N the cut-off is 31 March of N+1. GlobalTodayDt is turned from
                // day-month-year to year-month-day before parsing.
                DateTime myDate = Convert.ToDateTime((GlobalClass.AmcAcYear + 1) + "/03/31");
                DateTime currdt = Convert.ToDateTime(GlobalClass.DMY_To_YMD(GlobalClass.GlobalTodayDt));
                // AmcTimer holds whole days past the cut-off and is negative before it; ten days
                // after the cut-off it is 10.
                GlobalClass.AmcTimer = Convert.ToInt32((currdt - myDate).TotalDays);
                // The blocking AmcTimer window needs both an unpaid year and more than 7 days past
                // the cut-off, so days 1 to 7 only get the message above.
                if (GlobalClass.GlobalAcYear > GlobalClass.AmcAcYear && (currdt - myDate).TotalDays > 7)
                {
                    AmcTimer frm = new AmcTimer();
                    frm.ShowDialog();
                }
                CheckDBSize();
            }
            if (GlobalClass.ActiveGodown == true)
            {
                // Godown data is loaded through a new Login instance's GodownData method.
                Login frm = new Login();
                frm.GodownData();
            }
        }
        /// <summary>
        /// Warns when the Fins database grows beyond 3 GB. Any query or conversion error is
        /// swallowed, so the warning is simply skipped.
        /// </summary>
        private void CheckDBSize()
        {
            try
            {
                // size counts 8 KB pages, so *8/1024 gives MB and the last /1024 gives GB. Integer
                // division truncates: 524288 pages is 4096 MB, or 4 GB, and warns, while 3.9 GB
                // becomes 3 and does not.
                SqlDataAdapter da = new SqlDataAdapter("SELECT sys.databases.name,CONVERT(VARCHAR,(SUM(size)*8/1024))/1024 AS DbInGb FROM sys.databases JOIN sys.master_files ON sys.databases.database_id=sys.master_files.database_id  where sys.databases.name='Fins' GROUP BY sys.databases.name ORDER BY sys.databases.name", GlobalClassSqlSev.Sqlcon);
                DataTable dt = new DataTable();
                da.SelectCommand.CommandTimeout = 6000;
                da.Fill(dt);
                if (dt.Rows.Count > 0 && dt.Columns.Contains("DbInGb"))
                {
                    if (Convert.ToInt32(dt.Rows[0]["DbInGb"].ToString()) > 3)
                    {
                        MessageBox.Show("Database Size Increased to " + dt.Rows[0]["DbInGb"].ToString() + "GB\nTry to compress it.", "Message");
                    }
                }
            }
            catch
            {

            }
        }
        private void UploadSyncData()
        {
            if (GlobalClass.DbzId.Length == 12)
            {
            }
        }

        

        /// <summary>
        /// Makes sure the SqlconTalsano database has a party row for this company in group 'CR'
        /// whose prtyid equals its compid. The connection is opened only if its state reads
        /// "Closed".
        /// </summary>
        private void OwnCompAsSupl()
        {
            GlobalClass.GoToDrugsbazaar = true;
            if (GlobalClassSqlSev.SqlconTalsano.State.ToString() == "Closed")
            {
                GlobalClassSqlSev.OpenSqlCon();
            }
            SqlDataAdapter da = new SqlDataAdapter();
            // ---- mprtyinf as party using company
            da = new SqlDataAdapter("select prtyid from mprtyinf where mprtyinf.prtyid = mprtyinf.compid and mprtyinf.compid=@compid and mprtyinf.grpid='CR' and mprtyinf.drgbzrid=@drgbzrid  ", GlobalClassSqlSev.SqlconTalsano);
            da.SelectCommand.Parameters.AddWithValue("@compid", GlobalClass.GlobalDbzCompid ?? "");
            da.SelectCommand.Parameters.AddWithValue("@drgbzrid", GlobalClass.DbzId ?? "");
            DataTable dt = new DataTable();
            da.Fill(dt);
            // Check-then-insert: a second call finds the row and inserts nothing. A new row gets
            // an empty gstin.
            if (dt.Rows.Count == 0)
            {
                SqlCommand cmd = new SqlCommand("insert into mprtyinf(prtyid, name, town, drgbzrid, compid, grpid, gstin) values(@prtyid,@name,@town,@drgbzrid,@compid,'CR','') ", GlobalClassSqlSev.SqlconTalsano);
                cmd.Parameters.AddWithValue("@prtyid", GlobalClass.GlobalDbzCompid ?? "");
                cmd.Parameters.AddWithValue("@name", GlobalClass.CompanyName ?? "");
                cmd.Parameters.AddWithValue("@town", GlobalClass.CompanyTown ?? "");
                cmd.Parameters.AddWithValue("@drgbzrid", GlobalClass.DbzId ?? "");
                cmd.Parameters.AddWithValue("@compid", GlobalClass.GlobalDbzCompid ?? "");
                cmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Upload manufacturers
        /// </summary>
        private void MfgUpload()
        {
            // Each manufacturer of this branch is joined to Company to get compid, the last six
            // characters of qbillsid as an int; "…000123" gives 123. msrid, shwstm and nostm are
            // sent as fixed empty or zero values.
            SqlDataAdapter da = new SqlDataAdapter();           
            da = new SqlDataAdapter("select convert(int,right(qbillsid,6)) compid, mfgname,mfgid mfrid, '' msrid, 0 shwstm, 0 nostm from mfgmast, Company where company.brnid = mfgmast.BrnId and mfgmast.brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
            DataTable dt=new DataTable();
            da.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                if (GlobalClassSqlSev.SqlconTalsano.State.ToString() == "Closed")
                {
                    GlobalClassSqlSev.SqlconTalsano.Open();
                }
                // The bulk copy opens its own connection from myfinsconStr; opening SqlconTalsano
                // above does not affect it.
                using (SqlBulkCopy bulk = new SqlBulkCopy(GlobalClassSqlSev.myfinsconStr, SqlBulkCopyOptions.KeepIdentity))
                {
                    foreach (DataColumn col in dt.Columns)
                    {
                        // Columns are mapped by name, so each SELECT alias must match a column of
                        // the destination table.
                        bulk.ColumnMappings.Add(col.ColumnName, col.ColumnName);
                    }
                    bulk.BulkCopyTimeout = 6000;
                    bulk.DestinationTableName = "syncmfg";
                    bulk.WriteToServer(dt);
                }
            }
            // ProgFrmClose is invoked even when there were no rows, so the waiting dialog always
            // gets its close on this path.
            Invoke(new MyDelegate(ProgFrmClose));
        }
        /// <summary>
        /// Upload products
        /// </summary>
        private void ProductsUpload()
        {
            SqlDataAdapter da = new SqlDataAdapter();
            GlobalClass.GoToDrugsbazaar = true;
            GlobalClassSqlSev.OpenSqlCon();
            // Single quotes are stripped from name, pack and maker. stkpos is 1 when closing stock
            // is above 0, else 0. A null hsncode becomes ''. trntype is fixed at 2.
            da = new SqlDataAdapter("select qbillsid dbzrid,sysprd, replace(prdname,'''','') pname, replace(prdpack,'''','') ppack,replace(MfgName,'''','') mfgname, rtrim(taxdesc) taxname, stockinfo.mfgid mfrid,case when stockInfo.clstk > 0 then 1 else 0 end stkpos, 2 trntype, case when rtrim(hsncode) is null then '' else rtrim(hsncode) end hsncode, taxrate gstrt,stockinfo.mrp from Company, stockInfo, mfgmast, taxmast, StkGroup where stockInfo.Brnid = company.brnid and mfgmast.MfgId = stockInfo.mfgid and StkGroup.StkGrpId = stockInfo.stkgrpid and taxmast.taxid = StkGroup.Staxid and stockInfo.brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
            DataTable dt = new DataTable();
            da.Fill(dt);
            using (SqlBulkCopy bulk = new SqlBulkCopy(GlobalClassSqlSev.myfinsconStr, SqlBulkCopyOptions.KeepIdentity))
            {
                foreach (DataColumn col in dt.Columns)
                {
                    bulk.ColumnMappings.Add(col.ColumnName, col.ColumnName);
                }
                bulk.BulkCopyTimeout = 6000;
                bulk.DestinationTableName = "syncprd";
                // WriteToServer runs even for an empty table; the sync procedure below runs only
                // when rows were sent.
                bulk.WriteToServer(dt);
                if (dt.Rows.Count > 0)
                {
                    SqlCommand cmd = new SqlCommand("exec syncprdQbl @dbzrid", GlobalClassSqlSev.SqlconTalsano);
                    // dbzrid is taken from the first row. Every row shares it because it comes
                    // from the Company row joined on the same branch.
                    cmd.Parameters.AddWithValue("@dbzrid", dt.Rows[0]["dbzrid"].ToString());
                    cmd.ExecuteNonQuery();
                }
            }
            // This path closes through ProgFrmClose2 rather than ProgFrmClose.
            Invoke(new MyDelegate(ProgFrmClose2));
        }
        
      /// <summary>
        /// Taxes on
        /// </summary>
        private void SetTaxesOn()
        {
            
            // The two conditions are complements, so exactly one branch runs. Each reads clmord of
            // the active vctype 100 config row for this branch into GlobalClass.TaxesOn, and
            // leaves TaxesOn unchanged when no row matches.
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
            {
                SqlDataAdapter da = new SqlDataAdapter("select clmord from config where vctype=100 and brnid='" + GlobalClass.GlobalBrID + "' and active=1", GlobalClassSqlSev.Sqlcon);
                DataTable dt = new DataTable();
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    GlobalClass.TaxesOn = Convert.ToInt32(dt.Rows[0]["clmord"].ToString());
                }
            }
            else if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
            {
                Finisar.SQLite.SQLiteConnection Sqlco = GlobalClassSqliteCon.SqliteConStr();
                Finisar.SQLite.SQLiteDataAdapter da = new Finisar.SQLite.SQLiteDataAdapter("select clmord from config where vctype=100 and brnid='" + GlobalClass.GlobalBrID + "' and active=1", Sqlco);
                DataTable dt = new DataTable();
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    GlobalClass.TaxesOn = Convert.ToInt32(dt.Rows[0]["clmord"].ToString());
                }
            }
        }


        #endregion

        #region Progress Bar Private Functions
        /// <summary>
        /// Touches a control on prg1, so it has to run on the UI thread, for example through Invoke
        /// from a worker.
        /// </summary>
        private void PrgBarCaptionBackup()
        {
            prg1.progressBarX1.Text = "Please wait while taking backup....";
        }
        #endregion
    }
}
