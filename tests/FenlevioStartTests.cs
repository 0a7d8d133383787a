using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Fenlevio.Admin;
using Fenlevio.LoginFrm;
using SqlServerStandIn;
using Xunit;

namespace Fenlevio.Tests
{
    /// <summary>
    /// The program's start on SQL Server, against the stand-in started in this process: the settings a
    /// start script writes, then the forms Program.Main runs, driven from a timer on their own thread
    /// (each message box is read and closed, so none stays open; the timer posts the clicks, as Mono
    /// does not tick a timer again while its handler runs). HOME is a temporary folder
    /// (Fenlevio.runsettings), so the registry the program reads is not the user's.
    /// </summary>
    public class FenlevioStartTests
    {
        private const string Company = "SHOP ONE", User = "ADMIN", Password = "secret1";
        private static readonly object gate = new object();
        private static TdsServer server;
        private static string connectionString;
        private static List<string> firstStart;

        /// <summary>The first start, run once for the tests of this class (the program's settings are static).</summary>
        private static List<string> FirstStart()
        {
            lock (gate)
            {
                if (firstStart != null)
                {
                    return firstStart;
                }
                string home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                Assert.StartsWith(Path.GetTempPath().TrimEnd('/'), home);
                string data = Path.Combine(Path.GetTempPath(), "fenlevio-start-" + Guid.NewGuid().ToString("N"));
                server = new TdsServer(0, data, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "procedures.sql"));
                server.Start();
                connectionString = "Data Source=127.0.0.1," + server.Port + ";Initial Catalog=Fins;User ID=sa;Password=pw;Pooling=false";
                using (var section = Application.UserAppDataRegistry.CreateSubKey("section"))
                {
                    section.SetValue("Comptype", "Retailer");
                    section.SetValue("Network", "client");
                    section.SetValue("SrvName", "127.0.0.1," + server.Port);
                    section.SetValue("DBName", "Fins");
                    section.SetValue("SrvUsrName", "sa");
                    section.SetValue("SrvUsrPwd", "pw");
                }
                firstStart = new List<string>();
                firstStart = RunStart();
                return firstStart;
            }
        }

        /// <summary>
        /// Runs the login Program.Main runs for the Retailer type on an empty database: the timer fills in
        /// company registration, then the login (a wrong password, then the right one), and closes the
        /// menu once it has opened MenuSetup from File > Setup and changed a setting there. Returns what it saw: the forms and the texts of the message boxes.
        /// </summary>
        private static List<string> RunStart()
        {
            var seen = new List<string>();
            var ended = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                bool registered = false, clicking = false, closing = false, done = false;
                int logins = 0, quiet = 0;
                var timer = new System.Windows.Forms.Timer { Interval = 300 };
                string shown = "";
                timer.Tick += (s, e) =>
                {
                    string now = string.Join("+", new List<Form>(OpenForms()).ConvertAll(f => f.GetType().Name + (f.Visible ? "" : "(hidden)")));
                    if (now != shown)
                    {
                        seen.Add("forms: " + (shown = now));
                    }
                    foreach (Form form in new List<Form>(OpenForms()))
                    {
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        if (text != null)
                        {
                            seen.Add("message: " + text.GetValue(form));
                            form.Close();
                            return;
                        }
                    }
                    foreach (Form form in new List<Form>(OpenForms()))
                    {
                        if (form is MenuForm && form.Visible && !closing)
                        {
                            // The menu loads behind progress windows; it is ready once none has shown for three ticks.
                            quiet = new List<Form>(OpenForms()).Exists(f => f is Progress && f.Visible) ? 0 : quiet + 1;
                            if (quiet < 3)
                            {
                                return;
                            }
                            if (!seen.Contains("MenuForm"))
                            {
                                seen.Add("MenuForm");
                                var menus = new List<string>();
                                for (int i = 0; form.Menu != null && i < form.Menu.MenuItems.Count; i++)
                                {
                                    menus.Add(form.Menu.MenuItems[i].Text);
                                }
                                seen.Add("menus: " + string.Join(",", menus));
                                // File > Setup opens MenuSetup in a tab; the next ticks change a setting there.
                                MenuItem setup = form.Menu.MenuItems[0].MenuItems[2];
                                form.BeginInvoke(new Action(setup.PerformClick));
                                return;
                            }
                            foreach (Form other in new List<Form>(OpenForms()))
                            {
                                if (other is MenuSetup && other.Visible && !seen.Contains("MenuSetup"))
                                {
                                    seen.Add("MenuSetup");
                                    ((DevComponents.Editors.IntegerInput)Field(other, "txtMrf")).Value = 77;
                                }
                            }
                            if (!seen.Contains("MenuSetup"))
                            {
                                return;
                            }
                            closing = true;
                            form.BeginInvoke(new Action(() => { form.Close(); closing = false; }));
                            return;
                        }
                    }
                    if (done && now == "")
                    {
                        // Every form is closed. (When the menu's closing runs Application.ExitThread inside
                        // its ShowDialog, Mono ends the inner loop only and the thread's first loop runs on
                        // without forms; the thread is a background one.)
                        ended.Set();
                        return;
                    }
                    foreach (Form form in new List<Form>(OpenForms()))
                    {
                        if (done && !closing && (form is CompReg || form is LoginFrm.Login))
                        {
                            // The login is over: closing the first form ends the program's message loop.
                            closing = true;
                            form.BeginInvoke(new Action(form.Close));
                            return;
                        }
                        if (!form.Visible)
                        {
                            continue;
                        }
                        if (form is CompReg && !registered)
                        {
                            registered = true;
                            seen.Add("CompReg");
                            Set(form, "txtComp", Company); Set(form, "txtTown", "PUNE"); Set(form, "txtUsrId", User);
                            Set(form, "txtPwd", Password); Set(form, "txtRepwd", Password); Set(form, "txtEmail", "shop@example.com");
                            Set(form, "txtAnswar", "BLUE"); Set(form, "txtCName", "DESK1"); Set(form, "txtMacAbr", "D1");
                            ((ComboBox)Field(form, "cmbQues")).SelectedIndex = 1;
                            form.BeginInvoke(new Action(() => Call(form, "btncreate_Click", seen, ended)));
                        }
                        else if (form is LoginFrm.Login && registered && logins < 2 && !clicking)
                        {
                            // A wrong password first, then the one registered.
                            string password = logins++ == 0 ? "wrong" : Password;
                            seen.Add("Login " + password);
                            Set(form, "txtCmpName", Company); Set(form, "txtUsrName", User); Set(form, "txtPwd", password);
                            clicking = true;
                            form.BeginInvoke(new Action(() => { Call(form, "btnLogin_Click", seen, ended); clicking = false; done = logins == 2; }));
                        }
                    }
                };
                timer.Start();
                Application.Run(new LoginFrm.Login());
                timer.Stop();
                ended.Set();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(ended.WaitOne(TimeSpan.FromMinutes(2)), "the start did not end: " + string.Join(", ", seen));
            return seen;
        }

