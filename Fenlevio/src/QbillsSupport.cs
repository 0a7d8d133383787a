/*
 * Supplies SQLite connections and keeps program-wide static state. GlobalClassSqliteCon builds its
 * connection strings from GlobalClass.ActualPathForApp when the class is first used. SqliteConStr
 * and SqliteNewDb return the same shared objects on every call, so all callers share their open or
 * closed state. The Loc methods make a new connection for a caller-given path on each call.
 * GlobalClassQbills holds flags, ids and the server address that other code reads and sets.
 */
using System;
using Finisar.SQLite;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using DevComponents.DotNetBar;
using System.ServiceProcess;
using System.Drawing.Imaging;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace Fenlevio
{
    /// <summary>
    /// Hands out SQLite connections to the app's database file "Fenlevio.qb", or to a caller-given
    /// path; New=True creates the file, New=False expects it to exist.
    /// </summary>
    class GlobalClassSqliteCon
    {
        /// <summary>
        /// Each call replaces the object stored in conLocFalse, so the field holds only the most
        /// recent connection.
        /// </summary>
        public static SQLiteConnection SqliteConStrLoc(string DbFilePath)
        {
            conLocFalse = new SQLiteConnection("Data Source=" + DbFilePath + ";Version=3;New=False;Compress=True;");
            return conLocFalse;

        }

        public static SQLiteConnection SqliteNewDbLoc(string DbFilePath)
        {
            conLocTrue = new SQLiteConnection("Data Source=" + DbFilePath + ";Version=3;New=True;Compress=True;");
            return conLocTrue;

        }

        /// <summary>
        /// The Loc methods overwrite these two fields; con and con1 are never reassigned, so every
        /// caller receives one shared object each.
        /// </summary>
        private static SQLiteConnection conLocTrue = new SQLiteConnection("Data Source= '" + GlobalClass.ActualPathForApp("Fenlevio.qb") + "';Version=3;New=True;Compress=True;");
        private static SQLiteConnection conLocFalse = new SQLiteConnection("Data Source='" + GlobalClass.ActualPathForApp("Fenlevio.qb") + "';Version=3;New=False;Compress=True;");
        private static SQLiteConnection con = new SQLiteConnection("Data Source=" + GlobalClass.ActualPathForApp("Fenlevio.qb") + ";Version=3;New=False;Compress=False;");
        private static SQLiteConnection con1 = new SQLiteConnection("Data Source=" + GlobalClass.ActualPathForApp("Fenlevio.qb") + ";Version=3;New=True;Compress=False;");

        public static SQLiteConnection SqliteConStr()
        {
            return con;
        }

        public static SQLiteConnection SqliteNewDb()
        {
            return con1;
        }
    }

    class GlobalClassQbills
    {

        public static bool MnFrmShow = false;
        public static bool BnkDtLoad = false;

        /// <summary>
        /// These flags hold the strings "Y" or "N", and start with only the first one set to "Y".
        /// </summary>
        public static string GlobalBOSlno = "Y";
        public static string GlobalBOProduct = "N";
        public static string GlobalBOCompany = "N";
        public static string GlobalBORack = "N";

        /// <summary>
        /// Both backing fields start at 0 until set through S_Sysid or P_Sysid.
        /// </summary>
        private static int sid = 0;
        private static int pid = 0;
        public static int S_Sysid
        {
            get
            { return sid; }
            set
            { sid = value; }
        }
        public static int P_Sysid
        {
            get
            { return pid; }
            set
            { pid = value; }
        }

        public static string GlobalMacName = "";

        public static bool firstDwnDb = false;

        /// <summary>
        /// Takes GlobalClass.QbillsPath when the class is first used; ServerUrl reads and writes
        /// this same public field, so a change through either one shows in both.
        /// </summary>
        public static string con = GlobalClass.QbillsPath;

        public static string ServerUrl
        {
            get
            {
                return con;
            }

            set
            {
                con = value;
            }
        }

    }
}
