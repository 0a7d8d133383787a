/*
 * Copies tax-rate, voucher-series and column-layout rows from the SQL Server connection in
 * GlobalClassSqlSev into the local SQLite database, and handles the buttons and fields of the
 * setup form. The three Dwn…Sqlite methods share one pattern: fill a DataTable from the server,
 * and if it has rows, delete the local table, insert every row as quoted text inside a SQLite
 * transaction, commit, then call UpdateDtPrdCompSrv. They run on worker threads started by the
 * grid cell-click handler, which then shows a modal Progress dialog stored in prg1. Each download
 * closes that dialog through Invoke, so the thread must start before ShowDialog blocks the UI
 * thread. The other handlers upload chosen zip files over HTTP, write fixed or machine-specific
 * rows straight to the server, switch the user whose menu is loaded, and persist a row-limit
 * setting.
 */
using System;
using System.Data ;
using System.Data.SqlClient ;
using System.Linq;
using System.IO ;
using System.Windows.Forms;
using System.Net ;
using System.Threading ;
using DevComponents.DotNetBar.Controls;
using Ionic.Zip;
using System.Net.NetworkInformation ;
using Finisar.SQLite;
using System.Data.OleDb;
using System.Web.Script.Serialization;
namespace Fenlevio.LoginFrm
{
    public partial class MenuSetup : Form
    {
        /// <summary>
        /// Rebuilds the local taxinfo table from the server's taxinfo rows whose parent taxmast row
        /// belongs to one of the branches in GlobalClass.Brnids. It runs on a worker thread, so
        /// every UI call goes through Invoke.
        /// </summary>
        private void DwnTaxInfoSqlite()
        {
            SQLiteConnection Sqlcon = GlobalClassSqliteCon.SqliteConStr();
            // Opens the shared SQLite connection only when it is Closed; a connection already open
            // is reused as is.
            if (Sqlcon.State.ToString() == "Closed")
            {
                Sqlcon.Open();
            }

            // Style 102 formats the dates as year.month.day text, and the replace turns the dots
            // into dashes before they reach SQLite. Brnids is pasted straight into the IN list, so
            // it must already be a comma-separated list of values the server accepts.
            string strSqlBatch = "select taxinfo.ide,taxinfo.taxon,taxinfo.taxid,replace(convert(varchar(10),frmdt,102),'.','-') frmdt ,replace(convert(varchar(10),taxinfo.todt,102),'.','-') todt ,taxinfo.taxname,taxinfo.taxrt,taxinfo.taxcalcrt,taxinfo.txonrt,taxinfo.txonqty,taxinfo.txsysid,taxinfo.txform,taxinfo.txorder,taxinfo.fc,taxinfo.fwc,taxinfo.ff  from taxmast,taxinfo where taxmast.taxid = taxinfo.taxid and taxmast.brnid in (" + GlobalClass.Brnids + ")";
            // Gives both the DataTable columns read from each row and the order of the quoted
            // values, so it must match the insert statement's column list position by position.
            string[] strInsertBatch = { "ide", "taxon", "taxid", "frmdt","todt", "taxname", "taxrt", "taxcalcrt", "txonrt", "txonqty", "txsysid", "txform", "txorder", "fc", "fwc", "ff" };
            // Declared outside the try so the catch can see it; it stays null until the
            // transaction begins, so a failure during the server read rolls nothing back.
            SQLiteTransaction Sqlrans = null;
            try
            {
            System.Data.DataTable dtItemMast = new System.Data.DataTable();
            // SqlDataAdapter.Fill opens the server connection itself if it is closed and returns
            // it to its earlier state afterwards.
            System.Data.SqlClient.SqlDataAdapter sqlAdapter = new System.Data.SqlClient.SqlDataAdapter(strSqlBatch, GlobalClassSqlSev.Sqlcon);
            sqlAdapter.Fill(dtItemMast);
            // With zero server rows the local table is left as it was, no transaction is started
            // and UpdateDtPrdCompSrv is not called.
            if (dtItemMast.Rows.Count > 0)
            {
                String cmdText = "";
                Sqlrans = Sqlcon.BeginTransaction();
                SQLiteParameter Sqlparam = new SQLiteParameter();
                SQLiteCommand Sqlcmd = new SQLiteCommand();
                
                Sqlcmd.Connection = Sqlcon;
                // Clearing the whole local table before the inserts makes the table end up holding
                // only the rows just downloaded once the transaction commits.
                Sqlcmd.CommandText = "delete from taxinfo";
                Sqlparam = Sqlcmd.CreateParameter();
                Sqlcmd.Parameters.Add(Sqlparam);
                Sqlcmd.ExecuteNonQuery();

                for (int i = 0; i < dtItemMast.Rows.Count; i++)
                {
                    cmdText = "";
                    foreach (string s in strInsertBatch)
                    {
                        // Every value, numeric or not, is sent as a quoted string with embedded
                        // single quotes doubled, so a value a'b becomes 'a''b'. A database null
                        // turns into an empty string, because DBNull.ToString returns "".
                        cmdText += "'" + dtItemMast.Rows[i][s].ToString().Replace("'", "''") + "'" + ",";
                    }
                    // Drops the trailing comma left by the loop, so three values give 'x','y','z'
                    // rather than 'x','y','z',.
                    cmdText = cmdText.Substring(0, cmdText.Length - 1);
                    Sqlcmd.CommandText = "Insert into taxinfo (ide,taxon,taxid,frmdt,todt,taxname,taxrt,taxcalcrt,txonrt,txonqty,txsysid,txform,txorder,fc,fwc,ff) values(" + cmdText + ")";
                    Sqlparam = Sqlcmd.CreateParameter();
                    Sqlcmd.Parameters.Add(Sqlparam);
                    Sqlcmd.ExecuteNonQuery();

                }

                // Commit happens only after every row has been inserted without an exception.
                Sqlrans.Commit();
                // Reset to null after the commit so that an exception thrown later by
                // UpdateDtPrdCompSrv does not try to roll back a transaction that has already been
                // committed.
                Sqlrans = null;
                // Called only after a successful commit, with the display name and table name of
                // the data just refreshed.
                UpdateDtPrdCompSrv("TaxInfo", "TaxInfo", false);
            }
            }
            catch (Exception ex)
            {
                // A rollback is only attempted while a transaction is still open, that is, when
                // the failure happened between BeginTransaction and Commit.
                if (Sqlrans != null)
                {
                    Sqlrans.Rollback();
                }
                // The message box is marshalled to the UI thread because this method runs on a
                // worker thread. The finally block then closes the Progress dialog on both the
                // success and the error path, which releases the ShowDialog call waiting in the
                // cell-click handler.
                this.Invoke((MethodInvoker)delegate { MessageBox.Show(ex.Message); });
            }
            finally
            {
            // Close the Data Progress Bar Form
            this.Invoke(new MyDelegate(ProgFrmClose));
            }
        }

