/*
 * Copies one company's records from the shared SQL Server database into the local SQLite store,
 * then hands control to the local login form and ends the current UI thread. The download runs in
 * a fixed order: company, users, menu rights, machine rows and accounting years. Each set is keyed
 * on the branch id of the matched company row, and the last two are also filtered by this
 * machine's address. The same form also has a self-update that downloads and unpacks a package and
 * then starts a batch file. It can start a new accounting year by rebuilding a set of indexes and
 * running two stored procedures. Both long jobs run on a worker thread while a modal Progress form
 * blocks the UI thread, and the worker closes that form through Invoke. A few handlers store
 * machine and option settings through GlobalClass.SaveSetting.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Fenlevio;
using System.IO;
using System.Net;
using System.Threading;
using Finisar.SQLite;

namespace Fenlevio.Admin
{
    public partial class CompReg : Form
    {
        /// <summary>
        /// Parameterless delegate used with Control.Invoke, so worker threads can run ProgFrmClose,
        /// CloseApp and DropIndexBatchinfo on the thread that owns the form.
        /// </summary>
        private delegate void MyDelegate();

        /// <summary>
        /// Static, so one value is shared by every CompReg instance; it starts as false.
        /// </summary>
        public static bool CmpExist = false;

        /// <summary>
        /// Doubles each single quote so the text can sit inside a single-quoted SQL literal, for
        /// example Joe's becomes Joe''s. Convert.ToString turns null and DBNull into an empty
        /// string, so missing columns are written as ''.
        /// </summary>
        private static string SqlStr(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Runs the whole download on the UI thread. It gathers the selected accounting years,
        /// finds the company on the server by the name and town typed in, and replaces the matching
        /// local rows table by table. It then saves the year list, shows the local login form and
        /// exits the thread.
        /// </summary>
        private void btnDwnLoad_Click(object sender, EventArgs e)
        {
            #region Backup
            // The local database is backed up first, because every later step deletes local rows
            // before it writes the server's copy.
            GlobalClass.BackupDbBeforeUpload();
            #endregion

            #region
            System.Random r1 = new System.Random();
            int x = r1.Next();
            string path = x.ToString() + ".txt";
            string BrnId = "";
            string MacID = "";
            string MacName = "";
            string MacAbr = "";
            string CompName = "";
            string Town = "";
            string UsrId = "";
            string UsrPwd = "";
            // Every row's ColSelect cell must hold a value, because ToString on a null Value
            // throws before any database work starts.
            for (int i = 0; i < dgv1.Rows.Count; i++)
            {
                // A row counts as selected only when its cell text is exactly "1", which is the
                // value dgv1_CellClick writes.
                if (dgv1.Rows[i].Cells["ColSelect"].Value.ToString() == 1.ToString())
                {
                    string AcYear = dgv1.Rows[i].Cells["ColAcYr"].Value.ToString();
                    // Builds a quoted, comma-separated list that is ready for an SQL IN clause. If
                    // rows with years 2022 and 2023 are selected, AcYearG ends as '2022','2023'.
                    // If AcYearG already holds text, the new years are appended after it.
                    if (AcYearG == "")
                    {
                        AcYearG = "'" + AcYear + "'";
                    }
                    else
                    {
                        AcYearG = AcYearG + ",'" + AcYear + "'";
                    }
                    BrnId = dgv1.Rows[i].Cells["ColBrnId"].Value.ToString();
                    MacID = dgv1.Rows[i].Cells["ColMacID"].Value.ToString();
                    MacName = dgv1.Rows[i].Cells["ColMacName"].Value.ToString();
                    MacAbr = dgv1.Rows[i].Cells["ColMacAbr"].Value.ToString();
                    CompName = dgv1.Rows[i].Cells["ColCompName"].Value.ToString();
                    Town = dgv1.Rows[i].Cells["ColTown"].Value.ToString();
                    UsrId = dgv1.Rows[i].Cells["ColUsrId"].Value.ToString();
                    UsrPwd = dgv1.Rows[i].Cells["ColUsrPwd"].Value.ToString();
                }
            }

            DataTable dt = new DataTable();
            // The server lookup is parameterised on the trimmed name and town. Updt is converted
            // with style 102 (yyyy.mm.dd), and the dots are replaced to give yyyy-mm-dd text for
            // SQLite.
            SqlDataAdapter SqAdapter = new SqlDataAdapter("select company,compadd,compadd1,compadd2,comptown,comppin,compstate,compdist,compemail,complicno,complicno1,complicno2,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,signname,signpasswrd,signemail,signques,signans,compid,brnid,machid,replace(Convert(nvarchar(10),Updt,102),'.','-') as 'Updt',sbtype,nmdec,amcacyear from company where company = @company and comptown=@comptown", GlobalClassSqlSev.Sqlcon);
            SqAdapter.SelectCommand.Parameters.AddWithValue("@company", txtExistComp.Text.Trim());
            SqAdapter.SelectCommand.Parameters.AddWithValue("@comptown", txtExistTown.Text.Trim());
            SqAdapter.Fill(dt);
            // When no company matches, every database step is skipped, but the year list is still
            // saved and the application still exits below.
            if (dt.Rows.Count > 0)
            {
                SQLiteConnection SQLCONN = GlobalClassSqliteCon.SqliteConStr();
                // The connection is opened only when its state reads "Closed", so a connection
                // that the helper returns already open is reused as it is.
                if (SQLCONN.State.ToString() == "Closed")
                {
                    SQLCONN.Open();
                }
                SQLiteCommand SqCommand = new SQLiteCommand();
                // Deleting by branch id before the insert makes a repeated download replace the
                // local company row instead of adding a second one.
                SqCommand = new SQLiteCommand("delete from company where brnid='" + dt.Rows[0]["brnid"].ToString() + "'", SQLCONN);
                SqCommand.ExecuteNonQuery();

                // Only the first matching server row is copied. Each value goes through SqlStr, so
                // quotes in names or addresses do not end the literal early.
                SqCommand = new SQLiteCommand("insert into company(company,compadd,compadd1,compadd2,comptown,comppin,compstate,compdist,compemail,complicno,complicno1,complicno2,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,signname,signpasswrd,signemail,signques,signans,compid,brnid,machid,Updt,sbtype,nmdec,amcacyear)" +
                                             "values('" + SqlStr(dt.Rows[0]["company"]) + "','" + SqlStr(dt.Rows[0]["compadd"]) + "','" + SqlStr(dt.Rows[0]["compadd1"]) + "','" + SqlStr(dt.Rows[0]["compadd2"]) + "','" +
                                                        SqlStr(dt.Rows[0]["comptown"]) + "','" + SqlStr(dt.Rows[0]["comppin"]) + "','" + SqlStr(dt.Rows[0]["compstate"]) + "','" + SqlStr(dt.Rows[0]["compdist"]) + "','" +
                                                        SqlStr(dt.Rows[0]["compemail"]) + "','" + SqlStr(dt.Rows[0]["complicno"]) + "','" + SqlStr(dt.Rows[0]["complicno1"]) + "','" + SqlStr(dt.Rows[0]["complicno2"]) + "','" +
                                                        SqlStr(dt.Rows[0]["complicno3"]) + "','" + SqlStr(dt.Rows[0]["complicno4"]) + "','" + SqlStr(dt.Rows[0]["complicno5"]) + "','" + SqlStr(dt.Rows[0]["comptin"]) + "','" +
                                                        SqlStr(dt.Rows[0]["comppan"]) + "','" + SqlStr(dt.Rows[0]["comptds"]) + "','" + SqlStr(dt.Rows[0]["comptelno"]) + "','" + SqlStr(dt.Rows[0]["comptelno1"]) + "','" +
                                                        SqlStr(dt.Rows[0]["comptelno2"]) + "','" + SqlStr(dt.Rows[0]["compmob"]) + "','" + SqlStr(dt.Rows[0]["compmob1"]) + "','" + SqlStr(dt.Rows[0]["compmob2"]) + "','" +
                                                        SqlStr(dt.Rows[0]["compfax"]) + "','" + SqlStr(dt.Rows[0]["signname"]) + "','" + SqlStr(dt.Rows[0]["signpasswrd"]) + "','" + SqlStr(dt.Rows[0]["signemail"]) + "','" +
                                                        SqlStr(dt.Rows[0]["signques"]) + "','" + SqlStr(dt.Rows[0]["signans"]) + "','" + SqlStr(dt.Rows[0]["compid"]) + "','" + SqlStr(dt.Rows[0]["brnid"]) + "','" +
                                                        SqlStr(dt.Rows[0]["machid"]) + "','" + SqlStr(dt.Rows[0]["Updt"]) + "','" + SqlStr(dt.Rows[0]["sbtype"]) + "','" + SqlStr(dt.Rows[0]["nmdec"]) + "','" + SqlStr(dt.Rows[0]["amcacyear"]) + "')", SQLCONN);
                SqCommand.ExecuteNonQuery();

                DataTable dt1 = new DataTable();
                // Server column names are aliased to the local ones (userid to usrid and so on),
                // so the insert below can read them by the local names.
                SqlDataAdapter SqAdapter1 = new SqlDataAdapter("select userid as usrid,username as usrname,userData as usrdata,usrtype as usrtype,usrpassword as usrpwd,brnid,replace(Convert(nvarchar(20),Udt,102),'.','-') as 'Udt'  from userinfo where brnid = @brnid", GlobalClassSqlSev.Sqlcon);
                SqAdapter1.SelectCommand.Parameters.AddWithValue("@brnid", dt.Rows[0]["brnid"].ToString());
                SqAdapter1.Fill(dt1);
                // Local users of the branch are removed only when the server returned at least one
                // user, so an empty result leaves the local users in place.
                if (dt1.Rows.Count > 0)
                {
                    SqCommand = new SQLiteCommand();
                    SqCommand = new SQLiteCommand("delete from userinfo where brnid='" + dt.Rows[0]["brnid"].ToString() + "'", SQLCONN);
                    SqCommand.ExecuteNonQuery();

                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        // The user name and password pass through GlobalClass.Encrypt before
                        // storage. The user data is quoted with SqlStr, and the id, type, branch
                        // and date are written as returned.
                        SqCommand = new SQLiteCommand("insert into userinfo ( usrid , UsrName , UsrData , UsrType , UsrPwd , Brnid , Udt ) values('" + dt1.Rows[i]["UsrId"].ToString() + "','" +
                                                       GlobalClass.Encrypt(dt1.Rows[i]["UsrName"].ToString()) + "','" + SqlStr(dt1.Rows[i]["UsrData"]) + "','" + dt1.Rows[i]["UsrType"].ToString() + "','" +
                                                       GlobalClass.Encrypt(dt1.Rows[i]["UsrPwd"].ToString()) + "','" + dt1.Rows[i]["Brnid"].ToString() + "','" + dt1.Rows[i]["Udt"].ToString() + "')", SQLCONN);
                        SqCommand.ExecuteNonQuery();
                    }
                }

                // The transaction wraps only the menu-rights copy, so a failure there rolls back
                // both the delete and the inserts of usrmenu. Rows already written for company and
                // userinfo stay.
                var sqliteTransaction = SQLCONN.BeginTransaction();
                try
                {
                var sqliteParameter = new SQLiteParameter();
                var sqlInsertCommand = new SQLiteCommand();
                sqlInsertCommand.Connection = SQLCONN;
                DataTable dt2 = new DataTable();
                SqlDataAdapter SqAdapter2 = new SqlDataAdapter("Select CompId,BrnId,UsrId,Menukey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,SlId,replace(Convert(nvarchar(20),Updt,102),'.','-') as 'Updt' from usrmenu where brnid = @brnid", GlobalClassSqlSev.Sqlcon);
                SqAdapter2.SelectCommand.Parameters.AddWithValue("@brnid", dt.Rows[0]["brnid"].ToString());
                SqAdapter2.Fill(dt2);
                if (dt2.Rows.Count > 0)
                {
                    SqCommand = new SQLiteCommand();
                    SqCommand = new SQLiteCommand("delete from usrmenu where brnid='" + dt.Rows[0]["brnid"].ToString() + "';", SQLCONN);
                    SqCommand.ExecuteNonQuery();
                    // One command object is reused, and only its CommandText changes on each row.
                    // The delete above ran on the same object, so the inserts use the same
                    // connection.
                    for (int i = 0; i < dt2.Rows.Count; i++)
                    {
                        // The server column Show is written into the local column Shw.
                        SqCommand.CommandText = "insert into usrmenu(CompId,BrnId,UsrId,Menukey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Shw,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,SlId,Updt) values ('" +
                                            SqlStr(dt2.Rows[i]["CompId"]) + "','" + SqlStr(dt2.Rows[i]["Brnid"]) + "','" + SqlStr(dt2.Rows[i]["UsrId"]) + "','" +
                                            SqlStr(dt2.Rows[i]["Menukey"]) + "','" + SqlStr(dt2.Rows[i]["MenuParent"]) + "','" + SqlStr(dt2.Rows[i]["MenuTxt"]) + "','" +
                                            SqlStr(dt2.Rows[i]["MenuBar"]) + "','" + SqlStr(dt2.Rows[i]["MenuCmnd"]) + "','" + SqlStr(dt2.Rows[i]["Mbarno"]) + "','" +
                                            SqlStr(dt2.Rows[i]["Show"]) + "','" + SqlStr(dt2.Rows[i]["Auth"]) + "','" + SqlStr(dt2.Rows[i]["MachMenu"]) + "','" +
                                            SqlStr(dt2.Rows[i]["NoVoch"]) + "','" + SqlStr(dt2.Rows[i]["NoDays"]) + "','" + SqlStr(dt2.Rows[i]["EntPrg"]) + "','" +
                                            SqlStr(dt2.Rows[i]["MinShw"]) + "','" + SqlStr(dt2.Rows[i]["Skipfor"]) + "','" + SqlStr(dt2.Rows[i]["KeyTxt"]) + "','" +
                                            SqlStr(dt2.Rows[i]["KeyLbl"]) + "','" + SqlStr(dt2.Rows[i]["PrnType"]) + "','" + SqlStr(dt2.Rows[i]["SlId"]) + "','" +
                                            SqlStr(dt2.Rows[i]["Updt"]) + "')";
                        SqCommand.ExecuteNonQuery();

                        sqliteParameter = SqCommand.CreateParameter();
                        SqCommand.Parameters.Add(sqliteParameter);
                    }
                }

                sqliteTransaction.Commit();
                }
                catch
                {
                    // After a rollback the exception is rethrown. The machine and accounting-year
                    // steps, the settings save and the login hand-off are then skipped.
                    sqliteTransaction.Rollback();
                    throw;
                }
                DataTable dt3 = new DataTable();
                // The machine query is limited to rows whose machid equals this computer's address
                // from GlobalClass.GetMACAddress, so only this machine's entries are copied.
                SqlDataAdapter SqAdapter3 = new SqlDataAdapter("Select distinct BrnId,machid,MacAbr,MacName,active,replace(Convert(nvarchar(20),Updt,102),'.','-') as 'Updt' from mac where brnid = @brnid and machid=@machid", GlobalClassSqlSev.Sqlcon);
                SqAdapter3.SelectCommand.Parameters.AddWithValue("@brnid", dt.Rows[0]["brnid"].ToString());
                SqAdapter3.SelectCommand.Parameters.AddWithValue("@machid", GlobalClass.GetMACAddress());
                SqAdapter3.Fill(dt3);
                if (dt3.Rows.Count > 0)
                {
                    SqCommand = new SQLiteCommand();
                    // The delete clears every Mac row of the branch, but the inserts put back only
                    // the rows returned for this machine.
                    SqCommand = new SQLiteCommand("delete from Mac where brnid='" + dt.Rows[0]["brnid"].ToString() + "'", SQLCONN);
                    SqCommand.ExecuteNonQuery();
                    for (int i = 0; i < dt3.Rows.Count; i++)
                    {
                        // machid passes through GlobalClass.Encrypt before it is stored, while the
                        // branch id, active flag and date are written as returned.
                        SqCommand = new SQLiteCommand("insert into mac (BrnId,machid,MacAbr,MacName,active,Updt) values('" + dt3.Rows[i]["Brnid"].ToString() + "','" + GlobalClass.Encrypt(dt3.Rows[i]["machid"].ToString()) + "','" + SqlStr(dt3.Rows[i]["MacAbr"]) + "','" +
                                                SqlStr(dt3.Rows[i]["MacName"]) + "','" + dt3.Rows[i]["active"].ToString() + "','" + dt3.Rows[i]["Updt"].ToString() + "')", SQLCONN);
                        SqCommand.ExecuteNonQuery();
                    }
                }

                DataTable dt4 = new DataTable();
                // Usrdt combines style 102, with dots replaced, and style 108 (hh:mi:ss), giving
                // text such as yyyy-mm-dd hh:mi:ss.
                SqlDataAdapter SqAdapter4 = new SqlDataAdapter("Select distinct BrnId,acyr,machid,MacAbr,replace(Convert(nvarchar(10),Usrdt,102),'.','-')+' '+Convert(nvarchar(25),Usrdt,108) as 'Usrdt' from Acyear where brnid = @brnid and machid=@machid", GlobalClassSqlSev.Sqlcon);
                SqAdapter4.SelectCommand.Parameters.AddWithValue("@brnid", dt.Rows[0]["brnid"].ToString());
                SqAdapter4.SelectCommand.Parameters.AddWithValue("@machid", GlobalClass.GetMACAddress());
                SqAdapter4.Fill(dt4);
                if (dt4.Rows.Count > 0)
                {
                    SqCommand = new SQLiteCommand();
                    // Local accounting years of the branch are cleared only when the server
                    // returned rows for this machine.
                    SqCommand = new SQLiteCommand("delete from acyear where brnid='" + dt.Rows[0]["brnid"].ToString() + "'", SQLCONN);
                    SqCommand.ExecuteNonQuery();
                    for (int i = 0; i < dt4.Rows.Count; i++)
                    {
                        // Unlike the Mac table, machid is stored here as returned, without
                        // GlobalClass.Encrypt.
                        SqCommand = new SQLiteCommand("insert into acyear(BrnId,acyr,machid,MacAbr,Usrdt) values('" + dt4.Rows[i]["BrnId"].ToString() + "','" + dt4.Rows[i]["acyr"].ToString() + "','" +
                                                dt4.Rows[i]["machid"].ToString() + "','" + SqlStr(dt4.Rows[i]["MacAbr"]) + "','" + dt4.Rows[i]["Usrdt"].ToString() + "')", SQLCONN);
                        SqCommand.ExecuteNonQuery();
                    }
                }
            }
            #endregion
            // The form hides itself and shows the local login form without a taskbar entry, before
            // the settings are written.
            LoginFrm.LoginSqlite LS = new LoginFrm.LoginSqlite();
            this.Hide();
            LS.Visible = true;
            LS.ShowInTaskbar = false;

            // The quoted year list built above is stored under CompSet/ActiveAcyrs. It is an empty
            // string only if AcYearG was empty and no row was selected.
            GlobalClass.SaveSetting("CompSet", "ActiveAcyrs", AcYearG);
            // ExitThread ends the message loop of the current thread rather than closing only this
            // form.
            Application.ExitThread();
        }
        /// <summary>
        /// Flips the selection cell between the strings "0" and "1", which is the text
        /// btnDwnLoad_Click tests for.
        /// </summary>
        private void dgv1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The current cell is compared by reference with the row's ColSelect cell, so clicks
            // on other columns do nothing.
            if (dgv1.CurrentCell == dgv1.CurrentRow.Cells["ColSelect"])
            {
                if (dgv1.CurrentRow.Cells["ColSelect"].Value.ToString() == 0.ToString())
                {
                    dgv1.CurrentRow.Cells["ColSelect"].Value = 1.ToString();
                }
                else
                {
                    dgv1.CurrentRow.Cells["ColSelect"].Value = 0.ToString();
                }
            }
        }

        private void chkAllowPos_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(chkAllowPos);
        }

        private void chkBarcdActive_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(chkBarcdActive);
        }
        /// <summary>
        /// After a Yes, the update runs on a new thread while the Progress form is shown modally.
        /// ShowDialog blocks here until UpdateExe closes that form through Invoke.
        /// </summary>
        private void btnUpdExe_Click(object sender, EventArgs e)
        {
            DialogResult conf = MessageBox.Show("Do You Want To Update Your Previous Qbills Application ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (conf == System.Windows.Forms.DialogResult.Yes)
            {
                Thread thread2 = new Thread(new ThreadStart(UpdateExe));
                thread2.Start();
                this.prg1 = new Progress();
                prg1.ShowDialog();
            }
        }

        /// <summary>
        /// Runs on the UI thread, because UpdateExe and AddNewAcyear call it through Invoke.
        /// </summary>
        private void ProgFrmClose()
        {
            prg1.Close();
        }
        /// <summary>
        /// Runs on the worker thread. It downloads the zipped update, unpacks it with
        /// GlobalClass.Decompress and starts UExe.bat, then closes the progress form and ends the
        /// UI thread.
        /// </summary>
        private void UpdateExe()
        {
            try
            {
                WebClient client = new WebClient();
                // The local file name is relative, so the package is saved in the process's
                // current working directory, which is also where FileInfo and Process.Start look
                // below.
                client.DownloadFile(GlobalClass.QbillsPath + "/update/Qbills1.exe.zip", "Qbills1.exe.zip");

                FileInfo zfileName = new FileInfo("Qbills1.exe.zip");
                GlobalClass.Decompress(zfileName);

                Process.Start("UExe.bat");
                // The progress form is closed before CloseApp, so ShowDialog returns and the UI
                // thread can process the ExitThread request.
                this.Invoke(new MyDelegate(ProgFrmClose));
                this.Invoke(new MyDelegate(CloseApp));
            }
            catch (Exception ex)
            {
                // On any failure the progress form is closed first so the UI is released, and then
                // the exception message is shown.
                this.Invoke(new MyDelegate(ProgFrmClose));
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void CloseApp()
        {
            Application.ExitThread();
        }
        /// <summary>
        /// Confirms the year held in GlobalClass.GlobalAcYear, then runs AddNewAcyear on a worker
        /// thread behind the modal progress form.
        /// </summary>
        private void btnAddNewYear_Click(object sender, EventArgs e)
        {
            // This shared text is set before the dialog appears.
            GlobalClass.PleaseTimeWait = "Data transferring please wait.....";
            DialogResult conf = MessageBox.Show("Are you sure to add new accounting year - " + GlobalClass.GlobalAcYear.ToString() + "", "Add New Year", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (conf == System.Windows.Forms.DialogResult.Yes)
            {
                Thread thread2 = new Thread(new ThreadStart(AddNewAcyear));
                thread2.Start();
                this.prg1 = new Progress();
                prg1.ShowDialog();
                // These lines run once the progress form closes, whether the worker succeeded or
                // failed, so the application exits in both cases.
                TabAcYearVisible();
                Application.ExitThread();
            }
        }
        /// <summary>
        /// Rebuilds the batch indexes, then runs the server procedures newyr and updstk for the
        /// current branch and year in one batch. The year is saved to the settings only when all of
        /// that succeeds.
        /// </summary>
        private void AddNewAcyear()
        {
            try
            {
                // Invoke blocks the worker until DropIndexBatchinfo finishes on the UI thread, so
                // the procedures never run while an index is being rebuilt.
                this.Invoke(new MyDelegate(DropIndexBatchinfo));
                // Both procedures get the same branch id and year, and they run in order inside
                // one command.
                string proc = "exec newyr @brid,@acyr;exec updstk @brid,@acyr";
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(proc, GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@brid", Convert.ToString(GlobalClass.GlobalBrID));
                cmd.Parameters.AddWithValue("@acyr", Convert.ToString(GlobalClass.GlobalAcYear));
                // CommandTimeout is in seconds, so this allows 60000 seconds before the call is
                // abandoned.
                cmd.CommandTimeout = 60000;
                // ExecuteNonQuery needs the shared connection to be open already, unlike the
                // adapter Fill calls, which open and close a closed connection themselves.
                cmd.ExecuteNonQuery();

                // Key2 records the new year. An exception above skips this line, so a failed run
                // leaves the old value.
                GlobalClass.SaveSetting("section", "Key2", GlobalClass.GlobalAcYear.ToString());
                this.Invoke(new MyDelegate(ProgFrmClose));
            }
            catch (Exception ex)
            {
                this.Invoke(new MyDelegate(ProgFrmClose));
                MessageBox.Show(ex.Message, "Add New Year", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// For each named batchinfo index, it looks the name up in sysindexes and, only when it is
        /// found, drops the index and creates it again as a nonclustered index on one column. An
        /// index that does not exist is left absent.
        /// </summary>
        private void DropIndexBatchinfo()
        {
            SqlDataAdapter da1;
            SqlCommand cmd;
            DataTable dt = new DataTable();
            // The drop-and-create command is built before the lookup but runs only when the lookup
            // returns a row.
            da1 = new SqlDataAdapter("SELECT Name FROM sysindexes WHERE Name = 'batchid_batchinfo'", GlobalClassSqlSev.Sqlcon);
            cmd = new SqlCommand("Drop index batchinfo.batchid_batchinfo;" +
                                 "CREATE NONCLUSTERED INDEX batchid_batchinfo ON batchinfo (batchid ASC) ;", GlobalClassSqlSev.Sqlcon);
            da1.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                // A 6000-second timeout gives rebuilds on large tables time to finish.
                cmd.CommandTimeout = 6000;
                // The statement text is stored in GlobalClass.GlobalQry before execution, so after
                // a failure it holds the statement that was running.
                GlobalClass.GlobalQry = cmd.CommandText;
                cmd.ExecuteNonQuery();
            }

            da1 = new SqlDataAdapter("SELECT Name FROM sysindexes WHERE Name = 'barcode_batchinfo'", GlobalClassSqlSev.Sqlcon);
            cmd = new SqlCommand("Drop index batchinfo.barcode_batchinfo;" +
                                 " CREATE NONCLUSTERED INDEX barcode_batchinfo ON batchinfo (barcode ASC) ;", GlobalClassSqlSev.Sqlcon);
            dt = new DataTable();
            da1.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                cmd.CommandTimeout = 6000;
                GlobalClass.GlobalQry = cmd.CommandText;
                cmd.ExecuteNonQuery();
            }
            da1 = new SqlDataAdapter("SELECT Name FROM sysindexes WHERE Name = 'barcode_batchinfo'", GlobalClassSqlSev.Sqlcon);
            cmd = new SqlCommand("Drop index batchinfo.barcode_batchinfo;" +
                                 " CREATE NONCLUSTERED INDEX barcode_batchinfo ON batchinfo (barcode ASC) ;", GlobalClassSqlSev.Sqlcon);
            dt = new DataTable();
            da1.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                cmd.CommandTimeout = 6000;
                GlobalClass.GlobalQry = cmd.CommandText;
                cmd.ExecuteNonQuery();
            }
            // Same check-then-rebuild step for the index on prdbarcd.
            da1 = new SqlDataAdapter("SELECT Name FROM sysindexes WHERE Name = 'prdbarcd_batchinfo'", GlobalClassSqlSev.Sqlcon);
            cmd = new SqlCommand("Drop index batchinfo.prdbarcd_batchinfo;" +
                                 "CREATE NONCLUSTERED INDEX prdbarcd_batchinfo ON batchinfo (prdbarcd ASC) ;", GlobalClassSqlSev.Sqlcon);
            dt = new DataTable();
            da1.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                cmd.CommandTimeout = 6000;
                GlobalClass.GlobalQry = cmd.CommandText;
                cmd.ExecuteNonQuery();
            }
            // Same check-then-rebuild step for the index on sysprd.
            da1 = new SqlDataAdapter("SELECT Name FROM sysindexes WHERE Name = 'sysprd_batchinfo'", GlobalClassSqlSev.Sqlcon);
            cmd = new SqlCommand("Drop index batchinfo.sysprd_batchinfo;" +
                                 "CREATE NONCLUSTERED INDEX sysprd_batchinfo ON batchinfo (sysprd ASC) ;", GlobalClassSqlSev.Sqlcon);
            dt = new DataTable();
            da1.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                cmd.CommandTimeout = 6000;
                GlobalClass.GlobalQry = cmd.CommandText;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// A double click on the help panel shows or hides the machine-setting panel.
        /// </summary>
        private void panelHelp_DoubleClick(object sender, EventArgs e)
        {
            if (panelMacSet.Visible != true)
            {
                panelMacSet.Visible = true;
            }
            else
            {
                panelMacSet.Visible = false;
            }
        }

        private void tabControl1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checking stores the trimmed text of txtGivenMac under CompSet/AllowDefaultMac and sets
        /// the global flag. Unchecking stores an empty string and clears the flag.
        /// </summary>
        private void chkMacSet_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMacSet.Checked)
            {
                GlobalClass.SaveSetting("CompSet", "AllowDefaultMac", txtGivenMac.Text.Trim());
                GlobalClass.AllowDefaultMac = true;
            }
            else
            {
                GlobalClass.SaveSetting("CompSet", "AllowDefaultMac", "");
                GlobalClass.AllowDefaultMac = false;
            }
        }

        /// <summary>
        /// The checkbox can be used only while a machine value is typed. Clearing the text also
        /// unchecks it, which through CheckedChanged saves an empty setting.
        /// </summary>
        private void txtGivenMac_TextChanged(object sender, EventArgs e)
        {
            if (txtGivenMac.Text.Trim().Length > 0)
            {
                chkMacSet.Enabled = true;
            }
            else
            {
                chkMacSet.Enabled = false;
                chkMacSet.Checked = false;
            }
        }

        private void label14_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Flips Checked on each click, and every change raises chkMacSet_CheckedChanged, which
        /// saves the setting.
        /// </summary>
        private void chkMacSet_Click(object sender, EventArgs e)
        {
            if (chkMacSet.Checked == false)
            {
                chkMacSet.Checked = true;
            }
            else
            {
                chkMacSet.Checked = false;
            }
        }

        /// <summary>
        /// Only the Enter key ('\r') triggers the lookup. Other keys pass through untouched.
        /// </summary>
        private void txtCompid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Looks up the company by the typed branch id. On a match it fills the
                // existing-company name, town and user boxes and moves focus to the password. With
                // no match the boxes keep their text.
                SqlDataAdapter da = new SqlDataAdapter("select company,comptown,signname from company where brnid=@brnid", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", txtCompid.Text.Trim());
                DataTable dt = new DataTable();
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    txtExistComp.Text = dt.Rows[0]["company"].ToString();
                    txtExistTown.Text = dt.Rows[0]["comptown"].ToString();
                    txtExistUid.Text = dt.Rows[0]["signname"].ToString();
                    txtExistPwd.Focus();
                }

            }
        }
    }
}
