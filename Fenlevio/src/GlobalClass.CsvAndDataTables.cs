/*
 * Helpers for text and CSV files, DataTable reshaping, string encryption, SMS links and remote
 * query files, all kept as static members of GlobalClass. The CSV readers build string-typed
 * DataTables, either from headers the caller gives, matched by field position, or from the file's
 * first line. DataTableGroupedBy and DataTableGroupedBySum call ChangeColumnDataType and then
 * aggregate with DataTable.Compute. EncryptString and DecryptString derive the same key, and
 * SendOwnlinkSms uses DecryptString on stored link parts and keeps them in static fields.
 * QryToTxtFileDwnFlder chains ActualPathForCsvFile, ActualPathForDownload, Compress, an upload, a
 * download and Decompress, and deletes each intermediate file.
 */
using System;
using System.Linq;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Web;
using System.Diagnostics;
using System.Net;
using System.Data.Sql;
using System.Data.OleDb;

namespace Fenlevio
{
    static partial class GlobalClass
    {
        /// <summary>
        /// Sends Message to Mobile through a link built from three stored parts. An empty
        /// OwnSmsLink1 marks the parts as not loaded, so the smsinfo query runs again on each call
        /// until a load leaves OwnSmsLink1 non-empty.
        /// </summary>
        public static void SendOwnlinkSms(string Mobile, string Message)
        {
            if (OwnSmsLink1 == "")
            {
                // Rows are ordered by compid. The first three rows give link parts one to three,
                // and the first row's senderid sets the order of the mobile number and the
                // message.
                string QryStr = "select linkpath,senderid from smsinfo order by compid";
                DataTable dt = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter(QryStr, GlobalClassSqlSev.Sqlcon);
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    // Stored linkpath values are Base64 TripleDES text, turned back into plain
                    // text by DecryptString with the same key that EncryptString uses.
                    OwnSmsLink1 = GlobalClass.DecryptString(dt.Rows[0]["linkpath"].ToString());
                    OwnSmsLink2 = GlobalClass.DecryptString(dt.Rows[1]["linkpath"].ToString());
                    OwnSmsLink3 = GlobalClass.DecryptString(dt.Rows[2]["linkpath"].ToString());
                    // A senderid of 1 puts the mobile number first and 2 puts the message first;
                    // any other value leaves SmsLinkMobileNoFirst as it was.
                    if (dt.Rows[0]["senderid"].ToString()=="1")
                    {
                        SmsLinkMobileNoFirst = true;
                    }
                    else if (dt.Rows[0]["senderid"].ToString() == "2")
                    {
                        SmsLinkMobileNoFirst = false;
                    }
                }
            }
            // Nothing is sent unless the link is loaded, the mobile number is exactly ten
            // characters long and the message is not empty.
            if (OwnSmsLink1 != "" && Mobile != "" && Mobile.Length == 10 && Message != "")
            {
                string OwnSmsLnk = "";
                // With the mobile number first the URL is Link1 + Mobile + Link2 + Message +
                // Link3; with the message first, Mobile and Message swap places.
                if (SmsLinkMobileNoFirst == true)
                { OwnSmsLnk = OwnSmsLink1 + Mobile + OwnSmsLink2 + Message + OwnSmsLink3; }
                else
                { OwnSmsLnk = OwnSmsLink1 + Message + OwnSmsLink2 + Mobile + OwnSmsLink3; }
                // The final URL is also left in GlobalQry.
                GlobalQry = OwnSmsLnk;
                GlobalClass.OwnLinkHtmlPageRead(OwnSmsLnk);
            }
        }

