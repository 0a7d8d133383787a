/*
 * Handlers for the menu-setup form that move menu and settings rows between the SQL Server
 * database and a local SQLite store, switch configuration and menu flags, and remove or carry over
 * accounting-year data. For a download, rows are read from SQL Server into a DataTable. The
 * matching SQLite rows are deleted, and each row is reinserted through SetSqliteParams, which
 * binds values by position. The upload goes the other way: each SQLite row updates the SQL Server
 * row with the same sname and brnid, or is inserted when there is none. Most queries are limited
 * to the branch in GlobalClass.GlobalBrID. Long jobs start a worker thread first and then show a
 * modal Progress dialog.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Finisar.SQLite;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Fenlevio.LoginFrm
{
    /// <summary>
    /// MenuSetup Form class
    /// </summary>
    public partial class MenuSetup : System.Windows.Forms.Form
    {
        #region Properties
        /// <summary>
        /// Static, so every MenuSetup form shares these two DataSets.
        /// </summary>
        private static DataSet ds = new DataSet();
        private static DataSet ds1 = new DataSet();
        /// <summary>
        /// Read once, when the type is initialized, so a later change to GlobalClass.GlobalBrID
        /// does not reach this field; the methods below read GlobalClass.GlobalBrID directly.
        /// </summary>
        private static int BrchId = GlobalClass.GlobalBrID;
        private int colindx = 0, rowindx = 0;
        /// <summary>
        /// Like BrchId, this copy of GlobalClass.GlobalUserID is taken only once, when the type is
        /// initialized.
        /// </summary>
        private static long UserID = GlobalClass.GlobalUserID;
        private delegate void MyDelegate();
        #endregion

        /// <summary>
        /// Builds the default menu for one user in SQL Server and, for the GarmentOnline setting,
        /// copies that user's usrmenu rows into SQLite. The user object is turned into text with
        /// ToString, so the caller must pass a non-null value.
        /// </summary>
        internal void AddDefaultMenu(object user)
        {
            GlobalClassSqlSev.OpenSqlCon();
            string userId = user.ToString();
            string cmpType = "";
            // Reads comptype from the first company row of the branch; when the branch has no
            // company row, cmpType keeps its initial value.
            SqlDataAdapter adp13 = new SqlDataAdapter("select comptype from company where brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
            DataTable dt13 = new DataTable();
            adp13.Fill(dt13);
            if (dt13.Rows.Count > 0)
            {
                cmpType = dt13.Rows[0]["comptype"].ToString();
            }

            string strsql = "";
            // The order of the flags sets precedence: AlowFarma wins over GarmentSetup, which wins
            // over FreeGoodsIssue, and the pharma builder also serves as the fallback. For
            // example, with GarmentSetup and FreeGoodsIssue both true, GarmentMenuSetting is used.
            if (GlobalClass.AlowFarma)
            {
                strsql = PharmaMenuSetting(user);
            }
            else if (GlobalClass.GarmentSetup)
            {
                strsql = GarmentMenuSetting(user);
            }
            else if (GlobalClass.FreeGoodsIssue)
            {
                strsql = FreeGoodsIssueSetting(user);
            }
            else
            {
                strsql = PharmaMenuSetting(user);
            }
            // The builder returns SQL text, which is sent as a single command, and only when the
            // builder produced some.
            if (strsql != "")
            {
                SqlCommand Sqlcmd23 = new SqlCommand(strsql, GlobalClassSqlSev.Sqlcon);
                Sqlcmd23.ExecuteNonQuery();
            }

            // GetSetting is given Retailer as its default, so when the setting is missing the
            // SQLite copy is skipped.
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
            {
                SQLiteConnection cn = GlobalClassSqliteCon.SqliteConStr();
                // The transaction begins before the delete, and Commit comes after the last
                // insert.
                SQLiteTransaction trn = cn.BeginTransaction();
                SQLiteParameter parmrec = new SQLiteParameter();

                SQLiteCommand cmd = new SQLiteCommand();
                cmd.Connection = cn;

                GlobalClassSqlSev.OpenSqlCon();
                // This SELECT reads the column Show, whose value is written into the SQLite column
                // Shw by the insert below.
                SqlDataAdapter adp = new SqlDataAdapter("select CompId ,BrnId ,UsrId ,Menukey ,MenuParent,MenuTxt ,MenuBar ,MenuCmnd ,Mbarno ,Show ,Auth ,MachMenu ,NoVoch ,NoDays ,EntPrg ,MinShw ,Skipfor ,KeyTxt ,KeyLbl ,PrnType ,SlId from usrmenu where brnid='" + GlobalClass.GlobalBrID + "' and usrid=@usrid", GlobalClassSqlSev.Sqlcon);
                adp.SelectCommand.Parameters.AddWithValue("@usrid", userId);
                DataTable dt = new DataTable();
                adp.Fill(dt);

                // Deleting the user's rows first makes the copy a replacement, so running it again
                // does not add the rows a second time.
                cmd.CommandText = "delete from usrmenu where brnid=? and usrid=?";
                SetSqliteParams(cmd, GlobalClass.GlobalBrID.ToString(), userId);
                cmd.ExecuteNonQuery();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The 21 placeholders bind by position, so this column list must stay in the
                    // same order as the 21 values passed on the next line.
                    cmd.CommandText = "insert into usrmenu (CompId ,BrnId ,UsrId ,Menukey ,MenuParent,MenuTxt ,MenuBar ,MenuCmnd ,Mbarno ,Shw ,Auth ,MachMenu ,NoVoch ,NoDays ,EntPrg ,MinShw ,Skipfor ,KeyTxt ,KeyLbl ,PrnType ,SlId) values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?);";
                    // Each value is passed as the text of its cell, read from the SQL Server row
                    // by column name.
                    SetSqliteParams(cmd, dt.Rows[i]["compid"].ToString(), dt.Rows[i]["BrnId"].ToString(), dt.Rows[i]["UsrId"].ToString(), dt.Rows[i]["Menukey"].ToString(), dt.Rows[i]["MenuParent"].ToString(), dt.Rows[i]["MenuTxt"].ToString(), dt.Rows[i]["MenuBar"].ToString(), dt.Rows[i]["MenuCmnd"].ToString(), dt.Rows[i]["Mbarno"].ToString(), dt.Rows[i]["Show"].ToString(), dt.Rows[i]["Auth"].ToString(), dt.Rows[i]["MachMenu"].ToString(), dt.Rows[i]["NoVoch"].ToString(), dt.Rows[i]["NoDays"].ToString(), dt.Rows[i]["EntPrg"].ToString(), dt.Rows[i]["MinShw"].ToString(), dt.Rows[i]["Skipfor"].ToString(), dt.Rows[i]["KeyTxt"].ToString(), dt.Rows[i]["KeyLbl"].ToString(), dt.Rows[i]["PrnType"].ToString(), dt.Rows[i]["SlId"].ToString());
                    cmd.ExecuteNonQuery();
                }
                trn.Commit();
            }
        }

        /// <summary>
        /// Fills a reused command with one unnamed parameter per value, in the order given, to
        /// match the ? placeholders. The list is cleared first; otherwise each loop pass would add
        /// to the parameters of the previous row.
        /// </summary>
        private static void SetSqliteParams(SQLiteCommand cmd, params object[] values)
        {
            cmd.Parameters.Clear();
            foreach (object value in values)
            {
                SQLiteParameter prm = cmd.CreateParameter();
                prm.Value = value;
                cmd.Parameters.Add(prm);
            }
        }

        /// <summary>
        /// Makes the chosen clmord the only active vctype 100 config row of the branch, then stores
        /// the choice in GlobalClass.TaxesOn. For example, choosing 2 sets active=1 on clmord 2 and
        /// active=0 on every other clmord.
        /// </summary>
        private void comboTaxOn_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SqlCommand cmd = new SqlCommand("update config set active=1,usrdt=getdate() where vctype=100 and clmord=@clmord and brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
            cmd.Parameters.AddWithValue("@clmord", comboTaxOn.SelectedValue.ToString());
            cmd.ExecuteNonQuery();

            // With a single parameter, "not in (@clmord)" matches exactly the rows the first
            // update did not switch on.
            cmd = new SqlCommand("update config set active=0,usrdt=getdate() where vctype=100 and clmord not in (@clmord) and brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
            cmd.Parameters.AddWithValue("@clmord", comboTaxOn.SelectedValue.ToString());
            cmd.ExecuteNonQuery();

            // Convert.ToInt32 throws when the selected value is not numeric.
            GlobalClass.TaxesOn = Convert.ToInt32(comboTaxOn.SelectedValue);
        }

        /// <summary>
        /// Key presses go to GlobalClass.navi with the next control in the chain: txtVochs passes
        /// txtDays, and txtDays passes btnSave.
        /// </summary>
        private void txtVochs_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtDays);
        }
        private void txtDays_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnSave);
        }
        private void label4_Click(object sender, EventArgs e)
        {
            // AddDefaultMenu runs on the UI thread for the user selected in comUsrs, so the form
            // does not respond until it finishes.
            if (MessageBox.Show("Do you want to add default menu", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                AddDefaultMenu(comUsrs.SelectedValue);
            }
        }

        private void Dgv_Vouch_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // EditCellColor runs after every cell edit ends; CellBeginEdit below records which
            // cell is being edited.
            EditCellColor();
        }
        private void Dgv_Vouch_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Stores the column and row of the cell about to be edited in Clmindx and Rowindx.
            Clmindx = e.ColumnIndex;
            Rowindx = e.RowIndex;
        }

        private void Dgv_Vouch_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

            // Only the Prefix column gets upper-case typing; CharacterCasing.Upper converts
            // letters as they are typed.
            if (Dgv_Vouch.CurrentCell.ColumnIndex == Dgv_Vouch.Columns["Prefix"].Index)
            {
                TextBox tBox = e.Control as TextBox;
                tBox.CharacterCasing = CharacterCasing.Upper;
            }
        }

        private void Dgv_Vouch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // In the Counter column, only numeric characters and backspace (code 8) get through.
            // For example, '5' is accepted, while 'a' is marked Handled and dropped.
            if (Dgv_Vouch.CurrentCell.ColumnIndex == Dgv_Vouch.Columns["Counter"].Index)
            {
                if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // The worker starts before the dialog, so BarcodeStatus runs while ShowDialog blocks
            // this handler.
            Thread th = new Thread(new ThreadStart(BarcodeStatus));
            th.Start();
            prg1 = new Progress();
            prg1.ShowDialog();
        }

        private void dgvPrdCompCount_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Each double-click on a cell shows the panel if it is hidden and hides it if it is
            // shown.
            if (panelDwnShowTable.Visible == false)
            {
                panelDwnShowTable.Visible = true;
            }
            else
            {
                panelDwnShowTable.Visible = false;
            }
        }

        private void chkSysinfo_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the check state into SysinfoShow; the tax info, party account and tax master
            // boxes below follow the same pattern.
            if (chkSysinfo.Checked)
            {
                SysinfoShow = true;
            }
            else
            {
                SysinfoShow = false;
            }
        }

        private void chkTaxInfo_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTaxInfo.Checked)
            {
                TaxInfoShow = true;
            }
            else
            {
                TaxInfoShow = false;
            }
        }

        private void chkPartyAccount_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPartyAccount.Checked)
            {
                PartyAccountShow = true;
            }
            else
            {
                PartyAccountShow = false;
            }
        }

        private void chkconfig_CheckedChanged(object sender, EventArgs e)
        {
         
        }

        private void chkTaxMast_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTaxMast.Checked)
            {
                TaxMastShow = true;
            }
            else
            {
                TaxMastShow = false;
            }
        }

        private void btnPosMembDelete_Click(object sender, EventArgs e)
        {
            // Same pattern as the barcode item: DeleteCrdMember runs on a worker thread while the
            // modal Progress dialog is shown.
            Thread th = new Thread(new ThreadStart(DeleteCrdMember));
            th.Start();
            prg1 = new Progress();
            prg1.ShowDialog();
        }

        private void dgvPosDuplCardMemb_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // RowPostPaint fires for every painted row, so the label is rewritten on each repaint
            // with the grid's current row count.
            panelEx9.Text = "Total Row(s) :" + dgvPosDuplCardMemb.Rows.Count.ToString();
        }

        /// <summary>
        /// Copies the text file named in txtZipFilePath into f.txt, puts " \n " in front of every
        /// line and opens the result with Process.Start. For example, the lines a and b become " \n
        /// a \n b \n ": the loop pass that reads null adds the last " \n ".
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            FileStream fs = new FileStream(txtZipFilePath.Text, FileMode.Open, FileAccess.Read);
            StreamReader str = new StreamReader(fs);
            str.Close();
            string strline = null;
            if (File.Exists(txtZipFilePath.Text) == true)
            {
                TextReader txtr = new StreamReader(txtZipFilePath.Text);
                string filcontent = "";
                if (txtr != null)
                {
                    do
                    {
                        strline = txtr.ReadLine();
                        if (strline != null)
                            filcontent += " \n " + strline;
                        else filcontent += " \n ";
                    }
                    while (strline != null);

                }
                txtr.Close();
                // FileMode.Create replaces any existing f.txt.
                FileStream fs1 = new FileStream(GlobalClass.ActualPathForCsvFile("f.txt"), FileMode.Create, FileAccess.ReadWrite);
                StreamWriter str1 = new StreamWriter(fs1);
                str1.WriteLine(filcontent);
                str1.Flush();
                fs1.Close();
                // Process.Start on a file path opens it with the program the shell associates with
                // .txt.
                Process.Start(GlobalClass.ActualPathForCsvFile("f.txt"));
            }
        }

        /// <summary>
        /// Replaces the branch's prjset rows in SQLite with the rows held in SQL Server. When SQL
        /// Server has no rows for the branch, nothing is done, and the existing SQLite rows stay as
        /// they are.
        /// </summary>
        private void downloadSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GlobalClassSqlSev.OpenSqlCon();
            SqlDataAdapter adp = new SqlDataAdapter("select slid,slno,brnid,sname,paths,active,slno from prjset where brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
            DataTable dt = new DataTable();
            adp.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                SQLiteConnection cn = GlobalClassSqliteCon.SqliteConStr();
                // The connection is opened only when it is closed, so a connection that is already
                // open is reused as it is.
                if (cn.State.ToString() == "Closed")
                {
                    cn.Open();
                }
                SQLiteTransaction trn = cn.BeginTransaction();
                SQLiteParameter parmrec = new SQLiteParameter();

                SQLiteCommand cmd = new SQLiteCommand();
                cmd.Connection = cn;

                // The delete and the inserts run between BeginTransaction and Commit, on the same
                // connection.
                cmd.CommandText = "delete from prjset where brnid=?";
                SetSqliteParams(cmd, GlobalClass.GlobalBrID.ToString());
                cmd.ExecuteNonQuery();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Only six columns are copied; the column order here must match the six values
                    // passed on the next line.
                    cmd.CommandText = "insert into prjset (slid,slno,brnid,sname,paths,active)values(?,?,?,?,?,?)";
                    SetSqliteParams(cmd, dt.Rows[i]["slid"].ToString(), dt.Rows[i]["slno"].ToString(), dt.Rows[i]["brnid"].ToString(), dt.Rows[i]["sname"].ToString(), dt.Rows[i]["paths"].ToString(), dt.Rows[i]["active"].ToString());
                    cmd.ExecuteNonQuery();
                }
                trn.Commit();
            }
        }

        /// <summary>
        /// Pushes each prjset row of the branch from SQLite to SQL Server. A row is matched on
        /// sname and brnid, then updated if it exists and inserted if it does not; slid is never
        /// written.
        /// </summary>
        private void uploadSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GlobalClassSqlSev.OpenSqlCon();
            SqlDataAdapter adp = new SqlDataAdapter("select slid,slno,brnid,sname,paths,active from prjset where brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
            DataTable dt1 = new DataTable();
            adp.Fill(dt1);

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;

            SQLiteConnection cn = GlobalClassSqliteCon.SqliteConStr();
            if (cn.State.ToString() == "Closed")
            {
                cn.Open();
            }
            SQLiteDataAdapter adp1 = new SQLiteDataAdapter("select slid,slno,brnid,sname,paths,active from prjset where brnid='" + GlobalClass.GlobalBrID + "'", cn);
            DataTable dt = new DataTable();
            adp1.Fill(dt);

            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The match is made in memory against the SQL Server rows held in dt1. Quotes
                    // are doubled so the filter stays valid, for example O'Neil becomes 'O''Neil'.
                    DataRow[] dr = dt1.Select("sname ='" + dt.Rows[i]["sname"].ToString().Replace("'", "''") + "' and brnid ='" + dt.Rows[i]["brnid"].ToString().Replace("'", "''") + "' ");
                    if (dr.Length > 0)
                    {
                        // The WHERE clause uses GlobalClass.GlobalBrID, while the match used the
                        // row's brnid. Both are the same branch, because the SQLite read was
                        // filtered by that branch.
                        cmd = new SqlCommand("update prjset set slno=@slno,sname=@sname,paths=@paths,active=@active where sname=@sname and brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
                        cmd.Parameters.AddWithValue("@slno", dt.Rows[i]["slno"].ToString());
                        cmd.Parameters.AddWithValue("@sname", dt.Rows[i]["sname"].ToString());
                        cmd.Parameters.AddWithValue("@paths", dt.Rows[i]["paths"].ToString());
                        cmd.Parameters.AddWithValue("@active", dt.Rows[i]["active"].ToString());
                        cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        // Insert path: brnid here comes from the SQLite row, not from
                        // GlobalClass.GlobalBrID.
                        cmd = new SqlCommand(" insert into prjset (slno,brnid,sname,paths,active) values (@slno,@brnid,@sname,@paths,@active)", GlobalClassSqlSev.Sqlcon);
                        cmd.Parameters.AddWithValue("@slno", dt.Rows[i]["slno"].ToString());
                        cmd.Parameters.AddWithValue("@brnid", dt.Rows[i]["brnid"].ToString());
                        cmd.Parameters.AddWithValue("@sname", dt.Rows[i]["sname"].ToString());
                        cmd.Parameters.AddWithValue("@paths", dt.Rows[i]["paths"].ToString());
                        cmd.Parameters.AddWithValue("@active", dt.Rows[i]["active"].ToString());
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        private void tabIAcyear_Click(object sender, EventArgs e)
        {
            // Selecting the tab reloads the year list from SQL Server.
            AllAcyear();
        }
        /// <summary>
        /// Binds the branch's accounting years to dgvAcyear, ordered by acyr. The grid columns are
        /// set up only when at least one row exists.
        /// </summary>
        private void AllAcyear()
        {
            SqlDataAdapter dadt = new SqlDataAdapter("select brnid,acyr, usrdt from acyear where brnid='" + GlobalClass.GlobalBrID + "' order by acyr", GlobalClassSqlSev.Sqlcon);
            DataTable ddt = new DataTable();
            dadt.Fill(ddt);
            dgvAcyear.DataSource = ddt;
            if (dgvAcyear.Rows.Count > 0)
            {
                dgvAcyear.Columns["brnid"].Visible = false;
                dgvAcyear.Columns["acyr"].HeaderText = "Year";
                dgvAcyear.Columns["usrdt"].HeaderText = "CreatedDate";
                dgvAcyear.Columns["usrdt"].Width = 150;
                // ClmAcyearDelete is not part of the query, so it is a column already on the grid;
                // display index 3 moves it after the three bound columns.
                dgvAcyear.Columns["ClmAcyearDelete"].DisplayIndex = 3;
            }
        }

        /// <summary>
        /// Deletes an accounting year only when the delete column is clicked, OK is pressed and the
        /// text typed into the input box matches a fixed word. It drops three triggers when they
        /// exist, deletes the year's rows, then reloads the grid.
        /// </summary>
        private void dgvAcyear_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvAcyear.CurrentCell.ColumnIndex == dgvAcyear.Columns["ClmAcyearDelete"].Index)
            {
                string sPassWord = "";
                if (GlobalClass.InputBox("Do you want to delete accounting year " + dgvAcyear.CurrentRow.Cells["acyr"].Value.ToString() + "", "Enter Password", ref sPassWord) == System.Windows.Forms.DialogResult.OK)
                {
                    if (sPassWord.ToString() == "delete")
                    {
                        string year = dgvAcyear.CurrentRow.Cells["acyr"].Value.ToString();

                        SqlCommand cmd = new SqlCommand();
                        // Each trigger is looked up in sysobjects first, so DROP TRIGGER runs only
                        // for a trigger that exists and does not fail on a missing one.
                        SqlDataAdapter da = new SqlDataAdapter("select name from dbo.sysobjects  where name = 'TrigBatch'", GlobalClassSqlSev.Sqlcon);
                        DataTable dt = new DataTable();
                        da.Fill(dt);
                        if (dt.Rows.Count > 0)
                        {
                            cmd = new SqlCommand("drop trigger trigbatch", GlobalClassSqlSev.Sqlcon);
                            cmd.ExecuteNonQuery();
                        }
                        da = new SqlDataAdapter("select name from dbo.sysobjects  where name = 'ins_invtran'", GlobalClassSqlSev.Sqlcon);
                        dt = new DataTable();
                        da.Fill(dt);
                        if (dt.Rows.Count > 0)
                        {
                            cmd = new SqlCommand("drop trigger ins_invtran", GlobalClassSqlSev.Sqlcon);
                            cmd.ExecuteNonQuery();
                        }
                        da = new SqlDataAdapter("select name from dbo.sysobjects  where name = 'ins_invmast'", GlobalClassSqlSev.Sqlcon);
                        dt = new DataTable();
                        da.Fill(dt);
                        if (dt.Rows.Count > 0)
                        {
                            cmd = new SqlCommand("drop trigger ins_invmast", GlobalClassSqlSev.Sqlcon);
                            cmd.ExecuteNonQuery();
                        }

                        // Removes the year from every table in one batch. Only acyear, batchinfo,
                        // invmaster and sysinfo are limited to this branch; fmtran and fintran
                        // rows for the year go for every branch. The invtran delete comes first,
                        // so its join through invmaster still finds the year's master rows.
                        cmd = new SqlCommand("delete  invtran from " +
                            " (select invtran.sysrec from invmaster,invtran where invmaster.sysno=invtran.sysno and invmaster.brnid='" + GlobalClass.GlobalBrID + "' and invmaster.acyear=@acyr) x where invtran.sysrec=x.sysrec;delete from acyear where brnid='" + GlobalClass.GlobalBrID + "' and acyr =@acyr;delete from batchinfo where brnid='" + GlobalClass.GlobalBrID + "' and acyear =@acyr;delete from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and acyear =@acyr;delete from fmtran where acyear =@acyr;delete from fintran where acyear =@acyr;delete from sysinfo where acyear =@acyr and brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
                        // The year is passed as the text shown in the grid's acyr cell.
                        cmd.Parameters.AddWithValue("@acyr", year);
                        // CommandTimeout is in seconds, so 6000 allows the batch up to 100
                        // minutes.
                        cmd.CommandTimeout = 6000;
                        cmd.ExecuteNonQuery();

                        // Reloads the list so the deleted year disappears from the grid.
                        AllAcyear();
                    }
                }
            }
        }

        private void cmChkDataStatus_Opening(object sender, CancelEventArgs e)
        {
         
        }

        private void cmMenuActive_Opening(object sender, CancelEventArgs e)
        {

        }

        private void cmNewline_Opening(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Sets Show=1 on the usrmenu rows of the selected user whose menutxt equals the text of
        /// the selected tree node; if several rows share that text, they all change. Checking the
        /// node keeps the tree in step without a reload.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            SqlCommand cmd = new SqlCommand("update UsrMenu set Show=1 where BrnId=" + GlobalClass.GlobalBrID + " and menutxt=@menutxt and usrid=@usrid", GlobalClassSqlSev.Sqlcon);
            cmd.Parameters.AddWithValue("@menutxt", tv1.SelectedNode.Text.ToString());
            cmd.Parameters.AddWithValue("@usrid", comUsrs.SelectedValue.ToString());
            cmd.ExecuteNonQuery();
            tv1.SelectedNode.Checked = true;
        }

        /// <summary>
        /// The reverse of the item above: Show=0 on the matching rows, and the node is unchecked.
        /// </summary>
        private void diactivateMenuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SqlCommand cmd = new SqlCommand("update UsrMenu set Show=0 where BrnId=" + GlobalClass.GlobalBrID + " and menutxt=@menutxt and usrid=@usrid", GlobalClassSqlSev.Sqlcon);
            cmd.Parameters.AddWithValue("@menutxt", tv1.SelectedNode.Text.ToString());
            cmd.Parameters.AddWithValue("@usrid", comUsrs.SelectedValue.ToString());
            cmd.ExecuteNonQuery();
            tv1.SelectedNode.Checked = false;
        }

        /// <summary>
        /// After confirmation with a fixed word, copies the previous year's batchinfo rows with
        /// clstk=0 into the current year. All columns are kept except acyear, which is replaced.
        /// </summary>
        private void btnPrevYrZeroStkBatch_Click(object sender, EventArgs e)
        {
            string spwd = "";
            if (GlobalClass.InputBox("Do you want to transfer previous year zero stock batchs to current year ?", "Enter Password", ref spwd) == System.Windows.Forms.DialogResult.OK)
            {
                if (spwd.ToString() == "update")
                {
                    // If GlobalClass.GlobalAcYear is N, rows are read from year N-1 and written
                    // with acyear N.
                    int year = GlobalClass.GlobalAcYear - 1;
                    SqlCommand cmd = new SqlCommand("insert into batchinfo (sysprd,brnid,acyear,descrp,barcode,prdbarcd,batchno,size,expdt,expmnth,mrp,"
                    +"prate,stkrate,retrate,transrate,rate1,rate2,rate3,aopstk,aclstk,saldis,purdis,schqty,schfree,bsysno,binvdt,binvno,bfn_sysid,"
                    +"stkgrpid,hsncode) select sysprd,brnid,'" + GlobalClass.GlobalAcYear + "' as acyear,descrp,barcode,prdbarcd,batchno,size,expdt,expmnth,mrp,"
                    +"prate,stkrate,retrate,transrate,rate1,rate2,rate3,aopstk,aclstk,saldis,purdis,schqty,schfree,bsysno,binvdt,binvno,bfn_sysid,"
                    +"stkgrpid,hsncode from batchinfo where acyear='" + year + "' and brnid='" + GlobalClass.GlobalBrID + "' and clstk=0", GlobalClassSqlSev.Sqlcon);
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
