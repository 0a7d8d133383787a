/*
 * Sends an invoice edit to the web server as a batch file and fetches the server's reply.
 * UpdateSales writes tilde-separated lines into a local file (a header, the statements saved in
 * str, a tax-info delete, a line renumbering, a second header and the str1 entries), compresses it
 * and uploads it. It then downloads and unpacks the reply named after the same batch id, and
 * finally copies sysnoGlobal into sysnoGlobal1.
 */
using System;
using System.Data;
using System.IO;
using System.Timers;
using System.Windows.Forms;
using System.Net;
using System.Data.OleDb;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Excel = Microsoft.Office.Interop.Excel;
using DevComponents.DotNetBar;
using System.Data.SQLite;
using Fenlevio;

namespace Fenlevio.Entry
{
    public partial class SalesSqlite : Form
    {
        private void UpdateSales(string LocalFile, string ServerRtnFile, string data, int sysno, int VcType, string RcvDt, string InvDt, string CurDt)
        {
            GlobalClass.DeleteBFW(LocalFile, ServerRtnFile);
            string mac = GlobalClass.GetMACAddress();
            Random Macabr = new Random();
            int mActual = Macabr.Next();
            LocalFile = GlobalClass.ActualPathForCsvFile(LocalFile);
            // The return path gets the branch prefix and ".zip", so the unpacked reply is this
            // path with the last four characters removed.
            ServerRtnFile = GlobalClass.ActualPathForCsvFile(GlobalClass.GlobalBrID + ServerRtnFile + ".zip");
            string macData1, fileName, appendData;
            FileStream file = new FileStream(LocalFile, FileMode.Create, FileAccess.Write);
            StreamWriter sw = new StreamWriter(file);
            try
            {
            // The batch id joins branch, GlobalMacAbr, the current time text and a random number,
            // so two uploads made in the same moment still get different reply names.
            macData1 = GlobalClass.GlobalBrID + GlobalClass.GlobalMacAbr + GlobalClass.CurrentDateTime() + mActual.ToString();
            fileName = macData1 + ".txt.zip";
            appendData = "MU~fields~" + data + "~" + sysno + "~" + GlobalClass.GlobalMacAbr + "~1~1~" + GlobalClass.GlobalBrID.ToString() + "~" + mac + "~" + macData1 + "~" + VcType + "~" + RcvDt + "~" + InvDt + "~" + CurDt;
            sw.WriteLine(appendData);
            // Copies str entries until the first null one, so entries placed after a gap are never
            // written.
            for (int n = 0; str[n] != null; n++)
            {
                string app1 = str[n] + "~" + GlobalClass.GlobalBrID.ToString() + "~" +
                   mac + "~" + macData1 + "~" + VcType + "~" + RcvDt + "~" + InvDt + "~" + CurDt;
                sw.WriteLine(app1);
            }
            string s12 = "delete from invtaxinfo  where brnid = '" + GlobalClass.GlobalBrID + "' and sysno = '" + sysno.ToString() + "'";
            string s13 = "MQryExe~DelQry~" + s12 + "~" + sysno + "~1~1~1~" + GlobalClass.GlobalBrID.ToString().Trim() + "~" + mac + "~" + macData1 + "~" + VcType + "~" + RcvDt + "~" + InvDt + "~" + CurDt;
            sw.WriteLine(s13);
            string fn4 = "sysno";
            string s14 = "update invtran set slno = slx from invtran,(select sysrec, row_number() over (order by sysrec) as slx from invtran where brnid = '" + GlobalClass.GlobalBrID + "' and sysno = '" + sysno.ToString() + "') invx where invtran.sysrec = invx.sysrec";
            string s15 = "MTUD~" + fn4 + "~" + s14 + "~" + sysno + "~1~1~1~" + GlobalClass.GlobalBrID.ToString().Trim() + "~" + mac + "~" + macData1 + "~" + VcType + "~" + RcvDt + "~" + InvDt + "~" + CurDt;
            sw.WriteLine(s15);
            string appD = "MUD~fields~" + data + "~" + sysno + "~" + GlobalClass.GlobalMacAbr + "~1~1~" + GlobalClass.GlobalBrID.ToString() + "~" + mac + "~" + macData1 + "~" + VcType + "~" + RcvDt + "~" + InvDt + "~" + CurDt;
            sw.WriteLine(appD);
            for (int n = 0; str1[n] != null; n++)
            {
                string app2 = "MTU~" + str1[n] + "~" + GlobalClass.GlobalBrID.ToString() + "~" +
                      mac + "~" + macData1 + "~" + VcType + "~" + RcvDt + "~" + InvDt + "~" + CurDt;
                sw.WriteLine(app2);
            }
            }
            finally
            {
                // Closing the writer in finally also closes the file stream, even when a write
                // throws, so compression can open the file.
                sw.Close();
            }
            FileInfo FI = new FileInfo(LocalFile);
            GlobalClass.Compress(FI);
            WebClient client = new WebClient();
            // Uploads LocalFile with ".zip" appended, the name the compressed copy must have, and
            // then downloads the reply zip named after the batch id.
            client.UploadFile(GlobalClass.FenlevioPath + "/TextFiles/Tax/Sales.aspx", LocalFile + ".zip");
            client.DownloadFile(GlobalClass.FenlevioPath + "/csv/" + fileName, ServerRtnFile);
            FileInfo FI1 = new FileInfo(ServerRtnFile);
            GlobalClass.Decompress(FI1);
            string[] arr = new string[2] { "M", "RtnMessage" };
            DataTable dt = GlobalClass.ReadFile(ServerRtnFile.Substring(0, ServerRtnFile.Length - 4), "~", arr);
            for (int k = 0; k < dt.Rows.Count; k++)
            {
                string rtnMessage = dt.Rows[k].ItemArray[1].ToString();
            }
            sysnoGlobal1 = sysnoGlobal;
        }
    }
}