        /// <summary>
        /// Rebuilds the local sysinfo table from the server rows for the selected branches, this
        /// machine's MAC address and the current accounting year. It has no try/catch, so the
        /// progress dialog is closed only when every step before that call completes.
        /// </summary>
        private void DwnSysinfoSqlite()
        {
            SQLiteConnection Sqlcon = GlobalClassSqliteCon.SqliteConStr();
            if (Sqlcon.State.ToString() == "Closed")
            {
                Sqlcon.Open();
            }

            // The branch list is concatenated into the text, while machine id and year are bound
            // as parameters.
            string strSqlBatch = "select brnid,vchtype,vchparent,vchname,vchcounter,vchprefix,show,acyear,macabr,macname,macid from sysinfo where brnid in (" + GlobalClass.Brnids + ") and macid=@macid and acyear=@acyear" ; 
            string[] strInsertBatch = { "brnid", "vchtype", "vchparent", "vchname", "vchcounter", "vchprefix", "show", "acyear", "macabr", "macname", "macid" };
            System.Data.DataTable dtItemMast = new System.Data.DataTable();
            System.Data.SqlClient.SqlDataAdapter sqlAdapter = new System.Data.SqlClient.SqlDataAdapter(strSqlBatch, GlobalClassSqlSev.Sqlcon);
            // Prefixing with "" turns the MAC address and the year into strings, and a null
            // becomes an empty string rather than a missing parameter value.
            sqlAdapter.SelectCommand.Parameters.AddWithValue("@macid", "" + GlobalClass.GetMACAddress());
            sqlAdapter.SelectCommand.Parameters.AddWithValue("@acyear", "" + GlobalClass.GlobalAcYear);
            sqlAdapter.Fill(dtItemMast);
            if (dtItemMast.Rows.Count > 0)
            {
                String cmdText = "";
                SQLiteTransaction Sqlrans = Sqlcon.BeginTransaction();
                SQLiteParameter Sqlparam = new SQLiteParameter();
                SQLiteCommand Sqlcmd = new SQLiteCommand();

                Sqlcmd.Connection = Sqlcon;
                // Removes every local sysinfo row, not only those for this machine and year,
                // before the filtered server rows are inserted.
                Sqlcmd.CommandText = "delete from sysinfo";
                Sqlparam = Sqlcmd.CreateParameter();
                Sqlcmd.Parameters.Add(Sqlparam);
                Sqlcmd.ExecuteNonQuery();

                for (int i = 0; i < dtItemMast.Rows.Count; i++)
                {
                    cmdText = "";
                    foreach (string s in strInsertBatch)
                    {
                        cmdText += "'" + dtItemMast.Rows[i][s].ToString().Replace("'", "''") + "'" + ",";
                    }
                    cmdText = cmdText.Substring(0, cmdText.Length - 1);

                    // Values are quoted and escaped the same way as in the tax download, in the
                    // column order of strInsertBatch.
                    Sqlcmd.CommandText = "Insert into sysinfo (brnid,vchtype,vchparent,vchname,vchcounter,vchprefix,show,acyear,macabr,macname,macid) values(" + cmdText + ")";
                    Sqlparam = Sqlcmd.CreateParameter();
                    Sqlcmd.Parameters.Add(Sqlparam);
                    Sqlcmd.ExecuteNonQuery();

                }

                Sqlrans.Commit();
                // The server is told the data was refreshed only after the local commit succeeds.
                UpdateDtPrdCompSrv("Sysinfo", "SysInfo", false);
            }
            // Close the Data Progress Bar Form
            this.Invoke(new MyDelegate(ProgFrmClose));
        }
        /// <summary>
        /// Rebuilds the local config table (column name, display name, size, order and lock per
        /// voucher type) from the server rows for the selected branches, using the same
        /// delete-then-insert transaction as the other downloads.
        /// </summary>
        private void DwnConfigSqlite()
        {
            SQLiteConnection Sqlcon = GlobalClassSqliteCon.SqliteConStr();
            if (Sqlcon.State.ToString() == "Closed")
            {
                Sqlcon.Open();
            }
            string strSqlBatch = "select vctype, colname, disname, active, brnid, clmsize, clmord, clmlck  from Config where brnid in (" + GlobalClass.Brnids + ")" ;
            string[] strInsertBatch = { "vctype", "colname", "disname", "active", "brnid", "clmsize", "clmord", "clmlck" };
            System.Data.DataTable dtItemMast = new System.Data.DataTable();
            System.Data.SqlClient.SqlDataAdapter sqlAdapter = new System.Data.SqlClient.SqlDataAdapter(strSqlBatch, GlobalClassSqlSev.Sqlcon);
            sqlAdapter.Fill(dtItemMast);

            // An empty server result leaves the local config table unchanged.
            if (dtItemMast.Rows.Count > 0)
            {
                String cmdText = "";

                SQLiteTransaction Sqlrans = Sqlcon.BeginTransaction();
                SQLiteParameter Sqlparam = new SQLiteParameter();
                SQLiteCommand Sqlcmd = new SQLiteCommand();

                Sqlcmd.Connection = Sqlcon;
                Sqlcmd.CommandText = "delete from config";
                Sqlparam = Sqlcmd.CreateParameter();
                Sqlcmd.Parameters.Add(Sqlparam);
                Sqlcmd.ExecuteNonQuery();
                for (int i = 0; i < dtItemMast.Rows.Count; i++)
                {
                    cmdText = "";
                    foreach (string s in strInsertBatch)
                    {
                        cmdText += "'" + dtItemMast.Rows[i][s].ToString().Replace("'", "''") + "'" + ",";
                    }
                    cmdText = cmdText.Substring(0, cmdText.Length - 1);
                    Sqlcmd.CommandText = "Insert into Config (vctype, colname, disname, active, brnid, clmsize, clmord, clmlck) values(" + cmdText + ")";
                    Sqlparam = Sqlcmd.CreateParameter();
                    Sqlcmd.Parameters.Add(Sqlparam);
                    Sqlcmd.ExecuteNonQuery();
                }
                // Deletes and inserts become permanent together here.
                Sqlrans.Commit();
                UpdateDtPrdCompSrv("Config", "Config", false);
            }
            // Closes the Progress dialog from the worker thread, whether or not any rows were
            // copied.
            this.Invoke(new MyDelegate(ProgFrmClose));
        }
        /// <summary>
        /// Resets the server's stktype lookup to a fixed list of thirteen stock movement codes, 1
        /// to 12 and 14, sent as one batch with no transaction. It runs synchronously on the UI
        /// thread and does not touch SQLite.
        /// </summary>
        private void UpdateStkTypeData()
        {
            String cmdText = "delete from stktype;";
            cmdText += "insert into stktype(stktype,stkrem) values (1,'Sales');";
            cmdText += "insert into stktype(stktype,stkrem) values (2,'Replacement/Goods Issue');";
            cmdText += "insert into stktype(stktype,stkrem) values (3,'Stock Transfer (Salable to Defective');";
            cmdText += "insert into stktype(stktype,stkrem) values (4,'Purchase Return');";
            cmdText += "insert into stktype(stktype,stkrem) values (5,'Stock Issue');";
            cmdText += "insert into stktype(stktype,stkrem) values (6,'Purchase');";
            cmdText += "insert into stktype(stktype,stkrem) values (7,'Goods Receipt');";
            cmdText += "insert into stktype(stktype,stkrem) values (8,'Sales Return');";
            cmdText += "insert into stktype(stktype,stkrem) values (9,'Replacement/Goods Receipt');";
            cmdText += "insert into stktype(stktype,stkrem) values (10,'Stock Adjustment');";
            cmdText += "insert into stktype(stktype,stkrem) values (11,'Defective Receipt');";
            cmdText += "insert into stktype(stktype,stkrem) values (12,'Defective Issue');";
            cmdText += "insert into stktype(stktype,stkrem) values (14,'Defective Stock Adjustment');";
            // ExecuteNonQuery does not open the connection, so GlobalClassSqlSev.Sqlcon must
            // already be open here.
            SqlCommand Sqlcmd = new SqlCommand(cmdText, GlobalClassSqlSev.Sqlcon);
            Sqlcmd.ExecuteNonQuery();
        }

