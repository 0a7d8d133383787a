/*
 * Edits the financial account groups of the current branch (GlobalClass.GlobalBrID) against SQL
 * Server tables through GlobalClassSqlSev.Sqlcon. ClearData puts the editor into new-record mode
 * (flg = 1). Loading a row from the group grid by double-click, Enter or Back goes through
 * DataFetch, which sets flg = 0 and snapshots the loaded values into dtgroupl. SaveGroupData
 * branches on flg: it either inserts through NewGroup, or records old and new rows for
 * GlobalClass.LogReportGroup and then updates through UpdateGroup. Display and DisplayLog fill the
 * DataViews behind the two grids, and the Top/Prev/Next/End buttons move CurRowsIndex within
 * whichever view is showing. panel1 (editor) and panel2 (grids) are swapped in and out, and
 * BtnVisible keeps the button set in step with them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Fenlevio.Admin
{
    public partial class Groups : Form
    {
        /// <summary>
        /// View over the last Display query. DataFetch and RowNavigation index it with
        /// CurRowsIndex, which matches grid row order because dgvGroup is bound to this view;
        /// sorting by a column header reorders the view itself.
        /// </summary>
        DataView dvGrroupInfo = new DataView();
        /// <summary>
        /// View over the log query from DisplayLog; bound to dgvlog.
        /// </summary>
        DataView dvlog = new DataView();
        /// <summary>
        /// Id of the group currently loaded into the editor, or 0 when none is (ClearData resets
        /// it). UpdateGroup uses it as the key, and Checkgroup copies it into the snapshot row only
        /// when it is non-zero.
        /// </summary>
        int GrpIdGlobal = 0;
        /// <summary>
        /// Position in the currently shown view. It is shared by grid selection, Back, Find and the
        /// four navigation buttons.
        /// </summary>
        int CurRowsIndex = 0;
        /// <summary>
        /// Static, so every Groups instance shares it. 1 means the next save inserts a new group
        /// (set by ClearData); 0 means it updates the loaded one (set by DataFetch and the grid
        /// handlers). Checkgroup also does nothing unless it is 0.
        /// </summary>
        static int flg = 0;
       
        /// <summary>
        /// Filled by DisplayLog; Display fills its own local table of the same name instead.
        /// </summary>
        DataTable dtGroupInfo = new DataTable();
       DataTable dtlog = new DataTable();

       /// <summary>
       /// dtgroup receives the edited values at save time, and dtgroupl the values captured when a
       /// row was loaded. Both are passed with dtlog to GlobalClass.LogReportGroup, so both need
       /// the columns Checkgroup writes (M, grpid, groupname and the rest).
       /// </summary>
       DataTable dtgroup = new DataTable();
       DataTable dtgroupl = new DataTable();


        public Groups()
        {
            InitializeComponent();
        }

        private void Groups_Load(object sender, EventArgs e)
        {
            GroupsLoad();
        }

        private void GroupsLoad()
        {
            // Settings default to 139/181/214, the same colour the designer sets. A non-numeric
            // setting makes Convert.ToInt32 throw, and a value outside 0..255 makes Color.FromArgb
            // throw.
            panelEx1.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            
            ClearData();
        }

        private void ClearData()
        {
            // Fresh tables on every reset, so an "MU" row captured for one group cannot carry over
            // into the log comparison for the next group loaded.
            dtgroup = new DataTable();
            dtgroupl = new DataTable();


            GlobalClass.BackUpGroup(dtgroup);
            GlobalClass.BackUpGroup(dtgroupl);
            dtlog = new DataTable();
            GlobalClass.LogTable(dtlog);
           

            TxtGrpName.Text = "";
            
            numGrpOrder.Value = 0;
            ChkGrpSedule.Checked = false;
            // Index 0 is "Debit" for nature and "ASSETS" for account type; SaveGroupData stores
            // these as code 1.
            cmbNature.SelectedIndex = 0;
            cmbGrpType.SelectedIndex = 0;
            GrpIdGlobal = 0;
            // Switches the next save to the insert path in SaveGroupData.
            flg = 1;
            TxtGrpName.Enabled = true;
            cmbGrpType.Enabled = true;
            
            TxtGrpName.Focus();
        }

        /// <summary>
        /// Any row returned by ChkDuplGrp for this branch and name counts as a duplicate and stops
        /// the insert. The GrpId argument is discarded and replaced by what LstGrpId returns; an
        /// empty first column gives 1. The query must return at least one row, or Rows[0] throws.
        /// </summary>
        private void NewGroup(string fields, string data, int GrpId, string GroupName)
        {
            SqlCommand com = new SqlCommand();
            int BrnId = GlobalClass.GlobalBrID;

            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("exec ChkDuplGrp " + BrnId + ",'" + GroupName + "' ", GlobalClassSqlSev.Sqlcon);
            da.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                MessageBox.Show(" Group Name Already exist ");
            }
            else
            {

                DataTable dtm = new DataTable();
                SqlDataAdapter dam = new SqlDataAdapter("exec LstGrpId " + BrnId,GlobalClassSqlSev.Sqlcon);
                dam.Fill(dtm);
                GrpId = 1;
                if (dtm.Rows[0].ItemArray[0].ToString() != "")
                    GrpId = Convert.ToInt32(dtm.Rows[0].ItemArray[0]);


                // The id becomes the first value, so fields must list grpid first and data must
                // supply the remaining columns in the same order.
                string str = "insert into Groupinfo (" + fields + ") values ('" + GrpId + "'," + data + ")";

                com = new SqlCommand(str, GlobalClassSqlSev.Sqlcon);
                // ExecuteNonQuery needs Sqlcon already open; SqlDataAdapter.Fill, by contrast,
                // opens and closes a closed connection by itself.
                com.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Writes the non-name columns first, unconditionally. Only then does it ask ChkDuplGrpU
        /// whether another group of the branch has the name; if so, the name stays as it was but
        /// the other changes remain saved. The fields argument is not read here.
        /// </summary>
        private void UpdateGroup(string fields, string data, int GrpId, string GroupName)
        {
            SqlCommand com = new SqlCommand();
            com.Connection =  GlobalClassSqlSev.Sqlcon;
            com.CommandText = "update Groupinfo set " + data + " where GrpId='" + GrpId + "' and brnid='"+GlobalClass.GlobalBrID+"'";
            com.ExecuteNonQuery();
            
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("exec ChkDuplGrpU "+GlobalClass.GlobalBrID +",'"+GroupName+"',"+GrpId+"",GlobalClassSqlSev.Sqlcon);
            da.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                MessageBox.Show("Group Already Exists");
            }
            else
            {
                com.CommandText = "update Groupinfo set GroupName='" + GroupName + "' where GrpId=" + GrpId + "and  brnid = "+GlobalClass.GlobalBrID;
                com.ExecuteNonQuery();
            }

        }

        /// <summary>
        /// ClearData runs whatever SaveGroupData did, so after an edit the form is back in insert
        /// mode. Display then refreshes dvGrroupInfo with the current search text, so the
        /// navigation buttons see the saved change.
        /// </summary>
        private void BtnSaveNew_Click(object sender, EventArgs e)
        {
            SaveGroupData();
            ClearData();
            bool Dis = Display(txtSrchX.Text.Trim());
        }

        /// <summary>
        /// Turns the editor fields into stored codes: account type 1..9 in combo order (ASSETS = 1,
        /// TRADING DEBIT = 9), nature 1 for Debit and 2 for Credit, schedule 0 or 1. These match
        /// the CASE mappings in Display and the index arithmetic in DataFetch.
        /// </summary>
        private void SaveGroupData()
        {
            if (TxtGrpName.Text.Trim() == "")
            {
                System.Windows.Forms.MessageBox.Show("Group name should not be blank.");
                TxtGrpName.Focus();
            }
            else
            {

                int Type = 0;
                Type = cmbGrpType.SelectedIndex + 1;


                int Schdule = 0;
                if (ChkGrpSedule.Checked)
                    Schdule = 1;
                else
                    Schdule = 0;


                int Nature = 0;
                Nature = cmbNature.SelectedIndex + 1;

                double Order = 0;
                Order = numGrpOrder.Value;


                // Single quotes are doubled because the name is placed inside quoted SQL literals.
                string GroupName = TxtGrpName.Text.Trim().ToString().Replace("'", "''");

                string fields = "";
                string data = "";

                // Update path. Checkgroup first stores the edited values as the "MU" row of
                // dtgroup, so LogReportGroup can compare them with the dtgroupl row captured at
                // load time. this.Text is "Groups" from the designer, the same FrmName that
                // DisplayLog filters on.
                if (flg == 0)
                {
                    Checkgroup(dtgroup);
                    GlobalClass.LogReportGroup(dtgroup, dtgroupl, dtlog, this.Text, "");

                    fields = "fields";
                    // A SET list for UpdateGroup; the group name is set separately there, after
                    // its duplicate check.
                    data = "actype='" + Type + "',schedule='" + Schdule + "',nature='" + Nature + "',grpord='" + Order + "',Updt=getdate() ";
                    UpdateGroup(fields, data, GrpIdGlobal, GroupName);
                }

                // flg is only ever 0 or 1 in this form, so exactly one of the two branches runs.
                if (flg == 1)
                {
                    // Seven columns after grpid, matching the seven values in data below; NewGroup
                    // prepends the grpid value itself.
                    fields = "grpid,groupname,actype,brnid,schedule,nature,grpord,updt";
                    data = "'" + GroupName + "','" + Type + "','" + GlobalClass.GlobalBrID + "','" + Schdule + "','" + Nature + "','" + Order + "',getdate()";
                    NewGroup(fields, data, GrpIdGlobal, GroupName);
                }


            }
        }

        /// <summary>
        /// Joins log entries to their user and to the branch's group whose grpid equals the log's
        /// sysno, keeping only FrmName 'Groups', newest first. Returns true only when at least one
        /// row passes the prefix filter on groupname, and sets up the columns only in that case.
        /// </summary>
        public bool DisplayLog(string find)
        {
            bool flag = false;
            dgvGroup.DataSource = null;

            dtGroupInfo = new DataTable();
            string str = "select LogId,groupname,LogDt,username,LogRmk from logtable,userinfo,GroupInfo where LogTable.Brnid='" + GlobalClass.GlobalBrID + "' and LogTable.UsrId=userinfo.userid and LogTable.Brnid= GroupInfo.brnid and GroupInfo.grpid=LogTable.sysno and FrmName='Groups' order by LogDt desc";

            SqlDataAdapter da = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
            da.Fill(dtGroupInfo);


            dvlog = new DataView(dtGroupInfo);
            dvlog.RowFilter = "groupname like '" + find.Replace("'", "''") + "%'";
            dgvlog.DataSource = dvlog;


            if (dvlog.Count > 0)
            {
                dgvlog.Columns["logid"].Visible = false;
                dgvlog.Columns["groupname"].HeaderText = "Groups";
                dgvlog.Columns["username"].HeaderText = "User Name";
                // The remark column is hidden in the grid; dgvlog_CellEnter shows it in richTxtlog
                // instead.
                dgvlog.Columns["LogRmk"].Visible = false;
                dgvlog.Columns["LogRmk"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvlog.Columns["LogDt"].HeaderText = "Date";
                dgvlog.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvlog.Columns["LogDt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Font f = new Font("Arial", 9, FontStyle.Bold);
                dgvlog.ColumnHeadersDefaultCellStyle.Font = f;
                flag = true;
            }
            return flag;
        }

       /// <summary>
       /// The parameter hides the dtgroup field, so the caller chooses the table: DataFetch passes
       /// dtgroupl to snapshot loaded values, and SaveGroupData passes dtgroup for edited values.
       /// If a row with M = 'MU' exists, it is overwritten; if not, dbl[0] throws and the catch
       /// adds the row. Example: the first save after a load finds none and adds it; a second call
       /// on the same table overwrites it.
       /// </summary>
       private void Checkgroup(DataTable dtgroup)
       {
           int Type = 0;
           Type = cmbGrpType.SelectedIndex + 1;


           int Schdule = 0;
           if (ChkGrpSedule.Checked)
               Schdule = 1;
           else
               Schdule = 0;


           int Nature = 0;
           Nature = cmbNature.SelectedIndex + 1;

           double Order = 0;
           Order = numGrpOrder.Value;


           // The name keeps doubled quotes here too, so the logged value holds "''" wherever the
           // user typed "'".
           string GroupName = TxtGrpName.Text.Trim().ToString().Replace("'", "''");

           if (flg == 0)
           {
               try
               {
                   DataRow[] dbl = dtgroup.Select("M = 'MU'");

                   if (GrpIdGlobal != 0)
                   {
                       dbl[0]["grpid"] = GrpIdGlobal;
                   }

                   dbl[0]["groupname"] = GroupName;
                   dbl[0]["brnid"] = GlobalClass.GlobalBrID;
                   dbl[0]["usrid"] = GlobalClass.GlobalUserID;
                   dbl[0]["schedule"] = Schdule;
                   dbl[0]["nature"] = Nature;
                   dbl[0]["grpord"] = Order;
                   dbl[0]["actype"] = Type;
               }
               catch
               {
                   DataRow dbr = dtgroup.NewRow();
                   dbr["M"] = "MU".Trim();
                   if (GrpIdGlobal != 0)
                   {
                       dbr["grpid"] = GrpIdGlobal;
                   }
                   dbr["groupname"] = GroupName;
                   dbr["brnid"] = GlobalClass.GlobalBrID;
                   dbr["usrid"] = GlobalClass.GlobalUserID;
                   dbr["schedule"] = Schdule;
                   dbr["nature"] = Nature;
                   dbr["grpord"] = Order;
                   dbr["actype"] = Type;
                   dtgroup.Rows.Add(dbr);
               }
           }

       }

        /// <summary>
        /// Each editor field hands its key press to GlobalClass.navi with the next control, giving
        /// the chain: name, account type, order, schedule, nature, Save.
        /// </summary>
        private void TxtGrpName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e , cmbGrpType);
        }

        private void cmbGrpType_KeyPress(object sender, KeyPressEventArgs e)
        {
             GlobalClass.navi(e,numGrpOrder);
        }

        private delegate void MyDelegate();

        private void Groups_Shown(object sender, EventArgs e)
        {
            TxtGrpName.Focus();
        }

        /// <summary>
        /// KeyPreview is on in the designer, so the form sees F3 before the focused control does.
        /// F3 moves focus to the search box only while one of the grids is showing.
        /// </summary>
        private void Groups_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgvlog.Visible || dgvGroup.Visible)
            {
                if (e.KeyCode == Keys.F3)
                {
                    txtSrchX.Focus();
                }
            }

        }

        /// <summary>
        /// The local flg hides the static mode flag; this result only says whether any group
        /// matched. CurRowsIndex is reset to 0 when it is past the new row count; for example, a
        /// stored 7 with 3 matching rows becomes 0.
        /// </summary>
        private void BtnFind_Click(object sender, EventArgs e)
        {
            bool flg = Display(txtSrchX.Text.Trim());
            if (CurRowsIndex >= dgvGroup.Rows.Count)
                CurRowsIndex = 0;
            if (flg)
            {
                richTxtlog.Visible = false;
                dgvlog.Visible = false;
                panel1.Visible = false;
                panel2.Visible = true;
                panel4.Visible = true;
                panel2.Dock = DockStyle.Fill;
                dgvGroup.Dock = DockStyle.Fill;
                dgvGroup.Visible = true;
                dgvGroup.BringToFront();
                
                txtSrchX.Focus();
                GridNavigation(dgvGroup, CurRowsIndex);
                txtSrchX.Focus();
            }

            // With the grid now showing, BtnVisible hides the edit buttons and shows Back.
            BtnVisible();
            if (dgvGroup.Rows.Count > 0)
            {
                dgvGroup.Focus();
                dgvGroup.CurrentCell = dgvGroup.Rows[CurRowsIndex].Cells["groupname"];
            }
        }

        /// <summary>
        /// Three states: group grid, log grid, or editor. The editor state restores the edit
        /// buttons and clears lblMsg.
        /// </summary>
        private void BtnVisible()
        {
            if (panel2.Visible && dgvGroup.Visible)
            {
                btnBack.Visible = true;
                BtnSaveNew.Visible = false;
                Btn_Cancel.Visible = false;
                BtnFind.Visible = false;
                brnDelete.Visible = false;
                panelStatus.Text = "Total Row(s) : " + dgvGroup.Rows.Count;
            }
            else if (panel2.Visible && dgvlog.Visible)
            {
                btnBack.Visible = true;
                BtnSaveNew.Visible = false;
                Btn_Cancel.Visible = false;
                BtnFind.Visible = false;
                brnDelete.Visible = false;
                panelStatus.Text = "Total Row(s) : " + dgvlog.Rows.Count;
            }
            else
            {
                btnBack.Visible = false;
                BtnSaveNew.Visible = true;
                Btn_Cancel.Visible = true;
                BtnFind.Visible = true;
                brnDelete.Visible = true;
                lblMsg.Text = "";

            }
        }

        /// <summary>
        /// Reloads every group of the branch with Delflg = 0. The CASE expressions turn stored
        /// codes into the labels shown in the combo boxes, and the raw Grpid, Nature, Actype and
        /// Schedule columns are kept (hidden) for DataFetch. The grid shows only names beginning
        /// with find.
        /// </summary>
        public bool Display(string find)
        {
            bool flag = false;
            dgvGroup.DataSource = null;

            DataTable dtGroupInfo = new DataTable();
            string str = "select groupname, case when nature = 1 then 'Debit' else 'Credit' end as dNature,case when actype =1 then 'ASSETS' when actype =2 then 'BANK' when actype =3 then 'CAPITAL' when actype =4 then 'EXPENCES' when actype =5 then 'LIABILITY' when actype =6 then 'OTHER INCOMES' when actype =7 then 'SUNDRY PARTY' when actype =8 then 'TRADING CREDIT' when actype =9 then 'TRADING DEBIT' end dactype, Grpord, case when schedule =0 then 'Non Active' else 'Active' end Dschedule,Grpid,Nature,Actype,Schedule   from GroupInfo where brnid = "+ GlobalClass.GlobalBrID+ "   and Delflg = 0";

            SqlDataAdapter da = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
            da.Fill(dtGroupInfo);


            dvGrroupInfo = new DataView(dtGroupInfo);
            dvGrroupInfo.RowFilter = "groupname like '" + find.Replace("'", "''") + "%'";
            dgvGroup.DataSource = dvGrroupInfo;


            if (dvGrroupInfo.Count > 0)
            {


                // Column lookup by name ignores case, so "grpid" finds the Grpid column from the
                // query.
                dgvGroup.Columns["grpid"].Visible = false;
                dgvGroup.Columns["Grpord"].Visible = false;
                dgvGroup.Columns["schedule"].Visible = false;
                dgvGroup.Columns["actype"].Visible = false;
                dgvGroup.Columns["nature"].Visible = false;

                dgvGroup.Columns["dnature"].HeaderText = "Nature";
                dgvGroup.Columns["dactype"].HeaderText = "Account Type";
                dgvGroup.Columns["groupname"].HeaderText = "Group Name";
                flag = true;
            }
            return flag;

        }

        private void BtnEnlb()
        {
            BtnFind.Enabled = true;
            BtnSaveNew.Enabled = true;
        }

        private void cmbNature_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, BtnSaveNew);
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            ClearData();
        }

        /// <summary>
        /// Re-filters the already loaded view without querying again, and matches the text anywhere
        /// in the name rather than as a prefix. Whenever dgvGroup is hidden, including in the
        /// editor, the log view is filtered, matching either the group name or the user name.
        /// </summary>
        private void txtSrchX_TextChanged(object sender, EventArgs e)
        {
            if (dgvGroup.Visible)
            {
                dvGrroupInfo.RowFilter = "groupname LIKE '%" + txtSrchX.Text.Trim().Replace("'", "''") + "%'";
                dgvGroup.DataSource = dvGrroupInfo;
                BtnVisible();
            }
            else
            {
                dvlog.RowFilter = "groupname LIKE '%" + txtSrchX.Text.Trim().Replace("'", "''") + "%'  or username Like'%" + txtSrchX.Text.Trim().Replace("'", "''") + "%'";
                dgvlog.DataSource = dvlog;
                BtnVisible();
            }

        }

        /// <summary>
        /// Double-clicking a column header gives RowIndex -1, which is ignored. Any exception while
        /// loading the row is swallowed, leaving the form as it was.
        /// </summary>
        private void dgvGroup_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                CurRowsIndex = e.RowIndex;
                if (CurRowsIndex == -1)
                    return;
                // Set before DataFetch so that Checkgroup writes this id into the snapshot row.
                GrpIdGlobal = Convert.ToInt32(dgvGroup.Rows[CurRowsIndex].Cells["GrpId"].Value);

                DataFetch(CurRowsIndex);
                panel1.Visible = true;
                panel2.Visible = false;
                panel4.Visible = true;
                panel2.Dock = DockStyle.None;
                numGrpOrder.Focus();
                TxtGrpName.Focus();
                BtnVisible();
            }
            catch { }
        }

        /// <summary>
        /// Indx is a position in dvGrroupInfo, not a grpid. Codes map back to combo indices by
        /// subtracting 1; for example, actype 4 selects index 3, "EXPENCES". An actype outside 1..9
        /// or a nature outside 1..2 makes SelectedIndex throw.
        /// </summary>
        private void DataFetch(int Indx)
        {
            TxtGrpName.Text = dvGrroupInfo[Indx]["groupname"].ToString();
            if (dvGrroupInfo[Indx]["schedule"].ToString() == 1.ToString())
            {
                ChkGrpSedule.Checked = true;
            }
            else
            {
                ChkGrpSedule.Checked = false;
            }

            cmbGrpType.SelectedIndex = Convert.ToInt32(dvGrroupInfo[Indx]["actype"].ToString()) - 1;

            numGrpOrder.Value = Convert.ToDouble(dvGrroupInfo[Indx]["Grpord"].ToString());
            cmbNature.SelectedIndex = Convert.ToInt32(dvGrroupInfo[Indx]["nature"].ToString()) - 1;
            // Groups with grpid 21 or lower get their name and account type fields disabled;
            // higher ids are editable.
            if (Convert.ToInt32(dvGrroupInfo[Indx]["grpid"].ToString()) <= 21)
            {
                TxtGrpName.Enabled = false;
                cmbGrpType.Enabled = false;
            }
            else
            {
                TxtGrpName.Enabled = true;
                cmbGrpType.Enabled = true;
            }
            // Must come before Checkgroup, which records nothing unless flg is 0.
            flg = 0;

            Checkgroup(dtgroupl);


        }

        /// <summary>
        /// Negative indices are ignored. The log branch also checks that RowIndex is below the row
        /// count. The group branch relies on its callers: RowNavigation keeps CurRowsIndex within
        /// 0..Count-1, and BtnFind_Click resets it when it is past the end.
        /// </summary>
        private void GridNavigation(DataGridView GridViewName, int RowIndex)
        {
            if (RowIndex >= 0)
            {
                if (dgvGroup.Visible || !panel2.Visible)
                {
                    if (GridViewName.Rows.Count > 0)
                    {
                        GridViewName.CurrentCell = GridViewName.Rows[RowIndex].Cells["groupname"];
                        GridViewName.Focus();
                    }
                }
                else
                {
                    if (GridViewName.Rows.Count > 0 && RowIndex < GridViewName.Rows.Count)
                    {
                        GridViewName.CurrentCell = GridViewName.Rows[RowIndex].Cells["groupname"];
                        GridViewName.Focus();
                    }

                }

            }
        }

        /// <summary>
        /// Sending F4 to the newly focused combo box opens its drop-down list on entry.
        /// </summary>
        private void cmbGrpType_Enter(object sender, EventArgs e)
        {
            SendKeys.Send("{F4}");
            panelStatus.Text = "Select account type";
        }

        private void cmbNature_Enter(object sender, EventArgs e)
        {
            SendKeys.Send("{F4}");
            panelStatus.Text = "Select nature";
        }

        private void txtSrchX_ButtonCustom2Click(object sender, EventArgs e)
        {
            panel2.Visible = false;
            panel1.Visible = true;
            panel1.Dock = DockStyle.Fill;
            panel1.BringToFront();
            panel4.Visible = false;
            txtSrchX.Focus();
            BtnVisible();
        }

        /// <summary>
        /// ButtonName selects the move. In group mode (group grid showing, or the grid panel
        /// hidden, that is, the editor), each move also loads the target row into the editor; in
        /// log mode it only moves the grid highlight. Example with 5 rows and CurRowsIndex 2: Next
        /// gives 3, Prev 1, Top 0, End 4. Group-mode bounds use dvGrroupInfo.Count, which is the
        /// view the callers pass in that mode.
        /// </summary>
        private void RowNavigation(DataView DataViewName ,string ButtonName)
        {
            if (ButtonName == "Top")
            {
                if (DataViewName.Count > 0)
                {
                    if (dgvGroup.Visible || !panel2.Visible)
                    {
                        CurRowsIndex = 0;
                        DataFetch(CurRowsIndex);
                        GridNavigation(dgvGroup, CurRowsIndex);
                    }
                    else
                    {
                        CurRowsIndex = 0;
                        GridNavigation(dgvlog, CurRowsIndex);

                    }
                }
            }
            else if (ButtonName == "End")
            {
                if (DataViewName.Count > 0)
                {
                    if (dgvGroup.Visible || !panel2.Visible)
                    {
                        // At the last row already, End does nothing, so the editor is not
                        // reloaded.
                        if (CurRowsIndex < dvGrroupInfo.Count - 1)
                        {
                            CurRowsIndex = dvGrroupInfo.Count - 1;
                            DataFetch(CurRowsIndex);
                            GridNavigation(dgvGroup, CurRowsIndex);
                        }
                    }
                    else
                    {
                        
                            CurRowsIndex = dvlog.Count-1;
                            GridNavigation(dgvlog, CurRowsIndex);

                    }
                }
            }
            else if (ButtonName == "Next")
            {
                if (DataViewName.Count > 0)
                {
                    if (dgvGroup.Visible || !panel2.Visible)
                    {
                        if (CurRowsIndex < dvGrroupInfo.Count - 1)
                        {
                            CurRowsIndex++;
                            DataFetch(CurRowsIndex);
                            GridNavigation(dgvGroup, CurRowsIndex);
                        }
                    }
                    else
                    {
                        if (CurRowsIndex < dvlog.Count - 1)
                        {
                            CurRowsIndex++;
                            GridNavigation(dgvlog, CurRowsIndex);
                        }

                    }
                }
            }
            else if (ButtonName == "Prev")
            {
                if (DataViewName.Count > 0)
                {
                    if (dgvGroup.Visible || !panel2.Visible)
                    {
                        if (CurRowsIndex > 0)
                        {
                            CurRowsIndex--;
                            DataFetch(CurRowsIndex);
                            GridNavigation(dgvGroup, CurRowsIndex);
                        }
                    }
                    else
                    {
                        if (dvlog.Count>0)
                        {
                            if (CurRowsIndex > 0)
                            {
                                CurRowsIndex--;
                                GridNavigation(dgvlog, CurRowsIndex);
                            }
                        }

                    }
                }
            }

        }

        /// <summary>
        /// Routes search-box keys to whichever grid is showing; with neither showing, nothing
        /// happens.
        /// </summary>
        private void txtSrchX_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgvGroup.Visible)
                GlobalClass.Find_TxtBox_KeyDown(sender, e, txtSrchX, dgvGroup);
            else if (dgvlog.Visible)
                GlobalClass.Find_TxtBox_KeyDown(sender, e, txtSrchX, dgvlog);

        }

        private void txtSrchX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgvGroup.Visible)
                GlobalClass.Find_TxtBox_Keypress(sender, e, dgvGroup);
            else if (dgvlog.Visible)
                GlobalClass.Find_TxtBox_Keypress(sender, e, dgvlog);
        }

        private void dgvGroup_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_GridView_KeyDown(sender, e, txtSrchX, dgvGroup);
        }

        private void brnDelete_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// An empty view is filled first, so clicking a navigation button in the editor before any
        /// Find still has rows to move through. The local flg hides the static mode flag and is not
        /// read afterwards.
        /// </summary>
        private void btnnTop_Click(object sender, EventArgs e)
        {
            if (dgvGroup.Visible || !panel2.Visible)
            {
                if (dvGrroupInfo.Count == 0)
                {
                    bool flg = Display(txtSrchX.Text.Trim());
                }
                RowNavigation(dvGrroupInfo, "Top");
            }
            else
            {
                if (dvlog.Count == 0)
                {
                    bool flg = DisplayLog(txtSrchX.Text.Trim());
                }
            }
            RowNavigation(dvlog, "Top");
        }

        private void btnnNext_Click(object sender, EventArgs e)
        {
            if (dgvGroup.Visible || !panel2.Visible)
            {
                if (dvGrroupInfo.Count == 0)
                {
                    bool flg = Display(txtSrchX.Text.Trim());
                }
                RowNavigation(dvGrroupInfo, "Next");
            }
            else
            {
                if (dvlog.Count == 0)
                {
                    bool flg = DisplayLog(txtSrchX.Text.Trim());
                }
                RowNavigation(dvlog, "Next");
            }
        }

        private void btnnEnd_Click(object sender, EventArgs e)
        {
            if (dgvGroup.Visible || !panel2.Visible)
            {
                if (dvGrroupInfo.Count == 0)
                {
                    bool flg = Display(txtSrchX.Text.Trim());
                }
                RowNavigation(dvGrroupInfo, "End");
            }
            else
            {
                if (dvlog.Count == 0)
                {
                    bool flg = DisplayLog(txtSrchX.Text.Trim());
                }
                RowNavigation(dvlog, "End");
            }
        }

        private void btnnPrev_Click(object sender, EventArgs e)
        {
            if (dgvGroup.Visible || !panel2.Visible)
            {
                if (dvGrroupInfo.Count == 0)
                {
                    bool flg = Display(txtSrchX.Text.Trim());
                }
                RowNavigation(dvGrroupInfo, "Prev");
            }
            else
            {
                if (dvlog.Count == 0)
                {
                    bool flg = DisplayLog(txtSrchX.Text.Trim());
                }
                RowNavigation(dvlog, "Prev");
            }
        }

        /// <summary>
        /// Hooked to BtnFind's VisibleChanged, which fires when BtnVisible hides or shows that
        /// button. In grid mode, BtnVisible then overwrites this text with its own row count; in
        /// editor mode, this handler is what clears the status.
        /// </summary>
        private void PanelFind_VisibleChanged(object sender, EventArgs e)
        {
            if (panel2.Visible)
                panelStatus.Text = "Total Number of row(s) : " + dgvGroup.Rows.Count;
            else
                panelStatus.Text = "";
        }

        private void dgvGroup_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void numGrpOrder_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, ChkGrpSedule);

        }

        /// <summary>
        /// Enter on a row opens it in the editor, as a double-click does. PreviewKeyDown runs
        /// before the grid's own Enter handling moves the selection, so CurrentRow is still the row
        /// the user highlighted.
        /// </summary>
        private void dgvGroup_Preview(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return && dgvGroup.CurrentRow != null)
            {
                CurRowsIndex = dgvGroup.CurrentRow.Index;
                    GrpIdGlobal = Convert.ToInt32(dgvGroup.Rows[CurRowsIndex].Cells["GrpId"].Value);
                flg = 0;
                DataFetch(dgvGroup.CurrentRow.Index);
                panel2.Visible = false;
                panel1.Visible = true;
                numGrpOrder.Focus();
                TxtGrpName.Focus();
                BtnVisible();
            }
        }

        /// <summary>
        /// Passes grid keys to GlobalClass.Find_GridView_KeyDown together with the search box.
        /// </summary>
        private void dgvGroup_KeyDown_1(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_GridView_KeyDown(sender, e, txtSrchX, dgvGroup);

        }

        private void ChkGrpSedule_KeyPress(object sender, KeyPressEventArgs e)
        {
             GlobalClass.navi(e,cmbNature);
        }

        private void ChkGrpSedule_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Select schedule";
        }

        private void TxtGrpName_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter group name";
        }

        private void numGrpOrder_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter order";
        }

        private void numGrpOrder_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        /// <summary>
        /// Hiding dgvGroup here makes BtnVisible choose its log branch and sends the navigation
        /// buttons to dvlog, since their test (dgvGroup.Visible or panel2 hidden) is then false.
        /// </summary>
        private void log_Click(object sender, EventArgs e)
        {
            bool flg = DisplayLog(txtSrchX.Text.Trim());
            if (flg)
            {
                richTxtlog.Visible = true;
                panel1.Visible = false;
                panel2.Visible = true;
                panel4.Visible = true;
                panel2.Dock = DockStyle.Fill;
                dgvlog.Dock = DockStyle.Fill;
                dgvGroup.Visible = false;
                dgvGroup.BringToFront();
                panel2.Visible = true;
                dgvlog.Visible = true;
                dgvlog.Focus();
            }
            BtnVisible();
        }

        /// <summary>
        /// Shows the hidden remark column of the current log row in the side box.
        /// </summary>
        private void dgvlog_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvlog.CurrentCell != null)
            {
                richTxtlog.Text = dgvlog.CurrentRow.Cells["LogRmk"].Value.ToString();
            }
        }

        /// <summary>
        /// Leaving the log returns to the editor without loading anything. Leaving the group grid
        /// loads its highlighted row into the editor in update mode, as Enter does; with no rows,
        /// the editor keeps its current contents.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            if (dgvlog.Visible)
            {
                richTxtlog.Visible = true;
                panel2.Visible = false;
                panel1.Visible = true;
                TxtGrpName.Focus();
                BtnVisible();
            }
            else
            {
                if (dgvGroup.Rows.Count > 0 && dgvGroup.CurrentRow != null)
                {
                    CurRowsIndex = dgvGroup.CurrentRow.Index;
 
                }
                if (dgvGroup.Rows.Count > 0 && dgvGroup.CurrentRow != null)
                {
                    GrpIdGlobal = Convert.ToInt32(dgvGroup.Rows[CurRowsIndex].Cells["GrpId"].Value);
                    flg = 0;
                    DataFetch(dgvGroup.CurrentRow.Index);
                }
                panel2.Visible = false;
                panel1.Visible = true;
                TxtGrpName.Focus();
                BtnVisible();
            }
        }

        /// <summary>
        /// Shows the remark box only when the current cell holds a value; otherwise hides it.
        /// </summary>
        private void dgvlog_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvlog.CurrentCell != null && dgvlog.CurrentCell.Value != null)
            {
                richTxtlog.Text = Convert.ToString(dgvlog.SelectedCells[4].Value);
                richTxtlog.Visible = true;
            }
            else
            {
                richTxtlog.Visible = false;
            }
        }

        private void expandablePanel2_Click(object sender, EventArgs e)
        {

        }

    }
}
