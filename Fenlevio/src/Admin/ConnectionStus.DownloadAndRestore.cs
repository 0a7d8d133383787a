/*
 * Fetches installer and archive files on worker threads while a modal Progress dialog holds the UI
 * thread, and restores or attaches a database through its own connection to master on the local
 * default instance. Each download method ends by invoking ProgFrmClose, which lets ShowDialog in
 * linkDwnAll_LinkClicked return, so the selected downloads run one after another and not in
 * parallel. The restore and attach handlers close the shared connection, run a single command,
 * close the progress form and end the UI thread through Application.ExitThread, whether the
 * command succeeds or throws. The Dispose override releases the designer's components.
 */
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Ionic.Zip;

namespace Fenlevio.Admin
{
    public partial class ConnectionStus : Form
    {
        #region Soft Down
        //New Thread Function For CrystalReport DownLoad
        private void LoadCrystlReport()
        {
            // IntPtr.Size is 8 in a 64-bit process, so the 64-bit archive is chosen. A 32-bit
            // process on a 64-bit Windows gets the 32-bit one.
            if (System.IntPtr.Size == 8)
            {
                WebClient web = new WebClient();
                // DownloadFile blocks this worker thread until the file is written to the path
                // ActualPathForSoft gives.
                web.DownloadFile("http://downloads.example//crpt64.zip", GlobalClass.ActualPathForSoft("crpt64.zip"));
                web.Dispose();
                if (File.Exists(GlobalClass.ActualPathForSoft("crpt64.zip")))
                {                    
                    // Starting a file path opens it with the program associated with its type, so
                    // the archive is opened rather than run.
                    System.Diagnostics.Process.Start(GlobalClass.ActualPathForSoft("crpt64.zip"));                    
                }
            }
            else
            {
                WebClient web = new WebClient();
                web.DownloadFile("http://downloads.example//crpt32.zip", GlobalClass.ActualPathForSoft("crpt32.zip"));
                web.Dispose();                
                if (File.Exists(GlobalClass.ActualPathForSoft("crpt32.zip")))
                {                    
                    System.Diagnostics.Process.Start(GlobalClass.ActualPathForSoft("crpt32.zip"));                    
                }
            }
            // This method runs on a worker thread, so closing the dialog is marshalled to the UI
            // thread. That ends the modal ShowDialog and lets the next download start.
            this.Invoke(new MyDelegate(ProgFrmClose));            
        }


        //New Thread Function For Sql2008 DownLoad
        private void LoadSql2008()
        {
            // Same choice as above: the 64-bit installer in a 64-bit process, otherwise the 32-bit
            // one, each saved under its own file name.
            if (System.IntPtr.Size == 8)
            {
                WebClient web = new WebClient();
                web.DownloadFile("https://download.microsoft.com/download/0/4/B/04BE03CD-EAF3-4797-9D8D-2E08E316C998/SQLEXPRWT_x64_ENU.exe?WT.mc_id=-blog-scottha", GlobalClass.ActualPathForSoft("sql64-2008.exe"));
                web.Dispose();
                if (File.Exists(GlobalClass.ActualPathForSoft("sql64-2008.exe")))
                {
                    // The downloaded installer is started straight away, and this thread moves on
                    // without waiting for it to finish.
                    System.Diagnostics.Process.Start(GlobalClass.ActualPathForSoft("sql64-2008.exe"));
                }
            }
            else
            {
                WebClient web = new WebClient();
                web.DownloadFile("https://download.microsoft.com/download/0/4/B/04BE03CD-EAF3-4797-9D8D-2E08E316C998/SQLEXPRWT_x86_ENU.exe?WT.mc_id=-blog-scottha", GlobalClass.ActualPathForSoft("sql32-2008.exe"));
                web.Dispose();
                if (File.Exists(GlobalClass.ActualPathForSoft("sql32-2008.exe")))
                {
                    System.Diagnostics.Process.Start(GlobalClass.ActualPathForSoft("sql32-2008.exe"));
                }
            }
            this.Invoke(new MyDelegate(ProgFrmClose));
        }


        //New Thread Function For Qbills DownLoad
        private void LoadQbillsExe()
        {
            // This archive is only saved and not opened. The folder is opened at the end of
            // linkDwnAll_LinkClicked.
            WebClient web = new WebClient();
            web.DownloadFile("http://downloads.example//qbillsexeoff.zip", GlobalClass.ActualPathForSoft("qbillsExe.zip"));
            web.Dispose();
            this.Invoke(new MyDelegate(ProgFrmClose));
        }

        

