/*
 * Maintains financial accounts for the current branch and accounting year: each account is an
 * fmaster row plus an fmtran row holding that year's opening balance and depreciation or interest
 * figures. The form switches between an entry panel (panel1) and a list panel (panel2) that shows
 * either the account grid or the change-log grid. Clear puts the form in new-entry mode (flgFmast
 * = 1), and loading a row through DataFetch or disp_FnMast puts it in edit mode (flgFmast = 0). In
 * edit mode CheckFMaster keeps the loaded values in the dtL* tables so SaveFMastData can pass old
 * and new values to GlobalClass.LogReportPrty before updating. Grid position is shared through
 * CurRowIndex and the dvfan/dvlog views, which the Top/Previous/Next/End buttons and the find box
 * all use.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Text.RegularExpressions;
namespace Fenlevio.Admin
{
    public partial class financial_master : System.Windows.Forms.Form
    {
        #region  Form Variable Declarations
        /// <summary>
        /// fn_sysid of the account now loaded into the entry fields. Zero means no account is
        /// loaded, and CheckFMaster then leaves the fn_sysid column unset.
        /// </summary>
        int Fn_SysidGlobal = 0;
        /// <summary>
        /// Save mode: 1 after Clear (SaveFMastData inserts a new account), 0 after DataFetch or
        /// disp_FnMast (SaveFMastData updates Fn_SysidGlobal). CheckFMaster only fills its tables
        /// while this is 0.
        /// </summary>
        int flgFmast = 0;
        /// <summary>
        /// Unfiltered result of the Display query. Each call to Display replaces it, and dvfan is
        /// rebuilt over the new table.
        /// </summary>
        DataTable dtFmst = new DataTable();
        /// <summary>
        /// Holds the single "MU" row with the edited master values. CheckFMaster fills it at save
        /// time and it is then passed to LogReportPrty beside dtLFmast.
        /// </summary>
        DataTable dtFmast = new DataTable();
        /// <summary>
        /// Holds the master values as they were when the account was loaded. DataFetch and
        /// disp_FnMast fill it through CheckFMaster, and Clear empties it.
        /// </summary>
        DataTable dtLFmast = new DataTable();
        DataTable dtFmtran = new DataTable();
        DataTable dtLFmtran = new DataTable();
        /// <summary>
        /// Created again by Clear and passed to LogReportPrty. DisplayLog declares its own local
        /// table with the same name, so the log grid never reads this field.
        /// </summary>
        DataTable dtLog = new DataTable();
        DataTable dtGrpTb = new DataTable();
        /// <summary>
        /// Filtered view bound to DGV_FMast. Grid row indexes and dvfan indexes match, which is why
        /// DataFetch and RowNavigation index dvfan with a grid row number.
        /// </summary>
        DataView dvfan = new DataView();
        DataView dvlog = new DataView();
        DataView dvGrpTb = new DataView();
        /// <summary>
        /// Row position shared by the account grid, the log grid and the navigation buttons. It is
        /// only checked against the row count in BtnFind_Click and in RowNavigation.
        /// </summary>
        int CurRowIndex = 0;
        #endregion
        #region  Form Level Method and Events
        public financial_master()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Colours come from the "section" settings, with defaults of 139, 181 and 214 (the same
        /// values as the designer gradient). Convert.ToInt32 throws on a setting that is not
        /// numeric, and Color.FromArgb throws on a value outside 0 to 255, so Pageload would not
        /// run.
        /// </summary>
        private void financial_master_Load(object sender, EventArgs e)
        {
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
            System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
            System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.DGV_FMast.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
            System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                         System.Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            Pageload();
        }
        private void button2_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        private void Pageload()
        {
            this.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                      Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                      Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            // Clear runs before GlobalClass.Qview, so the date range and the group list are in
            // place first.
            Clear();
           GlobalClass.Qview("3", "Financial Information", "Financial Information");
        }
        /// <summary>
        /// Resets the form to new-entry mode. The four save tables are created again and passed to
        /// the GlobalClass backup helpers before CheckFMaster can write into them. CheckFMaster
        /// writes columns such as M, fname, grpid, Opbal, deper and depamt, so the tables have to
        /// carry those columns by that point. flgFmast is set to 1 only at the end, after every
        /// field reset.
        /// </summary>
        private void Clear()
        {
            dtFmast = new DataTable();
            dtLFmast = new DataTable();
            dtFmtran = new DataTable();
            dtLFmtran = new DataTable();
            GlobalClass.BackUpFmtran(dtFmtran);
            GlobalClass.BackUpFmtran(dtLFmtran);
            GlobalClass.BackUpFmaster(dtFmast);
            GlobalClass.BackUpFmaster(dtLFmast);
            dtLog = new DataTable();
            GlobalClass.LogTable(dtLog); 
            txtAcName.Enabled = true;
            txtAcName.Text = "";
            cmbGrps.Enabled = true;
            cmbGrps.Text = "";
            CmbOpType.Enabled = true;
            CmbOpType.Text = "";

            numDep.Value = 0;
            numDep1.Value =0;
            NumOpBal.Value = 0;
            Fn_SysidGlobal = 0;
            // Selects "Debit" (index 0) by default, so a new balance is saved as positive unless
            // the user picks "Credit".
            if (CmbOpType.Items.Count > 0)
            {
                CmbOpType.SelectedIndex = 0;
            }
            // The picker range is the accounting period parsed from GlobalFrmDt and GlobalToDt
            // with GlobalClass.Formats. ParseExact throws if either string does not match that
            // format. The picker then starts on the first day of the period.
            Dtpic1.MinDate = System.DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            Dtpic1.MaxDate = System.DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            Dtpic1.Value = System.DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal); 
            // Rebinding the group list also changes the selection, which runs
            // cmbGrps_SelectedIndexChanged and decides again whether the depreciation or interest
            // fields are shown.
            CmbGrpsValueMbrs();
            txtAcName.Focus();
            flgFmast = 1;
        }

        /// <summary>
        /// Loads the non-deleted groups of the current branch, within the grpid and actype limits
        /// in the query, ordered by name. ValueMember is grpid, so cmbGrps.SelectedValue gives the
        /// group id that SaveFMastData and CheckFMaster convert with Convert.ToInt32.
        /// </summary>
        private void CmbGrpsValueMbrs()
        {
            dtGrpTb = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select groupname,grpid from GroupInfo where GroupInfo.grpid between 1 and 21 and GroupInfo.brnid='"+GlobalClass.GlobalBrID+"' and  actype  <> 7 and GroupInfo.delflg=0 order by GroupInfo.groupname",GlobalClassSqlSev.Sqlcon);
            da.Fill(dtGrpTb);
            dvGrpTb = new DataView(dtGrpTb);
            cmbGrps.DataSource = dvGrpTb;
            cmbGrps.DisplayMember = "groupname";
            cmbGrps.ValueMember = "grpid";
        }

        /// <summary>
        /// Checks the fields in screen order and stops at the first blank one: it shows a message,
        /// moves focus to that field and returns false. It returns true only when the name, group,
        /// balance type and date all have text.
        /// </summary>
        bool chkValid()
        {

            if (this.txtAcName.Text == "")
            { MessageBox.Show("Account shouldn't be Name Not Blank"); this.txtAcName.Focus(); return false; }
            else if (this.cmbGrps.Text == "")
            { MessageBox.Show("Group Name shouldn't be Not Blank"); this.cmbGrps.Focus(); return false; }
            else if (this.CmbOpType.Text == "")
            { MessageBox.Show("Group Type shouldn't be Not Blank"); this.CmbOpType.Focus(); return false; }
            else if (Dtpic1.Text == "")
            { MessageBox.Show("Depriciation shouldn't be Not Blank"); this.Dtpic1.Focus(); return false; }
            return true;

        }
        /// <summary>
        /// Key filter for a name field. It lets through letters, both digit rows and the listed
        /// editing keys, and sets SuppressKeyPress for everything else so no KeyPress or character
        /// follows. Shift with a top-row digit is blocked, so Shift+1 is suppressed while plain 1
        /// passes.
        /// </summary>
        private void name_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            bool isLetter = e.KeyCode >= Keys.A && e.KeyCode <= Keys.Z;
            bool isNumPad = e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9;
            bool isDigit = e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9 && !e.Shift;
            if (isLetter || isNumPad || isDigit)
                return;
            switch (e.KeyCode)
            {
                case Keys.Space:
                case Keys.OemPeriod:
                case Keys.Back:
                case Keys.Delete:
                case Keys.Alt:
                case Keys.Left:
                case Keys.Right:
                case Keys.Shift:
                case Keys.Home:
                case Keys.End:
                case Keys.Return:
                case Keys.Decimal:
                    return;
            }
            e.SuppressKeyPress = true;
        }
        /// <summary>
        /// Numeric form of the filter above: letters and Space are absent from the allowed set.
        /// Digits, both period keys and the editing keys pass.
        /// </summary>
        private void tb1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            bool isNumPad = e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9;
            bool isDigit = e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9 && !e.Shift;
            if (isNumPad || isDigit)
                return;
            switch (e.KeyCode)
            {
                case Keys.Back:
                case Keys.OemPeriod:
                case Keys.Delete:
                case Keys.Alt:
                case Keys.Left:
                case Keys.Right:
                case Keys.Shift:
                case Keys.Home:
                case Keys.End:
                case Keys.Return:
                case Keys.Decimal:
                    return;
            }
            e.SuppressKeyPress = true;
        }

        /// <summary>
        /// Same allowed key set as tb1_KeyDown, listed in a different order.
        /// </summary>
        private void tb2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            bool isNumPad = e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9;
            bool isDigit = e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9 && !e.Shift;
            if (isNumPad || isDigit)
                return;
            switch (e.KeyCode)
            {
                case Keys.Back:
                case Keys.Delete:
                case Keys.Alt:
                case Keys.Left:
                case Keys.Right:
                case Keys.Shift:
                case Keys.Home:
                case Keys.End:
                case Keys.Return:
                case Keys.OemPeriod:
                case Keys.Decimal:
                    return;
            }
            e.SuppressKeyPress = true;
        }


        /// <summary>
        /// These key-press handlers pass the event to GlobalClass.navi together with the control
        /// that comes next in that handler's chain.
        /// </summary>
        private void name_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            GlobalClass.navi(e, cmbGrps);
        }
        private void accdesc_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {


            GlobalClass.navi(e, cmbGrps);
        }

        private void comboBox1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            GlobalClass.navi(e, NumOpBal);
        }

        private void BtnClose_Click(object sender, System.EventArgs e)
        {

            this.Close();
        }




        private void NumOpBal_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            GlobalClass.navi(e, CmbOpType);
        }
        private void CmbOp_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            GlobalClass.navi(e, Dtpic1);
        }
        private void txtOpBalAsOn_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            GlobalClass.navi(e, numDep);

        }
        private void numDep_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            GlobalClass.navi(e, numDep1);
        }



        #endregion
        #region Common Tasks
        /// <summary>
        /// Saves the entry panel. A blank name or group shows a message and returns before any
        /// database work and without calling Clear. Otherwise flgFmast chooses between inserting a
        /// new account and updating Fn_SysidGlobal. Both paths end with Clear, which returns the
        /// form to new-entry mode.
        /// </summary>
        private void SaveFMastData()
        {
            if (txtAcName.Text == "")
            {
                MessageBox.Show("Account Name Should not be blank", "Financial Account");
                txtAcName.Focus();
            }
            else
                if (cmbGrps.Text == "")
                {
                    MessageBox.Show("Group Name Should not be Blank", "Financial Account");
                    cmbGrps.Focus();
                }
                else
                {
                    string fname = txtAcName.Text.Trim();
                    int grpid =Convert.ToInt32(cmbGrps.SelectedValue);
                    double OpBal = 0;
                    // The sign of the balance is set by the Debit/Credit box. For example, Credit
                    // (index 1) with 500 entered stores -500, and Debit with 500 stores 500.
                    // DataFetch and disp_FnMast reverse this when they load a row.
                    if (CmbOpType.SelectedIndex == 1)
                    {
                        OpBal = 0-Convert.ToDouble(NumOpBal.Value);
                    }
                    else
                    {
                        OpBal =Convert.ToDouble(NumOpBal.Value);
                    }
                    // The date is turned into text with ToShortDateString in the current culture.
                    // The same text is saved as fmaster.definedon and as fmtran.opdate, so the
                    // server has to read that culture's short-date form.
                    string opdate = Dtpic1.Value.ToShortDateString();
                    double Dep = Convert.ToDouble(numDep.Value);
                     double Dep1=Convert.ToDouble(numDep1.Value);
                   
                    int AutoInt = 0;
                    if (chkInt.Checked)
                    {
                        AutoInt = 1;
                    }
                    string dataFmaster = "";
                    string fieldFmTran = "";
                    string dataFmTran = "";
                    if (flgFmast == 1)
                    {
                        DataTable dtchkAc = new DataTable();
                        // Any row returned by ChkDuplFMast for this branch and name stops the save
                        // with a message, and nothing is inserted.
                        SqlCommand cmdChkAc = new SqlCommand("exec ChkDuplFMast @brnid, @fname", GlobalClassSqlSev.Sqlcon);
                        cmdChkAc.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        cmdChkAc.Parameters.AddWithValue("@fname", fname);
                        SqlDataAdapter sdachkAc = new SqlDataAdapter(cmdChkAc);
                        sdachkAc.Fill(dtchkAc);
                        if (dtchkAc.Rows.Count > 0)
                        {
                            MessageBox.Show("Name Already Exists" + "~" + fname);
                            return;
                        }



                        // These commands run on GlobalClassSqlSev.Sqlcon directly, so that
                        // connection must already be open. SqlDataAdapter.Fill opens and closes a
                        // closed connection by itself, but ExecuteScalar and ExecuteNonQuery do
                        // not.
                        SqlCommand cmdFMsev = new SqlCommand();
                        cmdFMsev.Connection = GlobalClassSqlSev.Sqlcon;
                        SqlCommand cmdSev = cmdFMsev;


                        // The batch inserts the master row and then selects scope_identity(), so
                        // ExecuteScalar returns the new fn_sysid. That id becomes iden1 and links
                        // the fmtran row to the master row.
                        cmdSev.CommandText = "insert into fmaster(fname,grpid,brnId,usrid,definedon) values(@fname,@grpid,@brnid,@usrid,@definedon);select scope_identity()";
                        cmdSev.Parameters.AddWithValue("@fname", fname);
                        cmdSev.Parameters.AddWithValue("@grpid", grpid);
                        cmdSev.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        cmdSev.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
                        cmdSev.Parameters.AddWithValue("@definedon", opdate);
                        object dt = cmdFMsev.ExecuteScalar();


                        int iden1 = Convert.ToInt32(dt);
                        // Writes the opening row for the current accounting year. clbal starts
                        // equal to opbal. The two inserts run as separate commands with no
                        // transaction, so if this one throws, the fmaster row from the previous
                        // step remains.
                        string fin2 = "insert into fmtran (fn_sysid,autoint,acyear,opbal,clbal,deper,depamt,opdate) values('" + iden1 + "','" + AutoInt + "','" + GlobalClass.GlobalAcYear + "','" + OpBal + "','" + OpBal + "','" + Dep + "','" + Dep1 + "','" + opdate + "')";
                        cmdFMsev = new SqlCommand(fin2, GlobalClassSqlSev.Sqlcon); cmdFMsev.ExecuteNonQuery();
                   }
                    if (flgFmast == 0)
                    {
                        // Order matters: CheckFMaster first copies the current field values into
                        // dtFmast and dtFmtran, and LogReportPrty then receives them with the dtL*
                        // values captured at load time, before the database is changed.
                        CheckFMaster(dtFmast, dtFmtran);
                        GlobalClass.LogReportPrty(dtFmast, dtLFmast, dtFmtran, dtLFmtran, dtLog, this.Text, "");
                        // The SET clauses are built as text. For example, group 5 with a credit
                        // balance of 500 gives "grpid='5',definedon='…'" for fmaster and
                        // "opbal='-500',…,clbal='-500',…" for fmtran, so every update also resets
                        // clbal to the opening balance.
                        dataFmaster = "grpid='" + grpid + "',definedon='" + opdate + "'";
                        fieldFmTran = "Fields";
                        dataFmTran = "opbal='" + OpBal + "',autoint='" + AutoInt + "',clbal='" + OpBal + "',deper='" + Dep + "',depamt='" + Dep1 + "',opdate='" + opdate + "'";
                        Updatefmaster(fieldFmTran, dataFmTran, dataFmaster, Fn_SysidGlobal, fname, opdate);
                    }

                    // Raises a flag on GlobalClassQbills that is used outside this form, then
                    // clears the entry panel.
                    GlobalClassQbills.BnkDtLoad = true;
                    Clear();
                }
            }   
        /// <summary>
        /// Applies an edit in three steps on one SqlCommand object: the fmtran update, the fmaster
        /// update, then the name change. cmd1Sev, cmdSev1 and cmdSev2 are all the same command,
        /// only with new CommandText. The Fn_SysidGlobal parameter hides the field of the same
        /// name.
        /// </summary>
        private void Updatefmaster(string fieldFmTran, string dataFmTran, string dataFmaster, int Fn_SysidGlobal, string fname, string OpBalDate)
        {
            SqlCommand cmdSev = new SqlCommand();
            cmdSev.Connection = GlobalClassSqlSev.Sqlcon;
            SqlCommand cmd1Sev = cmdSev;

            // Only the fmtran row for this account in the current accounting year is updated.
            cmd1Sev.CommandText = "update fmTran set " + dataFmTran + " where Fn_sysId='" + Fn_SysidGlobal + "' and acyear=" + GlobalClass.GlobalAcYear;
            cmdSev.ExecuteNonQuery();
            SqlCommand cmdSev1 = cmdSev;

            // The group and date change is applied here, before the name check, so it is saved
            // even when the new name is refused below.
            cmdSev1.CommandText = "update fmaster set " + dataFmaster + " where Fn_sysId='" + Fn_SysidGlobal + "'";
            cmdSev.ExecuteNonQuery();

            DataTable dtFduplSev = new DataTable();
            // ChkDuplFMastU is given this account's id as well as the name. Any returned row
            // blocks the rename with a message, while the updates above stay in place.
            SqlCommand cmdFdupl = new SqlCommand("exec [ChkDuplFMastU] @brnid, @fname, @fnsysid", GlobalClassSqlSev.Sqlcon);
            cmdFdupl.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            cmdFdupl.Parameters.AddWithValue("@fname", fname);
            cmdFdupl.Parameters.AddWithValue("@fnsysid", Fn_SysidGlobal);
            SqlDataAdapter dtFduplSevAdp = new SqlDataAdapter(cmdFdupl);
            dtFduplSevAdp.Fill(dtFduplSev);
            if (dtFduplSev.Rows.Count > 0)
            {
                MessageBox.Show("Group Already Exists");
            }
            else
            {
                SqlCommand cmdSev2 = cmdSev;
                // The name is the only value passed as a parameter. These are the first parameters
                // ever added to this command, so the earlier statements are not affected.
                cmdSev2.CommandText = "update fmaster set fname=@fname where Fn_sysId=@fnsysid";
                cmdSev2.Parameters.AddWithValue("@fname", fname);
                cmdSev2.Parameters.AddWithValue("@fnsysid", Fn_SysidGlobal);
                cmdSev.ExecuteNonQuery();
            }

        }
        private void NewFmaster(string fields1, string data1, string fields2, string data2, int Fn_Sysid, string fname, string Date)
        {
            String fin;
            if (flgFmast == 1)
            {
                fin = fields1 + "~" + data1 + "~" + Fn_Sysid + "~" + fname + "~" + GlobalClass.GlobalBrID;
                fin = fields2 + "~" + data2 + "~" + Fn_Sysid + "~" + fname + "~" + GlobalClass.GlobalBrID;

            }
            if (flgFmast == 0)
            {
                fin = fields1 + "~" + data1 + "~" + Fn_Sysid + "~" + fname + "~" + GlobalClass.GlobalBrID;
                fin = fields2 + "~" + data2 + "~" + Fn_Sysid + "~" + fname + "~" + GlobalClass.GlobalBrID;
            }
        }
        private void BtnSaveNew_Click(object sender, System.EventArgs e)
        {
            SaveFMastData();
        }
        private void financial_master_Shown(object sender, EventArgs e)
        {
            txtAcName.Focus();
        }
        private void txtAcName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbGrps);
        }
        private void cmbGrps_KeyPress(object sender, KeyPressEventArgs e)
        {

            GlobalClass.navi(e, CmbOpType);

        }
        private void CmbOpType_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, NumOpBal);

        }
        private void NumOpBal_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, Dtpic1);

        }
        /// <summary>
        /// End of the entry chain. When Dtpic1 is done, numDep is next if the selected group shows
        /// it; otherwise the key press goes straight to the Save button. numDep then leads to
        /// numDep1, and numDep1 leads to Save.
        /// </summary>
        private void Dtpic1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (numDep.Visible)
            {
                 GlobalClass.navi(e, numDep);
            }
            else
            {
                GlobalClass.navi(e, BtnSaveNew);
            }

        }
        #endregion


        /// <summary>
        /// Fills the account grid from the find text, using a prefix match. The list panel is shown
        /// only when at least one row matched. CurRowIndex is kept from earlier browsing, so the
        /// same position is selected again when it still exists.
        /// </summary>
        private void BtnFind_Click(object sender, EventArgs e)
        {
            bool active = Display(txtSrchX.Text.Trim());
            if (CurRowIndex >= DGV_FMast.Rows.Count) CurRowIndex = 0;
            if (active)
            {
                this.richTextBox1.Visible = false;
                this.panel2.Visible = true;
                this.panel1.Visible = false;
                this.panel2.Dock = DockStyle.Fill;
                this.DGV_FMast.Dock = DockStyle.Fill;
                this.DGV_FMast.Visible = true;
                this.DGV_FMast.BringToFront();
                this.panel2.Visible = true;
                this.dgvLog.Visible = false;
                GridNavigation(DGV_FMast, CurRowIndex);
            }
            BtnVisible();
            if (DGV_FMast.Rows.Count > 0)
            {
                this.DGV_FMast.Focus();
                // CurRowIndex can remain from an earlier list. It was reset above if it was past
                // the new row count.
                this.DGV_FMast.CurrentCell = this.DGV_FMast.Rows[CurRowIndex].Cells["fname"];
            }
        }
        /// <summary>
        /// Switches the bottom buttons to match the panel shown. While the list panel is up, only
        /// Back and the navigation buttons remain, and the status bar shows the row count of the
        /// account grid.
        /// </summary>
        private void BtnVisible()
        {
            if (panel2.Visible)
            {
                btnBack.Visible = true;
                BtnSaveNew.Visible = false;
                Btn_Cancel.Visible = false;
                BtnFind.Visible = false;
                brnDelete.Visible = false;
                this.panelStatus.Text = "Total Row(s) : " + DGV_FMast.Rows.Count.ToString();
            }
            else
            {
                btnBack.Visible = false;
                BtnSaveNew.Visible = true;
                Btn_Cancel.Visible = true;
                BtnFind.Visible = true;
                brnDelete.Visible = true;
                this.panelStatus.Text = "";
            }
        }
        #region Log Details
        /// <summary>
        /// Reads the change-log entries recorded under the "Financial Master" form name for this
        /// branch, newest first. Each entry is joined to its account (sysno = fn_sysid) and to the
        /// user who made it. The view is filtered on the account name by prefix, with single quotes
        /// doubled for the RowFilter syntax.
        /// </summary>
        public Boolean DisplayLog(string find)
        {
            Boolean active = false;
            DataTable dtLog = new DataTable();
            SqlDataAdapter daLog = new SqlDataAdapter("select logid,fname,LogDt,username, LogRmk  from LogTable, userinfo, fmaster where LogTable.Brnid = '" + GlobalClass.GlobalBrID + "' and LogTable.UsrId=userinfo.userid and fmaster.Fn_sysId = LogTable.sysno and FrmName = 'Financial Master' order by LogDt desc", GlobalClassSqlSev.Sqlcon);
            daLog.Fill(dtLog);
            dvlog = new DataView(dtLog);
            dvlog.RowFilter = "fname like '" + (find ?? "").Replace("'", "''") + "%'";
            this.dgvLog.DataSource = dvlog;

            if (dvlog.Count > 0)
            {
                // The widths are set only when rows exist, because the named columns exist only
                // after binding. LogRmk is hidden in the grid and shown in richTextBox1 by
                // dgvLog_CellEnter.
                this.dgvLog.Columns["logid"].Visible = false;
                this.dgvLog.Columns["username"].Width = this.dgvLog.Width - 340;
                this.dgvLog.Columns["fname"].Width = 60;
                this.dgvLog.Columns["username"].Width = 80;
                this.dgvLog.Columns["LogDt"].Width = 50;

                this.dgvLog.Columns["fname"].HeaderText = "Account Name";
                this.dgvLog.Columns["username"].HeaderText = "User Name";
                this.dgvLog.Columns["LogRmk"].Visible = false;
                this.dgvLog.Columns["LogDt"].HeaderText = "LDate";
                this.dgvLog.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.dgvLog.Columns["LogDt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Font newFontCol = new Font("Arial", 9, FontStyle.Bold);
                this.dgvLog.ColumnHeadersDefaultCellStyle.Font = newFontCol;
                active = true;
            }
            return active;
        }
        #endregion

        #region Grid View Details
        /// <summary>
        /// Reads every non-deleted account of the branch with its fmtran row for the current
        /// accounting year. The signed opbal is split into two display columns: for example, opbal
        /// -250 gives Debit 0.00 and Credit 250, and opbal 400 gives Debit 400 and Credit 0.00. The
        /// hidden columns keep the raw values that DataFetch reads back. Returns true when the
        /// prefix filter leaves at least one row.
        /// </summary>
        public Boolean Display(string find)
        {
            Boolean active = false;
            dtFmst = new DataTable();
            SqlDataAdapter daFmst = new SqlDataAdapter("select distinct fmaster.fn_sysid,fmaster.fname,fmaster.sysid"+
                ",case when fmtran.opbal>0 then fmtran.opbal else '0.00' end as 'Debit Opbal'"+ 
                ",case when fmtran.opbal<0 then 0-fmtran.opbal else '0.00' end as 'Credit Opbal'"+ 
                ",fmtran.opbal as 'OpBal'"+
                ",groupinfo.GroupName as 'Group Type', fmaster.grpid,fmaster.definedon,fmtran.deper,fmtran.depamt from fmaster, fmtran, groupinfo where groupinfo.grpid = fmaster.grpid and fmaster.fn_sysid = fmtran.fn_sysid and fmtran.acyear = " + GlobalClass.GlobalAcYear + " and fmaster.brnid=" + GlobalClass.GlobalBrID + " and actype <> 7 and fmaster.delflg=0 order by fname",
             GlobalClassSqlSev.Sqlcon);
            daFmst.Fill(dtFmst);

            dvfan = new DataView(dtFmst);
            // The prefix match uses "find%", and a quote in the text is doubled so the filter
            // stays valid. For example, O'NEIL becomes 'O''NEIL%'.
            dvfan.RowFilter = "fname like '" + (find ?? "").Replace("'", "''") + "%'"; DGV_FMast.DataSource = dvfan;

            if (dvfan.Count > 0)
            {
                this.DGV_FMast.Columns["fn_sysid"].Visible = false;
                this.DGV_FMast.Columns["grpid"].Visible = false;
                this.DGV_FMast.Columns["sysid"].Visible = false;
                this.DGV_FMast.Columns["OpBal"].Visible = false;
                this.DGV_FMast.Columns["definedon"].Visible = false;
                this.DGV_FMast.Columns["deper"].Visible = false;
                this.DGV_FMast.Columns["depamt"].Visible = false;
                this.DGV_FMast.Columns["fname"].HeaderText = "Account Name";
                this.DGV_FMast.Columns["Debit Opbal"].HeaderText = "Opening(Debit)";
                this.DGV_FMast.Columns["Credit Opbal"].HeaderText = "Opening(Credit)";
                this.DGV_FMast.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                this.DGV_FMast.Columns["Debit Opbal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.DGV_FMast.Columns["Credit Opbal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.DGV_FMast.Columns["OpBal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Font newFontCol = new Font("Arial", 9, FontStyle.Bold);
                this.DGV_FMast.ColumnHeadersDefaultCellStyle.Font = newFontCol;
                active = true;
            }
            return active;
        }
        #endregion

        /// <summary>
        /// The form has KeyPreview on, so F3 reaches this handler from any control. It moves focus
        /// to the search box only while one of the grids is visible.
        /// </summary>
        private void financial_master_KeyDown(object sender, KeyEventArgs e)
        {
            if (DGV_FMast.Visible || dgvLog.Visible)
            {
                if (e.KeyCode == Keys.F3)
                { txtSrchX.Focus(); }
            }
        }

        /// <summary>
        /// Loads one account by branch and fn_sysid into the entry fields and switches to edit
        /// mode. The left join keeps accounts that have no fmtran row for the current year; their
        /// opbal, deper and depamt come back as DBNull and those fields are left unchanged.
        /// Fn_SysidGlobal, flgFmast and the snapshot are set even when no row is found.
        /// </summary>
        public void disp_FnMast(int brnid, int fn_sys)
        {
            string qry;
            // convert(...,103) returns definedon as dd/mm/yyyy text. The ParseExact below throws
            // unless GlobalClass.Formats matches that text.
            qry = "select fmaster.fname,groupinfo.groupname,fmaster.autoint,convert(nvarchar(10),fmaster.definedon,103) as definedon,fmtran.opbal,fmtran.clbal,fmtran.opdate,fmtran.deper,fmtran.depamt,groupinfo.nature,fmaster.grpid,fmaster.sysid from fmaster left join fmtran on fmaster.fn_sysid=fmtran.fn_sysid and fmtran.acyear=" + GlobalClass.GlobalAcYear + ",groupinfo where fmaster.brnid='" + brnid + "' and fmaster.fn_sysid='" + fn_sys + "' and" +
           "  fmaster.grpid=groupinfo.grpid and groupinfo.brnid = " + brnid;
            SqlDataAdapter da = new SqlDataAdapter(qry, GlobalClassSqlSev.Sqlcon);
            DataTable dt = new DataTable();
            da.Fill(dt);
            if (dt.Rows.Count > 0)
            {
             

                txtAcName.Text = dt.Rows[0].ItemArray[dt.Columns.IndexOf("fname")].ToString();
                cmbGrps.SelectedValue = dt.Rows[0].ItemArray[dt.Columns.IndexOf("grpid")].ToString();

                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("autoint")].ToString() == (1).ToString())
                {
                  chkInt.Checked=true;
                }
                else
                {
                    chkInt.Checked = false;
                }
                Dtpic1.Value = System.DateTime.ParseExact(dt.Rows[0].ItemArray[dt.Columns.IndexOf("definedon")].ToString(), GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("opbal")] != DBNull.Value)
                {
                    // A balance of exactly zero takes the else branch, so it loads as 0 with
                    // "Credit" selected.
                    if (Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("opbal")]) > 0)
                    {
                        NumOpBal.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("opbal")].ToString());
                        CmbOpType.SelectedIndex = 0;
                    }
                    else
                    {

                        NumOpBal.Value = 0 - Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("opbal")].ToString());
                        CmbOpType.SelectedIndex = 1;
                    }
                }

                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("deper")] != DBNull.Value)
                {
                    numDep.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("deper")].ToString());
                }
                if (dt.Rows[0].ItemArray[dt.Columns.IndexOf("depamt")] != DBNull.Value)
                {
                    numDep1.Value = Convert.ToDouble(dt.Rows[0].ItemArray[dt.Columns.IndexOf("depamt")].ToString());
                }
            }
            Fn_SysidGlobal = fn_sys;
            flgFmast = 0;
            CheckFMaster(dtLFmast, dtLFmtran);
        }
        /// <summary>
        /// Writes the current entry values into a single row marked M = 'MU' in each of the two
        /// given tables, only in edit mode. When Select finds no such row, indexing [0] throws, and
        /// the catch adds a new marked row instead, so each table holds at most one. The same code
        /// fills the dtL* snapshot at load time and the dtFmast/dtFmtran pair at save time.
        /// </summary>
        private void CheckFMaster(DataTable dtFmast, DataTable dtFint)
        {
            string fname = txtAcName.Text.Trim();
            int grpid = Convert.ToInt32(cmbGrps.SelectedValue);
            double OpBal = 0;
            // Uses the same sign rule as SaveFMastData, so the logged old and new balances are in
            // the same signed form.
            if (CmbOpType.SelectedIndex == 1)
            {
                OpBal = 0-Convert.ToDouble(NumOpBal.Value);
            }
            else
            {
                OpBal = Convert.ToDouble(NumOpBal.Value);
            }
            string opdate = Dtpic1.Value.ToShortDateString();
            double Dep = Convert.ToDouble(numDep.Value);
            double Dep1=Convert.ToDouble(numDep1.Value);
            int AutoInt = 0;
            if (chkInt.Checked)
            {
                AutoInt = 1; 
            }

            if (flgFmast == 0)
            {
                //-------------------------------------------- Account Master Setting  -----------------------
                try
                {
                    DataRow[] drFMas = dtFmast.Select("M = 'MU'");
                    if (Fn_SysidGlobal != 0)
                    {
                        drFMas[0]["fn_sysid"] = Fn_SysidGlobal;
                    }
                    drFMas[0]["fname"] = fname;
                    drFMas[0]["grpid"] = grpid;
                   
                    drFMas[0]["autoint"] = AutoInt;
                    drFMas[0]["brnid"] = GlobalClass.GlobalBrID;
                    drFMas[0]["usrid"] = GlobalClass.GlobalUserID;                    
                }
                catch
                {
                    DataRow drFmast = dtFmast.NewRow();
                    drFmast["M"] = "MU".Trim();
                    if (Fn_SysidGlobal != 0)
                    {
                        drFmast["fn_sysid"] = Fn_SysidGlobal;
                    }
                    drFmast["fname"] = fname;
                    drFmast["grpid"] = grpid;
                  
                    drFmast["autoint"] = AutoInt;
                    drFmast["brnid"] = GlobalClass.GlobalBrID;
                    drFmast["usrid"] = GlobalClass.GlobalUserID;
                    dtFmast.Rows.Add(drFmast);
                }

                //-------------------------------------------- Account Master Setting  -----------------------

                //-------------------------------------------- Account Tran  ---------------------------------
                try
                {
                    DataRow[] drFTran = dtFint.Select("M = 'MU'");
                    if (Fn_SysidGlobal != 0)
                    {
                        drFTran[0]["fn_sysid"] = Fn_SysidGlobal;
                    }

                    drFTran[0]["Opbal"] = OpBal;
                    drFTran[0]["deper"] = Dep;
                    drFTran[0]["depamt"] = Dep1;
                }
                catch
                {
                    DataRow drFtran = dtFint.NewRow();
                    drFtran["M"] = "MU".Trim();
                    if (Fn_SysidGlobal != 0)
                    {
                        drFtran["fn_sysid"] = Fn_SysidGlobal;
                    }
                    drFtran["Opbal"] = OpBal;
                    drFtran["deper"] = Dep;
                    drFtran["depamt"] = Dep1;
                    dtFint.Rows.Add(drFtran);
                }
                //-------------------------------------------- Account Tran End  ------------------------------
            }
        }
        private void BtnSaveExit_Click_1(object sender, EventArgs e)
        {
            SaveFMastData();
            this.Close();
        }

        /// <summary>
        /// Typing in the search box filters whichever grid is showing. Here the match is by
        /// substring ("%text%"), while Find and DisplayLog match by prefix. For example, BAN
        /// matches STATE BANK here but not in Find. When the account grid is hidden, the log view
        /// is filtered, even when the log was never loaded.
        /// </summary>
        private void txtSrchX_TextChanged(object sender, EventArgs e)
        {
            if (DGV_FMast.Visible)
            {
                dvfan.RowFilter = "fname like '%" + this.txtSrchX.Text.Trim().Replace("'", "''") + "%' ";
                DGV_FMast.DataSource = dvfan;
                BtnVisible();
            }
            else
            {
                dvlog.RowFilter = "fname like '%" + this.txtSrchX.Text.Trim().Replace("'", "''") + "%' ";
                dgvLog.DataSource = dvlog;
                BtnVisible();
            }

        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            Clear();
        }
       
        /// <summary>
        /// Loads the double-clicked account and returns to the entry panel. Any exception, such as
        /// Rows[-1] after a header double-click, is swallowed by the empty catch and the rest of
        /// the handler does not run.
        /// </summary>
        private void DGV_FMast_CellDoubleClick(object sender,DataGridViewCellEventArgs e)
        {
             try
            {

                CurRowIndex = e.RowIndex;
                Fn_SysidGlobal = Convert.ToInt32(DGV_FMast.Rows[CurRowIndex].Cells[0].Value);
                DataFetch(DGV_FMast.CurrentRow.Index);

                panel2.Visible = false;
                panel1.Visible = true;
                panel1.Dock = DockStyle.Fill;
                panel1.BringToFront();
                BtnVisible();
                txtAcName.Focus();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only the "FIXED ASSETS" and "BANK" group names show the second pair of fields. Both use
        /// numDep and numDep1 and only change the labels, so a percentage and an amount are saved
        /// in deper and depamt for either kind. Hidden fields keep their values and are still
        /// saved.
        /// </summary>
        private void cmbGrps_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbGrps.Text == "FIXED ASSETS")
            { numDep.Visible = true; labelX5.Visible = true; labelX5.Text = "Depreciation % :"; labelX6.Text = "Depreciation Amount :"; labelX6.Visible = true; numDep1.Visible = true; }
            else
                if (this.cmbGrps.Text == "BANK")
                { numDep.Visible = true; labelX5.Text = "Interest % :"; labelX6.Text = "Interest Amount :"; labelX5.Visible = true; labelX6.Visible = true; numDep1.Visible = true; }
                else
                { numDep.Visible = false; labelX5.Visible = false; labelX6.Visible = false; numDep1.Visible = false; }
        }

        /// <summary>
        /// The Save button shows as checked while it has focus and unchecked once focus leaves.
        /// </summary>
        private void BtnSaveNew_Enter(object sender, EventArgs e)
        {
            this.BtnSaveNew.Checked = true;
        }
        private void BtnSaveNew_Leave(object sender, EventArgs e)
        {
            this.BtnSaveNew.Checked = false;
        }

        /// <summary>
        /// Sending F4 opens the drop-down list as soon as the box gets focus, so a group can be
        /// picked from the keyboard.
        /// </summary>
        private void cmbGrps_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Select group name";
            System.Windows.Forms.SendKeys.Send("{F4}");
        }

        private void CmbOpType_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "select opening balance mode (Debit/credit)";
            System.Windows.Forms.SendKeys.Send("{F4}");
        }

        private delegate void MyDelegate();

        /// <summary>
        /// The X button on the search box leaves the list and returns to the entry panel. The
        /// loaded fields and the save mode are not changed.
        /// </summary>
        private void txtSrchX_ButtonCustom2Click(object sender, EventArgs e)
        {
            this.panel2.Visible = false;
            this.panel1.Visible = true;
            panel1.Dock = DockStyle.Fill;
            panel1.BringToFront();
            this.txtSrchX.Focus();
            BtnVisible();
        }

        /// <summary>
        /// Search-box keys are passed to the GlobalClass find helpers together with whichever grid
        /// is showing, the account grid or the log grid.
        /// </summary>
        private void txtSrchX_KeyDown(object sender, KeyEventArgs e)
        {
            if (DGV_FMast.Visible)
            {
                GlobalClass.Find_TxtBox_KeyDown(sender, e, txtSrchX, DGV_FMast);
            }
            else
            {
                GlobalClass.Find_TxtBox_KeyDown(sender, e, txtSrchX, dgvLog);
            }
        }
        
        private void txtSrchX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (DGV_FMast.Visible)
            {
                GlobalClass.Find_TxtBox_Keypress(sender, e, DGV_FMast);
            }
            else
            {
                GlobalClass.Find_TxtBox_Keypress(sender, e, dgvLog);
            }
        }
        private void numDep1_KeyPress(object sender, KeyPressEventArgs e)
        {

            GlobalClass.navi(e, BtnSaveNew);

        }
        /// <summary>
        /// Copies row Indx of dvfan into the entry fields and switches to edit mode. An account
        /// with a non-empty sysid gets its name and group boxes disabled, so only its balance and
        /// figures can be edited. The snapshot at the end is taken after the fields are filled, so
        /// dtL* holds the values as loaded.
        /// </summary>
        private void DataFetch(int Indx)
        {
            if (dvfan.Count > 0)
            {  
                   NumOpBal.Value=Convert.ToDouble(dvfan[Indx]["opbal"].ToString()); 
                   txtAcName.Text = dvfan[Indx]["fname"].ToString().Trim();
                   Fn_SysidGlobal = Convert.ToInt32(dvfan[Indx]["fn_sysid"]);
                    CmbOpType.SelectedValue = dvfan[Indx]["fn_sysid"].ToString();
                     cmbGrps.SelectedValue = Convert.ToInt32(dvfan[Indx]["grpid"].ToString());
                    
                   if (dvfan[Indx]["sysid"].ToString().Trim() == "")
                    {
                        txtAcName.Enabled = true;
                        cmbGrps.Enabled = true;
                    }
                    else
                    {
                        txtAcName.Enabled = false;
                        cmbGrps.Enabled = false;
                    }
                if (dvfan[Indx]["opbal"] != null)
                {
                    // Applies the reverse of the save sign rule: opbal -500 loads as 500 with
                    // "Credit", and 500 loads as 500 with "Debit". Zero falls into the Credit
                    // branch.
                    if (Convert.ToDouble(dvfan[Indx]["opbal"]) > 0)
                    {
                        NumOpBal.Value = Convert.ToDouble(dvfan[Indx]["opbal"].ToString());
                        CmbOpType.SelectedIndex = 0;
                    }
                    else
                    {

                        NumOpBal.Value = 0 - Convert.ToDouble(dvfan[Indx]["opbal"].ToString());
                        CmbOpType.SelectedIndex = 1;
                    }
                }
                    if (dvfan[Indx]["deper"] != null)
                        {
                            numDep.Value = Convert.ToDouble(dvfan[Indx]["deper"].ToString());
                        }
                    if (dvfan[Indx]["depamt"] != null)
                        {
                            numDep1.Value = Convert.ToDouble(dvfan[Indx]["depamt"].ToString());
                        }
            }
            // Edit mode is set before CheckFMaster, because CheckFMaster writes nothing while
            // flgFmast is 1.
            flgFmast = 0;
            CheckFMaster(dtLFmast, dtLFmtran);
        }
        
        /// <summary>
        /// Makes row RowIndex of the given grid current on its "fname" column and focuses the grid.
        /// Nothing happens for a negative index or an empty grid. The log grid also has an "fname"
        /// column, so the same code serves both grids.
        /// </summary>
        private void GridNavigation(DataGridView GridViewName, int RowIndex)
        {
             if (RowIndex >= 0)
            {
                if (DGV_FMast.Visible)
                {
                    if (GridViewName.Rows.Count > 0)
                    {

                        GridViewName.CurrentCell = GridViewName.Rows[RowIndex].Cells["fname"];
                        GridViewName.Focus();
                    }
                }
                else
                {
                    if (GridViewName.Rows.Count > 0)
                    {

                        GridViewName.CurrentCell = GridViewName.Rows[RowIndex].Cells["fname"];
                        GridViewName.Focus();
                    }
                }
            }
        }
       
        /// <summary>
        /// Moves CurRowIndex according to the button name. While the account grid or the entry
        /// panel is showing, it steps through dvfan and calls DataFetch, so the entry fields follow
        /// the row. Otherwise it only moves the log grid.
        /// </summary>
        private void RowNavigation(DataView dataviewname, string ButtonName)
        {
            if (ButtonName == "End")
            {
                if (dataviewname.Count > 0)
                {
                    if (DGV_FMast.Visible || panel1.Visible)
                    {
                        CurRowIndex = dvfan.Count - 1;
                        DataFetch(CurRowIndex);
                        GridNavigation(DGV_FMast, CurRowIndex);
                    }
                    else
                    {
                        CurRowIndex = dvlog.Count - 1;
                        GridNavigation(dgvLog, CurRowIndex);
                    }
                }
            }
            else if (ButtonName == "Top")
            {
                if (dataviewname.Count > 0)
                {
                    if (DGV_FMast.Visible || panel1.Visible)
                    {
                        CurRowIndex = 0;
                        DataFetch(CurRowIndex);
                        GridNavigation(DGV_FMast, CurRowIndex);
                    }
                    else
                    {
                        CurRowIndex = 0;
                        GridNavigation(dgvLog, CurRowIndex);
                    }
                }
            }
            else if (ButtonName == "Next")
            {
                if (dataviewname.Count > 0)
                {
                    if (DGV_FMast.Visible || panel1.Visible)
                    {
                        // Next stops at the last row: with 5 rows, index 3 moves to 4, and index 4
                        // stays at 4.
                        if (CurRowIndex <= dvfan.Count - 2)
                        {
                            CurRowIndex = CurRowIndex + 1;

                           DataFetch(CurRowIndex);
 
                            GridNavigation(DGV_FMast, CurRowIndex);
                        }
                    }
                    else
                    {
                        if (CurRowIndex <= dvlog.Count - 2)
                        {
                            CurRowIndex = CurRowIndex + 1;
                            GridNavigation(dgvLog, CurRowIndex);
                        }
                    }
                }
            }
            else if (ButtonName == "Prev")
            {
                if (dataviewname.Count > 0)
                {
                    if (DGV_FMast.Visible || panel1.Visible)
                    {
                        if (dvfan.Count > 0)
                        {
                            if (CurRowIndex > 0)
                            {
                                CurRowIndex = CurRowIndex - 1;
                                DataFetch(CurRowIndex);
                                GridNavigation(DGV_FMast, CurRowIndex);
                            }
                        }
                    }
                    else
                    {
                        if (dvlog.Count > 0)
                        {
                            if (CurRowIndex > 0)
                            {
                                CurRowIndex = CurRowIndex - 1;
                                GridNavigation(dgvLog, CurRowIndex);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// If the account view is empty, it is filled first through Display with the find text.
        /// Navigation therefore works from the entry panel before Find has ever been used.
        /// </summary>
        private void btnnEnd_Click(object sender, EventArgs e)
        {
            if (DGV_FMast.Visible || panel1.Visible)
            {
                if (dvfan.Count == 0)
                {
                    bool active = Display(txtSrchX.Text.Trim());
                }
                RowNavigation(dvfan, "End");
            }
            else
            {
                if (dvlog.Count == 0)
                {
                    bool active = DisplayLog(txtSrchX.Text.Trim()); 
                }
                RowNavigation(dvlog, "End");
            }
        }

        private void btnnTop_Click(object sender, EventArgs e)
        {
            if (DGV_FMast.Visible || panel1.Visible)
            {
                if (dvfan.Count == 0)
                {
                    bool active = Display(txtSrchX.Text.Trim());
                }
                RowNavigation(dvfan, "Top");
            }
            else
            {
                if (dvlog.Count == 0)
                {
                    bool active = DisplayLog(txtSrchX.Text.Trim());
                } 
                RowNavigation(dvlog, "Top");
            }
        }

        private void btnnPrev_Click(object sender, EventArgs e)
        {
            if (DGV_FMast.Visible || panel1.Visible)
            {
                if (dvfan.Count == 0)
                {
                    bool active = Display(txtSrchX.Text.Trim());
                }
                RowNavigation(dvfan, "Prev");
            }
            else
            {
                if (dvlog.Count == 0)
                {
                    bool active = DisplayLog(txtSrchX.Text.Trim());
                }
                RowNavigation(dvlog, "Prev");
            }
        }

        private void btnnNext_Click(object sender, EventArgs e)
        {
            if (DGV_FMast.Visible || panel1.Visible)
            {
                if (dvfan.Count == 0)
                {
                    bool active = Display(txtSrchX.Text.Trim());
                }
                RowNavigation(dvfan, "Next");
            }
            else
            {
                if (dvlog.Count == 0)
                {
                    bool active = DisplayLog(txtSrchX.Text.Trim());
                }
                RowNavigation(dvlog, "Next");
            }
        }

        private void txtAcName_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter account name";
        }

        private void NumOpBal_Enter(object sender, EventArgs e)
        {
              panelStatus.Text = "Enter  Your Amount";

        }

        private void Dtpic1_Enter(object sender, EventArgs e)
        {
              panelStatus.Text = "Enter Opening Balance Date";

        }

        private void numDep_Enter(object sender, EventArgs e)
        {
              panelStatus.Text = "Enter ";

        }

        /// <summary>
        /// Enter on the account grid loads the current row and returns to the entry panel, the
        /// keyboard counterpart of a double-click. The CurrentRow check avoids running on an empty
        /// grid.
        /// </summary>
        private void DGV_FMast_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return && DGV_FMast.CurrentRow != null)
            {
                CurRowIndex = DGV_FMast.CurrentRow.Index;
                Fn_SysidGlobal = Convert.ToInt32(DGV_FMast.Rows[CurRowIndex].Cells["Fn_sysId"].Value);
                flgFmast = 0;
                DataFetch(DGV_FMast.CurrentRow.Index);
                panel2.Visible = false; panel1.Visible = true;
                txtAcName.Focus();
                BtnVisible();
            }
        }

        /// <summary>
        /// The percentage and the amount cancel each other: entering 10 here sets the amount to 0.
        /// That change fires numDep1_ValueChanged again, but its &gt; 0 test stops any further
        /// change.
        /// </summary>
        private void numDep_ValueChanged(object sender, EventArgs e)
        {
            if (numDep.Value > 0)
            {
                numDep1.Value = 0;
            }
        }

        private void numDep1_ValueChanged(object sender, EventArgs e)
        {
            if (numDep1.Value > 0)
            {
                numDep.Value = 0;
            }
        }

        /// <summary>
        /// Shows the log grid with the remark box, only when DisplayLog found rows. The account
        /// grid is hidden, so later search text and navigation apply to the log.
        /// </summary>
        private void btnlog_Click(object sender, EventArgs e)
        {
            bool active = DisplayLog(txtSrchX.Text.Trim());
            if (active)
            {
                this.richTextBox1.Visible = true;
                this.panel2.Visible = true;
                this.panel1.Visible = false;
                this.panel2.Dock = DockStyle.Fill;
                this.dgvLog.Dock = DockStyle.Fill;
                this.panel2.Visible = true;
                this.dgvLog.Visible = true;
                this.DGV_FMast.Visible = false;
                this.dgvLog.BringToFront();
                this.dgvLog.Focus();
            }
            BtnVisible();

        }

        private void financial_master_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Back from the log returns to the entry panel and leaves the fields as they are. Back
        /// from the account grid first loads the current grid row, so the entry panel shows the
        /// selected account in edit mode.
        /// </summary>
        private void btnBack_Click_1(object sender, EventArgs e)
        {
            if (dgvLog.Visible)
            {
                panel2.Visible = false; btnBack.Visible = true;
                panel1.Visible = true; txtAcName.Focus();
                BtnVisible();
            }
            else
            {
                if (DGV_FMast.Rows.Count > 0)
                {
                    CurRowIndex = DGV_FMast.CurrentRow.Index;
                    Fn_SysidGlobal = Convert.ToInt32(DGV_FMast.Rows[CurRowIndex].Cells["fn_sysid"].Value);
                    DataFetch(DGV_FMast.CurrentRow.Index);
                }
                panel2.Visible = false; btnBack.Visible = true;
                panel1.Visible = true; txtAcName.Focus();
                BtnVisible();
            }

        }

        /// <summary>
        /// Shows the remark of the entered log row in richTextBox1. The remark is kept out of the
        /// grid because it is hidden there.
        /// </summary>
        private void dgvLog_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvLog.CurrentCell != null)
            {
                richTextBox1.Text = dgvLog.CurrentRow.Cells["LogRmk"].Value.ToString();
            }
        }

        
    }
}
