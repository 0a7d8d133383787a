/*
 * Writes one sale's records as tilde-separated lines into a local text file, zips it and uploads
 * it to the server's sales page, then downloads and unzips the server's reply and checks it for an
 * error message. Every line ends with the same branch, MAC address, generated code, voucher type
 * and three dates. The detail rows come from the form's str and str1 arrays, each read until its
 * first null entry.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class ChallanFarma : Form
    {
        private void UpdateSales(string LocalFile, string ServerRtnFile, string data, int sysno, int VcType, string RcvDt, string InvDt, string CurDt)
        {
            GlobalClass.DeleteBFW(LocalFile, ServerRtnFile);
            string Addr = GlobalClass.GetMACAddress();
            Random Rnd = new Random();
            int RndNo = Rnd.Next();
            LocalFile = GlobalClass.ActualPathForCsvFile(LocalFile);
            // The reply file is named from the branch id plus the given name plus ".zip", then
            // resolved to its actual path.
            ServerRtnFile = GlobalClass.ActualPathForCsvFile(GlobalClass.GlobalBrID + ServerRtnFile + ".zip");
            // Every record carries this code, and the server's reply file is named from it (see
            // frd). The random number makes codes differ between calls that share the same branch,
            // machine and time value.
            string GenCode = GlobalClass.GlobalBrID + GlobalClass.GlobalMacAbr + GlobalClass.CurrentDateTime() + RndNo.ToString();
            string frd = GenCode + ".txt.zip";

            string s = "MU~fields~" + data + "~" + sysno + "~" + GlobalClass.GlobalMacAbr + "~1~1~" + GlobalClass.GlobalBrID.ToString() + "~" + Addr + "~" + GenCode + "~" + VcType + "~" + RcvDt + "~" + InvDt + "~" + CurDt;
            FileStream fs = new FileStream(LocalFile, FileMode.Create, FileAccess.Write);
            StreamWriter sw = new StreamWriter(fs);
            sw.WriteLine(s);
            int x = 0;
            while (str[x] != null)
            {
                string localData = str[x] + "~" + GlobalClass.GlobalBrID.ToString() + "~" + Addr + "~" + GenCode + "~" + VcType + "~" + RcvDt + "~" + InvDt + "~" + CurDt;
                sw.WriteLine(localData);
                x += 1;
            }

            string sysUpdt = @"sysno";
            // Renumbers slno for this branch and sysno in sysrec order. For example, sysrecs 9, 17
            // and 42 get slno 1, 2 and 3.
            string slnoCommand = "update invtran set slno = slx from invtran,(select sysrec, row_number() over (order by sysrec) as slx from invtran where brnid = '" + GlobalClass.GlobalBrID + "' and sysno = '" + sysno.ToString() + "') invx where invtran.sysrec = invx.sysrec";
            string sMTUD = "MTUD~" + sysUpdt + "~" + slnoCommand + "~" + sysno + "~1~1~1~" + GlobalClass.GlobalBrID.ToString().Trim() + "~" + Addr + "~" + GenCode + "~" + VcType + "~" + RcvDt + "~" + InvDt + "~" + CurDt;
            sw.WriteLine(sMTUD);

            string sMUD = "MUD~fields~" + data + "~" + sysno + "~" + GlobalClass.GlobalMacAbr + "~1~1~" + GlobalClass.GlobalBrID.ToString() + "~" + Addr + "~" + GenCode + "~" + VcType + "~" + RcvDt + "~" + InvDt + "~" + CurDt;
            sw.WriteLine(sMUD);
            x = 0;
            while (str1[x] != null)
            {
                string localData = "MTU~" + str1[x] + "~" + GlobalClass.GlobalBrID.ToString() + "~" + Addr + "~" + GenCode + "~" + VcType + "~" + RcvDt + "~" + InvDt + "~" + CurDt;
                sw.WriteLine(localData);
                x += 1;
            }


            // The writer must be closed before compressing, or lines still buffered would not
            // reach the zipped file.
            sw.Close();
            System.IO.FileInfo sourcefile1 = new System.IO.FileInfo(LocalFile);
            GlobalClass.Compress(sourcefile1);

            using (var w = new WebClient())
            {
                w.UploadFile(GlobalClass.FenlevioPath + "/TextFiles/Tax/Sales.aspx", LocalFile + ".zip");
                // The reply is fetched right after the upload, from the csv folder, under the name
                // built from GenCode.
                w.DownloadFile(GlobalClass.FenlevioPath + "/csv/" + frd, ServerRtnFile);
            }

            System.IO.FileInfo sourcefile = new System.IO.FileInfo(ServerRtnFile);
            GlobalClass.Decompress(sourcefile);
            string[] columns = new string[] { "M", "RtnMessage" };
            // Drops the 4-character ".zip" to read the decompressed file. Each row is split on "~"
            // into the M and RtnMessage columns.
            DataTable dt = GlobalClass.ReadFile(ServerRtnFile.Substring(0, ServerRtnFile.Length - 4), "~", columns);
            for (x = 0; x < dt.Rows.Count; x++)
            {
                string Stg = dt.Rows[x].ItemArray[1].ToString();
                if (Stg == "Remote Server Error")
                {
                    MessageBox.Show(Stg);
                    // Returning here skips the sysnoGlobal1 assignment below.
                    return;
                }
            }
            sysnoGlobal1 = sysnoGlobal;
        }
    }
}
