/*
 * Static helpers that the rest of the program shares. They write DataTable or DataSet rows to
 * '~'-delimited text files, package a query as a zipped request file, and run SQL directly on the
 * shared SQL Server connection. They also filter and colour DataGridView rows, build folder paths
 * relative to the executable, turn strings into Base64 ciphertext and back, limit keystrokes to
 * digits, and produce the next numbered code from the master counter table. Every ActualPathFor
 * method that works from the executable rebuilds its folder without the bin and Debug segments, so
 * the writers that call ActualPathForBackUpFile or ActualPathForCsvFile land in Backup or CsvFiles
 * beside the project root. GetSysNoMaster reads GlobalDataTable.MastCounterDt and leaves the
 * number it chose in the shared GlbCnt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Windows;
using MessageBox = System.Windows.Forms.MessageBox;
using System.Data;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.OleDb;
using System.IO;
using System.Security.Cryptography;
using System.Drawing;
using System.Net.Mail;
using System.Net.Mime;
using System.Net;
using Ionic.Zip;


namespace Fenlevio
{
    static partial class GlobalClass
    {
        #region Export DataTable to TxtFile Procedure

        /// <summary>
        /// Writes each row of the table as one line in the Backup folder, with its values converted
        /// by ToString and joined by '~'. A row of 1, "ab" and 2.5 becomes "1~ab~2.5". A table with
        /// no rows still leaves an empty file behind.
        /// </summary>
        public static void DtToBachUpTxtFile(DataTable dt, string Filename)
        {
            // Removes any earlier backup of the same name so the file starts empty. OpenOrCreate
            // alone does not truncate, so old bytes would remain past the end of shorter new
            // content.
            System.IO.File.Delete(ActualPathForBackUpFile(Filename));
            System.IO.FileStream fs = new System.IO.FileStream(ActualPathForBackUpFile(Filename), System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write);
            System.IO.StreamWriter sw = new System.IO.StreamWriter(fs);
            fs.Flush();

            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string a = "";
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        // The first value starts the line with no '~' before it, and each later
                        // value is prefixed with one, so n columns give n-1 separators.
                        if (j == 0)
                        {
                            a = dt.Rows[i].ItemArray[j].ToString();
                        }
                        else
                        {
                            a = a + '~' + dt.Rows[i].ItemArray[j].ToString();
                        }
                    }
                    // Trim acts on the whole line, so spaces inside middle values survive. Spaces
                    // at the start of the first value or the end of the last value are lost.
                    sw.WriteLine(a.Trim());

                }

            }

            // Closing the writer flushes its buffer; without this the last lines would not reach
            // the file.
            sw.Close();
            fs.Close();


        }


        /// <summary>
        /// Uses the same line format as the DataTable overload, but writes the rows of every table
        /// in the set one after another into one file. No marker line goes between tables, so the
        /// file itself does not show where one table ends and the next begins.
        /// </summary>
        public static void DtToBachUpTxtFile(DataSet ds, string Filename)
        {
            System.IO.File.Delete(ActualPathForBackUpFile(Filename));
            System.IO.FileStream fs = new System.IO.FileStream(ActualPathForBackUpFile(Filename), System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write);
            System.IO.StreamWriter sw = new System.IO.StreamWriter(fs);
            fs.Flush();
            for (int k = 0; k < ds.Tables.Count; k++)
            {
                if (ds.Tables[k].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[k].Rows.Count; i++)
                    {
                        string a = "";
                        for (int j = 0; j < ds.Tables[k].Columns.Count; j++)
                        {
                            if (j == 0)
                            {
                                a = ds.Tables[k].Rows[i].ItemArray[j].ToString();
                            }
                            else
                            {
                                a = a + '~' + ds.Tables[k].Rows[i].ItemArray[j].ToString();
                            }
                        }
                        sw.WriteLine(a.Trim());

                    }

                }
            }

            sw.Close();
            fs.Close();


        }

        /// <summary>
        /// Writes the table to the CsvFiles folder, creating the file or truncating an existing
        /// one. Each value is followed by '~', and then one more '~', GlobalUserID, '~' and the
        /// result of RandomString are appended. Two values a and b give "a~b~~user~random". Nothing
        /// is written when there are no rows.
        /// </summary>
        public static void DtToTxtFile1(DataTable dt, string Filename, string[] ExtraLineData)
        {
            System.IO.FileStream fs = new System.IO.FileStream(ActualPathForCsvFile(Filename), System.IO.FileMode.Create, System.IO.FileAccess.Write);
            System.IO.StreamWriter sw = new System.IO.StreamWriter(fs);
            if (dt.Rows.Count > 0)
            {

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string a = "";
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        a = a + dt.Rows[i].ItemArray[j].ToString() + '~';
                    }
                    // Whichever branch runs, the same suffix is appended to the line.
                    if (Filename == "Dtl_Settings.Csv")
                    {
                        a = a + '~' + GlobalUserID + '~' + RandomString();
                    }

                    else
                    {
                        a = a + '~' + GlobalUserID + '~' + RandomString();
                    }

                    sw.WriteLine(a);

                }



            }
            sw.Close();
        }


        /// <summary>
        /// Paints the first NoOfRows rows white. When NoOfRows is larger than the row count, every
        /// row is painted instead, once on each pass of the loop. With 10 rows, NoOfRows 3 paints
        /// rows 0 to 2, and NoOfRows 12 paints all 10 rows. An empty grid is left alone.
        /// </summary>
        public static void selectEditRows(DataGridView DataGridViewName, int NoOfRows)
        {
            if (DataGridViewName.Rows.Count > 0)
            {
                for (int i = 0; i < NoOfRows; i++)
                {
                    if (NoOfRows > DataGridViewName.Rows.Count)
                    {
                        for (int j = 0; j < DataGridViewName.Rows.Count; j++)
                        {
                            DataGridViewName.Rows[j].DefaultCellStyle.BackColor = System.Drawing.Color.White;

                        }
                    }
                    else
                    {
                        DataGridViewName.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;

                    }
                }
            }
        }

        /// <summary>
        /// Swaps every comma for '#'. RetriveText reverses this, and the round trip gives back the
        /// exact text only when the original held no '#'.
        /// </summary>
        public static string ReplaceText(string str)
        {

            str = str.Replace(",", "#");

            return str;
        }

        public static string RetriveText(string str)
        {

            str = str.Replace("#", ",");

            return str;
        }
        #endregion

        #region Query Exec With Server
        /// <summary>
        /// Prepares a query request for the server. It clears older files through DeleteBFW, writes
        /// one line "M~query~branch~name" to the local file in CsvFiles, and compresses that file
        /// with Compress.
        /// </summary>
        public static void QueryExec(string QueryText, string LocalFile, string ServerRtnFile)
        {
            DeleteBFW(LocalFile, ServerRtnFile);
            string mac = GetMACAddress();
            System.Random r = new Random();
            int randomNumber = r.Next();
            // Both paths are rebuilt only after DeleteBFW has received the bare names. The return
            // file becomes branch ID + ServerRtnFile + ".zip" inside CsvFiles.
            LocalFile = ActualPathForCsvFile(LocalFile);
            ServerRtnFile = ActualPathForCsvFile(GlobalBrID + ServerRtnFile + ".zip");

            // Joining branch ID, machine abbreviation, CurrentDateTime and a random number gives
            // repeated requests from one machine distinct names.
            string filename = GlobalBrID + GlobalMacAbr + CurrentDateTime() + randomNumber.ToString();
            string extn = filename + ".txt.zip";
            System.IO.FileStream fs = new System.IO.FileStream(LocalFile, System.IO.FileMode.Create, System.IO.FileAccess.Write);
            System.IO.StreamWriter sw = new System.IO.StreamWriter(fs);
            string line_1 = "";
            // QueryText is inserted as is, so any '~' inside the query adds an extra field to the
            // line.
            line_1 = "M" + "~" + QueryText + "~" + GlobalBrID.ToString() + "~" + filename;
            sw.WriteLine(line_1);
            sw.Close();
            FileInfo fi = new FileInfo(LocalFile);
            Compress(fi);

            WebClient wbc = new WebClient();

        }

        #endregion

        #region Query Exec With Local

        /// <summary>
        /// Runs a statement on the shared SQL Server connection after OpenSqlCon has been called.
        /// No result is returned, and any SQL error reaches the caller as an exception.
        /// </summary>
        public static void QueryExec(string QueryText)
        {
            GlobalClassSqlSev.OpenSqlCon();

            SqlCommand cmd = new SqlCommand(QueryText, GlobalClassSqlSev.Sqlcon);
            // CommandTimeout is counted in seconds, so a long statement may run for 6000 seconds
            // instead of the default 30 before it times out.
            cmd.CommandTimeout = 6000;
            cmd.ExecuteNonQuery();

        }
        #endregion
        #region Search Row of Grid
        /// <summary>
        /// Filters the grid in place using the text in SearchCtrl. Rows whose cell in the given
        /// column contains the text keep that cell and turn it pink. Other rows are removed when
        /// that cell is visible. Empty search text shows a prompt and puts focus back on the
        /// control.
        /// </summary>
        public static void SearchGridRowsOfColumn(Control SearchCtrl, DataGridView dgv1, int ColumnIndex)
        {
            string FindText = SearchCtrl.Text.ToString().Trim();
            string FindText1 = FindText.ToLower();
            if (FindText.ToString() == "")
            {
                MessageBox.Show("Enter Finding Text.");
                SearchCtrl.Focus();
            }
            else
            {

                for (int i = 0; i < dgv1.Rows.Count; i++)
                {
                    // The second test lower-cases both sides, so "abc" finds "ABC"; the first test
                    // catches an exact-case match.
                    if (dgv1.Rows[i].Cells[ColumnIndex].Value.ToString().Contains(FindText.ToString()) || dgv1.Rows[i].Cells[ColumnIndex].Value.ToString().ToLower().Contains(FindText1.ToString()))
                    {
                        dgv1.Rows[i].Cells[ColumnIndex].Style.BackColor = System.Drawing.Color.Pink;
                        continue;
                    }
                    if (i < dgv1.Rows.Count)
                    {
                        if (dgv1.Rows[i].Cells[ColumnIndex].Visible == true)
                        {
                            dgv1.Rows.Remove(dgv1.Rows[i]);
                            // Removing a row shifts the next row into index i, so i is stepped
                            // back to test that row on the next pass.
                            i--;
                        }
                    }
                }
            }
        }
        #endregion
        #region form framework
        /// <summary>
        /// Returns the primary screen width less 195 pixels; for example, 1920 gives 1725.
        /// </summary>
        public static int formwidth(Form f1)
        {
            int frmwidth = Screen.PrimaryScreen.Bounds.Width;
            frmwidth = frmwidth - 195;
            return frmwidth;
        }

        /// <summary>
        /// Returns the primary screen height less 302 pixels; for example, 1080 gives 778.
        /// </summary>
        public static int formheight(Form f1)
        {
            int frmheight = Screen.PrimaryScreen.Bounds.Height;
            frmheight = frmheight - 302;
            return frmheight;
 
        }
        #endregion
        #region file paths

        /// <summary>
        /// Builds a path in the CsvFiles folder under the application root. The executable's folder
        /// is split on '\', segments named bin or Debug are dropped, and the rest are rejoined with
        /// '\'. For example, C:\App\bin\Debug gives C:\App\CsvFiles\name.
        /// </summary>
        public static string ActualPathForCsvFile(string FileName)
        {
            string cPath = System.Windows.Forms.Application.ExecutablePath;
            System.IO.FileInfo fi = new System.IO.FileInfo(cPath);
            string fileName = fi.DirectoryName;
            string actualFileName = fileName;
            string[] aDirs = actualFileName.Split('\\');
            string retPath = string.Empty;
            foreach (string aDir in aDirs)
            {
                // A folder segment whose name equals FileName is added without its trailing
                // backslash, so the following segment runs straight into it.
                if (aDir.Equals(FileName))
                {
                    retPath += aDir;
                }
                else if(aDir == "bin" || aDir == "Debug")
                { }
                else
                {
                    retPath += aDir + "\\";
                }
            }
            return retPath + "CsvFiles\\" + FileName;
        }

        /// <summary>
        /// Uses the same root rule as ActualPathForCsvFile but ends in the Backup folder that the
        /// DtToBachUpTxtFile overloads write to.
        /// </summary>
        public static string ActualPathForBackUpFile(string FileName)
        {
            string cPath = System.Windows.Forms.Application.ExecutablePath;
            System.IO.FileInfo fi = new System.IO.FileInfo(cPath);
            string fileName = fi.DirectoryName;
            string actualFileName = fileName;
            string[] aDirs = actualFileName.Split('\\');
            string retPath = string.Empty;
            foreach (string aDir in aDirs)
            {
                if (aDir.Equals(FileName))
                {
                    retPath += aDir;
                }
                else if(aDir == "bin" || aDir == "Debug")
                { }
                else
                {
                    retPath += aDir + "\\";

                }
            }

            return retPath + "Backup\\" + FileName;
        }

        /// <summary>
        /// Uses the same root rule but ends in the Soft folder.
        /// </summary>
        public static string ActualPathForSoft(string FileName)
        {
            string cPath = System.Windows.Forms.Application.ExecutablePath;
            System.IO.FileInfo fi = new System.IO.FileInfo(cPath);
            string fileName = fi.DirectoryName;
            string actualFileName = fileName;
            string[] aDirs = actualFileName.Split('\\');
            string retPath = string.Empty;
            foreach (string aDir in aDirs)
            {
                if (aDir.Equals(FileName))
                {
                    retPath += aDir;
                }
                else if(aDir == "bin" || aDir == "Debug")
                { }
                else
                {
                    retPath += aDir + "\\";
                }
            }
            return retPath + "Soft\\" + FileName;
        }

        /// <summary>
        /// Uses the same root rule but ends in the Data folder.
        /// </summary>
        public static string ActualPathForData(string FileName)
        {
            string cPath = System.Windows.Forms.Application.ExecutablePath;
            System.IO.FileInfo fi = new System.IO.FileInfo(cPath);
            string fileName = fi.DirectoryName;
            string actualFileName = fileName;
            string[] aDirs = actualFileName.Split('\\');
            string retPath = string.Empty;
            foreach (string aDir in aDirs)
            {
                if (aDir.Equals(FileName))
                {
                    retPath += aDir;
                }
                else if(aDir == "bin" || aDir == "Debug")
                { }
                else
                {
                    retPath += aDir + "\\";
                }
            }
            return retPath + "Data\\" + FileName;
        }

        /// <summary>
        /// Uses the same root rule but ends in the Restore folder inside Backup.
        /// </summary>
        public static string ActualPathForRestoreFile(string FileName)
        {
            string cPath = System.Windows.Forms.Application.ExecutablePath;
            System.IO.FileInfo fi = new System.IO.FileInfo(cPath);
            string fileName = fi.DirectoryName;
            string actualFileName = fileName;
            string[] aDirs = actualFileName.Split('\\');
            string retPath = string.Empty;
            foreach (string aDir in aDirs)
            {
                if (aDir.Equals(FileName))
                {
                    retPath += aDir;
                }
                else if(aDir == "bin" || aDir == "Debug")
                { }
                else
                {
                    retPath += aDir + "\\";
                }
            }
            return retPath + @"Backup\Restore\" + FileName;
        }
   
        /// <summary>
        /// Uses the same root rule and places FileName directly in the application root.
        /// </summary>
        public static string ActualPathForApp(string FileName)
        {
            string cPath = System.Windows.Forms.Application.ExecutablePath;
            System.IO.FileInfo fi = new System.IO.FileInfo(cPath);
            string fileName = fi.DirectoryName;
            string actualFileName = fileName;
            string[] aDirs = actualFileName.Split('\\');
            string retPath = string.Empty;
            foreach (string aDir in aDirs)
            {
                if (aDir.Equals(FileName))
                {
                    retPath += aDir;
                }
                else if(aDir == "bin" || aDir == "Debug")
                { }
                else
                {
                    retPath += aDir + "\\";
                }
            }
            return retPath + FileName ;
        }

        /// <summary>
        /// Returns the application root itself, ending in '\'; for example, C:\App\bin\Debug gives
        /// C:\App\.
        /// </summary>
        public static string ActualPathForApp()
        {
            string cPath = System.Windows.Forms.Application.ExecutablePath;
            System.IO.FileInfo fi = new System.IO.FileInfo(cPath);
            string fileName = fi.DirectoryName;
            string actualFileName = fileName;
            string[] aDirs = actualFileName.Split('\\');
            string retPath = string.Empty;
            foreach (string aDir in aDirs)
            {
                if (aDir.Equals(""))
                {
                    retPath += aDir;
                }
                else if(aDir == "bin" || aDir == "Debug")
                { }
                else
                {
                    retPath += aDir + "\\";
                }
            }
            return retPath;
        }

        /// <summary>
        /// Uses the same root rule but ends in the Reports folder, which prnt and both PrintPreview
        /// overloads load report files from.
        /// </summary>
        public static string ActualPathForReports(string FileName)
        {
            string cPath = System.Windows.Forms.Application.ExecutablePath;
            System.IO.FileInfo fi = new System.IO.FileInfo(cPath);
            string fileName = fi.DirectoryName;
            string actualFileName = fileName;
            string[] aDirs = actualFileName.Split('\\');
            string retPath = string.Empty;
            foreach (string aDir in aDirs)
            {
                if (aDir.Equals(FileName))
                {
                    retPath += aDir;
                }
                else if(aDir == "bin" || aDir == "Debug")
                { }
                else
                {
                    retPath += aDir + "\\";
                }
            }
            return retPath + @"Reports\" + FileName;
        }


        /// <summary>
        /// Uses the same root rule but ends in the Formats folder.
        /// </summary>
        public static string ActualPathForFormats(string FileName)
        {
            string cPath = System.Windows.Forms.Application.ExecutablePath;
            System.IO.FileInfo fi = new System.IO.FileInfo(cPath);
            string fileName = fi.DirectoryName;
            string actualFileName = fileName;
            string[] aDirs = actualFileName.Split('\\');
            string retPath = string.Empty;
            foreach (string aDir in aDirs)
            {
                if (aDir.Equals(FileName))
                {
                    retPath += aDir;
                }
                else if(aDir == "bin" || aDir == "Debug")
                { }
                else
                {
                    retPath += aDir + "\\";
                }
            }
            return retPath + @"Formats\" + FileName;
        }

        /// <summary>
        /// Uses the same root rule but ends in a GST folder under the application root.
        /// </summary>
        public static string ActualPathForGST(string FileName)
        {
            string cPath = System.Windows.Forms.Application.ExecutablePath;
            System.IO.FileInfo fi = new System.IO.FileInfo(cPath);
            string fileName = fi.DirectoryName;
            string actualFileName = fileName;
            string[] aDirs = actualFileName.Split('\\');
            string retPath = string.Empty;
            foreach (string aDir in aDirs)
            {
                if (aDir.Equals(FileName))
                {
                    retPath += aDir;
                }
                else if(aDir == "bin" || aDir == "Debug")
                { }
                else
                {
                    retPath += aDir + "\\";
                }
            }
            return retPath + @"GST\" + FileName;
        }

        /// <summary>
        /// Unlike the other path builders, this one starts at the current user's desktop. It
        /// creates the GST subfolder on first use, so the returned file's folder exists once the
        /// method returns.
        /// </summary>
        public static string ActualPathForDesktopGst(string FileName)
        {
            string cPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);

            if (!System.IO.Directory.Exists(cPath + "\\GST"))
            {
                System.IO.Directory.CreateDirectory(cPath + @"\GST");
            }
            return cPath + @"\GST\" + FileName;
        }

        /// <summary>
        /// Uses the same root rule but ends in the Images folder, where GetClmWidth and SetClmWidth
        /// keep their column-width files.
        /// </summary>
        public static string ActualPathForImages(string FileName)
        {
            string cPath = System.Windows.Forms.Application.ExecutablePath;
            System.IO.FileInfo fi = new System.IO.FileInfo(cPath);
            string fileName = fi.DirectoryName;
            string actualFileName = fileName;
            string[] aDirs = actualFileName.Split('\\');
            string retPath = string.Empty;
            foreach (string aDir in aDirs)
            {
                if (aDir.Equals(FileName))
                {
                    retPath += aDir;
                }
                else if(aDir == "bin" || aDir == "Debug")
                { }
                else
                {
                    retPath += aDir + "\\";
                }
            }
            return retPath + @"Images\" + FileName;
        }

        /// <summary>A product's picture, in the Images\PrdImgs folder Program.CreateFolder makes.</summary>
        public static string ActualPathForPrdImgs(string FileName)
        {
            // The argument passed on carries a PrdImgs\ prefix, so it can never equal a single
            // folder segment during the root scan. For example, "a.jpg" ends up as
            // ...\Images\PrdImgs\a.jpg.
            return ActualPathForImages(@"PrdImgs\" + FileName);
        }





        #endregion
        #region Encryption & Decryption

        /// <summary>
        /// Encrypts the string's UTF-16 bytes with Rijndael and returns Base64 text. The 32-byte
        /// key and 16-byte IV come from PasswordDeriveBytes over a fixed passphrase and salt.
        /// Because key and IV never change, equal inputs always give equal output.
        /// </summary>
        public static string Encrypt(string clearText)
        {

            byte[] clearBytes = System.Text.Encoding.Unicode.GetBytes(clearText);

            PasswordDeriveBytes pdb = new PasswordDeriveBytes("CHANGE_ME_PASSPHRASE",
                new byte[] {0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
                                                    0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00});
            // The key is read first and the IV second from the same derivation stream. Decrypt
            // reads them in the same order; reversing the calls would produce different bytes and
            // decryption would fail.
            byte[] encryptedData = Encrypt(clearBytes,
                     pdb.GetBytes(32), pdb.GetBytes(16));
            return Convert.ToBase64String(encryptedData);

        }

        /// <summary>
        /// Encrypts with the algorithm's default mode and padding. The 32-byte key selects a
        /// 256-bit key, and the 16-byte IV matches the default 128-bit block.
        /// </summary>
        private static byte[] Encrypt(byte[] clearData, byte[] Key, byte[] IV)
        {

            MemoryStream ms = new MemoryStream();

            Rijndael alg = Rijndael.Create();

            alg.Key = Key;
            alg.IV = IV;

            CryptoStream cs = new CryptoStream(ms,
                alg.CreateEncryptor(), CryptoStreamMode.Write);

            cs.Write(clearData, 0, clearData.Length);

            // Closing the CryptoStream writes the final padded block into the MemoryStream;
            // reading ms before this point would miss that block.
            cs.Close();

            byte[] encryptedData = ms.ToArray();

            return encryptedData;

        }

        /// <summary>
        /// Mirrors the byte Encrypt: passing ciphertext through a decryptor CryptoStream writes the
        /// plain bytes into the MemoryStream.
        /// </summary>
        private static byte[] Decrypt(byte[] cipherData, byte[] Key, byte[] IV)
        {

            MemoryStream ms = new MemoryStream();

            Rijndael alg = Rijndael.Create();

            alg.Key = Key;
            alg.IV = IV;

            CryptoStream cs = new CryptoStream(ms,
                alg.CreateDecryptor(), CryptoStreamMode.Write);

            cs.Write(cipherData, 0, cipherData.Length);

            // Close processes the last block and strips its padding. A wrong key or IV, or damaged
            // data, makes it throw CryptographicException.
            cs.Close();

            byte[] decryptedData = ms.ToArray();

            return decryptedData;

        }

        /// <summary>
        /// Reverses the string Encrypt: Base64 decoding, the same derived key and IV, then UTF-16
        /// decoding. Input that is not valid Base64 throws FormatException before any decryption
        /// starts.
        /// </summary>
        public static string Decrypt(string cipherText)
        {

            byte[] cipherBytes = Convert.FromBase64String(cipherText);

            PasswordDeriveBytes pdb = new PasswordDeriveBytes("CHANGE_ME_PASSPHRASE",
            new byte[] {0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
                                                    0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00});
            byte[] decryptedData = Decrypt(cipherBytes,
                pdb.GetBytes(32), pdb.GetBytes(16));

            return System.Text.Encoding.Unicode.GetString(decryptedData);
        }

        #endregion

        /// <summary>
        /// Returns the class's static connection field con as it stands; this method does not open
        /// it.
        /// </summary>
        public static SqlConnection ConString()
        {
            return con;
        }

        #region Numeric and auto .00
        /// <summary>
        /// Intended for a KeyPress handler. Once the text reaches len characters every key is
        /// rejected, and non-numeric keys are rejected at any length, so '.' is blocked too.
        /// Backspace (code 8) passes both checks so the user can still delete. With len 3 and text
        /// "123", '4' is blocked but backspace is not.
        /// </summary>
        public static void NumericTxt(Control ControlName, int len, KeyPressEventArgs e)
        {
            if (ControlName.Text.Length >= len)
            {
                e.Handled = true;
                if ((int)e.KeyChar == 8)
                {
                    e.Handled = false;
                }
            }
            if (!char.IsNumber(e.KeyChar))
            {
                e.Handled = true;
                if ((int)e.KeyChar == 8)
                {
                    e.Handled = false;
                }
            }
        }


        /// <summary>
        /// Normalises a TextBox to two decimals when it loses focus. "5.678" is cut, not rounded,
        /// to "5.67"; "5." becomes "5.00", "5.6" becomes "5.60", "5" becomes "5.00" and empty text
        /// becomes ".00". Text with more than one '.' is left unchanged.
        /// </summary>
        private static void NumericTxtLeave(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;

            string[] GetValueTxt = txt.Text.Trim().Split('.');

            if (GetValueTxt.Length == 2)
            {
                if (GetValueTxt[1].Length > 2)
                {
                    txt.Text = GetValueTxt[0].ToString() + '.' + GetValueTxt[1].Substring(0, 2).ToString();
                }
                else if (GetValueTxt[1].Length == 0)
                {
                    txt.Text = txt.Text.Trim() + "00";

                }
                else if (GetValueTxt[1].Length == 1)
                {
                    txt.Text = txt.Text.Trim() + "0";

                }
            }
            if ((txt.Text.Trim()).Contains(".") == false)
            {
                txt.Text = txt.Text.Trim() + ".00";

            }
        }

        /// <summary>
        /// Selects all the text in the sending TextBox. The sender must be a TextBox, otherwise the
        /// cast yields null.
        /// </summary>
        private static void TxtSelectAll(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;
            txt.SelectAll();
        }
        #endregion

        /// <summary>
        /// Builds the next number for master MName in the current branch from
        /// GlobalDataTable.MastCounterDt. The row's counter plus one, or 1 when the counter is 0,
        /// is stored in GlbCnt, then prefixed with MPrifix and MacAbr and padded to ten digits.
        /// With no matching row the result is empty and GlbCnt keeps its old value; with several
        /// matches the last row wins.
        /// </summary>
        public static string GetSysNoMaster(string MName)
        {
            //select auto sub no from mast counter based br id
            string counter1 = "";
            string cntr = "";
            int cntr2 = 0;
            DataRow[] Counterrow = GlobalDataTable.MastCounterDt.Select("MName='" + MName + "' and brnid='" + GlobalBrID + "' ");
            foreach (DataRow dr in Counterrow)
            {
                if(dr["counter"].ToString()==0.ToString())
                {
                    GlbCnt = 1;
                }
                else
                {
                    cntr2 = Convert.ToInt32(dr["counter"].ToString()) + 1;
                    GlbCnt = cntr2;
                }

                cntr = dr["MPrifix"].ToString() + dr["MacAbr"].ToString();
                // {0,10} right-aligns the number in ten characters and Replace turns the padding
                // into zeros, so prefix PR, MacAbr A and counter 41 give "PRA0000000042". Any
                // space inside the prefix is also turned into '0'.
                counter1 = String.Format(cntr + "{0,10}", GlbCnt.ToString()).Replace(' ', '0');

            }


            return counter1;
        }

    }
}
