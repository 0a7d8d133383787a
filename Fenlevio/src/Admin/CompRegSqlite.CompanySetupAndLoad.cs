/*
 * Registers a company, branch or machine on this computer and reloads an existing one.
 * InstToLocalComp reads a tilde-delimited file returned by a server and rejects it if the first
 * row carries a status message. Otherwise, inside one SQLite transaction on the form's shared
 * connection con, it may first clear the branch's rows and then inserts the company, user, menu,
 * machine and accounting-year rows the file lists. ExistComp asks SQL Server for the machines and
 * years of an existing company and fills grid dgv1. The load handler copies saved settings into
 * GlobalClass flags and the controls, sets the default accounting year and opens con before any
 * transaction is started on it. GlobalClass.GlobalBrID is shared state: InstToLocalComp sets it
 * from the file and its delete statements use it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using System.IO;
using Finisar.SQLite;

namespace Fenlevio.Admin
{
    public partial class CompRegSqlite : Form
    {
        /// <summary>
        /// Returns false when the file is missing or the server flagged an error, and true
        /// otherwise, including when the file has no rows and nothing is written. A database error
        /// is rethrown after the rollback, so callers see an exception rather than false.
        /// </summary>
        bool InstToLocalComp(string SrvCompanyFile)
        {
            if (!File.Exists(GlobalClass.ActualPathForCsvFile(SrvCompanyFile)))
            {
                return false;
            }
            DataTable dt = new DataTable();
            SQLiteTransaction sqltran;
            SQLiteParameter sqlpar;
            SQLiteCommand sqlcmd;
            // Each line of the file has three tilde-separated fields: the target table, a
            // comma-separated value list that is pasted straight into a VALUES clause, and a
            // status text.
            string hdrs = "TableName~CmpData~Extra";
            string[] Headers = hdrs.Split('~');
            dt = GlobalClass.ReadFile(GlobalClass.ActualPathForCsvFile(SrvCompanyFile), "~", Headers);

            if (dt.Rows.Count > 0)
            {
                // The branch id is the sixth comma-separated value of the second row, after single
                // quotes are stripped. For example, "'A','B',1,2,3,'7'" splits so that temp[5] is
                // "7", giving GlobalBrID 7. With fewer than two rows, GlobalBrID keeps whatever
                // value it already had. A non-numeric value makes Convert.ToInt32 throw before the
                // transaction starts, so nothing is written.
                if (dt.Rows.Count > 1)
                {
                    string[] temp = dt.Rows[1].ItemArray[dt.Columns.IndexOf("CmpData")].ToString().Replace("\'", "").Split(',');
                    GlobalClass.GlobalBrID = Convert.ToInt32(temp[5].ToString());
                }
                
                // Only the first row's Extra column is checked. Each known status shows a message,
                // focuses the related field and returns before any write. "Mac Name Exist" is
                // shown to the user as "Already Registered".
                if (dt.Rows[0][dt.Columns.IndexOf("Extra")].ToString() == "Invalid Parent Company Data")
                {
                    MessageBox.Show("Invalid Parent Company Data");
                    txtPrntComp.Focus();
                    return false;
                }
                if (dt.Rows[0][dt.Columns.IndexOf("Extra")].ToString() == "Branch Company Already Exist")
                {
                    MessageBox.Show("Branch Company Already Exist");
                    txtBrnchComp.Focus();
                    return false;
                }
                if (dt.Rows[0][dt.Columns.IndexOf("Extra")].ToString() == "Mac Name Exist")
                {
                    MessageBox.Show("Already Registered");
                    txtBrnchComp.Focus();
                    return false;
                }

                // con must already be open, which the load handler ensures. Every delete and
                // insert below commits together, or the catch rolls all of them back.
                sqltran = con.BeginTransaction();
                try
                {
                sqlpar = new SQLiteParameter();
                sqlcmd = new SQLiteCommand();
                sqlcmd.Connection = con;
                // The branch's existing rows are cleared only when the WorkingPath setting still
                // has its default value. With any other setting, the inserts are added on top of
                // whatever the branch already holds.
                if (GlobalClass.GetSetting("CompSet", "WorkingPath", "Qbills.qb") == "Qbills.qb")
                {
                    // Each delete removes one table's rows for GlobalBrID, so the inserts that
                    // follow replace the branch's data instead of adding to it. The deletes
                    // therefore have to run before the insert loop.
                    sqlcmd.CommandText = "delete from company where brnid='" + GlobalClass.GlobalBrID + "'";
                    sqlpar = sqlcmd.CreateParameter();
                    sqlcmd.Parameters.Add(sqlpar);
                    sqlcmd.ExecuteNonQuery();

                    sqlcmd.CommandText = "delete from Userinfo where brnid='" + GlobalClass.GlobalBrID + "'";
                    sqlpar = sqlcmd.CreateParameter();
                    sqlcmd.Parameters.Add(sqlpar);
                    sqlcmd.ExecuteNonQuery();

                    sqlcmd.CommandText = "delete from usrmenu where brnid='" + GlobalClass.GlobalBrID + "'";
                    sqlpar = sqlcmd.CreateParameter();
                    sqlcmd.Parameters.Add(sqlpar);
                    sqlcmd.ExecuteNonQuery();

                    sqlcmd.CommandText = "delete from Mac where brnid='" + GlobalClass.GlobalBrID + "'";
                    sqlpar = sqlcmd.CreateParameter();
                    sqlcmd.Parameters.Add(sqlpar);
                    sqlcmd.ExecuteNonQuery();

                    sqlcmd.CommandText = "delete from Acyear where brnid='" + GlobalClass.GlobalBrID + "'";
                    sqlpar = sqlcmd.CreateParameter();
                    sqlcmd.Parameters.Add(sqlpar);
                    sqlcmd.ExecuteNonQuery();

                    sqlcmd.CommandText = "delete from  Lineinfo where brnid='" + GlobalClass.GlobalBrID + "' ";
                    sqlpar = sqlcmd.CreateParameter();
                    sqlcmd.Parameters.Add(sqlpar);
                    sqlcmd.ExecuteNonQuery();

                    sqlcmd.CommandText = "delete from LogTable where brnid='" + GlobalClass.GlobalBrID + "' ";
                    sqlpar = sqlcmd.CreateParameter();
                    sqlcmd.Parameters.Add(sqlpar);
                    sqlcmd.ExecuteNonQuery();

                    sqlcmd.CommandText = "delete from mfgmast where brnid='" + GlobalClass.GlobalBrID + "'";
                    sqlpar = sqlcmd.CreateParameter();
                    sqlcmd.Parameters.Add(sqlpar);
                    sqlcmd.ExecuteNonQuery();

                    sqlcmd.CommandText = "delete from salesMan where brnid='" + GlobalClass.GlobalBrID + "' ";
                    sqlpar = sqlcmd.CreateParameter();
                    sqlcmd.Parameters.Add(sqlpar);
                    sqlcmd.ExecuteNonQuery();

                    sqlcmd.CommandText = "delete from Schmeinfo where brnid='" + GlobalClass.GlobalBrID + "' ";
                    sqlpar = sqlcmd.CreateParameter();
                    sqlcmd.Parameters.Add(sqlpar);
                    sqlcmd.ExecuteNonQuery();

                    sqlcmd.CommandText = "delete from SchMast where brnid='" + GlobalClass.GlobalBrID + "'";
                    sqlpar = sqlcmd.CreateParameter();
                    sqlcmd.Parameters.Add(sqlpar);
                    sqlcmd.ExecuteNonQuery();

                    sqlcmd.CommandText = "delete from SchTran where brnid='" + GlobalClass.GlobalBrID + "'";
                    sqlpar = sqlcmd.CreateParameter();
                    sqlcmd.Parameters.Add(sqlpar);
                    sqlcmd.ExecuteNonQuery();

                    sqlcmd.CommandText = "delete from syntable where brnid='" + GlobalClass.GlobalBrID + "'";
                    sqlpar = sqlcmd.CreateParameter();
                    sqlcmd.Parameters.Add(sqlpar);
                    sqlcmd.ExecuteNonQuery();

                    sqlcmd.CommandText = "delete from SysInfo  where brnid='" + GlobalClass.GlobalBrID + "'";
                    sqlpar = sqlcmd.CreateParameter();
                    sqlcmd.Parameters.Add(sqlpar);
                    sqlcmd.ExecuteNonQuery();

                    sqlcmd.CommandText = "delete from cust_sgrp where brnid='" + GlobalClass.GlobalBrID + "' ";
                    sqlpar = sqlcmd.CreateParameter();
                    sqlcmd.Parameters.Add(sqlpar);
                    sqlcmd.ExecuteNonQuery();

                    sqlcmd.CommandText = "delete from cust_slm where brnid='" + GlobalClass.GlobalBrID + "' ";
                    sqlpar = sqlcmd.CreateParameter();
                    sqlcmd.Parameters.Add(sqlpar);
                    sqlcmd.ExecuteNonQuery();

                    sqlcmd.CommandText = "delete from fmaster  where brnid='" + GlobalClass.GlobalBrID + "'";
                    sqlpar = sqlcmd.CreateParameter();
                    sqlcmd.Parameters.Add(sqlpar);
                    sqlcmd.ExecuteNonQuery();

                    sqlcmd.CommandText = "delete from GroupInfo where brnid='" + GlobalClass.GlobalBrID + "'";
                    sqlpar = sqlcmd.CreateParameter();
                    sqlcmd.Parameters.Add(sqlpar);
                    sqlcmd.ExecuteNonQuery();

                    sqlcmd.CommandText = "delete from batchinfo where brnid='" + GlobalClass.GlobalBrID + "'";
                    sqlpar = sqlcmd.CreateParameter();
                    sqlcmd.Parameters.Add(sqlpar);
                    sqlcmd.ExecuteNonQuery();

                    sqlcmd.CommandText = "delete from StkGroup where brnid='" + GlobalClass.GlobalBrID + "'";
                    sqlpar = sqlcmd.CreateParameter();
                    sqlcmd.Parameters.Add(sqlpar);
                    sqlcmd.ExecuteNonQuery();

                    sqlcmd.CommandText = "delete from taxinfo where brnid='" + GlobalClass.GlobalBrID + "'";
                    sqlpar = sqlcmd.CreateParameter();
                    sqlcmd.Parameters.Add(sqlpar);
                    sqlcmd.ExecuteNonQuery();

                    sqlcmd.CommandText = "delete from stockInfo  where brnid='" + GlobalClass.GlobalBrID + "'";
                    sqlpar = sqlcmd.CreateParameter();
                    sqlcmd.Parameters.Add(sqlpar);
                    sqlcmd.ExecuteNonQuery();

                    sqlcmd.CommandText = "delete from PrdPos where brnid='" + GlobalClass.GlobalBrID + "'";
                    sqlpar = sqlcmd.CreateParameter();
                    sqlcmd.Parameters.Add(sqlpar);
                    sqlcmd.ExecuteNonQuery();

                    sqlcmd.CommandText = "delete from cntform where brnid='" + GlobalClass.GlobalBrID + "'";
                    sqlpar = sqlcmd.CreateParameter();
                    sqlcmd.Parameters.Add(sqlpar);
                    sqlcmd.ExecuteNonQuery();

                    sqlcmd.CommandText = "delete from  taxmast  where brnid='" + GlobalClass.GlobalBrID + "'";
                    sqlpar = sqlcmd.CreateParameter();
                    sqlcmd.Parameters.Add(sqlpar);
                    sqlcmd.ExecuteNonQuery();

                    sqlcmd.CommandText = "delete from Config where brnid='" + GlobalClass.GlobalBrID + "'";
                    sqlpar = sqlcmd.CreateParameter();
                    sqlcmd.Parameters.Add(sqlpar);
                    sqlcmd.ExecuteNonQuery();
                }
                // Each row is routed by its TableName using a case-sensitive comparison. Rows
                // naming any other table, including the status row if it has no matching name, are
                // skipped.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i][dt.Columns.IndexOf("TableName")].ToString() == "Company")
                    {
                        // CmpData must already be a SQL-ready list with quoted strings. It must
                        // match the 35 listed columns in order, from company through sbtype.
                        sqlcmd.CommandText = "insert into company(company,compadd,compadd1,compadd2,comptown,comppin,compstate,compdist,compemail,complicno,complicno1,complicno2,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,signname,signpasswrd,signemail,signques,signans,compid,brnid,machid,Updt,sbtype)values("
                            + (dt.Rows[i][dt.Columns.IndexOf("CmpData")].ToString()) + ")";
                        sqlpar = sqlcmd.CreateParameter();
                        sqlcmd.Parameters.Add(sqlpar);
                        sqlcmd.ExecuteNonQuery();
                    }
                    else if (dt.Rows[i][dt.Columns.IndexOf("TableName")].ToString() == "Userinfo")
                    {
                        // The Userinfo list is split on commas and needs at least seven fields, or
                        // the indexing throws. Fields 1 and 4 (name and password) have their
                        // quotes removed, are trimmed, passed through GlobalClass.Encrypt and
                        // quoted again. For example, 1,'adm',x,2,'pw',7,d becomes
                        // 1,'enc(adm)',x,2,'enc(pw)',7,d. A comma inside any value would shift the
                        // fields.
                        string[] TempData = dt.Rows[i][dt.Columns.IndexOf("CmpData")].ToString().Split(',');
                        string val = "";
                        if (TempData.Length > 0)
                        {
                            val = TempData[0] + ",'" + GlobalClass.Encrypt(TempData[1].Replace("'", "").Trim()) + "'," + TempData[2] + "," + TempData[3] + ",'" + GlobalClass.Encrypt(TempData[4].Replace("'", "").Trim()) + "'," + TempData[5] + "," + TempData[6];
                        }
                        sqlcmd.CommandText = "insert into userinfo ( UsrId , UsrName , UsrData , UsrType , UsrPwd , Brnid , Udt ) values(" + val + ")";
                        sqlpar = sqlcmd.CreateParameter();
                        sqlcmd.Parameters.Add(sqlpar);
                        sqlcmd.ExecuteNonQuery();
                    }
                    else if (dt.Rows[i][dt.Columns.IndexOf("TableName")].ToString() == "Usrmenu")
                    {
                        sqlcmd.CommandText = "insert into usrmenu (CompId ,BrnId ,UsrId ,Menukey ,MenuParent,MenuTxt ,MenuBar ,MenuCmnd ,Mbarno ,Shw ,Auth ,MachMenu ,NoVoch ,NoDays ,EntPrg ,MinShw ,Skipfor ,KeyTxt ,KeyLbl ,PrnType ,SlId,updt) values(" + (dt.Rows[i][dt.Columns.IndexOf("CmpData")].ToString()) + ")";
                        sqlpar = sqlcmd.CreateParameter();
                        sqlcmd.Parameters.Add(sqlpar);
                        sqlcmd.ExecuteNonQuery();
                    }
                    else if (dt.Rows[i][dt.Columns.IndexOf("TableName")].ToString() == "Mac")
                    {
                        sqlcmd.CommandText = "insert into Mac (BrnId,machid,MacAbr,MacName,active,updt) values(" + (dt.Rows[i][dt.Columns.IndexOf("CmpData")].ToString()) + ")";
                        sqlpar = sqlcmd.CreateParameter();
                        sqlcmd.Parameters.Add(sqlpar);
                        sqlcmd.ExecuteNonQuery();
                        // Replaces the machid just inserted from the file with this computer's
                        // encrypted MAC address. last_insert_rowid() picks out that row, so this
                        // update must run right after the insert, on the same connection.
                        sqlcmd.CommandText = " update mac set machid='" + GlobalClass.Encrypt(GlobalClass.GetMACAddress()) + "' where rowid=last_insert_rowid() ";
                        sqlcmd.ExecuteNonQuery();
                    }
                    else if (dt.Rows[i][dt.Columns.IndexOf("TableName")].ToString() == "Acyear")
                    {
                        sqlcmd.CommandText = "insert into AcYear (BrnId ,acyr ,Machid ,MacAbr,usrdt) values(" + (dt.Rows[i][dt.Columns.IndexOf("CmpData")].ToString()) + ")";
                        sqlpar = sqlcmd.CreateParameter();
                        sqlcmd.Parameters.Add(sqlpar);
                        sqlcmd.ExecuteNonQuery();
                    }
                }
                // Commit happens only after every row has been processed. The catch rolls back and
                // rethrows, leaving the tables as they were.
                sqltran.Commit();
                }
                catch
                {
                    sqltran.Rollback();
                    throw;
                }
            }
            return true;
        }
       
        /// <summary>
        /// Checks the new-company fields in a fixed order and reports only the first blank one,
        /// focusing it. Text made only of spaces is not "" and so passes.
        /// </summary>
        bool ChkValid()
        {
            if (txtComp.Text == "")
            {
                MessageBox.Show("Company Name Not Blank", "Message"); txtComp.Focus();
                return false;
            }
            else if (txtTown.Text == "")
            {
                MessageBox.Show("Town should not be Blank", "Message"); txtTown.Focus();
                return false;
            }
            else if (txtUsrId.Text == "")
            {
                MessageBox.Show("User ID Not Blank", "Message"); txtUsrId.Focus();
                return false;
            }
            else if (txtPwd.Text == "")
            {
                MessageBox.Show("Password Not Blank", "Message"); txtPwd.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same rule as ChkValid, applied to the existing-company tab's fields.
        /// </summary>
        bool ChkValidExistComp()
        {
            if (txtExistComp.Text == "")
            {
                MessageBox.Show("Company Name Not Blank", "Message"); txtExistComp.Focus();
                return false;
            }
            else if (txtExistTown.Text == "")
            {
                MessageBox.Show("Town should not be Blank", "Message"); txtExistTown.Focus();
                return false;
            }
            else if (txtExistUid.Text == "")
            {
                MessageBox.Show("User ID Not Blank", "Message"); txtExistUid.Focus();
                return false;
            }
            else if (txtExistPwd.Text == "")
            {
                MessageBox.Show("Password Not Blank", "Message"); txtExistPwd.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Runs only after ChkValidExistComp passes. It opens the SQL Server connection and calls
        /// CmpMacNameList with the trimmed company, user, password and town plus this machine's MAC
        /// address. Each returned row is one machine and accounting-year entry of that company.
        /// </summary>
        void ExistComp()
        {
            if (ChkValidExistComp())
            {
                GlobalClassSqlSev.OpenSqlCon();
                DataTable dt = new DataTable();
                string hdrs = "Branch Id~Acyear~Machine ID~Machine Name~Machine Abr~Status~CompName~Town~UserId~Password";
                string[] Headers = hdrs.Split('~');
                string qry = "";
                qry = "exec CmpMacNameList @Comp,@Uid,@Pwd,@Mac,@Town";
                SqlDataAdapter da = new SqlDataAdapter(qry, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@Comp", txtExistComp.Text.Trim());
                da.SelectCommand.Parameters.AddWithValue("@Uid", txtExistUid.Text.Trim());
                da.SelectCommand.Parameters.AddWithValue("@Pwd", txtExistPwd.Text.Trim());
                da.SelectCommand.Parameters.AddWithValue("@Mac", GlobalClass.GetMACAddress());
                da.SelectCommand.Parameters.AddWithValue("@Town", txtExistTown.Text.Trim());
                da.Fill(dt);
                // The server signals a failed login by putting "Invalid Login" in the first row's
                // Brnid. Any other non-empty result switches to tab 4 and fills the grid.
                if (dt.Rows.Count > 0 && dt.Rows[0]["Brnid"].ToString() != "Invalid Login")
                {
                    tabControl1.SelectedTabIndex = 4;
                    if (dt.Rows[0][0].ToString() == "Invalid Login")
                    {
                        MessageBox.Show("Invalid Data Specification", "Message"); txtExistComp.Focus();
                        return;
                    }
                    dgv1.Rows.Clear();
                    for (int rw = 0; rw < dt.Rows.Count; rw++)
                    {

                        // Each result row becomes one grid row, already selected with "1". The
                        // status shows Y when active is "1" and N for any other value. A row whose
                        // MachID equals this computer's MAC address is highlighted light green.
                        dgv1.Rows.Add(1);
                        dgv1.Rows[rw].Cells["ColSelect"].Value = "1";
                        dgv1.Rows[rw].Cells["ColBrnId"].Value = dt.Rows[rw]["Brnid"].ToString();
                        dgv1.Rows[rw].Cells["ColMacID"].Value = dt.Rows[rw]["MachID"].ToString();
                        dgv1.Rows[rw].Cells["ColMacName"].Value = dt.Rows[rw]["MacName"].ToString();
                        dgv1.Rows[rw].Cells["ColAcYr"].Value = dt.Rows[rw]["Acyr"].ToString();
                        dgv1.Rows[rw].Cells["ColMacAbr"].Value = dt.Rows[rw]["MacAbr"].ToString();
                        dgv1.Rows[rw].Cells["ColCompName"].Value = dt.Rows[rw]["Company"].ToString();
                        dgv1.Rows[rw].Cells["ColTown"].Value = dt.Rows[rw]["CompTown"].ToString();
                        dgv1.Rows[rw].Cells["ColUsrId"].Value = dt.Rows[rw]["signname"].ToString();
                        dgv1.Rows[rw].Cells["ColUsrPwd"].Value = dt.Rows[rw]["signpasswrd"].ToString();
                        if (dt.Rows[rw]["active"].ToString() == "1")
                        {
                            dgv1.Rows[rw].Cells["ColStatus"].Value = "Y";
                        }
                        else
                        {
                            dgv1.Rows[rw].Cells["ColStatus"].Value = "N";
                        }
                        dgv1.Rows[rw].Cells["ColDownLoad"].Value = "Download";
                        if (dt.Rows[rw]["MachID"].ToString() == GlobalClass.GetMACAddress())
                        {
                            dgv1.Rows[rw].DefaultCellStyle.BackColor = Color.LightGreen;
                        }
                    }
                    // These columns are hidden but keep their values. NewCompany reads ColMacID
                    // from the current row when the existing-company tab is selected.
                    dgv1.Columns["ColBrnId"].Visible = false;
                    dgv1.Columns["ColMacID"].Visible = false;
                    dgv1.Columns["ColDownLoad"].Visible = false;
                }
                else if ((dt.Rows.Count == 0) || (dt.Rows.Count>0 && dt.Rows[0]["Brnid"].ToString() == "Invalid Login"))
                {
                    MessageBox.Show("Invalid Company Data", "Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtExistComp.ForeColor = Color.Red;
                    txtExistUid.ForeColor = Color.Red;
                    txtExistPwd.ForeColor = Color.Red;
                    txtExistTown.ForeColor = Color.Red;
                    txtExistComp.Focus();
                }
            }
        }
        /// <summary>
        /// Acts only when the add-year tab or the existing-company tab is selected. It hides the
        /// registration buttons and copies the first company row's name, town, user and password
        /// into both tabs. If GlobalDataTable.company is empty, it is first filled from SQLite by
        /// GlobalClass.CompanyName. If no company matches, Rows[0] throws.
        /// </summary>
        void TabAcYearVisible()
        {
            if (tabAddAcyear.IsSelected || TabExistComp.IsSelected)
            {
                btnNewBrnch.Visible = false;
                btncreate.Visible = false;
                labelHeading.Text = "Add New Accounting Year";
                btnDwnLoad.Visible = false;
                btnClose.Visible = false;
                if (GlobalDataTable.company.Rows.Count > 0)
                {
                    txtAcYearComp.Text = GlobalDataTable.company.Rows[0].ItemArray[GlobalDataTable.company.Columns.IndexOf("Company")].ToString();
                    txtAcYearTown.Text = GlobalDataTable.company.Rows[0].ItemArray[GlobalDataTable.company.Columns.IndexOf("comptown")].ToString();
                    txtAcYearUid.Text = GlobalDataTable.company.Rows[0].ItemArray[GlobalDataTable.company.Columns.IndexOf("signname")].ToString();
                    txtAcYearPwd.Text = GlobalDataTable.company.Rows[0].ItemArray[GlobalDataTable.company.Columns.IndexOf("signPasswrd")].ToString();

                    txtExistComp.Text = GlobalDataTable.company.Rows[0].ItemArray[GlobalDataTable.company.Columns.IndexOf("Company")].ToString();
                    txtExistTown.Text = GlobalDataTable.company.Rows[0].ItemArray[GlobalDataTable.company.Columns.IndexOf("comptown")].ToString();
                    txtExistUid.Text = GlobalDataTable.company.Rows[0].ItemArray[GlobalDataTable.company.Columns.IndexOf("signname")].ToString();
                    txtExistPwd.Text = GlobalDataTable.company.Rows[0].ItemArray[GlobalDataTable.company.Columns.IndexOf("signPasswrd")].ToString();
                }
                else
                {
                    SQLiteDataAdapter da = new SQLiteDataAdapter("select company ,compadd, compadd1, compadd2, comptown, comppin,compstate,compdist,compemail,complicno,complicno1,complicno2,complicno3,complicno4,complicno5," +
                        "comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,signname,signpasswrd,signemail,signques,signans,compid,brnid,machid,sbtype from company where company='" + GlobalClass.CompanyName + "'", con);
                    da.Fill(GlobalDataTable.company);
                    txtAcYearComp.Text = GlobalDataTable.company.Rows[0].ItemArray[GlobalDataTable.company.Columns.IndexOf("Company")].ToString();
                    txtAcYearTown.Text = GlobalDataTable.company.Rows[0].ItemArray[GlobalDataTable.company.Columns.IndexOf("comptown")].ToString();
                    txtAcYearUid.Text = GlobalDataTable.company.Rows[0].ItemArray[GlobalDataTable.company.Columns.IndexOf("signname")].ToString();
                    txtAcYearPwd.Text = GlobalDataTable.company.Rows[0].ItemArray[GlobalDataTable.company.Columns.IndexOf("signPasswrd")].ToString();

                    txtExistComp.Text = GlobalDataTable.company.Rows[0].ItemArray[GlobalDataTable.company.Columns.IndexOf("Company")].ToString();
                    txtExistTown.Text = GlobalDataTable.company.Rows[0].ItemArray[GlobalDataTable.company.Columns.IndexOf("comptown")].ToString();
                    txtExistUid.Text = GlobalDataTable.company.Rows[0].ItemArray[GlobalDataTable.company.Columns.IndexOf("signname")].ToString();
                    txtExistPwd.Text = GlobalDataTable.company.Rows[0].ItemArray[GlobalDataTable.company.Columns.IndexOf("signPasswrd")].ToString();
                }
            }
        }
        /// <summary>
        /// Steps run in order. The MAC panel is shown when no address is found. A pending add-year
        /// request is consumed (the flag is reset) and opens tab 6. Saved settings are applied, the
        /// default year is set, con is opened if closed, and the working path and POS option are
        /// displayed.
        /// </summary>
        private void CompReg_Load(object sender, EventArgs e)
        {
            if (GlobalClass.GetMACAddress() == "")
            {
                panelMacSet.Visible = true;
            }
            if (GlobalClass.AddNewAcYear)
            {
                // Resetting the flag before switching tabs means the next load shows normal
                // registration unless the flag is set again.
                GlobalClass.AddNewAcYear = false;
                tabControl1.SelectedTabIndex = 6;
                TabAcYearVisible();
            }
            // The saved QbillsPath replaces GlobalClass.QbillsPath and the text box only when the
            // setting is non-empty.
            if (GlobalClass.GetSetting("CompSet", "QbillsPath", "http://billing-host.example/qbl") != "")
            {
                GlobalClass.QbillsPath = GlobalClass.GetSetting("CompSet", "QbillsPath", "http://billing-host.example/qbl");
                txtQbillsPath.Text = GlobalClass.QbillsPath;
            }
            SetMacIdLocaly();
            #region GetAllowBarcdActive
            // A blank or "0" setting turns barcodes off. Any other value turns them on, and the
            // checkbox and GlobalClass.ActiveBarcd are kept in step.
            if (GlobalClass.GetSetting("CompSet", "AllowBarcdActive", "") == "" || GlobalClass.GetSetting("CompSet", "AllowBarcdActive", "") == "0")
            {
                chkBarcdActive.Checked = false;
                GlobalClass.ActiveBarcd = 0;
            }
            else
            {
                chkBarcdActive.Checked = true;
                GlobalClass.ActiveBarcd = 1;
            }
            #endregion
            labelHeading.Text = "New Company Registration";
            if (cmbInvType.Items.Count > 0)
            {
                // Selects the third entry in both invoice-type combos. Only cmbInvType's item
                // count is checked before doing so.
                cmbInvType.SelectedIndex = 2;
                cmbBrnchInvType.SelectedIndex = 2;
            }
            CurrentAcYear();
            // Opening con here lets InstToLocalComp begin its transaction later without opening
            // the connection itself.
            if (con.State.ToString() == "Closed")
            {
                con.Open();
            }
            cmbQues.SelectedIndex = 0;
            DispWorkingPath();
        }
        /// <summary>
        /// The AllowDefaultMac setting is both the switch and the value. When it is non-empty, it
        /// is shown, the checkbox is ticked and the trimmed text becomes GlobalClass.DefaultMac.
        /// When it is blank, the override is turned off.
        /// </summary>
        public void SetMacIdLocaly()
        {
            txtGivenMac.Text = GlobalClass.GetSetting("CompSet", "AllowDefaultMac", "");
            if (GlobalClass.GetSetting("CompSet", "AllowDefaultMac", "") != "")
            {
                chkMacSet.Checked = true;
                GlobalClass.AllowDefaultMac = true;
                GlobalClass.DefaultMac = txtGivenMac.Text.Trim();
            }
            else
            {
                GlobalClass.AllowDefaultMac = false;
                chkMacSet.Checked = false;
            }

        }
        /// <summary>
        /// The default WorkingPath value selects the local option. Any other value selects the
        /// server option and shows the setting with its last ten characters removed. A 25-character
        /// value therefore shows its first 15. A non-empty value shorter than ten characters makes
        /// Remove throw.
        /// </summary>
        private void DispWorkingPath()
        {
            if (GlobalClass.GetSetting("CompSet", "WorkingPath", "Qbills.qb") == "Qbills.qb")
            {
                rdoLocal.Checked = true;
            }
            else
            {
                rdoServer.Checked = true;
                string servIp = GlobalClass.GetSetting("CompSet", "WorkingPath", "Qbills.qb");
                if (servIp != "")
                {
                    txtpath.Text = servIp.Remove(servIp.Length - 10);
                }
            }

            // AllowPos follows the same rule as the barcode setting: blank or "0" means off, and
            // anything else means on.
            if (GlobalClass.GetSetting("CompSet", "AllowPos", "") == "" || GlobalClass.GetSetting("CompSet", "AllowPos", "") == "0")
            {
                GlobalClass.AllowPos = false;
                chkAllowPos.Checked = false;
            }
            else
            {
                GlobalClass.AllowPos = true;
                chkAllowPos.Checked = true;
            }

        }
        /// <summary>
        /// The accounting year starts in April. From April to December the current calendar year is
        /// shown, and from January to March the previous one. For example, February shows last year
        /// and May shows this year. All four year boxes receive the same value.
        /// </summary>
        private void CurrentAcYear()
        {
            if (DateTime.Now.Month >= 4 && DateTime.Now.Month <= 12)
            {
                txtAcYear.Text = DateTime.Now.Year.ToString();
                txtAcYearNew.Text = DateTime.Now.Year.ToString();
                txtAcyearM.Text = DateTime.Now.Year.ToString();
                txtBrnchAcYear.Text = DateTime.Now.Year.ToString();
            }
            else
            {
                txtAcYear.Text = (DateTime.Now.Year - 1).ToString();
                txtAcYearNew.Text = (DateTime.Now.Year - 1).ToString();
                txtAcyearM.Text = (DateTime.Now.Year - 1).ToString();
                txtBrnchAcYear.Text = (DateTime.Now.Year - 1).ToString();
            }
        }
        /// <summary>
        /// Writes a single header line, Data~fno~Town~RegOpt, to LocalFile and overwrites any
        /// existing file. fno is a random non-negative number. On the new-machine tab an extra
        /// empty field follows Data. For example, "Acme", 123 and "Pune" give "Acme~~123~Pune~"
        /// followed by the MachineReg value.
        /// </summary>
        private void NewCompany(string LocalFile, string SrvCompanyFile, string Data, string Town)
        {

            int RegOpt = 0;
            string MacId = GlobalClass.GetMACAddress();
            // On the existing-company tab the MAC address comes from the grid's current row, so a
            // row must be current there.
            if (TabExistComp.IsSelected)
            {
                MacId = dgv1.CurrentRow.Cells["ColMacID"].Value.ToString();
            }
            Random rnd = new Random();
            int fno = rnd.Next();
            LocalFile = GlobalClass.ActualPathForCsvFile(LocalFile);
            SrvCompanyFile = GlobalClass.ActualPathForCsvFile(SrvCompanyFile);
            string fname = fno + ".txt";

            // RegOpt stays 0 when none of the three tabs is selected.
            if (TabExistComp.IsSelected)
            {
                RegOpt = Convert.ToInt32(OptionSelect.ExistingComp);
            }
            else if (TabNewMac.IsSelected)
            {
                RegOpt = Convert.ToInt32(OptionSelect.MachineReg);
            }
            else if (TabNewComp.IsSelected)
            {
                RegOpt = Convert.ToInt32(OptionSelect.NewComp);
            }
            string hdr = "";
            if (TabNewMac.IsSelected)
            {
                hdr = Data + "~~" + fno + "~" + Town + "~" + RegOpt;
            }
            else
            {
                hdr = Data + "~" + fno + "~" + Town + "~" + RegOpt;
            }
           
            FileStream fs = new FileStream(LocalFile, FileMode.Create, FileAccess.Write);
            StreamWriter writer = new StreamWriter(fs);
            writer.WriteLine(hdr);
            writer.Close();
            SqlCommand sqlcMd = new SqlCommand("insert into company(company,)");
        
        }
        private void CompReg_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Close all threads when exit
            Application.ExitThread();
        }

        /// <summary>
        /// Each key-press handler passes the event to GlobalClass.LockCharacter and then to
        /// GlobalClass.navi with the next control. The new-company chain runs company, town,
        /// invoice type, user, password, repeat password, email, question, answer, contact name,
        /// year, machine abbreviation, then the create button.
        /// </summary>
        private void txtComp_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtTown);
        }

        private void txtTown_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, cmbInvType);
        }

        private void cmbInvType_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtUsrId);
        }

        private void userid_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtPwd);
        }

        private void pwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtRepwd);
        }

        private void repwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtEmail);
        }

        private void email_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, cmbQues);
        }
        /// <summary>
        /// The question combo and the year box (below) call only navi, without LockCharacter.
        /// </summary>
        private void ques_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtAnswar);
        }

        private void ans_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e); GlobalClass.navi(e, txtCName);
        }
        private void txtCName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, txtAcYear);
        }
        private void txtAcYear_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtMacAbr);
        }
        private void txtMacAbr_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, btncreate);
        }
        private void cmbInvType_Enter(object sender, EventArgs e)
        {
            // Sending F4 opens the combo's drop-down list as soon as it gets focus, and the help
            // labels describe the choice.
            SendKeys.Send("{F4}");
            lblHelp1.Text = " 1. Choose your sale invoice type.";
            lblHelp2.Text = " 2. Bill generate according to you invoice type.";
        }

        private void CompReg_Shown(object sender, EventArgs e)
        {
            txtComp.Focus();
        }

        /// <summary>
        /// The existing-company chain runs company, town, user, then password, and uses navi alone.
        /// </summary>
        private void txtExistComp_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtExistTown);
        }

        private void txtExistTown_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtExistUid);
        }

        private void txtExistUid_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtExistPwd);
        }

    }

    
}
