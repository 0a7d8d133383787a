/*
 * Keeps the program's local data in step with a server exchange and offers a few helpers.
 * LogErrorMsg appends a time-stamped line to an error log under the application folder.
 * DwnUpdtTotRecords reads a returned CsvFiles file and inserts each row into the SQL Server table
 * its tag names. It runs every insert through the shared GlobalClassSqlSev.Sqlcon connection in
 * one transaction, so a failure on any row undoes them all. TableFilds reads column names from the
 * local SQLite file, DefaultPrinterName reports the default printer, and Decompress expands a gzip
 * file beside itself.
 */
namespace Fenlevio
{
    using System;
    using System.Data.SqlClient;
    using System.IO;
    using System.Windows.Forms;

    internal static partial class GlobalClass
    {
        /// <summary>
        /// Writes one line, the message, a "-" and the local date and time in the current culture's
        /// format, to CsvFiles\log\error.txt under the application path; the log folder must
        /// already exist, or the FileStream constructor throws DirectoryNotFoundException.
        /// </summary>
        public static void LogErrorMsg(string ErrorMessage)
        {
            string path = ActualPathForApp() + @"\CsvFiles\log\error.txt";
            // An existing log has the line added at its end; a missing one is created first.
            if (File.Exists(path))
            {
                FileStream stream = new FileStream(path, FileMode.Append, FileAccess.Write);
                StreamWriter writer = new StreamWriter(stream);
                writer.WriteLine(ErrorMessage + "-" + DateTime.Now.ToString());
                writer.Close();
                stream.Close();
            }
            else
            {
                FileStream stream2 = new FileStream(path, FileMode.Create, FileAccess.Write);
                StreamWriter writer2 = new StreamWriter(stream2);
                writer2.WriteLine(ErrorMessage + "-" + DateTime.Now.ToString());
                writer2.Close();
                stream2.Close();
            }
        }