        private static IEnumerable<Form> OpenForms()
        {
            var forms = new List<Form>();
            foreach (Form form in Application.OpenForms)
            {
                forms.Add(form);
            }
            return forms;
        }

        private static object Field(Form form, string name)
        {
            return form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        private static void Set(Form form, string name, string value)
        {
            ((Control)Field(form, name)).Text = value;
        }

        /// <summary>Runs a click handler; an error it throws ends the run, so the test fails at once.</summary>
        private static void Call(Form form, string handler, List<string> seen, ManualResetEvent ended)
        {
            try
            {
                form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
            }
            catch (TargetInvocationException e)
            {
                seen.Add("error: " + e.InnerException);
                ended.Set();
            }
        }

        private static object Scalar(string sql)
        {
            using (var c = new SqlConnection(connectionString))
            {
                c.Open();
                return new SqlCommand(sql, c).ExecuteScalar();
            }
        }

        [Fact]
        public void FirstStartBuildsTheSchemaRegistersTheCompanyAndLogsIn()
        {
            List<string> seen = FirstStart();

            Assert.Equal(new[] { "CompReg", "Login wrong", "Login secret1", "MenuForm", "MenuSetup" }, seen.FindAll(s => !s.StartsWith("message: ") && !s.StartsWith("forms: ") && !s.StartsWith("menus: ")));
            // The first user gets the default menu, as MenuSetup adds it.
            Assert.True(seen.Contains("menus: &File,&Entry,&Adminstration,&Report,&Utility,&Help"), string.Join(" | ", seen));
            // MenuSetup saves the row limit it is given.
            using (var compSet = Application.UserAppDataRegistry.OpenSubKey("CompSet"))
            {
                Assert.Equal("77", compSet.GetValue("MaxRowFind"));
            }
            Assert.Equal(1, Convert.ToInt32(Scalar("select count(*) from sysobjects where name = 'Usrmenu'")));
            Assert.Equal(1, Convert.ToInt32(Scalar("select count(*) from company, mac, acyear where company.company = 'SHOP ONE' and mac.brnid = company.brnid and acyear.brnid = company.brnid and company.brnid > 0")));
            Assert.Equal(1, Convert.ToInt32(Scalar("select count(*) from userinfo, company where userinfo.brnid = company.brnid and username = 'ADMIN' and usrpassword = 'secret1' and usrtype = 1")));
            // The sale screens number their bills from the year's voucher series.
            Assert.Equal(1, Convert.ToInt32(Scalar("select count(*) from sysinfo, acyear where sysinfo.brnid = acyear.brnid and sysinfo.acyear = acyear.acyr and vchname = 'RETAILINVCE'")));
        }

        [Fact]
        public void AWrongPasswordIsRefused()
        {
            List<string> seen = FirstStart();

            int wrong = seen.IndexOf("Login wrong");
            Assert.Equal("message: Invalid Password", seen.Find(s => seen.IndexOf(s) > wrong && s.StartsWith("message: ")));
            Assert.True(seen.IndexOf("MenuForm") > seen.IndexOf("Login secret1"));
        }
    }
}
