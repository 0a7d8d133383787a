/*
 * Registers a new company, or a new machine of an existing company, in the SQL Server database
 * behind GlobalClassSqlSev.Sqlcon, and lists an existing company's machines. btncreate_Click
 * chooses the path by the button text and the selected tab. NewCreate or NewMacCreate validate
 * their tab's fields and call NewCompany, which runs duplicate-check stored procedures and, when
 * these allow it, inserts the company, machine, accounting year, voucher series, system groups and
 * accounts, rate config and decimals. Both paths copy the entered company, town, user id and
 * password into the txtExist boxes, which ExistComp reads when it fills dgv1. CompReg_Load first
 * loads saved settings into GlobalClass and the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Fenlevio.Admin
{
    public partial class CompReg : Form
    {
        private System.ComponentModel.IContainer components = null;
        public CompReg()
        {
            InitializeComponent();
        }
        string AcYearG = "";
        Progress prg1 = new Progress();
        /// <summary>
        /// "&amp;Create" is the button text for the new-company path. On success the form is only
        /// hidden, because closing it would run CompReg_FormClosing, which calls
        /// Application.ExitThread before the login form could be used.
        /// </summary>
        private void btncreate_Click(object sender, EventArgs e)
        {
            if (btncreate.Text == "&Create")
            {
                if (!(NewCreate()))
                {
                    return;
                }
                else
                {
                    this.Visible = false;
                    Fenlevio.LoginFrm.Login f = new Fenlevio.LoginFrm.Login();
                    f.Show();
                }
            }
            else if (TabExistComp.IsSelected && btncreate.Text == "&Next")
            {
                // ExistComp reads the txtExist boxes, which the user fills on this tab.
                ExistComp();
                TabDwnVisible();
            }
            else if (TabNewMac.IsSelected && btncreate.Text == "&Next")
            {
                // The new-machine path asks for confirmation first. Answering No only moves focus
                // to the company box and writes nothing.
                DialogResult result = MessageBox.Show("Do You Want To Register New Machine In Server",
                    "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    if (!(NewMacCreate()))
                    {
                        return;
                    }
                    else
                    {
                        // NewMacCreate has already copied its fields into the txtExist boxes, so
                        // ExistComp lists the company's machines, including the one just
                        // registered.
                        ExistComp();
                        TabDwnVisible();
                    }
                }
                else
                {
                    txtComp.Focus();
                }
            }
        }
        /// <summary>
        /// Checks the fields in a fixed order and stops at the first failure, showing its message
        /// and focusing that field. Index 0 of cmbQues counts as no question chosen, which is also
        /// the index CompReg_Load sets. The password match is checked only while TabNewComp is
        /// selected. A false return leaves the form as it is.
        /// </summary>
        private bool NewCreate()
        {
            int i = 0;
            if (txtComp.Text == "")
            {
                MessageBox.Show("Blank Company Name.", "Message");
                txtComp.Focus();
                return false;
            }
            else if (cmbQues.SelectedIndex == 0)
            {
                MessageBox.Show("Choose a security question", "Message");
                i = 1;
                cmbQues.Focus();
                return false;
            }
            else if (txtCName.Text == "")
            {
                MessageBox.Show("Machine name should not be blank", "Message");
                i = 1;
                txtCName.Focus();
                return false;
            }
            else if (cmbInvType.SelectedIndex < 0)
            {
                MessageBox.Show("Select Invoice Type", "Message");
                i = 1;
                cmbInvType.Focus();
                return false;
            }
            else if (txtAnswar.Text == "")
            {
                MessageBox.Show("Enter the answer of the selected question", "Message");
                i = 1;
                txtAnswar.Focus();
                return false;
            }
            else if (txtEmail.Text == "")
            {
                MessageBox.Show("Enter email id", "Message");
                i = 1;
                txtEmail.Focus();
                return false;
            }
            else if (txtRepwd.Text == "")
            {
                MessageBox.Show("Retype password", "Message");
                i = 1;
                txtRepwd.Focus();
                return false;
            }
            else if (txtPwd.Text == "")
            {
                MessageBox.Show("Enter Password", "Message");
                i = 1;
                txtPwd.Focus();
                return false;
            }
            else if (TabNewComp.IsSelected && txtRepwd.Text != txtPwd.Text)
            {
                MessageBox.Show("Mismatch of Passwords", "Message");
                i = 1;
                txtRepwd.Focus();
                return false;
            }
            else if (txtUsrId.Text == "")
            {
                MessageBox.Show("Enter Userid", "Message");
                i = 1;
                txtUsrId.Focus();
                return false;
            }
            else
            {
                // CFlag is the saved barcode setting, defaulting to "0", and is passed through to
                // NewCompany unchanged.
                string CFlag = GlobalClass.GetSetting("CompSet", "AllowBarcdActive", "0");

                string rel = txtComp.Text.Trim();
                if (i == 0)
                {
                    string machineidd = GlobalClass.GetMACAddress();
                    // SbType is the invoice type index plus one. For example, the third entry,
                    // index 2, which CompReg_Load selects, gives 3. BarcodeStatus is
                    // GlobalClass.ActiveBarcd, set to 0 or 1 by CompReg_Load.
                    NewCompany(txtComp.Text.Trim(), txtTown.Text.Trim(), txtUsrId.Text.Trim(), txtPwd.Text.Trim(), txtEmail.Text.Trim(), cmbQues.SelectedIndex, txtAnswar.Text.Trim(), machineidd, GlobalClass.ActiveBarcd.ToString(), Convert.ToInt32(cmbInvType.SelectedIndex + 1), txtCName.Text.Trim(), txtAcYear.Text.Trim(), txtMacAbr.Text.Trim(), CFlag);
                }

                // CmpExist is cleared on read, so a refusal does not carry over to the next
                // attempt. The company name is selected so the user can retype it.
                if (CmpExist)
                {
                    txtComp.Focus();
                    txtComp.SelectAll();
                    CmpExist = false;
                    return false;
                }
                else
                {
                    // Copying the entered values lets ExistComp sign in with exactly what was just
                    // registered.
                    txtExistComp.Text = txtComp.Text.Trim();
                    txtExistTown.Text = txtTown.Text.Trim(); 
                    txtExistUid.Text = txtUsrId.Text.Trim();
                    txtExistPwd.Text = txtPwd.Text.Trim();
                    return true;
                }
            }
        }
        /// <summary>
        /// Validates the new-machine tab: company name, a user id of at least 5 characters, machine
        /// name and password. The 6-character password rule applies only while TabNewComp is
        /// selected. After registration, the codes in RtnCompanyFile.txt decide whether the caller
        /// may go on to ExistComp.
        /// </summary>
        private bool NewMacCreate()
        {
            int i = 0;
            if (txtCompM.Text == "")
            {
                MessageBox.Show("Blank Company Name.", "Message");
                txtCompM.Focus();
                return false;
            }
            else if (txtUsrIdM.Text.Length < 5)
            {
                MessageBox.Show("User Id's length must be minimum of 5 characters", "Message");
                i = 1;
                txtUsrIdM.Focus();
                return false;
            }
            else if (TabNewComp.IsSelected && txtPwdM.Text.Length < 6)
            {
                MessageBox.Show("Password Length must be minimum of 6 characters", "Message");
                i = 1;
                txtPwdM.Focus();
                return false;
            }
            else if (txtCmpNameM.Text == "")
            {
                MessageBox.Show("Machine name should not be blank", "Message");
                i = 1;
                txtCmpNameM.Focus();
                return false;
            }
            else if (txtPwdM.Text == "")
            {
                MessageBox.Show("Enter Password", "Message");
                i = 1;
                txtPwdM.Focus();
                return false;
            }
            else if (txtUsrIdM.Text == "")
            {
                MessageBox.Show("Enter Userid", "Message");
                i = 1;
                txtUsrIdM.Focus();
                return false;
            }
            else
            {
                string rel = txtCompM.Text.Trim();
                if (i == 0)
                {
                    string machineidd = GlobalClass.GetMACAddress();
                    string CFlag = GlobalClass.GetSetting("CompSet", "AllowBarcdActive", "0");
                    // The email, question, answer and invoice type come from the new-company tab's
                    // controls, because this tab passes its own values only for company, town,
                    // user, password, machine name, year and abbreviation.
                    NewCompany(txtCompM.Text.Trim(), txtTownM.Text.Trim(), txtUsrIdM.Text.Trim(), txtPwdM.Text.Trim(), txtEmail.Text.Trim(), cmbQues.SelectedIndex, txtAnswar.Text.Trim(), machineidd, GlobalClass.ActiveBarcd.ToString(), Convert.ToInt32(cmbInvType.SelectedIndex + 1), txtCmpNameM.Text.Trim(), txtAcyearM.Text.Trim(), txtMacAbrM.Text.Trim(), CFlag);
                }

                // Here a set CmpExist is cleared and true is returned, so btncreate_Click still
                // goes on to ExistComp.
                if (CmpExist)
                {
                    txtCompM.Focus();
                    txtCompM.SelectAll();
                    CmpExist = false;
                    return true;
                }
                else
                {
                    string msg = "";
                    DataTable dtbl = new DataTable();
                    // Each line of RtnCompanyFile.txt is split on "~" into TableName, MSG and
                    // RtnMessage. Column 1 holds the code and column 2 holds the text shown to the
                    // user.
                    string[] coldefin = "TableName~MSG~RtnMessage".Split('~');
                    dtbl = GlobalClass.ReadFile(GlobalClass.ActualPathForCsvFile("RtnCompanyFile.txt"), "~", coldefin);
                    for (int j = 0; j < dtbl.Rows.Count; j++)
                    {
                        msg = dtbl.Rows[j].ItemArray[2].ToString();
                        // A single-row file with code MSGCR or MSGC points at the company name. In
                        // a two-row file, MSGM points at the machine name and MSGA at the
                        // abbreviation. MSGAE points at the company at any row count. The first
                        // matching row shows its message and returns false, and a file with no
                        // matching code lets registration go on.
                        if (dtbl.Rows.Count == 1)
                        {
                            if (dtbl.Rows[j].ItemArray[1].ToString() == "MSGCR" || dtbl.Rows[j].ItemArray[1].ToString() == "MSGC")
                            {
                                MessageBox.Show(msg);
                                txtCompM.Focus();
                                txtCompM.SelectAll();
                                return false;
                            }
                        }
                        if (dtbl.Rows.Count == 2)
                        {
                            if (dtbl.Rows[j].ItemArray[1].ToString() == "MSGM")
                            {
                                MessageBox.Show(msg);
                                txtCmpNameM.Focus();
                                txtCmpNameM.SelectAll();
                                return false;
                            }
                            else if (dtbl.Rows[j].ItemArray[1].ToString() == "MSGA")
                            {
                                MessageBox.Show(msg);
                                txtMacAbrM.Focus();
                                txtMacAbrM.SelectAll();
                                return false;
                            }
                        }

                        if (dtbl.Rows[j].ItemArray[1].ToString() == "MSGAE")
                        {
                            MessageBox.Show(msg);
                            txtCompM.Focus();
                            txtCompM.SelectAll();
                            return false;
                        }
                    }
                    txtExistComp.Text = txtCompM.Text.Trim();
                    txtExistTown.Text = txtTownM.Text.Trim();
                    txtExistUid.Text = txtUsrIdM.Text.Trim();
                    txtExistPwd.Text = txtPwdM.Text.Trim();
                    return true;
                }
            }
        }

        /// <summary>
        /// Requires company, town, user id and password on the new-company tab, in that order,
        /// stopping at the first blank field.
        /// </summary>
        private bool ChkValid()
        {
            if (txtComp.Text == "")
            {
                MessageBox.Show("Company Name Not Blank", "Message");
                txtComp.Focus();
                return false;
            }
            else if (txtTown.Text == "")
            {
                MessageBox.Show("Town should not be Blank", "Message");
                txtTown.Focus();
                return false;
            }
            else if (txtUsrId.Text == "")
            {
                MessageBox.Show("User ID Not Blank", "Message");
                txtUsrId.Focus();
                return false;
            }
            else if (txtPwd.Text == "")
            {
                MessageBox.Show("Password Not Blank", "Message");
                txtPwd.Focus();
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Gate for ExistComp. All four sign-in fields must be non-blank, checked in the order
        /// company, town, user id, password.
        /// </summary>
        private bool ChkValidExistComp()
        {
            if (txtExistComp.Text == "")
            {
                MessageBox.Show("Company Name Not Blank", "Message");
                txtExistComp.Focus();
                return false;
            }
            else if (txtExistTown.Text == "")
            {
                MessageBox.Show("Town should not be Blank", "Message");
                txtExistTown.Focus();
                return false;
            }
            else if (txtExistUid.Text == "")
            {
                MessageBox.Show("User ID Not Blank", "Message");
                txtExistUid.Focus();
                return false;
            }
            else if (txtExistPwd.Text == "")
            {
                MessageBox.Show("Password Not Blank", "Message");
                txtExistPwd.Focus();
                return false;
            }
            else
            {
                return true;
            }
        }

        private void ExistComp()
        {
            if (ChkValidExistComp())
            {
                GlobalClassSqlSev.OpenSqlCon();
                DataTable LookUp = new DataTable();
                string val = "Branch Id~Acyear~Machine ID~Machine Name~Machine Abr~Status~CompName~Town~UserId~Password";
                string[] clm = val.Split('~');
                string lgq = "";
                // CmpMacNameList is given the company, user id, password and town as typed,
                // trimmed, plus this machine's MAC address, or an empty string when that is null.
                lgq = "exec CmpMacNameList @Company,@UserId,@Password,@MacId,@Town";
                SqlDataAdapter cmd = new SqlDataAdapter(lgq, GlobalClassSqlSev.Sqlcon);
                cmd.SelectCommand.Parameters.AddWithValue("@Company", txtExistComp.Text.Trim());
                cmd.SelectCommand.Parameters.AddWithValue("@UserId", txtExistUid.Text.Trim());
                cmd.SelectCommand.Parameters.AddWithValue("@Password", txtExistPwd.Text.Trim());
                cmd.SelectCommand.Parameters.AddWithValue("@MacId", GlobalClass.GetMACAddress() ?? "");
                cmd.SelectCommand.Parameters.AddWithValue("@Town", txtExistTown.Text.Trim());
                cmd.Fill(LookUp);

                // Each returned row is one machine and accounting year of the company. The text
                // "Invalid Login" in the first row's Brnid marks a refused sign-in instead.
                if (LookUp.Rows.Count > 0 && LookUp.Rows[0]["Brnid"].ToString() != "Invalid Login")
                {
                    tabControl1.SelectedTabIndex = 4;
                    if (LookUp.Rows[0][0].ToString() == "Invalid Login")
                    {
                        MessageBox.Show("Invalid Data Specification", "Message");
                        txtExistComp.Focus();
                        return;
                    }

                    // Clearing first keeps repeated Next clicks from appending the same machines
                    // again.
                    dgv1.Rows.Clear();
                    for (int j = 0; j < LookUp.Rows.Count; j++)
                    {
                        dgv1.Rows.Add(1);
                        dgv1.Rows[j].Cells["ColSelect"].Value = 1.ToString();
                        dgv1.Rows[j].Cells["ColBrnId"].Value = LookUp.Rows[j]["Brnid"].ToString();
                        dgv1.Rows[j].Cells["ColMacID"].Value = LookUp.Rows[j]["MachID"].ToString();
                        dgv1.Rows[j].Cells["ColMacName"].Value = LookUp.Rows[j]["MacName"].ToString();
                        dgv1.Rows[j].Cells["ColAcYr"].Value = LookUp.Rows[j]["Acyr"].ToString();
                        dgv1.Rows[j].Cells["ColMacAbr"].Value = LookUp.Rows[j]["MacAbr"].ToString();
                        dgv1.Rows[j].Cells["ColCompName"].Value = LookUp.Rows[j]["Company"].ToString();
                        dgv1.Rows[j].Cells["ColTown"].Value = LookUp.Rows[j]["CompTown"].ToString();
                        dgv1.Rows[j].Cells["ColUsrId"].Value = LookUp.Rows[j]["signname"].ToString();
                        dgv1.Rows[j].Cells["ColUsrPwd"].Value = LookUp.Rows[j]["signpasswrd"].ToString();
                        // The active column is compared as text, so only "1" shows Y and anything
                        // else shows N.
                        if (LookUp.Rows[j]["active"].ToString() == 1.ToString())
                        {
                            dgv1.Rows[j].Cells["ColStatus"].Value = "Y";
                        }
                        else
                        {
                            dgv1.Rows[j].Cells["ColStatus"].Value = "N";
                        }

                        dgv1.Rows[j].Cells["ColDownLoad"].Value = "Download";

                        // The row whose machine id equals this machine's MAC address is
                        // highlighted light green.
                        if (LookUp.Rows[j]["MachID"].ToString() == GlobalClass.GetMACAddress())
                        {
                            dgv1.Rows[j].DefaultCellStyle.BackColor = Color.LightGreen;
                        }
                    }
                    // These columns are hidden but still filled. NewCompany reads ColMacID of the
                    // current row whenever TabExistComp is selected.
                    dgv1.Columns["ColBrnId"].Visible = false;
                    dgv1.Columns["ColMacID"].Visible = false;
                    dgv1.Columns["ColDownLoad"].Visible = false;

                }
                else if (LookUp.Rows.Count == 0 || (LookUp.Rows.Count > 0 && LookUp.Rows[0]["Brnid"].ToString() == "Invalid Login"))
                {
                    // The four sign-in boxes turn red, and focus returns to the company name for
                    // correction.
                    MessageBox.Show("Invalid Company Data", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtExistComp.ForeColor = Color.Red;
                    txtExistUid.ForeColor = Color.Red;
                    txtExistPwd.ForeColor = Color.Red;
                    txtExistTown.ForeColor = Color.Red;
                    txtExistComp.Focus();
                }

            }
        }

        /// <summary>
        /// Used for the add-year and existing-company tabs. It hides the creation buttons and fills
        /// both the add-year boxes and the txtExist boxes from the first row of
        /// GlobalDataTable.company. When that table is empty, it is first loaded from the company
        /// table by GlobalClass.CompanyName. Columns are found by name, so their order in the query
        /// does not matter.
        /// </summary>
        private void TabAcYearVisible()
        {
            if (tabAddAcyear.IsSelected || TabExistComp.IsSelected)
            {
                btnNewBrnch.Visible = false;
                btncreate.Visible = false;
                labelHeading.Visible = false;
                btnDwnLoad.Visible = false;
                btnClose.Visible = false;
                lblHelp1.Text = " Click on add new A/c year botton ";
                lblHelp2.Text = " to create new accounting year.";
                if (GlobalDataTable.company.Rows.Count > 0)
                {
                    txtAcYearComp.Text = GlobalDataTable.company.Rows[0].ItemArray[GlobalDataTable.company.Columns.IndexOf("Company")].ToString();
                    txtAcYearTown.Text= GlobalDataTable.company.Rows[0].ItemArray[GlobalDataTable.company.Columns.IndexOf("comptown")].ToString();
                    txtAcYearUid.Text = GlobalDataTable.company.Rows[0].ItemArray[GlobalDataTable.company.Columns.IndexOf("signname")].ToString();
                    txtAcYearPwd.Text = GlobalDataTable.company.Rows[0].ItemArray[GlobalDataTable.company.Columns.IndexOf("signPasswrd")].ToString();
                    txtExistComp.Text = GlobalDataTable.company.Rows[0].ItemArray[GlobalDataTable.company.Columns.IndexOf("Company")].ToString();
                    txtExistTown.Text = GlobalDataTable.company.Rows[0].ItemArray[GlobalDataTable.company.Columns.IndexOf("comptown")].ToString(); 
                    txtExistUid.Text = GlobalDataTable.company.Rows[0].ItemArray[GlobalDataTable.company.Columns.IndexOf("signname")].ToString();
                    txtExistPwd.Text = GlobalDataTable.company.Rows[0].ItemArray[GlobalDataTable.company.Columns.IndexOf("signPasswrd")].ToString();
                }
                else
                {
                    SqlDataAdapter lookupCompany = new SqlDataAdapter("select company ,compadd, compadd1, compadd2, comptown, comppin,compstate,compdist,compemail,complicno,complicno1,complicno2,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,signname,signpasswrd,signemail,signques,signans,compid,brnid,machid,sbtype from company where company=@Company", GlobalClassSqlSev.Sqlcon);
                    lookupCompany.SelectCommand.Parameters.AddWithValue("@Company", GlobalClass.CompanyName ?? "");
                    lookupCompany.Fill(GlobalDataTable.company);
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
        private void CompReg_Load(object sender, EventArgs e)
        {
            // An empty MAC address shows panelMacSet, where a machine id can be set by hand.
            if (GlobalClass.GetMACAddress() == "")
            {
                panelMacSet.Visible = true;
            }
            // AddNewAcYear is a one-time request. It is cleared before use, so a later opening of
            // this form starts on the registration tabs again.
            if (GlobalClass.AddNewAcYear == true)
            {
                GlobalClass.AddNewAcYear = false;
                tabControl1.SelectedTabIndex = 6;
                TabAcYearVisible();
            }

            if (GlobalClass.GetSetting("CompSet", "QbillsPath", "http://billing.example/qbl") != "")
            {
                GlobalClass.QbillsPath = GlobalClass.GetSetting("CompSet", "QbillsPath", "http://billing.example/qbl");
                txtQbillsPath.Text= GlobalClass.QbillsPath;
            }

            // Runs before registration can start, so GlobalClass.AllowDefaultMac and DefaultMac
            // are already set when GetMACAddress is next used.
            SetMacIdLocaly();

            // An unset value or "0" turns barcodes off, and anything else turns them on.
            // GlobalClass.ActiveBarcd then carries 0 or 1 into NewCompany as BarcodeStatus.
            if (GlobalClass.GetSetting("CompSet", "AllowBarcdActive", "") == "" ||
                GlobalClass.GetSetting("CompSet", "AllowBarcdActive", "") == "0")
            {
                chkBarcdActive.Checked = false;
                GlobalClass.ActiveBarcd = 0;
            }
            else
            {
                chkBarcdActive.Checked = true;
                GlobalClass.ActiveBarcd = 1;
            }
            labelHeading.Text = "New Company Registration";
            // Index 2 is the default invoice type on both the company and branch tabs. This is why
            // a new company gets SbType 3 unless changed.
            if (cmbInvType.Items.Count > 0)
            {
                cmbInvType.SelectedIndex = 2;
                cmbBrnchInvType.SelectedIndex = 2;
            }
            CurrentAcYear();
            if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
            {
                GlobalClassSqlSev.OpenSqlCon();
            }

            cmbQues.SelectedIndex = 0;
            DispWorkingPath();
        }
        /// <summary>
        /// A non-empty AllowDefaultMac setting is the machine id to use. It turns on
        /// GlobalClass.AllowDefaultMac and stores the trimmed text as GlobalClass.DefaultMac.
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

        private void DispWorkingPath()
        {
            // The default "Qbills.qb" means the local working file. Any other saved value is a
            // server path.
            if (GlobalClass.GetSetting("CompSet", "WorkingPath", "Qbills.qb") == "Qbills.qb")
            {
                rdoLocal.Checked = true;
            }
            else
            {
                rdoServer.Checked = true;
                string path = GlobalClass.GetSetting("CompSet", "WorkingPath", "Qbills.qb");
                if (path != "")
                {
                    // Removes the last 10 characters. If the saved path ends in a separator plus
                    // "Qbills.qb" (9 characters), the folder alone is left.
                    txtpath.Text = path.Remove(path.Length - 10);
                }
            }


            // POS follows the same rule as barcodes: unset or "0" is off, and anything else is on.
            if (GlobalClass.GetSetting("CompSet", "AllowPos", "") == "" ||
                GlobalClass.GetSetting("CompSet", "AllowPos", "") == "0")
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
        private void CurrentAcYear()
        {
            // The accounting year starts in April. Months 4 to 12 give the current calendar year,
            // and months 1 to 3 give the year before. For example, month 2 gives Year - 1.
            // txtAcYearNew always shows GlobalClass.GlobalAcYear.
            if ((System.DateTime.Now.Month >= 4 && System.DateTime.Now.Month <= 12))
            {
                txtAcYear.Text = System.DateTime.Now.Year.ToString();
                txtAcYearNew.Text = GlobalClass.GlobalAcYear.ToString();
                txtAcyearM.Text = System.DateTime.Now.Year.ToString();
                txtBrnchAcYear.Text = System.DateTime.Now.Year.ToString();
            }
            else
            {
                txtAcYear.Text = (System.DateTime.Now.Year - 1).ToString();
                txtAcYearNew.Text = GlobalClass.GlobalAcYear.ToString();
                txtAcyearM.Text = (System.DateTime.Now.Year - 1).ToString();
                txtBrnchAcYear.Text = (System.DateTime.Now.Year - 1).ToString();
            }
        }
        /// <summary>
        /// CType comes from the selected tab: 0 for a new company, 1 for an existing one, 2 for a
        /// new machine. ChkDuplCmpAndUsr decides between the paths. Only a CType 2 call for a
        /// company that already exists, or a CType 0 call for one that does not, writes anything.
        /// </summary>
        private void NewCompany(string CompName, string Town, string username, string usrpassword, string Email, int SecQust, string SecAnswer, string MachineIde, string BarcodeStatus, int SbType, string CName, string AcYear, string MacAbr, string CFlag)
        {
            int CType = 0;
            string MID = GlobalClass.GetMACAddress();
            if (TabExistComp.IsSelected)
            {
                MID = dgv1.CurrentRow.Cells["ColMacID"].Value.ToString();
            }
            if (TabExistComp.IsSelected)
            {
                CType = 1;
            }
            else if (TabNewMac.IsSelected)
            {
                CType = 2;
            }
            else if (TabNewComp.IsSelected)
            {
                CType = 0;
            }

            int BID = 0;
            if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
            {
                GlobalClassSqlSev.OpenSqlCon();
            }

            DataTable lookupCompany = new DataTable();
            lookupCompany = new DataTable();
            SqlDataAdapter cmd4143 = new SqlDataAdapter("exec ChkDuplCmpAndUsr @CompName,@UserName,@Town", GlobalClassSqlSev.Sqlcon);
            cmd4143.SelectCommand.Parameters.AddWithValue("@CompName", CompName ?? "");
            cmd4143.SelectCommand.Parameters.AddWithValue("@UserName", username ?? "");
            cmd4143.SelectCommand.Parameters.AddWithValue("@Town", Town ?? "");
            cmd4143.Fill(lookupCompany);
            // A first row whose Msg is "Company And User NotPresent" means the name and user are
            // free. Any other Msg means the company exists, and its Brnid is taken for the machine
            // rows.
            if (lookupCompany.Rows.Count > 0 && lookupCompany.Rows[0]["Msg"].ToString() != "Company And User NotPresent")
            {
                BID = Convert.ToInt32(lookupCompany.Rows[0]["Brnid"]);
                // An existing company stops both CType 1 and CType 0 here without writing.
                if (CType == 1)
                {
                    GlobalClassSqlSev.Sqlcon.Close();
                    return;
                }
                else if (CType == 0)
                {                        
                    return;
                }
                
                if (lookupCompany.Rows.Count > 0)
                {
                    DataTable MachCheck = new DataTable();
                    MachCheck = new DataTable();
                    // For a new machine, three checks run in turn: this machine and year in the
                    // branch, then the abbreviation, then the machine name within the company. The
                    // first check that returns any row stops the method without inserting.
                    SqlDataAdapter cmdMachCheck = new SqlDataAdapter("exec ChkDuplYearMacId @MachineId,@AcYear,@BrnId", GlobalClassSqlSev.Sqlcon);
                    cmdMachCheck.SelectCommand.Parameters.AddWithValue("@MachineId", MachineIde ?? "");
                    cmdMachCheck.SelectCommand.Parameters.AddWithValue("@AcYear", AcYear ?? "");
                    cmdMachCheck.SelectCommand.Parameters.AddWithValue("@BrnId", BID);
                    cmdMachCheck.Fill(MachCheck);
                    if (MachCheck.Rows.Count > 0)
                    {
                        return;
                    }
                }
                if (lookupCompany.Rows.Count > 0)
                {
                    DataTable MacAbrCheck = new DataTable();
                    MacAbrCheck = new DataTable();
                    SqlDataAdapter cmdMacAbrCheck = new SqlDataAdapter("exec ChkDuplMAbr @MacAbr,@CName,@CompName", GlobalClassSqlSev.Sqlcon);
                    cmdMacAbrCheck.SelectCommand.Parameters.AddWithValue("@MacAbr", MacAbr ?? "");
                    cmdMacAbrCheck.SelectCommand.Parameters.AddWithValue("@CName", CName ?? "");
                    // The company name is taken from the first column of the duplicate-check
                    // result, not from the typed text.
                    cmdMacAbrCheck.SelectCommand.Parameters.AddWithValue("@CompName", lookupCompany.Rows[0].ItemArray[0].ToString());
                    cmdMacAbrCheck.Fill(MacAbrCheck);
                    if (MacAbrCheck.Rows.Count > 0 )
                    {
                        return;
                    }
                }
                if (lookupCompany.Rows.Count > 0 )
                {
                    DataTable MacNameCheck = new DataTable();
                    MacNameCheck = new DataTable();
                    SqlDataAdapter cmdMacNameCheck = new SqlDataAdapter("exec ChkDuplMacName @CName,@CompName", GlobalClassSqlSev.Sqlcon);
                    cmdMacNameCheck.SelectCommand.Parameters.AddWithValue("@CName", CName ?? "");
                    cmdMacNameCheck.SelectCommand.Parameters.AddWithValue("@CompName", lookupCompany.Rows[0].ItemArray[0].ToString());
                    cmdMacNameCheck.Fill(MacNameCheck);
                    if (MacNameCheck.Rows.Count > 0)
                    {
                        return;
                    }

                    // Inserts the accounting-year row, then the voucher series, then the Mac row,
                    // all under the existing company's Brnid.
                    if (CType == 2)
                    {
                        SqlCommand cmdBID = new SqlCommand();
                        {
                            SqlCommand withBlock = cmdBID;
                            withBlock.CommandText = "insert into acyear (BrnId,acyr,machid,MacAbr,usrdt) values (@BrnId,@AcYear,@MachineId,@MacAbr,getdate())";
                            withBlock.Parameters.AddWithValue("@BrnId", lookupCompany.Rows[0].ItemArray[lookupCompany.Columns.IndexOf("Brnid")].ToString());
                            withBlock.Parameters.AddWithValue("@AcYear", AcYear ?? "");
                            withBlock.Parameters.AddWithValue("@MachineId", MachineIde ?? "");
                            withBlock.Parameters.AddWithValue("@MacAbr", MacAbr ?? "");
                            cmdBID.Connection = GlobalClassSqlSev.Sqlcon;
                            cmdBID.ExecuteNonQuery();
                        }
                        NewVchSeries(BID.ToString(), AcYear, MacAbr, CName, MachineIde);

                        SqlCommand cmdMAC_REG = new SqlCommand();
                        {
                            SqlCommand withBlock1 = cmdMAC_REG;
                            withBlock1.CommandText = "insert into Mac (brnid,machid,Macname,MacAbr) values (@BrnId,@MachineId,@CName,@MacAbr)";
                            withBlock1.Parameters.AddWithValue("@BrnId", lookupCompany.Rows[0].ItemArray[lookupCompany.Columns.IndexOf("Brnid")].ToString());
                            withBlock1.Parameters.AddWithValue("@MachineId", MachineIde ?? "");
                            withBlock1.Parameters.AddWithValue("@CName", CName ?? "");
                            withBlock1.Parameters.AddWithValue("@MacAbr", MacAbr ?? "");
                            cmdMAC_REG.Connection = GlobalClassSqlSev.Sqlcon;
                            cmdMAC_REG.ExecuteNonQuery();
                        }
                    }
                }
            }
            else if (lookupCompany.Rows.Count > 0)
            {
                // A new company is inserted with amcacyear set to the current calendar year, and
                // scope_identity is read back as its id.
                if (CType == 0)
                {
                    SqlCommand cmd = new SqlCommand();
                    {
                        SqlCommand withBlock = cmd;
                        withBlock.CommandText = "insert into company (company,signname,signpasswrd,signemail,signques,signans,machid,sbtype,comptown,amcacyear) values (@CompName,@UserName,@Password,@Email,@SecQust,@SecAnswer,@MachineId,@SbType,@Town,year(GETDATE()));select scope_identity()";
                        withBlock.Parameters.AddWithValue("@CompName", CompName ?? "");
                        withBlock.Parameters.AddWithValue("@UserName", username ?? "");
                        withBlock.Parameters.AddWithValue("@Password", usrpassword ?? "");
                        withBlock.Parameters.AddWithValue("@Email", Email ?? "");
                        withBlock.Parameters.AddWithValue("@SecQust", SecQust.ToString());
                        withBlock.Parameters.AddWithValue("@SecAnswer", SecAnswer ?? "");
                        withBlock.Parameters.AddWithValue("@MachineId", MachineIde ?? "");
                        withBlock.Parameters.AddWithValue("@SbType", SbType.ToString());
                        withBlock.Parameters.AddWithValue("@Town", Town ?? "");
                        cmd.Connection = GlobalClassSqlSev.Sqlcon;
                        object result = cmd.ExecuteScalar();
                        int Returned = Convert.ToInt32(result);
                        // The new row's identity is its branch id, which the machine and year rows below
                        // and the login read; the schema's company.brnid is a plain column.
                        SqlCommand cmdBrn = new SqlCommand("update company set brnid=@BrnId where company=@CompName and brnid=0", GlobalClassSqlSev.Sqlcon);
                        cmdBrn.Parameters.AddWithValue("@BrnId", Returned);
                        cmdBrn.Parameters.AddWithValue("@CompName", CompName ?? "");
                        cmdBrn.ExecuteNonQuery();
                        SqlCommand cmdMAC_REG = new SqlCommand();
                        {
                            SqlCommand withBlock1 = cmdMAC_REG;
                            withBlock1.CommandText = "insert into Mac (brnid,machid,Macname,MacAbr) values (@BrnId,@MachineId,@CName,@MacAbr)";
                            withBlock1.Parameters.AddWithValue("@BrnId", Returned);
                            withBlock1.Parameters.AddWithValue("@MachineId", MachineIde ?? "");
                            withBlock1.Parameters.AddWithValue("@CName", CName ?? "");
                            withBlock1.Parameters.AddWithValue("@MacAbr", MacAbr ?? "");
                            cmdMAC_REG.Connection = GlobalClassSqlSev.Sqlcon;
                            cmdMAC_REG.ExecuteNonQuery();
                        }

                        SqlCommand cmdBID = new SqlCommand();
                        {
                            SqlCommand withBlock2 = cmdBID;
                            withBlock2.CommandText = "insert into acyear (BrnId,acyr,machid,MacAbr,usrdt) values (@BrnId,@AcYear,@MachineId,@MacAbr,getdate())";
                            withBlock2.Parameters.AddWithValue("@BrnId", Returned);
                            withBlock2.Parameters.AddWithValue("@AcYear", AcYear ?? "");
                            withBlock2.Parameters.AddWithValue("@MachineId", MachineIde ?? "");
                            withBlock2.Parameters.AddWithValue("@MacAbr", MacAbr ?? "");
                            cmdBID.Connection = GlobalClassSqlSev.Sqlcon;
                            cmdBID.ExecuteNonQuery();
                        }
                        // The seeding runs after the company, Mac and acyear rows, all keyed by
                        // the same new id: voucher series for this machine and year, system groups
                        // and accounts, rate config, then decimals.
                        NewVchSeries(Returned.ToString(), AcYear, MacAbr, CName, MachineIde);
                        NewAccounts(Returned, AcYear);
                        NewConfig(Returned);
                        NewDecimals(Returned);
                    }
                }


            }
            // Every path that reaches the end closes the shared connection, so later callers must
            // reopen it.
            GlobalClassSqlSev.Sqlcon.Close();
        }

    
        // The voucher series (vchname, vchtype) the sale, purchase and account screens number
        // their bills from (and BARCODE, the batch trigger's barcodes): a new year of a machine starts each at counter 0.
        // Purchase Challan Entry asks its series by vchtype 11 alone.
        static readonly string[,] VchSeries = { { "RETAILINVCE", "1" }, { "TAX_INVOICE", "1" }, { "SALECHALLAN", "2" }, { "SALESRETURN", "3" },
            { "LC_RETAILINVCE", "16" }, { "LC_TAX_INVOICE", "16" }, { "RETAILCHPOS", "31" }, { "ORDER", "25" }, { "GOODS ISSUE", "27" },
            { "PURCHASEINV", "5" }, { "PURCHRETURN", "10" }, { "PORORDER", "26" }, { "PURCHCHALLAN", "11" }, { "CASHENTRY", "6" }, { "JOURNLENTRY", "7" },
            { "BANKENTRY", "8" }, { "COLLECTION", "9" }, { "PAYMENTENTRY", "19" }, { "LBRBILL", "23" }, { "BARCODE", "0" } };
        /// <summary>
        /// Inserts one sysinfo row per VchSeries entry, 20 in all, with vchparent equal to vchtype,
        /// an empty prefix and show set to 1. Sqlcon must already be open.
        /// </summary>
        internal static void NewVchSeries(string BrnId, string AcYear, string MacAbr, string CName, string MachineIde)
        {
            for (int i = 0; i < VchSeries.GetLength(0); i++)
            {
                SqlCommand cmdVch = new SqlCommand("insert into sysinfo (brnid,vchtype,vchparent,vchname,vchcounter,vchprefix,show,acyear,macabr,macname,macid) values (@BrnId,@VchType,@VchType,@VchName,0,'',1,@AcYear,@MacAbr,@CName,@MachineId)", GlobalClassSqlSev.Sqlcon);
                cmdVch.Parameters.AddWithValue("@BrnId", BrnId);
                cmdVch.Parameters.AddWithValue("@VchType", VchSeries[i, 1]);
                cmdVch.Parameters.AddWithValue("@VchName", VchSeries[i, 0]);
                cmdVch.Parameters.AddWithValue("@AcYear", AcYear ?? "");
                cmdVch.Parameters.AddWithValue("@MacAbr", MacAbr ?? "");
                cmdVch.Parameters.AddWithValue("@CName", CName ?? "");
                cmdVch.Parameters.AddWithValue("@MachineId", MachineIde ?? "");
                cmdVch.ExecuteNonQuery();
            }
        }

        // The account groups the screens name by id (grpid, groupname, actype, nature): 1 and 5 the
        // paying accounts (Bank Statement reads actype 1), 11 and 12 Stock Group's purchase and sales
        // accounts, 14/17/18 the party classes (actype 7; the ledgers filter SUNDRY DEBITOR and
        // SUNDRY CREDITOR by name; 14 is DR and 18 CR), 21 Tax Information's ledgers. Groups up to
        // 21 are the system ones that Group Information locks and Financial Information offers.
        static readonly object[,] SysGroups = { { 1, "BANK ACCOUNTS", 1, 1 }, { 5, "CASH IN HAND", 1, 1 },
            { 11, "PURCHASE ACCOUNTS", 9, 1 }, { 12, "SALES ACCOUNTS", 8, 2 }, { 14, "SUNDRY DEBITOR", 7, 1 },
            { 17, "SUNDRY CREDITOR", 7, 2 }, { 18, "CREDIT CUSTOMER", 7, 2 }, { 21, "DUTIES AND TAXES", 5, 2 } };
        // The system accounts the screens read by sysid (sysid, fname, grpid): cash in hand (Payment,
        // Receipt, Cash Book, the POS screens) and the ledger Tax Information posts tax lines to.
        static readonly object[,] SysAccounts = { { "CASHINHAND", "CASH IN HAND", 5 }, { "SALESTAX", "SALES TAX", 21 } };
        internal static void NewAccounts(int BrnId, string AcYear)
        {
            // Groups are inserted before the accounts because the two system accounts refer to
            // group ids 5 and 21.
            for (int i = 0; i < SysGroups.GetLength(0); i++)
            {
                SqlCommand cmdGrp = new SqlCommand("insert into groupinfo (grpid,groupname,actype,brnid,schedule,nature,grpord) values (@GrpId,@GroupName,@AcType,@BrnId,0,@Nature,0)", GlobalClassSqlSev.Sqlcon);
                cmdGrp.Parameters.AddWithValue("@GrpId", SysGroups[i, 0]);
                cmdGrp.Parameters.AddWithValue("@GroupName", SysGroups[i, 1]);
                cmdGrp.Parameters.AddWithValue("@AcType", SysGroups[i, 2]);
                cmdGrp.Parameters.AddWithValue("@BrnId", BrnId);
                cmdGrp.Parameters.AddWithValue("@Nature", SysGroups[i, 3]);
                cmdGrp.ExecuteNonQuery();
            }
            for (int i = 0; i < SysAccounts.GetLength(0); i++)
            {
                // As Financial Information saves an account: the id is the database's, read back.
                SqlCommand cmdAc = new SqlCommand("insert into fmaster (sysid,fname,grpid,brnid) values (@SysId,@FName,@GrpId,@BrnId);select scope_identity()", GlobalClassSqlSev.Sqlcon);
                cmdAc.Parameters.AddWithValue("@SysId", SysAccounts[i, 0]);
                cmdAc.Parameters.AddWithValue("@FName", SysAccounts[i, 1]);
                cmdAc.Parameters.AddWithValue("@GrpId", SysAccounts[i, 2]);
                cmdAc.Parameters.AddWithValue("@BrnId", BrnId);
                // The fmaster id is read back with scope_identity so the fmtran row for this year
                // can refer to it. The fmtran row starts with zero opening and closing balances
                // and active set to 0.
                long FnSysId = Convert.ToInt64(cmdAc.ExecuteScalar());
                SqlCommand cmdTran = new SqlCommand("insert into fmtran (fn_sysid,acyear,brnid,opbal,clbal,active) values (@FnSysId,@AcYear,@BrnId,0,0,0)", GlobalClassSqlSev.Sqlcon);
                cmdTran.Parameters.AddWithValue("@FnSysId", FnSysId);
                cmdTran.Parameters.AddWithValue("@AcYear", AcYear ?? "");
                cmdTran.Parameters.AddWithValue("@BrnId", BrnId);
                cmdTran.ExecuteNonQuery();
            }
        }

        // The rates File > Setup's POS On and Sales On save in the company's config rows (vctype, ColName), which the
        // login reads into GlobalClass.POSON and SALEON: each starts on its list's first choice, MRP.
        static readonly object[,] RateConfig = { { 6, "cmbPosOn" }, { 2, "cmbSaleOn" } };
        /// <summary>
        /// Inserts one config row per RateConfig entry for the branch, each with display name MRP
        /// and active set to 1.
        /// </summary>
        internal static void NewConfig(int BrnId)
        {
            for (int i = 0; i < RateConfig.GetLength(0); i++)
            {
                SqlCommand cmdCfg = new SqlCommand("insert into config (vctype,colname,disname,active,brnid) values (@VcType,@ColName,'MRP',1,@BrnId)", GlobalClassSqlSev.Sqlcon);
                cmdCfg.Parameters.AddWithValue("@VcType", RateConfig[i, 0]);
                cmdCfg.Parameters.AddWithValue("@ColName", RateConfig[i, 1]);
                cmdCfg.Parameters.AddWithValue("@BrnId", BrnId);
                cmdCfg.ExecuteNonQuery();
            }
        }

        // The quantity decimals File > Setup's Decimal (Qnty) gives the company (company.nmdec, which the invtran trigger
        // reads) and this machine (DecZero, DispFormarQnty, which the screens read): 3, in which the pharmacy screens
        // (Sales In Loose, the POS screens) write and read a line's loose units with 3 fixed in their statements.
        internal static void NewDecimals(int BrnId)
        {
            // The nmdec update is stored per branch in the database. The two display settings are
            // saved only on the machine that runs the registration.
            SqlCommand cmdDec = new SqlCommand("update company set nmdec=3 where brnid=@BrnId", GlobalClassSqlSev.Sqlcon);
            cmdDec.Parameters.AddWithValue("@BrnId", BrnId);
            cmdDec.ExecuteNonQuery();
            GlobalClass.SaveSetting("CompSet", "DispFormarQnty", "########.000");
            GlobalClass.SaveSetting("CompSet", "DecZero", "000");
        }

        /// <summary>
        /// ExitThread ends the message loop of this thread, which is why a successful creation
        /// hides the form instead of closing it.
        /// </summary>
        private void CompReg_FormClosing(object sender, FormClosingEventArgs e)
        {
            Application.ExitThread();
        }

        /// <summary>
        /// Each key handler filters the key through GlobalClass.LockCharacter, then hands
        /// GlobalClass.navi the next field in the chain: company, town, invoice type, user id,
        /// password.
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
    }
}