        /// <summary>
        /// Applies the records of a file the server returned (TableName: its name in the CsvFiles
        /// folder; lines of table~values, read as the M and RtnMessage columns, as
        /// DwnUpdtTotRecords(LocalFile, ServerRtnFile) reads them).
        /// </summary>
        public static void DwnUpdtTotRecords(string TableName)
        {
            string lineTag = "";
            // Each line of the file becomes one row, with M as the table tag and RtnMessage as
            // that table's value list, split at "~".
            System.Data.DataTable table = ReadFile(ActualPathForCsvFile(TableName), "~", new string[] { "M", "RtnMessage" });
            // The connection is shared program-wide and opened here only when its state is Closed;
            // any other state is used as it is.
            if (GlobalClassSqlSev.Sqlcon.State == System.Data.ConnectionState.Closed)
            {
                GlobalClassSqlSev.OpenSqlCon();
            }
            // Every insert below joins this one transaction, so the file is applied whole or,
            // after any exception, not at all.
            SqlTransaction trans = GlobalClassSqlSev.Sqlcon.BeginTransaction();
            SqlParameter parameter = new SqlParameter();
            SqlCommand command = new SqlCommand();
            command.Connection = GlobalClassSqlSev.Sqlcon;
            command.Transaction = trans;
            try
            {
            for (int i = 0; i < table.Rows.Count; i++)
            {
                lineTag = table.Rows[i].ItemArray[table.Columns.IndexOf("M")].ToString();
                string rtnStr = table.Rows[i].ItemArray[table.Columns.IndexOf("RtnMessage")].ToString();
                // A server error row shows a message box and is skipped, and the remaining rows
                // still run; the text must match exactly, case included.
                if (rtnStr == "Remote Server Error")
                {
                    MessageBox.Show("Remote Server Error");
                    // A SendVcType of 100 is set back to 0; any other value is left as it is.
                    if (SendVcType == 100)
                    {
                        SendVcType = 0;
                    }
                    continue;
                }
                string tableTag = lineTag;
                if (tableTag != null)
                {
                    object[] objArray;
                    // A Sysinfo row is split at '^' and must hold at least 11 parts, or
                    // IndexOutOfRangeException rolls back the whole file; no insert is run for it.
                    if (tableTag == "Sysinfo")
                    {
                        string[] sysinfoParts = rtnStr.Split(new char[] { '^' });
                        string str5 = sysinfoParts[0];
                        string str6 = sysinfoParts[1];
                        string str7 = sysinfoParts[2];
                        string str8 = sysinfoParts[3];
                        string str9 = sysinfoParts[4];
                        string str10 = sysinfoParts[5];
                        string str11 = sysinfoParts[6];
                        string str12 = sysinfoParts[7];
                        string str13 = sysinfoParts[8];
                        string str14 = sysinfoParts[9];
                        string str15 = sysinfoParts[10];
                    }
                    else
                    {
                        // The tags are matched exactly and case-sensitively; a row whose tag
                        // matches no case is passed over without error.
                        switch (tableTag)
                        {
                            case "distran":
                                // rtnStr goes straight between the parentheses, so it must already
                                // be a comma-separated list of SQL literals in the listed column
                                // order, quotes included; for example 1,'x' yields values(1,'x').
                                command.CommandText = "Insert into distran(fn_sysid ,disid,distyp,disper,sqdisper,acyear,brnid,usrdt,mcrlimit)  values(" + rtnStr + ")";
                                parameter = command.CreateParameter();
                                command.Parameters.Add(parameter);
                                // Clear empties the collection just filled, so the command runs
                                // with no parameters and every value comes from the SQL text.
                                command.Parameters.Clear();
                                command.ExecuteNonQuery();
                                break;

                            case "invrec":
                                command.CommandText = "Insert into invrec(fn_sysid ,sysprd,invno,invdt, rate, qty,free,disper,sqper,disamt,bdisper,brnid,usrdt)  values(" + rtnStr + ")";
                                parameter = command.CreateParameter();
                                command.Parameters.Add(parameter);
                                command.Parameters.Clear();
                                command.ExecuteNonQuery();
                                break;

                            case "GroupInfo":
                                command.CommandText = "Insert into groupinfo(grpid ,groupname ,actype ,brnid ,schedule ,nature  ,Grpord ,Updt)  values(" + rtnStr + ")";
                                parameter = command.CreateParameter();
                                command.Parameters.Add(parameter);
                                command.Parameters.Clear();
                                command.ExecuteNonQuery();
                                break;

                            case "Config":
                                command.CommandText = "Insert into Config(Vctype,ColName,DisName,Active,brnid,clmSize,clmord,clmlck)  values(" + rtnStr + ")";
                                parameter = command.CreateParameter();
                                command.Parameters.Add(parameter);
                                command.Parameters.Clear();
                                command.ExecuteNonQuery();
                                break;

                            case "FMaster":
                                command.CommandText = "Insert into Fmaster(Fn_sysId, fn_sysparent, sysid, fname, acdesc, add1, add2, town, state, district, tin, srin, servicetax, gst, lic1, lic2, lic3, lic4, lic5, PAN, TDS, email, telno, telno1, telno2, mobile, mobile1, contact, discntper, disc_cnd_per, freight_per, freight_case, within_state, alowcr, autoint, grpid, showdue, areaid, qbillsid, brnid, usrid,definedon,sysdef,updt)  values(" + rtnStr + ")";
                                parameter = command.CreateParameter();
                                command.Parameters.Add(parameter);
                                command.Parameters.Clear();
                                command.ExecuteNonQuery();
                                break;

                            case "Taxmast":
                                command.CommandText = "Insert into taxmast(taxid,brnid,taxdesc,taxhdr,gdsname,taxtype,taxrate) values(" + rtnStr + ")";
                                parameter = command.CreateParameter();
                                command.Parameters.Add(parameter);
                                command.Parameters.Clear();
                                command.ExecuteNonQuery();
                                break;

                            case "taxinfo":
                                // The branch id is added as a quoted last value for brnid: with
                                // rtnStr ending 'A' and GlobalBrID "01", the text ends ,'A','01').
                                // rtnStr therefore carries one value fewer than the column list.
                                objArray = new object[] { "Insert into taxinfo(taxid,frmdt,todt,taxname,taxrt,taxcalcrt,txonrt,txonqty,txsysid,txform,txaftdisc,txorder,fc,fwc,ff,brnid) values(", rtnStr, ",'", GlobalBrID, "')" };
                                command.CommandText = string.Concat(objArray);
                                parameter = command.CreateParameter();
                                command.Parameters.Add(parameter);
                                command.Parameters.Clear();
                                command.ExecuteNonQuery();
                                break;

                            case "mfgmast":
                                command.CommandText = "Insert into mfgmast(BrnId,MfgId,MfgName,CmpType,CompMess,BillDes,Show,divid,RICNT,TICNT,SICNT,RTCNT,shid,disper) values(" + rtnStr + ")";
                                parameter = command.CreateParameter();
                                command.Parameters.Add(parameter);
                                command.Parameters.Clear();
                                command.ExecuteNonQuery();
                                break;

                            case "godown":
                                command.CommandText = "Insert into godown(BrnId,GodwnId, GodwnName, usrid ,usrdt, Delflg) values(" + rtnStr + ")";
                                parameter = command.CreateParameter();
                                command.Parameters.Add(parameter);
                                command.Parameters.Clear();
                                command.ExecuteNonQuery();
                                break;

                            case "stkgroup":
                                command.CommandText = "Insert into stkgroup(BrnId,StkGrpId,StkGrpName,Ptaxid,Staxid,Psysid,Ssysid,Show,GrpHdr) values(" + rtnStr + ")";
                                parameter = command.CreateParameter();
                                command.Parameters.Add(parameter);
                                command.Parameters.Clear();
                                command.ExecuteNonQuery();
                                break;

                            case "salesman":
                                command.CommandText = "Insert into salesman(salesman,salesmandetl,slmid,salemanparent,brnid,show,Usrdt,crlimit,SmanCode) values(" + rtnStr + ")";
                                parameter = command.CreateParameter();
                                command.Parameters.Add(parameter);
                                command.Parameters.Clear();
                                command.ExecuteNonQuery();
                                break;

                            case "lineinfo":
                                command.CommandText = "Insert into lineinfo(lineid, lineparent,linename,brnid, show, Delflg,usrdt) values(" + rtnStr + ")";
                                parameter = command.CreateParameter();
                                command.Parameters.Add(parameter);
                                command.Parameters.Clear();
                                command.ExecuteNonQuery();
                                break;

                            case "Fmtran":
                                // As for taxinfo, brnid is taken from GlobalBrID as a quoted
                                // literal and not from the returned line.
                                objArray = new object[] { "Insert into Fmtran(fn_sysid,acyear,Opbal,Clbal,intper,intupto,deper,depamt,active,show,opdate,Updt,bilcnt,crlimit,crdays,brnid) values(", rtnStr, ",'", GlobalBrID, "')" };
                                command.CommandText = string.Concat(objArray);
                                parameter = command.CreateParameter();
                                command.Parameters.Add(parameter);
                                command.Parameters.Clear();
                                command.ExecuteNonQuery();
                                break;

                            case "stockinfo":
                                command.CommandText = "Insert into stockinfo(sysprd ,prdname ,prdpack ,prdremark,barcode ,unqbarcd ,mfgid ,stkgrpid ,combpck ,prate,stkrate ,trnrate,mrp,retrate,rate1,rate2,rate3,box,unitid,saldis,purdis,opstk,clstk,opfrstk,clfrstk,opdstk,cldstk,txbfdis,aldis,weight,txtype,keepstk,SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,active,Brnid,SRack,Altprd,LocSysprd,PrdSumry) values(" + rtnStr + ")";
                                parameter = command.CreateParameter();
                                command.Parameters.Add(parameter);
                                command.Parameters.Clear();
                                command.ExecuteNonQuery();
                                break;

                            case "batchinfo":
                                command.CommandText = "Insert into batchinfo(batchid , sysprd ,brnid ,acyear ,descrp ,barcode ,prdbarcd  ,batchno ,Size ,expdt ,expmnth ,mrp ,prate ,stkrate ,retrate ,transrate,rate1  ,rate2 ,rate3 ,aopstk,aclstk ,opstk ,clstk ,opfrstk ,clfrstk, opdfstk,cldfstk ,exdty ,educes ,BRack,saldis ,purdis,LocSysprd,LocBatchId,bsysno,binvdt,binvno,bfn_sysid) values(" + rtnStr + ")";
                                parameter = command.CreateParameter();
                                command.Parameters.Add(parameter);
                                command.Parameters.Clear();
                                command.ExecuteNonQuery();
                                break;

                            case "PrdPos":
                                command.CommandText = "Insert into PrdPos(retrate, prdname, saldis,batchno,unqbarcd,barcode,batchid,sysprd,brnid,acyear,mfgid,stkgrpid,ssysid,staxid,prate,mrp,clstk,stkrate,transrate,rate1,rate2,expmnth,opstk,purdis,cldfstk,box,unitid) values(" + rtnStr + ")";
                                parameter = command.CreateParameter();
                                command.Parameters.Add(parameter);
                                command.Parameters.Clear();
                                command.ExecuteNonQuery();
                                break;

                            case "BarMast":
                                command.CommandText = "Insert into BarMast(DriverNm,barlbname,barid,barline,brnid,lblwidth,barwidth,barhight,bargap,Nobars) values(" + rtnStr + ")";
                                parameter = command.CreateParameter();
                                command.Parameters.Add(parameter);
                                command.Parameters.Clear();
                                command.ExecuteNonQuery();
                                break;

                            case "BarTran":
                                // Here GlobalBrID is added without quotes, so it enters the SQL as
                                // bare text, for example ,5) and not ,'5').
                                objArray = new object[] { "Insert into BarTran(barid,slno,lntype,barlna,barlnb,barlnc,barlnd,barlne,barlnf,barlng,barlnh,barlni,brnid) values(", rtnStr, ",", GlobalBrID, ")" };
                                command.CommandText = string.Concat(objArray);
                                parameter = command.CreateParameter();
                                command.Parameters.Add(parameter);
                                command.Parameters.Clear();
                                command.ExecuteNonQuery();
                                break;
                        }
                    }
                }
            }
            // Reached only after every row has run without an exception.
            trans.Commit();
            }
            catch
            {
                // Undoes every insert from this file, then rethrows the original exception to the
                // caller.
                trans.Rollback();
                throw;
            }
            finally
            {
                // Runs on both paths, after Commit or after Rollback.
                trans.Dispose();
            }
        }