        //New Thread Function For Sql2014 DownLoad
        private void LoadSql2014()
        {
            // Only WebException is caught here. Its message is shown and the dialog is still
            // closed afterwards.
            try
            {
            if (System.IntPtr.Size == 8)
            {
                WebClient web = new WebClient();
                web.DownloadFile("https://download.microsoft.com/download/E/A/E/EAE6F7FC-767A-4038-A954-49B8B05D04EB/ExpressAndTools%2064BIT/SQLEXPRWT_x64_ENU.exe?WT.mc_id=-blog-scottha", GlobalClass.ActualPathForSoft("sql64-2014.exe"));
                web.Dispose();
                if (File.Exists(GlobalClass.ActualPathForSoft("sql64-2014.exe")))
                {
                    System.Diagnostics.Process.Start(GlobalClass.ActualPathForSoft("sql64-2014.exe"));
                }
            }
            else
            {
                WebClient web = new WebClient();
                web.DownloadFile("https://download.microsoft.com/download/E/A/E/EAE6F7FC-767A-4038-A954-49B8B05D04EB/ExpressAndTools%2032BIT/SQLEXPRWT_x86_ENU.exe?WT.mc_id=-blog-scottha", GlobalClass.ActualPathForSoft("sql32-2014.exe"));
                web.Dispose();
                if (File.Exists(GlobalClass.ActualPathForSoft("sql32-2014.exe")))
                {
                    System.Diagnostics.Process.Start(GlobalClass.ActualPathForSoft("sql32-2014.exe"));
                }
            }
            }
            catch (WebException ex)
            {
                MessageBox.Show(ex.Message);
            }
            this.Invoke(new MyDelegate(ProgFrmClose));
        }
        #endregion



        private void LblReport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }


        private void linkSql2008_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void linkSql2014_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {            
        }

        private void linkDwnAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Downloads run in a fixed order: SQL 2014, SQL 2008, the crpt archive, then the exe
            // archive. Each ShowDialog blocks until its thread closes the dialog.
            if (MessageBox.Show("Do you want to download selected programme ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (chkSql2014.Checked == true)
                {
                    GlobalClass.PleaseTimeWait = "Loading Sql Server Please Wait.....";
                    // The worker starts before the dialog is shown because ShowDialog does not
                    // return until the worker closes it.
                    System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(LoadSql2014));
                    t.Start();
                    prg1 = new Progress();
                    prg1.ShowDialog();
                }

                if (chkSql2008.Checked == true)
                {
                    GlobalClass.PleaseTimeWait = "Loading Sql Server Please Wait.....";
                    System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(LoadSql2008));
                    t.Start();
                    prg1 = new Progress();
                    prg1.ShowDialog();
                }

