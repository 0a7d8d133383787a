/*
 * Maintains manufacturer records in the mfgmast table for the current branch. The screen has an
 * entry panel (panel1) and a searchable list panel (panel2). Save either inserts a new row after a
 * duplicate-name check or updates the row named by CompIdGlobal, and the flg field picks which:
 * Clear sets it to 1, while loading a row from the list or by navigation sets it to 0. Find fills
 * the DataView DVComps from the database and binds it to the grid; the search box filters that
 * view, and Enter or a double-click copies the chosen row into the entry fields. Top, Previous,
 * Next and End move CurRowIndex over the grid rows and refetch each row by its mfgid, loading the
 * list first when DVComps is still empty.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace Fenlevio.Admin
{
    /// <summary>
    /// Form whose shared fields CompIdGlobal, CurRowIndex, DVComps and flg carry the selected
    /// record, the grid position, the loaded list and the save mode between the event handlers.
    /// </summary>
    public class MfgPrd : Form
    {
        private IContainer components = null;
        private DataTable dtUserInfo = new DataTable();

        public MfgPrd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Colours three panels from the ColorR, ColorG and ColorB settings and then resets the
        /// entry fields; Convert.ToInt32 throws on non-numeric text and Color.FromArgb throws for
        /// any part outside 0 to 255.
        /// </summary>
        private void User_Load(object sender, EventArgs e)
        {
            //COlor
            panelEx1.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelBtn.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelStatus.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            // Guarded because setting SelectedIndex to 0 on an empty combo box throws.
            if (cmbComptype.Items.Count > 0)
            {
                cmbComptype.SelectedIndex = 0;
            }
            Clear();
        }
        /// <summary>
        /// Returns the form to new-record mode: CompIdGlobal goes to 0 and flg to 1, so the next
        /// Save inserts instead of updating.
        /// </summary>
        public void Clear()
        {
            txtCompName.Text = "";
            txtCompShortName.Text = "";
            cmbComptype.Text = "";
            CompIdGlobal = 0;
            flg = 1;
            txtCompName.Focus();
            chkMfgActice.Checked = false;
        }
        /// <summary>
        /// Validates the name, then dispatches on flg: 1 inserts through NewCompany, 0 updates the
        /// row with branch GlobalBrID and mfgid CompIdGlobal, and any other value saves nothing.
        /// </summary>
        private void SaveCompData()
        {
            string RetValue = txtCompName.Text.ToString().Trim(); ;
            // The checkbox is stored as the text '1' when checked and '0' otherwise, the same
            // values datafetch and dispCompInfo read back.
            string isactive = "0";

            if (chkMfgActice.Checked)
            {
                isactive = "1";
            }
            else
            {
                isactive = "0";
            }

            // A name of only spaces trims to empty and is refused here before either database path
            // runs.
            if (RetValue == "")
            {
                MessageBox.Show("Company Name Should Not Be Blank.");
                txtCompName.Focus();
                return;
            }
               
            if (flg == 1)
            {
                NewCompany();
            }
            else if(flg==0)
            {
                // The type code is the combo position plus one, so Stockist, Supper Stockist, C&A
                // and C&F store 1 to 4; for example C&F at index 3 stores 4, and no selection
                // (index -1) stores 0.
                int comptype = cmbComptype.SelectedIndex; 
                comptype = comptype + 1;
                // Name and short name go in as parameters; the type, active flag, branch and id
                // are numbers or the fixed '0'/'1' built above.
                SqlCommand SQLiteCmd1 = new SqlCommand("Update mfgmast set Mfgname=  @mfgname ,BillDes=@billdes,cmptype='" + comptype + "',active='" + isactive + "' where brnid='" + GlobalClass.GlobalBrID + "' and mfgid='" + CompIdGlobal + "'", GlobalClassSqlSev.Sqlcon);
                SQLiteCmd1.Parameters.AddWithValue("@mfgname", txtCompName.Text.Trim());
                SQLiteCmd1.Parameters.AddWithValue("@billdes", txtCompShortName.Text.Trim());
                SQLiteCmd1.ExecuteNonQuery();
                
                panelStatus.Text = "Company information updated successfully";
            }
        }
        /// <summary>
        /// Runs a duplicate check for the trimmed name in the current branch, then inserts a new
        /// mfgmast row and resets the form; a duplicate shows a message and leaves the fields as
        /// typed.
        /// </summary>
        private void NewCompany()
        {
            // code of duplicate or redundancy
            string isactive = "0";
            if (chkMfgActice.Checked)
            {
                isactive = "1";
            }
            else
            {
                isactive = "0";
            }
            string RetValue = txtCompName.Text.ToString().Trim();
            int Brnid = GlobalClass.GlobalBrID;
            DataTable dtRecord = new DataTable();
            // The stored procedure gets the branch id as a literal and the name as the @mfgname
            // parameter; any row it returns counts as a duplicate.
            SqlDataAdapter daRecordS = new SqlDataAdapter("exec ChkDuplMfgName "+ Brnid + ",@mfgname ", GlobalClassSqlSev.Sqlcon);
            daRecordS.SelectCommand.Parameters.AddWithValue("@mfgname", txtCompName.Text.Trim());

            daRecordS.Fill(dtRecord);

            if (dtRecord.Rows.Count > 0)
            {
                MessageBox.Show("Company Name Already Exists.");
                return;
            }
            else
            {
                // insert command
                int c = 0;
                // Maps the combo text to the stored type code, giving the same numbers as the
                // index-plus-one rule of the update path: Stockist gives 1, C&A gives 3, and text
                // matching none of the four items gives 0.
                if (cmbComptype.Text.ToString() == "Stockist")
                {
                    c = 1;
                }
                else if (cmbComptype.Text.ToString() == "Supper Stockist")
                {
                    c = 2;
                }
                else if (cmbComptype.Text.ToString() == "C&A")
                {
                    c = 3;
                }
                else if (cmbComptype.Text.ToString() == "C&F")
                {
                    c = 4;
                }
                else
                {
                    c = 0;
                }
                SqlCommand SQLiteCmd1 = new SqlCommand("Insert into mfgmast ( mfgname, BillDes, CmpType,brnid,active) " +
              "values (@mfgname,@billdes,'" + c + "','" + GlobalClass.GlobalBrID + "','" + isactive + "')", GlobalClassSqlSev.Sqlcon);
                SQLiteCmd1.Parameters.AddWithValue("@mfgname", txtCompName.Text.Trim());
                SQLiteCmd1.Parameters.AddWithValue("@billdes", txtCompShortName.Text.Trim());
                SQLiteCmd1.ExecuteNonQuery();
               
                // Clearing here resets flg to 1 and CompIdGlobal to 0 after the insert.
                Clear();
                
            }
        }
        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Clear runs after SaveCompData whatever its outcome, so flg is back to 1 and the next
        /// Save inserts unless a row is loaded again.
        /// </summary>
        private void BtnSaveNew_Click(object sender, EventArgs e)
        {
            SaveCompData();
            Clear();
        }
        private void RichTxtUdata_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, BtnSaveNew);
        }
        private void UsrmnuTxtToDb()
        {
            SqlCommand cmdusrmnutxt = new SqlCommand();
            cmdusrmnutxt.Connection = GlobalClassSqlSev.Sqlcon;

            String[] firstloc = new string[] { "CompId ", "brnid", "userid", "Menukey", "MenuParent", "MenuTxt", "MenuBar", "MenuCmnd", "Mbarno", "Shw", "Auth", "MachMenu", "NoVoch", "NoDays", "EntPrg", "MinShw", "Skipfor", "KeyTxt", "KeyLbl", "PrnType", "SlId" };
            DataTable dtlocation = new DataTable();

            for (int i = 0; i < dtlocation.Rows.Count; i++)
            {
                cmdusrmnutxt.CommandText = "insert into usrmenu(CompId,brnid,userid,Menukey,MenuParent,MenuTxt,MenuBar,MenuCmnd,Mbarno,Shw,Auth,MachMenu,NoVoch,NoDays,EntPrg,MinShw,Skipfor,KeyTxt,KeyLbl,PrnType,SlId) " +
                    "values (" + dtlocation.Rows[i].ItemArray[0].ToString() + "," + dtlocation.Rows[i].ItemArray[1] + ", " + Convert.ToInt32(dtlocation.Rows[i].ItemArray[2]) + "," + Convert.ToInt32(dtlocation.Rows[i].ItemArray[3]) + "," +
                    "" + Convert.ToInt32(dtlocation.Rows[i].ItemArray[4]) + ",'" + dtlocation.Rows[i].ItemArray[5].ToString() + "','" + dtlocation.Rows[i].ItemArray[6].ToString() + "'," +
                    "'" + dtlocation.Rows[i].ItemArray[7].ToString() + "','" + dtlocation.Rows[i].ItemArray[8].ToString() + "'," + Convert.ToInt32(dtlocation.Rows[i].ItemArray[9]) + "," + Convert.ToInt32(dtlocation.Rows[i].ItemArray[10]) + "," +
                    "" + Convert.ToInt32(dtlocation.Rows[i].ItemArray[11]) + "," + Convert.ToInt32(dtlocation.Rows[i].ItemArray[12]) + "," + Convert.ToInt32(dtlocation.Rows[i].ItemArray[13]) + "," + Convert.ToInt32(dtlocation.Rows[i].ItemArray[14]) + "," +
                    "" + Convert.ToInt32(dtlocation.Rows[i].ItemArray[15]) + ",'" + dtlocation.Rows[i].ItemArray[16].ToString() + "','" + dtlocation.Rows[i].ItemArray[17].ToString() + "','" + dtlocation.Rows[i].ItemArray[18].ToString() + "'," +
                    "'" + dtlocation.Rows[i].ItemArray[19].ToString() + "'," + Convert.ToInt32(dtlocation.Rows[i].ItemArray[20]) + ")";
                cmdusrmnutxt.ExecuteNonQuery();
            }
        }
        private void txtUName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
        }

        private void txtPwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
        }

        private void txtRePwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, cmbComptype);

        }

        private void cmbUtype_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        private void User_Shown(object sender, EventArgs e)
        {
            txtCompName.Focus();
        }
        /// <summary>
        /// Reloads every mfgmast row of the current branch into a new DVComps view bound to the
        /// grid, turning cmpType 1 to 4 into its name in a Type column (other codes come back as
        /// NULL); the new view carries no search filter.
        /// </summary>
        public void Display()
        {
            DataTable dtAdmin = new DataTable();

            SqlDataAdapter daAdmin = new SqlDataAdapter("select mfgid, mfgname, BillDes ,  case when cmpType =1 then 'Stockist' when cmpType = 2 then 'Supper Stockist' when cmpType=3 then 'C&A' when cmpType=4 then 'C&F' end as 'Type', brnid,Active  from mfgmast where brnid='" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);

            SqlCommandBuilder builder = new SqlCommandBuilder(daAdmin);
            daAdmin.Fill(dtAdmin);
            DVComps = new DataView(dtAdmin);
            dgvX1.DataSource = DVComps;

            // Column layout is set only when the branch has rows; mfgid and brnid stay bound but
            // hidden because other handlers read mfgid from the grid cells.
            if (DVComps.Count > 0)
            {
                dgvX1.Columns["mfgid"].Visible = false;
                dgvX1.Columns["mfgname"].Visible = true;
                dgvX1.Columns["BillDes"].Visible = true;
                dgvX1.Columns["brnid"].Visible = false;
                dgvX1.Columns["Type"].HeaderText = "Type";
                dgvX1.Columns["Mfgname"].HeaderText = "Name";
                dgvX1.Columns["BillDes"].HeaderText = "Des";
            }
        }
        /// <summary>
        /// Loads the list, switches to the list panel and puts the grid cursor back on the
        /// remembered row.
        /// </summary>
        private void BtnFind_Click(object sender, EventArgs e)
        {
            Display();
            if (DVComps.Count > 0)
            {
                panelBtn.Enabled = true;
                panel2.Visible = true;
                panel1.Visible = false;
                panel2.Dock = DockStyle.Fill;
                dgvX1.Visible = true;
                dgvX1.BringToFront();

                // Keeps the remembered position inside the new list: with 5 rows and CurRowIndex 7
                // it becomes 4.
                if (CurRowIndex > DVComps.Count - 1)
                {
                    CurRowIndex = DVComps.Count - 1;
                }
                GridNavigation(dgvX1, CurRowIndex);
            }
            BtnVisible();
            if (dgvX1.Rows.Count > 0)
            {
                dgvX1.Focus();
                // CurRowIndex was brought within the row count above.
                dgvX1.CurrentCell = dgvX1.Rows[CurRowIndex].Cells["Mfgname"];

                // The active column stays in the grid's data, where RowPostPaint reads it for row
                // colours, but is hidden from view.
                dgvX1.Columns["active"].Visible = false;
            }
        }
        /// <summary>
        /// Hides Save, Cancel and Find while the list panel shows and reports the grid row count
        /// there; otherwise it restores them with an empty status.
        /// </summary>
        private void BtnVisible()
        {
            if (panel2.Visible)
            {

                BtnSaveNew.Visible = false;
                Btn_Cancel.Visible = false;
                BtnFind.Visible = false;

                panelStatus.Text = "Total Row(s) : " + dgvX1.Rows.Count.ToString();
            }
            else
            {

                BtnSaveNew.Visible = true;
                Btn_Cancel.Visible = true;
                BtnFind.Visible = true;

                panelStatus.Text = "";
            }
        }
        private void FindData()
        {
        }
        private void User_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            Clear();
        }
        /// <summary>
        /// F4 is sent so the combo box opens its drop-down list as soon as it gets focus.
        /// </summary>
        private void cmbUtype_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter user type";
            SendKeys.Send("{F4}");
        }
        /// <summary>
        /// The X button in the search box returns from the list to the entry panel;
        /// PanelFind_VisibleChanged then restores the buttons.
        /// </summary>
        private void txtSrchX_ButtonCustom2Click(object sender, EventArgs e)
        {
            panel2.Visible = false;
            panel1.Visible = true;
        }
        private void txtSrchX_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys reach the shared search helpers only while the grid is shown.
            if (dgvX1.Visible)
            {
                GlobalClass.Find_TxtBox_KeyDown(sender, e, txtSrchX, dgvX1);
            }
        }
        private void txtSrchX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgvX1.Visible)
            {
                GlobalClass.Find_TxtBox_Keypress(sender, e, dgvX1);
            }
        }
        private void dgvX1_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_GridView_KeyDown(sender, e, txtSrchX, dgvX1);
        }

        /// <summary>
        /// Loads one manufacturer of the current branch by mfgid into the entry fields and shows
        /// the entry panel. The query turns the stored type into its name, defaulting to Stockist,
        /// and the if-chain turns that name back into a combo index 0 to 3. flg becomes 0 even when
        /// no row is found.
        /// </summary>
        public void dispCompInfo(int brnid, int Mfgid)
        {
            string SQLRecord1 = "select mfgid, mfgname,BillDes,case when cmptype =1 then 'Stockist' when Cmptype = 2 then 'Supper Stockist'  when Cmptype=3 then 'C&A' when Cmptype=4 then 'C&F' else 'Stockist' end as 'Type', brnid, Active from mfgmast where brnid='" + GlobalClass.GlobalBrID + "' and mfgid='" + Mfgid + "'";
            DataTable dtInfo = new DataTable();
            SqlDataAdapter daInfo = new SqlDataAdapter(SQLRecord1, GlobalClassSqlSev.Sqlcon);
            daInfo.Fill(dtInfo);
            if (dtInfo.Rows.Count > 0)
            {
                txtCompName.Text = dtInfo.Rows[0]["mfgname"].ToString();
                txtCompShortName.Text = dtInfo.Rows[0]["BillDes"].ToString();
                // Empty (a NULL converts to an empty string) or '0' leaves the box unchecked; any
                // other value checks it.
                chkMfgActice.Checked = !(dtInfo.Rows[0]["Active"].ToString() == "" || dtInfo.Rows[0]["Active"].ToString() == "0");
                
                if (dtInfo.Rows[0]["Type"].ToString() == "Stockist")
                {
                    cmbComptype.SelectedIndex = 0;
                }
                else if (dtInfo.Rows[0]["Type"].ToString() == "Supper Stockist")
                {
                    cmbComptype.SelectedIndex = 1;
                }
                else if (dtInfo.Rows[0]["Type"].ToString() == "C&A")
                {
                    cmbComptype.SelectedIndex = 2;
                }
                else if (dtInfo.Rows[0]["Type"].ToString() == "C&F")
                {
                    cmbComptype.SelectedIndex = 3;
                }
                else
                {
                    cmbComptype.SelectedIndex = 0;
                }
                panel1.Visible = true;
                panel2.Visible = false;
            }
            flg = 0;

        }
        /// <summary>
        /// Moves the grid cursor to RowIndex and records that row's mfgid in CompIdGlobal, but only
        /// for a non-negative index while the list panel and grid are shown and hold rows; in entry
        /// mode it does nothing, so datafetch alone updates the form.
        /// </summary>
        private void GridNavigation(DataGridView GridViewName, int RowIndex)
        {
            if (RowIndex >= 0)
            {
                if (dgvX1.Visible && panel2.Visible)
                {
                    if (GridViewName.Rows.Count > 0)
                    {
                        CompIdGlobal = Convert.ToInt32(GridViewName.Rows[RowIndex].Cells["mfgid"].Value.ToString());
                        GridViewName.CurrentCell = GridViewName.Rows[RowIndex].Cells["mfgname"];
                        GridViewName.Focus();
                    }
                }
            }
        }
        /// <summary>
        /// Applies one navigation command to CurRowIndex and, when the index changes, loads that
        /// row with datafetch and follows it in the grid. The parameter hides the field of the same
        /// name, but every caller passes that field. An unknown command or an empty view changes
        /// nothing.
        /// </summary>
        private void RowNavigation(DataView DVComps, string ButtonName)
        {
            if (ButtonName == "End")
            {
                if (DVComps.Count > 0)
                {
                    // End moves only when not already on the last row, so pressing it again
                    // fetches nothing.
                    if (CurRowIndex < DVComps.Count - 1)
                    {
                        CurRowIndex = DVComps.Count - 1;
                        datafetch(CurRowIndex);
                        GridNavigation(dgvX1, CurRowIndex);
                    }
                }
            }
            else if (ButtonName == "Top")
            {
                if (DVComps.Count > 0)
                {
                    CurRowIndex = 0;
                    datafetch(CurRowIndex);
                    GridNavigation(dgvX1, CurRowIndex);
                }
            }
            else if (ButtonName == "Next")
            {
                if (DVComps.Count > 0)
                {
                    // An index past the end is pulled back to the last row without a fetch, and on
                    // the last row Next does nothing; with 3 rows and CurRowIndex 1, Next moves to
                    // 2 and fetches it.
                    if (CurRowIndex > DVComps.Count - 1)
                    {
                        CurRowIndex = DVComps.Count - 1;
                        GridNavigation(dgvX1, CurRowIndex);
                    }
                    else if (CurRowIndex < DVComps.Count - 1)
                    {
                        CurRowIndex = CurRowIndex + 1;
                        datafetch(CurRowIndex);
                        GridNavigation(dgvX1, CurRowIndex);
                    }
                }
            }
            else if (ButtonName == "Prev")
            {
                if (DVComps.Count > 0)
                {
                    // Previous stops at row 0.
                    if ((CurRowIndex - 1) >= 0)
                    {
                        if (DVComps.Count > 0)
                        {
                            CurRowIndex = CurRowIndex - 1;
                            datafetch(CurRowIndex);
                            GridNavigation(dgvX1, CurRowIndex);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The grid sits inside panel2, so its Visible reads false whenever panel2 is hidden, which
        /// is entry mode. There the list is loaded first only if DVComps is still empty. When
        /// panel2 shows but the grid is hidden, nothing happens.
        /// </summary>
        private void btnnEnd_Click(object sender, EventArgs e)
        {
            if (!dgvX1.Visible && !panel2.Visible)
            {
                if (DVComps.Count == 0)
                {
                    Display();
                    RowNavigation(DVComps, "End");
                }
                else
                {
                    RowNavigation(DVComps, "End");
                }
            }
            else if (dgvX1.Visible && panel2.Visible)
            {
                RowNavigation(DVComps, "End");
            }
        }

        /// <summary>
        /// Unlike the other navigation buttons, Top in entry mode always reloads the list before
        /// moving to row 0.
        /// </summary>
        private void btnnTop_Click(object sender, EventArgs e)
        {
            if (!dgvX1.Visible && !panel2.Visible)
            {
                Display();
                RowNavigation(DVComps, "Top");
            }
            else if (dgvX1.Visible && panel2.Visible)
            {
                RowNavigation(DVComps, "Top");
            }
        }

        /// <summary>
        /// Same dispatch as End: in entry mode load the list only when empty, then step forward.
        /// </summary>
        private void btnnNext_Click(object sender, EventArgs e)
        {
            if (!dgvX1.Visible && !panel2.Visible)
            {
                if (DVComps.Count == 0)
                {
                    Display();
                    RowNavigation(DVComps, "Next");
                }
                else
                {
                    RowNavigation(DVComps, "Next");
                }
            }
            else if (dgvX1.Visible && panel2.Visible)
            {
                RowNavigation(DVComps, "Next");
            }
        }
        /// <summary>
        /// Same dispatch as End: in entry mode load the list only when empty, then step back.
        /// </summary>
        private void btnnPrev_Click(object sender, EventArgs e)
        {
            if (!dgvX1.Visible && !panel2.Visible)
            {
                if (DVComps.Count == 0)
                {
                    Display();
                    RowNavigation(DVComps, "Prev");
                }
                else
                {
                    RowNavigation(DVComps, "Prev");
                }
            }
            else if (dgvX1.Visible && panel2.Visible)
            {
                RowNavigation(DVComps, "Prev");
            }
        }
        private void txtUName_Enter_1(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter user name";
        }

        private void txtPwd_Enter_1(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter password";
        }

        private void txtRePwd_Enter_1(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter previous password";

        }

        private void RichTxtUdata_Enter_1(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter user data details";

        }

        /// <summary>
        /// Runs whenever panel2 is shown or hidden by any path, including Escape and the search box
        /// X, so the buttons come back even where BtnVisible is not called.
        /// </summary>
        private void PanelFind_VisibleChanged(object sender, EventArgs e)
        {
            if (panel2.Visible)
            {
                panelStatus.Text = "Total Number of row(s) : " + dgvX1.Rows.Count.ToString();
            }
            else
            {
                BtnFind.Visible = true;
                BtnSaveNew.Visible = true;
                Btn_Cancel.Visible = true;
                panelStatus.Text = "";
            }
        }

        /// <summary>
        /// Filters the current view by prefix on either name; each single quote is doubled so the
        /// filter literal stays well formed, and typing O'NE gives MfgName LIKE 'O''NE%' or BillDes
        /// LIKE 'O''NE%'.
        /// </summary>
        private void txtSrchX_TextChanged(object sender, EventArgs e)
        {
            string srchText = txtSrchX.Text.Trim().Replace("'", "''");
            DVComps.RowFilter = "MfgName LIKE '" + srchText + "%' or BillDes LIKE '" + srchText + "%' ";
            dgvX1.DataSource = DVComps;
            BtnVisible();
        }
        private void dgvX1_PreviewKeyDown_1(object sender, PreviewKeyDownEventArgs e)
        {
            // Enter on a grid row opens that row in the entry panel in update mode through
            // dispCompInfo.
            if (e.KeyCode == Keys.Enter && dgvX1.CurrentRow != null)
            {
                CurRowIndex = dgvX1.CurrentRow.Index;
                CompIdGlobal = Convert.ToInt32(dgvX1.Rows[CurRowIndex].Cells["mfgid"].Value);
                dispCompInfo(GlobalClass.GlobalBrID, CompIdGlobal);
                panel2.Visible = false;
                panel1.Visible = true;
                dgvX1.Dock = DockStyle.Fill;
                dgvX1.BringToFront();
                BtnVisible();
            }
        }

        /// <summary>
        /// Reads the mfgid from grid row Indx, which follows any search filter, refetches that row
        /// and copies it into the entry fields. Unlike dispCompInfo it matches the raw cmptype
        /// code, so a code outside 1 to 4 leaves the combo selection as it was. It sets flg to 0
        /// only when the row is found.
        /// </summary>
        private void datafetch(int Indx)
        {

            string RetValue = dgvX1.Rows[Indx].Cells["mfgid"].Value.ToString();
            CompIdGlobal = Convert.ToInt32(RetValue);
            SqlDataAdapter da = new SqlDataAdapter("select mfgid, mfgname, BillDes , cmptype, brnid,active  from mfgmast where brnid='" + GlobalClass.GlobalBrID + "' and mfgid='" + RetValue + "'", GlobalClassSqlSev.Sqlcon);

            DataTable dtCom = new DataTable();
            da.Fill(dtCom);

            if (dtCom.Rows.Count > 0)
            {
                txtCompName.Text = dtCom.Rows[0]["mfgname"].ToString();
                txtCompShortName.Text = dtCom.Rows[0]["BillDes"].ToString();

                if (dtCom.Rows[0]["cmptype"].ToString() == "1")
                {
                    cmbComptype.SelectedIndex = 0;
                }
                else if (dtCom.Rows[0]["cmptype"].ToString() == "2")
                {
                    cmbComptype.SelectedIndex = 1;
                }
                else if (dtCom.Rows[0]["cmptype"].ToString() == "3")
                {
                    cmbComptype.SelectedIndex = 2;
                }
                else if (dtCom.Rows[0]["cmptype"].ToString() == "4")
                {
                    cmbComptype.SelectedIndex = 3;
                }

                if (dtCom.Rows[0]["Active"].ToString() == "" || dtCom.Rows[0]["Active"].ToString() == "0")
                {
                    chkMfgActice.Checked = false;
                }
                else
                {
                    chkMfgActice.Checked = true;
                }
                
                flg = 0;
            }
        }
        /// <summary>
        /// KeyPreview is on, so Escape pressed in any control returns from the list to the entry
        /// panel.
        /// </summary>
        private void MfgPrd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                panel2.Visible = false;
                panel1.Visible = true;
            }
        }

        /// <summary>
        /// mfgid of the record in the entry fields, 0 after Clear; the update and delete statements
        /// use it as the key.
        /// </summary>
        private int CompIdGlobal = 0;


        /// <summary>
        /// Grid row index of the current position, kept in step by CellEnter and changed by the
        /// navigation buttons, Enter and double-click.
        /// </summary>
        private int CurRowIndex = 0;

        /// <summary>
        /// Starts empty, so the first navigation press in entry mode finds Count 0 and loads the
        /// list; Display replaces it with a new view each time.
        /// </summary>
        private DataView DVComps = new DataView();

        private DataTable DtComp = new DataTable();

        /// <summary>
        /// Save mode read by SaveCompData: 1 inserts, 0 updates the row keyed by CompIdGlobal.
        /// </summary>
        private int flg = 0;

        /// <summary>
        /// Fires for every cell the cursor enters, whether moved by mouse, keyboard or code, so the
        /// remembered row follows each move.
        /// </summary>
        private void dgvX1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            CurRowIndex = dgvX1.CurrentRow.Index;
        }

        /// <summary>
        /// Starts in insert mode with the first type selected and colours the grid and panels from
        /// the ColorR, ColorG and ColorB settings.
        /// </summary>
        private void MfgPrd_Load(object sender, EventArgs e)
        {

            //COlor
            flg = 1;
            cmbComptype.SelectedIndex = 0;
            dgvX1.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panel1.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panel2.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            panelEx1.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelStatus.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelBtn.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));


        }

        private void MfgPrd_Shown(object sender, EventArgs e)
        {
            txtCompName.Focus();
        }

        /// <summary>
        /// Looks for any stockinfo row of this manufacturer with a matching batchinfo sysprd. Only
        /// when none exists does it move the manufacturer to branch 0, which drops it from the list
        /// and fetch queries that filter on GlobalBrID. In entry mode it acts on CompIdGlobal,
        /// which is 0 after Clear.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // From the list, Delete acts on the highlighted row.
            if (panel2.Visible && dgvX1.CurrentRow != null)
            {
                CompIdGlobal = Convert.ToInt32(dgvX1.CurrentRow.Cells["mfgid"].Value);
            }
            SqlDataAdapter da2 = new SqlDataAdapter("select top 1 batchinfo.sysprd from stockinfo,batchinfo where batchinfo.sysprd = stockinfo.sysprd and stockinfo.mfgid='" + CompIdGlobal + "'", GlobalClassSqlSev.Sqlcon);
            DataTable dtVchNo = new DataTable();
            da2.Fill(dtVchNo);
            if (dtVchNo.Rows.Count == 0)
            {
                SqlCommand command = new SqlCommand("update mfgmast set brnid=0 where mfgid='" + CompIdGlobal + "'", GlobalClassSqlSev.Sqlcon);
                command.ExecuteNonQuery();
            }
            else
            {
                MessageBox.Show("Company not deleted", "Message");
            }
        }

        private void chkMfgActice_CheckedChanged(object sender, EventArgs e)
        {
                    
        }

        private void chkMfgActice_Click(object sender, EventArgs e)
        {

        }

        private void dgvX1_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// A double-click on the header row reports RowIndex -1 and is ignored; otherwise the row
        /// is fetched and the entry panel replaces the list.
        /// </summary>
        private void dgvX1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            CurRowIndex = e.RowIndex;
            if (CurRowIndex == -1)
            {
                return;
            }
            CompIdGlobal = Convert.ToInt32(dgvX1.Rows[CurRowIndex].Cells["mfgid"].Value);
            datafetch(CurRowIndex);
            panel2.Visible = false;
            panel1.Visible = true;
            panel1.Dock = DockStyle.Fill;
            panel1.BringToFront();
            BtnVisible();
        }

        /// <summary>
        /// Recolours every row each time any row is painted: active '1' shows light pink and any
        /// other value white.
        /// </summary>
        private void dgvX1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            for (int i = 0; i < dgvX1.Rows.Count; i++)
            {
                if (dgvX1.Rows[i].Cells["active"].Value.ToString() == "1")
                {
                    dgvX1.Rows[i].DefaultCellStyle.BackColor = Color.LightPink;
                }
                else
                {
                    dgvX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }

        #region

        private delegate void MyDelegate();

        #endregion

        #region Designer
        /// <summary>
        /// Releases the designer container when disposing is true, then lets the base form release
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: panel1 with the entry fields docks at the top, panel2 with the search
        /// box and read-only full-row grid fills the rest and starts hidden, and the status and
        /// button panels dock at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkMfgActice = new System.Windows.Forms.CheckBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.reflectionLabel1 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtCompShortName = new System.Windows.Forms.TextBox();
            this.txtCompName = new System.Windows.Forms.TextBox();
            this.cmbComptype = new System.Windows.Forms.ComboBox();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.contxMnuStrpDefault1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmenuUpdUsers = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelMiddle = new DevComponents.DotNetBar.PanelEx();
            this.txtSrchX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelBtn = new DevComponents.DotNetBar.PanelEx();
            this.btnDelete = new DevComponents.DotNetBar.ButtonX();
            this.BtnFind = new DevComponents.DotNetBar.ButtonX();
            this.BtnSaveNew = new DevComponents.DotNetBar.ButtonX();
            this.Btn_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.btnnEnd = new DevComponents.DotNetBar.ButtonX();
            this.btnnNext = new DevComponents.DotNetBar.ButtonX();
            this.btnnPrev = new DevComponents.DotNetBar.ButtonX();
            this.btnnTop = new DevComponents.DotNetBar.ButtonX();
            this.panelStatus = new DevComponents.DotNetBar.PanelEx();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.contxMnuStrpDefault1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvX1)).BeginInit();
            this.panelMiddle.SuspendLayout();
            this.panelBtn.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkMfgActice);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.labelX5);
            this.panel1.Controls.Add(this.labelX2);
            this.panel1.Controls.Add(this.labelX1);
            this.panel1.Controls.Add(this.txtCompShortName);
            this.panel1.Controls.Add(this.txtCompName);
            this.panel1.Controls.Add(this.cmbComptype);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1028, 177);
            this.panel1.TabIndex = 0;
            // 
            // chkMfgActice
            // 
            this.chkMfgActice.AutoSize = true;
            this.chkMfgActice.Font = new System.Drawing.Font("Arial", 9F);
            this.chkMfgActice.Location = new System.Drawing.Point(298, 113);
            this.chkMfgActice.Margin = new System.Windows.Forms.Padding(1);
            this.chkMfgActice.Name = "chkMfgActice";
            this.chkMfgActice.Size = new System.Drawing.Size(129, 19);
            this.chkMfgActice.TabIndex = 56;
            this.chkMfgActice.Text = "Deactive Company";
            this.chkMfgActice.UseVisualStyleBackColor = true;
            this.chkMfgActice.CheckedChanged += new System.EventHandler(this.chkMfgActice_CheckedChanged);
            this.chkMfgActice.Click += new System.EventHandler(this.chkMfgActice_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.reflectionLabel1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1028, 42);
            this.panel4.TabIndex = 55;
            // 
            // reflectionLabel1
            // 
            // 
            // 
            // 
            this.reflectionLabel1.BackgroundStyle.Class = "";
            this.reflectionLabel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionLabel1.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.reflectionLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.reflectionLabel1.Location = new System.Drawing.Point(0, 0);
            this.reflectionLabel1.Name = "reflectionLabel1";
            this.reflectionLabel1.Size = new System.Drawing.Size(306, 42);
            this.reflectionLabel1.TabIndex = 49;
            this.reflectionLabel1.Text = "<b><font size=\"+6\">Manufacturer<font color=\"#B02B2C\">Informations</font></font></b" +
    ">";
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX5.Location = new System.Drawing.Point(298, 79);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(93, 19);
            this.labelX5.TabIndex = 54;
            this.labelX5.Text = "CompanyType :";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX2.Location = new System.Drawing.Point(22, 79);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(102, 20);
            this.labelX2.TabIndex = 51;
            this.labelX2.Text = "Short Name :";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX1.Location = new System.Drawing.Point(26, 53);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(98, 22);
            this.labelX1.TabIndex = 50;
            this.labelX1.Text = "Company Name :";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCompShortName
            // 
            this.txtCompShortName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCompShortName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCompShortName.Location = new System.Drawing.Point(130, 80);
            this.txtCompShortName.MaxLength = 50;
            this.txtCompShortName.Name = "txtCompShortName";
            this.txtCompShortName.Size = new System.Drawing.Size(159, 22);
            this.txtCompShortName.TabIndex = 45;
            this.txtCompShortName.Enter += new System.EventHandler(this.txtPwd_Enter_1);
            this.txtCompShortName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPwd_KeyPress);
            // 
            // txtCompName
            // 
            this.txtCompName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCompName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCompName.Location = new System.Drawing.Point(130, 54);
            this.txtCompName.MaxLength = 50;
            this.txtCompName.Name = "txtCompName";
            this.txtCompName.Size = new System.Drawing.Size(406, 23);
            this.txtCompName.TabIndex = 39;
            this.txtCompName.Enter += new System.EventHandler(this.txtUName_Enter_1);
            this.txtCompName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUName_KeyPress);
            // 
            // cmbComptype
            // 
            this.cmbComptype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbComptype.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbComptype.FormattingEnabled = true;
            this.cmbComptype.Items.AddRange(new object[] {
            "Stockist",
            "Supper Stockist",
            "C&A",
            "C&F"});
            this.cmbComptype.Location = new System.Drawing.Point(397, 79);
            this.cmbComptype.Name = "cmbComptype";
            this.cmbComptype.Size = new System.Drawing.Size(139, 23);
            this.cmbComptype.TabIndex = 47;
            this.cmbComptype.Enter += new System.EventHandler(this.cmbUtype_Enter);
            this.cmbComptype.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbUtype_KeyPress);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelEx1.ContextMenuStrip = this.contxMnuStrpDefault1;
            this.panelEx1.Controls.Add(this.panel2);
            this.panelEx1.Controls.Add(this.panel1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1028, 506);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(181)))), ((int)(((byte)(214)))));
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 42;
            // 
            // contxMnuStrpDefault1
            // 
            this.contxMnuStrpDefault1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.contxMnuStrpDefault1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmenuUpdUsers});
            this.contxMnuStrpDefault1.Name = "contxMnuStrpDefault1";
            this.contxMnuStrpDefault1.ShowImageMargin = false;
            this.contxMnuStrpDefault1.ShowItemToolTips = false;
            this.contxMnuStrpDefault1.Size = new System.Drawing.Size(127, 26);
            this.contxMnuStrpDefault1.Tag = "Save";
            // 
            // cmenuUpdUsers
            // 
            this.cmenuUpdUsers.Name = "cmenuUpdUsers";
            this.cmenuUpdUsers.Size = new System.Drawing.Size(126, 22);
            this.cmenuUpdUsers.Text = "Update Users";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgvX1);
            this.panel2.Controls.Add(this.panelMiddle);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 177);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1028, 329);
            this.panel2.TabIndex = 50;
            this.panel2.Visible = false;
            this.panel2.VisibleChanged += new System.EventHandler(this.PanelFind_VisibleChanged);
            // 
            // dgvX1
            // 
            this.dgvX1.AllowUserToAddRows = false;
            this.dgvX1.AllowUserToDeleteRows = false;
            this.dgvX1.AllowUserToResizeRows = false;
            this.dgvX1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvX1.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvX1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvX1.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvX1.Location = new System.Drawing.Point(0, 20);
            this.dgvX1.Name = "dgvX1";
            this.dgvX1.ReadOnly = true;
            this.dgvX1.RowHeadersVisible = false;
            this.dgvX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvX1.Size = new System.Drawing.Size(1028, 309);
            this.dgvX1.TabIndex = 10012;
            this.dgvX1.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvX1_CellContentDoubleClick);
            this.dgvX1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvX1_CellDoubleClick);
            this.dgvX1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvX1_CellEnter);
            this.dgvX1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvX1_RowPostPaint);
            this.dgvX1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dgvX1_PreviewKeyDown_1);
            // 
            // panelMiddle
            // 
            this.panelMiddle.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMiddle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelMiddle.Controls.Add(this.txtSrchX);
            this.panelMiddle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMiddle.Location = new System.Drawing.Point(0, 0);
            this.panelMiddle.Name = "panelMiddle";
            this.panelMiddle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panelMiddle.Size = new System.Drawing.Size(1028, 20);
            this.panelMiddle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelMiddle.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelMiddle.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelMiddle.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.panelMiddle.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelMiddle.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMiddle.Style.GradientAngle = 90;
            this.panelMiddle.TabIndex = 10014;
            // 
            // txtSrchX
            // 
            // 
            // 
            // 
            this.txtSrchX.Border.Class = "TextBoxBorder";
            this.txtSrchX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtSrchX.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.AltF4;
            this.txtSrchX.ButtonCustom2.Text = "X";
            this.txtSrchX.ButtonCustom2.Visible = true;
            this.txtSrchX.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSrchX.Dock = System.Windows.Forms.DockStyle.Right;
            // 
            // 
            // 
            this.txtSrchX.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtSrchX.FocusHighlightEnabled = true;
            this.txtSrchX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSrchX.Location = new System.Drawing.Point(847, 0);
            this.txtSrchX.Name = "txtSrchX";
            this.txtSrchX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSrchX.Size = new System.Drawing.Size(181, 20);
            this.txtSrchX.TabIndex = 10014;
            this.txtSrchX.WatermarkColor = System.Drawing.SystemColors.ButtonShadow;
            this.txtSrchX.WatermarkText = "Type Here Search Text";
            this.txtSrchX.TextChanged += new System.EventHandler(this.txtSrchX_TextChanged);
            this.txtSrchX.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSrchX_KeyDown);
            this.txtSrchX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSrchX_KeyPress);
            // 
            // panelBtn
            // 
            this.panelBtn.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelBtn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelBtn.Controls.Add(this.btnDelete);
            this.panelBtn.Controls.Add(this.BtnFind);
            this.panelBtn.Controls.Add(this.BtnSaveNew);
            this.panelBtn.Controls.Add(this.Btn_Cancel);
            this.panelBtn.Controls.Add(this.btnnEnd);
            this.panelBtn.Controls.Add(this.btnnNext);
            this.panelBtn.Controls.Add(this.btnnPrev);
            this.panelBtn.Controls.Add(this.btnnTop);
            this.panelBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBtn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelBtn.Location = new System.Drawing.Point(0, 526);
            this.panelBtn.Name = "panelBtn";
            this.panelBtn.Size = new System.Drawing.Size(1028, 20);
            this.panelBtn.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelBtn.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelBtn.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.panelBtn.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelBtn.Style.ForeColor.Color = System.Drawing.Color.DarkBlue;
            this.panelBtn.Style.GradientAngle = 90;
            this.panelBtn.TabIndex = 59;
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelete.AllowDrop = true;
            this.btnDelete.CallBasePaintBackground = true;
            this.btnDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDelete.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnDelete.Location = new System.Drawing.Point(720, 0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 20);
            this.btnDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnDelete.TabIndex = 64;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // BtnFind
            // 
            this.BtnFind.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnFind.AllowDrop = true;
            this.BtnFind.CallBasePaintBackground = true;
            this.BtnFind.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.BtnFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnFind.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnFind.Location = new System.Drawing.Point(795, 0);
            this.BtnFind.Name = "BtnFind";
            this.BtnFind.Size = new System.Drawing.Size(75, 20);
            this.BtnFind.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.BtnFind.TabIndex = 62;
            this.BtnFind.Text = "&Find";
            this.BtnFind.Click += new System.EventHandler(this.BtnFind_Click);
            // 
            // BtnSaveNew
            // 
            this.BtnSaveNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnSaveNew.CallBasePaintBackground = true;
            this.BtnSaveNew.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.BtnSaveNew.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnSaveNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnSaveNew.Location = new System.Drawing.Point(870, 0);
            this.BtnSaveNew.Name = "BtnSaveNew";
            this.BtnSaveNew.Size = new System.Drawing.Size(75, 20);
            this.BtnSaveNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.BtnSaveNew.TabIndex = 61;
            this.BtnSaveNew.Text = "&Save";
            this.BtnSaveNew.Click += new System.EventHandler(this.BtnSaveNew_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Btn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Cancel.CallBasePaintBackground = true;
            this.Btn_Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.Btn_Cancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Cancel.Location = new System.Drawing.Point(945, 0);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(83, 20);
            this.Btn_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.Btn_Cancel.TabIndex = 63;
            this.Btn_Cancel.Text = "&Cancel";
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // btnnEnd
            // 
            this.btnnEnd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnEnd.AllowDrop = true;
            this.btnnEnd.CallBasePaintBackground = true;
            this.btnnEnd.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnnEnd.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnnEnd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnnEnd.Location = new System.Drawing.Point(233, 0);
            this.btnnEnd.Name = "btnnEnd";
            this.btnnEnd.Size = new System.Drawing.Size(75, 20);
            this.btnnEnd.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnnEnd.TabIndex = 58;
            this.btnnEnd.Text = "&End";
            this.btnnEnd.Click += new System.EventHandler(this.btnnEnd_Click);
            // 
            // btnnNext
            // 
            this.btnnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnNext.AllowDrop = true;
            this.btnnNext.CallBasePaintBackground = true;
            this.btnnNext.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnnNext.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnnNext.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnnNext.Location = new System.Drawing.Point(158, 0);
            this.btnnNext.Name = "btnnNext";
            this.btnnNext.Size = new System.Drawing.Size(75, 20);
            this.btnnNext.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnnNext.TabIndex = 60;
            this.btnnNext.Text = "&Next";
            this.btnnNext.Click += new System.EventHandler(this.btnnNext_Click);
            // 
            // btnnPrev
            // 
            this.btnnPrev.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnPrev.CallBasePaintBackground = true;
            this.btnnPrev.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnnPrev.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnnPrev.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnnPrev.Location = new System.Drawing.Point(83, 0);
            this.btnnPrev.Name = "btnnPrev";
            this.btnnPrev.Size = new System.Drawing.Size(75, 20);
            this.btnnPrev.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnnPrev.TabIndex = 57;
            this.btnnPrev.Text = "&Previous";
            this.btnnPrev.Click += new System.EventHandler(this.btnnPrev_Click);
            // 
            // btnnTop
            // 
            this.btnnTop.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnTop.BackColor = System.Drawing.Color.Transparent;
            this.btnnTop.CallBasePaintBackground = true;
            this.btnnTop.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnnTop.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnnTop.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnnTop.Location = new System.Drawing.Point(0, 0);
            this.btnnTop.Name = "btnnTop";
            this.btnnTop.Size = new System.Drawing.Size(83, 20);
            this.btnnTop.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnnTop.TabIndex = 59;
            this.btnnTop.Text = "&Top";
            this.btnnTop.Click += new System.EventHandler(this.btnnTop_Click);
            // 
            // panelStatus
            // 
            this.panelStatus.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelStatus.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelStatus.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelStatus.Location = new System.Drawing.Point(0, 506);
            this.panelStatus.Name = "panelStatus";
            this.panelStatus.Size = new System.Drawing.Size(1028, 20);
            this.panelStatus.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelStatus.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelStatus.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.panelStatus.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelStatus.Style.ForeColor.Color = System.Drawing.Color.Brown;
            this.panelStatus.Style.GradientAngle = 90;
            this.panelStatus.TabIndex = 60;
            // 
            // MfgPrd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 546);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panelStatus);
            this.Controls.Add(this.panelBtn);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "MfgPrd";
            this.Text = "Product Manufacturer Informations";
            this.Load += new System.EventHandler(this.MfgPrd_Load);
            this.Shown += new System.EventHandler(this.MfgPrd_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MfgPrd_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.contxMnuStrpDefault1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvX1)).EndInit();
            this.panelMiddle.ResumeLayout(false);
            this.panelBtn.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Panel panel1;
        public System.Windows.Forms.TextBox txtCompName;
        /// <summary>
        /// Item order Stockist, Supper Stockist, C&amp;A, C&amp;F gives the indexes 0 to 3 that
        /// save, datafetch and dispCompInfo map to type codes 1 to 4.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbComptype;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX5;
        /// <summary>
        /// List panel; whether it is visible decides which mode the navigation buttons and
        /// BtnVisible act in.
        /// </summary>
        private Panel panel2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvX1;
        private ContextMenuStrip contxMnuStrpDefault1;
        private ToolStripMenuItem cmenuUpdUsers;
        private DevComponents.DotNetBar.PanelEx panelBtn;
        private DevComponents.DotNetBar.ButtonX BtnFind;
        private DevComponents.DotNetBar.ButtonX BtnSaveNew;
        private DevComponents.DotNetBar.ButtonX Btn_Cancel;
        private DevComponents.DotNetBar.ButtonX btnnEnd;
        private DevComponents.DotNetBar.ButtonX btnnNext;
        private DevComponents.DotNetBar.ButtonX btnnPrev;
        private DevComponents.DotNetBar.ButtonX btnnTop;
        private DevComponents.DotNetBar.PanelEx panelStatus;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.TextBox txtCompShortName;
        private DevComponents.DotNetBar.PanelEx panelMiddle;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSrchX;
        private Panel panel4;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel1;
        private DevComponents.DotNetBar.ButtonX btnDelete;
        /// <summary>
        /// Its checked state is saved as active '1' and restored from that value when a row is
        /// loaded.
        /// </summary>
        private CheckBox chkMfgActice;
        #endregion
    }
}