        /// <summary>
        /// Returns the column names of a table in the local Fenlevio.qb SQLite file, joined by
        /// commas in table order, such as "id,name,rate".
        /// </summary>
        public static string TableFilds(string TableName)
        {
            Finisar.SQLite.SQLiteConnection conn = GlobalClassSqliteCon.SqliteConStrLoc(ActualPathForApp("Fenlevio.qb"));
            // The state is compared by its name, so the connection is opened only when it reports
            // Closed.
            if (conn.State.ToString() == "Closed")
            {
                conn.Open();
            }
            System.Data.DataTable table = new System.Data.DataTable();
            string columnList = "";
            // Only one row is asked for, because the column names come from the DataTable's schema
            // and not from row data.
            Finisar.SQLite.SQLiteDataAdapter adapter = new Finisar.SQLite.SQLiteDataAdapter("select * from  " + TableName + " limit 1", conn);
            adapter.Fill(table);
            for (int i = 0; i < table.Columns.Count; i++)
            {
                // The first name is taken alone, and each later one is added after a comma, so the
                // list has no leading or trailing comma.
                if (columnList == "")
                {
                    columnList = table.Columns[i].ToString();
                    continue;
                }
                columnList = columnList + "," + table.Columns[i].ToString();
            }
            return columnList;
        }