        private void UpdateMacData()
        {
            // Deleting first keeps a single row per branch, whatever machine was stored before.
            String cmdText = "delete from Mac where brnid=@brnid;insert into mac(brnid,machid) values (@brnid,@machid);";
            SqlCommand Sqlcmd = new SqlCommand(cmdText, GlobalClassSqlSev.Sqlcon);
            Sqlcmd.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
            Sqlcmd.Parameters.AddWithValue("@machid", "" + GlobalClass.GetMACAddress());
            Sqlcmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Lets the user pick the purchase zip file and puts its full path into txtPurZipUpld;
        /// nothing is uploaded yet.
        /// </summary>
        private void txtPurZipUpld_ButtonCustomClick(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.InitialDirectory = @"c:\";
            // Both filter entries match *.zip. FilterIndex is 1-based, so 2 selects the second
            // entry.
            openFileDialog1.Filter = "txt files (*.zip)|*.zip|All files (*.zip)|*.zip";
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string filename = Path.GetFileName(openFileDialog1.FileName);
                    string dirName = Path.GetDirectoryName(openFileDialog1.FileName);
                    // Joining the directory and the file name again gives the same full path the
                    // dialog returned.
                    txtPurZipUpld.Text = dirName.ToString() + "\\" + filename.ToString(); ;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Posts the chosen purchase zip to the Tax upload page under GlobalClass.QbillsPath.
        /// WebClient.UploadFile uses HTTP POST and blocks the UI thread until the server answers.
        /// An empty path does nothing.
        /// </summary>
        private void btnPurZipUpld_Click(object sender, EventArgs e)
        {
            if (txtPurZipUpld.Text != "")
            {
                WebClient myWebClient = new WebClient();
                myWebClient.UploadFile(GlobalClass.QbillsPath + "/TextFiles/Tax/UplodePage.aspx", txtPurZipUpld.Text);
            }
            
        }

        /// <summary>
        /// Same picker as the purchase one, but it fills txtInvUpld for the sales invoice upload.
        /// </summary>
        private void txtInvUpld_ButtonCustomClick(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.InitialDirectory = @"c:\";
            openFileDialog1.Filter = "txt files (*.zip)|*.zip|All files (*.zip)|*.zip";
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string filename = Path.GetFileName(openFileDialog1.FileName);
                    string dirName = Path.GetDirectoryName(openFileDialog1.FileName);
                    txtInvUpld.Text = dirName.ToString() + "\\" + filename.ToString(); ;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Uploads the sales invoice zip to UplodePageWithoutInvDupl.aspx instead of the purchase
        /// upload page, blocking the UI thread the same way.
        /// </summary>
        private void btnSaleInvZipUpld_Click(object sender, EventArgs e)
        {
            if (txtInvUpld.Text != "")
            {
                WebClient myWebClient = new WebClient();
                myWebClient.UploadFile(GlobalClass.QbillsPath + "/TextFiles/Tax/UplodePageWithoutInvDupl.aspx", txtInvUpld.Text);
            }
        }

        /// <summary>
        /// Dispatches on the Name cell of the clicked row when the click lands on the
        /// BtnUpdateMissing cell. Most names start the matching download on a new thread and then
        /// block on a modal Progress dialog until that thread closes it. StockType and Mac write to
        /// the server directly, with no thread or dialog.
        /// </summary>
        private void dgvPrdCompCount_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, so the check skips header clicks. Comparing
            // CurrentCell with the row's BtnUpdateMissing cell ignores clicks in the other
            // columns.
            if (e.RowIndex >= 0 && dgvPrdCompCount.CurrentCell == dgvPrdCompCount.Rows[e.RowIndex].Cells["BtnUpdateMissing"])
            {
                if (dgvPrdCompCount.Rows[e.RowIndex].Cells["Name"].Value.ToString() == "Batches")
                {
                    // For Batches and Barcode the row's Missing value is stored in the shared
                    // UpdBatchs field, which the started download reads. The other branches leave
                    // UpdBatchs as it was.
                    UpdBatchs = dgvPrdCompCount.Rows[e.RowIndex].Cells["Missing"].Value.ToString();
                    // The thread starts before prg1 is created and shown. ShowDialog returns only
                    // when the download invokes ProgFrmClose.
                    Thread MsgThrd = new Thread(new ThreadStart(DwnBatchesSqlite));
                    MsgThrd.Start();
                    prg1 = new Progress();
                    prg1.ShowDialog();
                }
                else if (dgvPrdCompCount.Rows[e.RowIndex].Cells["Name"].Value.ToString() == "Barcode")
                {
                    UpdBatchs = dgvPrdCompCount.Rows[e.RowIndex].Cells["Missing"].Value.ToString();
                    Thread MsgThrd = new Thread(new ThreadStart(DwnBarcodesSqlite));
                    MsgThrd.Start();
                    prg1 = new Progress();
                    prg1.ShowDialog();
                }
                else if (dgvPrdCompCount.Rows[e.RowIndex].Cells["Name"].Value.ToString() == "Products")
                {
                    Thread MsgThrd = new Thread(new ThreadStart(DwnProductsSqlite));
                    MsgThrd.Start();
                    prg1 = new Progress();
                    prg1.ShowDialog();
                }
                else if (dgvPrdCompCount.Rows[e.RowIndex].Cells["Name"].Value.ToString() == "Company")
                {
                    Thread MsgThrd = new Thread(new ThreadStart(DwnMfgSqlite));
                    MsgThrd.Start();
                    prg1 = new Progress();
                    prg1.ShowDialog();
                }
                else if (dgvPrdCompCount.Rows[e.RowIndex].Cells["Name"].Value.ToString() == "Groups")
                {
                    Thread MsgThrd = new Thread(new ThreadStart(DwnGroupsSqlite));
                    MsgThrd.Start();
                    prg1 = new Progress();
                    prg1.ShowDialog();
                }
                else if (dgvPrdCompCount.Rows[e.RowIndex].Cells["Name"].Value.ToString() == "Groupinfo")
                {
                    Thread MsgThrd = new Thread(new ThreadStart(DwnGroupinfoSqlite));
                    MsgThrd.Start();
                    prg1 = new Progress();
                    prg1.ShowDialog();
                }
                // else if for Party
                else if (dgvPrdCompCount.Rows[e.RowIndex].Cells["Name"].Value.ToString() == "Party")
                {
                    Thread MsgThrd = new Thread(new ThreadStart(DwnPartySqlite));
                    MsgThrd.Start();
                    prg1 = new Progress();
                    prg1.ShowDialog();
                }
                // else if for SalesMan
                else if (dgvPrdCompCount.Rows[e.RowIndex].Cells["Name"].Value.ToString() == "SalesMan")
                {
                    Thread MsgThrd = new Thread(new ThreadStart(DwnSalesManSqlite));
                    MsgThrd.Start();
                    prg1 = new Progress();
                    prg1.ShowDialog();
                }
                // else if for PartyAccount
                else if (dgvPrdCompCount.Rows[e.RowIndex].Cells["Name"].Value.ToString() == "PartyAccount")
                {
                    Thread MsgThrd = new Thread(new ThreadStart(DwnPartyAccountSqlite));
                    MsgThrd.Start();
                    prg1 = new Progress();
                    prg1.ShowDialog();
                }
                // else if for TaxMast
                else if (dgvPrdCompCount.Rows[e.RowIndex].Cells["Name"].Value.ToString() == "TaxMast")
                {
                    Thread MsgThrd = new Thread(new ThreadStart(DwnTaxMastSqlite));
                    MsgThrd.Start();
                    prg1 = new Progress();
                    prg1.ShowDialog();
                }
                // else if for TaxInfo
                else if (dgvPrdCompCount.Rows[e.RowIndex].Cells["Name"].Value.ToString() == "TaxInfo")
                {
                    Thread MsgThrd = new Thread(new ThreadStart(DwnTaxInfoSqlite));
                    MsgThrd.Start();
                    prg1 = new Progress();
                    prg1.ShowDialog();
                }
                // else if for Sysinfo
                
                else if (dgvPrdCompCount.Rows[e.RowIndex].Cells["Name"].Value.ToString() == "Sysinfo")
                {
                    Thread MsgThrd = new Thread(new ThreadStart(DwnSysinfoSqlite));
                    MsgThrd.Start();
                    prg1 = new Progress();
                    prg1.ShowDialog();
                }

                else if (dgvPrdCompCount.Rows[e.RowIndex].Cells["Name"].Value.ToString() == "Config")
                {
                    Thread MsgThrd = new Thread(new ThreadStart(DwnConfigSqlite));
                    MsgThrd.Start();
                    prg1 = new Progress();
                    prg1.ShowDialog();
                }
                
                // else if for StockType
                else if (dgvPrdCompCount.Rows[e.RowIndex].Cells["Name"].Value.ToString() == "StockType")
                {
                    // Runs on the UI thread with no progress dialog, replacing the server's stock
                    // type list.
                    UpdateStkTypeData();
                }
                // else if for Mac
                else if (dgvPrdCompCount.Rows[e.RowIndex].Cells["Name"].Value.ToString() == "Mac")
                {
                    // Stores this machine's MAC address as the branch's Mac row on the server,
                    // synchronously.
                    UpdateMacData();
                }
            }
            // Refreshes the grid data after every click, including clicks outside the button
            // column and after the dialog of a download has closed.
            this.Invoke(new MyDelegate(AllGridData));
        }

        private void panelBottom_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the previous ChangeUsrid when the combo has no items, but still reloads the menu
        /// for the current branch and that user.
        /// </summary>
        private void comUsrs_SelectedValueChanged(object sender, EventArgs e)
        {
            if (comUsrs.Items.Count > 0)
            {
                ChangeUsrid = comUsrs.SelectedValue.ToString();
            }
            Menuload(GlobalClass.GlobalBrID, ChangeUsrid);
        }

        private void txtMrf_ValueChanged(object sender, EventArgs e)
        {
            // Persists the value under CompSet/MaxRowFind and also updates the in-memory
            // GlobalClass.MaxRwFind, so the new limit applies without a restart.
            GlobalClass.SaveSetting("CompSet", "MaxRowFind", txtMrf.Value.ToString());
            GlobalClass.MaxRwFind = txtMrf.Value;
        }

        /// <summary>
        /// Double-clicking the label adds the default menu entries for the user selected in
        /// comUsrs.
        /// </summary>
        private void label4_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            AddDefaultMenu(comUsrs.SelectedValue);
        }
    }
}
