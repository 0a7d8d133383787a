/*
 * Runs the login screen of a SQLite-backed billing client and, when a login succeeds, loads the
 * session into shared static state before opening the main menu. Loading the form reads settings
 * into GlobalClass fields, opens the shared connections and prefills the boxes. The login button
 * checks the company, accounting year and user rows in turn, then CallFetchDataTable fills the
 * GlobalDataTable caches one query at a time. PrjSetData must run before PrjSettingCall, which
 * turns PrjSet rows into flags and inserts any missing setting rows, and those flags decide which
 * later queries run and how widely they filter. Queries run on the static connections con and
 * conLoc, or on fresh connections from GlobalClassSqliteCon, and branch filters come from the
 * comma-separated brnidG string.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Finisar.SQLite;
using Fenlevio.Admin;
using Fenlevio.Entry;
using Fenlevio.Datasets;
using CrystalDecisions.Shared;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Net;
using DevComponents.DotNetBar;

namespace Fenlevio.LoginFrm
{
    /// <summary>
    /// The form keeps its own branch filter and progress state in instance fields, but writes
    /// nearly every result into static members of GlobalClass, GlobalClassQbills and
    /// GlobalDataTable, which other screens read once the menu is open.
    /// </summary>
    public class LoginSqlite : Form
    {
        /// <summary>
        /// Public, unlike the other boxes. The typed name is passed through GlobalClass.Encrypt for
        /// the userinfo lookup, and after a successful login it is copied unencrypted into
        /// GlobalClass.GlobalUserName.
        /// </summary>
        public System.Windows.Forms.TextBox txtUsrName;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.ButtonX btnLogin;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        /// <summary>
        /// Holds a single year, added in Login_Load. Its text is parsed with Convert.ToInt32 into
        /// GlobalClass.GlobalAcYear on selection change and again on login, so non-numeric text
        /// throws FormatException at those points.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbAcYr;
        /// <summary>
        /// Static, so it is created once, when the type is first used, and shared by every
        /// LoginSqlite instance; it is built from the Fenlevio.qb path under the application
        /// folder. LoginClick reads mac and groupinfo through it, and PrjSettingCall writes missing
        /// PrjSet rows through it. PrjSettingCall opens it first because ExecuteNonQuery needs an
        /// open connection, whereas adapter Fill opens and closes a closed connection by itself.
        /// </summary>
        private static SQLiteConnection conLoc = GlobalClassSqliteCon.SqliteConStrLoc(GlobalClass.ActualPathForApp("Fenlevio.qb"));        
        /// <summary>
        /// Expression-bodied, so each read returns whatever GlobalClassOledbCon.Olecon refers to at
        /// that moment rather than a value captured when the form was built.
        /// </summary>
        private static System.Data.OleDb.OleDbConnection OleCon => GlobalClassOledbCon.Olecon;
        private DevComponents.DotNetBar.LabelX labelX4;
        private System.Windows.Forms.TextBox txtCmpName;
        private DevComponents.DotNetBar.StyleManager styleManager1;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.LinkLabel linkLabel1;
        /// <summary>
        /// Advanced by timer1_Tick in steps of 10 once the login button starts timer1; it only
        /// shows motion, not the real progress of the queries.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ProgressBarX prgBar1;
        /// <summary>
        /// Enabled by btnLogin_Click and disabled by timer1_Tick once the bar reaches its Maximum.
        /// Tick events only run when the UI thread processes messages, and LoginClick runs on that
        /// same thread.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Made visible by AddGodown only when the Godown table has rows. When it is visible,
        /// btnLogin_Click requires a matching godown name before LoginClick runs.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtGodwn;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPwd;
        /// <summary>
        /// Mirrors the CompSet AllowQuickLogin setting and GlobalClass.QuickLogin in both
        /// directions. Double-clicking labelX4 hides or shows it, and when it is checked
        /// CallFetchDataTable skips several cache loads.
        /// </summary>
        private System.Windows.Forms.CheckBox ChkQuickLogin;
        /// <summary>
        /// Main static SQLite connection, taken from GlobalClassSqliteCon.SqliteConStr().
        /// CompSettigLoad opens it during Load, Login_FormClosed closes it, and most lookups and
        /// cache loads here go through it.
        /// </summary>
        private static SQLiteConnection con = GlobalClassSqliteCon.SqliteConStr();
        /// <summary>
        /// Comma-separated branch list placed inside SQL IN (...) clauses. It is the branch id
        /// alone when the company id is 0, and otherwise the branch followed by the company: branch
        /// 3 with company 1 gives "3,1". CallFetchDataTable fills it if it is still empty before
        /// the first query that uses it.
        /// </summary>
        private string brnidG = "";
        /// <summary>
        /// Created with the form. BtnEnable and HideForm close and dispose it.
        /// </summary>
        private Progress prg1 = new Progress();
        /// <summary>
        /// Current progress value. It is reset to 0 on each login click and clamped to
        /// prgBar1.Maximum in timer1_Tick.
        /// </summary>
        private int pbarval = 0;
        /// <summary>
        /// Set by double-clicking txtCmpName (amc1) and txtUsrName (amc2), and never cleared. Once
        /// both have happened, in either order, every later double click on labelX4 runs the
        /// company update in labelX4_DoubleClick.
        /// </summary>
        private bool amc1 = false;
        private bool amc2 = false;
        /// <summary>
        /// Designer container that owns the context menu, style manager and timer; Dispose releases
        /// them through it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private delegate void MyDelegate();
        
        /// <summary>
        /// Only builds the controls. Settings, connections and saved values are applied later, in
        /// Login_Load.
        /// </summary>
        public LoginSqlite()
        {
            InitializeComponent();
        }
        QblDatasets QblDs = new QblDatasets();
        private void CheckDbFields()
        {
        }
               
        /// <summary>
        /// Runs the startup sequence in a fixed order. First come the accounting-year date check
        /// and the godown probe. Then the settings load, which opens con and the online connection.
        /// Then the year list, the panel colour and the saved login values. Last comes the branch
        /// list in GlobalClass.Brnids, which FetchBatch uses in multi-company mode.
        /// </summary>
        private void Login_Load(object sender, System.EventArgs e)
        {
            CheckSystemTime();
            AddGodown();
            // The company box turns yellow when the CompSet QbillsPath setting equals neither of
            // the two server paths compared here, so a non-standard server path is visible before
            // login. The setting is fetched once per comparison.
            if (GlobalClass.GetSetting("CompSet", "QbillsPath", "http://www.billingportal.example") != "http://server/qbl" && GlobalClass.GetSetting("CompSet", "QbillsPath", "http://www.billingportal.example") != "http://billingmirror.example/qbl")
            {
                 txtCmpName.BackColor = System.Drawing.Color.Yellow;
            }

            // Runs before GetBrnids and the later lookups, so con is already open, or its failure
            // already reported, by the time they query through it.
            CompSettigLoad();

            // Accounting years run from month 4 to month 3. Months 4 to 12 therefore belong to the
            // year that began this calendar year, and months 1 to 3 to the year that began the
            // calendar year before. In month 2 of year Y the list gets Y-1; in month 6 it gets Y.
            // Setting SelectedIndex raises SelectedValueChanged, which copies the year into
            // GlobalClass.GlobalAcYear.
            if (((System.DateTime.Now).Month >= 4) && ((System.DateTime.Now).Month <= 12))
            {
                cmbAcYr.Items.Add((System.DateTime.Now.Year).ToString());
                cmbAcYr.SelectedIndex=0;
            }
            else
            {
                cmbAcYr.Items.Add((System.DateTime.Now.Year - 1).ToString());                
                cmbAcYr.SelectedIndex = 0;
            }

            // The panel's first gradient colour comes from the saved ColorR, ColorG and ColorB
            // values, whose defaults are the same 139, 181, 214 the designer sets. A non-numeric
            // value throws in Convert.ToInt32, and a value outside 0 to 255 throws in
            // Color.FromArgb.
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            // pageload may replace the year chosen above with the saved key2 value, and it sets
            // GlobalClass.QuickLogin, which CallFetchDataTable reads at login.
            pageload();
            // GetBrnids must run at load time because FetchBatch, in multi-company mode, filters
            // on the GlobalClass.Brnids list it builds.
            GetBrnids();
        }

        /// <summary>
        /// Encrypts every userinfo name and password in place. It reads the stored values first,
        /// then writes GlobalClass.Encrypt of each, all inside one transaction. LoginClick compares
        /// stored values with Encrypt of the typed text, so each row must be encrypted exactly
        /// once. Running this again over rows that are already encrypted would encrypt them a
        /// second time, and the typed credentials would no longer match.
        /// </summary>
        private void CallEncriptLogin()
        {
            DataTable dtaccTran = new DataTable();
            SQLiteDataAdapter sdaAcctran = new SQLiteDataAdapter("select usrid,usrname,usrpwd from userinfo", con);
            sdaAcctran.Fill(dtaccTran);
            // Commit comes only after the loop, so all rows are written together. An exception
            // inside the loop leaves the method before Commit is reached.
            SQLiteTransaction myDbtran = con.BeginTransaction();
            SQLiteParameter myDbTranParameter = new SQLiteParameter();
            SQLiteCommand tCmd = new SQLiteCommand();
            tCmd.Connection = con;
            for (int i = 0; i < dtaccTran.Rows.Count; i++)
            {
                // The row's usrid selects which row to rewrite. Column positions are looked up by
                // name with IndexOf on every row.
                tCmd.CommandText = "update userinfo set usrname='" + GlobalClass.Encrypt(dtaccTran.Rows[i].ItemArray[(dtaccTran.Columns.IndexOf("usrname"))].ToString()) + "',usrpwd='" + GlobalClass.Encrypt(dtaccTran.Rows[i].ItemArray[(dtaccTran.Columns.IndexOf("usrpwd"))].ToString()) + "' " +
                                  "where usrid ='" + dtaccTran.Rows[i].ItemArray[(dtaccTran.Columns.IndexOf("usrid"))].ToString() + "' ";
                myDbTranParameter = tCmd.CreateParameter();
                tCmd.Parameters.Add(myDbTranParameter);
                tCmd.ExecuteNonQuery();
            }
            myDbtran.Commit();
        }

        /// <summary>
        /// Joins the brnid of every company row into GlobalClass.Brnids: rows with brnid 1 and 2
        /// give "1,2". With no rows the loop never assigns, so Brnids keeps whatever it held
        /// before. Any exception is swallowed by the empty catch, with the same result.
        /// </summary>
        private void GetBrnids()
        {
            try
            {
                DataTable dtMnuVctype = new DataTable();
                SQLiteDataAdapter da = new SQLiteDataAdapter("select company ,compadd, compadd1, compadd2, comptown, comppin,compstate,compdist,compemail,complicno,complicno1,complicno2,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,signname,signpasswrd,signemail,signques,signans,compid,brnid,machid,sbtype,brnid from company ", con);
                da.Fill(dtMnuVctype);
                for (int i = 0; i < dtMnuVctype.Rows.Count; i++)
                {
                    if (i == 0)
                    {
                        GlobalClass.Brnids = dtMnuVctype.Rows[i].ItemArray[dtMnuVctype.Columns.IndexOf("brnid")].ToString();
                    }
                    else
                    {
                        GlobalClass.Brnids = GlobalClass.Brnids + "," + dtMnuVctype.Rows[i].ItemArray[dtMnuVctype.Columns.IndexOf("brnid")].ToString();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Copies CompSet options from the settings store into static globals, then makes sure con
        /// and the online SQL Server connection are open. Each option is fetched once per
        /// comparison, and an empty value is treated the same as the documented default.
        /// </summary>
        private void CompSettigLoad()
        {
            // QbillsPath is replaced only when the setting is non-empty; an empty setting leaves
            // GlobalClass.QbillsPath as it was. Login_KeyUp later uses that value as the download
            // base.
            if (GlobalClass.GetSetting("CompSet", "QbillsPath", "http://www.billingportal.example") != "")
            {
                GlobalClass.QbillsPath = GlobalClass.GetSetting("CompSet", "QbillsPath", "http://www.billingportal.example");
            }

            // Report-server use is on unless the setting holds something other than empty or Y, so
            // N, or any other text, turns it off.
            if (GlobalClass.GetSetting("CompSet", "AllowRptSrv", "Y") == "" || GlobalClass.GetSetting("CompSet", "AllowRptSrv", "Y") == "Y")
            {
                GlobalClass.RptFrmSrv = 1;
            }
            else
            {
                GlobalClass.RptFrmSrv = 0;
            }
            // Barcode activation works the other way round: only a value other than empty or 0
            // switches it on.
            if (GlobalClass.GetSetting("CompSet", "AllowBarcdActive", "") == "" || GlobalClass.GetSetting("CompSet", "AllowBarcdActive", "") == "0")
            {
                GlobalClass.ActiveBarcd = 0;
            }
            else
            {
                GlobalClass.ActiveBarcd = 1;
            }
            // The four BO flags below follow one rule: empty or N gives "N", and any other text
            // gives "Y".
            if (GlobalClass.GetSetting("CompSet", "BOSlno", "") == "" || GlobalClass.GetSetting("CompSet", "BOSlno", "") == "N")
            {
                GlobalClassQbills.GlobalBOSlno ="N";
            }
            else
            {
                GlobalClassQbills.GlobalBOSlno = "Y";
            }
            if (GlobalClass.GetSetting("CompSet", "BOProduct", "") == "" || GlobalClass.GetSetting("CompSet", "BOProduct", "") == "N")
            {
                GlobalClassQbills.GlobalBOProduct = "N";
            }
            else
            {
                GlobalClassQbills.GlobalBOProduct = "Y";
            }
            if (GlobalClass.GetSetting("CompSet", "BOCompany", "") == "" || GlobalClass.GetSetting("CompSet", "BOCompany", "") == "N")
            {
                GlobalClassQbills.GlobalBOCompany = "N";
            }
            else
            {
                GlobalClassQbills.GlobalBOCompany = "Y";
            }
            if (GlobalClass.GetSetting("CompSet", "BORack", "") == "" || GlobalClass.GetSetting("CompSet", "BORack", "") == "N")
            {
                GlobalClassQbills.GlobalBORack = "N";
            }
            else
            {
                GlobalClassQbills.GlobalBORack = "Y";
            }
    
            
            // Both decimal settings stay as strings. The length of QntyDecPp later sets the
            // rounding places in the stock queries.
            GlobalClass.QntyDecP = GlobalClass.GetSetting("CompSet", "DispFormarQnty", "0");
            GlobalClass.QntyDecPp = GlobalClass.GetSetting("CompSet", "DecZero", "0");
            // MaxRowFind must be numeric. A non-numeric value throws FormatException, and nothing
            // in this method catches it.
            GlobalClass.MaxRwFind = Convert.ToInt32(GlobalClass.GetSetting("CompSet", "MaxRowFind", "0"));
            // Builds a power of ten by putting a 1 in front of the DecZero text: "000" gives 1000,
            // and the default "0" gives 10. A setting with non-digit characters makes
            // Convert.ToDecimal throw.
            GlobalClass.DecDvdr = Convert.ToDecimal("1" + GlobalClass.QntyDecPp);
            // The connection state is compared by its enum name. A failed Open only shows the
            // exception text, and loading continues.
            if (con.State.ToString() == "Closed")
            {
                try
                {
                    con.Open();
                }
                catch (Exception e)
                {
                    MessageBox.Show("Error Invalid Connection String Path\n" + e.ToString(), "Message");
                }
            }
            // The online server's connection, which the masters' screens write through (Tax Information's save):
            // registration opens it on the first start, the login on every start after, as the SQL Server type's does.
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

        /// <summary>
        /// Checks the login step by step and stops at the first failure, in this order: company
        /// name, accounting year, user name, password. Each failure handler re-enables the panel.
        /// The machine and group lookups in between only set globals and never stop the login. On
        /// success it records company, user and date-range globals, then CallFetchDataTable loads
        /// the caches and HideForm opens the menu.
        /// </summary>
        private void LoginClick()
        {
            SQLiteDataAdapter da = new SQLiteDataAdapter();

            // The panel stays disabled for the whole lookup. Every failure path calls BtnEnable,
            // while the success path leaves it disabled as the menu opens.
            BtnDisable();
            // Matches the company by exact name, with single quotes doubled so they stay inside
            // the SQL literal. SQLite compares with = using binary collation by default, so case
            // matters, and txtCmpName upper-cases what the user types. The query supplies
            // amcacyear as a literal rather than reading a table column.
            da = new SQLiteDataAdapter("select company ,compadd, compadd1, compadd2, comptown, comppin,compstate,compdist,compemail,complicno,complicno1,complicno2,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,signname,signpasswrd,signemail,signques,signans,compid,brnid,machid,sbtype,'2019' amcacyear,nmdec,FenlevioId qbillsid from company where company='" + txtCmpName.Text.Trim().Replace("'", "''") + "'", con);
            // GlobalDataTable.company is shared across screens. Rows.Clear keeps its columns, so
            // the same table object is refilled for the company being logged in.
            GlobalDataTable.company.Rows.Clear();
            da.Fill(GlobalDataTable.company);
            if (GlobalDataTable.company.Rows.Count > 0)
            {
                // Set as soon as the company row is found, before the year and user checks; a
                // later failed check does not reset it.
                GlobalClass.IsOnline = true;
                
                // DataRow lookup by name falls back to a case-insensitive match when only one
                // column fits, so "AmcAcYear" finds the amcacyear alias from the query.
                GlobalClass.AmcAcYear = Convert.ToInt32(GlobalDataTable.company.Rows[0]["AmcAcYear"]);
                
                GlobalClass.GlobalBrID = Convert.ToInt32(GlobalDataTable.company.Rows[0]["brnid"]);
                GlobalClass.GlobalCompID = Convert.ToInt32(GlobalDataTable.company.Rows[0]["compid"]);                
                GlobalClass.DecimalPlace = Convert.ToInt32(GlobalDataTable.company.Rows[0]["nmdec"]);
                GlobalClass.DbzId = GlobalDataTable.company.Rows[0]["qbillsid"].ToString();

                // Builds the same branch filter that CallFetchDataTable would build: branch 3 with
                // company 0 gives "3", and with company 2 gives "3,2". The copy stored in
                // GlobalClass.brnidG is the one AddManufacturers reads.
                if (GlobalClass.GlobalCompID == 0)
                {
                    brnidG = GlobalClass.GlobalBrID.ToString();
                }
                else
                {
                    brnidG = GlobalClass.GlobalBrID.ToString() + "," + GlobalClass.GlobalCompID.ToString();
                }
                GlobalClass.brnidG = brnidG;
                GlobalClass.GlobalCompEmail = GlobalDataTable.company.Rows[0].ItemArray[GlobalDataTable.company.Columns.IndexOf("compemail")].ToString();
                GlobalClass.GlobalCompAns = GlobalDataTable.company.Rows[0].ItemArray[GlobalDataTable.company.Columns.IndexOf("signans")].ToString();

                // Runs for any company that was found, even if the year, user or password check
                // fails afterwards.
                SetMultiBrnchIds();

                //Check Acyear
                DataTable dtAcYr = new DataTable();
                
                // GlobalAcYear was set from cmbAcYr in btnLogin_Click. If this branch has no
                // acyear row for that year, the login ends through InvalidAcyrLogin.
                da = new SQLiteDataAdapter("select brnid,acyr,machid from acyear where brnid='" + GlobalClass.GlobalBrID + "' and acyr='" + GlobalClass.GlobalAcYear + "'", con);
                da.Fill(dtAcYr);
                if (dtAcYr.Rows.Count == 0)
                {
                    InvalidAcyrLogin();
                    return;
                }
                else
                {
                    DataTable dtMac = new DataTable();
                    // The current MAC address is encrypted before the comparison because
                    // mac.Machid holds encrypted values, which is also how the Alt+Q key in
                    // Login_KeyUp writes them. A missing row is not an error: the machine globals
                    // simply keep their earlier values, and IsLanActive is not called.
                    da = new SQLiteDataAdapter("select MacAbr ,MacName,Machid from mac where Machid ='" + GlobalClass.Encrypt(GlobalClass.GetMACAddress()) + "' and brnid='" + GlobalClass.GlobalBrID + "' ", conLoc);
                    da.Fill(dtMac);
                    if (dtMac.Rows.Count > 0)
                    {
                        GlobalClass.GlobalMacAbr = dtMac.Rows[0]["MacAbr"].ToString();
                        GlobalClass.GlobalMacName = dtMac.Rows[0]["MacName"].ToString();
                        GlobalClass.GlobalLanMachid = dtMac.Rows[0]["Machid"].ToString();
                        IsLanActive();
                    }

                    // GroupDt is replaced with a fresh table filled from conLoc. An empty result
                    // marks GlobalClassQbills.firstDwnDb. fetchGroups later clears and refills
                    // this same table with the brnidG filter.
                    GlobalDataTable.GroupDt = new DataTable();
                    da = new SQLiteDataAdapter("select grpid ,groupname,actype,brnid,schedule,nature,Grpord from groupinfo where brnid= " + GlobalClass.GlobalBrID + "", conLoc);
                    da.Fill(GlobalDataTable.GroupDt);
                    if (GlobalDataTable.GroupDt.Rows.Count == 0)
                    {
                        GlobalClassQbills.firstDwnDb = true;
                    }
                        
                    DataTable dtUsr = new DataTable();
                    // The name is trimmed and encrypted before the query, so stored names must be
                    // encrypted values, and surrounding spaces in the box are ignored.
                    da = new SQLiteDataAdapter("select UsrId, UsrName, UsrData, UsrType, UsrPwd, Brnid from Userinfo where UsrName= '" + GlobalClass.Encrypt(txtUsrName.Text.Trim()) + "' and brnid='" + GlobalClass.GlobalBrID + "'", con);
                    da.Fill(dtUsr);
                    if (dtUsr.Rows.Count > 0)
                    {
                        // Compares encrypted strings rather than decrypting the stored password.
                        // The typed password is trimmed first, so leading or trailing spaces never
                        // count.
                        if (dtUsr.Rows[0].ItemArray[dtUsr.Columns.IndexOf("UsrPwd")].ToString() == GlobalClass.Encrypt(txtPwd.Text.Trim()))
                        {
                            GlobalClass.CompanyName = GlobalDataTable.company.Rows[0].ItemArray[GlobalDataTable.company.Columns.IndexOf("company")].ToString();
                            GlobalClass.CompanyTown = GlobalDataTable.company.Rows[0].ItemArray[GlobalDataTable.company.Columns.IndexOf("CompTown")].ToString();
                            // The print address joins compadd1 and compadd2 with one space, so it
                            // begins or ends with a space when either part is empty.
                            GlobalClass.CompPrintAddr = GlobalDataTable.company.Rows[0].ItemArray[GlobalDataTable.company.Columns.IndexOf("compadd1")].ToString() + " " + GlobalDataTable.company.Rows[0].ItemArray[GlobalDataTable.company.Columns.IndexOf("compadd2")].ToString();//PrintAddr
                            GlobalClass.CompTin = GlobalDataTable.company.Rows[0].ItemArray[GlobalDataTable.company.Columns.IndexOf("comptin")].ToString();
                            GlobalClass.CompFax = GlobalDataTable.company.Rows[0].ItemArray[GlobalDataTable.company.Columns.IndexOf("compfax")].ToString();
                            GlobalClass.CompPhNo = GlobalDataTable.company.Rows[0].ItemArray[GlobalDataTable.company.Columns.IndexOf("comptelno")].ToString();
                            GlobalClass.CompMobNo = GlobalDataTable.company.Rows[0].ItemArray[GlobalDataTable.company.Columns.IndexOf("compmob")].ToString();
                            // Re-reads brnid from the same company row, so the value matches the
                            // one set above.
                            GlobalClass.GlobalBrID = Convert.ToInt32(GlobalDataTable.company.Rows[0].ItemArray[GlobalDataTable.company.Columns.IndexOf("brnid")]);
                            GlobalClass.GlobalUserID = Convert.ToInt32(dtUsr.Rows[0].ItemArray[dtUsr.Columns.IndexOf("UsrId")]);
                            GlobalClass.GlobalUserType = dtUsr.Rows[0].ItemArray[dtUsr.Columns.IndexOf("UsrType")].ToString();
                            // Stores the name as typed, not the encrypted form used in the lookup.
                            GlobalClass.GlobalUserName = txtUsrName.Text.Trim();
                            GlobalClass.GlobalUserType = dtUsr.Rows[0].ItemArray[dtUsr.Columns.IndexOf("usrtype")].ToString();
                            GlobalClass.GlobalSbType = Convert.ToInt32(GlobalDataTable.company.Rows[0].ItemArray[GlobalDataTable.company.Columns.IndexOf("sbtype")]);
                            GlobalClass.UserDt = dtUsr;
                            GlobalClass.GlobalAcYear = Convert.ToInt32(GlobalClass.GlobalAcYear);
                            // DateRange sets the span from today's date. HideForm later overwrites
                            // GlobalFrmDt and GlobalToDt from the chosen year, so only
                            // GlobalAcYearNow keeps the year worked out from today.
                            DateRange();
                        }
                        else
                        {
                            // Wrong password: the panel is re-enabled, then the password box is
                            // focused and its text selected for retyping.
                            ChkPwd();
                            return;
                        }
                    }
                    else
                    {
                        // No user of that encrypted name in this branch: the panel is re-enabled
                        // and the name is selected.
                        ChkUserId();
                        return;
                    }
                }
            }
            else
            {
                // No company of that name: only the panel is re-enabled and a message is shown.
                ChkBrachId();
                return;
            }
            // Reached only when every check has passed, because each failure branch above returns
            // first.
            CallFetchDataTable();
            HideForm();
        }

        /// <summary>
        /// Works like GetBrnids, but resets GlobalClass.AllBrnchIds to empty first, so with no
        /// company rows it ends empty instead of keeping an old list. Rows with brnid 1, 2 and 5
        /// give "1,2,5".
        /// </summary>
        private void SetMultiBrnchIds()
        {
            SQLiteDataAdapter da;
            DataTable dtbrid = new DataTable();
            da = new SQLiteDataAdapter("select brnid from company ", con);
            da.Fill(dtbrid);
            GlobalClass.AllBrnchIds = "";
            for (int i = 0; i < dtbrid.Rows.Count; i++)
            {
                if (GlobalClass.AllBrnchIds == "")
                {
                    GlobalClass.AllBrnchIds = dtbrid.Rows[i].ItemArray[dtbrid.Columns.IndexOf("brnid")].ToString();
                }
                else
                {
                    GlobalClass.AllBrnchIds = GlobalClass.AllBrnchIds + "," + dtbrid.Rows[i].ItemArray[dtbrid.Columns.IndexOf("brnid")].ToString();
                }
            }
        }

        /// <summary>
        /// Re-enables the panel before asking, so the login form is usable if the answer is No. On
        /// Yes, CompReg opens modally with AddNewAcYear set. The login is not retried afterwards,
        /// so the user has to press Login again.
        /// </summary>
        private void InvalidAcyrLogin()
        {
            BtnEnable();
            if (MessageBox.Show("Accounting year - " + GlobalClass.GlobalAcYear + " not added \nDo you want to add new accounting year - " + GlobalClass.GlobalAcYear, "Add New Accounting Year", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                GlobalClass.AddNewAcYear = true;
                CompReg newAc = new CompReg();
                newAc.ShowDialog();
            }
        }

        private void InvalidPwdLogin()
        {
            txtPwd.Focus();
            txtPwd.SelectAll();
        }

        /// <summary>
        /// Only selects the name. Focus has already gone to txtCmpName through BtnEnable, which
        /// ChkUserId calls first.
        /// </summary>
        private void InvalidUsrIdLogin()
        {
            txtUsrName.SelectAll();
        }

        /// <summary>
        /// Only ever sets LanActive to false, and only when WorkingPath equals a backslash followed
        /// by Qbills.qb; any other value leaves it unchanged. LoginClick calls this only after a
        /// matching mac row is found.
        /// </summary>
        private void IsLanActive()
        {
            if (GlobalClass.GetSetting("CompSet", "WorkingPath", "Qbills.qb") == "\\Qbills.qb")
            {
                GlobalClass.LanActive = false;
            }
        }

        /// <summary>
        /// Loads the session caches in an order the steps depend on. PrjSetData fills PrjSetDt
        /// before PrjSettingCall turns it into flags, such as ActiveMultiCompany and
        /// AllowPosMembership, that the later loaders read. FetchConfig runs before Config, so
        /// Config's narrower result is what remains in GlobalDataTable.Config. fetchBarCodeInf runs
        /// before SetDefaultBarid, which reads BarMastDt. Being public, this can run without
        /// LoginClick.
        /// </summary>
        public void CallFetchDataTable()
        {
            // Uses the same rule as LoginClick: branch 4 with company 2 gives "4,2". A value
            // already set by LoginClick is kept as it is.
            if (brnidG == "")
            {
                if (GlobalClass.GlobalCompID == 0)
                {
                    brnidG = GlobalClass.GlobalBrID.ToString();
                }
                else
                {
                    brnidG = GlobalClass.GlobalBrID.ToString() + "," + GlobalClass.GlobalCompID.ToString();
                }
            }
            PrjSetData();
            PrjSettingCall();

            // With quick login on, the tables skipped here and in the block below are not cleared
            // either, so they keep whatever rows they held before.
            if (GlobalClass.QuickLogin == false)
            {
                fetchLogTable();
            }
            fetchfnames();
            fetchPurchaseSale();
            FetchPRD();
            // Quick login also skips these ten loads. Among them, FetchBatch and fetchfnameAll
            // depend on the ActiveMultiCompany flag that PrjSettingCall has just set.
            if (GlobalClass.QuickLogin == false)
            {
                FetchPRD1();
                FetchLines();//Fetch Lines
                FetchDocPec();
                FetchBatch();//Fetch Batchware Stock
                BanksItems();
                InvrecDt();
                AddManufacturers();//Fetch Manufactures In To Datatable
                GodownData();
                fetchfnameAll();
                DistranDt();
            }
            // FetchPRDsale also fills GlobalClass.GlobalMBrnid when multi-company is on, and it
            // runs even under quick login.
            FetchPRDsale();
            FetchStockGroups();//Fetch StockGroup
            fetchfname();
            FetchConfig();
            FetchMastCounter();
            
            TaxInfo();
            // setUserMenu filters by GlobalUserID, which LoginClick sets only after a successful
            // password check.
            setUserMenu();

            FetchSalesMen();

            Config();
            BillCounterDt();
            fetchGroups();
            fetchBarCodeInf();
            SetDefaultBarid();
            OnlyProduct();

            // FetchCardMemb checks the same flag again itself. The flag comes from the
            // AllowPosMembership row read in PrjSettingCall.
            if (GlobalClass.AllowPosMembership == true)
            {
                FetchCardMemb();
            }

            GlobalDataTable.BlankDatatable();

        }

        /// <summary>
        /// Turns the PrjSet rows already cached in GlobalDataTable.PrjSetDt into static flags and
        /// values, one block per setting name. When a name has rows they set the global; when it
        /// has none, an insert with the default row is appended to Cmd. After all the blocks, the
        /// collected inserts run on conLoc as one batch and PrjSetDt is reloaded. The method is
        /// static and reads only PrjSetDt, GlobalBrID and GlobalCompID, so PrjSetData must have
        /// filled the table first.
        /// </summary>
        public static void PrjSettingCall()
            {
                // Only the flags listed here are reset to false on each call. Flags set in the
                // other blocks are only ever switched one way, so when their row is inactive they
                // keep whatever value they had before this call.
                GlobalClass.AllowMultiRate = false;
                GlobalClass.ShowLblBill = false;
                GlobalClass.AllowSaleAddNote = false;
                GlobalClass.AllowPurchase2Sale = false;
                GlobalClass.PurchaseSchemDisc = false;
                GlobalClass.AllowSmanInfo = false;
                GlobalClass.ActiveJioMoney = false;
                GlobalClass.AllowNegStk = false;
                GlobalClass.ShowBatches = false;
                GlobalClass.AutoUploadSalesInNewDate = false;
                GlobalClass.Qnty2AddRow = false;
                GlobalClass.ShowKot = false;
                GlobalClass.ShowMrpOnPos = false;
                GlobalClass.AllowSrvWithMaster = false;
                GlobalClass.ActiveMultiCompany = false;
                GlobalClass.AlowFarma = false;
                GlobalClass.AllowExpiry = false;
                GlobalClass.OwnSmsLink = false;
                // flg records whether the current name had any row and is reset before each block.
                // When one name has several rows, the foreach applies each in turn, so the last
                // row's values win.
                int flg = 0;
                string Cmd = "";
                DataRow[] dr;

                flg = 0;
                // Select uses DataTable filter-expression syntax on the cached rows; it does not
                // query the database.
                dr = GlobalDataTable.PrjSetDt.Select("sname ='Common Sale Bill'");
                foreach (DataRow dr1 in dr)
                {
                    // An empty paths value leaves CommonSaleBillFormatName unchanged, and the
                    // active column is not checked for this name.
                    if (dr1["paths"].ToString() != "")
                    {
                        GlobalClass.CommonSaleBillFormatName = dr1["paths"].ToString();
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    // Each insert starts with a semicolon so that the finished Cmd is the
                    // statements joined one after another. The values form the default row written
                    // for this branch.
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','1','Common Sale Bill','SaleBill.rpt','1')";
                }
                flg = 0;
                // This name, like several below, is only checked for existence; none of its values
                // are read here.
                dr = GlobalDataTable.PrjSetDt.Select("sname ='Common Challan Bill'");
                foreach (DataRow dr1 in dr)
                {                    
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','2','Common Challan Bill','sbHll.rpt','1')";
                }

                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='SecondSaleBillPrint'");
                foreach (DataRow dr1 in dr)
                {
                    // When active, SecondSaleBillName takes paths, or empty text if paths is
                    // empty. When inactive, the name is cleared, but the SecondSaleBillPrint flag
                    // is not set back to false.
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.SecondSaleBillPrint = true;
                        if (dr1["Paths"].ToString() != "")
                        {
                            GlobalClass.SecondSaleBillName = dr1["Paths"].ToString();
                        }
                        else
                        {
                            GlobalClass.SecondSaleBillName = "";
                        }
                    }
                    else
                    {
                        GlobalClass.SecondSaleBillName = "";
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    // This default row stores paths as "0" and leaves slno out of the column list,
                    // unlike most of the inserts around it.
                    Cmd = Cmd + ";insert into PrjSet(brnid,sname,Paths,active)values('" + GlobalClass.GlobalBrID + "','SecondSaleBillPrint','0','0')";
                }
                //1
                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='Update User Product Code'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.UpdUsrPrdCode = true;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','Update User Product Code','','0')";
                }
                //2
                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='ShowPosNextBatch'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.ShowPosNextBatch = true;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','ShowPosNextBatch','','0')";
                }
                //3
                flg = 0;
                // This flag decides whether CallFetchDataTable calls FetchCardMemb at the end of
                // loading.
                dr = GlobalDataTable.PrjSetDt.Select("sname ='AllowPosMembership'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.AllowPosMembership = true;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','AllowPosMembership','','0')";
                }
                //4

                flg = 0;
                // Checked for existence only. The default row names a purchase-order report file
                // with active set to 1.
                dr = GlobalDataTable.PrjSetDt.Select("sname ='Common Purchase Order'");
                foreach (DataRow dr1 in dr)
                {

                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','11','Common Purchase Order','PurOrd_cyromex.rpt','1')";
                }
                //5
                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='AllowSmanInfo'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.AllowSmanInfo = true;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','AllowSmanInfo','','0')";
                }
                //6
                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='ActiveJioMoney'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.ActiveJioMoney = true;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','ActiveJioMoney','','0')";
                }

                //7
                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='MultiTab'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.MultiTab = true;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','MultiTab','','0')";
                }
                //8
                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='POSBillPreview'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.POSBillPreview = true;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','POSBillPreview','','0')";
                }
                //9
                flg = 0;
                // When active, ShowLabourBill sets SendVcType to 101. The ActiveQPanel block below
                // sets it to 102 whenever an ActiveQPanel row exists, so with both rows present
                // the final value is 102.
                dr = GlobalDataTable.PrjSetDt.Select("sname ='ShowLabourBill'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.ShowLblBill = true;
                        GlobalClass.SendVcType = 101;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','ShowLabourBill','','0')";
                }
                //10
                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='SalesAdditionalNote'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.AllowSaleAddNote = true;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','SalesAdditionalNote','','0')";
                }
                //11
                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='AllowMultiRate'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.AllowMultiRate = true;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','AllowMultiRate','','0')";
                }
                //12
                flg = 0;
                // Any ActiveQPanel row sets SendVcType to 102 without looking at active. Its
                // default row is inserted with active 1.
                dr = GlobalDataTable.PrjSetDt.Select("sname ='ActiveQPanel'");
                foreach (DataRow dr1 in dr)
                {
                    GlobalClass.SendVcType = 102;

                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','ActiveQPanel','','1')";
                }
                //13
                flg = 0;
                // Checked for existence only. PurchaseSchemDisc keeps the false it was reset to at
                // the top, whatever its row says.
                dr = GlobalDataTable.PrjSetDt.Select("sname ='PurchaseSchemDisc'");
                foreach (DataRow dr1 in dr)
                {
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','PurchaseSchemDisc','','0')";
                }
                //14
                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='ShowBatches'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.ShowBatches = true;
                    }
                    flg = 1;
                }

                // A default inserted here does not change the flag during this call. ShowBatches
                // stays false now, and the new row with active 1 only takes effect the next time
                // this method runs.
                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,sname,active)values('" + GlobalClass.GlobalBrID + "','ShowBatches','1')";
                }
                //15
                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='ShowBatchesPurchase'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.ShowBatchesPurchase = true;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,sname,active)values('" + GlobalClass.GlobalBrID + "','ShowBatchesPurchase','0')";
                }
                //16
                flg = 0;
                // ShowBatchesPurchaseReturn is only ever cleared here, when active is "0"; nothing
                // in this method sets it to true.
                dr = GlobalDataTable.PrjSetDt.Select("sname ='ShowBatchesPurchaseReturn'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "0")
                    {
                        GlobalClass.ShowBatchesPurchaseReturn = false;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,sname,active)values('" + GlobalClass.GlobalBrID + "','ShowBatchesPurchaseReturn','1')";
                }
                //17
                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='LockStockAdjust'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.LockStockAdjust = true;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,sname,active)values('" + GlobalClass.GlobalBrID + "','LockStockAdjust','0')";
                }
                //18
                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='FormulaSaleRateRoundOff'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.FormulaSaleRateRoundOff = true;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,sname,active)values('" + GlobalClass.GlobalBrID + "','FormulaSaleRateRoundOff','0')";
                }
                //19
                flg = 0;
                // When active, the fixed discount value is copied from paths, or "0" if paths is
                // empty. When inactive, the value is forced to "0". In both cases the value stays
                // text.
                dr = GlobalDataTable.PrjSetDt.Select("sname ='SalesPosFixedDisc'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.SalesPosFixedDisc = true;
                        if (dr1["Paths"].ToString() != "")
                        {
                            GlobalClass.SalesPosFixedDiscValue = dr1["Paths"].ToString();
                        }
                        else
                        {
                            GlobalClass.SalesPosFixedDiscValue = "0";
                        }
                    }
                    else
                    {
                        GlobalClass.SalesPosFixedDiscValue = "0";
                    }

                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,sname,Paths,active)values('" + GlobalClass.GlobalBrID + "','SalesPosFixedDisc','0','0')";
                }
                //20
                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='AutoUploadSalesInNewDate'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.AutoUploadSalesInNewDate = true;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,sname,active)values('" + GlobalClass.GlobalBrID + "','AutoUploadSalesInNewDate','0')";
                }
                //21
                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='GarmentPos'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.GarmentPos = true;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,sname,active)values('" + GlobalClass.GlobalBrID + "','GarmentPos','0')";
                }
                //22
                flg = 0;
                // The comparison uses 1.ToString(), which is "1". Unlike the one-way flags, this
                // block sets SendOrdVal to either 1 or 0.
                dr = GlobalDataTable.PrjSetDt.Select("sname ='OrderBaloon'");
                foreach (DataRow dr1 in dr)
                {
                    flg = 1;
                    if (dr1["active"].ToString() == 1.ToString())
                    {
                        GlobalClass.SendOrdVal = 1;
                    }
                    else
                    {
                        GlobalClass.SendOrdVal = 0;
                    }
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','OrderBaloon','','0')";
                }
                //23
                flg = 0;
                // Like OrderBaloon, this block sets SendAppVal both ways from the active column.
                dr = GlobalDataTable.PrjSetDt.Select("sname ='UpdateApplication'");
                foreach (DataRow dr1 in dr)
                {
                    flg = 1;
                    if (dr1["active"].ToString() == 1.ToString())
                    {
                        GlobalClass.SendAppVal = 1;
                    }
                    else
                    {
                        GlobalClass.SendAppVal = 0;
                    }
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','UpdateApplication','','0')";
                }

                //24
                flg = 0;
                // When active, the decimal count is taken from slno, not paths, and
                // Convert.ToInt32 throws if slno is not a number. The default row stores slno 2
                // with active 0.
                dr = GlobalDataTable.PrjSetDt.Select("sname ='BarCodeMrpDecimal'");
                foreach (DataRow dr1 in dr)
                {
                    flg = 1;
                    if (dr1["active"].ToString() == 1.ToString())
                    {
                        GlobalClass.BarCodeMrpDecimal = Convert.ToInt32(dr1["slno"]);
                    }
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','2','BarCodeMrpDecimal','','0')";
                }

                //25
                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='AllowPurchase2Sale'");
                foreach (DataRow dr1 in dr)
                {
                    flg = 1;
                    if (dr1["active"].ToString() == 1.ToString())
                    {
                        GlobalClass.AllowPurchase2Sale = true;
                    }
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,sname,active)values('" + GlobalClass.GlobalBrID + "','AllowPurchase2Sale','0')";
                }
                //26
                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='QuickBarcodeScan'");
                foreach (DataRow dr1 in dr)
                {
                    flg = 1;
                    if (dr1["active"].ToString() == 1.ToString())
                    {
                        GlobalClass.QuickBarcodeScan = true;
                    }
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,sname,active)values('" + GlobalClass.GlobalBrID + "','QuickBarcodeScan','0')";
                }
                //27
                flg = 0;
                // Like ShowBatchesPurchaseReturn, this only clears BackupLocalDb, when active is
                // "0". The default row is inserted as active.
                dr = GlobalDataTable.PrjSetDt.Select("sname ='BackupLocalDb'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == 0.ToString())
                    {
                        GlobalClass.BackupLocalDb = false;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','BackupLocalDb','0','1')";
                }
                //28
                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='SaleBarcode'");
                foreach (DataRow dr1 in dr)
                {
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','SaleBarcode','0','0')";
                }
                //29
                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='ShowPartyEmail'");
                foreach (DataRow dr1 in dr)
                {
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','ShowPartyEmail','0','0')";
                }
                //30
                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='ShowKot'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.ShowKot = true;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','ShowKot','','0')";
                }
                //31
                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='ShowMrpOnPos'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.ShowMrpOnPos = true;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','ShowMrpOnPos','','0')";
                }
                //32
                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='ActiveGodown'");
                foreach (DataRow dr1 in dr)
                {
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','ActiveGodown','0','0')";
                }
                //33
                flg = 0;
                // The default row is inserted with active 1, but the flag is only set on a later
                // call, after the row has been read back.
                dr = GlobalDataTable.PrjSetDt.Select("sname ='AllowSrvWithMaster'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == 1.ToString())
                    {
                        GlobalClass.AllowSrvWithMaster = true;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','AllowSrvWithMaster','0','1')";
                }
                //34
                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='AllowNegativeStock'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == 1.ToString())
                    {
                        GlobalClass.AllowNegStk = true;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','AllowNegativeStock','0','0')";
                }
                //35
                flg = 0;
                // ActiveMultiCompany widens many later queries to every branch, such as
                // FetchPRDsale, FetchSalesMen, TaxInfo and FetchBatch. This block must therefore
                // run before them, as CallFetchDataTable arranges.
                dr = GlobalDataTable.PrjSetDt.Select("sname ='ActiveMultiCompany'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == 1.ToString())
                    {
                        GlobalClass.ActiveMultiCompany = true;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','ActiveMultiCompany','0','1')";
                }
                //36
                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='Qnty2AddRow'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.Qnty2AddRow = true;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','Qnty2AddRow','0','0')";
                }
                //37
                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='AllowProductPhoto'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.AllowProductPhoto = true;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','AllowProductPhoto','','0')";
                }
                //38
                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='TaxInvWithoutTin'");
                foreach (DataRow dr1 in dr)
                {
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','TaxInvWithoutTin','0','0')";
                }
                //39
                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='OrderBillWithRack'");
                foreach (DataRow dr1 in dr)
                {
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','OrderBillWithRack','OrdBillWithRack.rpt','0')";
                }
                //40
                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='AllowExpiry'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.AllowExpiry = true;
                    }
                    flg = 1;
                }
                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','AllowExpiry','0','0')";
                }
                //41
                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='AllowPharmacy'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.AlowFarma = true;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','AllowPharmacy','','0')";
                }
                //42
                flg = 0;
                // KeepRecords is also set by the ExportPurchase block further down, so either row
                // being active turns it on.
                dr = GlobalDataTable.PrjSetDt.Select("sname ='KeepRecordsLocally'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.KeepRecords = true;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','KeepRecordsLocally','','0')";
                }
                //43
                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='LoginReportView'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.LoginReportView = true;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','LoginReportView','','0')";
                }
                //4
                flg = 0;
                // The default row for this name stores the word Path in paths.
                dr = GlobalDataTable.PrjSetDt.Select("sname ='DeleteSrvCsvFile'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.DeleteSrvCsvFile = true;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','DeleteSrvCsvFile','Path','0')";
                }
                //5

                flg = 0;
                // Set in both directions: "1" turns it on and "0" turns it off. Any other text
                // leaves it unchanged. The default row is inserted as active.
                dr = GlobalDataTable.PrjSetDt.Select("sname ='DisplayPRateInSales'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.DisplayPRateInSales = true;
                    }
                    else if (dr1["active"].ToString() == "0")
                    {
                        GlobalClass.DisplayPRateInSales = false;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','DisplayPRateInSales','','1')";
                }
                //5
                flg = 0;
                // Sets KeepRecords, the same global the KeepRecordsLocally block sets, not a flag
                // of its own.
                dr = GlobalDataTable.PrjSetDt.Select("sname ='ExportPurchase'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.KeepRecords = true;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','ExportPurchase','','0')";
                }
                //6
                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='ShowDoctorName'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.ShowDoctorName = true;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','ShowDoctorName','','0')";
                }
                //7
                flg = 0;
                // When active, paths is copied as text, with "200" substituted when it is empty.
                // When inactive, the previous value stays.
                dr = GlobalDataTable.PrjSetDt.Select("sname ='RowFilterRange'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.RowFilterRange = dr1["Paths"].ToString();
                        if (GlobalClass.RowFilterRange == "")
                        {
                            GlobalClass.RowFilterRange = "200";
                        }
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','RowFilterRange','','0')";
                }
                //8

                flg = 0;
                // When active, the message text comes from paths along with the flag.
                dr = GlobalDataTable.PrjSetDt.Select("sname ='OwnSmsLink'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.OwnSmsLink = true;
                        GlobalClass.OwnSmsMessage = dr1["paths"].ToString();
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','OwnSmsLink','','0')";
                }
                //9
                flg = 0;
                // Copies paths whenever a row with this name exists; the active column is not
                // consulted.
                dr = GlobalDataTable.PrjSetDt.Select("sname ='SmsLastText'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["sname"].ToString() == "SmsLastText")
                    {
                        GlobalClass.SmsLastText = dr1["paths"].ToString();
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','SmsLastText','','0')";
                }
                //10

                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='AutoScheme'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.AutoScheme = true;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','AutoScheme','','0')";
                }
                //11
                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='AutoBackupDaily'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.AutoBackupDaily = true;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','AutoBackupDaily','none','1')";
                }
                //12
                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='EachScanEachRow'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.EachScanEachRow = true;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','EachScanEachRow','0','0')";
                }
                //13
                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='AutoPrintPos'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.AutoPrintPos = true;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','AutoPrintPos','0','0')";
                }
                //14
                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='ShowMrpPrdSrchInPos'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.ShowMrpPrdSrchInPos = true;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','ShowMrpPrdSrchInPos','0','0')";
                }
                //15
                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='PurchQntyDecial'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.PurchQntyDecial = true;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','PurchQntyDecial','0','0')";
                }
                //16
                flg = 0;
                // When active, paths is parsed as an integer. An empty or non-numeric paths throws
                // FormatException, which ends PrjSettingCall before the pending inserts are
                // written.
                dr = GlobalDataTable.PrjSetDt.Select("sname ='SalesQntyDecial'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.SalesQntyDecial = Convert.ToInt32(dr1["paths"].ToString());
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','SalesQntyDecial','0','0')";
                }
                //17
                flg = 0;
                // When active, this sets the flag and parses paths as the number of decimal places
                // shown. The default row stores 3 with active 0.
                dr = GlobalDataTable.PrjSetDt.Select("sname ='PosQntyDecial'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.PosQntyDecial = true;
                        GlobalClass.PosQntyDecimalPlaceDisp = Convert.ToInt32(dr1["paths"].ToString());
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','PosQntyDecial','3','0')";
                }
                //18
                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='PosBillingName'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.PosBillingName = true;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','PosBillingName','','0')";
                }
                //19
                flg = 0;
                // One row switches on two globals, product-code search and product-code scanning,
                // for purchases.
                dr = GlobalDataTable.PrjSetDt.Select("sname ='PurchasePrdCodeSearch'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.PurchasePrdCodeSearch = true;
                        GlobalClass.PurPrdCodeScan = true;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','PurchasePrdCodeSearch','','0')";
                }
                //20

                flg = 0;

                //20
                dr = GlobalDataTable.PrjSetDt.Select("sname ='PosRightPanelWidth'");
                // A blank paths is skipped, so an active row with no width leaves the previous
                // width. A non-numeric width throws. The default widths for the three panels here
                // and below are 300, 400 and 500.
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        if (dr1["Paths"].ToString().Trim() != "")
                        {
                            GlobalClass.PosRightPanelWidth = Convert.ToInt32(dr1["Paths"]);
                        }
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','PosRightPanelWidth','300','1')";
                }
                //21
                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='PurchaseRightPanelWidth'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        if (dr1["Paths"].ToString().Trim() != "")
                        {
                            GlobalClass.PurchaseRightPanelWidth = Convert.ToInt32(dr1["Paths"]);
                        }
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','PurchaseRightPanelWidth','400','1')";
                }
                //22
                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='PurchaseRtnRightPanelWidth'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        if (dr1["Paths"].ToString().Trim() != "")
                        {
                            GlobalClass.PurchaseRtnRightPanelWidth = Convert.ToInt32(dr1["Paths"]);
                        }
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','PurchaseRtnRightPanelWidth','500','1')";
                }
                //23
                flg = 0;
                // paths is copied whenever it is non-empty, whatever the active value. The default
                // row is inserted as active with a search address in paths.
                dr = GlobalDataTable.PrjSetDt.Select("sname ='WebSearch'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["paths"].ToString() != "")
                    {
                        GlobalClass.WebSearch = dr1["paths"].ToString();
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','WebSearch','http://1mg.com','1')";
                }

                //24
                flg = 0;
                // When active, the number of copies is parsed from paths. The default row stores
                // "1" with active 0.
                dr = GlobalDataTable.PrjSetDt.Select("sname ='NoOfSaleBillPrint'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.NoOfSaleBillPrint = Convert.ToInt32(dr1["Paths"].ToString());
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','NoOfSaleBillPrint','1','0')";
                }

                flg = 0;
                // Like the other inverted settings, this only clears the flag, when active is "0".
                // The default row is inserted as active.
                dr = GlobalDataTable.PrjSetDt.Select("sname ='RightClickPosSaleAmt'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "0")
                    {
                        GlobalClass.RightClickPosSaleAmt = false;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','RightClickPosSaleAmt','','1')";
                }

                flg = 0;
                // When active, the name is copied from paths as it stands, empty text included.
                dr = GlobalDataTable.PrjSetDt.Select("sname ='DbChangeName'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.DbChangeName = dr1["Paths"].ToString();
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','DbChangeName','','0')";
                }

                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='AllowGST'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.AllowGST = true;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','AllowGST','','0')";
                }

                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='ShowChalanInPos'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.ShowChalanInPos = true;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','ShowChalanInPos','','0')";
                }

                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='AutoFillPosQnty'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.AutoFillPosQnty = true;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','AutoFillPosQnty','','0')";
                }

                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='AllowPosSyncData'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.AllowPosSyncData = true;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','AllowPosSyncData','','0')";
                }

                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='AutoShortExpDisplay'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.AutoShortExpDisplay = true;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','AutoShortExpDisplay','','0')";
                }

                flg = 0;
                // The default row is inserted as active, so the flag turns on from the next call
                // onward.
                dr = GlobalDataTable.PrjSetDt.Select("sname ='SaleOrderByClstk'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.SaleOrderByClstk = true;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','SaleOrderByClstk','','1')";
                }

                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='SaleOrderByExpDateAsc'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.SaleOrderByExpDateAsc = true;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','SaleOrderByExpDateAsc','','0')";
                }

                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='UniquePurchaseBatch'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.UniquePurchaseBatch = true;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','UniquePurchaseBatch','','0')";
                }

                flg = 0;
                // A non-empty paths replaces the POS bill format name whatever the active value.
                // The default row stores salespos.
                dr = GlobalDataTable.PrjSetDt.Select("sname ='PosBillFormatName'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["paths"].ToString() != "")
                    {
                        GlobalClass.PosBillFormatName = dr1["paths"].ToString();
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','PosBillFormatName','salespos','0')";
                }

                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='ShowSizeInPos'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.ShowSizeInPos = true;
                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','ShowSizeInPos','','0')";
                }


                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='LockPreviousDateBill'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.LockPreviousDateBill = true;

                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','LockPreviousDateBill','','0')";
                }


                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='DisplayScheameName'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.DisplayScheameName = true;

                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','DisplayScheameName','','0')";
                }

                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='AllowSchemeDiscFirst'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.AllowSchemeDiscFirst = true;

                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','AllowSchemeDiscFirst','','0')";
                }


                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='MultiSaleBillPrint'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.MultiSaleBillPrint = true;

                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','MultiSaleBillPrint','','0')";
                }



                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='ShowH1ProductsColor'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.ShowH1ProductsColor = true;

                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','ShowH1ProductsColor','','0')";
                }


                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='DisplayRegdNoInPharmaPos'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.DisplayRegdNoInPharmaPos = true;

                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','DisplayRegdNoInPharmaPos','','0')";
                }

                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='ShowAllInvoiceInPos'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.ShowAllInvoiceInPos = true;

                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','ShowAllInvoiceInPos','','0')";
                }


                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='RemoveRoundoffSaleInvamt'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.RemoveRoundoffSaleInvamt = true;

                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','RemoveRoundoffSaleInvamt','','0')";
                }

                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='ShowLedgerWithDebitCredit'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.ShowLedgerWithDebitCredit = true;

                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','ShowLedgerWithDebitCredit','','0')";
                }

                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='SaveDefaultLogin'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.SaveDefaultLogin = true;

                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','SaveDefaultLogin','','0')";
                }

                // Both conditions are needed: paths must be non-empty and active must be "1". Then
                // paths is parsed as a decimal ("5" gives 5) and the limit is switched on. A
                // non-numeric paths throws FormatException.
                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='SalesMaxDiscount'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["paths"].ToString() != "" && dr1["active"].ToString() == "1")
                    {
                        GlobalClass.SalesMaxDiscount = Convert.ToDecimal(dr1["paths"].ToString());
                        GlobalClass.AllowSalesMaxDiscount = true;

                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','SalesMaxDiscount','5','0')";
                }

                // Same rule as SalesMaxDiscount. Here the default row stores "0".
                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='CreditSalesMaxDiscount'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["paths"].ToString() != "" && dr1["active"].ToString() == "1")
                    {
                        GlobalClass.CreditSalesMaxDiscount = Convert.ToDecimal(dr1["paths"].ToString());
                        GlobalClass.AllowCreditSalesMaxDiscount = true;

                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','CreditSalesMaxDiscount','0','0')";
                }

                // A non-empty paths is required even though only the flag is set; the default row
                // stores "5" with active 0.
                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='ShowHidenShortExpInPos'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["paths"].ToString() != "" && dr1["active"].ToString() == "1")
                    {
                        GlobalClass.ShowHidenShortExpInPos = true;

                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','ShowHidenShortExpInPos','5','0')";
                }

                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='CompulsoryCreditPartyMobile'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.CompulsoryCreditPartyMobile = true;

                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','CompulsoryCreditPartyMobile','','0')";
                }

                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='CompulsorySalesManName'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.CompulsorySalesManName = true;

                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','CompulsorySalesManName','','0')";
                }

                flg = 0;
                dr = GlobalDataTable.PrjSetDt.Select("sname ='OfflinePurchase'");
                foreach (DataRow dr1 in dr)
                {
                    if (dr1["active"].ToString() == "1")
                    {
                        GlobalClass.OfflinePurchase = true;

                    }
                    flg = 1;
                }

                if (flg == 0)
                {
                    Cmd = Cmd + ";insert into PrjSet(brnid,slno,sname,paths,active)values('" + GlobalClass.GlobalBrID + "','0','OfflinePurchase','','0')";
                }

          
                // Cmd stays empty when every name already had a row, so the database is written
                // only on a call that finds missing settings. conLoc is opened first because
                // ExecuteNonQuery needs an open connection.
                if (Cmd != "")
                {
                    if (conLoc.State == ConnectionState.Closed)
                    {
                        conLoc.Open();
                    }

                    SQLiteCommand sqlCmd = new SQLiteCommand();
                    sqlCmd.Connection = conLoc;
                    // Every pending insert carries GlobalBrID, so the default rows are created for
                    // this branch only.
                    sqlCmd.CommandText = Cmd;
                    sqlCmd.ExecuteNonQuery();

                    // The reload filters on GlobalBrID and GlobalCompID through conLoc. PrjSetData
                    // instead filters on brnidG plus 0 through a SqliteConStr connection, so after
                    // a write PrjSetDt holds rows chosen by the narrower rule.
                    GlobalDataTable.PrjSetDt.Rows.Clear();
                    SQLiteDataAdapter da = new SQLiteDataAdapter("select slid,brnid,sname,paths,active,slno from PrjSet where PrjSet.Brnid in (" + GlobalClass.GlobalBrID + "," + GlobalClass.GlobalCompID + ")", conLoc);
                    da.Fill(GlobalDataTable.PrjSetDt);
                }

            }


        /// <summary>
        /// Picks the first barmast row for GlobalBrID from the cached BarMastDt, so it must run
        /// after fetchBarCodeInf. The DataView filter is an expression on the cache, not a database
        /// query. With no matching row, DefaultBarID keeps its previous value.
        /// </summary>
        private void SetDefaultBarid()
        {
            
            DataTable dtbarmdt = new DataTable();
            dtbarmdt = new DataView(GlobalDataTable.BarMastDt, "brnid=" + GlobalClass.GlobalBrID + "", "", DataViewRowState.CurrentRows).ToTable();

            if (dtbarmdt.Rows.Count > 0)
            {
                GlobalClass.DefaultBarID = dtbarmdt.Rows[0].ItemArray[dtbarmdt.Columns.IndexOf("barid")].ToString();
            }
            }

        /// <summary>
        /// Brings an older local database up to the expected schema. It creates missing tables, a
        /// view and indexes, seeds stktype, and rebuilds tables that lack a newer column: rows are
        /// copied out, the table is dropped and recreated, and the rows are inserted back. A
        /// missing column is detected by searching the table's CREATE text in sqlite_master with
        /// LIKE. The whole sequence sits in one try with an empty catch, so the first failing
        /// statement silently skips every step after it.
        /// </summary>
        private void CheckDB()
        {
            try
            {
                DataTable dtble = new DataTable();
                DataTable dtinf = new DataTable();
                SQLiteCommand cmdsq = new SQLiteCommand();
                cmdsq.Connection = con;
                string strsql = "";
                dtinf = new DataTable();
                dtble = new DataTable();
                
                // DocPec
                strsql = "select * from sqlite_master where type='table' and Name='DocPec'";
                // DDL statements are run here through adapter Fill. Fill executes the text and
                // simply gets no rows back.
                SQLiteDataAdapter sda = new SQLiteDataAdapter(strsql, con);
                sda.Fill(dtinf);
                if (dtinf.Rows.Count == 0)
                {
                    sda = new SQLiteDataAdapter("CREATE TABLE DocPec(type tinyint default 0,Name varchar(50)  default '',Town varchar(50)  default '',addr1 varchar(50)  default '',addr2 varchar(50)  default '',Phno varchar(12)  default '',DocId bigint default 0,Brnid bigint default 0)", con);
                    sda.Fill(dtinf);
                }
                //Vstkdtl
                 dtinf = new DataTable();
                dtble = new DataTable();
                strsql = "select * from sqlite_master  where type='view' and Name='Vstkdtl'";
                sda = new SQLiteDataAdapter(strsql, con);
                sda.Fill(dtinf);
                // The indexes are created only together with the view, so a database that already
                // has Vstkdtl never gets them from this method. Creating an index whose name
                // already exists fails, and through the catch that ends the method.
                if (dtinf.Rows.Count == 0)
                {
                    sda = new SQLiteDataAdapter("CREATE VIEW Vstkdtl as select stockinfo.sysprd,stockinfo.stkgrpid,prdname, prdpack, unqbarcd, prate, retrate, mrp, stkrate, trnrate, ptaxid, taxdesc, psysid,saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt, Rt2Rt,stockinfo.rate1,stockinfo.rate2,round(stockinfo.purdis,2) as PurDis,stockinfo.brnid, mfgname,SRack as Rack,stockinfo.clfrstk, unitid from stockinfo,stkgroup,taxmast,mfgmast where mfgmast.mfgid = stockinfo.mfgid and stkgroup.stkgrpid = stockinfo.stkgrpid and taxmast.taxid= stkgroup.ptaxid", con);
                    sda.Fill(dtinf);
                    sda = new SQLiteDataAdapter("CREATE INDEX batchid on Batchinfo(batchid)", con);
                    sda.Fill(dtinf);
                    sda = new SQLiteDataAdapter("CREATE INDEX Sysprd on stockinfo(sysprd)", con);
                    sda.Fill(dtinf);
                    sda = new SQLiteDataAdapter("CREATE INDEX Locide on InvMaster(Locide)", con);
                    sda.Fill(dtinf);
                    sda = new SQLiteDataAdapter("CREATE INDEX MfgId on MfgMast(MfgId)", con);
                    sda.Fill(dtinf);
                    sda = new SQLiteDataAdapter("CREATE INDEX StkGrpId on StkGroup(StkGrpId)", con);
                    sda.Fill(dtinf);
                    sda = new SQLiteDataAdapter("CREATE INDEX In_bat_prd on batchinfo(sysprd)", con);
                    sda.Fill(dtinf);
                    sda = new SQLiteDataAdapter("CREATE INDEX Taxid on Taxmast(Taxid)", con);
                    sda.Fill(dtinf);
                }

                dtinf = new DataTable();
                dtble = new DataTable();
                strsql = "select * from stktype ";
                sda = new SQLiteDataAdapter(strsql, con);
                sda.Fill(dtinf);
                // Seeds the stock-type table only when it is completely empty; existing rows are
                // never compared with or completed from this list.
                if (dtinf.Rows.Count == 0)
                {
                    strsql = "INSERT INTO STKTYPE (STKTYPE,STKREM) VALUES (1,'Sales');" +
                    "INSERT INTO STKTYPE (STKTYPE,STKREM) VALUES (2,'Replacement/Goods Issue');" +
                    "INSERT INTO STKTYPE (STKTYPE,STKREM) VALUES (3,'Stock Transfer (Salable to Defective');" +
                    "INSERT INTO STKTYPE (STKTYPE,STKREM) VALUES (4,'Purchase Return');" +
                    "INSERT INTO STKTYPE (STKTYPE,STKREM) VALUES (5,'Stock Issue');" +
                    "INSERT INTO STKTYPE (STKTYPE,STKREM) VALUES (6,'Purchase');" +
                    "INSERT INTO STKTYPE (STKTYPE,STKREM) VALUES (7,'Goods Receipt');" +
                    "INSERT INTO STKTYPE (STKTYPE,STKREM) VALUES (8,'Sales Return');" +
                    "INSERT INTO STKTYPE (STKTYPE,STKREM) VALUES (9,'Replacement/Goods Receipt');" +
                    "INSERT INTO STKTYPE (STKTYPE,STKREM) VALUES (10,'Stock Adjustment');" +
                    "INSERT INTO STKTYPE (STKTYPE,STKREM) VALUES (11,'Defective Receipt');" +
                    "INSERT INTO STKTYPE (STKTYPE,STKREM) VALUES (12,'Defective Issue');" +
                    "INSERT INTO STKTYPE (STKTYPE,STKREM) VALUES (14,'Defective Stock Adjustment');";
                    cmdsq.CommandText = strsql;
                    cmdsq.ExecuteNonQuery();
                }

                dtinf = new DataTable();
                dtble = new DataTable();
                // A LogTable whose CREATE text does not mention SysNo is rebuilt with that column.
                // Rows are copied back with LogDt cut to its year-month-day part by strftime and
                // SysNo left empty. If LogTable does not exist at all, the select below fails and
                // the catch ends the whole method.
                strsql = "select * from sqlite_master  where sql like '%SysNo%' and name like 'LogTable'";
                sda = new SQLiteDataAdapter(strsql, con);
                sda.Fill(dtinf);
                if (dtinf.Rows.Count == 0)
                {
                    strsql = "select LogId,Brnid,UsrId,MachId,VcType,FrmName,strftime('%Y-%m-%d', LogDt) as LogDt,LogRmk from LogTable order by LogId";
                    sda = new SQLiteDataAdapter(strsql, con);
                    sda.Fill(dtble);
                    strsql = "drop table LogTable";
                    sda = new SQLiteDataAdapter(strsql, con);
                    sda.Fill(dtinf);
                    strsql = "CREATE TABLE LogTable (LogId int default 0  ,Brnid int default 0  ,UsrId int default 0 ,MachId varchar(50) default '',VcType int default 0 ,FrmName varchar (50) default ''  ,LogDt datetime,SysNo varchar(50) default '',LogRmk text default '')";
                    sda = new SQLiteDataAdapter(strsql, con);
                    sda.Fill(dtinf);
                    // Every copied value is written as a quoted string; SQLite's column affinity
                    // turns numeric text back into numbers for the int columns.
                    for (int i = 0; i < dtble.Rows.Count; i++)
                    {
                        cmdsq.CommandText = "insert into LogTable(LogId,Brnid,UsrId,MachId,VcType,FrmName,LogDt,SysNo,LogRmk)" +
                        "values('" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("LogId")] + "'," +
                        "'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("Brnid")] + "'" +
                        ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("UsrId")] + "'" +
                        ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("MachId")] + "'" +
                        ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("VcType")] + "'" +
                        ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("FrmName")] + "'" +
                        ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("LogDt")] + "'" +
                        ",'','" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("LogRmk")] + "')";
                        cmdsq.ExecuteNonQuery();
                    }
                }

                dtinf = new DataTable();
                dtble = new DataTable();
                // PrdPos is rebuilt only when the old table has rows, so an empty PrdPos without
                // unqbarcd is left as it is. Copied rows take unqbarcd, H1 and Form6 from their
                // column defaults.
                strsql = "select * from sqlite_master where sql like '%unqbarcd%' and name like 'PrdPos'";
                sda = new SQLiteDataAdapter(strsql, con);
                sda.Fill(dtinf);
                if (dtinf.Rows.Count == 0)
                {
                    sda = new SQLiteDataAdapter("select retrate, prdname, saldis,batchno,barcode,batchid,sysprd,brnid,acyear,mfgid,stkgrpid,ssysid,staxid,prate,mrp,clstk,stkrate,transrate,rate1,rate2,expmnth,opstk,purdis,cldfstk,box,unitid from prdpos", con);
                    sda.Fill(dtble);
                    if (dtble.Rows.Count > 0)
                    {
                        cmdsq.CommandText = "drop table prdpos";
                        cmdsq.ExecuteNonQuery();
                        cmdsq.CommandText = "CREATE TABLE PrdPos( retrate numeric(9, 2) default 0.00, prdname varchar (50) DEFAULT '', saldis numeric(5, 2) default 0,batchno varchar (50) default '',unqbarcd varchar(15) default '', barcode varchar(11) default '',batchid varchar(10) default '',sysprd bigint default 0,brnid bigint default 0,acyear numeric(8, 0) default 0,mfgid bigint default 0,stkgrpid bigint default 0,ssysid varchar(30) DEFAULT '',staxid int default 0,prate numeric(9, 2) default 0.00 ,mrp numeric(9, 2) default 0.00,clstk numeric(13, 5) default 0.00,stkrate numeric(9, 2) default 0.00,transrate numeric(9, 2) default 0.00,rate1 numeric(9, 2) default 0.00,rate2 numeric(9, 2) default 0.00,expmnth varchar(5) default '',opstk numeric(13, 5) default 0.00,purdis numeric(5, 2) default 0.00,cldfstk numeric(13,5) default 0.00,box numeric(5, 0) default 0,unitid bigint default 1,H1 tinyint default 0,Form6 tinyint default 0)";
                        cmdsq.ExecuteNonQuery();
                        for (int i = 0; i < dtble.Rows.Count; i++)
                        {
                            cmdsq.CommandText = "insert into prdpos(retrate, prdname, saldis,batchno,barcode,batchid,sysprd,brnid,acyear,mfgid,stkgrpid,ssysid,staxid,prate,mrp,clstk,stkrate,transrate,rate1,rate2,expmnth,opstk,purdis,cldfstk,box,unitid)" +
                            " values ('" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("retrate")].ToString() + "','" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("prdname")].ToString() + "','" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("saldis")].ToString() + "','" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("batchno")].ToString() + "'" +
                            ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("barcode")].ToString() + "','" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("batchid")].ToString() + "','" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("sysprd")].ToString() + "','" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("brnid")].ToString() + "'" +
                            ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("acyear")].ToString() + "','" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("mfgid")].ToString() + "','" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("stkgrpid")].ToString() + "','" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("ssysid")].ToString() + "'" +
                            ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("staxid")].ToString() + "','" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("prate")].ToString() + "','" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("mrp")].ToString() + "','" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("clstk")].ToString() + "'" +
                            ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("stkrate")].ToString() + "'" +
                            ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("transrate")].ToString() + "'" +
                            ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("rate1")].ToString() + "'" +
                            ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("rate2")].ToString() + "'" +
                            ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("expmnth")].ToString() + "'" +
                            ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("opstk")].ToString() + "'" +
                            ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("purdis")].ToString() + "'" +
                            ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("cldfstk")].ToString() + "'" +
                            ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("box")].ToString() + "'" +
                            ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("unitid")].ToString() + "' ) ";
                            cmdsq.ExecuteNonQuery();
                        }
                    }
                }

                dtinf = new DataTable();
                dtble = new DataTable();
                // Same pattern for batchinfo, which gains Locide as an integer primary key and
                // upclstkdt. The date defaults are today's date written into the CREATE text when
                // it runs, so every later insert that omits them gets that fixed day rather than
                // its own insert date.
                strsql = "select * from sqlite_master where sql like '%upclstkdt%' and name like 'batchinfo'";
                sda = new SQLiteDataAdapter(strsql, con);
                sda.Fill(dtinf);
                if (dtinf.Rows.Count == 0)
                {
                    sda = new SQLiteDataAdapter("select batchid , sysprd ,brnid ,acyear ,descrp ,barcode ,prdbarcd  ,batchno  ,Size  ,strftime('%Y-%m-%d', expdt) as expdt ,expmnth ,mrp ,prate ,stkrate ,retrate ,transrate ,rate1  ,rate2 ,rate3 ,aopstk ,aclstk ,opstk ,clstk ,opfrstk ,clfrstk  , opdfstk ,cldfstk ,exdty ,educes ,BRack ,saldis ,purdis ,LocSysprd ,LocBatchId ,bsysno ,strftime('%Y-%m-%d', binvdt) as binvdt ,binvno ,bfn_sysid from batchinfo", con);
                    sda.Fill(dtble);
                    if (dtble.Rows.Count > 0)
                    {
                        cmdsq.CommandText = "drop table batchinfo";
                        cmdsq.ExecuteNonQuery();
                        cmdsq.CommandText = "CREATE TABLE Batchinfo(Locide Integer Primary Key,batchid int default 0, sysprd int default 0,brnid int default 0,acyear int default 0,descrp varchar(50) default '',barcode varchar(11) default '',prdbarcd  varchar(13) default '',batchno  varchar(50) DEFAULT '',Size  varchar(10) default '',expdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(System.DateTime.Now) + "',expmnth varchar(5) default '',mrp numeric(10,2) default 0.00,prate numeric(10,2) default 0.00,stkrate numeric(10,2) default 0.00,retrate numeric(10,2) default 0.00,transrate numeric(10,2) default 0.00,rate1 numeric(10,2) default 0.00 ,rate2 numeric(10,2) default 0.00,rate3 numeric(10,2) default 0.00,aopstk numeric(13, 5) default 0.00,aclstk numeric(13, 5) default 0.00,opstk numeric(13,5) default 0.00,clstk numeric(13,5) default 0.00,opfrstk numeric(13,5) default 0.00,clfrstk numeric(13,5) default 0.00 , opdfstk numeric(13,5) default 0.00,cldfstk numeric(13,5) default 0.00,exdty numeric (10,2) default 0.00,educes numeric(10,2) default 0.00,BRack varchar(20) default '',saldis numeric(5, 2) default 0.00,purdis numeric(5, 2) default 0.00,LocSysprd varchar (10) default '',LocBatchId varchar (10) default '',bsysno bigint default 0,binvdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(System.DateTime.Now) + "',binvno varchar (20) default '',bfn_sysid bigint default 0,upclstkdt datetime DEFAULT '" + GlobalClass.YYYY_MM_DD(System.DateTime.Now) + "')";
                        cmdsq.ExecuteNonQuery();
                        // expdt and binvdt were read back through strftime, so only their date
                        // part survives the copy.
                        for (int i = 0; i < dtble.Rows.Count; i++)
                        {
                            cmdsq.CommandText = "insert into batchinfo(batchid , sysprd ,brnid ,acyear ,descrp ,barcode ,prdbarcd  ,batchno,Size,expdt,expmnth ,mrp ,prate ,stkrate ,retrate ,transrate ,rate1  ,rate2 ,rate3 ,aopstk ,aclstk ,opstk ,clstk ,opfrstk ,clfrstk  , opdfstk ,cldfstk ,exdty ,educes ,BRack ,saldis ,purdis ,LocSysprd ,LocBatchId ,bsysno ,binvdt ,binvno ,bfn_sysid) values ('" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("batchid")].ToString() + "','" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("sysprd")].ToString() + "','" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("brnid")].ToString() + "','" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("acyear")].ToString() + "','" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("descrp")].ToString() + "','" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("barcode")].ToString() + "','" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("prdbarcd")].ToString() + "','" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("batchno")].ToString() + "'" +
                                ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("Size")].ToString() + "'" +
                                ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("expdt")].ToString() + "','" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("expmnth")].ToString() + "'" +
                                ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("mrp")].ToString() + "'" +
                                ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("prate")].ToString() + "'" +
                                ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("stkrate")].ToString() + "'" +
                                ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("retrate")].ToString() + "'" +
                                ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("transrate")].ToString() + "'" +
                                ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("rate1")].ToString() + "'" +
                                ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("rate2")].ToString() + "'" +
                                ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("rate3")].ToString() + "'" +
                                ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("aopstk")].ToString() + "'" +
                                ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("aclstk")].ToString() + "'" +
                                ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("opstk")].ToString() + "'" +
                                ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("clstk")].ToString() + "'" +
                                ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("opfrstk")].ToString() + "'" +
                                ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("clfrstk")].ToString() + "'" +
                                ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("opdfstk")].ToString() + "'" +
                                ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("cldfstk")].ToString() + "'" +
                                ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("exdty")].ToString() + "'" +
                                ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("educes")].ToString() + "'" +
                                ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("BRack")].ToString() + "'" +
                                ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("saldis")].ToString() + "'" +
                                ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("purdis")].ToString() + "'" +
                                ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("LocSysprd")].ToString() + "'" +
                                ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("LocBatchId")].ToString() + "'" +
                                ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("bsysno")].ToString() + "'" +
                                ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("binvdt")].ToString() + "'" +
                                ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("binvno")].ToString() + "'" +
                                ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("bfn_sysid")].ToString() + "') ";
                            cmdsq.ExecuteNonQuery();
                        }
                    }
                }


                dtinf = new DataTable();
                dtble = new DataTable();
                // When the SmanCode column is missing, rows are copied with SmanCode filled from
                // salesmandetl through the alias in the select, and Usrdt cut to its date part.
                // Unlike PrdPos and batchinfo, this table is dropped and recreated even when it
                // has no rows.
                strsql = "select * from sqlite_master  where sql like '%SmanCode%' and name like 'salesMan'";
                sda = new SQLiteDataAdapter(strsql, con);
                sda.Fill(dtinf);
                if (dtinf.Rows.Count == 0)
                {
                    strsql = "select salesman,salesmandetl, slmid,salemanparent,brnid,show,strftime('%Y-%m-%d', Usrdt) as Usrdt,crlimit,salesmandetl as SmanCode from salesMan";
                    sda = new SQLiteDataAdapter(strsql, con);
                    sda.Fill(dtble);
                    strsql = "drop table salesMan";
                    sda = new SQLiteDataAdapter(strsql, con);
                    sda.Fill(dtinf);
                    strsql = "CREATE TABLE salesMan (salesman varchar (50) default '' ,salesmandetl text default '' , slmid int default 0 ,salemanparent int default 0 ,brnid int default 0 ,show tinyint default 0 ,Usrdt datetime DEFAULT '',crlimit numeric(10,2) default 0, SmanCode varchar(10) default '')";
                    sda = new SQLiteDataAdapter(strsql, con);
                    sda.Fill(dtinf);
                    for (int i = 0; i < dtble.Rows.Count; i++)
                    {
                        cmdsq.CommandText = "insert into salesMan(salesman,salesmandetl, slmid,salemanparent,brnid,show,Usrdt,crlimit,SmanCode)" +
                        "values('" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("salesman")] + "'," +
                        "'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("salesmandetl")] + "'" +
                        ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("slmid")] + "'" +
                        ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("salemanparent")] + "'" +
                        ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("brnid")] + "'" +
                        ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("show")] + "'" +
                        ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("Usrdt")] + "'" +
                        ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("crlimit")] + "'" +
                        ",'" + dtble.Rows[i].ItemArray[dtble.Columns.IndexOf("SmanCode")] + "')";
                        cmdsq.ExecuteNonQuery();
                    }
                }

                dtinf = new DataTable();
                dtble = new DataTable();
                // LIKE without wildcards matches the whole name, ignoring ASCII case. The test
                // does not filter on type, so an index or view named Godown would also count.
                strsql = "select * from sqlite_master  where name like 'Godown'";
                sda = new SQLiteDataAdapter(strsql, con);
                sda.Fill(dtinf);
                if (dtinf.Rows.Count == 0)
                {
                    strsql = "CREATE TABLE Godown(GodwnId  int Default 0 ,GodwnName varchar(30)DEFAULT '',usrid int DEFAULT 0,brnid int DEFAULT 0,usrdt datetime ,Delflg tinyint DEFAULT 0)";
                    sda = new SQLiteDataAdapter(strsql, con);
                    sda.Fill(dtinf);
                }

                dtinf = new DataTable();
                dtble = new DataTable();
                // MastCounter gets an integer primary key, which FetchMastCounter later reads as
                // MastId.
                strsql = "select * from sqlite_master  where name like 'MastCounter'";
                sda = new SQLiteDataAdapter(strsql, con);
                sda.Fill(dtinf);
                if (dtinf.Rows.Count == 0)
                {
                    strsql = "create table MastCounter( MastId integer primary key,BrnId int default 0,MName varchar(30) default '',MacAbr varchar(2) DEFAULT '',MPrifix varchar(1) default '',counter int default 0,active tinyint default 0)";
                    sda = new SQLiteDataAdapter(strsql, con);
                    sda.Fill(dtinf);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Checks whether any sysinfo row uses the year typed in cmbAcYr, and asks only when none
        /// does. Answering Yes does nothing further here. Answering No steps the box back one year,
        /// so Y becomes Y-1, and that step throws if the text is not numeric.
        /// </summary>
        private void NewAcYearAdd()
        {
            SQLiteDataAdapter da;
            DataTable dtAcYear = new DataTable();
            da = new SQLiteDataAdapter("select distinct acyear from sysinfo where acyear='" + cmbAcYr.Text.Trim().Replace("'", "''") + "'", con);
            da.Fill(dtAcYear);
            if (dtAcYear.Rows.Count == 0)
            {
                DialogResult result1;
                result1 = System.Windows.Forms.MessageBox.Show("Do Your Want To Add New Accounting Year ?", "New Accounting Year", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                if (result1 == System.Windows.Forms.DialogResult.Yes)
                {

                }
                else
                {
                    cmbAcYr.Text = Convert.ToString(Convert.ToInt32(cmbAcYr.Text) - 1);
                    return;

                }
            }
        }

        /// <summary>
        /// Returns true only when an active mac row exists for the branch and GlobalLanMachid and
        /// its machid decrypts to the current MAC address. GlobalClassQbills.GlobalMacName is set
        /// from the row's second column before the comparison, so it changes even when the result
        /// is false.
        /// </summary>
        private bool CheckMacId(int Brnid, DataTable company)
        {
            // The command path needs an open connection, so the state is checked here, even though
            // the adapter would open a closed one by itself.
            if (con.State.ToString() == "Closed")
            {
                con.Open();
            }
            DataTable dtMac = new DataTable();
            SQLiteDataAdapter da = new SQLiteDataAdapter("select machid,macName from mac where brnid='" + Brnid + "' and machid=" +
                "   '" + GlobalClass.GlobalLanMachid + "' and active='1'", con);
            da.Fill(dtMac);
            if (dtMac.Rows.Count > 0)
            {
                string machid = GlobalClass.GetMACAddress();
                GlobalClassQbills.GlobalMacName = dtMac.Rows[0].ItemArray[1].ToString();
                if (GlobalClass.Decrypt(dtMac.Rows[0].ItemArray[dtMac.Columns.IndexOf("machid")].ToString()) == machid)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Closes and disposes prg1, then re-enables the panel and focuses the company box, which
        /// is where the user lands after every failed login.
        /// </summary>
        private void BtnEnable()
        {
            prg1.Close();
            prg1.Dispose();
            panelEx1.Enabled = true;
            txtCmpName.Focus();
        }

        /// <summary>
        /// Disabling panelEx1 disables every input box and button at once, since the designer
        /// places them all on that panel.
        /// </summary>
        private void BtnDisable()
        {
            panelEx1.Enabled = false;
            txtCmpName.Focus();
        }

        /// <summary>
        /// Runs after FetchConfig in CallFetchDataTable and clears the same GlobalDataTable.Config,
        /// so the table ends up holding GlobalBrID rows only. POSON and SALEON take DisName from
        /// the first active row of voucher type 6 and type 2, and keep their earlier values when no
        /// row exists. With branch 3 and company 0, the POSON query reads IN (3,0) while the SALEON
        /// query uses brnidG, "3".
        /// </summary>
        public void Config()
        {
            GlobalDataTable.Config.Rows.Clear();
            SQLiteDataAdapter da = new SQLiteDataAdapter("select Vctype, ColName,DisName,active,BRNID,clmsize,clmord,clmlck from config where BrnId=" + GlobalClass.GlobalBrID + "", con);
            da.Fill(GlobalDataTable.Config);

            DataTable dtbl = new DataTable();
            da = new SQLiteDataAdapter("select Vctype,ColName,DisName,active,BRNID from config where Brnid in (" + GlobalClass.GlobalBrID + "," + GlobalClass.GlobalCompID + ") and vctype in ('6') and active=1", con);
            da.Fill(dtbl);
            if (dtbl.Rows.Count > 0)
            {
                GlobalClass.POSON = dtbl.Rows[0].ItemArray[dtbl.Columns.IndexOf("DisName")].ToString();
            }

            dtbl = new DataTable();
            da = new SQLiteDataAdapter("select Vctype,ColName,DisName,active,BRNID from config where Brnid in (" + brnidG + ") and vctype in ('2') and active=1", con);
            da.Fill(dtbl);
            if (dtbl.Rows.Count > 0)
            {
                GlobalClass.SALEON = dtbl.Rows[0].ItemArray[dtbl.Columns.IndexOf("DisName")].ToString();
            }
        }

        /// <summary>
        /// Fills FMasterPurchase with parties in groups 17, 18 or 14 whose group has actype 7 and
        /// which have an fmtran row for GlobalAcYear. The fmtran join only filters, and DISTINCT
        /// collapses the repeats when a party has several fmtran rows. Names come back sorted and
        /// under display aliases such as Name and Town.
        /// </summary>
        private void fetchfnames()
        {
            GlobalDataTable.FMasterPurchase.Rows.Clear();
            SQLiteDataAdapter da = new SQLiteDataAdapter("select distinct fmaster.fn_sysid,fmaster.fname as 'Name',fmaster.town as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.discntper,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = '" + GlobalClass.GlobalAcYear + "' and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid in (" + brnidG + ") and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18,14) order by fmaster.fname  asc", con);
            da.Fill(GlobalDataTable.FMasterPurchase);
        }

        /// <summary>
        /// Only rows for GlobalBrID are loaded, not the wider brnidG list, and quick login skips
        /// this load entirely.
        /// </summary>
        private void fetchLogTable()
        {
            GlobalDataTable.LogTable.Rows.Clear();
            SQLiteDataAdapter da = new SQLiteDataAdapter("select LogId,Brnid,UsrId,MachId,VcType,FrmName,LogDt,LogRmk from LogTable where brnid=" + GlobalClass.GlobalBrID + "", con);
            da.Fill(GlobalDataTable.LogTable);

        }


        /// <summary>
        /// Uses GlobalBrID alone and the three group ids 11, 12 and 21, with no accounting-year
        /// filter.
        /// </summary>
        private void fetchPurchaseSale()
        {
            GlobalDataTable.FNamePurSal.Rows.Clear();
            SQLiteDataAdapter da = new SQLiteDataAdapter("select distinct Fn_Sysid,fname,grpid from fmaster where brnid=" + GlobalClass.GlobalBrID + " and grpid in (11,12,21)", con);
            da.Fill(GlobalDataTable.FNamePurSal);
        }

        /// <summary>
        /// Same query shape as fetchfnames, but it keeps only groups 14 and 18 and fills
        /// FMastersale.
        /// </summary>
        public void fetchfname()
        {
            GlobalDataTable.FMastersale.Rows.Clear();
            SQLiteDataAdapter da = new SQLiteDataAdapter("select distinct fmaster.fn_sysid,fmaster.fname as 'Name',fmaster.town as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.discntper,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = '" + GlobalClass.GlobalAcYear + "' and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid in (" + brnidG + ") and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (14,18) order by fmaster.fname  asc", con);
            da.Fill(GlobalDataTable.FMastersale);
        }


        /// <summary>
        /// Creates CardMast and CardTran on first use, then loads this branch's cards ordered by
        /// card number, with dates formatted month-day-year and amounts rounded to 2 places.
        /// </summary>
        public void FetchCardMemb()
        {
            if (GlobalClass.AllowPosMembership == true)
            {
                CreateCardMastTable();
                GlobalDataTable.CardMembers.Rows.Clear();
                SQLiteDataAdapter da = new SQLiteDataAdapter("select LocId,CadId,CadNo,CadName,CadAdd1,CadAdd2,CadTown,CadMob,strftime('%m-%d-%Y', CadMrgAnv) as CadMrgAnv,strftime('%m-%d-%Y', CadIssueDt) as CadIssueDt,round(CadAmt,2) as CadAmt,round(CadDisc,2) as CadDisc,round(CadDiscAmt,2) as CadDiscAmt from CardMast where Brnid ='" + GlobalClass.GlobalBrID + "' order by CadNo", con);
                da.Fill(GlobalDataTable.CardMembers);
            }
        }

        /// <summary>
        /// Only the existence of CardMast is checked, and both CREATE statements run as one command
        /// text. A database that already has CardMast but no CardTran is therefore left without
        /// CardTran.
        /// </summary>
        private void CreateCardMastTable()
        {
            DataTable dtble = new DataTable();
            SQLiteDataAdapter da = new SQLiteDataAdapter();
            da = new SQLiteDataAdapter("select name from sqlite_master where type='table' and name='CardMast'", con);
            da.Fill(dtble);
            if (dtble.Rows.Count == 0)
            {
                string strqry = "create table CardMast (LocId integer primary key,CadId int ,CadNo varchar(20) default '',CadName varchar(50) default '',CadAdd1 varchar(50) default '',CadAdd2 varchar(50) default '',CadTown varchar(30) default '',CadMob varchar(12) default '',Brnid int default 0,CadMrgAnv datetime ,CadIssueDt datetime ,CadAmt numeric(10,2) default 0,CadDisc numeric(5,2) default 0,CadDiscAmt numeric(10,2) default 0);" +
                    "create table CardTran (SlId integer primary key,LocId int default 0,Brnid int default 0,CadId int default 0,CadAmt numeric(10,2) default 0,CadDiscAmt numeric(10,2) default 0,InvDt datetime ,Status tinyint default 0)";
                SQLiteCommand sqlCmd = new SQLiteCommand();
                sqlCmd.Connection = con;
                sqlCmd.CommandText = strqry;
                sqlCmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Reads through a fresh connection from SqliteConStr, which adapter Fill opens and closes.
        /// The filter adds 0 to brnidG, so rows stored with brnid 0 apply to every branch: brnidG
        /// "3,1" gives IN (3,1,0).
        /// </summary>
        private void PrjSetData()
        {
            SQLiteConnection tempCon1 = GlobalClassSqliteCon.SqliteConStr();
            GlobalDataTable.PrjSetDt.Rows.Clear();
            SQLiteDataAdapter da = new SQLiteDataAdapter("select slid,brnid,sname,paths,active,slno from PrjSet where PrjSet.Brnid in (" + brnidG + ",0)", tempCon1);
            da.Fill(GlobalDataTable.PrjSetDt);
        }

        /// <summary>
        /// Loads godowns for the brnidG branches, deleted-flag rows included.
        /// </summary>
        private void GodownData()
        {
            SQLiteConnection tempCon1 = GlobalClassSqliteCon.SqliteConStr();
            GlobalDataTable.GoDownDt.Rows.Clear();
             SQLiteDataAdapter da = new SQLiteDataAdapter("SELECT GodwnId,GodwnName,usrid,brnid,usrdt,Delflg FROM Godown where Godown.Brnid in (" + brnidG + ")", tempCon1);
            da.Fill(GlobalDataTable.GoDownDt);
        }

        /// <summary>
        /// With multi-company on, parties of every branch are loaded; otherwise only those in
        /// brnidG. The CASHINHAND account is excluded either way, and groupinfo is matched on both
        /// grpid and brnid, so a group id reused in another branch does not join.
        /// </summary>
        private void fetchfnameAll()
        {
            SQLiteConnection tempCon1 = GlobalClassSqliteCon.SqliteConStr();
            if (GlobalClass.ActiveMultiCompany)
            {
                GlobalDataTable.FnameAll.Rows.Clear();
                SQLiteDataAdapter da = new SQLiteDataAdapter("select distinct fmaster.fname,fmaster.town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid and fmaster.fn_sysid = fmtran.fn_sysid and acyear =" + GlobalClass.GlobalAcYear + " and sysid not in ('CASHINHAND') order by  fname,groupname,fmaster.town asc", tempCon1);
                da.Fill(GlobalDataTable.FnameAll);
            }
            else
            {
                GlobalDataTable.FnameAll.Rows.Clear();
                SQLiteDataAdapter da = new SQLiteDataAdapter("select distinct fmaster.fname,fmaster.town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid and fmaster.fn_sysid = fmtran.fn_sysid and acyear =" + GlobalClass.GlobalAcYear + " and fmaster.Brnid in (" + brnidG + ") and sysid not in ('CASHINHAND') order by  fname,groupname,fmaster.town asc", tempCon1);
                da.Fill(GlobalDataTable.FnameAll);
            }
        }

        /// <summary>
        /// Refills the GroupDt table that LoginClick replaced, this time for every brnidG branch
        /// instead of GlobalBrID alone.
        /// </summary>
        private void fetchGroups()
        {
            SQLiteConnection tempCon1 = GlobalClassSqliteCon.SqliteConStr();
            GlobalDataTable.GroupDt.Rows.Clear();
            SQLiteDataAdapter da = new SQLiteDataAdapter("select grpid ,groupname,actype,brnid,schedule,nature,Grpord from groupinfo where Brnid in (" + brnidG + ")", tempCon1);
            da.Fill(GlobalDataTable.GroupDt);
        }

        /// <summary>
        /// barmast rows are filtered by brnidG, but bartran is loaded whole through con; the two
        /// tables are linked by barid.
        /// </summary>
        private void fetchBarCodeInf()
        {
            SQLiteConnection tempCon1 = GlobalClassSqliteCon.SqliteConStr();
            GlobalDataTable.BarMastDt.Rows.Clear();
            SQLiteDataAdapter da = new SQLiteDataAdapter("select DriverNm,barlbname,barid,barline,brnid,lblwidth,barwidth,barhight,bargap,Nobars from barmast where Brnid in (" + brnidG + ")", tempCon1);
            da.Fill(GlobalDataTable.BarMastDt);

            GlobalDataTable.BarTranDt.Rows.Clear();
            da = new SQLiteDataAdapter("select barid,slno,lntype,barlna,barlnb,barlnc,barlnd,barlne,barlnf,barlng,barlnh,barlni from bartran ", con);
            da.Fill(GlobalDataTable.BarTranDt);
        }

        /// <summary>
        /// Loads the logged-in user's menu rows for the brnidG branches, ordered by SlId.
        /// </summary>
        private void setUserMenu()
        {
            SQLiteConnection tempCon1 = GlobalClassSqliteCon.SqliteConStr();
            GlobalDataTable.UsrMnuDt.Rows.Clear();
            SQLiteDataAdapter da = new SQLiteDataAdapter("select SlId,CompId,BrnId,UsrId,MenuParent,MenuTxt,MenuCmnd,Shw,keytxt,MachMenu,NoVoch,NoDays from Usrmenu where Brnid in (" + brnidG + ") and UsrId=" + GlobalClass.GlobalUserID + " order by SlId ", con);
            da.Fill(GlobalDataTable.UsrMnuDt);
        }

        /// <summary>
        /// With multi-company on, salesmen of every branch are loaded; otherwise only those in
        /// brnidG, in both cases sorted by name.
        /// </summary>
        public void FetchSalesMen()
        {
            SQLiteDataAdapter da;
            if (GlobalClass.ActiveMultiCompany)
            {
                GlobalDataTable.SalesMenDt.Rows.Clear();
                da = new SQLiteDataAdapter("select salesman ,salesmandetl, slmid,salemanparent,show,crlimit,SmanCode from salesMan order by salesman", con);
                da.Fill(GlobalDataTable.SalesMenDt);
            }
            else
            {
                GlobalDataTable.SalesMenDt.Rows.Clear();
                da = new SQLiteDataAdapter("select salesman ,salesmandetl, slmid,salemanparent,show,crlimit,SmanCode from salesMan where Brnid in (" + brnidG + ") order by salesman", con);
                da.Fill(GlobalDataTable.SalesMenDt);
            }
        }

        /// <summary>
        /// Loads the product list from viewprdlst, for every branch in multi-company mode and
        /// otherwise for brnidG. Prices are rounded to 2 places.
        /// </summary>
        public void FetchPRDsale()
        {
            SQLiteDataAdapter da;
            DataTable dtbl;
            string MBrnid;
            int k;
            try
            {
                if (GlobalClass.ActiveMultiCompany)
                {
                    GlobalDataTable.stkprddt.Rows.Clear();
                    da = new SQLiteDataAdapter("select prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid,LocSysprd,PrdSumry,h1,form6 from viewprdlst ", con);
                    da.Fill(GlobalDataTable.stkprddt);
                    // ToTable(true, "Brnid") keeps distinct branch ids, so products in branches 1,
                    // 1 and 2 give GlobalMBrnid "1,2".
                    dtbl = new System.Data.DataView(GlobalDataTable.stkprddt).ToTable(true, "Brnid");
                    MBrnid = "";
                    for (k = 0; k < dtbl.Rows.Count; k++)
                    {
                        if (MBrnid == "")
                        {
                            MBrnid = dtbl.Rows[k].ItemArray[dtbl.Columns.IndexOf("Brnid")].ToString();
                        }
                        else
                        {
                            MBrnid = MBrnid + "," + dtbl.Rows[k].ItemArray[dtbl.Columns.IndexOf("Brnid")].ToString();
                        }
                    }
                    GlobalClass.GlobalMBrnid = MBrnid;
                }
                else
                {
                    GlobalDataTable.stkprddt.Rows.Clear();
                    da = new SQLiteDataAdapter("select prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid,LocSysprd,PrdSumry from viewprdlst where Brnid in (" + brnidG + ") ", con);
                    da.Fill(GlobalDataTable.stkprddt);
                }
            }
            catch
            {
                if (GlobalClass.ActiveMultiCompany)
                {
                    GlobalDataTable.stkprddt.Rows.Clear();
                    da = new SQLiteDataAdapter("select prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid,LocSysprd from viewprdlst ", con);
                    da.Fill(GlobalDataTable.stkprddt);
                    dtbl = new System.Data.DataView(GlobalDataTable.stkprddt).ToTable(true, "Brnid");
                    MBrnid = "";
                    for (k = 0; k < dtbl.Rows.Count; k++)
                    {
                        if (MBrnid == "")
                        {
                            MBrnid = dtbl.Rows[k].ItemArray[dtbl.Columns.IndexOf("Brnid")].ToString();
                        }
                        else
                        {
                            MBrnid = MBrnid + "," + dtbl.Rows[k].ItemArray[dtbl.Columns.IndexOf("Brnid")].ToString();
                        }
                    }
                    GlobalClass.GlobalMBrnid = MBrnid;
                }

                else
                {
                    GlobalDataTable.stkprddt.Rows.Clear();
                    da = new SQLiteDataAdapter("select prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid,LocSysprd from viewprdlst where Brnid in (" + brnidG + ") ", con);
                    da.Fill(GlobalDataTable.stkprddt);
                }
            }
        }

        /// <summary>
        /// Loads prdpos rows for GlobalAcYear. clstk and opstk are rounded to as many places as the
        /// DecZero text has characters, so "000" gives 3 and the default "0" gives 1.
        /// </summary>
        public void FetchPRD()
        {
            SQLiteDataAdapter da;
            if (GlobalClass.ActiveMultiCompany)
            {
                GlobalDataTable.ProductSale.Rows.Clear();
                da = new SQLiteDataAdapter("select prdname,saldis,Hsncode,batchno,unqbarcd,barcode,prdbarcd,batchid,sysprd,brnid,acyear,mfgid,stkgrpid,batchno,ssysid,staxid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(clstk," + GlobalClass.QntyDecPp.Length + ") as clstk,round(stkrate,2) as stkrate,round(transrate,2) as transrate,round(rate1,2) as rate1,round(rate2,2) as rate2,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,box,unitid,h1,form6 from prdpos where acyear='" + GlobalClass.GlobalAcYear + "'", con);
                da.Fill(GlobalDataTable.ProductSale);
            }
            else
            {
                GlobalDataTable.ProductSale.Rows.Clear();
                da = new SQLiteDataAdapter("select prdname,saldis,Hsncode,batchno,unqbarcd,barcode,prdbarcd,batchid,sysprd,brnid,acyear,mfgid,stkgrpid,batchno,ssysid,staxid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(clstk," + GlobalClass.QntyDecPp.Length + ") as clstk,round(stkrate,2) as stkrate,round(transrate,2) as transrate,round(rate1,2) as rate1,round(rate2,2) as rate2,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,box,unitid,h1,form6 from prdpos where Brnid in (" + brnidG + ") and acyear='" + GlobalClass.GlobalAcYear + "'", con);
                da.Fill(GlobalDataTable.ProductSale);
            }
        }

        /// <summary>
        /// Filters on the branch and company ids directly, not on brnidG, so with company 0 it
        /// reads IN (branch,0).
        /// </summary>
        public void FetchMastCounter()
        {
            GlobalDataTable.MastCounterDt.Rows.Clear();
            SQLiteDataAdapter da = new SQLiteDataAdapter("select MastId,BrnId,MName,MacAbr,MPrifix,counter,active from MastCounter where MastCounter.Brnid in (" + GlobalClass.GlobalBrID + "," + GlobalClass.GlobalCompID + ")", con);
            da.Fill(GlobalDataTable.MastCounterDt);
        }

        /// <summary>
        /// Fills Config for all brnidG branches; Config() later clears it and refills it with
        /// GlobalBrID rows only.
        /// </summary>
        public void FetchConfig()
        {
            GlobalDataTable.Config.Rows.Clear();
            SQLiteDataAdapter da = new SQLiteDataAdapter("select Vctype,ColName,DisName,Active,brnid,clmSize,clmord,clmlck from config where Brnid in (" + brnidG + ")", con);
            da.Fill(GlobalDataTable.Config);
        }

        /// <summary>
        /// Lines for the brnidG branches, sorted by name, with deleted-flag rows included.
        /// </summary>
        public void FetchLines()
        {
            GlobalDataTable.LineDt.Rows.Clear();
            SQLiteDataAdapter da = new SQLiteDataAdapter("select lineid, lineparent,linename,brnid, show, Delflg  from lineinfo where Brnid in (" + brnidG + ") order by linename", con);
            da.Fill(GlobalDataTable.LineDt);
        }

        /// <summary>
        /// Reads the DocPec table that CheckDB creates when it is missing; rows are sorted by name.
        /// </summary>
        public void FetchDocPec()
        {
            GlobalDataTable.DoctorPecentDt.Rows.Clear();
            SQLiteDataAdapter da = new SQLiteDataAdapter("select type,Name,Town,addr1,addr2,Phno,DocId,Brnid  from DocPec where Brnid in (" + brnidG + ") order by Name", con);
            da.Fill(GlobalDataTable.DoctorPecentDt);
        }

        /// <summary>
        /// The single-branch query reads GlobalClass.brnidG, which LoginClick sets to the same text
        /// as the field brnidG.
        /// </summary>
        public void AddManufacturers()
        {
            SQLiteDataAdapter da;
            if (GlobalClass.ActiveMultiCompany)
            {
                GlobalDataTable.Manufacture.Rows.Clear();
                da = new SQLiteDataAdapter();
                da = new SQLiteDataAdapter("select MfgId,divId,BRNID,MfgName,CmpType,CompMess,BillDes,RICNT,TICNT,SICNT,RTCNT,shid,Show,disper from MfgMast order by MfgName", con);
                da.Fill(GlobalDataTable.Manufacture);
            }
            else
            {
                GlobalDataTable.Manufacture.Rows.Clear();
                da = new SQLiteDataAdapter();
                da = new SQLiteDataAdapter("select MfgId,divId,BRNID,MfgName,CmpType,CompMess,BillDes,RICNT,TICNT,SICNT,RTCNT,shid,Show,disper from MfgMast where Brnid in (" + GlobalClass.brnidG + ")  order by MfgName", con);
                da.Fill(GlobalDataTable.Manufacture);
            }
        }

        /// <summary>
        /// Product joins name and pack with a space through SQLite's || operator. The single-branch
        /// query also returns mfgid; the multi-company query does not.
        /// </summary>
        private void OnlyProduct()
        {
            SQLiteDataAdapter da;
            if (GlobalClass.ActiveMultiCompany)
            {
                GlobalDataTable.OnlyProduct.Rows.Clear();
                da = new SQLiteDataAdapter();
                da = new SQLiteDataAdapter("select sysprd,prdname||' '||prdpack as Product,BRNID,mrp,prdpack from stockinfo order by prdname", con);
                da.Fill(GlobalDataTable.OnlyProduct);
            }
            else
            {
                GlobalDataTable.OnlyProduct.Rows.Clear();
                da = new SQLiteDataAdapter();
                da = new SQLiteDataAdapter("select sysprd,prdname||' '||prdpack as Product,BRNID,mrp,mfgid,prdpack from stockinfo where Brnid in (" + brnidG + ") order by prdname", con);
                da.Fill(GlobalDataTable.OnlyProduct);
            }
        }

        /// <summary>
        /// acyear sits in the LEFT JOIN's ON clause rather than in WHERE, so products without a
        /// batch in that year still appear, with opstk and clstk summed as 0 through the CASE. Only
        /// GlobalBrID's products are loaded.
        /// </summary>
        public void FetchPRD1()
        {
            GlobalDataTable.ProductPurchase.Rows.Clear();
            SQLiteDataAdapter da = new SQLiteDataAdapter("select vstkdtl.Hsncode,vstkdtl.Stkgrpid,vstkdtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vstkdtl.prate,2) as 'Pur Rate',round(vstkdtl.retrate,2) as 'Sale Rate',round(vstkdtl.mrp,2) as 'M R P',round(vstkdtl.stkrate,2) as 'Stock Rate',round(vstkdtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vstkdtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vstkdtl.rate1 as 'Rate1',vstkdtl.rate2 as 'Rate2',round(vstkdtl.purdis,2) as PurDis,vstkdtl.brnid,mfgname,Rack,vstkdtl.clfrstk, unitid,sum(case when batchinfo.opstk is null then 0 else batchinfo.opstk end) as opstk,sum(case when batchinfo.clstk is null then 0 else batchinfo.clstk end) as clstk,vstkdtl.LocSysprd from vstkdtl left join batchinfo on batchinfo.acyear = '" + GlobalClass.GlobalAcYear + "' and vstkdtl.sysprd = batchinfo.sysprd where vstkdtl.brnid='" + GlobalClass.GlobalBrID + "' group by vstkdtl.sysprd,vstkdtl.prdname, vstkdtl.prdpack, vstkdtl.unqbarcd, vstkdtl.prate, vstkdtl.retrate, vstkdtl.mrp, vstkdtl.stkrate,vstkdtl.trnrate, ptaxid, taxdesc, psysid,vstkdtl.saldis,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vstkdtl.rate1,vstkdtl.rate2,vstkdtl.purdis,vstkdtl.brnid,mfgname,Rack,vstkdtl.clfrstk, unitid order by prdname, prdpack", con);
            da.Fill(GlobalDataTable.ProductPurchase);
        }

        /// <summary>
        /// An inner join, so products without batches are left out. There is no year filter, so
        /// batches from every accounting year are included.
        /// </summary>
        public void FetchPRDBatch()
        {
            GlobalDataTable.ProdBatch.Rows.Clear();
            SQLiteDataAdapter da = new SQLiteDataAdapter("select distinct vstkdtl.sysprd,batchinfo.batchid,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',round(vstkdtl.prate,2) as 'Pur Rate',round(vstkdtl.retrate,2) as 'Sale Rate',round(vstkdtl.mrp,2) as 'M R P',round(vstkdtl.stkrate,2) as 'Stock Rate',round(vstkdtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,round(vstkdtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vstkdtl.rate1 as 'Rate1',vstkdtl.rate2 as 'Rate2',round(vstkdtl.purdis,2) as PurDis,vstkdtl.brnid,mfgname,Rack,vstkdtl.clfrstk, unitid,batchinfo.opstk as opstk,batchinfo.clstk as clstk,vstkdtl.LocSysprd,round(batchinfo.prate,2) as Prate1,round(batchinfo.mrp,2) as mrp1,round(batchinfo.stkrate,2) as stkrate1,round(batchinfo.retrate,2) as retrate1 from vstkdtl,batchinfo where vstkdtl.sysprd = batchinfo.sysprd and vstkdtl.brnid in (" + brnidG + ") order by prdname, prdpack,vstkdtl.sysprd,batchid", con);
            da.Fill(GlobalDataTable.ProdBatch);
        }

        /// <summary>
        /// In multi-company mode the branches come from GlobalClass.Brnids, built by GetBrnids at
        /// form load; otherwise they come from brnidG. Stock columns are rounded like FetchPRD's,
        /// and binvdt is formatted day-month-year.
        /// </summary>
        public void FetchBatch()
        {
            GlobalDataTable.BatchInfoDt.Rows.Clear();
            SQLiteDataAdapter da;
            string Cmd;
            if (GlobalClass.ActiveMultiCompany)
            {
                Cmd = "select distinct Hsncode,batchinfo.Stkgrpid,stkgroup.stkgrpname,Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as" +
                      " ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,strftime('%d-%m-%Y', binvdt) as binvdt,binvno,bfn_sysid from batchinfo,stkgroup where batchinfo.stkgrpid=stkgroup.stkgrpid and batchinfo.Brnid in (" + GlobalClass.Brnids + ") and acyear='" + GlobalClass.GlobalAcYear + "'";
                da = new SQLiteDataAdapter(Cmd, con);
            }
            else
            {
                Cmd = "select distinct Hsncode,batchinfo.Stkgrpid,stkgroup.stkgrpname,Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as" +
                      " ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,strftime('%d-%m-%Y', binvdt) as binvdt,binvno,bfn_sysid from batchinfo,stkgroup where batchinfo.stkgrpid=stkgroup.stkgrpid and batchinfo.Brnid in (" + brnidG + ") and acyear='" + GlobalClass.GlobalAcYear + "'";
                da = new SQLiteDataAdapter(Cmd, con);
            }
            da.Fill(GlobalDataTable.BatchInfoDt);
        }

        /// <summary>
        /// The multi-company query also returns GrpHdr, which the single-branch query leaves out.
        /// </summary>
        public void FetchStockGroups()
        {
            SQLiteDataAdapter da;
            if (GlobalClass.ActiveMultiCompany)
            {
                GlobalDataTable.StockGroupDt.Rows.Clear();
                da = new SQLiteDataAdapter("select StkGrpId,StkGrpName,ptaxid,staxid,psysid,ssysid,GrpHdr,brnid from stkgroup order by StkGrpName", con);
                da.Fill(GlobalDataTable.StockGroupDt);
            }
            else
            {
                GlobalDataTable.StockGroupDt.Rows.Clear();
                da = new SQLiteDataAdapter("select StkGrpId,StkGrpName,ptaxid,staxid,psysid,ssysid,brnid from stkgroup where Brnid in (" + brnidG + ") order by StkGrpName", con);
                da.Fill(GlobalDataTable.StockGroupDt);
            }
        }

        /// <summary>
        /// Picks cash and bank accounts: the CASHINHAND or BANK system ids, or group 1.
        /// </summary>
        private void BanksItems()
        {
            GlobalDataTable.BankDt.Rows.Clear();
            SQLiteDataAdapter da = new SQLiteDataAdapter("select  fn_sysid,fname,grpid from fmaster where Brnid in (" + brnidG + ") and (Sysid ='CASHINHAND' or sysid = 'BANK'  or grpid = '1')  ", con);
            da.Fill(GlobalDataTable.BankDt);
        }

        /// <summary>
        /// Joins each tax master row to its taxinfo row on taxid, across all branches in
        /// multi-company mode and otherwise for brnidG.
        /// </summary>
        private void TaxInfo()
        {
            SQLiteDataAdapter da;
            if (GlobalClass.ActiveMultiCompany)
            {
                GlobalDataTable.TaxDt.Rows.Clear();
                da = new SQLiteDataAdapter("select taxmast.taxid,taxmast.taxdesc,taxmast.taxtype,taxmast.taxrate,taxinfo.taxrt,taxinfo.txonrt,taxinfo.txonqty,taxinfo.txsysid,taxinfo.txaftdisc,taxmast.brnid from taxmast,taxinfo where taxmast.taxid=taxinfo.taxid", con);
                da.Fill(GlobalDataTable.TaxDt);
            }
            else
            {
                GlobalDataTable.TaxDt.Rows.Clear();
                da = new SQLiteDataAdapter("select taxmast.taxid,taxmast.taxdesc,taxmast.taxtype,taxmast.taxrate,taxinfo.taxrt,taxinfo.txonrt,taxinfo.txonqty,taxinfo.txsysid,taxinfo.txaftdisc,taxmast.brnid from taxmast,taxinfo where taxmast.taxid=taxinfo.taxid and taxmast.Brnid in (" + brnidG + ")", con);
                da.Fill(GlobalDataTable.TaxDt);
            }
        }

        /// <summary>
        /// Discount rows for the brnidG branches and GlobalAcYear only.
        /// </summary>
        public void DistranDt()
        {
            GlobalDataTable.DistranDt.Rows.Clear();
            SQLiteDataAdapter da = new SQLiteDataAdapter("select fn_sysid ,disid,distyp,disper,sqdisper,acyear,brnid,mcrlimit from distran where Brnid in (" + brnidG + ") and acyear='" + GlobalClass.GlobalAcYear + "'", con);
            da.Fill(GlobalDataTable.DistranDt);
        }

        /// <summary>
        /// Errors are written through MsgFrm.MessageWrite instead of being thrown, so loading
        /// continues with whatever rows were filled before the failure.
        /// </summary>
        public void InvrecDt()
        {
            MsgFrm msgfrm = new MsgFrm();
            try
            {
                GlobalDataTable.InvrecDt.Rows.Clear();
                string cmdText = "select fn_sysid ,sysprd,invno,strftime('%d-%m-%Y', invdt) as invdt , round(rate,2) as rate, round(qty,2) as qty,round(free,2) as free,disper,sqper,disamt,bdisper,brnid from invrec where Brnid in (" + brnidG + ")";
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmdText, con);
                da.Fill(GlobalDataTable.InvrecDt);
            }
            catch (Exception ex)
            {
                msgfrm.MessageWrite(ex.ToString());
            }
        }

        /// <summary>
        /// The counter date is read back as year-month-day text through strftime.
        /// </summary>
        public void BillCounterDt()
        {
            GlobalDataTable.BillCnterDt.Rows.Clear();

            string cmdText = "select brnid,strftime('%Y-%m-%d', Date) as Date,Counter,vctype from BillCounter where Brnid in (" + brnidG + ")";
            SQLiteDataAdapter da = new SQLiteDataAdapter(cmdText, con);
            da.Fill(GlobalDataTable.BillCnterDt);
        }



        private void ChkPwd()
        {
            BtnEnable();
            System.Windows.Forms.MessageBox.Show("Invalid Password", "Message");
            InvalidPwdLogin();
        }

        private void ChkUserId()
        {
            BtnEnable();
            System.Windows.Forms.MessageBox.Show("Invalid User Id", "Message");
            InvalidUsrIdLogin();

        }

        private void ChkBrachId()
        {
            BtnEnable();
            System.Windows.Forms.MessageBox.Show("Invalid Branch Name", "Message");
        }

        /// <summary>
        /// For a chosen year Y, GlobalFrmDt becomes the first day of month 4 of Y and GlobalToDt
        /// the last day of month 3 of Y+1, both as day/month/year text. This replaces the span
        /// DateRange set from today's date.
        /// </summary>
        private void HideForm()
        {
            prg1.Close();
            prg1.Dispose();
            GlobalClass.GlobalAcYear = Convert.ToInt32(GlobalClass.GlobalAcYear);
            GlobalClass.GlobalFrmDt = "01/04/" + GlobalClass.GlobalAcYear;
            GlobalClass.GlobalToDt = "31/03/" + (GlobalClass.GlobalAcYear + 1);
            GlobalClass.GlobalTodayDt = GlobalClass.DD_MM_YYYY(System.DateTime.Now);
            MenuFormShow();

        }

        /// <summary>
        /// Blocks in ShowDialog until MenuForm closes. During that time the login form stays
        /// hidden, and so does the first entry of Application.OpenForms, which can be this same
        /// form.
        /// </summary>
        private void MenuFormShow()
        {
            this.Hide();
            MenuForm objMenu = new MenuForm();
            Application.OpenForms[0].Hide();
            Application.OpenForms[0].ShowInTaskbar = false;
            objMenu = new MenuForm();
            objMenu.ShowDialog();
            this.ShowInTaskbar = false;
        }

        /// <summary>
        /// Works out today's accounting year: a month after 3 counts toward the current year, and
        /// otherwise toward the previous one. In month 3 of year Y the span starts in year Y-1 and
        /// GlobalAcYearNow is Y-1; in month 4 it is Y.
        /// </summary>
        private void DateRange()
        {
                if (DateTime.Now.Month > 3)
                {
                    GlobalClass.GlobalFrmDt = "01/04/" + System.DateTime.Now.Year;
                    GlobalClass.GlobalToDt = "31/03/" + Convert.ToInt32(System.DateTime.Now.Year + 1);
                    GlobalClass.GlobalAcYearNow = System.DateTime.Now.Year;
                }
                else
                {
                    GlobalClass.GlobalFrmDt = "01/04/" + Convert.ToInt32(System.DateTime.Now.Year - 1);
                    GlobalClass.GlobalToDt = "31/03/" + System.DateTime.Now.Year;
                    GlobalClass.GlobalAcYearNow = Convert.ToInt32(System.DateTime.Now.Year - 1);
                }
        }

        /// <summary>
        /// Copies saved settings into the form and globals, and fills the login boxes when the
        /// saved company key is non-empty.
        /// </summary>
        private void pageload()
        {
            if (GlobalClass.GetSetting("CompSet", "AllowPos", "0") == "1")
            {
                GlobalClass.AllowPos = true;
            }
            else
            {
                GlobalClass.AllowPos = false;
            }


            // Setting Checked here raises ChkQuickLogin_CheckedChanged when the value changes,
            // which writes the same value back to the settings.
            if (GlobalClass.GetSetting("CompSet", "AllowQuickLogin", "0") == "1")
            {
                ChkQuickLogin.Checked = true;
                GlobalClass.QuickLogin = true;
            }
            else
            {
                ChkQuickLogin.Checked = false;
                GlobalClass.QuickLogin = false;
            }

            // A non-empty value is kept as text in DefaultMac, and the Alt+Q key in Login_KeyUp
            // writes it instead of the address GetMACAddress returns.
            if (GlobalClass.GetSetting("CompSet", "AllowDefaultMac", "") != "")
            {
                GlobalClass.AllowDefaultMac = true;
                GlobalClass.DefaultMac = GlobalClass.GetSetting("CompSet", "AllowDefaultMac", "");
            }
            else
            {
                GlobalClass.AllowDefaultMac = false;
                GlobalClass.DefaultMac = "";
            }


            // The company, user, godown and year boxes are filled only when the saved company key
            // is non-empty; otherwise only the company box is cleared.
            if (GlobalClass.GetSetting("section", "key", "default") != "")
            {
                txtCmpName.Text = GlobalClass.GetSetting("section", "key", "default");
                txtUsrName.Text = GlobalClass.GetSetting("section", "key1", "default");
                txtGodwn.Text = GlobalClass.GetSetting("section", "GoDwn", "");
                cmbAcYr.Text = GlobalClass.GetSetting("section", "key2", System.DateTime.Now.Year.ToString());
            }
            else
            {
                txtCmpName.Text = "";
            }
            GlobalClass.GetSetting("section", "key", "default");
        }

        /// <summary>
        /// Hides the login form and opens CompReg without waiting for it, passing the typed company
        /// name through GlobalClass.CompanyName.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.Hide();
            CompReg objCompReg = new CompReg();
            objCompReg.Show();
            GlobalClass.CompanyName = txtCmpName.Text.Trim();
        }

        /// <summary>
        /// Clicking anywhere on the context menu, which the company, user and year boxes share,
        /// saves the four login values that pageload reads back at the next start.
        /// </summary>
        private void contextMenuStrip1_Click(object sender, System.EventArgs e)
        {
            GlobalClass.SaveSetting("section", "Key", txtCmpName.Text.ToString());
            GlobalClass.SaveSetting("section", "Key1", txtUsrName.Text.ToString());
            GlobalClass.SaveSetting("section", "Key2", cmbAcYr.Text.ToString());
            GlobalClass.SaveSetting("section", "GoDwn", txtGodwn.Text.ToString());
        }

        /// <summary>
        /// Ends the message loop of the current thread instead of only closing this form.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Application.ExitThread();
        }

        /// <summary>
        /// Enter-key navigation runs company box, then user box, then password box, then the login
        /// button, each handler passing its next target to GlobalClass.navi.
        /// </summary>
        private void txtPwd_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, btnLogin);
        }

        private void txtCmpName_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtUsrName);
        }

        private void txtUsrName_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtPwd);
        }

        /// <summary>
        /// The year box also hands focus to the password box, and NumericTxt receives a limit of 4.
        /// </summary>
        private void cmbAcYr_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.NumericTxt(cmbAcYr, 4, e);
            GlobalClass.navi(e, txtPwd);
        }

        /// <summary>
        /// A year box left empty is refilled by the same month rule as Login_Load: in month 2 of
        /// year Y it gets Y-1.
        /// </summary>
        private void cmbAcYr_Leave(object sender, EventArgs e)
        {
            if (cmbAcYr.Text.Trim() == "")
            {
                if (((System.DateTime.Now).Month >= 4) && ((System.DateTime.Now).Month <= 12))
                {
                    cmbAcYr.Text = (System.DateTime.Now).Year.ToString();
                }
                else
                {
                    cmbAcYr.Text = Convert.ToString((System.DateTime.Now).Year - 1);
                }
            }
        }
        
        /// <summary>
        /// con is static, so closing it here affects every user of that shared connection.
        /// </summary>
        private void Login_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            con.Close();
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts fire from any control on the form. Ctrl+Q opens the
        /// query window, Alt+Q rewrites machine ids, Ctrl+U opens the CSV upload, and Alt+D
        /// downloads the program file.
        /// </summary>
        private void Login_KeyUp(object sender, KeyEventArgs e)
        {
            string machid = GlobalClass.GetMACAddress();
            // For letter keys, KeyValue is the upper-case key code, so 'Q' matches with or without
            // Shift. Modifiers must equal Control exactly, so Ctrl+Shift+Q does not match.
            if (e.Modifiers == Keys.Control && (char)e.KeyValue == 'Q')
            {
                QueryExecute objQuec = new QueryExecute();
                objQuec.Show();
            }

            // Uses the saved default MAC when one is set, otherwise the address GetMACAddress
            // returns.
            if (e.Modifiers == Keys.Alt && (char)e.KeyValue == 'Q')
            {
                string macAdr = "";
                if (GlobalClass.AllowDefaultMac == false)
                {
                    macAdr = GlobalClass.GetMACAddress();
                }
                else
                {
                    macAdr = GlobalClass.DefaultMac;
                }
                SQLiteCommand SQLCmd = new SQLiteCommand();
                SQLCmd.Connection = con;
                // No WHERE clause: every mac row receives the encrypted address and every acyear
                // row the plain one. LoginClick looks up mac by the encrypted current address, so
                // it matches afterwards only when the written address is the current one.
                SQLCmd.CommandText = "update mac set machid='" + GlobalClass.Encrypt(macAdr) + "'";
                SQLCmd.ExecuteNonQuery();
                SQLCmd.CommandText = "Update acyear set machid='" + macAdr + "'";
                SQLCmd.Connection = con;
                SQLCmd.ExecuteNonQuery();
            }
            if (e.Modifiers == Keys.Control && (char)e.KeyValue == 'U')
            {
                Admin.UpldCsv objQuec = new Admin.UpldCsv();
                objQuec.Show();
            }
            
            // Replaces the file at the path ActualPathForImages gives with the download from
            // GlobalClass.QbillsPath plus /Qbills.exe. DownloadFile blocks the UI thread until it
            // finishes or throws.
            if (e.Modifiers == Keys.Alt && (char)e.KeyValue == 'D')
            {
                if (System.Windows.Forms.MessageBox.Show("Do You Want To Update Your Application ?", "Update", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    WebClient client = new WebClient();
                    string Path = GlobalClass.ActualPathForImages("Qbills.exe");
                    client.DownloadFile(GlobalClass.QbillsPath + "/Qbills.exe", Path);
                }
            }

            
        }

        /// <summary>
        /// Double-clicking the bottom panel toggles the registration link between hidden and shown.
        /// </summary>
        private void panelBottom_DoubleClick(object sender, EventArgs e)
        {
            if (linkLabel1.Visible == false)
            {
                linkLabel1.Enabled = true;
                linkLabel1.Visible = true;
            }
            else
            {
                linkLabel1.Enabled = false;
                linkLabel1.Visible = false;
            }
        }

        /// <summary>
        /// Convert.ToInt32 throws FormatException when the box holds text that is not a year.
        /// </summary>
        private void cmbAcYr_SelectedValueChanged(object sender, EventArgs e)
        {
            GlobalClass.GlobalAcYear = Convert.ToInt32(cmbAcYr.Text);
        }

        /// <summary>
        /// Any close of this form ends the thread's message loop, whatever caused the close.
        /// </summary>
        private void Login_FormClosing(object sender, FormClosingEventArgs e)
        {
            System.Windows.Forms.Application.ExitThread();
        }

        /// <summary>
        /// Restarts the progress bar and reads the year before anything else. When the godown box
        /// is visible, an unknown or empty godown name stops here before LoginClick runs.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            pbarval = 0;
            timer1.Enabled = true;
            GlobalClass.GlobalAcYear = Convert.ToInt32(cmbAcYr.Text);
            if (txtGodwn.Visible == true)
            {
                if (GetGodownId() == false)
                {
                    return;
                }
            }
            LoginClick();
        }

        /// <summary>
        /// Warns when today falls outside the accounting year saved under key2, which runs from the
        /// first day of month 4 to the last day of month 3 of the next year. With key2 = Y, a date
        /// in month 2 of Y lies before the start and shows the message. A non-numeric key2 throws
        /// in Convert.ToInt32.
        /// </summary>
        private void CheckSystemTime()
        {
            int AccYr = Convert.ToInt32(GlobalClass.GetSetting("section", "key2", System.DateTime.Now.Year.ToString()));

            DateTime startDate = new DateTime(AccYr, 04, 01);
            DateTime endDate = new DateTime(AccYr + 1, 03, 31);

            if (DateTime.Today < startDate || DateTime.Today > endDate)
            {
                MessageBox.Show("Accounting year changed", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }


        }

        

        /// <summary>
        /// labelX4 also has a DoubleClick handler, so one mouse double click both toggles this box
        /// and runs labelX4_DoubleClick.
        /// </summary>
        private void labelX4_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (ChkQuickLogin.Visible == false)
            {
                ChkQuickLogin.Visible = true;
            }
            else
            {
                ChkQuickLogin.Visible = false;
            }
        }

        /// <summary>
        /// Each tick adds 10 and clamps at Maximum, then stops the timer; with a Maximum of 100 the
        /// bar fills in ten ticks.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            pbarval = pbarval + 10;
            if (pbarval >= prgBar1.Maximum)
            {
                pbarval = prgBar1.Maximum;
                timer1.Enabled = false;
            }
            prgBar1.Value = pbarval;
        }

        /// <summary>
        /// Double-clicking labelX3 opens the connection status window modally.
        /// </summary>
        private void labelX3_DoubleClick(object sender, EventArgs e)
        {
            ConnectionStus objCon = new ConnectionStus();
            objCon.ShowDialog();
        }

        private void txtCmpName_MouseDoubleClick(object sender, MouseEventArgs e)
        {
         
        }

        private void labelX1_DoubleClick(object sender, EventArgs e)
        {
            compSelect();
        }

        /// <summary>
        /// Fills the company and user boxes from the first company-user pair, ordered by branch,
        /// decrypting the stored user name for display. With no rows, the boxes are left unchanged.
        /// </summary>
        private void compSelect()
        {
            SQLiteDataAdapter da;
            da = new SQLiteDataAdapter("select company,usrname from company,userinfo where company.brnid=userinfo.brnid order by company.brnid", con);
            DataTable dt = new DataTable();
            da.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                txtCmpName.Text = dt.Rows[0]["company"].ToString();
                txtUsrName.Text =GlobalClass.Decrypt(dt.Rows[0]["usrname"].ToString());
            }
        }

        private void comboBoxEx1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void labelX5_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the godown box only when the Godown table has at least one row. Any failure, such
        /// as a missing table, is swallowed, and the box keeps the visibility the designer gave it.
        /// </summary>
        private void AddGodown()
        {
            try
            {
                SQLiteConnection tempCon1 = GlobalClassSqliteCon.SqliteConStr();
                if (tempCon1.State.ToString() == "Closed")
                {

                    tempCon1.Open();
                }
                DataTable dtbl = new DataTable();
                SQLiteDataAdapter da = new SQLiteDataAdapter("select GodwnId,GodwnName,usrid,brnid,usrdt from Godown", tempCon1);
                da.Fill(dtbl);
                if (dtbl.Rows.Count > 0)
                {
                    txtGodwn.Visible = true;
                }
                else
                {
                    txtGodwn.Visible = false;
                }


            }
            catch
            {

            }
        }
        /// <summary>
        /// Returns true and sets GlobalGodwnId when a godown with the typed name exists. When the
        /// name is not found, non-empty text shows "not found" and is cleared, while empty text
        /// shows "invalid"; both return false. Only the first match is used if several share the
        /// name.
        /// </summary>
        private bool GetGodownId()
        {
            SQLiteDataAdapter da = new SQLiteDataAdapter(" select GodwnId,GodwnName,usrid,brnid,usrdt from Godown where Godwnname='" + txtGodwn.Text.Trim().Replace("'", "''") + "'", con);
            DataTable dtble = new DataTable();
            da.Fill(dtble);
            if (dtble.Rows.Count > 0)
            {
                GlobalClass.GlobalGodwnId = Convert.ToInt32(dtble.Rows[0].ItemArray[dtble.Columns.IndexOf("GodwnId")]);
                return true;
            }
            else
            {
                if (txtGodwn.Text != "")
                {
                    if (txtGodwn.Visible == true)
                    {
                        System.Windows.Forms.MessageBox.Show("Godown id not found");
                        cleardata();
                        txtGodwn.Focus();
                        return false;
                    }
                }
                if (txtGodwn.Visible == true && txtGodwn.Text == "")
                {
                    System.Windows.Forms.MessageBox.Show(" Invalid Godown Name");
                    txtGodwn.Focus();
                }

                return false;
            }
        }



        /// <summary>
        /// Empties the godown box and returns focus to it, so the user can type the name again.
        /// </summary>
        private void cleardata()
        {
            txtGodwn.Text = "";
            txtGodwn.Focus();
        }

        private void labelX1_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Saves the choice at once and updates the global that CallFetchDataTable reads at the
        /// next login.
        /// </summary>
        private void ChkQuickLogin_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkQuickLogin.Checked == true)
            {
                GlobalClass.SaveSetting("CompSet", "AllowQuickLogin", "1");
                GlobalClass.QuickLogin = true;
            }
            else
            {
                GlobalClass.SaveSetting("CompSet", "AllowQuickLogin", "0");
                GlobalClass.QuickLogin = false;
            }
        }

        /// <summary>
        /// Runs only after both hidden double clicks have set amc1 and amc2, and then writes a
        /// fixed value into amcacyear for every company row. LoginClick does not read that column;
        /// its query supplies amcacyear as a literal.
        /// </summary>
        private void labelX4_DoubleClick(object sender, System.EventArgs e)
        {
            if (amc1 == true && amc2 == true)
            {
                SQLiteCommand cmds = new SQLiteCommand("update company set amcacyear='2020'",con);
                cmds.ExecuteNonQuery();
            }
        }
        private void txtUsrName_DoubleClick(object sender, EventArgs e)
        {
            amc2 = true;
        }

        private void txtCmpName_DoubleClick(object sender, EventArgs e)
        {
            amc1 = true;
        }

        /// <summary>
        /// Releases the designer container's components before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. Besides creating the controls, it wires every event handler
        /// above. It sets KeyPreview so Login_KeyUp sees keys typed into child controls,
        /// upper-cases txtCmpName, and shares one context menu among the company, user and year
        /// boxes. It also gives labelX4 both a DoubleClick and a MouseDoubleClick handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginSqlite));
            this.txtUsrName = new System.Windows.Forms.TextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.ChkQuickLogin = new System.Windows.Forms.CheckBox();
            this.txtPwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtGodwn = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.prgBar1 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.txtCmpName = new System.Windows.Forms.TextBox();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.cmbAcYr = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnLogin = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtUsrName
            // 
            this.txtUsrName.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.txtUsrName, "txtUsrName");
            this.txtUsrName.Name = "txtUsrName";
            this.txtUsrName.DoubleClick += new System.EventHandler(this.txtUsrName_DoubleClick);
            this.txtUsrName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUsrName_KeyPress);
            // 
            // contextMenuStrip1
            // 
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.Click += new System.EventHandler(this.contextMenuStrip1_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            resources.ApplyResources(this.saveToolStripMenuItem, "saveToolStripMenuItem");
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.ChkQuickLogin);
            this.panelEx1.Controls.Add(this.txtPwd);
            this.panelEx1.Controls.Add(this.txtGodwn);
            this.panelEx1.Controls.Add(this.panelBottom);
            this.panelEx1.Controls.Add(this.txtCmpName);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.cmbAcYr);
            this.panelEx1.Controls.Add(this.txtUsrName);
            this.panelEx1.Controls.Add(this.btnLogin);
            this.panelEx1.Controls.Add(this.btnCancel);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.labelX3);
            resources.ApplyResources(this.panelEx1, "panelEx1");
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(139, 181, 214);
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.Snow;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.Color.White;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            // 
            // ChkQuickLogin
            // 
            resources.ApplyResources(this.ChkQuickLogin, "ChkQuickLogin");
            this.ChkQuickLogin.Name = "ChkQuickLogin";
            this.ChkQuickLogin.UseVisualStyleBackColor = true;
            this.ChkQuickLogin.CheckedChanged += new System.EventHandler(this.ChkQuickLogin_CheckedChanged);
            // 
            // txtPwd
            // 
            this.txtPwd.Border.Class = "TextBoxBorder";
            this.txtPwd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.txtPwd, "txtPwd");
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.txtPwd.WatermarkColor = System.Drawing.SystemColors.ControlDark;
            this.txtPwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPwd_KeyPress);
            // 
            // txtGodwn
            // 
            this.txtGodwn.Border.Class = "TextBoxBorder";
            this.txtGodwn.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.txtGodwn, "txtGodwn");
            this.txtGodwn.Name = "txtGodwn";
            this.txtGodwn.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.prgBar1);
            this.panelBottom.Controls.Add(this.linkLabel1);
            resources.ApplyResources(this.panelBottom, "panelBottom");
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.DoubleClick += new System.EventHandler(this.panelBottom_DoubleClick);
            // 
            // prgBar1
            // 
            this.prgBar1.BackgroundStyle.Class = "";
            this.prgBar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.prgBar1, "prgBar1");
            this.prgBar1.Name = "prgBar1";
            this.prgBar1.TextVisible = true;
            // 
            // linkLabel1
            // 
            resources.ApplyResources(this.linkLabel1, "linkLabel1");
            this.linkLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabStop = true;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // txtCmpName
            // 
            this.txtCmpName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCmpName.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.txtCmpName, "txtCmpName");
            this.txtCmpName.Name = "txtCmpName";
            this.txtCmpName.DoubleClick += new System.EventHandler(this.txtCmpName_DoubleClick);
            this.txtCmpName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCmpName_KeyPress);
            this.txtCmpName.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.txtCmpName_MouseDoubleClick);
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX4, "labelX4");
            this.labelX4.Name = "labelX4";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX4.DoubleClick += new System.EventHandler(this.labelX4_DoubleClick);
            this.labelX4.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.labelX4_MouseDoubleClick);
            // 
            // cmbAcYr
            // 
            this.cmbAcYr.ContextMenuStrip = this.contextMenuStrip1;
            this.cmbAcYr.DisplayMember = "Text";
            this.cmbAcYr.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAcYr.FormattingEnabled = true;
            resources.ApplyResources(this.cmbAcYr, "cmbAcYr");
            this.cmbAcYr.Name = "cmbAcYr";
            this.cmbAcYr.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbAcYr.SelectedValueChanged += new System.EventHandler(this.cmbAcYr_SelectedValueChanged);
            this.cmbAcYr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbAcYr_KeyPress);
            this.cmbAcYr.Leave += new System.EventHandler(this.cmbAcYr_Leave);
            // 
            // btnLogin
            // 
            this.btnLogin.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLogin.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnLogin, "btnLogin");
            this.btnLogin.CallBasePaintBackground = false;
            this.btnLogin.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnLogin.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.CallBasePaintBackground = true;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX1, "labelX1");
            this.labelX1.ForeColor = System.Drawing.Color.Maroon;
            this.labelX1.Name = "labelX1";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX1.Click += new System.EventHandler(this.labelX1_Click);
            this.labelX1.DoubleClick += new System.EventHandler(this.labelX1_DoubleClick);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX2, "labelX2");
            this.labelX2.Name = "labelX2";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.labelX3, "labelX3");
            this.labelX3.Name = "labelX3";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX3.DoubleClick += new System.EventHandler(this.labelX3_DoubleClick);
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Windows7Blue;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // LoginSqlite
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginSqlite";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Login_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Login_FormClosed);
            this.Load += new System.EventHandler(this.Login_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Login_KeyUp);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.ResumeLayout(false);

        }
        
    }
}
