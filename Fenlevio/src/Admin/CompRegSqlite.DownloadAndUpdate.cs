/*
 * Copies one registered company's data from the SQL Server database into the local SQLite
 * database, then hands control to the SQLite login form. The download handler builds a quoted list
 * of accounting years from the ticked grid rows. It finds the company by the typed name and town,
 * and uses that company's branch id to replace the local company, userinfo, usrmenu, mac and
 * acyear rows. The update and new-year handlers each start a worker thread and then block on a
 * modal Progress dialog, which the worker closes through Invoke. Values pasted into SQLite
 * statements pass through SqlText so that embedded single quotes survive. The form shares state
 * through the AcYearG and prg1 fields and through GlobalClass settings and flags.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Finisar.SQLite;
using System.Diagnostics;
using System.Data.SqlClient;
using System.Threading;
using Fenlevio.LoginFrm;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Ionic.Zip;

namespace Fenlevio.Admin
{
    public partial class CompRegSqlite : Form
    {
        /// <summary>
        /// Reads the grid selection, copies the server data for the matched company into SQLite
        /// table by table, then opens the login form and saves the chosen years. Each table is
        /// cleared by branch id and refilled only when the server returned rows for it, so an empty
        /// server result leaves that local table as it was.
        /// </summary>
        private void btnDwnLoad_Click(object sender, EventArgs e)
        {
            // Runs before any local table is cleared below.
            GlobalClass.BackupDbBeforeUpload();
            Random r = new Random();
            int x1 = r.Next();
            string x2 = x1.ToString() + ".txt";
            string brnid = "";
            string machid = "";
            string macname = "";
            string macabr = "";
            string compname = "";
            string town = "";
            string usrid = "";
            string usrpwd = "";
            // Every row's ColSelect cell must hold a value, because Value.ToString() is called on
            // each row. Only rows whose value is the string "1" count. When several rows are
            // ticked, brnid and the other single fields end up with the values of the last ticked
            // row.
            for (int i = 0; i < dgv1.Rows.Count; i++)
            {
                if (dgv1.Rows[i].Cells["ColSelect"].Value.ToString() == 1.ToString())
                {
                    string acyr = dgv1.Rows[i].Cells["ColAcYr"].Value.ToString();
                    // AcYearG gets each year wrapped in single quotes and separated by commas. For
                    // example, ticking years 2019 and 2020 yields '2019','2020'. AcYearG is not
                    // cleared here, so years from an earlier click stay at the front of the list.
                    if (AcYearG == "")
                    {
                        AcYearG = "'" + acyr + "'";
                    }
                    else
                    {
                        AcYearG = AcYearG + ",'" + acyr + "'";
                    }
                    brnid = dgv1.Rows[i].Cells["ColBrnId"].Value.ToString();
                    machid = dgv1.Rows[i].Cells["ColMacID"].Value.ToString();
                    macname = dgv1.Rows[i].Cells["ColMacName"].Value.ToString();
                    macabr = dgv1.Rows[i].Cells["ColMacAbr"].Value.ToString();
                    compname = dgv1.Rows[i].Cells["ColCompName"].Value.ToString();
                    town = dgv1.Rows[i].Cells["ColTown"].Value.ToString();
                    usrid = dgv1.Rows[i].Cells["ColUsrId"].Value.ToString();
                    usrpwd = dgv1.Rows[i].Cells["ColUsrPwd"].Value.ToString();
                }
            }
            DataTable dtcomp = new DataTable();
            // The company is matched on the trimmed name and town boxes. Updt is formatted with
            // SQL Server style 102 (yyyy.mm.dd) and its dots are replaced with dashes, giving
            // yyyy-mm-dd text for SQLite.
            SqlDataAdapter compsda = new SqlDataAdapter("select company,compadd,compadd1,compadd2,comptown,comppin,compstate,compdist," +
                "compemail,complicno,complicno1,complicno2,complicno3,complicno4,complicno5,comptin,comppan,comptds," +
                "comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,signname,signpasswrd,signemail,signques," +
                "signans,compid,brnid,machid,replace(Convert(nvarchar(10),Updt,102),'.','-') as 'Updt',sbtype,nmdec from company where company = @company and comptown=@comptown", GlobalClassSqlSev.Sqlcon);
            compsda.SelectCommand.Parameters.AddWithValue("@company", txtExistComp.Text.Trim());
            compsda.SelectCommand.Parameters.AddWithValue("@comptown", txtExistTown.Text.Trim());
            compsda.Fill(dtcomp);

            // When no company matches, nothing is copied, but the login form still opens and
            // AcYearG is still saved.
            if (dtcomp.Rows.Count > 0)
            {
                //Insert IntO SqLite DataBase

                SQLiteConnection cn = GlobalClassSqliteCon.SqliteConStr();
                // The shared SQLite connection is opened only when it is closed, so an already
                // open connection is reused.
                if (cn.State.ToString() == "Closed")
                {
                    cn.Open();
                }
                SQLiteCommand insrt = new SQLiteCommand();
                // Deleting by branch id before inserting keeps at most one local company row per
                // branch, and running the download again replaces it.
                insrt = new SQLiteCommand("delete from company where brnid='" + dtcomp.Rows[0]["brnid"].ToString() + "'", cn);
                insrt.ExecuteNonQuery();
                // Only the first matched server row is copied. Every column is written as quoted
                // text through SqlText, so a value such as a'b is stored as a'b and not cut short.
                insrt = new SQLiteCommand("insert into company(company,compadd,compadd1,compadd2,comptown,comppin,compstate,compdist," +
                "compemail,complicno,complicno1,complicno2,complicno3,complicno4,complicno5,comptin,comppan,comptds," +
                "comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,signname,signpasswrd,signemail,signques," +
                "signans,compid,brnid,machid,Updt,sbtype,nmdec)values('" + SqlText(dtcomp.Rows[0]["company"]) + "'" +
                ",'" + SqlText(dtcomp.Rows[0]["compadd"]) + "','" + SqlText(dtcomp.Rows[0]["compadd1"]) + "','" + SqlText(dtcomp.Rows[0]["compadd2"]) + "','" + SqlText(dtcomp.Rows[0]["comptown"]) + "'" +
                ",'" + SqlText(dtcomp.Rows[0]["comppin"]) + "','" + SqlText(dtcomp.Rows[0]["compstate"]) + "','" + SqlText(dtcomp.Rows[0]["compdist"]) + "','" + SqlText(dtcomp.Rows[0]["compemail"]) + "'" +
                ",'" + SqlText(dtcomp.Rows[0]["complicno"]) + "','" + SqlText(dtcomp.Rows[0]["complicno1"]) + "','" + SqlText(dtcomp.Rows[0]["complicno2"]) + "','" + SqlText(dtcomp.Rows[0]["complicno3"]) + "','" + SqlText(dtcomp.Rows[0]["complicno4"]) + "','" + SqlText(dtcomp.Rows[0]["complicno5"]) + "','" + SqlText(dtcomp.Rows[0]["comptin"]) + "'" +
                ",'" + SqlText(dtcomp.Rows[0]["comppan"]) + "','" + SqlText(dtcomp.Rows[0]["comptds"]) + "','" + SqlText(dtcomp.Rows[0]["comptelno"]) + "','" + SqlText(dtcomp.Rows[0]["comptelno1"]) + "','" + SqlText(dtcomp.Rows[0]["comptelno2"]) + "','" + SqlText(dtcomp.Rows[0]["compmob"]) + "','" + SqlText(dtcomp.Rows[0]["compmob1"]) + "'" +
                ",'" + SqlText(dtcomp.Rows[0]["compmob2"]) + "','" + SqlText(dtcomp.Rows[0]["compfax"]) + "','" + SqlText(dtcomp.Rows[0]["signname"]) + "','" + SqlText(dtcomp.Rows[0]["signpasswrd"]) + "','" + SqlText(dtcomp.Rows[0]["signemail"]) + "'" +
                ",'" + SqlText(dtcomp.Rows[0]["signques"]) + "','" + SqlText(dtcomp.Rows[0]["signans"]) + "','" + SqlText(dtcomp.Rows[0]["compid"]) + "','" + SqlText(dtcomp.Rows[0]["brnid"]) + "','" + SqlText(dtcomp.Rows[0]["machid"]) + "'" +
                ",'" + SqlText(dtcomp.Rows[0]["Updt"]) + "','" + SqlText(dtcomp.Rows[0]["sbtype"]) + "','" + SqlText(dtcomp.Rows[0]["nmdec"]) + "')", cn);
                insrt.ExecuteNonQuery();

                DataTable dtusr = new DataTable();
                // The aliases rename the server columns to the local column names. DataTable
                // column lookup ignores case, so the later reads such as "UsrId" and "UsrName"
                // find usrid and usrname.
                SqlDataAdapter sdausr = new SqlDataAdapter("select userid as usrid,username as usrname,userData as usrdata,usrtype as usrtype,usrpassword as usrpwd,brnid,replace(Convert(nvarchar(20),Udt,102),'.','-') as 'Udt'  from userinfo where brnid = @brnid", GlobalClassSqlSev.Sqlcon);
                sdausr.SelectCommand.Parameters.AddWithValue("@brnid", dtcomp.Rows[0]["brnid"].ToString());
                sdausr.Fill(dtusr);
                if (dtusr.Rows.Count > 0)
                {
                    SQLiteCommand insrtusr = new SQLiteCommand();
                    insrtusr = new SQLiteCommand("delete from userinfo where brnid='" + dtcomp.Rows[0]["brnid"].ToString() + "'", cn);
                    insrtusr.ExecuteNonQuery();
                    for (int i = 0; i < dtusr.Rows.Count; i++)
                    {
                        // User name and password pass through GlobalClass.Encrypt before they are
                        // stored. The other columns are copied as text.
                        insrtusr = new SQLiteCommand("insert into userinfo ( usrid , UsrName , UsrData , UsrType , UsrPwd , Brnid , Udt ) values('" + SqlText(dtusr.Rows[i]["UsrId"]) + "','" + SqlText(GlobalClass.Encrypt(dtusr.Rows[i]["UsrName"].ToString())) + "','" + SqlText(dtusr.Rows[i]["UsrData"]) + "','" + SqlText(dtusr.Rows[i]["UsrType"]) + "','" + SqlText(GlobalClass.Encrypt(dtusr.Rows[i]["UsrPwd"].ToString())) + "','" + SqlText(dtusr.Rows[i]["Brnid"]) + "','" + SqlText(dtusr.Rows[i]["Udt"]) + "')", cn);
                        insrtusr.ExecuteNonQuery();
                    }
                }

                #region INSERT usrmenu
                // Only the usrmenu delete and inserts run inside this transaction. The company and
                // user changes above already ran on their own and are not undone if this part
                // fails. Any exception rolls back and is rethrown.
                SQLiteTransaction trans = cn.BeginTransaction();
                try
                {
                SQLiteParameter parameter = new SQLiteParameter();
                SQLiteCommand cmd = new SQLiteCommand();
                cmd.Connection = cn;

                DataTable dtcompmenu = new DataTable();
                // The server column Show is written into the local column Shw. Updt gets the same
                // yyyy-mm-dd formatting as the company row.
                SqlDataAdapter sdacompmenu = new SqlDataAdapter("Select CompId,BrnId,UsrId,Menukey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Show,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw," +
                "Skipfor,KeyTxt,KeyLbl,PrnType,SlId,replace(Convert(nvarchar(20),Updt,102),'.','-') as 'Updt' from usrmenu where brnid = @brnid", GlobalClassSqlSev.Sqlcon);
                sdacompmenu.SelectCommand.Parameters.AddWithValue("@brnid", dtcomp.Rows[0]["brnid"].ToString());
                sdacompmenu.Fill(dtcompmenu);
                if (dtcompmenu.Rows.Count > 0)
                {
                    SQLiteCommand insrtcompmenu = new SQLiteCommand();
                    // The delete runs inside the transaction, so a failure in any later insert
                    // also restores the deleted menu rows.
                    insrtcompmenu = new SQLiteCommand("delete from usrmenu where brnid='" + dtcomp.Rows[0]["brnid"].ToString() + "';", cn);
                    insrtcompmenu.ExecuteNonQuery();
                    for (int i = 0; i < dtcompmenu.Rows.Count; i++)
                    {
                        // One command object is reused, and only its CommandText changes for each
                        // menu row.
                        insrtcompmenu.CommandText = "insert into usrmenu(CompId,BrnId,UsrId,Menukey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Shw,Auth,MachMenu,NoVoch," +
                        "NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,SlId,Updt) values ('" + SqlText(dtcompmenu.Rows[i]["CompId"]) + "','" + SqlText(dtcompmenu.Rows[i]["Brnid"]) + "',"
                        + "'" + SqlText(dtcompmenu.Rows[i]["UsrId"]) + "','" + SqlText(dtcompmenu.Rows[i]["Menukey"]) + "','" + SqlText(dtcompmenu.Rows[i]["MenuParent"]) + "'"
                        + ",'" + SqlText(dtcompmenu.Rows[i]["MenuTxt"]) + "','" + SqlText(dtcompmenu.Rows[i]["MenuBar"]) + "','" + SqlText(dtcompmenu.Rows[i]["MenuCmnd"]) + "','" + SqlText(dtcompmenu.Rows[i]["Mbarno"]) + "'"
                        + ",'" + SqlText(dtcompmenu.Rows[i]["Show"]) + "','" + SqlText(dtcompmenu.Rows[i]["Auth"]) + "','" + SqlText(dtcompmenu.Rows[i]["MachMenu"]) + "','" + SqlText(dtcompmenu.Rows[i]["NoVoch"]) + "'"
                        + ",'" + SqlText(dtcompmenu.Rows[i]["NoDays"]) + "','" + SqlText(dtcompmenu.Rows[i]["EntPrg"]) + "','" + SqlText(dtcompmenu.Rows[i]["MinShw"]) + "'"
                        + ",'" + SqlText(dtcompmenu.Rows[i]["Skipfor"]) + "','" + SqlText(dtcompmenu.Rows[i]["KeyTxt"]) + "','" + SqlText(dtcompmenu.Rows[i]["KeyLbl"]) + "','" + SqlText(dtcompmenu.Rows[i]["PrnType"]) + "'"
                        + ",'" + SqlText(dtcompmenu.Rows[i]["SlId"]) + "','" + SqlText(dtcompmenu.Rows[i]["Updt"]) + "')";


                        insrtcompmenu.ExecuteNonQuery();
                        parameter = insrtcompmenu.CreateParameter();
                        insrtcompmenu.Parameters.Add(parameter);
                    }
                }
                trans.Commit();
                }
                catch
                {
                    trans.Rollback();
                    throw;
                }
                #endregion

                #region INSERT Mac
                DataTable dtmac = new DataTable();
                // Only mac rows for this machine's address, as returned by
                // GlobalClass.GetMACAddress, are fetched. The local delete removes every mac row
                // of the branch, so other machines of the branch are not re-added.
                SqlDataAdapter sdamac = new SqlDataAdapter("Select distinct BrnId,machid,MacAbr,MacName,active,replace(Convert(nvarchar(20),Updt,102),'.','-') as 'Updt' from mac where brnid = @brnid and machid=@machid", GlobalClassSqlSev.Sqlcon);
                sdamac.SelectCommand.Parameters.AddWithValue("@brnid", dtcomp.Rows[0]["brnid"].ToString());
                sdamac.SelectCommand.Parameters.AddWithValue("@machid", GlobalClass.GetMACAddress());
                sdamac.Fill(dtmac);
                if (dtmac.Rows.Count > 0)
                {
                    SQLiteCommand insrtmac = new SQLiteCommand();
                    insrtmac = new SQLiteCommand("delete from Mac where brnid='" + dtcomp.Rows[0]["brnid"].ToString() + "'", cn);
                    insrtmac.ExecuteNonQuery();

                    for (int i = 0; i < dtmac.Rows.Count; i++)
                    {
                        // machid is stored encrypted through GlobalClass.Encrypt. Brnid, active
                        // and Updt are inserted without SqlText.
                        insrtmac = new SQLiteCommand("insert into mac (BrnId,machid,MacAbr,MacName,active,Updt) values('" + dtmac.Rows[i]["Brnid"].ToString() + "'"
                                + ",'" + GlobalClass.Encrypt(dtmac.Rows[i]["machid"].ToString()) + "','" + SqlText(dtmac.Rows[i]["MacAbr"]) + "','" + SqlText(dtmac.Rows[i]["MacName"]) + "'"
                                        + ",'" + dtmac.Rows[i]["active"].ToString() + "','" + dtmac.Rows[i]["Updt"].ToString() + "')", cn);
                        insrtmac.ExecuteNonQuery();
                    }
                }
                #endregion

                #region Insert into ACYEAr
                DataTable dtac = new DataTable();
                // Usrdt combines the style-102 date with dashes, a space and the style-108 time
                // (hh:mi:ss). The rows are filtered by branch and by this machine's address.
                SqlDataAdapter sdaac = new SqlDataAdapter("Select distinct BrnId,acyr,machid,MacAbr,replace(Convert(nvarchar(10),Usrdt,102),'.','-')+' '+Convert(nvarchar(25),Usrdt,108) as 'Usrdt' from Acyear where brnid = @brnid and machid=@machid", GlobalClassSqlSev.Sqlcon);
                sdaac.SelectCommand.Parameters.AddWithValue("@brnid", dtcomp.Rows[0]["brnid"].ToString());
                sdaac.SelectCommand.Parameters.AddWithValue("@machid", GlobalClass.GetMACAddress());
                sdaac.Fill(dtac);
                if (dtac.Rows.Count > 0)
                {
                    SQLiteCommand insrtac = new SQLiteCommand();
                    insrtac = new SQLiteCommand("delete from acyear where brnid='" + dtcomp.Rows[0]["brnid"].ToString() + "'", cn);
                    insrtac.ExecuteNonQuery();
                    for (int i = 0; i < dtac.Rows.Count; i++)
                    {
                        // Unlike the mac table, machid is copied here as plain text without
                        // encryption.
                        insrtac = new SQLiteCommand("insert into acyear(BrnId,acyr,machid,MacAbr,Usrdt) values('" + dtac.Rows[i]["BrnId"].ToString() + "'"
                            + ",'" + dtac.Rows[i]["acyr"].ToString() + "','" + dtac.Rows[i]["machid"].ToString() + "','" + SqlText(dtac.Rows[i]["MacAbr"]) + "','" + dtac.Rows[i]["Usrdt"].ToString() + "')", cn);
                        insrtac.ExecuteNonQuery();
                    } 
                }
                #endregion
            }

            // The login form is shown and this form is only hidden, not closed.
            LoginSqlite loginfrm = new LoginSqlite();
            this.Hide();
            loginfrm.Visible = true;
            loginfrm.ShowInTaskbar = false;
            // The quoted year list built above is stored under CompSet/ActiveAcyrs. If no row was
            // ticked and AcYearG was empty, that empty string is saved.
            GlobalClass.SaveSetting("CompSet", "ActiveAcyrs", AcYearG);
        }

        /// <summary>
        /// Clicking the ColSelect cell flips it between the strings "0" and "1". The strings must
        /// match the "1" test in the download handler. Any value other than "0" becomes "0".
        /// </summary>
        private void dgv1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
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

        /// <summary>
        /// Passes the clicked check box to GlobalClass.CheckCheck.
        /// </summary>
        private void chkAllowPos_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(chkAllowPos);
        }

        /// <summary>
        /// Passes the clicked check box to GlobalClass.CheckCheck.
        /// </summary>
        private void chkBarcdActive_Click(object sender, EventArgs e)
        {
            GlobalClass.CheckCheck(chkBarcdActive);
        }

        /// <summary>
        /// UpdateExe runs on a worker thread while ShowDialog blocks this handler until the worker
        /// closes prg1 through ProgFrmClose.
        /// </summary>
        private void btnUpdExe_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do You Want To Update Your Previous Qbills Application ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                Thread UpdateExethd = new Thread(UpdateExe);
                UpdateExethd.Start();
                prg1 = new Progress();
                prg1.ShowDialog();
            }
        }

        /// <summary>
        /// Worker threads reach this through Invoke, so the dialog is closed on the UI thread that
        /// owns it.
        /// </summary>
        private void ProgFrmClose()
        {
            prg1.Close();
        }

        /// <summary>
        /// Doubles each single quote so that the value can sit inside a '...' SQLite literal. A
        /// DBNull column gives "" through ToString, so null server values are stored as empty
        /// strings.
        /// </summary>
        private static string SqlText(object v)
        {
            return v.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Downloads the zipped program from GlobalClass.QbillsPath plus "/update/" into the
        /// working directory, decompresses it through GlobalClass.Decompress, and starts UExe.bat
        /// as a separate process. It then closes the progress dialog and ends the UI message loop
        /// so the running program exits. On any exception it only closes the dialog and shows the
        /// message.
        /// </summary>
        private void UpdateExe()
        {
            try
            {
                WebClient wc = new WebClient();
                // The relative file name places the zip in the process's current directory, which
                // is also where FileInfo and Process.Start look for it.
                wc.DownloadFile(GlobalClass.QbillsPath + "/update/Qbills1.exe.zip", "Qbills1.exe.zip");
                FileInfo fi = new FileInfo("Qbills1.exe.zip");
                GlobalClass.Decompress(fi);
                Process.Start("UExe.bat");
                this.Invoke(new MyDelegate(ProgFrmClose));
                this.Invoke(new MyDelegate(CloseApp));
            }
            catch (Exception ex)
            {
                this.Invoke(new MyDelegate(ProgFrmClose));
                MessageBox.Show(ex.Message, "Message");
            }
        }

        /// <summary>
        /// ExitThread stops the message loop of the calling thread, which is the UI thread here
        /// because this is reached through Invoke.
        /// </summary>
        private void CloseApp()
        {
            Application.ExitThread();
        }

        /// <summary>
        /// After the dialog closes, the worker has finished the new year. The handler then shows
        /// the accounting-year tab (index 2), relabels btncreate as Next and runs its click handler
        /// directly.
        /// </summary>
        private void btnAddNewYear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure to add new accounting year - " + GlobalClass.GlobalAcYear.ToString(), "Add New Year", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                Thread AddNewAcyearThrd = new Thread(AddNewAcyear);
                AddNewAcyearThrd.Start();
                prg1 = new Progress();
                prg1.ShowDialog();
                TabAcYearVisible();
                tabControl1.SelectedTabIndex = 2;
                btnClose.Visible = true;
                btncreate.Text = "&Next";
                btncreate_Click(sender, e);
            }
        }

        /// <summary>
        /// Runs the newyr procedure for the current branch and year through GlobalClass.QueryExec,
        /// then closes the progress dialog on the UI thread. The two file names are passed to
        /// QueryExec as given.
        /// </summary>
        private void AddNewAcyear()
        {
            // The branch id and year are placed inside quoted literals in the exec text.
            string queryLoc = "exec newyr '" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalAcYear + "'";
            GlobalClass.QueryExec(queryLoc, "NewAcyrLoc.txt", "NewAcyrSrv.txt");
            this.Invoke(new MyDelegate(ProgFrmClose));
        }

        /// <summary>
        /// Double-clicking the help panel shows or hides the MAC settings panel.
        /// </summary>
        private void panelHelp_DoubleClick(object sender, EventArgs e)
        {
            if (panelMacSet.Visible == false)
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
        /// When checked, the trimmed MAC text is saved as the AllowDefaultMac setting and copied to
        /// GlobalClass.DefaultMac. When unchecked, the setting becomes an empty string and the flag
        /// is cleared. label14_MouseDoubleClick reads this saved text back as a machine id.
        /// </summary>
        private void chkMacSet_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMacSet.Checked == true)
            {
                GlobalClass.SaveSetting("CompSet", "AllowDefaultMac", txtGivenMac.Text.Trim()); GlobalClass.AllowDefaultMac = true;
                GlobalClass.AllowDefaultMac = true; GlobalClass.DefaultMac = txtGivenMac.Text.Trim();
            }
            else { GlobalClass.SaveSetting("CompSet", "AllowDefaultMac", ""); GlobalClass.AllowDefaultMac = false; }
        }

        /// <summary>
        /// Clearing the text unchecks chkMacSet, which raises CheckedChanged and so also blanks the
        /// saved setting.
        /// </summary>
        private void txtGivenMac_TextChanged(object sender, EventArgs e)
        {
            if (txtGivenMac.Text.Trim().Length > 0)
            {
                chkMacSet.Enabled = true;
            }
            else { chkMacSet.Enabled = false; chkMacSet.Checked = false; }
        }

        /// <summary>
        /// Applies only when the Comptype setting is GarmentOnline, with Retailer as the default.
        /// It fills the existing-company boxes from the first company whose branch has a mac row
        /// matching the saved default MAC, and the download handler later reads the name and town
        /// from those boxes.
        /// </summary>
        private void label14_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
            {
                GlobalClassSqlSev.OpenSqlCon();
                // OpenSqlCon runs first, and the connection is then opened only if it still
                // reports Closed.
                if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
                {
                    GlobalClassSqlSev.Sqlcon.Open();
                }
                SqlDataAdapter sdaexistregcomp = new SqlDataAdapter("select top 1 company,comptown,signname,signpasswrd from   company,mac where company.brnid=mac.brnid and mac.machid=@machid", GlobalClassSqlSev.Sqlcon);
                sdaexistregcomp.SelectCommand.Parameters.AddWithValue("@machid", GlobalClass.GetSetting("CompSet", "AllowDefaultMac", ""));
                DataTable dtexistregcomp = new DataTable();
                sdaexistregcomp.Fill(dtexistregcomp);
                // When no company matches, the boxes keep their current text.
                if (dtexistregcomp.Rows.Count > 0)
                {
                    txtExistComp.Text = dtexistregcomp.Rows[0]["company"].ToString();
                    txtExistTown.Text = dtexistregcomp.Rows[0]["comptown"].ToString();
                    txtExistUid.Text = dtexistregcomp.Rows[0]["signname"].ToString();
                    txtExistPwd.Text = dtexistregcomp.Rows[0]["signpasswrd"].ToString();
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are disposed only on an explicit Dispose, not on the
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