                if (chkCrptReport.Checked == true)
                {
                    GlobalClass.PleaseTimeWait = "Loading Report Please Wait.....";
                    System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(LoadCrystlReport));
                    t.Start();
                    prg1 = new Progress();
                    prg1.ShowDialog();
                }

                if (chkFenlevioExe.Checked == true)
                {
                    GlobalClass.PleaseTimeWait = "Loading Qbills Pleae Wait.....";
                    System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(LoadQbillsExe));
                    t.Start();
                    prg1 = new Progress();
                    prg1.ShowDialog();
                }
                // The download folder is opened after Yes even if no box was checked.
                System.Diagnostics.Process.Start(GlobalClass.ActualPathForSoft(""));
            }
        }

        private void panelSuspect_DoubleClick(object sender, System.EventArgs e)
        {
        }

        private void btnsql_Click(object sender, System.EventArgs e)
        {
            // Opens the script with the program associated with .sql files; nothing is run against
            // the database.
            System.Diagnostics.Process.Start(GlobalClass.ActualPathForReports("suspect.sql"));
        }

        private void btnServices_Click(object sender, System.EventArgs e)
        {
            // Opens the Windows Services console.
            System.Diagnostics.Process.Start("services.msc");
        }

        private void lblShowPwd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A PasswordChar of '\0' turns masking off, so clicking the link alternates between
            // plain and masked text.
            if (txtPwd.PasswordChar == '*')
            {
                txtPwd.PasswordChar = '\0';
            }
            else
            {
                txtPwd.PasswordChar = '*';
            }
        }

        private void btnRestoreBkpFile_Click(object sender, System.EventArgs e)
        {
            // An empty path does nothing. The extension comparisons are case-sensitive, so "x.BAK"
            // matches neither branch and nothing happens.
            if (txtDbSelectPath.Text != "")
            {
                FileInfo flu = new FileInfo(txtDbSelectPath.Text.Trim());
                if (flu.Extension.ToString() == ".bak")
                {
                    try
                    {
                        // The shared connection is closed so this application holds no session in
                        // the database while it is being restored.
                        GlobalClassSqlSev.Sqlcon.Close();
                        this.Invoke(new MyDelegate(DispMsgRepaid));

                        // Connects with Windows login to master on the local default instance, not
                        // with the saved server, user and password.
                        using (SqlConnection Sqlcon = new SqlConnection
                           ("Data Source=.; Initial Catalog=master; Integrated Security=SSPI"))
                        {

                        if (Sqlcon.State.ToString() == "Closed")
                        {
                            Sqlcon.Open();
                        }

                        // The target name comes from txtDbName and the backup path from the box,
                        // both as parameters.
                        SqlCommand SqlCmd = new SqlCommand("RESTORE DATABASE @DbName FROM DISK = @DiskPath", Sqlcon);
                        SqlCmd.Parameters.AddWithValue("@DbName", txtDbName.Text.Trim());
                        SqlCmd.Parameters.AddWithValue("@DiskPath", txtDbSelectPath.Text);
                        GlobalClass.GlobalQry = SqlCmd.CommandText;
                        // CommandTimeout is in seconds, so 60000 allows about 16.7 hours for a
                        // large restore.
                        SqlCmd.CommandTimeout = 60000;
                        SqlCmd.ExecuteNonQuery();
                        }
                        this.Invoke(new MyDelegate(ProgFrmClose));
                        // The UI thread is ended after a restore, just as after a failure below.
                        Application.ExitThread();
                    }
                    catch (System.Exception ex)
                    {
                        this.Invoke(new MyDelegate(ProgFrmClose));
                        MessageBox.Show(ex.ToString());
                        Application.ExitThread();
                    }
                }
                else if (flu.Extension.ToString() == ".zip")
                {
                    try
                    {
                        if (System.IO.File.Exists(txtDbSelectPath.Text.Trim()))
                        {
                            FileInfo FileUnzip = new FileInfo(txtDbSelectPath.Text.Trim());
                            // Decompress is given the archive, and the next check looks for that
                            // path with ".zip" removed. For example, "D:\bk\fins.bak.zip" gives
                            // "D:\bk\fins.bak".
                            GlobalClass.Decompress(FileUnzip);
                        }
                        // If no file exists at the path with ".zip" removed, nothing is restored
                        // and no message is shown.
                        if (System.IO.File.Exists(txtDbSelectPath.Text.Trim().Replace(".zip", "")))
                        {
                            FileInfo resfileName = new FileInfo(txtDbSelectPath.Text.Trim().Replace(".zip", ""));
                                                    
                            GlobalClassSqlSev.Sqlcon.Close();
                            this.Invoke(new MyDelegate(DispMsgRepaid));

                            using (SqlConnection Sqlcon = new SqlConnection
                                            ("Data Source=.; Initial Catalog=master; Integrated Security=SSPI"))
                            {

                            if (Sqlcon.State.ToString() == "Closed")
                            {
                                Sqlcon.Open();
                            }
                            SqlCommand SqlCmd = new SqlCommand
                               ("RESTORE DATABASE @DbName FROM DISK = @DiskPath", Sqlcon);
                            SqlCmd.Parameters.AddWithValue("@DbName", txtDbName.Text.Trim());
                            // The full path of the extracted file is restored, not the archive.
                            SqlCmd.Parameters.AddWithValue("@DiskPath", resfileName.FullName);
                            GlobalClass.GlobalQry = SqlCmd.CommandText;
                            SqlCmd.CommandTimeout = 60000;
                            SqlCmd.ExecuteNonQuery();
                            }
                            this.Invoke(new MyDelegate(ProgFrmClose));
                            Application.ExitThread();
                        }

                    }
                    catch (System.Exception ex)
                    {
                        this.Invoke(new MyDelegate(ProgFrmClose));
                        MessageBox.Show(ex.ToString());
                        Application.ExitThread();
                    }
                }
            }
        }

        private void btnAttachDb_Click(object sender, System.EventArgs e)
        {
            if (txtDbSelectPath.Text != "")
            {
                try
                {
                    // As in restore, the shared connection is closed before the database files are
                    // attached.
                    GlobalClassSqlSev.Sqlcon.Close();
                    this.Invoke(new MyDelegate(DispMsgRepaid));

                    using (SqlConnection Sqlcon = new SqlConnection
                     ("Data Source=.; Initial Catalog=master; Integrated Security=SSPI"))
                    {

                    if (Sqlcon.State.ToString() == "Closed")
                    {
                        Sqlcon.Open();
                    }
                    // The database is always attached under the name fins, whatever txtDbName
                    // holds.
                    SqlCommand SqlCmd = new SqlCommand
                        ("EXEC sp_attach_db @dbname = N'fins'," +
                        "@filename1 = @File1," +
                        "@filename2 = @File2;"
                        , Sqlcon);
                    SqlCmd.Parameters.AddWithValue("@File1", txtDbSelectPath.Text);
                    // The log path is derived from the data path. For example, "D:\data\fins.mdf"
                    // gives "D:\data\fins_1.ldf".
                    SqlCmd.Parameters.AddWithValue("@File2", txtDbSelectPath.Text.Replace(".mdf", "_1.ldf"));
                    GlobalClass.GlobalQry = SqlCmd.CommandText;
                    SqlCmd.CommandTimeout = 60000;
                    SqlCmd.ExecuteNonQuery();                    
                    }
                    this.Invoke(new MyDelegate(ProgFrmClose));
                    // Success and failure both end the UI thread after the progress form is
                    // closed.
                    Application.ExitThread();
                }
                catch (System.Exception ex)
                {
                    this.Invoke(new MyDelegate(ProgFrmClose));
                    MessageBox.Show(ex.ToString());
                    Application.ExitThread();
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
