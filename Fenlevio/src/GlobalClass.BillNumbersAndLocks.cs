/*
 * Shared static helpers used by the program's forms. They check bill dates against the last
 * invoice, convert MM/YY expiry months, seed MastCounter rows, decrypt TripleDES text, adjust
 * grids and check boxes, GZip files, and build bill numbers from sysinfo counters. Most of them
 * read the global branch, company, year and machine fields and use the single shared
 * GlobalClassSqlSev.Sqlcon, so those must be set before any call. DwnUpdtTotRecords ties several
 * of them together: it writes a request file, packs it with Compress, exchanges it with the
 * server, then replays the returned rows as inserts in one transaction. GetBillNo leaves the
 * chosen counter in GlbCnt for the caller to use.
 */
namespace Fenlevio
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Diagnostics;
	using System.IO;
	using System.IO.Compression;
	using System.Net;
	using System.Text;
	using Microsoft.Win32;
	using System.Security.Cryptography;
	using System.Windows.Forms;
	using Fenlevio.LoginFrm;
	
	
	internal static partial class GlobalClass
	{

		/// <summary>
		/// Returns true, after showing a message, when BillingDate is earlier than the invoice date
		/// of the latest voucher-type 1 row (highest sysno) for this branch and year. With no such
		/// row, or an equal or later date, it returns false. For example, a last invoice dated the
		/// 10th blocks a bill dated the 9th but allows the 10th. BillingDate must parse under the
		/// current culture, or Convert.ToDateTime throws.
		/// </summary>
		public static bool LockBill(string BillingDate)
		{
			var _with1 = new SqlDataAdapter("select top 1 invdt,invno from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and acyear='" + GlobalClass.GlobalAcYear + "' and vctype = '1' order by sysno desc", GlobalClassSqlSev.Sqlcon);
			var dt = new DataTable();
			_with1.Fill(dt);
			if (dt.Rows.Count > 0)
			{
				DateTime dtbp = Convert.ToDateTime(dt.Rows[0]["invdt"].ToString());
				DateTime dtNew = Convert.ToDateTime(BillingDate);
				if ((dtNew < dtbp))
				{
					MessageBox.Show("Previous date billing not allowed", "Message");
					return true;
				}
				else
				{
					return false;
				}
			}
			return false;
		}

		/// <summary>
		/// Turns a five-character MM/YY expiry month into a yyyy-MM-dd string for the first of that
		/// month, taking the century from the first two characters of GlobalAcYear. For example,
		/// with GlobalAcYear starting 20, "03/26" becomes "20"+"26"+"-"+"03"+"-01" = "2026-03-01".
		/// Any other length, or five characters without a slash, gives 1900-01-01.
		/// </summary>
		public static string ExpMonthToExpDate(string ExpMnth)
		{
			string _date = "1900-01-01";
			if (ExpMnth.Length == 5)
			{
				string[] _date_parts = ExpMnth.Split('/');
				if ((_date_parts.Length > 1))
				{
					_date = GlobalClass.GlobalAcYear.ToString().Substring(0, 2) + _date_parts[1] + "-" + _date_parts[0] + "-01";
				}
				else
				{
					_date = "1900-01-01";
				}
			}
			return _date;
		}

		/// <summary>
		/// Makes sure MastCounter has Stockinfo, Batchinfo and FMaster rows. Each missing one is
		/// inserted for the current branch and machine abbreviation with prefix S, B or F and
		/// counter 0. All inserts go in one batch, and only then is the cached MastCounterDt
		/// cleared and refilled for both the branch and the company id. When all three names are
		/// already cached, the database is not touched.
		/// </summary>
		public static void MastCountSetCall()
		{
			int exists = 0;
			string cmdtxt = "";
			// The check is on MName alone, over every cached row, including company-level rows.
			// The loop only notes that a match exists.
			foreach (DataRow dr in Fenlevio.GlobalDataTable.MastCounterDt.Select("MName ='Stockinfo'"))
			{
				exists = 1;
			}

			if (exists == 0)
			{
				// Each insert brings its own leading semicolon, so the pieces can be joined in any
				// combination.
				cmdtxt = cmdtxt + ";insert into MastCounter(BrnId,MName,MacAbr,MPrifix,counter,active)values('" + GlobalClass.GlobalBrID + "','Stockinfo','" + GlobalClass.GlobalMacAbr + "','S','0','1')";
			}
			exists = 0;
			foreach (DataRow dr in Fenlevio.GlobalDataTable.MastCounterDt.Select("MName ='Batchinfo'"))
			{
				exists = 1;
			}

			if (exists == 0)
			{
				cmdtxt = cmdtxt + ";insert into MastCounter(BrnId,MName,MacAbr,MPrifix,counter,active)values('" + GlobalClass.GlobalBrID + "','Batchinfo','" + GlobalClass.GlobalMacAbr + "','B','0','1')";
			}
			exists = 0;
			foreach (DataRow dr in Fenlevio.GlobalDataTable.MastCounterDt.Select("MName ='FMaster'"))
			{
				exists = 1;
			}
			if (exists == 0)
			{
				cmdtxt = cmdtxt + ";insert into MastCounter(BrnId,MName,MacAbr,MPrifix,counter,active)values('" + GlobalClass.GlobalBrID + "','FMaster','" + GlobalClass.GlobalMacAbr + "','F','0','1')";
			}
			if (cmdtxt != "")
			{
				if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
				{
					GlobalClassSqlSev.OpenSqlCon();
				}
				var _with2 = new SqlCommand();
				_with2.Connection = GlobalClassSqlSev.Sqlcon;
				_with2.CommandText = cmdtxt;
				_with2.ExecuteNonQuery();
				// Rows.Clear keeps the same DataTable and its columns, so anything bound to
				// MastCounterDt sees the refilled rows.
				GlobalDataTable.MastCounterDt.Rows.Clear();
				var _with3 = new SqlDataAdapter("select MastId,BrnId,MName,MacAbr,MPrifix,counter,active" + " from MastCounter where MastCounter.Brnid in (" + GlobalClass.GlobalBrID + "," + GlobalClass.GlobalCompID + ")", GlobalClassSqlSev.Sqlcon);
				_with3.Fill(GlobalDataTable.MastCounterDt);
			}
		}

		/// <summary>
		/// The key is the 16-byte MD5 hash of the UTF-8 passphrase, and the result is decoded as
		/// UTF-8. Text that is not Base64 throws before the try block. A wrong passphrase or
		/// damaged data normally throws in TransformFinalBlock, and the finally block still clears
		/// both providers.
		/// </summary>
		static public string DecryptString(string Message, string Passphrase)
		{
			byte[] Results;
			System.Text.UTF8Encoding UTF8 = new System.Text.UTF8Encoding();

			// Step 1. We hash the passphrase using MD5
			// We use the MD5 hash generator as the result is a 128 bit byte array
			// which is a valid length for the TripleDES encoder we use below

			MD5CryptoServiceProvider HashProvider = new MD5CryptoServiceProvider();
			byte[] TDESKey = HashProvider.ComputeHash(UTF8.GetBytes(Passphrase));

			// Step 2. Create a new TripleDESCryptoServiceProvider object
			TripleDESCryptoServiceProvider TDESAlgorithm = new TripleDESCryptoServiceProvider();

			// Step 3. Setup the decoder
			TDESAlgorithm.Key = TDESKey;
			// ECB takes no IV, so only the key, mode and padding have to match the side that
			// encrypted the text.
			TDESAlgorithm.Mode = CipherMode.ECB;
			TDESAlgorithm.Padding = PaddingMode.PKCS7;

			// Step 4. Convert the input string to a byte[]
			byte[] DataToDecrypt = Convert.FromBase64String(Message);

			// Step 5. Attempt to decrypt the string
			try
			{
				ICryptoTransform Decryptor = TDESAlgorithm.CreateDecryptor();
				Results = Decryptor.TransformFinalBlock(DataToDecrypt, 0, DataToDecrypt.Length);
			}
			finally
			{
				// Clear the TripleDes and Hashprovider services of any sensitive information
				TDESAlgorithm.Clear();
				HashProvider.Clear();
			}

			// Step 6. Return the decrypted string in UTF8 format
			return UTF8.GetString(Results);
		}


		/// <summary>
		/// Marks every column read-only and then unlocks only the named column; done in the other
		/// order, the loop would lock that column again. A name that is not in the grid makes the
		/// indexer return null, and the last line throws.
		/// </summary>
		public static void ReadOnlyDgvClmFalse(DevComponents.DotNetBar.Controls.DataGridViewX GridViewName, string ReadOnlyFalseClmName)
		{
			for (int i = 0; (i <= (GridViewName.Columns.Count - 1)); i++)
			{
				GridViewName.Columns[i].ReadOnly = true;
			}
			GridViewName.Columns[ReadOnlyFalseClmName].ReadOnly = false;
		}
		/// <summary>
		/// GZip-compresses the file into a sibling with .zip appended (a.txt becomes a.txt.zip),
		/// 4096 bytes at a time, and File.Create overwrites any earlier output. The content is GZip
		/// data, not a zip archive. Hidden files and files with a .zip extension give no output,
		/// but the source is opened first, so a missing file throws either way.
		/// </summary>
		public static void Compress(FileInfo fi)
		{
			// Get the stream of the source file.
			using (FileStream instream = fi.OpenRead())
			{
				// Prevent compressing hidden and 
				// already compressed files.
				if (!((File.GetAttributes(fi.FullName) & FileAttributes.Hidden) == FileAttributes.Hidden) & fi.Extension != ".zip")
				{
					// Create the compressed file.
					using (FileStream outStream = File.Create(fi.FullName + ".zip"))
					{
						using (GZipStream Compress = new GZipStream(outStream, CompressionMode.Compress))
						{

							// Copy the source file into 
							// the compression stream.
							byte[] buffer = new byte[4096];
							int numRead;
							while ((numRead = instream.Read(buffer, 0, buffer.Length)) != 0)
							{
								Compress.Write(buffer, 0, numRead);
							}
							Console.WriteLine("Compressed {0} from {1} to {2} bytes.", fi.Name, fi.Length.ToString(), outStream.Length.ToString());
						}
					}
				}
			}
		}

		/// <summary>
		/// Works in two phases. On a grid with no rows it only binds the cached salesman table.
		/// Only when rows already exist does it hide the id and detail columns, stretch the
		/// salesman column and show or hide SmanCode according to CodeDisp. So the layout takes
		/// effect only on a call made after the grid has rows.
		/// </summary>
		public static void DgvSMCustom(DevComponents.DotNetBar.Controls.DataGridViewX DgvSalesMan, bool CodeDisp)
		{
			if (DgvSalesMan.Rows.Count == 0)
			{
				DgvSalesMan.DataSource = Fenlevio.GlobalDataTable.SalesMenDt;
			}
			else if (DgvSalesMan.Rows.Count > 0)
			{
				DgvSalesMan.Columns["salesman"].Visible = true;
				DgvSalesMan.Columns["salesman"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				DgvSalesMan.Columns["slmid"].Visible = false;
				DgvSalesMan.Columns["salemanparent"].Visible = false;
				DgvSalesMan.Columns["show"].Visible = false;
				DgvSalesMan.Columns["crlimit"].Visible = false;
				DgvSalesMan.Columns["salesmandetl"].Visible = false;
				DgvSalesMan.AllowUserToAddRows = false;
				if (CodeDisp)
				{
					DgvSalesMan.Columns["SmanCode"].Visible = true;
					DgvSalesMan.Columns["SmanCode"].Width = 50;
				}
				else
				{
					DgvSalesMan.Columns["SmanCode"].Visible = false;
				}
			}
		}

		/// <summary>
		/// Shows the branch's parties, sorted by fname, in the debit-note grid and swaps the
		/// visible panel from PanelPart to PanelDrNote. The DataView reads DtFNameAll directly, so
		/// later changes to that table appear in the grid. The table must contain every column
		/// hidden here, or the indexer returns null and the call throws.
		/// </summary>
		public static void showDrNotePanel(DataTable DtFNameAll, DevComponents.DotNetBar.Controls.DataGridViewX DgvDrNote, DevComponents.DotNetBar.PanelEx PanelPart, DevComponents.DotNetBar.PanelEx PanelDrNote)
		{
			DataView dtvw = new DataView(DtFNameAll);
			dtvw.RowFilter = "brnid='" + GlobalBrID + "'";
			dtvw.Sort = "fname";
			DgvDrNote.DataSource = dtvw;
			DgvDrNote.Columns["fn_sysid"].Visible = false;

			DgvDrNote.Columns["actype"].Visible = false;
			DgvDrNote.Columns["town"].Visible = false;
			DgvDrNote.Columns["brnid"].Visible = false;
			DgvDrNote.Columns["grpid"].Visible = false;


			PanelPart.Visible = false;
			PanelDrNote.Visible = true;
			PanelDrNote.BringToFront();
			DgvDrNote.Visible = true;
		}

		public static void CheckCheck(DevComponents.DotNetBar.Controls.CheckBoxX chkbox)
		{
			if (chkbox.Checked)
			{
				chkbox.Checked = false;
			}
			else
			{
				chkbox.Checked = true;
			}
		}

		/// <summary>
		/// Reads the sysinfo row with the highest vchcounter for this type, branch and year. A
		/// stored 0 gives counter 1, and any other value n gives n+1. For example, prefix SB and
		/// stored counter 41 set GlbCnt to 42 and return "SB000042". The counter is never written
		/// back. With no row the method returns "" and leaves GlbCnt unchanged.
		/// </summary>
		public static string GetBillNo(int InvType)
		{
			string retVal = "";
			string Vchprefix = "";
			DataTable dt = new DataTable();
			int cntr = 0;
			var _with7 = new SqlDataAdapter("select vchcounter,Vchprefix,MacAbr from sysinfo where " + " brnid='" + GlobalClass.GlobalBrID + "' and vchtype='" + InvType + "' " + " and acyear='" + GlobalClass.GlobalAcYear + "' order by vchcounter desc", GlobalClassSqlSev.Sqlcon);
			_with7.Fill(dt);
			if (dt.Rows.Count > 0)
			{
				if ((dt.Rows[0]["vchcounter"].ToString() == Convert.ToString(0)))
				{
					GlobalClass.GlbCnt = 1;
				}
				else
				{
					cntr = Convert.ToInt32(dt.Rows[0]["vchcounter"].ToString()) + 1;
					GlobalClass.GlbCnt = cntr;
				}
				Vchprefix = dt.Rows[0].ItemArray[dt.Columns.IndexOf("Vchprefix")].ToString();
				// The prefix becomes part of the format string. Padding comes from {0,6} followed
				// by replacing every space with a zero, including any space in the prefix.
				// Counters of seven or more digits are not cut.
				retVal = string.Format(Vchprefix + "{0,6}", GlobalClass.GlbCnt).Replace(' ', '0');
			}
			return retVal;
		}

		/// <summary>
		/// Does anything only when flg is 1; otherwise it returns "". It also matches on voucher
		/// name and adds MacAbr to the prefix: prefix SB, MacAbr A and stored counter 9 give GlbCnt
		/// 10 and "SBA000010". There is no ORDER BY, so if several rows match, the first one
		/// returned is used.
		/// </summary>
		public static string GetBillNo(int InvType, int flg, string VoucherName)
		{
			string retVal = "";
			if ((flg == 1))
			{
				string Vchprefix = "";
				DataTable dt = new DataTable();
				int cntr = 0;
				var _with8 = new SqlDataAdapter("select vchcounter,Vchprefix,MacAbr from sysinfo where " + " brnid='" + GlobalClass.GlobalBrID + "' and vchtype='" + InvType + "' " + " and acyear='" + GlobalClass.GlobalAcYear + "'  and vchname=@VoucherName", GlobalClassSqlSev.Sqlcon);
				// A null name is sent as an empty string, so the parameter always carries a value.
				_with8.SelectCommand.Parameters.AddWithValue("@VoucherName", VoucherName ?? "");
				_with8.Fill(dt);
				if (dt.Rows.Count > 0)
				{
					if ((dt.Rows[0].ItemArray[dt.Columns.IndexOf("vchcounter")].ToString() == Convert.ToString(0)))
					{
						GlobalClass.GlbCnt = 1;
					}
					else
					{
						cntr = Convert.ToInt32(dt.Rows[0].ItemArray[dt.Columns.IndexOf("vchcounter")].ToString()) + 1;
						GlobalClass.GlbCnt = cntr;
					}
					Vchprefix = dt.Rows[0].ItemArray[dt.Columns.IndexOf("Vchprefix")].ToString() + dt.Rows[0].ItemArray[dt.Columns.IndexOf("MacAbr")].ToString();
					retVal = string.Format(Vchprefix + "{0,6}", GlobalClass.GlbCnt).Replace(' ', '0');
				}
			}
			return retVal;
		}

		/// <summary>
		/// Refreshes local masters from the server. It writes one M~ request line to LocalFile,
		/// GZips it, uploads it, downloads the reply stored under the generated name, unpacks it
		/// and reads it as two '~'-separated columns, M and RtnMessage. M names the target table.
		/// RtnMessage holds a SQL values list, or '^'-separated fields for Sysinfo. All inserts
		/// share one transaction, and any exception rolls it back and reports the table being
		/// processed.
		/// </summary>
		public static void DwnUpdtTotRecords(string LocalFile, string ServerRtnFile)
		{
			string Table = "";
			SqlTransaction SqlTrans = null;
			try
			{
				DeleteBFW(LocalFile, ServerRtnFile);
				string Macid = GetMACAddress();
				string BranchID = GlobalClass.GlobalBrID.ToString();
				string UserID = GlobalClass.GlobalUserID.ToString();
				string ActiveAcyrs = GetSetting("CompSet", "ActiveAcyrs", Convert.ToString(GlobalClass.GlobalAcYear));
				Random ran1 = new Random();
				int myRandomNo = ran1.Next();
				LocalFile = ActualPathForCsvFile(LocalFile);
				ServerRtnFile = ActualPathForCsvFile(GlobalClass.GlobalBrID + ServerRtnFile + ".zip");
				// FlName links the request to its reply, which is downloaded as FlName + .txt.zip.
				// The random number makes names created within the same CurrentDateTime value
				// differ in most cases.
				string FlName = GlobalClass.GlobalBrID + "" + GlobalClass.GlobalMacAbr + "" + GlobalClass.CurrentDateTime() + "" + Convert.ToString(myRandomNo);
				string FlName1 = FlName + ".txt.zip";
				FileStream MyFileStream = new FileStream(LocalFile, FileMode.Create, FileAccess.Write);
				StreamWriter FileWrite = new StreamWriter(MyFileStream);
				string TxtRec = "";
				int PosAct = 0;
				if ((GlobalClass.AllowPos == true))
				{
					PosAct = 1;
				}
				// Both branches build the same record. They differ only in the machine id:
				// GetMACAddress normally, or the decrypted GlobalLanMachid when AllowDefaultMac is
				// set.
				if (GlobalClass.AllowDefaultMac == false)
				{
					TxtRec = "M~" + FlName + "~" + GlobalClass.GlobalCompID + "~" + BranchID + "~" + Macid + "~" + UserID + "~" + ActiveAcyrs + "~" + GlobalClass.FlagExitComp + "~" + PosAct + "~" + Convert.ToString(GlobalClass.ActiveBarcd);
				}
				else
				{
					Macid = GlobalClass.Decrypt(GlobalClass.GlobalLanMachid);
					TxtRec = "M~" + FlName + "~" + GlobalClass.GlobalCompID + "~" + BranchID + "~" + Macid + "~" + UserID + "~" + ActiveAcyrs + "~" + GlobalClass.FlagExitComp + "~" + PosAct + "~" + Convert.ToString(GlobalClass.ActiveBarcd);
				}

				FileWrite.WriteLine(TxtRec);
				// Closing the writer flushes it and closes the FileStream, which must happen
				// before Compress reopens the file for reading.
				FileWrite.Close();
				//Compress The File
				FileInfo fi = new FileInfo(LocalFile);
				Compress(fi);
				//Upload The File To The Server
				WebClient webClientToUpload = new WebClient();
				// The uploaded file is the LocalFile + .zip name that Compress writes. If Compress
				// skipped the file, the upload finds no such file and throws.
				webClientToUpload.UploadFile(Fenlevio.GlobalClass.FenlevioPath + "/TextFiles/Tax/RtnAllUpdatedData.aspx", LocalFile + ".zip");
				webClientToUpload.DownloadFile(Fenlevio.GlobalClass.FenlevioPath + "/csv/" + FlName1, ServerRtnFile);
				//Un-Compress The File
				FileInfo fi1 = new FileInfo(ServerRtnFile);
				Decompress(fi1);
				int sysBr = 0;
				DataTable sysCnt = new DataTable();
				// sysBr notes whether any sysinfo rows exist yet for the branch or company. With
				// none, every returned Sysinfo row is inserted as it is; otherwise rows are merged
				// by counter below.
				var _with10 = new SqlDataAdapter("select * from sysinfo where brnid in ('" + Fenlevio.GlobalClass.GlobalBrID + "','" + Fenlevio.GlobalClass.GlobalCompID + "')", GlobalClassSqlSev.Sqlcon);
				_with10.Fill(sysCnt);
				if (sysCnt.Rows.Count > 0)
				{
					sysBr = 1;
				}
				DataTable DtRtn = new DataTable();
				string[] Colums = {
		"M",
		"RtnMessage"
	};
				try
				{
					// Drops the four-character .zip suffix to read the unpacked reply. If reading
					// fails, the error is shown, SrvUpdtRecods.txt is opened if it exists, and the
					// method returns before any transaction begins.
					DtRtn = ReadFile(ServerRtnFile.Substring(0, ServerRtnFile.Length - 4), "~", Colums);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.ToString());
					if (File.Exists(ActualPathForCsvFile("SrvUpdtRecods.txt")))
					{
						Process.Start(ActualPathForCsvFile("SrvUpdtRecods.txt"));
					}
					return;
				}
				if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
				{
					GlobalClassSqlSev.OpenSqlCon();
				}
				// The transaction starts only after the reply has been parsed, and SqlCmd is bound
				// to it, so all inserts below commit or roll back together.
				SqlTrans = GlobalClassSqlSev.Sqlcon.BeginTransaction();
				SqlParameter PrmParam = new SqlParameter();
				SqlCommand SqlCmd = new SqlCommand();
				SqlCmd.Connection = GlobalClassSqlSev.Sqlcon;
				SqlCmd.Transaction = SqlTrans;
				int Pos = 0;
				for (Pos = 0; (Pos <= (DtRtn.Rows.Count - 1)); Pos++)
				{
					Table = DtRtn.Rows[Pos].ItemArray[DtRtn.Columns.IndexOf("M")].ToString();
					string temp = DtRtn.Rows[Pos].ItemArray[DtRtn.Columns.IndexOf("RtnMessage")].ToString();
					// This row is reported and skipped. It neither stops the loop nor undoes
					// earlier rows, and a SendVcType of 100 is reset to 0.
					if ((temp == "Remote Server Error"))
					{
						MessageBox.Show("Remote Server Error");
						if ((SendVcType == 100))
						{
							SendVcType = 0;
						}
					}
					else if ((Table == "Sysinfo"))
					{
						string str = temp;
						// Fields are taken by position 0 to 10. A row with fewer than eleven parts
						// throws here, outside the inner try, so the whole transaction is rolled
						// back.
						string[] Rws = str.Split('^');
						string BrnId = Rws[0];
						string VchType = Rws[1];
						string VchParent = Rws[2];
						string VchName = Rws[3];
						string VchCounter = Rws[4];
						string Vchprefix = Rws[5];
						string Show = Rws[6];
						string AcYear = Rws[7];
						string MacAbr = Rws[8];
						string MacName = Rws[9];
						string MacID = Rws[10];
						if (sysBr == 1)
						{
							try
							{
								// The lookup uses the sysCnt snapshot taken before the loop, so
								// rows inserted during the loop are not seen.
								DataRow[] row = sysCnt.Select("BrnId = '" + BrnId + "' and VchType = '" + VchType + "' and VchName = '" + VchName + "' and AcYear='" + AcYear + "' and MacAbr='" + MacAbr + "'");
								double cntr;
								// With no cached row, or a counter that is not a number, cntr
								// becomes double.MinValue, so the server row always wins the
								// comparison.
								if (row.Length == 0 || !double.TryParse(row[0]["VchCounter"].ToString(), out cntr))
								{
									cntr = double.MinValue;
								}
								// The row is replaced only when the server counter is higher:
								// local 41 against server 45 replaces it, and 45 against 45 keeps
								// it. A non-numeric server counter throws, and the empty catch
								// skips that row.
								if ((cntr < Convert.ToDouble(VchCounter)))
								{
									SqlCmd.Parameters.Clear();
									// The delete matches on the global branch id, while the insert
									// below writes the row's own BrnId.
									SqlCmd.CommandText = "delete from Sysinfo where brnid =@GlobalBrID and VchName=@VchName and VchType=@VchType and AcYear=@AcYear and MacAbr=@MacAbr";
									SqlCmd.Parameters.AddWithValue("@GlobalBrID", GlobalClass.GlobalBrID);
									SqlCmd.Parameters.AddWithValue("@VchName", VchName);
									SqlCmd.Parameters.AddWithValue("@VchType", VchType);
									SqlCmd.Parameters.AddWithValue("@AcYear", AcYear);
									SqlCmd.Parameters.AddWithValue("@MacAbr", MacAbr);
									SqlCmd.ExecuteNonQuery();
									SqlCmd.Parameters.Clear();
									SqlCmd.CommandText = "Insert into Sysinfo(BrnId ,VchType,VchParent,VchName,VchCounter,VchPrefix" + " ,Show ,AcYear,MacAbr,MacName,MacID) " + " values(@BrnId,@VchType,@VchParent,@VchName,@VchCounter,@VchPrefix" + " ,@Show,@AcYear,@MacAbr,@MacName,@MacID)";
									SqlCmd.Parameters.AddWithValue("@BrnId", BrnId);
									SqlCmd.Parameters.AddWithValue("@VchType", VchType);
									SqlCmd.Parameters.AddWithValue("@VchParent", VchParent);
									SqlCmd.Parameters.AddWithValue("@VchName", VchName);
									SqlCmd.Parameters.AddWithValue("@VchCounter", VchCounter);
									SqlCmd.Parameters.AddWithValue("@VchPrefix", Vchprefix);
									SqlCmd.Parameters.AddWithValue("@Show", Show);
									SqlCmd.Parameters.AddWithValue("@AcYear", AcYear);
									SqlCmd.Parameters.AddWithValue("@MacAbr", MacAbr);
									SqlCmd.Parameters.AddWithValue("@MacName", MacName);
									SqlCmd.Parameters.AddWithValue("@MacID", MacID);
									SqlCmd.ExecuteNonQuery();
								}
							}
							catch
							{
							}
						}
						else
						{
							SqlCmd.Parameters.Clear();
							SqlCmd.CommandText = "Insert into Sysinfo(BrnId ,VchType,VchParent,VchName,VchCounter,VchPrefix" + " ,Show ,AcYear,MacAbr,MacName,MacID) " + " values(@BrnId,@VchType,@VchParent,@VchName,@VchCounter,@VchPrefix" + " ,@Show,@AcYear,@MacAbr,@MacName,@MacID)";
							SqlCmd.Parameters.AddWithValue("@BrnId", BrnId);
							SqlCmd.Parameters.AddWithValue("@VchType", VchType);
							SqlCmd.Parameters.AddWithValue("@VchParent", VchParent);
							SqlCmd.Parameters.AddWithValue("@VchName", VchName);
							SqlCmd.Parameters.AddWithValue("@VchCounter", VchCounter);
							SqlCmd.Parameters.AddWithValue("@VchPrefix", Vchprefix);
							SqlCmd.Parameters.AddWithValue("@Show", Show);
							SqlCmd.Parameters.AddWithValue("@AcYear", AcYear);
							SqlCmd.Parameters.AddWithValue("@MacAbr", MacAbr);
							SqlCmd.Parameters.AddWithValue("@MacName", MacName);
							SqlCmd.Parameters.AddWithValue("@MacID", MacID);
							SqlCmd.ExecuteNonQuery();
						}

					}
					else if ((Table == "distran"))
					{
						// For every other table, RtnMessage is placed verbatim inside VALUES(...).
						// It must already be a quoted, comma-separated list in the column order
						// written here, or the insert throws and the whole transaction rolls back.
						SqlCmd.CommandText = "Insert into distran(fn_sysid ,disid,distyp,disper,sqdisper" + ",acyear,brnid,usrdt,mcrlimit) " + " values(" + temp + ")";
						PrmParam = SqlCmd.CreateParameter();
						SqlCmd.Parameters.Add(PrmParam);
						SqlCmd.ExecuteNonQuery();
					}
					else if ((Table == "invrec"))
					{
						SqlCmd.CommandText = "Insert into invrec(fn_sysid ,sysprd,invno,invdt, rate, qty" + ",free,disper,sqper,disamt,bdisper" + ",brnid" + ",usrdt) " + " values(" + temp + ")";
						PrmParam = SqlCmd.CreateParameter();
						SqlCmd.Parameters.Add(PrmParam);
						SqlCmd.ExecuteNonQuery();
					}
					else if ((Table == "GroupInfo"))
					{
						SqlCmd.CommandText = "Insert into groupinfo(grpid ,groupname ,actype ,brnid ,schedule ,nature " + " ,Grpord ,Updt) " + " values(" + temp + ")";
						PrmParam = SqlCmd.CreateParameter();
						SqlCmd.Parameters.Add(PrmParam);
						SqlCmd.ExecuteNonQuery();
					}
					else if ((Table == "Config"))
					{
						SqlCmd.CommandText = "Insert into Config(Vctype,ColName,DisName,Active,brnid,clmSize,clmord,clmlck) " + " values(" + temp + ")";
						PrmParam = SqlCmd.CreateParameter();
						SqlCmd.Parameters.Add(PrmParam);
						SqlCmd.ExecuteNonQuery();
					}
					else if ((Table == "FMaster"))
					{
						SqlCmd.CommandText = "Insert into Fmaster(Fn_sysId, fn_sysparent, sysid, fname, acdesc, add1, add2" + ", town, state, district, tin, srin, servicetax, gst, lic1, lic2, lic3, lic4" + ", lic5, PAN, TDS, email, telno, telno1, telno2, mobile" + ", mobile1, contact, discntper, disc_cnd_per, freight_per, freight_case" + ", within_state, alowcr, autoint, grpid, showdue, areaid" + ", qbillsid, brnid, usrid,definedon,sysdef,updt) " + " values(" + temp + ")";
						PrmParam = SqlCmd.CreateParameter();
						SqlCmd.Parameters.Add(PrmParam);
						SqlCmd.ExecuteNonQuery();
					}
					else if ((Table == "Taxmast"))
					{
						SqlCmd.CommandText = "Insert into taxmast(taxid,brnid,taxdesc,taxhdr,gdsname,taxtype,taxrate)" + " values(" + temp + ")";
						PrmParam = SqlCmd.CreateParameter();
						SqlCmd.Parameters.Add(PrmParam);
						SqlCmd.ExecuteNonQuery();
					}
					else if ((Table == "taxinfo"))
					{
						// taxinfo, Fmtran and BarTran add the current branch id as the last value,
						// so their returned lists leave out brnid. BarTran adds it without quotes,
						// the other two with quotes.
						SqlCmd.CommandText = "Insert into taxinfo(taxid,frmdt,todt,taxname,taxrt,taxcalcrt" + ",txonrt,txonqty,txsysid,txform" + ",txaftdisc,txorder,fc" + ",fwc,ff,brnid) values(" + temp + ",'" + GlobalClass.GlobalBrID + "')";
						PrmParam = SqlCmd.CreateParameter();
						SqlCmd.Parameters.Add(PrmParam);
						SqlCmd.ExecuteNonQuery();
					}
					else if ((Table == "mfgmast"))
					{
						SqlCmd.CommandText = "Insert into mfgmast(BrnId,MfgId,MfgName,CmpType,CompMess,BillDes,Show" + ",divid,RICNT,TICNT,SICNT,RTCNT,shid,disper) values(" + temp + ")";
						PrmParam = SqlCmd.CreateParameter();
						SqlCmd.Parameters.Add(PrmParam);
						SqlCmd.ExecuteNonQuery();
					}
					else if ((Table == "godown"))
					{
						SqlCmd.CommandText = "Insert into godown(BrnId,GodwnId, GodwnName, usrid ,usrdt, Delflg" + ") values(" + temp + ")";
						PrmParam = SqlCmd.CreateParameter();
						SqlCmd.Parameters.Add(PrmParam);
						SqlCmd.ExecuteNonQuery();
					}
					else if ((Table == "stkgroup"))
					{
						SqlCmd.CommandText = "Insert into stkgroup(BrnId,StkGrpId,StkGrpName,Ptaxid" + ",Staxid,Psysid,Ssysid" + ",Show,GrpHdr) values(" + temp + ")";
						PrmParam = SqlCmd.CreateParameter();
						SqlCmd.Parameters.Add(PrmParam);
						SqlCmd.ExecuteNonQuery();
					}
					else if ((Table == "salesman"))
					{
						SqlCmd.CommandText = "Insert into salesman(salesman,salesmandetl,slmid" + ",salemanparent,brnid,show" + ",Usrdt,crlimit,SmanCode)" + " values(" + temp + ")";
						PrmParam = SqlCmd.CreateParameter();
						SqlCmd.Parameters.Add(PrmParam);
						SqlCmd.ExecuteNonQuery();
					}
					else if ((Table == "lineinfo"))
					{
						SqlCmd.CommandText = "Insert into lineinfo(lineid" + ", lineparent,linename,brnid" + ", show, Delflg,usrdt) values(" + temp + ")";
						PrmParam = SqlCmd.CreateParameter();
						SqlCmd.Parameters.Add(PrmParam);
						SqlCmd.ExecuteNonQuery();
					}
					else if ((Table == "Fmtran"))
					{
						SqlCmd.CommandText = "Insert into Fmtran(fn_sysid,acyear,Opbal,Clbal" + ",intper,intupto,deper,depamt" + ",active,show,opdate,Updt" + ",bilcnt,crlimit,crdays,brnid) values(" + temp + ",'" + GlobalClass.GlobalBrID + "')";
						PrmParam = SqlCmd.CreateParameter();
						SqlCmd.Parameters.Add(PrmParam);
						SqlCmd.ExecuteNonQuery();
					}
					else if ((Table == "stockinfo"))
					{
						SqlCmd.CommandText = "Insert into stockinfo(sysprd" + ",prdname" + ",prdpack" + ",prdremark" + ",barcode" + ",unqbarcd" + ",mfgid" + ",stkgrpid" + ",combpck" + ",prate" + ",stkrate" + ",trnrate" + ",mrp" + ",retrate" + ",rate1" + ",rate2" + ",rate3" + ",box" + ",unitid" + ",saldis" + ",purdis" + ",opstk" + ",clstk" + ",opfrstk" + ",clfrstk" + ",opdstk" + ",cldstk" + ",txbfdis" + ",aldis" + ",weight" + ",txtype" + ",keepstk" + ",SlRtOn" + ",StkRtOn" + ",TrnRtOn" + ",Rt1RtOn" + ",Rt2RtOn" + ",SlRt" + ",StkRt" + ",TrnRt" + ",Rt1Rt" + ",Rt2Rt" + ",active,Brnid" + ",SRack,Altprd" + ",LocSysprd,PrdSumry) values(" + temp + ")";
						PrmParam = SqlCmd.CreateParameter();
						SqlCmd.Parameters.Add(PrmParam);
						SqlCmd.ExecuteNonQuery();
					}
					else if ((Table == "batchinfo"))
					{
						SqlCmd.CommandText = "Insert into batchinfo(batchid , sysprd " + ",brnid " + ",acyear " + ",descrp " + ",barcode " + ",prdbarcd " + " ,batchno " + ",Size " + ",expdt " + ",expmnth " + ",mrp " + ",prate " + ",stkrate " + ",retrate " + ",transrate" + ",rate1 " + " ,rate2 " + ",rate3 " + ",aopstk" + ",aclstk " + ",opstk " + ",clstk " + ",opfrstk " + ",clfrstk" + ", opdfstk" + ",cldfstk " + ",exdty " + ",educes " + ",BRack" + ",saldis " + ",purdis" + ",LocSysprd,LocBatchId,bsysno" + ",binvdt,binvno,bfn_sysid) values(" + temp + ")";
						PrmParam = SqlCmd.CreateParameter();
						SqlCmd.Parameters.Add(PrmParam);
						SqlCmd.ExecuteNonQuery();
					}
					else if ((Table == "PrdPos"))
					{
						SqlCmd.CommandText = "Insert into PrdPos(retrate, prdname, saldis" + ",batchno,unqbarcd,barcode,batchid,sysprd" + ",brnid ,acyear ,mfgid " + ",stkgrpid " + ",ssysid,staxid,prate,mrp,clstk,stkrate" + ",transrate,rate1,rate2,expmnth,opstk,purdis,cldfstk,box,unitid) values(" + temp + ")";
						PrmParam = SqlCmd.CreateParameter();
						SqlCmd.Parameters.Add(PrmParam);
						SqlCmd.ExecuteNonQuery();
					}
					else if ((Table == "BarMast"))
					{
						SqlCmd.CommandText = "Insert into BarMast(DriverNm,barlbname,barid" + ",barline,brnid ,lblwidth,barwidth" + ",barhight,bargap,Nobars" + ") values(" + temp + ")";
						PrmParam = SqlCmd.CreateParameter();
						SqlCmd.Parameters.Add(PrmParam);
						SqlCmd.ExecuteNonQuery();
					}
					else if ((Table == "BarTran"))
					{
						SqlCmd.CommandText = "Insert into BarTran(barid,slno,lntype,barlna" + ",barlnb,barlnc,barlnd,barlne,barlnf,barlng,barlnh" + ",barlni,brnid) values(" + temp + "," + GlobalClass.GlobalBrID + ")";
						PrmParam = SqlCmd.CreateParameter();
						SqlCmd.Parameters.Add(PrmParam);
						SqlCmd.ExecuteNonQuery();
					}

				}
				// Commit runs only after every row has been processed. DeleteAFW receives the
				// local, downloaded and server file names.
				SqlTrans.Commit();
				DeleteAFW(LocalFile, ServerRtnFile, FlName1);
				// When FlagExitComp is 1, the login form reloads the cached data tables. With
				// barcodes active, the first BarMast row's barid then becomes the default, both in
				// saved settings and in DefaultBarID.
				if ((FlagExitComp == 1))
				{
					var Obj = new LoginFrm.Login();
					Obj.CallFetchDataTable();
					if ((ActiveBarcd == 1))
					{
						if ((GlobalDataTable.BarMastDt.Rows.Count > 0))
						{
							SaveSetting("CompSet", "DefaultBarID", GlobalDataTable.BarMastDt.Rows[0].ItemArray[GlobalDataTable.BarMastDt.Columns.IndexOf("barid")].ToString());
							DefaultBarID = GlobalDataTable.BarMastDt.Rows[0].ItemArray[GlobalDataTable.BarMastDt.Columns.IndexOf("barid")].ToString();
						}
					}
				}
			}
			catch (Exception ex)
			{
				// After Commit the transaction's Connection is null, so errors in the cleanup or
				// refresh steps skip the rollback. An InvalidOperationException from an already
				// completed transaction is ignored, so the error message is still shown.
				if (SqlTrans != null)
				{
					if (SqlTrans.Connection != null)
					{
						try
						{
							SqlTrans.Rollback();
						}
						catch (InvalidOperationException)
						{
						}
					}
					SqlTrans.Dispose();
				}
				// Table holds the M value of the last row read, so the message names the table in
				// progress; it is empty for errors raised before the loop.
				MessageBox.Show("Error in " + Table + " ---> " + ex.ToString());
			}
		}
	}

}