        /// <summary>
        /// Builds the URL from SmsLinkUrl, then SmsMsg, then the senderid and mobnum query
        /// parameters, and requests it. The response body is read to the end and discarded.
        /// </summary>
        public static void readHtmlPage(string SmsLinkUrl, string SmsMsg, string MobileNo, string SenderId)
        {
            // Create a request for the URL.   
            string Url = SmsLinkUrl + SmsMsg + "&senderid=" + SenderId + "&mobnum=" + MobileNo;
            WebRequest request = WebRequest.Create(Url);
            // Get the response.  
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            Stream dataStream = response.GetResponseStream();
            // Open the stream using a StreamReader for easy access.  
            StreamReader reader = new StreamReader(dataStream);
            // Read the content.  
            string responseFromServer = reader.ReadToEnd();
            response.Close();
            dataStream.Close();
            reader.Close();
        }

        //To get the Actual Path of the Folder For DownLoading  
        public static string ActualPathForDownload(string FileName)
        {
            // Builds a Download folder path from the executable's folder. Each segment is kept
            // with a trailing backslash, except that bin and Debug are dropped and a segment equal
            // to FileName is kept without one. For an executable in C:\App\bin\Debug and FileName
            // r.zip, the result is C:\App\Download\r.zip.
            string ExecutablePath = Application.ExecutablePath;
            FileInfo FI = new FileInfo(ExecutablePath);
            string ExecutablePath1 = FI.DirectoryName;
            string ExecutablePathNew = ExecutablePath1;
            string[] TS = ExecutablePathNew.Split('\\');
            string TXTFname = "";
            foreach (string S in TS)
            {
                if (S == FileName)
                {
                    TXTFname = TXTFname + S;
                }
                else if (S != "bin" && S != "Debug")
                {
                    TXTFname = TXTFname + S + "\\";
                }
            }
            return TXTFname + "Download\\" + FileName;
        }

