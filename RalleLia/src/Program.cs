/*
 * A console updater that compares a local DLL's file version with what a server offers. When the
 * server returns a download URL, it fetches a zip, unpacks it, backs up the application's DLLs and
 * copies the new ones in. Main parses the MID, TID and ENV arguments, verCheck reads the version,
 * checkVer posts it to the URL chosen by getURL, and inParseJson takes the link from the JSON
 * reply. DownloadEXE blocks on a ManualResetEvent until the WebClient completion handler has run
 * proces_UnZip_Backup_Update. Most outcomes write one status line through create_Log, and
 * Timer_Tick gives a countdown pause.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Threading;
using System.IO;
using System.IO.Compression;
using System.Diagnostics;
using System.Reflection;
using Ionic.Zip;
using NetServ.Net.Json;

namespace RalleLia
{
    class Program
    {
        /// <summary>
        /// One WebClient serves the download; its progress and completion handlers are attached in
        /// DownloadEXE.
        /// </summary>
        static WebClient wc = new WebClient();
        /// <summary>
        /// Starts unset. DownloadEXE waits on it and the completion handler sets it only after
        /// unpacking and updating have finished, so Main does not return while the download is
        /// still running.
        /// </summary>
        static ManualResetEvent handle = new ManualResetEvent(false);
        
        /// <summary>
        /// DwnldPath and DllPath are built by appending Constants values to the current directory
        /// with no separator added, and later file names are appended to DwnldPath the same way.
        /// </summary>
        public static String DwnldPath = "";
        public static String EXE_Name = "";
        public static String DllPath = "";
        public static String AppPath = "";
        
        /// <summary>
        /// Holds the last status line, in the form code|text|timestamp, before create_Log writes
        /// it.
        /// </summary>
        public static string logMsg = "";


        static void usage()
        {
            Console.WriteLine("executable_file_name [MID num] [TID num]");
        }

        /// <summary>
        /// Arguments are keyword-then-value pairs, for example "MID 123 TID 456 ENV PROD", and a =
        /// a + 1 moves past each value. A keyword given as the last argument indexes past the end,
        /// and the catch below logs that as an unknown error.
        /// </summary>
        static void Main(string[] args)
        {
            string mid = "";
            string tid = "";
            string environmentVar = "";
            string versionNo = "";
            string postData = "";
            string checkver = "";
            string newUrl = "";
            string xmlURL = "";

            try
            {
                string[] cmdLineArgs = Environment.GetCommandLineArgs();
                if (args.Length > 0)
                {
                    for (int a = 0; a < args.Length; a++)
                    {
                        if (String.Compare(args[a], "MID", true) == 0)
                        {
                            mid = args[a = a + 1];
                        }
                        if (String.Compare(args[a], "TID", true) == 0)
                        {
                            tid = args[a = a + 1];
                        }
                        if (String.Compare(args[a], "ENV", true) == 0)
                        {
                            environmentVar = args[a = a + 1];
                        }
                    }

                    Console.WriteLine("Welcome to NormeVan Version Upgrade Utility!");
                    Console.WriteLine("MID:" + mid);
                    Console.WriteLine("TID:" + tid);
                    Console.WriteLine("Environment:" + environmentVar);

                    AppPath = Environment.CurrentDirectory;
                    DllPath = AppPath + Constants.WINDOW_BILLING_DLL_NAME;
                    DwnldPath = AppPath + Constants.DOWNLOAD_DIRECTORY;
                    versionNo = verCheck(DllPath);
                    // verCheck returns "" when the file is missing or has no readable version,
                    // which is logged as the DLL not being available.
                    if (versionNo != "")
                    {
                        Console.WriteLine("Checking Current Version...");
                        Console.WriteLine("Current Version is " + versionNo);
                        Console.WriteLine("Contacting NormeVan Server...");
                        Console.WriteLine("Checking Version on Host...");
                        // A form-style body of method, mid, tid and versionNo, which checkVer
                        // sends as text/plain.
                        postData = "method=checkSDKVersion&mid=" + mid + "&tid=" + tid + "&versionNo=" + versionNo;
                        // An unknown or missing ENV falls back to the testing server URL.
                        xmlURL = getURL(environmentVar);
                        Console.WriteLine(xmlURL);
                        checkver = checkVer(postData, xmlURL);
                        // checkVer returns "" on any exception as well as for an empty body, and
                        // both cases are logged here as a time-out.
                        if (checkver != "")
                        {
                            newUrl = inParseJson(checkver);
                            // An empty URL means the server returned no update code or the reply
                            // could not be parsed.
                            if (newUrl != "")
                            {
                                Console.WriteLine("Downloading in Progress...");
                                DownloadEXE(newUrl);
                            }
                            else
                            {
                                logMsg = Constants.CODE_NO_UPDATE_AVL + "|No Update|" + DateTime.Now;
                                create_Log(logMsg);
                                Console.WriteLine("");
                                Console.WriteLine(Constants.MSG_NO_DLL_AVL);
                                Timer_Tick();
                            }
                        }
                        else
                        {
                            logMsg = Constants.CODE_TIME_OUT + "|TIME OUT|" + DateTime.Now;
                            create_Log(logMsg);
                        }
                    }
                    else
                    {
                        logMsg = Constants.CODE_DLL_NOT_AVL + "|DLL(s) is not available-deleted/modified|" + DateTime.Now;
                        create_Log(logMsg);
                    }

                }
                else
                {
                    usage();
                    Console.Read();
                    return;
                }
            }
            catch (Exception ex)
            {
                // An unknown error is logged, and the console waits for Enter so the message stays
                // visible.
                logMsg = Constants.CODE_UNKNOWN_ERROR + "|" + ex.Message + "|" + DateTime.Now;
                create_Log(logMsg);
                Console.WriteLine("System Error " + ex.Message);
                Console.ReadLine();
            }
        }

        //***** Code for Checking Version *************
        static string checkVer(string postData, string destURL)
        {
            string resp = "";
            try
            {
                // Posts with the default system proxy and the current user's default credentials
                // for both server and proxy. On any failure it prints the error, runs the
                // countdown and returns "".
                HttpWebRequest myHttpWebRequest = (HttpWebRequest)WebRequest.Create(destURL);

                Console.WriteLine("Connecting to Server...");

                myHttpWebRequest.Method = "POST";
                myHttpWebRequest.ContentType = "text/plain";
                myHttpWebRequest.Proxy = WebRequest.DefaultWebProxy;
                myHttpWebRequest.Credentials = CredentialCache.DefaultCredentials;
                myHttpWebRequest.Proxy.Credentials = CredentialCache.DefaultCredentials;

                byte[] byteArray = System.Text.Encoding.UTF8.GetBytes(postData);

                // ContentLength comes from the UTF-8 byte count, not the character count, so it
                // matches what is written when ids contain non-ASCII characters.
                myHttpWebRequest.ContentLength = byteArray.Length;
                using (Stream dataStream = myHttpWebRequest.GetRequestStream())
                {
                    dataStream.Write(byteArray, 0, byteArray.Length);
                }

                // The using chain disposes the response and both streams after the whole body has
                // been read as text.
                using (WebResponse myWebResponse = myHttpWebRequest.GetResponse())
                using (Stream ReceiveStream = myWebResponse.GetResponseStream())
                using (StreamReader readStream = new StreamReader(ReceiveStream))
                {
                    resp = readStream.ReadToEnd();
                }
            }

            catch (Exception ex)
            {
                Console.WriteLine("System Error " + ex.Message);
                Timer_Tick();
            }

            return resp;

        }
        //***********************************************

        //***********  Code for Downloading ********

        static void DownloadEXE(string URL)
        {
            try
            {
                string[] temparr = URL.Split('/');
                EXE_Name = temparr[4];

                wc.DownloadProgressChanged += WcOnDownloadProgressChanged;
                wc.DownloadFileCompleted += WcOnDownloadFileCompleted;
                // Downloads to DwnldPath + EXE_Name. WaitOne then blocks until the completion
                // handler has set handle, so Timer_Tick runs after the whole update.
                wc.DownloadFileAsync(new Uri(URL), DwnldPath + EXE_Name);
                handle.WaitOne();
                Timer_Tick();
            }
            catch (Exception ex)
            {
                Console.WriteLine("System Error " + ex.Message);
                Timer_Tick();
            }
        }

        /// <summary>
        /// On success it unpacks and updates, and on an error it logs. A cancelled download does
        /// neither, but handle.Set still runs last, so DownloadEXE's wait ends in every case.
        /// </summary>
        static void WcOnDownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (!e.Cancelled && e.Error == null)
            {
                Console.WriteLine("");
                Console.WriteLine("Downloading Completed");
                proces_UnZip_Backup_Update();
            }
            else if (e.Error != null)
            {
                logMsg = Constants.CODE_UNKNOWN_ERROR + "|" + e.Error.Message + "|" + DateTime.Now;
                create_Log(logMsg);
                Console.WriteLine("System Error " + e.Error.Message);
            }
            handle.Set();
        }

        static void WcOnDownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {

            Console.Write("\r{0}%", e.ProgressPercentage.ToString());
            Console.WriteLine("ISM");

        }

        //************************************
        //******* Code for Version *******

        static string verCheck(string dllPath_Name)
        {

            try
            {

                // A missing file throws, and FileVersion is null when the file has no version
                // resource, making ToString throw. Both are caught and give "".
                FileVersionInfo fv = FileVersionInfo.GetVersionInfo(dllPath_Name);

                return fv.FileVersion.ToString();

            }
            catch (Exception ex)
            {
                Console.WriteLine("System Error :" + ex.Message);
                Timer_Tick();
            }

            return "";

        }

        static void deleteLoadedDll(string dllPath_Name) {

            try
            {
                byte[] dllByteArray = File.ReadAllBytes(dllPath_Name);
                AppDomain.CurrentDomain.Load(dllByteArray);

                AppDomain domain = AppDomain.CreateDomain("some");
                AssemblyName asmbName = new AssemblyName();
                asmbName.CodeBase = dllPath_Name;
                domain.Load(asmbName);
                AppDomain.Unload(domain);
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();

                File.Delete(dllPath_Name);
            }

            catch (IOException ioex)
            {
                Console.WriteLine(ioex.Message);
            }
        
        }
        //**********  Code to parse JSON *******
        static string inParseJson(string jsonStr)
        {

            string respCode = "";
            string respMsg = "";
            string url = "";
            string jsonString = jsonStr;

            JsonObject jsn = null;
            try
            {
                // Empty input skips parsing and returns "".
                if (jsonString != "")
                {
                    using (JsonParser parser = new JsonParser(new StringReader(jsonString), true))
                    {
                        jsn = parser.ParseObject();
                    }
                    //get response code
                    if (jsonString.Contains("responseCode"))
                    {
                        respCode = jsn["responseCode"].ToString();
                    }
                    else
                    {
                        respCode = "1";
                    }
                    //get message
                    if (jsonString.Contains("responseMessage"))
                    {
                        respMsg = jsn["responseMessage"].ToString();
                    }
                    else
                    {
                        respCode = "No Response from Server";
                    }
                    if (respCode == "3671")
                    {
                        if (jsonString.Contains("url"))
                        {
                            url = jsn["url"].ToString();
                            Console.WriteLine("Received URL is..." + url);
                        }
                        else
                        {
                            respCode = "No URL found";
                        }
                    }
                }
            }

            catch (Exception ex)
            {
                Console.WriteLine("System Error " + ex.Message);
                Timer_Tick();
            }
            return url;
        }
        //*****************************************
        //******  Code to proces , Unzip, Backup, Update *****

        static void proces_UnZip_Backup_Update()
        {

            string zip_path = "";
            string fileName = "";
            string extensn = "";
            string backupLocation = "";
            string destFile = "";
            try
            {
                // DLLs left in the download folder are removed first, so the update step copies
                // only DLLs from this zip. DoNotOverwrite leaves other existing files untouched.
                string[] oldDllFiles = Directory.GetFiles(DwnldPath, "*.dll");


                foreach (string rFiles in oldDllFiles)
                {
                    File.Delete(rFiles);
                }


                //Unzip
                zip_path = DwnldPath + EXE_Name;

                using (ZipFile zip = ZipFile.Read(zip_path))
                {
                    zip.ExtractAll(DwnldPath, ExtractExistingFileAction.DoNotOverwrite);
                }

                Console.WriteLine("Files are unzipped!");

                //Backup
                backupLocation = AppPath + Constants.BACKUP_DIRECTORY;

                // The backup runs before the update, so it holds the application's current DLLs.
                // Only the exact extensions ".dll" and ".DLL" match, each copy overwrites an
                // earlier backup, and the backup folder must already exist for File.Copy to
                // succeed.
                if (Directory.Exists(AppPath))
                {
                    string[] appFileList = Directory.GetFiles(AppPath);
                    foreach (string rFiles in appFileList)
                    {
                        fileName = Path.GetFileName(rFiles);
                        extensn = Path.GetExtension(fileName);
                        if (extensn == ".dll" || extensn == ".DLL")
                        {
                            destFile = Path.Combine(backupLocation, fileName);
                            File.Copy(rFiles, destFile, true);
                        }
                    }
                    Console.WriteLine("Backup File is created!");
                }
                else
                {
                    Console.WriteLine("Source path does not exist!");
                }

                //Update
                if (Directory.Exists(DwnldPath))
                {
                    // Every DLL unpacked into the download folder is copied over the application's
                    // copy. The zip itself is skipped because of its extension, and success is
                    // logged only after all copies finish.
                    string[] unzippedFileList = Directory.GetFiles(DwnldPath);
                    foreach (string rFiles in unzippedFileList)
                    {
                        fileName = Path.GetFileName(rFiles);
                        extensn = Path.GetExtension(fileName);
                        if (extensn == ".dll" || extensn == ".DLL")
                        {
                            destFile = Path.Combine(AppPath, fileName);
                            File.Copy(rFiles, destFile, true);
                        }
                    }

                    logMsg = Constants.CODE_SUCCESS + "|Success|" + DateTime.Now;
                    create_Log(logMsg);
                    Console.WriteLine("Dll(s) are updated!");

                    Console.WriteLine();
                    Console.WriteLine(Constants.MSG_DOWNLOAD_COMPLETED);
                    Console.WriteLine("Your main application window will come in few seconds!");
                }
                else
                {
                    Console.WriteLine("Source path does not exist!");
                    Timer_Tick();
                }
            }
            catch (Exception ex)
            {
                logMsg = Constants.CODE_UNKNOWN_ERROR + "|" + ex.Message + "|" + DateTime.Now;
                create_Log(logMsg);

                Console.WriteLine("System Error" + ex.Message);
                Timer_Tick();
            }
        }
        //******************************************

        //******* code to create log
        static void create_Log(string inMsg)
        {
            StreamWriter w;
            FileStream fs = null;
            DirectoryInfo logDirInfo = null;
            FileInfo logFileInfo;
            string currentDir = "";
            string txtFilePath = "";
            try
            {
                // The path is the current directory plus DOWNLOAD_DIRECTORY, FILE_STATUS_NAME and
                // ".txt". The directory is created when the file is missing, and an existing file
                // is deleted and recreated, so the file only ever holds the latest status line
                // followed by a blank line.
                currentDir = System.IO.Directory.GetCurrentDirectory();

                txtFilePath = currentDir + Constants.DOWNLOAD_DIRECTORY + Constants.FILE_STATUS_NAME + ".txt";

                logFileInfo = new FileInfo(txtFilePath);
                logDirInfo = new DirectoryInfo(logFileInfo.DirectoryName);
                if (!logFileInfo.Exists)
                {
                    logDirInfo.Create();
                }
                if (!logFileInfo.Exists)
                {
                    fs = logFileInfo.Create();
                }
                else
                {
                    logFileInfo.Delete();
                    fs = logFileInfo.Create();
                }
                w = new StreamWriter(fs);
                w.WriteLine(inMsg);
                w.WriteLine();
                w.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Log Creation::" + ex.Message);
            }
        }
        //**********************************************
        static void Timer_Tick()
        {
            // Counts from 5 to 0, which is six steps, each sleeping MSG_PAUSE / 5 ms. With
            // MSG_PAUSE at 5000 that is six sleeps of 1000 ms, or 6 seconds. "\r" makes each digit
            // overwrite the last.
            for (int count = 5; count >= 0; count--)
            {
                Console.Write("\r{0}", count);


                Thread.Sleep((Constants.MSG_PAUSE) / 5);

            }
        }

        //****** Code to get Server URL **********
        static string getURL(string ENV_VAR)
        {

            string url = "";
            // Matching is exact and case-sensitive, so "prod" falls to the default and gets the
            // testing URL.
            switch (ENV_VAR)
            {
                case "DEVELOPMENT":
                url = Constants.MPOS_CIV_SERVER_URL;
                break;
                case "TESTING":
                url = Constants.MPOS_ST_SERVER_URL;
                break;
                case "PRE_PROD":
                url = Constants.MPOS_PRE_PROD_SERVER_URL;
                break;
                case "PROD":
                url = Constants.MPOS_PROD_SERVER_URL;
                break;
                default:
                url = Constants.MPOS_ST_SERVER_URL;
                break;   
            }
            return url;

        }
        //*******************
    }
}
