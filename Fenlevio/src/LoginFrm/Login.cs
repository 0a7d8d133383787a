/*
 * Signs a user into a company over the SQL Server connection held by GlobalClassSqlSev, then hands
 * control to the main menu. The constructor may first send an empty database to company
 * registration. Load reads the machine settings into GlobalClass, proposes an accounting year and
 * fills the fields from saved settings. A login click checks, in order, the godown, the company
 * row, the accounting-year row, the machine row and the user, and stops with a message at the
 * first required one that is not found. On success it loads the session's masters through
 * CallFetchDataTable and shows MenuForm modally; later screens rely on the static GlobalClass and
 * GlobalDataTable values set along the way.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using Fenlevio.Admin;
using Fenlevio.Entry;

namespace Fenlevio.LoginFrm
{
    /// <summary>
    /// The login of the SQL Server business types, on GlobalClassSqlSev's connection: company,
    /// accounting year, machine and user look-ups, the settings and masters loaded for the
    /// session, then the main menu. The SQLite counterpart is LoginSqlite. The entry screens also
    /// make one without showing it, to reload party and salesman lists through its public
    /// methods.
    /// </summary>
    public partial class Login : Form
    {
        /// <summary>
        /// Set once the program's first login has looked at the database, so the logins made
        /// later (by company registration or by the screens) do not look again.
        /// </summary>
        private static bool databaseChecked = false;
        /// <summary>
        /// Set when this login found an empty database and ran company registration before its
        /// own window opened; the window then closes instead of showing.
        /// </summary>
        private bool registeredNewDatabase = false;
        /// <summary>
        /// Set by AddFirstUser when it inserts a branch's first user. LoginClick reads it after the
        /// session has loaded, gives that user the default menu and clears it.
        /// </summary>
        private bool firstUserAdded = false;
        /// <summary>
        /// Branch list used by the session's queries: the branch id alone, or the branch id and
        /// company id joined by a comma. It stays empty until LoginClick or CallFetchDataTable
        /// fills it.
        /// </summary>
        private string brnidG = "";
        private Progress prg1 = new Progress();
        /// <summary>
        /// Position of prgBar1, advanced by timer1_Tick in steps of 10.
        /// </summary>
        private int pbarval = 0;

        public Login()
        {
            InitializeComponent();
            // Only the login that starts the program (no window open yet) checks the database.
            if (!databaseChecked && Application.OpenForms.Count == 0)
            {
                // The flag is set before the check runs, so a check that fails is not repeated by
                // later logins either.
                databaseChecked = true;
                CheckNewDatabase();
            }
        }

        /// <summary>
        /// A new, empty database (no Company table) gets its schema and the company registration
        /// through Program.DatabaseCreate, which runs CompReg until it closes. Registration opens
        /// the next login itself.
        /// </summary>
        private void CheckNewDatabase()
        {
            try
            {
                // A failure while opening the connection or running the query lands in the catch
                // below, which shows the message and lets the login window open anyway.
                GlobalClassSqlSev.OpenSqlCon();
                SqlCommand cmd = new SqlCommand("select count(*) from sysobjects where name = @name", GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@name", "Company");
                // Zero means no object named Company exists. When the table is missing but the
                // file below already exists, nothing is done here and the normal login opens.
                if (Convert.ToInt32(cmd.ExecuteScalar()) == 0)
                {
                    string dbFile = GlobalClass.ActualPathForApp("Fenlevio.qb");
                    if (!File.Exists(dbFile))
                    {
                        // The flag is set before registration runs, because DatabaseCreate runs
                        // registration to its end before this constructor returns, and Login_Load
                        // reads the flag afterwards.
                        registeredNewDatabase = true;
                        Program.DatabaseCreate(dbFile);
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Error Invalid Connection String Path\n" + e.Message, "Message");
            }
        }

        private void Login_Load(object sender, EventArgs e)
        {
            if (registeredNewDatabase)
            {
                // Close is queued with BeginInvoke rather than called inside Load, so it runs from
                // the message loop after Load returns.
                BeginInvoke(new MethodInvoker(Close));
                return;
            }
            // The order matters: CompSettigLoad reopens the connection if it is closed, and
            // AddGodown and GetBrnids query it afterwards.
            CheckSystemTime();
            CompSettigLoad();
            AddGodown();

            // Accounting years run from April to March. From April to December the year offered is
            // the current calendar year, and from January to March it is the previous one, so in
            // February 2024 the list holds only 2023.
            if ((DateTime.Now.Month >= 4) && (DateTime.Now.Month <= 12))
            {
                cmbAcYr.Items.Add(DateTime.Now.Year.ToString());
            }
            else
            {
                cmbAcYr.Items.Add((DateTime.Now.Year - 1).ToString());
            }
            // pageload may then overwrite this text with the year saved under key2.
            cmbAcYr.SelectedIndex = 0;

            // The panel colour comes from the saved R, G and B values, which default to 139, 181
            // and 214.
            panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            pageload();
            GetBrnids();
        }

        private void GetBrnids()
        {
            try
            {
                // Any error, such as a missing company table, is swallowed by the empty catch, and
                // Brnids keeps its previous value or whatever the loop had built so far.
                DataTable dtBrn = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter("select brnid from company", GlobalClassSqlSev.Sqlcon);
                da.Fill(dtBrn);
                // Reset before the loop, so an empty company table leaves an empty string.
                GlobalClass.Brnids = "";
                for (int i = 0; i < dtBrn.Rows.Count; i++)
                {
                    // The first row replaces the value and each later row appends to it, so
                    // branches 1, 3 and 4 give "1,3,4".
                    GlobalClass.Brnids = (i == 0 ? "" : GlobalClass.Brnids + ",") + dtBrn.Rows[i]["brnid"].ToString();
                }
            }
            catch { }
        }

        /// <summary>
        /// The machine's settings the session starts with, as LoginSqlite loads them, then the
        /// server connection.
        /// </summary>
        private void CompSettigLoad()
        {
            // The portal path is kept only when the setting is non-empty. Otherwise QbillsPath
            // keeps its previous value.
            if (GlobalClass.GetSetting("CompSet", "QbillsPath", "http://www.billingportal.example") != "")
            {
                GlobalClass.QbillsPath = GlobalClass.GetSetting("CompSet", "QbillsPath", "http://www.billingportal.example");
            }
            // Report server switch: an empty or "Y" setting gives 1, and any other value, such as
            // "N", gives 0.
            GlobalClass.RptFrmSrv = (GlobalClass.GetSetting("CompSet", "AllowRptSrv", "Y") == "" || GlobalClass.GetSetting("CompSet", "AllowRptSrv", "Y") == "Y") ? 1 : 0;
            // The barcode switch works the other way round: an empty or "0" setting gives 0, and
            // any other value gives 1.
            GlobalClass.ActiveBarcd = (GlobalClass.GetSetting("CompSet", "AllowBarcdActive", "") == "" || GlobalClass.GetSetting("CompSet", "AllowBarcdActive", "") == "0") ? 0 : 1;
            GlobalClassQbills.GlobalBOSlno = YesNoSetting("BOSlno");
            GlobalClassQbills.GlobalBOProduct = YesNoSetting("BOProduct");
            GlobalClassQbills.GlobalBOCompany = YesNoSetting("BOCompany");
            GlobalClassQbills.GlobalBORack = YesNoSetting("BORack");

            GlobalClass.QntyDecP = GlobalClass.GetSetting("CompSet", "DispFormarQnty", "0");
            GlobalClass.QntyDecPp = GlobalClass.GetSetting("CompSet", "DecZero", "0");
            GlobalClass.MaxRwFind = Convert.ToInt32(GlobalClass.GetSetting("CompSet", "MaxRowFind", "0"));
            // The divisor is the text "1" followed by the DecZero setting, parsed as a decimal.
            // "00" gives 100, "000" gives 1000, and an empty setting gives 1.
            GlobalClass.DecDvdr = Convert.ToDecimal("1" + GlobalClass.QntyDecPp);
            // Only a closed connection is reopened, so a connection already opened by the
            // constructor's database check is reused.
            if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
            {
                try
                {
                    GlobalClassSqlSev.OpenSqlCon();
                }
                catch (Exception e)
                {
                    MessageBox.Show("Error Invalid Connection String Path\n" + e.ToString(), "Message");
                }
            }
        }

        private static string YesNoSetting(string key)
        {
            string value = GlobalClass.GetSetting("CompSet", key, "");
            // Only an empty value or an exact "N" means no. "Y", "n" and "No" all return "Y".
            return (value == "" || value == "N") ? "N" : "Y";
        }

        private void LoginClick()
        {
            // On success the panel stays disabled. Each failure path re-enables it through
            // BtnEnable before returning.
            BtnDisable();
            // The shared company table is cleared first, so Rows[0] below is the row just read and
            // not one left from an earlier attempt.
            GlobalDataTable.company.Rows.Clear();
            SqlDataAdapter da = new SqlDataAdapter("select * from company where company = @company", GlobalClassSqlSev.Sqlcon);
            // Leading and trailing spaces typed in the field are ignored before the name is
            // compared.
            da.SelectCommand.Parameters.AddWithValue("@company", txtCmpName.Text.Trim());
            da.Fill(GlobalDataTable.company);
            if (GlobalDataTable.company.Rows.Count == 0)
            {
                // No company has that name, so ChkBrachId reports it and the login stops here.
                ChkBrachId();
                return;
            }
            DataRow comp = GlobalDataTable.company.Rows[0];
            // A company row without the AMC year (a new database) counts as no year paid.
            GlobalClass.AmcAcYear = CompanyInt(comp, "amcacyear");
            // brnid is converted directly. Unlike the columns read through CompanyInt, it must be
            // present and numeric.
            GlobalClass.GlobalBrID = Convert.ToInt32(comp["brnid"]);
            GlobalClass.GlobalCompID = CompanyInt(comp, "compid");
            GlobalClass.DecimalPlace = CompanyInt(comp, "nmdec");
            if (comp.Table.Columns.Contains("qbillsid"))
            {
                GlobalClass.DbzId = comp["qbillsid"].ToString();
            }
            // Branch 5 with company id 0 gives "5"; branch 5 with company id 7 gives "5,7".
            brnidG = GlobalClass.GlobalCompID == 0 ? GlobalClass.GlobalBrID.ToString() : GlobalClass.GlobalBrID + "," + GlobalClass.GlobalCompID;
            GlobalClass.brnidG = brnidG;
            GlobalClass.GlobalCompEmail = comp["compemail"].ToString();
            GlobalClass.GlobalCompAns = comp["signans"].ToString();
            SetMultiBrnchIds();

            DataTable dtAcYr = new DataTable();
            // GlobalAcYear here comes from btnLogin_Click, which parses the year box just before
            // calling this method.
            da = new SqlDataAdapter("select brnid,acyr,machid from acyear where brnid = @brnid and acyr = @acyr", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            da.SelectCommand.Parameters.AddWithValue("@acyr", GlobalClass.GlobalAcYear);
            da.Fill(dtAcYr);
            if (dtAcYr.Rows.Count == 0)
            {
                InvalidAcyrLogin();
                return;
            }

            DataTable dtMac = new DataTable();
            da = new SqlDataAdapter("select MacAbr,MacName,Machid from mac where Machid = @machid and brnid = @brnid", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@machid", GlobalClass.GetMACAddress());
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            da.Fill(dtMac);
            // A machine not registered for the branch is not an error. The three machine globals
            // keep their earlier values.
            if (dtMac.Rows.Count > 0)
            {
                GlobalClass.GlobalMacAbr = dtMac.Rows[0]["MacAbr"].ToString();
                GlobalClass.GlobalMacName = dtMac.Rows[0]["MacName"].ToString();
                GlobalClass.GlobalLanMachid = dtMac.Rows[0]["Machid"].ToString();
            }

            // This runs before the user lookup, so a first user inserted from the registration
            // details is found by the query below in the same click.
            AddFirstUser(comp);
            DataTable dtUsr = new DataTable();
            da = new SqlDataAdapter("select userid as UsrId, username as UsrName, userData as UsrData, usrtype as UsrType, usrpassword as UsrPwd, brnid as Brnid from userinfo where username = @username and brnid = @brnid", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@username", txtUsrName.Text.Trim());
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            da.Fill(dtUsr);
            if (dtUsr.Rows.Count == 0)
            {
                ChkUserId();
                return;
            }
            // The typed password, trimmed, must equal the stored value exactly, including case.
            if (dtUsr.Rows[0]["UsrPwd"].ToString() != txtPwd.Text.Trim())
            {
                ChkPwd();
                return;
            }
            // Company details are copied into GlobalClass only after the user and the password
            // have passed.
            GlobalClass.CompanyName = comp["company"].ToString();
            GlobalClass.CompanyTown = comp["comptown"].ToString();
            GlobalClass.CompPrintAddr = comp["compadd1"].ToString() + " " + comp["compadd2"].ToString();
            GlobalClass.CompTin = comp["comptin"].ToString();
            GlobalClass.CompFax = comp["compfax"].ToString();
            GlobalClass.CompPhNo = comp["comptelno"].ToString();
            GlobalClass.CompMobNo = comp["compmob"].ToString();
            GlobalClass.GlobalUserID = Convert.ToInt32(dtUsr.Rows[0]["UsrId"]);
            GlobalClass.GlobalUserType = dtUsr.Rows[0]["UsrType"].ToString();
            GlobalClass.GlobalUserName = txtUsrName.Text.Trim();
            GlobalClass.GlobalSbType = CompanyInt(comp, "sbtype");
            GlobalClass.UserDt = dtUsr;
            // DateRange sets the dates from today's accounting year. HideForm later overwrites
            // both dates from the chosen GlobalAcYear, so the menu sees the chosen year.
            DateRange();

            CallFetchDataTable();
            // The default menu is added only after CallFetchDataTable has loaded the session, and
            // it uses the id of the user just read.
            if (firstUserAdded)
            {
                firstUserAdded = false;
                using (MenuSetup setup = new MenuSetup())
                {
                    setup.AddDefaultMenu(GlobalClass.GlobalUserID);
                }
            }
            HideForm();
        }

        private static int CompanyInt(DataRow comp, string column)
        {
            // A missing column, NULL or empty text all give 0, so a company table without sbtype
            // still logs in. Any other value must convert to an integer.
            if (!comp.Table.Columns.Contains(column) || comp[column] == DBNull.Value || comp[column].ToString() == "")
            {
                return 0;
            }
            return Convert.ToInt32(comp[column]);
        }

        /// <summary>
        /// A company just registered has no user yet: the user id and password given at
        /// registration (signname, signpasswrd) become its first user, an Admin, as the user screen
        /// would add it; once it logs in, it gets the default menu, as MenuSetup adds it.
        /// </summary>
        private void AddFirstUser(DataRow comp)
        {
            SqlCommand count = new SqlCommand("select count(*) from userinfo where brnid = @brnid", GlobalClassSqlSev.Sqlcon);
            count.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            // Nothing is inserted when the branch already has a user or when the company row has
            // no registration user name.
            if (Convert.ToInt32(count.ExecuteScalar()) > 0 || comp["signname"].ToString() == "")
            {
                return;
            }
            // The new id is one more than the largest userid in the whole table, not only in this
            // branch. With ids 1 to 4 in other branches it becomes 5, and with an empty table it
            // becomes 1.
            SqlCommand cmdusr = new SqlCommand("insert into userinfo (userid, username, userData, usrtype, usrpassword, brnid, Udt) select isnull(max(userid), 0) + 1, @username, @userData, @usrtype, @usrpassword, @brnid, getdate() from userinfo", GlobalClassSqlSev.Sqlcon);
            cmdusr.Parameters.AddWithValue("@username", comp["signname"].ToString());
            cmdusr.Parameters.AddWithValue("@userData", "");
            cmdusr.Parameters.AddWithValue("@usrtype", 1);
            cmdusr.Parameters.AddWithValue("@usrpassword", comp["signpasswrd"].ToString());
            cmdusr.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            cmdusr.ExecuteNonQuery();
            // LoginClick reads this after the session loads, to add the default menu for this
            // user.
            firstUserAdded = true;
        }

        private void SetMultiBrnchIds()
        {
            DataTable dtbrid = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select brnid from company", GlobalClassSqlSev.Sqlcon);
            da.Fill(dtbrid);
            GlobalClass.AllBrnchIds = "";
            for (int i = 0; i < dtbrid.Rows.Count; i++)
            {
                // This builds the same comma list as GetBrnids, but it tests for an empty string
                // instead of the row index. Ids 2 and 6 give "2,6".
                GlobalClass.AllBrnchIds = (GlobalClass.AllBrnchIds == "" ? "" : GlobalClass.AllBrnchIds + ",") + dtbrid.Rows[i]["brnid"].ToString();
            }
        }

        private void InvalidAcyrLogin()
        {
            BtnEnable();
            // The year in the question is the one read from the year box.
            if (MessageBox.Show("Accounting year - " + GlobalClass.GlobalAcYear + " not added \nDo you want to add new accounting year - " + GlobalClass.GlobalAcYear, "Add New Accounting Year", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The flag is set before CompReg opens, so the dialog can read it. The login
                // window stays open after the dialog closes, with its panel already re-enabled.
                GlobalClass.AddNewAcYear = true;
                CompReg newAc = new CompReg();
                newAc.ShowDialog();
            }
        }

        /// <summary>
        /// Loads the session's settings and masters into GlobalClass and GlobalDataTable, in the
        /// order LoginSqlite loads them; a quick login skips the larger lists.
        /// </summary>
        public void CallFetchDataTable()
        {
            // brnidG is empty when this login was created only to reload lists and never ran
            // LoginClick. It is then rebuilt from the globals that the earlier login set.
            if (brnidG == "")
            {
                brnidG = GlobalClass.GlobalCompID == 0 ? GlobalClass.GlobalBrID.ToString() : GlobalClass.GlobalBrID + "," + GlobalClass.GlobalCompID;
                GlobalClass.brnidG = brnidG;
            }
            // Project settings are read first. The fetches after them run in this order and fall
            // into two groups: those that always run and those that a quick login skips.
            GlobalClass.PrjSetData();
            GlobalClass.PrjSettingCall();

            if (GlobalClass.QuickLogin == false)
            {
                GlobalClass.fetchLogTable();
            }
            fetchfnames();
            GlobalClass.fetchPurchaseSale();
            GlobalClass.FetchPRD();
            if (GlobalClass.QuickLogin == false)
            {
                GlobalClass.FetchPRD1();
                GlobalClass.FetchLines();
                GlobalClass.FetchDocPec();
                GlobalClass.FetchBatch();
                GlobalClass.BanksItems();
                GlobalClass.InvrecDt();
                GlobalClass.AddManufacturers();
                GodownData();
                GlobalClass.fetchfnameAll();
                GlobalClass.DistranDt();
            }
            GlobalClass.FetchPRDsale();
            GlobalClass.FetchStockGroups();
            fetchfname();
            GlobalClass.FetchConfig();
            GlobalClass.FetchMastCounter();

            GlobalClass.TaxInfo();
            GlobalClass.setUserMenu();

            FetchSalesMen();

            GlobalClass.Config();
            GlobalClass.BillCounterDt();
            GlobalClass.fetchGroups();
            GlobalClass.fetchBarCodeInf();
            // Runs after fetchBarCodeInf because it reads GlobalDataTable.BarMastDt.
            SetDefaultBarid();
            GlobalClass.OnlyProduct();

            // Membership cards are loaded only when the POS membership option is on.
            if (GlobalClass.AllowPosMembership == true)
            {
                FetchCardMemb();
            }

            // Runs last, after every table above has been filled.
            GlobalDataTable.BlankDatatable();
        }

        private void SetDefaultBarid()
        {
            // The filtered copy keeps the branch's rows in their current order. The barid of the
            // first row becomes the default; when there is no row, the previous default stays.
            DataTable dtbarmdt = new DataView(GlobalDataTable.BarMastDt, "brnid=" + GlobalClass.GlobalBrID, "", DataViewRowState.CurrentRows).ToTable();
            if (dtbarmdt.Rows.Count > 0)
            {
                GlobalClass.DefaultBarID = dtbarmdt.Rows[0]["barid"].ToString();
            }
        }

        /// <summary>The godown list of the branch, reloaded by the menu when godowns are on.</summary>
        public void GodownData()
        {
            GlobalClass.GodownData();
        }

        /// <summary>The purchase parties (supplier groups) of the year.</summary>
        public void fetchfnames()
        {
            GlobalClass.fetchfnames();
        }

        /// <summary>The sale parties (customer groups) of the year.</summary>
        public void fetchfname()
        {
            GlobalClass.fetchfname();
        }

        public void FetchSalesMen()
        {
            GlobalClass.FetchSalesMen();
        }

        public void FetchCardMemb()
        {
            GlobalClass.FetchCardMemb();
        }

        private void BtnEnable()
        {
            // Re-enabling the panel returns focus to the company box, ready for another attempt.
            prg1.Hide();
            panelEx1.Enabled = true;
            txtCmpName.Focus();
        }

        private void BtnDisable()
        {
            panelEx1.Enabled = false;
        }

        private void ChkPwd()
        {
            BtnEnable();
            MessageBox.Show("Invalid Password", "Message");
            // Focus goes to the password box with its text selected, so the next typing replaces
            // it.
            txtPwd.Focus();
            txtPwd.SelectAll();
        }

        private void ChkUserId()
        {
            BtnEnable();
            MessageBox.Show("Invalid User Id", "Message");
            // The user name is selected, but focus stays on the company box that BtnEnable chose.
            txtUsrName.SelectAll();
        }

        private void ChkBrachId()
        {
            BtnEnable();
            MessageBox.Show("Invalid Branch Name", "Message");
        }

        private void HideForm()
        {
            prg1.Hide();
            // Dates come from the chosen year: GlobalAcYear 2023 gives 01/04/2023 to 31/03/2024,
            // replacing the dates that DateRange set.
            GlobalClass.GlobalFrmDt = "01/04/" + GlobalClass.GlobalAcYear;
            GlobalClass.GlobalToDt = "31/03/" + (GlobalClass.GlobalAcYear + 1);
            GlobalClass.GlobalTodayDt = GlobalClass.DD_MM_YYYY(DateTime.Now);
            MenuFormShow();
        }

        private void MenuFormShow()
        {
            // The login is hidden rather than closed, because closing it would run
            // Login_FormClosing and end the program before the menu opens.
            Hide();
            ShowInTaskbar = false;
            MenuForm objMenu = new MenuForm();
            objMenu.ShowDialog();
            // Closing the menu ends the program: its FormClosing runs Application.ExitThread, which
            // under Mono ends only the menu's own modal loop, so the login is closed here as well.
            Close();
        }

        private void DateRange()
        {
            // A month above 3 means April onwards: 15 March 2024 gives 2023, and 1 April 2024
            // gives 2024.
            if (DateTime.Now.Month > 3)
            {
                GlobalClass.GlobalAcYearNow = DateTime.Now.Year;
            }
            else
            {
                GlobalClass.GlobalAcYearNow = DateTime.Now.Year - 1;
            }
            GlobalClass.GlobalFrmDt = "01/04/" + GlobalClass.GlobalAcYearNow;
            GlobalClass.GlobalToDt = "31/03/" + (GlobalClass.GlobalAcYearNow + 1);
        }

        private void pageload()
        {
            // Only the exact text "1" turns these two switches on.
            GlobalClass.AllowPos = GlobalClass.GetSetting("CompSet", "AllowPos", "0") == "1";
            GlobalClass.QuickLogin = GlobalClass.GetSetting("CompSet", "AllowQuickLogin", "0") == "1";
            // Setting Checked can raise ChkQuickLogin_CheckedChanged, which writes the same value
            // back to the setting.
            ChkQuickLogin.Checked = GlobalClass.QuickLogin;
            GlobalClass.DefaultMac = GlobalClass.GetSetting("CompSet", "AllowDefaultMac", "");
            // Any non-empty default machine setting turns AllowDefaultMac on.
            GlobalClass.AllowDefaultMac = GlobalClass.DefaultMac != "";

            // The saved company name decides whether the other saved fields are restored. Its
            // fallback text is non-empty, so this branch is taken whenever GetSetting returns the
            // fallback.
            if (GlobalClass.GetSetting("section", "key", "default") != "")
            {
                txtCmpName.Text = GlobalClass.GetSetting("section", "key", "default");
                txtUsrName.Text = GlobalClass.GetSetting("section", "key1", "default");
                txtGodwn.Text = GlobalClass.GetSetting("section", "GoDwn", "");
                // The year text falls back to the calendar year. From January to March that
                // differs from the year Login_Load proposed.
                cmbAcYr.Text = GlobalClass.GetSetting("section", "key2", DateTime.Now.Year.ToString());
            }
            else
            {
                txtCmpName.Text = "";
            }
        }

        private void CheckSystemTime()
        {
            // The saved year starts its accounting year: for 2023 the window runs from 1 April
            // 2023 to 31 March 2024. A date of 10 May 2024 shows the message, and the login then
            // carries on.
            int AccYr = Convert.ToInt32(GlobalClass.GetSetting("section", "key2", DateTime.Now.Year.ToString()));
            DateTime startDate = new DateTime(AccYr, 04, 01);
            DateTime endDate = new DateTime(AccYr + 1, 03, 31);
            if (DateTime.Today < startDate || DateTime.Today > endDate)
            {
                MessageBox.Show("Accounting year changed", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void AddGodown()
        {
            try
            {
                DataTable dtbl = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter("select GodwnId,GodwnName,usrid,brnid,usrdt from Godown", GlobalClassSqlSev.Sqlcon);
                da.Fill(dtbl);
                // The godown box is shown only when at least one godown exists in any branch.
                // While it is shown, btnLogin_Click requires a valid godown name.
                txtGodwn.Visible = dtbl.Rows.Count > 0;
            }
            catch
            {
                txtGodwn.Visible = false;
            }
        }

        private bool GetGodownId()
        {
            // Godowns are matched by name across all branches, and the first row found supplies
            // the id.
            SqlDataAdapter da = new SqlDataAdapter("select GodwnId,GodwnName,usrid,brnid,usrdt from Godown where Godwnname = @name", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@name", txtGodwn.Text.Trim());
            DataTable dtble = new DataTable();
            da.Fill(dtble);
            if (dtble.Rows.Count > 0)
            {
                GlobalClass.GlobalGodwnId = Convert.ToInt32(dtble.Rows[0]["GodwnId"]);
                return true;
            }
            // When the text matches nothing, the box is cleared; an empty box gets its own
            // message. In both cases the login stops.
            if (txtGodwn.Text != "")
            {
                MessageBox.Show("Godown id not found");
                txtGodwn.Text = "";
            }
            else
            {
                MessageBox.Show(" Invalid Godown Name");
            }
            txtGodwn.Focus();
            return false;
        }

        private void compSelect()
        {
            // Each company is paired with its users through brnid. Only the first row, the one
            // with the lowest brnid, fills the two boxes.
            SqlDataAdapter da = new SqlDataAdapter("select company.company, userinfo.username from company, userinfo where company.brnid = userinfo.brnid order by company.brnid", GlobalClassSqlSev.Sqlcon);
            DataTable dt = new DataTable();
            da.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                txtCmpName.Text = dt.Rows[0]["company"].ToString();
                txtUsrName.Text = dt.Rows[0]["username"].ToString();
            }
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // The progress timer starts before any validation runs.
            timer1.Enabled = true;
            // The year is read from the box here, so LoginClick and its messages use the year as
            // it reads at this moment.
            GlobalClass.GlobalAcYear = Convert.ToInt32(cmbAcYr.Text);
            if (txtGodwn.Visible == true && GetGodownId() == false)
            {
                return;
            }
            LoginClick();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Ends the message loop of this thread, which closes every window on it.
            Application.ExitThread();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The login is hidden, not closed, so Login_FormClosing does not end the program while
            // registration is open.
            Hide();
            CompReg objCompReg = new CompReg();
            objCompReg.Show();
            // Show returns without waiting, so the name is set while the registration window is
            // already open.
            GlobalClass.CompanyName = txtCmpName.Text.Trim();
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stores the four fields as the defaults for the next start.
            GlobalClass.SaveSetting("section", "Key", txtCmpName.Text);
            GlobalClass.SaveSetting("section", "Key1", txtUsrName.Text);
            GlobalClass.SaveSetting("section", "Key2", cmbAcYr.Text);
            GlobalClass.SaveSetting("section", "GoDwn", txtGodwn.Text);
        }

        private void txtCmpName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each field's keys pass through LockCharacter and then through navi with the next
            // control in the chain: company, user, password, login button.
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtUsrName);
        }

        private void txtUsrName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtPwd);
        }

        private void txtPwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, btnLogin);
        }

        private void cmbAcYr_KeyPress(object sender, KeyPressEventArgs e)
        {
            // NumericTxt gets the box and the limit 4, the four digits of a year. The year box
            // then leads on to the password box.
            GlobalClass.NumericTxt(cmbAcYr, 4, e);
            GlobalClass.navi(e, txtPwd);
        }

        private void cmbAcYr_Leave(object sender, EventArgs e)
        {
            if (cmbAcYr.Text.Trim() == "")
            {
                // An emptied box is refilled with the current accounting year, using the same
                // April rule as Login_Load.
                cmbAcYr.Text = (DateTime.Now.Month >= 4 ? DateTime.Now.Year : DateTime.Now.Year - 1).ToString();
            }
        }

        private void cmbAcYr_SelectedValueChanged(object sender, EventArgs e)
        {
            // Keeps GlobalAcYear in step with the list. btnLogin_Click reads the box again in any
            // case.
            GlobalClass.GlobalAcYear = Convert.ToInt32(cmbAcYr.Text);
        }

        private void Login_KeyUp(object sender, KeyEventArgs e)
        {
            // Modifiers must be exactly Control, so Ctrl+Shift+Q does nothing. KeyValue for the Q
            // key equals the character code of 'Q'.
            if (e.Modifiers == Keys.Control && (char)e.KeyValue == 'Q')
            {
                QueryExecute objQuec = new QueryExecute();
                objQuec.Show();
            }
            if (e.Modifiers == Keys.Control && (char)e.KeyValue == 'U')
            {
                Admin.UpldCsv objCsv = new Admin.UpldCsv();
                objCsv.Show();
            }
        }

        private void panelBottom_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the bottom panel toggles the registration link, keeping Enabled
            // equal to Visible.
            linkLabel1.Visible = !linkLabel1.Visible;
            linkLabel1.Enabled = linkLabel1.Visible;
        }

        private void labelX1_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on this label fills the company and user boxes from the first company
            // that has a user.
            compSelect();
        }

        private void labelX3_DoubleClick(object sender, EventArgs e)
        {
            ConnectionStus objCon = new ConnectionStus();
            // The connection status screen opens modally over the login.
            objCon.ShowDialog();
        }

        private void labelX4_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The quick-login checkbox is shown or hidden only through this double-click.
            ChkQuickLogin.Visible = !ChkQuickLogin.Visible;
        }

        private void ChkQuickLogin_CheckedChanged(object sender, EventArgs e)
        {
            // The choice is saved at once and also applied to the current session.
            GlobalClass.SaveSetting("CompSet", "AllowQuickLogin", ChkQuickLogin.Checked ? "1" : "0");
            GlobalClass.QuickLogin = ChkQuickLogin.Checked;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Each tick adds 10, capped at the bar's Maximum. With a maximum of 100, the bar is
            // full after ten ticks and stays full.
            pbarval = Math.Min(pbarval + 10, prgBar1.Maximum);
            prgBar1.Value = pbarval;
        }

        private void Login_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close of the login ends this thread's message loop, including the close queued
            // in Login_Load and the one after the menu returns.
            Application.ExitThread();
        }
    }
}
