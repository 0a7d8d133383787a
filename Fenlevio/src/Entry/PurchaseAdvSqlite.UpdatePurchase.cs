/*
 * Saves an edited purchase by writing it as a tilde-separated text batch, compressing it,
 * uploading it to the server's Purchase.aspx page, then downloading and reading the server's
 * reply. The reply's rows set sysnoGlobal and the voucher number shown in txtSys. Afterwards the
 * method deletes the temporary files and moves the running purchase backup file to a name keyed by
 * that voucher number. It returns false only when the reply holds an "MEE" error row; otherwise it
 * clears the form and returns true.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Net;
using System.Data.SQLite;
using System.Windows.Forms;
using Fenlevio;
using Fenlevio.Datasets;
using System.IO;
using JioMoneyWinSDK;
using DevComponents.DotNetBar;
#pragma warning disable 612, 618
#pragma warning disable 168
#pragma warning disable 219

namespace Fenlevio.Entry
{
    public partial class PurchaseAdvSqlite : Form
    {
         private bool UpdatePurchase(string LocalFile, string ServerRtnFile, string data, int sysno, int vctype, string rcvdt, string invdt, string usrdt, string invNo, string FnSysid,string lrdt)
        {
            #region Method
            string m = "";
            bool ifSave = false;
            string mac_id = GlobalClass.GetMACAddress();

            Random rnd = new Random();
            // The random number makes the batch name s differ between calls made within the same
            // CurrentDateTime value.
            int random = rnd.Next();

            LocalFile = GlobalClass.ActualPathForCsvFile(LocalFile);
            ServerRtnFile = GlobalClass.ActualPathForCsvFile(GlobalClass.GlobalBrID.ToString() +ServerRtnFile+ ".zip");
            // s tags every line written below and also names the reply zip the server is expected
            // to publish.
            string s = GlobalClass.GlobalBrID + GlobalClass.GlobalMacAbr + (GlobalClass.CurrentDateTime()) + random.ToString();
            string zip = s + ".txt" + ".zip"; // File Name to Save Zip File
            // The header repeats sysno twice and joins usrdt to lrdt with "|" rather than "~". It
            // is written both first and last in the file.
            string StrHeader = "MU" + "~" + sysno + "~" + data
              + "~" + sysno + "~" + GlobalClass.GlobalMacAbr + "~c~d~e~f~g~h~"
              + GlobalClass.GlobalBrID.ToString() + "~" + mac_id + "~" + s
              + "~" + GlobalClass.GlobalAcYear + "~" + vctype
              + "~" + rcvdt + "~" + invdt + "~" + usrdt
              + "|" + lrdt + "~" + invNo + "~" + FnSysid + "~" + GlobalClass.GlobalFlgBill;

            FileStream fs = new FileStream(LocalFile, FileMode.Create, FileAccess.Write);
            StreamWriter sw = new StreamWriter(fs);
            sw.WriteLine(StrHeader);

            int i = 0;

            // Detail lines come from str until its first null entry, so str must hold a null after
            // its last used slot.
            while (str[i] != null)
            {
                string strtxt = str[i] + "~" + GlobalClass.GlobalBrID.ToString() + "~" + mac_id + "~" + s
             + "~" + GlobalClass.GlobalAcYear + "~" + vctype
             + "~" + rcvdt + "~" + invdt + "~" + usrdt + "~" + invNo + "~" + FnSysid + "~" + GlobalClass.GlobalFlgBill;
                sw.WriteLine(strtxt);
                i++;
            }
            // One "MTU" tax line is written per DGV_InvTax row, taking str1 at the same index, so
            // str1 needs at least as many entries as the grid has rows.
            for (int j = 0; j < DGV_InvTax.Rows.Count; j++)
            {
                string strtxt = "MTU" + "~" + str1[j] + "~" + GlobalClass.GlobalBrID.ToString() +
                "~" + mac_id + "~" + s
             + "~" + GlobalClass.GlobalAcYear + "~" + vctype
             + "~" + rcvdt + "~" + invdt + "~" + usrdt + "~" + invNo + "~" + FnSysid + "~" + GlobalClass.GlobalFlgBill;
                sw.WriteLine(strtxt);
            }

            sw.WriteLine(StrHeader);
            sw.Close();
            #region TXT to ZIP
            FileInfo fi = new FileInfo(LocalFile);
            GlobalClass.Compress(fi);
            #endregion
            WebClient request = new WebClient();
            // The upload sends the zip that Compress made beside LocalFile. The reply is fetched
            // from the csv folder under the name s + ".txt.zip".
            request.UploadFile(GlobalClass.FenlevioPath + @"/TextFiles/Tax/Purchase.aspx", LocalFile + ".zip");
            request.DownloadFile(GlobalClass.FenlevioPath + @"/csv/" + zip, ServerRtnFile);
            FileInfo fi1 = new FileInfo(ServerRtnFile);
            GlobalClass.Decompress(fi1);
            string[] InitialDirPath = { "M", /* Master Record */ "RtnMessage" };
            // Dropping the last four characters removes ".zip" to reach the decompressed reply. In
            // each row, column 0 is the record type and column 1 is its value.
            DataTable dt1 = GlobalClass.ReadFile(ServerRtnFile.Substring(0, ServerRtnFile.Length - 4), "~", InitialDirPath);
            QblDs.Tables["BarcodePrint"].Rows.Clear();
            for (int k = 0; k < dt1.Rows.Count; k++)
            {
                string mt = dt1.Rows[k].ItemArray[1].ToString();
                // On an "MEE" row the method stops at once and returns false. No voucher is
                // recorded and the form is not cleared.
                if (dt1.Rows[k].ItemArray[0].ToString() == "MEE")
                {
                    MessageBox.Show("Remote Sever Error.");
                    GlobalClass.DeleteAFW(LocalFile, ServerRtnFile, zip);
                    return ifSave;
                }
                // Convert.ToInt32 throws if an "M" or "MU" value is not numeric.
                if (dt1.Rows[k].ItemArray[0].ToString() == "M" || dt1.Rows[k].ItemArray[0].ToString() == "MU")
                {
                    sysnoGlobal = Convert.ToInt32(mt);
                    sysnoGlobal1 = mt;
                }
                // The "MSY" row uses sysnoGlobal, so it must come after the "M"/"MU" row to carry
                // the new number.
                if (dt1.Rows[k].ItemArray[0].ToString() == "MSY")
                {
                    string voucherNo = mt;                    // This is Voucher.No Showning In Voucher txt Box 
                    DataRow sysPurchaseRow = GlobalDataTable.SysPurchaseDt.NewRow();
                    sysPurchaseRow["sysno"] = sysnoGlobal.ToString();
                    sysPurchaseRow["sys"] = m = voucherNo;           // This Voucher.No is Stored in m variable 
                    GlobalDataTable.SysPurchaseDt.Rows.Add(sysPurchaseRow);
                    this.txtSys.Text = voucherNo;
                }
            }
            

            GlobalClass.DeleteAFW(LocalFile, ServerRtnFile, zip);
            // m holds the last "MSY" voucher, or stays "" if none arrived, which makes the backup
            // name "P_" + branch + ".txt".
            if (System.IO.File.Exists(GlobalClass.ActualPathForBackUpFile("P_" + GlobalClass.GlobalBrID.ToString().Trim() + m + ".txt")))
            {
                System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile("P_" + GlobalClass.GlobalBrID.ToString().Trim() + m + ".txt"));
            }
            FileInfo f2 = new FileInfo(GlobalClass.ActualPathForBackUpFile("Pur" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt"));
            // CopyTo throws when the target exists, which is why any old P_ file is deleted first.
            // The Pur and PurLog working files are then removed.
            f2.CopyTo(GlobalClass.ActualPathForBackUpFile("P_" + GlobalClass.GlobalBrID.ToString().Trim() + m + ".txt"));
            System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile("Pur" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt"));
            System.IO.File.Delete(GlobalClass.ActualPathForBackUpFile("PurLog" + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt"));
            Clear();
            ifSave = true;
            return ifSave;
            #endregion Method
        }
    }
}
