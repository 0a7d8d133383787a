/*
 * Builds and opens the application's shared static SQL Server connections. OpenSqlCon picks a
 * connection string from stored settings and assigns it to both Sqlcon and Sqlcon2. The string
 * comes from one of four sources: an encrypted string downloaded from a configuration host, a
 * LocalDB file, the local default instance, or SrvName with a SQL login. Sqlcon2 is opened only
 * after Sqlcon succeeds. When Sqlcon fails to open but its database is still listed on the server,
 * RepairSuspect runs a repair batch and ends the thread. The server, database and login fields are
 * read from settings once, when the class is first used.
 */
using System;
using System.Threading;
using System.Net;
using System.IO;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using Fenlevio.Admin;

namespace Fenlevio
{
    class GlobalClassSqlSev
    {
        /// <summary>
        /// Builds SqlconMyGst from the downloaded, decrypted connection string with every "talsano"
        /// substring replaced by "mygst", records that string in mygstconStr and opens the
        /// connection. The host's reachability is not checked first, so a failed download throws
        /// out of this method.
        /// </summary>
        public static void OpenMygstCon()
        {
            string myfinsconStr = GetUrlCon("http://www.config-host.example/dbcon.txt");
                SqlconMyGst = new SqlConnection(GlobalClass.DecryptString(myfinsconStr).Replace("talsano", "mygst"));


            mygstconStr = SqlconMyGst.ConnectionString;
            // Opening an already open SqlConnection throws, so only one whose state name is
            // exactly Closed is opened.
            if (SqlconMyGst.State.ToString() == "Closed")
            {
                SqlconMyGst.Open();
            }
        }
        /// <summary>
        /// The branches are tried in order and the first match wins. If none matches, or the cloud
        /// host is unreachable, Sqlcon and Sqlcon2 keep the connections they already held, which on
        /// the first call have empty connection strings.
        /// </summary>
        public static void OpenSqlCon()
        {
            #region "UsingCloud"
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
            {
                if (GlobalClass.IsConnected("http://www.config-host.example"))
                {
                    string queryStr = GetUrlCon("http://www.config-host.example/dbcon.txt");
                    // Every "talsano" in the decrypted text becomes "finsdb". Sqlcon and Sqlcon2
                    // are separate objects built from the same string, so both can be open at
                    // once.
                    Sqlcon = new SqlConnection(GlobalClass.DecryptString(queryStr).Replace("talsano", "finsdb"));
                    Sqlcon2 = new SqlConnection(GlobalClass.DecryptString(queryStr).Replace("talsano", "finsdb"));
                    string queryStrDec = GlobalClass.EncryptString(GlobalClass.DecryptString(queryStr).Replace("talsano", "finsdb"));
                }                
            }
            #endregion
            #region "Using Local Database"
            else if ((GlobalClass.CheckClientServer == "server" || GlobalClass.CheckClientServer == "") && GlobalClass.GetSetting("section", "Comptype", "Retailer") == "Local DB")
            {
                // With DBName "Fins", ActualPathForData resolves "Fins.mdf" and that file is
                // attached to the per-user LocalDB instance.
                string DataPath = GlobalClass.ActualPathForData(GlobalClass.GetSetting("section", "DBName", "Fins") + ".mdf");
                Sqlcon = new SqlConnection("Data Source=(LocalDB)\\MSSQLLocalDB;AttachDbFilename=" + DataPath + ";Integrated Security=True;Connect Timeout=30;");
                Sqlcon2 = new SqlConnection("Data Source=(LocalDB)\\MSSQLLocalDB;AttachDbFilename=" + DataPath + ";Integrated Security=True;Connect Timeout=30;");
                GlobalClass.GlobalQry = Sqlcon.ConnectionString.ToString();
                CompDbType = "Local DB";
            }
            #endregion
            #region "1st Time connecting with Mainserver"
            else if (GlobalClass.CheckClientServer == "" && GlobalClass.GetSetting("section", "Network", "server") == "server" && GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
            {
                // Reached only while CheckClientServer is still empty and Network is "server".
                // With DbName "Fins" the string is "Data Source=.; Initial Catalog=Fins;
                // Integrated Security=SSPI", the local default instance under Windows
                // authentication.
                Sqlcon = new SqlConnection("Data Source=.; Initial Catalog=" + DbName + "; Integrated Security=SSPI");
                Sqlcon2 = new SqlConnection("Data Source=.; Initial Catalog=" + DbName + "; Integrated Security=SSPI");
                GlobalClass.GlobalQry = Sqlcon.ConnectionString.ToString();
                // Marking this machine as server sends later calls into the next branch, which
                // builds the same string.
                GlobalClass.CheckClientServer = "server";
            }
            #endregion
            #region "We have Data(LocalServer)"
            else if (GlobalClass.CheckClientServer == "server" && GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
            {
                Sqlcon = new SqlConnection("Data Source=.; Initial Catalog=" + DbName + "; Integrated Security=SSPI");
                Sqlcon2 = new SqlConnection("Data Source=.; Initial Catalog=" + DbName + "; Integrated Security=SSPI");
                GlobalClass.GlobalQry = Sqlcon.ConnectionString.ToString();

            }
            #endregion
            #region "Using Server-Client DB"
            else if (GlobalClass.GetSetting("sectionNetwork", "", "client") == "client" && GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
            {
                // Client machines use SQL Server authentication against SrvName, with Uid and Upwd
                // as read at class initialisation.
                Sqlcon = new SqlConnection("Data Source=" + SrvName + ";Initial Catalog=" + DbName + ";User ID=" + Uid + ";password=" + Upwd);
                Sqlcon2 = new SqlConnection("Data Source=" + SrvName + ";Initial Catalog=" + DbName + ";User ID=" + Uid + ";password=" + Upwd);
                GlobalClass.GlobalQry = Sqlcon.ConnectionString.ToString();
            }
            #endregion
            // Runs regardless of the branch taken above. When the flag is set and the host is
            // reachable, SqlconTalsano gets the decrypted string unchanged and is opened, and
            // myfinsconStr keeps that plain string.
            if (GlobalClass.GoToDrugsbazaar)
            {
                if (GlobalClass.IsConnected("http://www.config-host.example"))
                {
                    string queryStr = GetUrlCon("http://www.config-host.example/dbcon.txt");
                    SqlconTalsano = new SqlConnection(GlobalClass.DecryptString(queryStr));
                    myfinsconStr = GlobalClass.DecryptString(queryStr);
                    if (SqlconTalsano.State.ToString() == "Closed")
                    {
                        SqlconTalsano.Open();
                    }
                }
            }
            #region "FINALLY CONNECTING DATABASE"
            if (Sqlcon.State.ToString() == "Closed")
            {
                try
                {
                    // A failure here is not rethrown. The handler looks in master on the same
                    // server for a database named DbName, and if it is listed, RepairSuspect is
                    // run.
                    Sqlcon.Open();
                }
                catch
                {
                    try
                    {
                        // The builder keeps the server and credentials from Sqlcon and only swaps
                        // the catalog to master, where sys.databases can be read even when the
                        // target database won't open.
                        SqlConnectionStringBuilder masterCsb = new SqlConnectionStringBuilder(Sqlcon.ConnectionString);
                        masterCsb.InitialCatalog = "master";
                        SqlDataAdapter ad = new SqlDataAdapter("SELECT sys.databases.name FROM sys.databases  where sys.databases.name=@name", new SqlConnection(masterCsb.ConnectionString));
                        ad.SelectCommand.Parameters.AddWithValue("@name", DbName ?? string.Empty);
                        DataTable dt = new DataTable();
                        ad.Fill(dt);
                        if (dt.Rows.Count > 0)
                        {
                            RepairSuspect();
                        }
                    }
                    catch
                    {

                    }
                    // This status dialog appears after any failed open of Sqlcon, whether or not
                    // the lookup or repair ran.
                    ConnectionStus mStatus = new ConnectionStus();
                    mStatus.ShowDialog();
                }
            }
            // Sqlcon2 is opened only once Sqlcon is open, so a failed primary open leaves both
            // closed.
            if (Sqlcon2.State.ToString() == "Closed" && Sqlcon.State.ToString() == "Open")
            {
                Sqlcon2.Open();
            }
            #endregion
        }
        /// <summary>
        /// Also used by clsAppSettings for its queries. It holds an empty connection string until
        /// OpenSqlCon assigns one.
        /// </summary>
        public static SqlConnection Sqlcon = new SqlConnection();

        /// <summary>
        /// These initialisers run once, at type initialisation, so later changes to the stored
        /// settings don't alter these fields.
        /// </summary>
        public static string SrvName = GlobalClass.GetSetting("section", "SrvName", "server");
        public static string DbName = GlobalClass.GetSetting("section", "DBName", "Fins");
        public static string Uid = GlobalClass.GetSetting("section", "SrvUsrName", "sa");
        public static string Upwd = GlobalClass.GetSetting("section", "SrvUsrPwd", "<db-password>");
        public static SqlConnection Sqlcon2 = new SqlConnection();
        public static SqlConnection SqlconTalsano = new SqlConnection();
        public static string CompDbType = "";
        public static SqlConnection SqlconMyGst = new SqlConnection();
        public static string mygstconStr = "";
        public static string myfinsconStr = "";
        /// <summary>
        /// Downloads the whole response body of UrlPath as text, disposing the response, stream and
        /// reader. Errors from the request propagate to the caller.
        /// </summary>
        public static string GetUrlCon(string UrlPath)
        {
            string path = "";
            WebRequest myWebRequest = WebRequest.Create(UrlPath);
            using (WebResponse myWebResponse = myWebRequest.GetResponse())
            {
                using (Stream Answer = myWebResponse.GetResponseStream())
                {
                    using (StreamReader _Answer = new StreamReader(Answer))
                    {
                        string ss = _Answer.ReadToEnd();
                        path = ss.ToString();
                    }
                }
            }
            return (path);
        }
        public static bool AzurCon = false;
        /// <summary>
        /// Doubles each "]" so a name can sit inside square brackets in T-SQL, e.g. "a]b" becomes
        /// "[a]]b]". Null yields an empty name.
        /// </summary>
        private static string QuoteName(string name)
        {
            return name == null ? "" : name.Replace("]", "]]");
        }
        #region "Convert Database When Database Suspect"
        /// <summary>
        /// Reads DBName from settings afresh instead of using DbName. It always connects to master
        /// on the local default instance with Windows authentication.
        /// </summary>
        public static void RepairSuspect()
        {
            try
            {
                GlobalClass.PleaseTimeWait = "Converting Please wait.....";
                using (SqlConnection conn = new SqlConnection("Data Source=.; Initial Catalog=master; Integrated Security=SSPI"))
                {
                if (conn.State.ToString() == "Closed")
                {
                    conn.Open();
                }
                // One batch, in this order: clear the database's status, switch it to EMERGENCY so
                // it can be checked, check it, take exclusive access while rolling back other
                // sessions, repair allowing data loss, then reopen it to all users.
                SqlCommand cmd = new SqlCommand("EXEC sp_resetstatus ["
                    + QuoteName(GlobalClass.GetSetting("section", "DBName", "Fins")) + "];" +
                    "ALTER DATABASE [" + QuoteName(GlobalClass.GetSetting("section", "DBName", "Fins")) + "] SET EMERGENCY;" +
                    "DBCC checkdb([" + QuoteName(GlobalClass.GetSetting("section", "DBName", "Fins")) + "]);" +
                    "ALTER DATABASE [" + QuoteName(GlobalClass.GetSetting("section", "DBName", "Fins")) + "] SET SINGLE_USER WITH ROLLBACK IMMEDIATE;" +
                    "DBCC CheckDB ([" + QuoteName(GlobalClass.GetSetting("section", "DBName", "Fins")) + "], REPAIR_ALLOW_DATA_LOSS);" +
                    "ALTER DATABASE [" + QuoteName(GlobalClass.GetSetting("section", "DBName", "Fins")) + "] SET MULTI_USER", conn);
                // CommandTimeout is in seconds, so the batch may run for up to 60000 seconds
                // before timing out.
                cmd.CommandTimeout = 60000;
                GlobalClass.GlobalQry = cmd.CommandText;
                cmd.ExecuteNonQuery();
                // After the batch completes, the thread's message loop is ended instead of
                // connecting again.
                Application.ExitThread();
                }

            }
            catch
            {
                // Any failure in the first attempt leads to one identical retry on a new
                // connection. If that also fails, the exception text is shown and the thread ends.
                try
                {
                    GlobalClass.PleaseTimeWait = "Converting Please wait.....";
                    SqlConnection conn = new SqlConnection("Data Source=.; Initial Catalog=master; Integrated Security=SSPI");
                    if (conn.State.ToString() == "Closed")
                    {
                        conn.Open();
                    }
                    SqlCommand cmd = new SqlCommand("EXEC sp_resetstatus ["
                    + QuoteName(GlobalClass.GetSetting("section", "DBName", "Fins")) + "];" +
                    "ALTER DATABASE [" + QuoteName(GlobalClass.GetSetting("section", "DBName", "Fins")) + "] SET EMERGENCY;" +
                    "DBCC checkdb([" + QuoteName(GlobalClass.GetSetting("section", "DBName", "Fins")) + "]);" +
                    "ALTER DATABASE [" + QuoteName(GlobalClass.GetSetting("section", "DBName", "Fins")) + "] SET SINGLE_USER WITH ROLLBACK IMMEDIATE;" +
                    "DBCC CheckDB ([" + QuoteName(GlobalClass.GetSetting("section", "DBName", "Fins")) + "], REPAIR_ALLOW_DATA_LOSS);" +
                    "ALTER DATABASE [" + QuoteName(GlobalClass.GetSetting("section", "DBName", "Fins")) + "] SET MULTI_USER", conn);
                    cmd.CommandTimeout = 60000;
                    GlobalClass.GlobalQry = cmd.CommandText;
                    cmd.ExecuteNonQuery();
                    Application.ExitThread();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    Application.ExitThread();
                }
            }

        }
        #endregion
    }
}
