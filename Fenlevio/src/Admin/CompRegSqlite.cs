/*
 * Registers a company or a new machine from a tabbed Windows Forms dialog, then continues into the
 * existing-company and download steps. btncreate_Click reads the button caption and the selected
 * tab to choose a path. NewCreate and NewMacCreate each check their tab's fields in a fixed order
 * and stop at the first failure. NewCreate inserts the company on SQL Server, while NewMacCreate
 * sends a tilde-separated record through NewCompany. Both then read RtnCompanyFile.txt for
 * rejection codes and, if none match, load it locally and copy the credentials into the txtExist
 * fields that ExistComp then uses.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using Finisar.SQLite;

namespace Fenlevio.Admin
{
    public partial class CompRegSqlite : Form
    {
        /// <summary>
        /// Starts empty and is not assigned anywhere in the code shown here.
        /// </summary>
        private string AcYearG = "";
        /// <summary>
        /// The local SQLite connection is built from the application path of "Fenlevio.qb" during
        /// field initialization, so it exists before the constructor body and InitializeComponent
        /// run.
        /// </summary>
        SQLiteConnection con = GlobalClassSqliteCon.SqliteConStrLoc(GlobalClass.ActualPathForApp("Fenlevio.qb"));
        /// <summary>
        /// A Progress instance created with the form; nothing shown here opens or closes it.
        /// </summary>
        Progress prg1 = new Progress();
        /// <summary>
        /// Designer container for components; it stays null until the designer code assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Controls whose names end in M belong to the new-machine tab and are read by
        /// NewMacCreate. The txtExist boxes are filled once a registration succeeds.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem TabNewComp;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem TabNewMac;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem TabExistComp;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem TabNewBranch;
        private DevComponents.DotNetBar.PanelEx panelNewComp;
        private DevComponents.DotNetBar.PanelEx panelNewBranch;
        private DevComponents.DotNetBar.PanelEx panelExistComp;
        private DevComponents.DotNetBar.PanelEx panelNewMac;
        private System.Windows.Forms.TextBox txtTown;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtAcYear;
        private System.Windows.Forms.TextBox txtMacAbr;
        private System.Windows.Forms.TextBox txtCName;
        private System.Windows.Forms.TextBox txtAnswar;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.TextBox txtRepwd;
        private System.Windows.Forms.TextBox txtPwd;
        private System.Windows.Forms.TextBox txtUsrId;
        private System.Windows.Forms.TextBox txtComp;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.Label lblMAbr;
        private System.Windows.Forms.Label lblQues;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbInvType;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem3;
        private System.Windows.Forms.Label lblCName;
        private System.Windows.Forms.Label lblAns;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.Label lblPwd;
        private System.Windows.Forms.Label lblUid;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtTownM;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPwdM;
        private System.Windows.Forms.TextBox txtUsrIdM;
        private System.Windows.Forms.TextBox txtCompM;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtAcyearM;
        private System.Windows.Forms.TextBox txtMacAbrM;
        private System.Windows.Forms.TextBox txtCmpNameM;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtExistTown;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtExistPwd;
        private System.Windows.Forms.TextBox txtExistUid;
        private System.Windows.Forms.TextBox txtExistComp;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbQues;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabItem tabDwn;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv1;
        private DevComponents.DotNetBar.PanelEx panelBtn;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private System.Windows.Forms.TextBox txtBrnchUsrRePwd;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtBrnchAcYear;
        private System.Windows.Forms.TextBox txtBrnchMacArb;
        private System.Windows.Forms.TextBox txtBrnchPc;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtBrnchTown;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtBrnchUsrPwd;
        private System.Windows.Forms.TextBox txtBrnchUsrId;
        private System.Windows.Forms.TextBox txtBrnchComp;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.TextBox txtPrntUsrPwd;
        private System.Windows.Forms.TextBox txtPrntUsrId;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtPrntTown;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtPrntComp;
        private System.Windows.Forms.Label label22;
        private DevComponents.DotNetBar.ButtonX btnNewBrnch;
        private DevComponents.DotNetBar.ButtonX btncreate;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbBrnchInvType;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.Editors.ComboItem comboItem10;
        private DevComponents.DotNetBar.PanelEx panelHelp;
        private DevComponents.DotNetBar.LabelX lblHelp4;
        private DevComponents.DotNetBar.LabelX lblHelp3;
        private DevComponents.DotNetBar.LabelX lblHelp2;
        private DevComponents.DotNetBar.LabelX lblHelp1;
        private System.Windows.Forms.Panel panelHelpTop;
        private DevComponents.DotNetBar.LabelX labelHeading;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.TabItem TabSet;
        private System.Windows.Forms.RadioButton rdoServer;
        private System.Windows.Forms.RadioButton rdoLocal;
        private DevComponents.DotNetBar.PanelEx PanelTab1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBarcdActive;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAllowPos;
        private DevComponents.DotNetBar.Controls.TextBoxX txtQbillsPath;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtpath;
        private DevComponents.DotNetBar.ButtonX btnDwnLoad;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColBrnId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMacID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMacName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAcYr;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMacAbr;
        private DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn ColStatus;
        private System.Windows.Forms.DataGridViewLinkColumn ColDownLoad;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCompName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTown;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColUsrId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColUsrPwd;
        private DevComponents.DotNetBar.PanelEx panelExeUpd;
        private DevComponents.DotNetBar.ButtonX btnUpdExe;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel7;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel8;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.TextBox txtAcYearTown;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtAcYearPwd;
        private System.Windows.Forms.TextBox txtAcYearUid;
        private System.Windows.Forms.TextBox txtAcYearComp;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private DevComponents.DotNetBar.TabItem tabAddAcyear;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtAcYearNew;
        private DevComponents.DotNetBar.ButtonX btnAddNewYear;
        private DevComponents.DotNetBar.PanelEx panelMacSet;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGivenMac;
        private System.Windows.Forms.CheckBox chkMacSet;
        private System.Windows.Forms.TextBox txtCompid;
        private System.Windows.Forms.Label label32;

        public CompRegSqlite()
        {
            // Builds all designer controls; the field initializers above have already run by this
            // point.
            InitializeComponent();
        }
        /// <summary>
        /// The caption decides the path: "&amp;Create" runs a full company registration, and
        /// "&amp;Next" continues from the existing-company or new-machine tab; the ampersand is
        /// only the keyboard mnemonic.
        /// </summary>
        private void btncreate_Click(object sender, EventArgs e)
        {
            if (btncreate.Text == "&Create")
            {
                // A false result means validation failed or the server reply rejected the data;
                // the failing field already has focus, so the handler stops there.
                if (NewCreate() == false)
                {
                    return;
                }
                // ExistComp runs after NewCreate, which has just copied the company, town, user id
                // and password into the txtExist boxes that this path reads.
                ExistComp();
                TabDwnVisible();
                // After a new company is created, the dialog moves to tab index 4 and gives the
                // tab control focus.
                tabControl1.SelectedTabIndex = 4;
                tabControl1.Focus();
            }
            else
            {
                // With the existing-company tab selected, registration is skipped and the entered
                // credentials go straight to ExistComp.
                if (TabExistComp.IsSelected == true && btncreate.Text == "&Next") //Exist Company
                {
                    ExistComp();
                    TabDwnVisible();
                }
                else if ((TabNewMac.IsSelected == true) && (btncreate.Text == "&Next"))
                {
                    // Registering a machine contacts the server, so the user confirms first.
                    // Answering No only returns focus to txtComp and registers nothing.
                    if (MessageBox.Show("Do You Want To Register New Machine In Server", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // On failure NewMacCreate has already shown a message and focused the bad
                        // field, so the handler returns without moving on.
                        if (NewMacCreate() == false)
                        {
                            return;
                        }
                        ExistComp();
                        TabDwnVisible();
                    }
                    else
                    {
                        // If neither the existing-company tab nor the new-machine tab is selected
                        // under "&Next", the handler does nothing.
                        txtComp.Focus();
                    }
                }
            }
        }
        /// <summary>
        /// Validates the new-company tab, inserts the company on SQL Server, and checks the reply
        /// file. Returns true on success, or when CmpExist is set. Returns false after a message
        /// whenever a check or a reply code fails.
        /// </summary>
        bool NewCreate()
        {
            string Comp, MacAddr;
            // Checks run in this order and stop at the first failure. Because the user id length
            // test comes before the blank test, an empty user id gets the length message.
            if (txtComp.Text == "") { MessageBox.Show("Blank Company Name.", "Message");  txtComp.Focus(); return false; } 
            int ret = 0;
            int z = txtUsrId.Text.Length;
            if (z < 5)
            {
                MessageBox.Show("User Id's length must be minimum of 5 characters", "Message");
                ret = 1;
                txtUsrId.Focus();
                return false;
            }
            int z1 = txtPwd.Text.Length;
            // The six-character minimum and the retype match below apply only while TabNewComp is
            // the selected tab.
            if (TabNewComp.IsSelected == true)
            {
                if (z1 < 6)
                {
                    MessageBox.Show("Password Length must be minimum of 6 characters", "Message");
                    ret = 1;
                    txtPwd.Focus();
                    return false;
                }
            }
            // Index 0 of cmbQues counts as "no question chosen", so only indexes from 1 up pass.
            if (cmbQues.SelectedIndex == 0)
            {
                MessageBox.Show("Choose a security question", "Message");
                ret = 1;
                cmbQues.Focus();
                return false;
            }
            if (txtCName.Text == "")
            {
                MessageBox.Show("Machine name should not be blank", "Message");
                ret = 1;
                txtCName.Focus();
                return false;
            }
            // A negative index means no invoice type is selected. Index 0 is valid here, unlike
            // cmbQues.
            if (cmbInvType.SelectedIndex < 0)
            {
                MessageBox.Show("Select Invoice Type", "Message");
                ret = 1;
                cmbInvType.Focus();
                return false;
            }
            if (txtAnswar.Text == "")
            {
                MessageBox.Show("Enter the answer of the selected question", "Message");
                ret = 1;
                txtAnswar.Focus();
                return false;
            }
            if (txtEmail.Text == "")
            {
                MessageBox.Show("Enter email id", "Message");
                ret = 1;
                txtEmail.Focus();
                return false;
            }
            if (txtRepwd.Text == "")
            {
                MessageBox.Show("Retype password", "Message");
                ret = 1;
                txtRepwd.Focus();
                return false;
            }
            if (txtPwd.Text == "")
            {
                MessageBox.Show("Enter Password", "Message");
                ret = 1;
                txtPwd.Focus();
                return false;
            }
            if (TabNewComp.IsSelected == true)
            {
                if (txtRepwd.Text != txtPwd.Text)
                {
                    MessageBox.Show("Mismatch of Passwords", "Message");
                    ret = 1;
                    txtRepwd.Focus();
                    return false;
                }
            }
            if (txtUsrId.Text == "")
            {
                MessageBox.Show("Enter Userid", "Message");
                ret = 1;
                txtUsrId.Focus();
                return false;
            }
            // Gets the AllowBarcdActive setting from the CompSet section, defaulting to "0" when
            // it is absent.
            string allowM = GlobalClass.GetSetting("CompSet", "AllowBarcdActive", "0");
            Comp = txtComp.Text.Trim();
            // Every failed check returns before this line, so the insert runs whenever all
            // validations pass.
            if (ret == 0)  // Save Only For New Company
            {
                // The shared server connection is opened before the command is built on
                // GlobalClassSqlSev.Sqlcon.
                GlobalClassSqlSev.OpenSqlCon();
                MacAddr = GlobalClass.GetMACAddress();
                // Inserts one company row and, in the same batch, selects SCOPE_IDENTITY so that
                // ExecuteScalar returns the new row's identity.
                SqlCommand cmd1 = new SqlCommand("insert into company(company,comptown,signname,signpasswrd,signemail,signques,signans,sbtype) values(@company,@comptown,@signname,@signpasswrd,@signemail,@signques,@signans,@sbtype);select scope_identity()", GlobalClassSqlSev.Sqlcon);
                cmd1.Parameters.AddWithValue("@company", txtComp.Text.Trim());
                cmd1.Parameters.AddWithValue("@comptown", txtTown.Text.Trim());
                cmd1.Parameters.AddWithValue("@signname", txtUsrId.Text.Trim());
                cmd1.Parameters.AddWithValue("@signpasswrd", txtPwd.Text.Trim());
                cmd1.Parameters.AddWithValue("@signemail", txtEmail.Text.Trim());
                // The question is stored as its list index in text; the second entry, for example,
                // is saved as "2".
                cmd1.Parameters.AddWithValue("@signques", cmbQues.SelectedIndex.ToString());
                cmd1.Parameters.AddWithValue("@signans", txtAnswar.Text.Trim());
                // The invoice type is stored one-based: selected index 0 becomes "1", and index 2
                // becomes "3".
                cmd1.Parameters.AddWithValue("@sbtype", Convert.ToInt32(cmbInvType.SelectedIndex + 1).ToString());
                // ExecuteScalar gives the identity as a numeric object, which is converted to int
                // and passed to NewCompOnline with this machine's MAC address.
                NewCompOnline(Convert.ToInt32(cmd1.ExecuteScalar()), MacAddr);
            }
            // When CmpExist is set, the method clears the flag and returns true with focus on the
            // company name, skipping the reply file and the local insert.
            if (CmpExist == true)
            {
                txtComp.Focus();
                txtComp.SelectAll();
                CmpExist = false;
                return true;
            }
            string MsgA = "";
            // If the reply file is missing, dt1 stays an empty table, the loop is skipped, and
            // registration continues as successful.
            DataTable dt1 = new DataTable();
            string[] Cols1 = { "TableName", "MSG", "RtnMessage" };
            // The answer file of the web registration (NewCompany); the registration above on the online server writes none.
            if (System.IO.File.Exists(GlobalClass.ActualPathForCsvFile("RtnCompanyFile.txt")))
            {
                dt1 = GlobalClass.ReadFile(GlobalClass.ActualPathForCsvFile("RtnCompanyFile.txt"), "~", Cols1);
            }
            // Each reply row has a table name, a code and a message text. The code in column 1
            // decides which field gets focus, and the row's own message in column 2 is what is
            // shown.
            for (int i = 0; i < dt1.Rows.Count; i++)  // For Already Registered
            {
                MsgA = dt1.Rows[i].ItemArray[2].ToString();
                // With exactly one reply row, MSGC rejects the company name.
                if (dt1.Rows.Count == 1)
                {
                    if (dt1.Rows[i].ItemArray[1].ToString() == "MSGC")
                    {
                        MessageBox.Show(MsgA);
                        txtComp.Focus();
                        txtComp.SelectAll();
                        return false;
                    }
                }
                // With exactly two reply rows, MSGM points at the machine name and MSGA at the
                // machine abbreviation. For example, if the second row reads "x~MSGA~text", then
                // "text" is shown and txtMacAbr is selected.
                if (dt1.Rows.Count == 2)
                {
                    if (dt1.Rows[i].ItemArray[1].ToString() == "MSGM")
                    {
                        MessageBox.Show(MsgA);
                        txtCName.Focus();
                        txtCName.SelectAll();
                        return false;
                    }
                    if (dt1.Rows[i].ItemArray[1].ToString() == "MSGA")
                    {
                        MessageBox.Show(MsgA);
                        txtMacAbr.Focus();
                        txtMacAbr.SelectAll();
                        return false;
                    }
                }
                // MSGAE rejects the company whatever the number of rows.
                if (dt1.Rows[i].ItemArray[1].ToString() == "MSGAE")
                {
                    MessageBox.Show(MsgA);
                    txtComp.Focus();
                    txtComp.SelectAll();
                    return false;
                }
            }
            // No rejection code matched, so the reply file is written to the local database. The
            // entered values are then copied to the existing-company fields, which the caller
            // passes to ExistComp next.
            InstToLocalComp("RtnCompanyFile.txt"); // If Not Already Registered
            txtExistComp.Text = txtComp.Text.Trim();
            txtExistTown.Text = txtTown.Text.Trim();
            txtExistUid.Text = txtUsrId.Text.Trim();
            txtExistPwd.Text = txtPwd.Text.Trim();
            return true;
        }
        /// <summary>
        /// Validates the new-machine tab, checks that the server page can be reached, and sends a
        /// tilde-separated registration record through NewCompany. It then applies the same
        /// reply-file checks as NewCreate, and also rejects on MSGCR.
        /// </summary>
        bool NewMacCreate()
        {
             if (txtCompM.Text == "") { MessageBox.Show("Blank Company Name.", "Message");  txtCompM.Focus(); return false; } 
            int ret = 0;
            int z = txtUsrIdM.Text.Length;
            if (z < 5)
            {
                MessageBox.Show("User Id's length must be minimum of 5 characters", "Message");
                ret = 1;
                txtUsrIdM.Focus();
                return false;
            }
            int z1 = txtPwdM.Text.Length;
            // This minimum length applies only while TabNewComp is selected, so it is not enforced
            // while the new-machine tab is active.
            if (TabNewComp.IsSelected == true)
            {
                if (z1 < 6)
                {
                    MessageBox.Show("Password Length must be minimum of 6 characters", "Message");
                    ret = 1;
                    txtPwdM.Focus();
                    return false;
                }
            }
            if (txtCmpNameM.Text == "")
            {
                MessageBox.Show("Machine name should not be blank", "Message");
                ret = 1;
                txtCmpNameM.Focus();
                return false;
            }
            if (txtPwdM.Text == "")
            {
                MessageBox.Show("Enter Password", "Message");
                ret = 1;
                txtPwdM.Focus();
                return false;
            }
            if (txtUsrIdM.Text == "")
            {
                MessageBox.Show("Enter Userid", "Message");
                ret = 1;
                txtUsrIdM.Focus();
                return false;
            }
            // The record sent below separates its fields with '~', so a tilde inside any field
            // would shift every later field. Town is passed as its own argument and is not part of
            // this check.
            if ((txtCompM.Text + txtUsrIdM.Text + txtPwdM.Text + txtCmpNameM.Text + txtAcyearM.Text + txtMacAbrM.Text).Contains("~"))
            {
                MessageBox.Show("The character ~ is not allowed", "Message");
                txtCompM.Focus();
                return false;
            }
            // Reachability of the NewComp.aspx page is checked before anything is built or sent.
            // If it cannot be reached, the method stops with an error and writes no record.
            if (GlobalClass.IsConnected(GlobalClass.FenlevioPath + "/TextFiles/Tax/NewComp.aspx") == false)
            {
                MessageBox.Show("Remote Location Not Found", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCompM.Focus();
                return false;
            }
            string Comp;
            Comp = txtCompM.Text.Trim();
            if (ret == 0)  // Save Only For New Company
            {
                string MacAddr, Str5A;
                MacAddr = GlobalClass.GetMACAddress();
                // The record starts with "M" and keeps fixed literals between the password and
                // machine name, with empty fields before "1" and "3". For company C1, user admin1,
                // password pass01, machine PC1, year Y1 and abbreviation P1, it reads
                // "M~C1~admin1~pass01~~1~~3~PC1~Y1~P1~" followed by the MAC address.
                Str5A = "M~" + txtCompM.Text.Trim() + "~" + txtUsrIdM.Text.Trim() + "~" + txtPwdM.Text.Trim() + "~~1~~3~" + txtCmpNameM.Text.Trim() + "~" + txtAcyearM.Text.Trim() +
                    "~" + txtMacAbrM.Text.Trim() + "~" + MacAddr;
                // NewCompany gets the request file name, the reply file name, the record and the
                // town. The reply it leaves in RtnCompanyFile.txt is read below.
                NewCompany("NewCompany.txt", "RtnCompanyFile.txt", Str5A, txtTownM.Text.Trim());
            }
            // As in NewCreate, a set CmpExist flag is cleared, the company field gets focus, and
            // the method returns true without reading the reply.
            if (CmpExist == true)
            {
                txtCompM.Focus();
                txtCompM.SelectAll();
                CmpExist = false;
                return true;
            }
            string MsgA = "";
            DataTable dt1 = new DataTable();
            string[] Cols1 = { "TableName", "MSG", "RtnMessage" };
            // Unlike NewCreate, the reply file is read here without first checking that it exists.
            dt1 = GlobalClass.ReadFile(GlobalClass.ActualPathForCsvFile("RtnCompanyFile.txt"), "~", Cols1);
            for (int i = 0; i < dt1.Rows.Count; i++)  // For Already Registered
            {
                MsgA = dt1.Rows[i].ItemArray[2].ToString();
                if (dt1.Rows.Count == 1)
                {
                    // A single-row reply with code MSGCR or MSGC rejects the company name.
                    if (dt1.Rows[i].ItemArray[1].ToString() == "MSGCR" || dt1.Rows[i].ItemArray[1].ToString() == "MSGC")
                    {
                        MessageBox.Show(MsgA);
                        txtCompM.Focus();
                        txtCompM.SelectAll();
                        return false;
                    }
                }
                // In a two-row reply, MSGM points at the machine name and MSGA at the abbreviation
                // on this tab.
                if (dt1.Rows.Count == 2)
                {
                    if (dt1.Rows[i].ItemArray[1].ToString() == "MSGM")
                    {
                        MessageBox.Show(MsgA);
                        txtCmpNameM.Focus();
                        txtCmpNameM.SelectAll();
                        return false;
                    }
                    if (dt1.Rows[i].ItemArray[1].ToString() == "MSGA")
                    {
                        MessageBox.Show(MsgA);
                        txtMacAbrM.Focus();
                        txtMacAbrM.SelectAll();
                        return false;
                    }
                }
                // MSGAE rejects the company no matter how many rows the reply has.
                if (dt1.Rows[i].ItemArray[1].ToString() == "MSGAE")
                {
                    MessageBox.Show(MsgA);
                    txtCompM.Focus();
                    txtCompM.SelectAll();
                    return false;
                }
            }
            // On success, the reply is written to the local database and the machine tab's
            // credentials become the existing-company values that the caller passes to ExistComp.
            InstToLocalComp("RtnCompanyFile.txt"); // If Not Already Registered
            txtExistComp.Text = txtCompM.Text.Trim();
            txtExistTown.Text = txtTownM.Text.Trim();
            txtExistUid.Text = txtUsrIdM.Text.Trim();
            txtExistPwd.Text = txtPwdM.Text.Trim();
            return true;
        }
    }
}