        /// <summary>
        /// Writes the table as text: one header line of column names, then one line per row. The
        /// header is always joined with commas, while row values are joined with Delimnator and are
        /// not quoted. FileMode.Create replaces any existing file.
        /// </summary>
        public static void DtToTxtFileWithHeader(DataTable dt, string Filename, string Delimnator)
        {
            FileStream fil = new FileStream(Filename, FileMode.Create, FileAccess.Write);
            StreamWriter File = new StreamWriter(fil);
            string ClCollection = "";
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                if (ClCollection == "")
                {
                    ClCollection = dt.Columns[0].ColumnName;
                }
                else
                {
                    ClCollection = ClCollection + "," + dt.Columns[i].ColumnName;
                }
            }
            File.WriteLine(ClCollection);
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string Recall = "";
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        // No delimiter follows the last column, so a row of 1, 2 and 3 with the
                        // delimiter | becomes 1|2|3.
                        if (j != dt.Columns.Count - 1)
                        {
                            Recall = Recall + dt.Rows[i].ItemArray[j].ToString() + Delimnator;
                        }
                        else
                        {
                            Recall = Recall + dt.Rows[i].ItemArray[j].ToString();
                        }
                    }
                    File.WriteLine(Recall);
                }
            }
            File.Close();
            fil.Close();
        }

        /// <summary>
        /// Encrypts the UTF-8 bytes of Message with TripleDES in ECB mode with PKCS7 padding and
        /// returns Base64 text; DecryptString reverses each step.
        /// </summary>
        public static string EncryptString(string Message)
        {
            byte[] Results;
            System.Text.UTF8Encoding UTF8 = new System.Text.UTF8Encoding();

            // Create the Other key with the given key value          
            MD5CryptoServiceProvider HashProvider = new MD5CryptoServiceProvider();
            // The key is the 16-byte MD5 hash of a fixed string, used as a two-part TripleDES key.
            // DecryptString must hash the same string, or earlier ciphertext cannot be read back.
            byte[] TDESKey = HashProvider.ComputeHash(UTF8.GetBytes("ENCRYPTION_KEY_PLACEHOLDER"));

            // Create a new TripleDES service provider           
            TripleDESCryptoServiceProvider TDESAlgorithm = new TripleDESCryptoServiceProvider();

            // Attach the Key to the algorithm 
            TDESAlgorithm.Key = TDESKey;

            // Set the Mode to ECB           
            TDESAlgorithm.Mode = CipherMode.ECB;

            // Set the padding modes 
            TDESAlgorithm.Padding = PaddingMode.PKCS7;

            // Convert the string to bytes           
            byte[] MessageBytes = UTF8.GetBytes(Message);

            // The finally block clears both providers even when the transform throws.
            try
            {
                // Create an encryptor to get the bytes           
                ICryptoTransform Encryptor = TDESAlgorithm.CreateEncryptor();
                Results = Encryptor.TransformFinalBlock(MessageBytes, 0, MessageBytes.Length);
            }
            finally
            {
                // Clear the providers           
                TDESAlgorithm.Clear();
                HashProvider.Clear();
            }

            // Return the encrypted string 
            return Convert.ToBase64String(Results);
        }

        /// <summary>
        /// Sends a query to the server as a zipped request file and fetches the zipped result into
        /// the Download folder, where it is decompressed.
        /// </summary>
        public static void QryToTxtFileDwnFlder(string QueryText, string LocalQueryFile, string ServerRtnFile)
        {
            Random rand = new Random();
            int RNo = rand.Next();
            string Mec = GetMACAddress();
            string LocalQueryFileCsv = ActualPathForCsvFile(LocalQueryFile);
            ServerRtnFile = ActualPathForDownload(ServerRtnFile + ".zip");
            // Sdate joins the current date-time text with a random number. It ends the request
            // line and also names the server's result file, which ties the two together.
            string Sdate = CurrentDateTime() + RNo.ToString();
            string ServerResult = Sdate + ".txt" + ".zip";
            // The old local file is deleted first because FileMode.CreateNew below throws if the
            // file already exists.
            if (File.Exists(LocalQueryFileCsv))
            {
                File.Delete(LocalQueryFileCsv);
            }
            FileStream fil = new FileStream(LocalQueryFileCsv, FileMode.CreateNew, FileAccess.Write);
            StreamWriter Writer = new StreamWriter(fil);
            // The request line has the form M~query~Sdate.
            string QURY = "M~" + QueryText + "~" + Sdate.ToString();
            Writer.WriteLine(QURY);
            Writer.Close();
            fil.Close();
            FileInfo FI = new FileInfo(LocalQueryFileCsv);
            // The plain file is deleted after compressing; the upload then sends the file at the
            // same path with .zip added.
            Compress(FI);
            File.Delete(FI.FullName.ToString());
            WebClient cl = new WebClient();
            cl.UploadFile(DrugsbazaarPath + "/AspFiles/QueryWithHeader.aspx", LocalQueryFileCsv + ".zip");
            // The result is fetched as Sdate.txt.zip from the server's csv folder into
            // ServerRtnFile, which itself ends in .zip.
            cl.DownloadFile(DrugsbazaarPath + "/csv/" + ServerResult, ServerRtnFile);
            File.Delete(LocalQueryFileCsv + ".zip");
            FileInfo Fila = new FileInfo(ServerRtnFile);
            // The downloaded zip is deleted once Decompress returns.
            Decompress(Fila);
            File.Delete(Fila.FullName.ToString());
        }

        /// <summary>
        /// Runs QueryText on the shared SqlconTalsano connection and returns the filled table.
        /// LocalQueryFile, ServerRtnFile and UseType are not read.
        /// </summary>
        public static DataTable QryToDataTable(string QueryText, string LocalQueryFile, string ServerRtnFile, string UseType)
        {
            // The connection is opened only when its state is Closed, and it is left open for
            // later calls.
            if (GlobalClassSqlSev.SqlconTalsano.State.ToString()=="Closed")
            {
                GlobalClassSqlSev.SqlconTalsano.Open();
            }

            DataTable dt = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter(QueryText, GlobalClassSqlSev.SqlconTalsano);
                da.Fill(dt);        

            return dt;
        }

        /// <summary>
        /// Runs QueryText as a non-query on SqlconDbz, opening the connection first if it is
        /// closed. LocalFile is not read, and the count of affected rows is discarded.
        /// </summary>
        public static void QueryUpdate(string QueryText, string LocalFile)
        {
            if (SqlconDbz.State.ToString() == "Closed")
            {
                SqlconDbz.Open();
            }
            SqlCommand Cmd = new SqlCommand(QueryText, SqlconDbz);
            Cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Reads a comma-separated file whose first line is data, not a header, into a table whose
        /// columns are the trimmed headers. Every value is a string, and double quotes are removed
        /// from each line before it is split.
        /// </summary>
        public static DataTable WriteCsvFileToDataTable(string FileName, string[] headers)
        {
            DataTable dt = new DataTable();
            TextReader txtReader = new StreamReader(FileName);
            // Holds up to 99 header names. An unused slot is null, which marks the end of the list
            // in the loops below.
            string[] head = new string[99];
            string Recall = null;
            try
            {
                int I = 0;
                foreach (string Headers in headers)
                {
                    // A header that cannot be added, such as a duplicate name, is skipped and
                    // takes no slot in head, so each later header maps to a field one position
                    // earlier.
                    try
                    {
                        DataColumn dc = new DataColumn();
                        dc.ColumnName = Headers.Trim();
                        dt.Columns.Add(dc);
                        head[I] = Headers.Trim();
                        I = I + 1;
                    }
                    catch
                    {
                    }
                }
                I = 0;
                Recall = txtReader.ReadLine();
                Recall = Recall.Replace("\"", "");
                if (dt != null)
                {
                    do
                    {
                        string[] Micracall = Recall.Split(',');
                        DataRow dr = dt.NewRow();
                        for (int i = 0; i < dt.Columns.Count; i++)
                        {
                            // For column i, every header slot is scanned and the field at the
                            // matching slot is copied, ignoring case. With headers A,B,C, the line
                            // x,y,z fills A=x, B=y and C=z.
                            while (head[I] != null)
                            {
                                if (dt.Columns[i].ToString().ToLower() == head[I].ToString().ToLower())
                                {
                                    dr[i] = Micracall[I];
                                }
                                I = I + 1;
                            }
                            while (head[I] == null)
                            {
                                I = 0;
                            }
                        }
                        dt.Rows.Add(dr);
                        // At end of file ReadLine returns null and Replace throws; the empty catch
                        // ends reading and returns the rows added so far. A line with fewer fields
                        // than headers also stops reading there, without adding that row.
                        Recall = txtReader.ReadLine();
                        Recall = Recall.Replace("\"", "");
                    } while (Recall != null);
                }
            }
            catch
            {

            }
            txtReader.Close();
            return dt;
        }

        /// <summary>
        /// Base64-decodes Message, decrypts it with the same key, mode and padding as
        /// EncryptString, and returns the UTF-8 text. Message must be Base64 text produced by
        /// EncryptString.
        /// </summary>
        public static string DecryptString(string Message)
        {
            byte[] Results;
            System.Text.UTF8Encoding UTF8 = new System.Text.UTF8Encoding();

            // Create the Other key with the given key value          
            MD5CryptoServiceProvider HashProvider = new MD5CryptoServiceProvider();
            byte[] TDESKey = HashProvider.ComputeHash(UTF8.GetBytes("ENCRYPTION_KEY_PLACEHOLDER"));

            // Create a new TripleDES service provider           
            TripleDESCryptoServiceProvider TDESAlgorithm = new TripleDESCryptoServiceProvider();

            // Attach the Key to the algorithm 
            TDESAlgorithm.Key = TDESKey;

            // Set the Mode to ECB           
            TDESAlgorithm.Mode = CipherMode.ECB;

            // Set the padding modes 
            TDESAlgorithm.Padding = PaddingMode.PKCS7;

            // Convert the string to bytes           
            byte[] MessageBytes = Convert.FromBase64String(Message);

            try
            {
                // Create a decryptor to get the bytes           
                ICryptoTransform Decryptor = TDESAlgorithm.CreateDecryptor();
                Results = Decryptor.TransformFinalBlock(MessageBytes, 0, MessageBytes.Length);
            }
            finally
            {
                // Clear the providers           
                TDESAlgorithm.Clear();
                HashProvider.Clear();
            }

            // Return the decrypted string 
            return UTF8.GetString(Results);
        }

        // Unzips the archive with unzip.exe
        public static void ZipToUnzip(string SourceZipPath, string DestUnzipPath)
        {
            // Runs unzip.exe with the source and destination as its two arguments, with no window,
            // and blocks until it exits.
            ProcessStartInfo Unzip = new ProcessStartInfo("unzip.exe");
            Unzip.CreateNoWindow = true;
            string CallDate = "";
            // A path that contains a space is wrapped in double quotes so it stays one argument.
            // For example, C:\My Files\a.zip and C:\Out give "C:\My Files\a.zip" C:\Out.
            if (SourceZipPath.IndexOf(@" ") != -1)
            {
                CallDate = CallDate + @"""" + @SourceZipPath + @"""" + " ";
            }
            else
            {
                CallDate = CallDate + @SourceZipPath + " ";
            }
            if (DestUnzipPath.IndexOf(@" ") != -1)
            {
                CallDate = CallDate + @"""" + DestUnzipPath + @"""";
            }
            else
            {
                CallDate = CallDate + @DestUnzipPath;
            }
            Unzip.Arguments = CallDate;
            Unzip.WindowStyle = ProcessWindowStyle.Hidden;
            Process UnzipingProcess = Process.Start(Unzip);
            UnzipingProcess.WaitForExit();
        }
        
        /// <summary>
        /// Groups dt by one column and aggregates the other listed columns for each group.
        /// ChangeDataTypeClmName is converted to decimal in dt itself first, even when a list is
        /// empty and dt is returned as is.
        /// </summary>
        public static DataTable DataTableGroupedBy(DataTable dt, string ChangeDataTypeClmName, string columnNamesInDt, string groupByColumnNames, string typeOfCalculation)
        {
            GlobalClass.ChangeColumnDataType(dt, ChangeDataTypeClmName, typeof(System.Decimal));
            if (columnNamesInDt == string.Empty || groupByColumnNames == string.Empty)
            {
                return dt;
            }
            else
            {
                // ToTable with distinct set to true gives one row per distinct value of the group
                // column, which becomes column 0 of dtnew. Columns added after it are string
                // typed.
                DataTable dtnew= dt.DefaultView.ToTable(true,new string[] { groupByColumnNames});
                string[] arrcolumnNamesInDt = columnNamesInDt.Split(',');
                for (int i = 0; i < arrcolumnNamesInDt.Length; i++)
                {
                    if (arrcolumnNamesInDt[i] != groupByColumnNames)
                        dtnew.Columns.Add(arrcolumnNamesInDt[i]);
                }

                for (int i = 0; i < dtnew.Rows.Count; i++)
                {
                    for (int k = 0; k < arrcolumnNamesInDt.Length; k++)
                    {
                        // Each value is written to column k by position, so names line up only
                        // when the group column is first in the list. For "Item,Qty" grouped by
                        // Item with typeOfCalculation Sum, the row for A gets Compute("Sum(Qty)",
                        // "Item = 'A'") in column 1.
                        if (arrcolumnNamesInDt[k] != groupByColumnNames)
                            dtnew.Rows[i][k] = dt.Compute(typeOfCalculation + "(" + arrcolumnNamesInDt[k] + ")", groupByColumnNames + " = '" + dtnew.Rows[i][groupByColumnNames].ToString() + "'");
                    }
                }
                return dtnew;
            }
        }

        /// <summary>
        /// Replaces a column with one of newtype that holds the converted values. Returns false
        /// when the column is missing or the swap throws, and true when the column already has that
        /// type or the swap finishes.
        /// </summary>
        public static bool ChangeColumnDataType(System.Data.DataTable table, string columnname, Type newtype)
        {
            if (!table.Columns.Contains(columnname))
                return false;

            System.Data.DataColumn column = table.Columns[columnname];
            if (column.DataType == newtype)
                return true;

            try
            {
                // The copy goes into a column named temporary, so a table that already has a
                // column by that name fails the Add and returns false.
                System.Data.DataColumn newcolumn = new System.Data.DataColumn("temporary", newtype);
                table.Columns.Add(newcolumn);

                foreach (System.Data.DataRow row in table.Rows)
                {
                    try
                    {
                        // A value that cannot be converted, including DBNull, leaves the new cell
                        // null.
                        row["temporary"] = Convert.ChangeType(row[columnname], newtype);
                    }
                    catch
                    {
                    }
                }

                // The renamed column was added last, so the converted column moves to the end of
                // the column order.
                table.Columns.Remove(columnname);
                newcolumn.ColumnName = columnname;
            }
            catch (Exception e)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same steps as DataTableGroupedBy; the aggregate still comes from typeOfCalculation.
        /// </summary>
        public static DataTable DataTableGroupedBySum(DataTable dt, string ChangeDataTypeClmName, string columnNamesInDt, string groupByColumnNames, string typeOfCalculation)
        {
            GlobalClass.ChangeColumnDataType(dt, ChangeDataTypeClmName, typeof(System.Decimal));
            if (columnNamesInDt == string.Empty || groupByColumnNames == string.Empty)
            {
                return dt;
            }
            else
            {
                DataTable dtnew = dt.DefaultView.ToTable(true, new string[] { groupByColumnNames });
                string[] arrcolumnNamesInDt = columnNamesInDt.Split(',');

                for (int i = 0; i < arrcolumnNamesInDt.Length; i++)
                {
                    if (arrcolumnNamesInDt[i] != groupByColumnNames)
                        dtnew.Columns.Add(arrcolumnNamesInDt[i]);
                }

                for (int i = 0; i < dtnew.Rows.Count; i++)
                {
                    for (int k = 0; k < arrcolumnNamesInDt.Length; k++)
                    {
                        if (arrcolumnNamesInDt[k] != groupByColumnNames)
                            dtnew.Rows[i][k] = dt.Compute(typeOfCalculation + "(" + arrcolumnNamesInDt[k] + ")", groupByColumnNames + " = '" + dtnew.Rows[i][groupByColumnNames].ToString() + "'");
                    }
                }
                return dtnew;
            }
        }

        /// <summary>
        /// Reads a comma-separated file whose first line gives the column names into a string-typed
        /// table. Double quotes are removed from each value but not from the names.
        /// </summary>
        public static DataTable CSVFileToDt(string file)
        {
            DataTable dtCsv = new DataTable();
            try
            {
                string[] Lines = System.IO.File.ReadAllLines(file);
                string[] Fields;
                Fields = Lines[0].Split(new char[] { ',' });
                int Cols = Fields.GetLength(0);
                //1st row must be column names.
                for (int i = 0; i < Cols; i++)
                    dtCsv.Columns.Add(Fields[i], typeof(string));
                // Fields beyond the header count are ignored.
                for (int i = 1; i < Lines.GetLength(0); i++)
                {
                    Fields = Lines[i].Split(new char[] { ',' });
                    DataRow Row = dtCsv.NewRow();
                    for (int f = 0; f < Cols; f++)
                        Row[f] = Fields[f].Replace("\"", "");
                    dtCsv.Rows.Add(Row);
                }
            }
            catch (Exception ex)
            {
                // On any exception, such as an empty file, a duplicate column name or a line with
                // fewer fields than the header, the file is deleted and the table built so far is
                // returned.
                if (System.IO.File.Exists(file))
                {
                    System.IO.File.Delete(file);
                }
                ex.ToString();
            }
            return dtCsv;
        }

        /// <summary>
        /// Reads the file the same way as WriteCsvFileToDataTable, except that the file's first
        /// line is skipped as a header and the caller's headers name the columns.
        /// </summary>
        public static DataTable CsvFileToDataTable(string FileName, string[] headers)
        {
            DataTable dt = new DataTable();
            TextReader txtReader = new StreamReader(FileName);
            string[] head = new string[99];
            string Recall = null;
            try
            {
                int I = 0;
                foreach (string Headers in headers)
                {
                    try
                    {
                        DataColumn dc = new DataColumn();
                        dc.ColumnName = Headers.Trim();
                        dt.Columns.Add(dc);
                        head[I] = Headers.Trim();
                        I = I + 1;
                    }
                    catch (Exception ex)
                    {
                    }
                }
                I = 0;
                Recall = txtReader.ReadLine();
                // This second ReadLine gives the first data line. If the file has no data line,
                // Replace throws and the catch returns the table with its columns and no rows.
                Recall = txtReader.ReadLine();
                Recall = Recall.Replace("\"", "");
                if (dt != null)
                {
                    do
                    {
                        string[] Micracall = Recall.Split(',');
                        DataRow dr = dt.NewRow();
                        for (int i = 0; i < dt.Columns.Count; i++)
                        {
                            while (head[I] != null)
                            {
                                if (dt.Columns[i].ToString().ToLower() == head[I].ToString().ToLower())
                                {
                                    dr[i] = Micracall[I];
                                }
                                I = I + 1;
                            }
                            while (head[I] == null)
                            {
                                I = 0;
                            }
                        }
                        dt.Rows.Add(dr);
                        Recall = txtReader.ReadLine();
                        Recall = Recall.Replace("\"", "");
                    } while (Recall != null);
                }
            }
            catch
            {

            }
            txtReader.Close();
            return dt;
        }

        /// <summary>
        /// Reads a delimited file into string columns. When columnNames is null the names come from
        /// the first line; otherwise the first line is read as data.
        /// </summary>
        public static DataTable ReadFile(string filename, string delimiter, string[] columnNames)
        {
            DataTable dtCsv = new DataTable();
            dtCsv.Locale = CultureInfo.CurrentCulture;
            string Fulltext;
            // A missing file shows a message box and returns a table with no columns.
            if (!File.Exists(filename))
            {
                MessageBox.Show("File not found");
                return dtCsv; // Returning Empty table;
            }
            using (StreamReader sr = new StreamReader(filename, System.Text.Encoding.Default))
            {
                if (columnNames == null)
                {
                    Fulltext = sr.ReadLine();
                    if (String.IsNullOrEmpty(Fulltext))
                        throw new IOException("Could not read column names from file.");
                    columnNames = Fulltext.Split(new[] { delimiter }, StringSplitOptions.RemoveEmptyEntries);
                }
            
                foreach (var columnName in columnNames)
                {
                    dtCsv.Columns.Add(columnName);
                }
                while ((Fulltext = sr.ReadLine()) != null)
                {
                    string[] rows = Fulltext.Split(new[] { delimiter }, StringSplitOptions.None);
                    // Every data line must split into exactly as many fields as there are names;
                    // otherwise a DataException leaves the method and no table is returned.
                    if (rows.Length != columnNames.Length) // wrong data structure or delimiter used
                    {
                        const string exceptionString = "Data row has {0} columns and {1} are defined by column names.";
                        throw new DataException(string.Format(exceptionString, rows.Length, columnNames.Length));
                    }
                    // Rows.Add with a string array fills the columns in order.
                    dtCsv.Rows.Add(rows);
                }
               
            }
            return dtCsv;
        }
    }
}
