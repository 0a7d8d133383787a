using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Fenlevio.Tests
{
    /// <summary>
    /// The SQLite business type (Comptype GarmentOnline): a program session of its own (Session with that Comptype:
    /// the config host stand-in, CompRegSqlite's Create and Download, LoginSqlite, the menu), in an AppDomain of its
    /// own, as the program's settings are static and the Retailer session runs in this one. Each test runs its check
    /// there; the checks read the online server (Session.Query) and the local file Fenlevio.qb (Local). When the class
    /// is done its Fenlevio.qb goes, so that a Retailer first start after it finds none.
    /// </summary>
    [Collection("Fenlevio")]
    public class SqliteTypeTests : IClassFixture<SqliteTypeTests.Domain>
    {
        private readonly Domain domain;

        public SqliteTypeTests(Domain domain)
        {
            this.domain = domain;
        }

        /// <summary>
        /// The AppDomain the SQLite type's session runs in, for the whole class. The program's settings (the registry
        /// under HOME) and its Fenlevio.qb are the process's, not the domain's: what the Retailer session keeps there,
        /// when it started first, is put aside and put back when the class is done.
        /// </summary>
        public class Domain : IDisposable
        {
            private static readonly string File = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Fenlevio.qb");
            private readonly Dictionary<string, Dictionary<string, object>> settings = new Dictionary<string, Dictionary<string, object>>();
            private readonly AppDomain appDomain;

            public Domain()
            {
                using (Microsoft.Win32.RegistryKey root = Application.UserAppDataRegistry)
                {
                    foreach (string name in root.GetSubKeyNames())
                    {
                        using (Microsoft.Win32.RegistryKey key = root.OpenSubKey(name))
                        {
                            settings[name] = key.GetValueNames().ToDictionary(v => v, v => key.GetValue(v));
                        }
                    }
                }
                // Moved, not copied: a connection the Retailer session holds open stays on the file.
                if (System.IO.File.Exists(File))
                {
                    System.IO.File.Move(File, File + ".retailer");
                }
                appDomain = AppDomain.CreateDomain("GarmentOnline", null, AppDomain.CurrentDomain.SetupInformation);
            }

            /// <summary>Runs the static method of SqliteTypeTests in the domain; its failure comes back as text.</summary>
            public void Check(string method)
            {
                var runner = (Runner)appDomain.CreateInstanceAndUnwrap(typeof(Runner).Assembly.FullName, typeof(Runner).FullName);
                string failure = runner.Run(method);
                Assert.True(failure == null, failure);
            }

            public void Dispose()
            {
                System.IO.File.Delete(File);
                if (System.IO.File.Exists(File + ".retailer"))
                {
                    System.IO.File.Move(File + ".retailer", File);
                }
                using (Microsoft.Win32.RegistryKey root = Application.UserAppDataRegistry)
                {
                    foreach (string name in root.GetSubKeyNames().Where(n => !settings.ContainsKey(n)))
                    {
                        root.DeleteSubKeyTree(name);
                    }
                    foreach (KeyValuePair<string, Dictionary<string, object>> saved in settings)
                    {
                        using (Microsoft.Win32.RegistryKey key = root.CreateSubKey(saved.Key))
                        {
                            foreach (string value in key.GetValueNames().Where(v => !saved.Value.ContainsKey(v)))
                            {
                                key.DeleteValue(value);
                            }
                            foreach (KeyValuePair<string, object> value in saved.Value)
                            {
                                key.SetValue(value.Key, value.Value);
                            }
                        }
                    }
                }
            }
        }

        public class Runner : MarshalByRefObject
        {
            public string Run(string method)
            {
                Session.Comptype = "GarmentOnline";
                try
                {
                    typeof(SqliteTypeTests).GetMethod(method, BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
                    return null;
                }
                catch (TargetInvocationException e)
                {
                    return e.InnerException.ToString();
                }
            }
        }

        /// <summary>The rows of a query on Fenlevio.qb.</summary>
        private static DataTable Local(string sql)
        {
            string file = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Fenlevio.qb");
            using (var c = new System.Data.SQLite.SQLiteConnection("Data Source=" + file))
            {
                var table = new DataTable();
                new System.Data.SQLite.SQLiteDataAdapter(sql, c).Fill(table);
                return table;
            }
        }

        [Fact]
        public void RegistersOnTheOnlineServerAndInTheLocalFileThenLogsIn()
        {
            domain.Check(nameof(RegistersThenLogsIn));
        }

        private static void RegistersThenLogsIn()
        {
            List<string> seen = Session.Start();

            Assert.Equal(new[] { "CompRegSqlite", "Login wrong", "Login secret1", "MenuForm" }, seen.FindAll(s => !s.StartsWith("message: ") && !s.StartsWith("forms: ") && !s.StartsWith("menus: ")));
            Assert.Equal(1, Convert.ToInt32(Session.Scalar("select count(*) from company, mac, acyear, userinfo where company.company = 'SHOP ONE' and mac.brnid = company.brnid and acyear.brnid = company.brnid and userinfo.brnid = company.brnid and company.brnid > 0")));
            Assert.Equal(1, Local("select * from company, mac, acyear, userinfo where company.company = 'SHOP ONE' and mac.brnid = company.brnid and acyear.brnid = company.brnid and userinfo.brnid = company.brnid").Rows.Count);
        }
    }
}