        /// <summary>
        /// Returns the printer name that a new PrinterSettings holds, which is the system default
        /// printer, or an empty string if reading the name throws.
        /// </summary>
        public static string DefaultPrinterName()
        {
            string printerName = null;
            System.Drawing.Printing.PrinterSettings settings = new System.Drawing.Printing.PrinterSettings();
            try
            {
                try
                {
                    printerName = settings.PrinterName;
                }
                catch
                {
                    printerName = "";
                }
            }
            finally
            {
                settings = null;
            }
            return printerName;
        }

        /// <summary>
        /// Expands a gzip file into a file at the same path minus its last extension, so
        /// data.csv.gz becomes data.csv. File.Create replaces any existing file of that name.
        /// </summary>
        public static void Decompress(FileInfo fi)
        {
            using (FileStream stream = fi.OpenRead())
            {
                string fullName = fi.FullName;
                string destinationFile = fullName.Remove(fullName.Length - fi.Extension.Length);
                using (FileStream stream2 = File.Create(destinationFile))
                {
                    using (System.IO.Compression.GZipStream stream3 = new System.IO.Compression.GZipStream(stream, System.IO.Compression.CompressionMode.Decompress))
                    {
                        // Copies in 4096-byte blocks; Read returns 0 only at the end of the
                        // decompressed data, and count bytes of each block are written.
                        byte[] buffer = new byte[0x1000];
                        int count;
                        while ((count = stream3.Read(buffer, 0, buffer.Length)) != 0)
                        {
                            stream2.Write(buffer, 0, count);
                        }
                        Console.WriteLine("Decompressed: {0}", fi.Name);
                    }
                }
            }
        }
    }
}
