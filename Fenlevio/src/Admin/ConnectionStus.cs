/*
 * A Windows Forms screen for database connection and company-type setup. It loads its values from
 * GlobalClass settings under "section" and writes them back on save, which then ends the form's
 * message loop. It also carries hidden tools that double-clicks reveal: compressing or
 * decompressing a chosen file, starting or stopping the MSSQLSERVER service, opening the c.sql
 * script, and running a repair batch on the configured database. The repair batch runs on a worker
 * thread while a modal Progress dialog blocks the UI thread; the worker drives that dialog back on
 * the UI thread through Invoke.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;

namespace Fenlevio.Admin
{
    public partial class ConnectionStus : Form
    {
        /// <summary>
        /// Progress dialog shared by the UI thread and the repair worker. btnSuspect_Click replaces
        /// it with a new instance before showing it, and the worker changes its text and closes it
        /// through Invoke calls to DispMsgRepaid and ProgFrmClose.
        /// </summary>
        Progress prg1 = new Progress();



        public ConnectionStus()
        {
            InitializeComponent();
        }


        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveConSetting();
        }

        /// <summary>
        /// Writes the four text boxes as separate settings, then the company type, then calls
        /// Application.ExitThread. Ending the thread's message loop last means every setting is
        /// written before the form goes away.
        /// </summary>
        private void SaveConSetting()
        {

            GlobalClass.SaveSetting("section", "DBName", txtDbName.Text.ToString());
            GlobalClass.SaveSetting("section", "SrvName", txtCompName.Text.ToString());
            GlobalClass.SaveSetting("section", "SrvUsrName", txtUserName.Text.ToString());
            GlobalClass.SaveSetting("section", "SrvUsrPwd", txtPwd.Text.ToString());
            SetCompType();
            Application.ExitThread();

        }

        /// <summary>
        /// Maps the combo index to the stored company-type string, for example index 4 to
        /// "GarmentOnline". Any index outside 0–6, including -1 when nothing is selected, keeps the
        /// "Retailer" default.
        /// </summary>
        private void SetCompType()
        {
            string compType = "Retailer";
            compType = "Retailer";
            if (cmbCompType.SelectedIndex == 0)
            {
                compType = "Retailer";
            }
            else if (cmbCompType.SelectedIndex == 1)
            {
                compType = "Distributor";
            }
            else if (cmbCompType.SelectedIndex == 2)
            {
                compType = "Supper Stockist";
            }
            else if (cmbCompType.SelectedIndex == 3)
            {
                compType = "Consumer Stockist";
            }
            else if (cmbCompType.SelectedIndex == 4)
            {
                compType = "GarmentOnline";
            }
            else if (cmbCompType.SelectedIndex == 5)
            {
                compType = "Others";
            }
            else if (cmbCompType.SelectedIndex == 6)
            {
                compType = "BBank";
            }
            GlobalClass.SaveSetting("section", "Comptype", compType);
        }


        /// <summary>
        /// Reverse of SetCompType: it turns the stored string back into a combo index, and a
        /// missing setting reads as "Retailer". Any stored value not in the six branches, "BBank"
        /// among them, selects index 0.
        /// </summary>
        private void GetCompType()
        {
            string compType = GlobalClass.GetSetting("section", "Comptype", "Retailer");
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "Retailer")
            {
                cmbCompType.SelectedIndex = 0;
            }
            else if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "Distributor")
            {
                cmbCompType.SelectedIndex = 1;
            }
            else if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "Supper Stockist")
            {
                cmbCompType.SelectedIndex = 2;
            }
            else if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "Consumer Stockist")
            {
                cmbCompType.SelectedIndex = 3;
            }
            else if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
            {
                cmbCompType.SelectedIndex = 4;
            }
            else if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "Others")
            {
                cmbCompType.SelectedIndex = 5;
            }
            else
            {
                cmbCompType.SelectedIndex = 0;
            }

        }

        /// <summary>
        /// Fills the form from settings, each with its own fallback when the setting is absent.
        /// </summary>
        private void ConnectionStus_Load(object sender, EventArgs e)
        {

           

            GetCompType();
            // Only the exact values "server" and "client" check a radio button; any other stored
            // value leaves both unchecked.
            if (GlobalClass.GetSetting("section", "Network", "server") == "server")
            {
                rdoServer.Checked = true;
            }
            else if (GlobalClass.GetSetting("section", "Network", "server") == "client")
            {
                rdoClient.Checked = true;
            }

            txtDbName.Text = GlobalClass.GetSetting("section", "DBName", "Fins");
            txtCompName.Text = GlobalClass.GetSetting("section", "SrvName", "server");
            txtUserName.Text = GlobalClass.GetSetting("section", "SrvUsrName", "sa");
            txtPwd.Text = GlobalClass.GetSetting("section", "SrvUsrPwd", "CHANGE_ME");
            // The three stored colour parts go through Convert.ToInt32 and Color.FromArgb. A
            // non-numeric value makes Convert throw, and a number outside 0–255 makes FromArgb
            // throw, so Load stops at the first panel. Without stored values the fallbacks give
            // (139, 181, 214), and the same colour goes to all four panels.
            panelEx1.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139"))
                                                           , Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181"))
                                                           , Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            panelSetup.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139"))
                                                           , Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181"))
                                                           , Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            panelTop.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139"))
                                                           , Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181"))
                                                           , Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            panelUnzip.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139"))
                                                           , Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181"))
                                                           , Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

        }

        /// <summary>
        /// The network mode is saved as soon as a radio button is clicked, apart from the Save
        /// button.
        /// </summary>
        private void rdoServer_Click(object sender, EventArgs e)
        {
            GlobalClass.SaveSetting("section", "Network", "server");//Network
        }

        private void rdoClient_Click(object sender, EventArgs e)
        {
            GlobalClass.SaveSetting("section", "Network", "client");//Network
        }

        /// <summary>
        /// Double-clicking the bottom panel shows or hides the compress and decompress tools.
        /// </summary>
        private void panelDown_DoubleClick(object sender, EventArgs e)
        {
            if (panelUnzip.Visible == false)
            {
                panelUnzip.Visible = true;
            }
            else
            {
                panelUnzip.Visible = false;
            }
        }

        /// <summary>
        /// Does nothing when the trimmed path is not an existing file; the decompression itself is
        /// done by GlobalClass.Decompress.
        /// </summary>
        private void btnUnzip_Click(object sender, EventArgs e)
        {
            if (System.IO.File.Exists(txtZipFilePath.Text.Trim()))
            {
                System.IO.FileInfo fileToCompress = new System.IO.FileInfo(txtZipFilePath.Text.Trim());
                GlobalClass.Decompress(fileToCompress);
            }

        }

        /// <summary>
        /// Same existence check as btnUnzip_Click, but the file goes to GlobalClass.Compress
        /// instead.
        /// </summary>
        private void btnzip_Click(object sender, EventArgs e)
        {
            if (System.IO.File.Exists(txtZipFilePath.Text.Trim()))
            {
                System.IO.FileInfo fileToCompress = new System.IO.FileInfo(txtZipFilePath.Text.Trim());
                GlobalClass.Compress(fileToCompress);
            }
        }

        private void txtZipFilePath_ButtonCustomClick(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.InitialDirectory = "c:\\";
                openFileDialog.Filter = "All files (*.*)|*.*|Zip files (*.zip)|*.zip";
                // FilterIndex is 1-based, so 2 preselects the "Zip files" filter.
                openFileDialog.FilterIndex = 2;
                openFileDialog.RestoreDirectory = true;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        string fileName = System.IO.Path.GetFileName(openFileDialog.FileName); //to demonstrate
                        string filepath = System.IO.Path.GetDirectoryName(openFileDialog.FileName); //to demonstrate
                        // Rejoins the directory and file name, which gives back the full path the
                        // user picked.
                        txtZipFilePath.Text = filepath.ToString() + "\\" + fileName.ToString();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                    }
                }
            }

        }

        /// <summary>
        /// Double-clicking the top panel shows or hides the database-name box and its label
        /// together.
        /// </summary>
        private void panelTop_DoubleClick(object sender, EventArgs e)
        {
            if (txtDbName.Visible == false)
            {
                txtDbName.Visible = true;
                lblDbName.Visible = true;

            }
            else
            {
                txtDbName.Visible = false;
                lblDbName.Visible = false;
            }

        }

        private void bnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {

        }
        private void btnStart_Click(object sender, EventArgs e)
        {
            // Hands the service name to GlobalClass.RestartService, which does the actual restart.
            GlobalClass.RestartService("MSSQLSERVER");

        }

        /// <summary>
        /// Stops the named service when it is not already stopped, then waits up to one minute for
        /// it to reach Stopped. If that time runs out, WaitForStatus throws, and nothing here
        /// catches it.
        /// </summary>
        private void StopService(string serviceName)
        {

            System.ServiceProcess.ServiceController service = new System.ServiceProcess.ServiceController(serviceName);
            TimeSpan timeout = TimeSpan.FromMinutes(1);

            if (service.Status != System.ServiceProcess.ServiceControllerStatus.Stopped)
            {
                service.Stop();
                service.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Stopped, timeout);
            }
            else
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Same stop-and-wait steps as StopService for MSSQLSERVER, but the controller is disposed,
        /// and any error, a timeout included, is shown in a message box instead of escaping.
        /// </summary>
        private void btnStopSqlService_Click(object sender, EventArgs e)
        {
            try
            {
                using (System.ServiceProcess.ServiceController service = new System.ServiceProcess.ServiceController("MSSQLSERVER"))
                {
                    TimeSpan timeout = TimeSpan.FromMinutes(1);

                    if (service.Status != System.ServiceProcess.ServiceControllerStatus.Stopped)
                    {
                        service.Stop();
                        service.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Stopped, timeout);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The repair only starts when the company type is not "GarmentOnline". The worker is
        /// started first, and ShowDialog then blocks this handler until the worker closes the
        /// dialog through ProgFrmClose.
        /// </summary>
        private void btnSuspect_Click(object sender, EventArgs e)
        {
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") != "GarmentOnline")
            {
                Thread t = new Thread(new ThreadStart(RepairSuspect));
                t.Start();
                prg1 = new Progress();
                prg1.ShowDialog();
            }
        }



        private void DispMsgRepaid()
        {
            prg1.progressBarX1.Text = "Please wait while Suspect....";
        }

        /// <summary>
        /// Runs on the worker thread. Every touch of a form control goes through this.Invoke, so it
        /// runs on the UI thread. The success path and the failure path both close the progress
        /// dialog and call Application.ExitThread.
        /// </summary>
        private void RepairSuspect()
        {
            try
            {

                // The shared GlobalClassSqlSev connection is closed first, so this process holds
                // no connection of its own to the database that the batch later switches to
                // single-user.
                GlobalClassSqlSev.Sqlcon.Close();



                this.Invoke(new MyDelegate(DispMsgRepaid));

                // The batch runs against master, because it changes the state of the target
                // database itself.
                using (SqlConnection con = new SqlConnection("Data Source=.; Initial Catalog=master; Integrated Security=SSPI"))
                {
                if (con.State.ToString() == "Closed")
                {
                    con.Open();
                }

                // A missing setting becomes an empty string, and every "]" is doubled so the name
                // stays inside its bracketed identifier; for example a]b becomes [a]]b].
                string dbName = (GlobalClass.GetSetting("section", "DBName", "Fins") ?? string.Empty).Replace("]", "]]");
                // Order matters: reset the status, put the database in emergency mode, check it,
                // force single-user (rolling back other sessions), repair with possible data loss,
                // then return it to multi-user.
                using (SqlCommand sqlCmd_StockRegister = new SqlCommand("EXEC sp_resetstatus [" + dbName + "];" +
                    "ALTER DATABASE [" + dbName + "] SET EMERGENCY;" +
                    "DBCC checkdb([" + dbName + "]);" +
                    "ALTER DATABASE [" + dbName + "] SET SINGLE_USER WITH ROLLBACK IMMEDIATE;" +
                    "DBCC CheckDB ([" + dbName + "], REPAIR_ALLOW_DATA_LOSS);" +
                    "ALTER DATABASE [" + dbName + "] SET MULTI_USER", con))
                {
                // The batch text is kept in GlobalClass.GlobalQry before it runs.
                GlobalClass.GlobalQry = sqlCmd_StockRegister.CommandText;
                // CommandTimeout is in seconds, so the batch may run for up to 60000 seconds.
                sqlCmd_StockRegister.CommandTimeout = 60000;
                sqlCmd_StockRegister.ExecuteNonQuery();
                }
                }
                this.Invoke(new MyDelegate(ProgFrmClose));

                Application.ExitThread();

            }
            catch (Exception b)
            {
                // On failure the dialog is closed before the message box so the box is not left
                // behind the modal progress window, and the full exception text is shown.
                this.Invoke(new MyDelegate(ProgFrmClose));
                MessageBox.Show(b.ToString());
                Application.ExitThread();
            }
        }

        private void ProgFrmClose()
        {
            prg1.Close();
        }

        /// <summary>
        /// Double-clicking the main panel shows or hides the create-database and setup panels
        /// together.
        /// </summary>
        private void panelEx1_DoubleClick(object sender, EventArgs e)
        {
            if (panelCreateDb.Visible == false)
            {
                panelCreateDb.Visible = true;
                panelSetup.Visible = true;
            }
            else
            {
                panelCreateDb.Visible = false;
                panelSetup.Visible = false;
            }
        }

        private void txtDbName_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (MessageBox.Show("Do you want to create database : " + this.txtDbName.Text.Trim(), "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {

                // Process.Start with a file path opens c.sql in the program registered for that
                // file type. This handler resolves the path with ActualPathForImages, while
                // btnCreateDb_Click uses ActualPathForApp.
                System.Diagnostics.Process.Start(GlobalClass.ActualPathForImages("c.sql")); 
            }
        }

        private void txtDbSelectPath_ButtonCustomClick(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.InitialDirectory = "c:\\";
                openFileDialog.Filter = "Sql Backup file (*.bak)|*.bak|Mdf files (*.mdf)|*.mdf|All files (*.*)|*.*";
                // Index 2 preselects the "Mdf files" filter, not the .bak filter listed first.
                openFileDialog.FilterIndex = 2;
                openFileDialog.RestoreDirectory = true;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        System.IO.FileInfo fileToCompress = new System.IO.FileInfo(openFileDialog.FileName);
                        string fileName = System.IO.Path.GetFileName(openFileDialog.FileName); //to demonstrate
                        string filepath = System.IO.Path.GetDirectoryName(openFileDialog.FileName); //to demonstrate
                        txtDbSelectPath.Text = filepath.ToString() + "\\" + fileName.ToString();

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                    }
                }
            }
        }

        private void btnCreateDb_Click(object sender, EventArgs e)
        {
            // The script is only opened when it exists at the path ActualPathForApp returns;
            // otherwise the click does nothing.
            if (System.IO.File.Exists(GlobalClass.ActualPathForApp("c.sql")))
            {
                System.Diagnostics.Process.Start(GlobalClass.ActualPathForApp("c.sql"));
            }
        }
    }
}
