/*
 * Drives the party master form against the shared SQL Server connection in
 * GlobalClassSqlSev.Sqlcon. It covers searching and picking a party, loading its fields and
 * salesman settings, soft delete, saving discount rates per manufacturer, and adding or renaming
 * areas. Double-clicking a grid row stores the party id in Fn_sysIdGlobal. Delete, discount
 * saving, the discount-tab switch and the salesman query all key off that id, together with the
 * branch and accounting year in GlobalClass. The area panel disables the rest of the form until
 * Save or Cancel, and areaSaved carries SaveDataArea's outcome back to the Save handler. A worker
 * thread path shows a Progress dialog and closes it through Invoke.
 */
using DevComponents.DotNetBar.Controls;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Fenlevio.Admin
{
    public partial class PartyMember : Form
    {
        /// <summary>
        /// SaveDataArea sets this to false when the entered area name already exists for the branch
        /// and to true otherwise. btnSaveArea_Click reads it right after that call to decide
        /// whether the area panel may close.
        /// </summary>
        private bool areaSaved;

        /// <summary>
        /// F3 jumps to the search box. Escape closes the find panel only while it is visible,
        /// bringing back the tab control, button state and focus on the name field. When the panel
        /// is already hidden, Escape does nothing.
        /// </summary>
        private void Party_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                txtFind.Focus();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                if (PanelFind.Visible)
                {
                    PanelFind.Dock = DockStyle.Fill;
                    PanelFind.Visible = false;
                    BtnVisible();
                    TxtFname.Focus();
                    tabControl1.Visible = true;
                }
            }
        }

        /// <summary>
        /// The header row reports RowIndex -1, so double-clicks on column headers are ignored.
        /// </summary>
        private void DGV_Party_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                return;
            }
            int i = e.RowIndex;
            // Fn_sysIdGlobal must be set before DataFetch runs. DataFetch looks the row up by its
            // parameter, but it tests Fn_sysIdGlobal for the discount tab and uses it in the
            // salesman query.
            Fn_sysIdGlobal = Convert.ToInt32(DGV_Party.Rows[i].Cells["fn_sysid"].Value);
            DataFetch(Fn_sysIdGlobal);
            tabControl1.Visible = true;
            PanelFind.Visible = false;
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.BringToFront();
            tabControl1.SelectedTabIndex = 0;
            TxtFname.Text.Trim();
            TxtFname.Focus();
            BtnVisible();
        }


        #region Click Event

        /// <summary>
        /// When Fn_sysIdGlobal is 0, no party is loaded and the click does nothing.
        /// </summary>
        private void brnDelete_Click(object sender, EventArgs e)
        {
            if (Fn_sysIdGlobal != 0)
            {
                DataTable dt = new DataTable();
                // The filtered join returns rows only when the party exists in fmaster and at
                // least one invmaster row names it as fn_sysid, crid or drid. Any such row blocks
                // the delete.
                string str = "select fmaster.fn_sysid,fmaster.fname from fmaster,invmaster where fmaster.fn_sysid='" + Fn_sysIdGlobal + "' and (invmaster.fn_sysid in('" + Fn_sysIdGlobal + "') or invmaster.crid in('" + Fn_sysIdGlobal + "') or invmaster.drid in('" + Fn_sysIdGlobal + "'))";
                SqlDataAdapter da = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    MessageBox.Show("Can not delete this record.");
                }
                else
                {
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = GlobalClassSqlSev.Sqlcon;
                    // Deletion only sets flags and removes no rows. delflg=1 is set on the party's
                    // fmaster row for the current branch, and active=1 on its fmtran row for the
                    // current accounting year. Both statements go in one batch, and the form is
                    // then cleared.
                    cmd.CommandText = "update fmaster set delflg=1  where fmaster.brnid='" + GlobalClass.GlobalBrID + "' and fmaster.fn_sysid ='" + Fn_sysIdGlobal + "';update fmtran set active=1 where fn_sysid='" + Fn_sysIdGlobal + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                    cmd.ExecuteNonQuery();
                    ClearText();
                }
            }
        }
        /// <summary>
        /// While the button has keyboard focus it shows as checked, and the Leave handler below
        /// unchecks it again.
        /// </summary>
        private void BtnSaveNew_Enter(object sender, EventArgs e)
        {
            BtnSaveNew.Checked = true;
        }
        private void BtnSaveNew_Leave(object sender, EventArgs e)
        {
            BtnSaveNew.Checked = false;
        }

        #endregion

        #region Function
        /// <summary>
        /// Sending F4 opens the combo's drop-down list as soon as it gains focus, so the user can
        /// pick a value with the keyboard. The status bar shows a hint at the same time.
        /// </summary>
        private void CmbOpType_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter opening balance mode(debit/credit)";
            System.Windows.Forms.SendKeys.Send("{F4}");
        }

        private void cmbClsf_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter classification";
            System.Windows.Forms.SendKeys.Send("{F4}");
        }

        /// <summary>
        /// The branch's area list is reloaded on every entry, so areas added or renamed through the
        /// area panel appear without reopening the form. The current value is captured first
        /// because rebinding DataSource can change the selection. It is restored only when there
        /// was one.
        /// </summary>
        private void cmbAreaId_Enter(object sender, EventArgs e)
        {
            object selectedArea = cmbAreaId.SelectedValue;
            DataTable dt = new DataTable();
            string str = "select lineid,linename from lineinfo  where brnid=" + GlobalClass.GlobalBrID;
            SqlDataAdapter da = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
            da.Fill(dt);
            cmbAreaId.DataSource = dt;
            cmbAreaId.DisplayMember = "linename";
            cmbAreaId.ValueMember = "lineid";
            if (selectedArea != null)
            {
                cmbAreaId.SelectedValue = selectedArea;
            }
            SendKeys.Send("{F4}");
        }
        #endregion


        /// <summary>
        /// Does the same switch back from the find panel as Escape does, and also docks the tab
        /// control to fill the form and brings it to the front.
        /// </summary>
        private void txtFind_ButtonCustom2Click(object sender, EventArgs e)
        {
            tabControl1.Visible = true;
            PanelFind.Visible = false;
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.BringToFront();
            TxtFname.Focus();
            BtnVisible();
        }

        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            // Single quotes are doubled so the text stays a valid string literal inside the
            // RowFilter expression. For example, O'Neil becomes O''Neil.
            string find = txtFind.Text.Trim().Replace("'", "''");
            // Name, town, both address lines and mobile1 use a prefix match, but the id is turned
            // into text and matched anywhere. Typing 12 therefore finds id 512, yet only names
            // that start with 12. With an empty box every pattern becomes '%', which matches all
            // non-null values.
            dvParty.RowFilter = "Name like '" + find + "%' or Town like '" + find + "%' or add1 like '" + find + "%' or add2 like '" + find + "%' " +
                 "   or Convert(fn_sysid,System.String) like '%" + find + "%' or mobile1 like '" + find + "%'";
            DGV_Party.DataSource = dvParty;
            // The count is read from the grid after rebinding, so it reflects the filtered rows.
            panelStatus.Text = "Total Number of row(s) : " + DGV_Party.Rows.Count.ToString();
            BtnVisible();
        }

        private void txtfind_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.Find_TxtBox_Keypress(sender, e, DGV_Party);
        }

        /// <summary>
        /// Shared GlobalClass helpers handle moving between the search box and DGV_Party. They
        /// receive both controls so each side can hand focus to the other.
        /// </summary>
        private void txtfind_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_TxtBox_KeyDown(sender, e, txtFind, DGV_Party);
        }

        private void DGV_Party_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_GridView_KeyDown(sender, e, txtFind, DGV_Party);
        }



        /// <summary>
        /// Fills DgvPrd with every product of every manufacturer, sorted by product, alongside the
        /// current party's saved discount and special discount. Each rate is selected twice: once
        /// into the visible DiscPer/SpDisc columns and once into the hidden odisper/osqdisper
        /// copies of the loaded values. This is the same original-versus-edited pairing that instD
        /// compares on DgvMfgmast.
        /// </summary>
        public void tabdiscount()
        {
            DgvPrd.Visible = true;
            LoadMfg();
            DataTable dt = new DataTable();
            // The distyp and party conditions sit in the ON clause, not in WHERE. Products with no
            // matching distran row therefore still appear, with both rates shown as '00.00'
            // instead of being dropped. A manufacturer with no stockinfo rows also yields one row
            // with empty product fields.
            string str = "select mfgname as Company, prdname as Product, prdpack as Pack, case when distran.disper is null then '00.00' else distran.disper end as 'DiscPer', case when sqdisper is null then '00.00' else sqdisper end as 'SpDisc', case when distran.disper is null then '00.00' else distran.disper end as odisper, case when sqdisper is null then '00.00' else sqdisper end as osqdisper, sysprd from mfgmast left join stockinfo on mfgmast.mfgid= stockinfo.mfgid  left join distran on stockinfo.sysprd = distran.disid and distyp = 1 and distran.fn_sysid = '" + Fn_sysIdGlobal + "'";
            SqlDataAdapter da = new SqlDataAdapter(str, GlobalClassSqlSev.Sqlcon);
            da.Fill(dt);
            dvPrd = new DataView(dt);
            dvPrd.Sort = "Product";
            DgvPrd.DataSource = dvPrd;
            // Column sizing and hiding run only when rows came back.
            if (DgvPrd.Rows.Count > 0)
            {
                DgvPrd.Visible = true;
                DgvPrd.Columns["colDiscPer1"].Width = 55;
                DgvPrd.Columns["colSpDisc1"].Width = 55;
                DgvPrd.Columns["colPack1"].Width = 45;
                DgvPrd.Columns["colCompany1"].Width = 65;
                DgvPrd.Columns["colProduct1"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                Font boldFont = new Font("Arial", 9, FontStyle.Bold);
                DgvPrd.ColumnHeadersDefaultCellStyle.Font = boldFont;
                DgvPrd.Columns["colOdisper1"].Visible = false;
                DgvPrd.Columns["colosqdisper1"].Visible = false;
                DgvPrd.Columns["colsysprd1"].Visible = false;
                DgvPrd.Columns["colDiscPer1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvPrd.Columns["colSpDisc1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }
        private void tabIDiscount_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Writes the discount rows of DgvMfgmast to distran for the current party and branch. Each
        /// row's edited values are compared with its loaded values to choose an update, an insert
        /// or nothing. A null cell counts as 0 in every comparison, and a row whose two values are
        /// unchanged sends no statement.
        /// </summary>
        private void instD()
        {
            // A single command object is reused for every row. Its parameters are cleared before
            // each statement, so each statement carries only its own values.
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            str = new string[10000];
            int i = 0;
            if (DgvMfgmast.Rows.Count > 0)
            {
                for (int j = 0; j < DgvMfgmast.Rows.Count; j++)
                {
                    double disper = 0;
                    if (DgvMfgmast.Rows[j].Cells["DiscPer"].Value != null)
                    {
                        disper = Convert.ToDouble(DgvMfgmast.Rows[j].Cells["DiscPer"].Value);
                    }
                    double sqdisper = 0;
                    if (DgvMfgmast.Rows[j].Cells["SpDisc"].Value != null)
                    {
                        sqdisper = Convert.ToDouble(DgvMfgmast.Rows[j].Cells["SpDisc"].Value);
                    }
                    double odisper = 0;
                    if (DgvMfgmast.Rows[j].Cells["colodisper"].Value != null)
                    {
                        odisper = Convert.ToDouble(DgvMfgmast.Rows[j].Cells["colodisper"].Value);
                    }
                    double osqdisper = 0;
                    if (DgvMfgmast.Rows[j].Cells["osqdisper"].Value != null)
                    {
                        osqdisper = Convert.ToDouble(DgvMfgmast.Rows[j].Cells["osqdisper"].Value);
                    }
                    string id = "";
                    // The mfgid cell is written as disid. When that cell is null, an empty string
                    // is sent instead.
                    if (DgvMfgmast.Rows[j].Cells["mfgid"].Value != null)
                    {
                        id = DgvMfgmast.Rows[j].Cells["mfgid"].Value.ToString();
                    }
                    // Update path: the values changed and the row had a stored rate before (the
                    // old values are not both zero). For example, old 5/0 and new 7/0 updates the
                    // row, and old 5/0 and new 0/0 sets it to zero.
                    if ((odisper != disper || osqdisper != sqdisper) && (odisper != 0 || osqdisper != 0))
                    {
                        // The row is matched on disid, branch, distyp '1' and party. Unlike the
                        // insert below, the match does not include acyear.
                        cmd.CommandText = "update distran set disper=@disper,sqdisper=@sqdisper,usrdt=getdate(), disid=@disid where disid=@disid and brnid=@brnid and distyp='1' and fn_sysid=@fn_sysid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@disper", disper);
                        cmd.Parameters.AddWithValue("@sqdisper", sqdisper);
                        cmd.Parameters.AddWithValue("@disid", id);
                        cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        cmd.Parameters.AddWithValue("@fn_sysid", Fn_sysIdGlobal);
                        cmd.ExecuteNonQuery();
                        i++;
                    }
                    // Insert path: the values changed and the row had no stored rate (the old
                    // values are both zero). For example, old 0/0 and new 5/0 inserts a row.
                    if ((odisper != disper || osqdisper != sqdisper) && (odisper == 0 && osqdisper == 0) && !(disper == 0 && sqdisper == 0))
                    {
                        // Inserted rows take the current accounting year and branch, distyp '1',
                        // and the server's current time as usrdt.
                        cmd.CommandText = "insert into distran (fn_sysid,disid,distyp,disper,sqdisper,acyear,brnid,usrdt)values (@fn_sysid,@disid,'1',@disper,@sqdisper,@acyear,@brnid,getdate())";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@fn_sysid", Fn_sysIdGlobal);
                        cmd.Parameters.AddWithValue("@disid", id);
                        cmd.Parameters.AddWithValue("@disper", disper);
                        cmd.Parameters.AddWithValue("@sqdisper", sqdisper);
                        cmd.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                        cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        cmd.ExecuteNonQuery();
                        i++;
                    }
                }
            }
        }
        /// <summary>
        /// Inserts a distran row for each DgvMfgmast row whose Isdata cell reads "False" and whose
        /// discount or special discount differs from the loaded value. It reads differently named
        /// columns than instD. Values go straight into the SQL text with mcrlimit fixed at 0, and
        /// rows with other Isdata text are skipped.
        /// </summary>
        private void NewDistran()
        {
            for (int i = 0; i < DgvMfgmast.Rows.Count; i++)
            {
                string Company = DgvMfgmast.Rows[i].Cells["colCompany"].Value.ToString();
                double discount1 = Convert.ToDouble(DgvMfgmast.Rows[i].Cells["colDiscPer"].Value);
                double discount2 = Convert.ToDouble(DgvMfgmast.Rows[i].Cells["colSpDisc"].Value);
                double discountOld1 = Convert.ToDouble(DgvMfgmast.Rows[i].Cells["colOdisper"].Value);
                double discountOld2 = Convert.ToDouble(DgvMfgmast.Rows[i].Cells["colOsqdisper"].Value);
                double iID = Convert.ToInt32(DgvMfgmast.Rows[i].Cells["colMfgid"].Value);
                string vData = DgvMfgmast.Rows[i].Cells["Isdata"].Value.ToString();
                // The comparison is case-sensitive, so only the exact text "False" qualifies.
                if (vData == "False")
                {
                    if (discountOld1 != discount1 || discountOld2 != discount2)
                    {
                        SqlCommand cmds = new SqlCommand("insert into distran (fn_sysid,disid,distyp,disper,sqdisper,acyear,brnid,mcrlimit) values ('" + Fn_sysIdGlobal + "', '" + iID + "',1,'" + discount1 + "','" + discount2 + "','" + GlobalClass.GlobalAcYear + "','" + GlobalClass.GlobalBrID + "',0)", GlobalClassSqlSev.Sqlcon);
                        cmds.ExecuteNonQuery();
                    }
                }
            }
        }
        /// <summary>
        /// Saving discounts goes entirely through instD.
        /// </summary>
        private void SaveDataDistran()
        {
            instD();
        }

        /// <summary>
        /// Prints the currently filtered dvParty with the PartyList.rpt report. btnBack is passed
        /// along as well; a right-click toggles its caption, as handled in btnPrint_MouseDown.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            GlobalClass.prnt(dvParty, "PartyList.rpt", btnBack, "");
        }

        /// <summary>
        /// An empty or whitespace-only name shows a message and keeps focus in the box. If the name
        /// already exists, the panel stays open with focus back on the name. On success the panel
        /// closes, the other panels are re-enabled, bind() reloads the data and the box is cleared.
        /// </summary>
        private void btnSaveArea_Click(object sender, EventArgs e)
        {
            if (txtArea.Text.Trim() != "")
            {
                SaveDataArea();
                // This check must follow the SaveDataArea call, because areaSaved is set only
                // there.
                if (!areaSaved) { txtArea.Focus(); return; }
                panelAreaTop.Visible = false;
                tabControlPanel1.Enabled = true;
                panelArea.Visible = false;
                PanelBasicBg.Enabled = true;
                panel1.Enabled = true;
                PanelButton.Enabled = true;
                cmbAreaId.Focus();
                bind();
                txtArea.Clear();
            }
            else
            {
                MessageBox.Show("Please Enter Area Name");
                txtArea.Focus();
            }
        }
        /// <summary>
        /// Checks the trimmed name for a duplicate within the branch before writing anything. In
        /// edit mode the same check applies, so keeping an area's current name finds that very row
        /// and is reported as existing.
        /// </summary>
        public void SaveDataArea()
        {
            SqlCommand cmds = new SqlCommand();
            DataTable dt = new DataTable();
            SqlDataAdapter ads = new SqlDataAdapter("select linename from lineinfo where brnid='" + GlobalClass.GlobalBrID + "' and linename=@linename", GlobalClassSqlSev.Sqlcon);
            ads.SelectCommand.Parameters.AddWithValue("@linename", txtArea.Text.Trim());
            ads.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                areaSaved = false;
                MessageBox.Show("Area is Already Exit");
            }
            else
            {
                areaSaved = true;
                if (AreaEditFlg == false)
                {
                    // A new area is stored at the top level (lineparent '0') for the branch. The
                    // trailing scope_identity() makes ExecuteScalar return the new lineid.
                    cmds = new SqlCommand("insert into lineinfo (lineparent,linename,usrdt,brnid)values('0',@linename,getdate()," + GlobalClass.GlobalBrID + ");select scope_identity()", GlobalClassSqlSev.Sqlcon);
                    cmds.Parameters.AddWithValue("@linename", txtArea.Text.Trim());
                    Object Result = cmds.ExecuteScalar();
                    int i = Convert.ToInt32(Result.ToString());
                }
                else
                {
                    // Renames the area selected in cmbAreaId, which is the one Ctrl+E loaded into
                    // the panel.
                    cmds = new SqlCommand("update lineinfo set lineparent='0',linename=@linename, usrdt = getdate() where brnid = '" + GlobalClass.GlobalBrID + "' and lineid='" + cmbAreaId.SelectedValue + "'", GlobalClassSqlSev.Sqlcon);
                    cmds.Parameters.AddWithValue("@linename", txtArea.Text.Trim());
                    cmds.ExecuteNonQuery();
                }
            }
        }
        private void btn_CancelArea_Click(object sender, EventArgs e)
        {
            AreaVisible();
        }
        /// <summary>
        /// Closes the area panel and re-enables the form. These are the same steps a successful
        /// save takes, minus the reload and clearing the box.
        /// </summary>
        private void AreaVisible()
        {
            panelAreaTop.Visible = false;
            tabControlPanel1.Enabled = true;
            panelArea.Visible = false;
            PanelBasicBg.Enabled = true;
            panel1.Enabled = true;
            PanelButton.Enabled = true;
            cmbAreaId.Focus();
        }
        /// <summary>
        /// Keys.N has the value 78, which Convert.ToChar turns into 'N' (likewise for E). Modifiers
        /// must equal Control exactly, so adding Shift or Alt makes the shortcut do nothing. Ctrl+N
        /// opens a blank panel for a new area. Ctrl+E opens the panel only when the selected id
        /// exists in the branch, filled with that area's current name.
        /// </summary>
        private void cmbAreaId_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'N')
            {
                AreaEditFlg = false;
                panelAreaTop.Visible = true;
                panelArea.Visible = true;
                txtArea.Focus();
                txtArea.Text = "";
                PanelBasicBg.Enabled = false;
                tabControlPanel1.Enabled = false;
                PanelButton.Enabled = false;
            }
            else if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'E')
            {
                DataTable dt = new DataTable();
                SqlDataAdapter ads = new SqlDataAdapter("select linename,lineid from lineinfo where brnid='" + GlobalClass.GlobalBrID + "' and lineid='" + cmbAreaId.SelectedValue + "'", GlobalClassSqlSev.Sqlcon);
                ads.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    AreaEditFlg = true;
                    panelAreaTop.Visible = true;
                    panelArea.Visible = true;
                    txtArea.Text = dt.Rows[0]["linename"].ToString();
                    panelArea.Visible = true;
                    txtArea.Focus();
                    PanelBasicBg.Enabled = false;
                    tabControlPanel1.Enabled = false;
                    PanelButton.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Opens the panel for a new area. Unlike Ctrl+N, it brings the panel to the front and
        /// enables panel2. It disables panel1 but leaves tabControlPanel1 and panelAreaTop as they
        /// are.
        /// </summary>
        private void btnAddArea_Click(object sender, EventArgs e)
        {
            AreaEditFlg = false;
            PanelBasicBg.Enabled = false;
            panelArea.Visible = true;
            panelArea.Enabled = true;
            panel2.Enabled = true;
            panel1.Enabled = false;
            PanelButton.Enabled = false;
            panelArea.BringToFront();
            txtArea.Text = "";
            txtArea.Focus();
        }
        /// <summary>
        /// A right-click flips btnBack's caption between "Print Preview" and "&amp;Print". In the
        /// second caption the ampersand makes P the access key.
        /// </summary>
        private void btnPrint_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (btnBack.Text != "Print Preview")
                {
                    btnBack.Text = "Print Preview";
                }
                else
                {
                    btnBack.Text = "&Print";
                }
            }
        }
        /// <summary>
        /// ShowDialog blocks here until ProgFrmClose closes the dialog. The worker's Invoke calls
        /// can run only when the UI thread pumps messages, and that happens inside ShowDialog after
        /// prg1 has been assigned.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            System.Threading.Thread t1 = new System.Threading.Thread(new System.Threading.ThreadStart(UpdateParty));
            t1.Start();
            prg1 = new Progress();
            prg1.ShowDialog();
        }
        void ProgFrmClose()
        {
            prg1.Close();
        }
        /// <summary>
        /// Runs on the worker thread, so both touches of the progress form go through Invoke to the
        /// UI thread. The SQL text it builds stamps updt in the current year's fmTran rows and in
        /// fmaster for the branch.
        /// </summary>
        void UpdateParty()
        {
            this.Invoke(new MyDelegate(PrgCaption));
            string sql = "update fmTran set Updt=GETDATE() where fn_sysid in (select fn_sysid from fmaster where brnid='" + GlobalClass.GlobalBrID + "') and acyear='" + GlobalClass.GlobalAcYear + "';update fmaster set updt=getdate() where brnid='" + GlobalClass.GlobalBrID + "'";
            this.Invoke(new MyDelegate(ProgFrmClose));
        }
        void PrgCaption()
        {
            prg1.progressBarX1.Text = "Updating Party Informations Please Wait....";
        }
        /// <summary>
        /// Searches dvParty.ToTable(), which holds only the rows that pass the view's current
        /// RowFilter. A party hidden by the filter is not found, and then none of the controls
        /// change.
        /// </summary>
        private void DataFetch(int fn_sysid)
        {
            DataRow[] row1 = dvParty.ToTable().Select("fn_sysid = '" + fn_sysid + "'");
            if (row1.Length > 0)
            {
                TxtFname.Text = row1[0]["Name"].ToString().Trim();
                txtContacts.Text = row1[0]["Contact"].ToString().Trim();
                TxtAdd1.Text = row1[0]["add1"].ToString().Trim();
                TxtAdd2.Text = row1[0]["add2"].ToString().Trim();
                TxtTown.Text = row1[0]["Town"].ToString().Trim();
                txtState.Text = row1[0]["State"].ToString().Trim();
                txtDst.Text = row1[0]["district"].ToString().Trim();
                txtEmail.Text = row1[0]["Email"].ToString().Trim();
                txtQbillsId.Text = row1[0]["FenlevioId"].ToString().Trim();
                txtTel1.Text = row1[0]["telno"].ToString().Trim();
                txtTel2.Text = row1[0]["Telno1"].ToString().Trim();
                txtTel3.Text = row1[0]["Telno2"].ToString().Trim();
                TxtMob1.Text = row1[0]["Mobile Number"].ToString().Trim();
                TxtMob2.Text = row1[0]["mobile1"].ToString().Trim();
                cmbClsf.SelectedValue = row1[0]["GroupId"];
                cmbAreaId.SelectedValue = row1[0]["areaid"];
                txtTin.Text = row1[0]["tin"].ToString().Trim();
                txtSrin.Text = row1[0]["srin"].ToString().Trim();
                txtGst.Text = row1[0]["gst"].ToString().Trim();
                txtPan.Text = row1[0]["pan"].ToString().Trim();
                txtTds.Text = row1[0]["tds"].ToString().Trim();
                txtStax.Text = row1[0]["servicetax"].ToString().Trim();
                txtLicNo1.Text = row1[0]["lic1"].ToString().Trim();
                txtLicNo2.Text = row1[0]["lic2"].ToString().Trim();
                txtLicNo3.Text = row1[0]["lic3"].ToString().Trim();
                txtLicNo4.Text = row1[0]["lic4"].ToString().Trim();
                txtLicNo5.Text = row1[0]["lic5"].ToString().Trim();
                txtAge.Value = Convert.ToInt32(row1[0]["fn_sysparent"].ToString());
                // The within_state text chooses cmbSex: "Male" selects index 0, "Female" selects
                // 1, and any other text falls back to 0.
                if (row1[0]["within_state"].ToString().Trim() == "Male")
                {
                    cmbSex.SelectedIndex = 0;
                }
                else
                {
                    if (row1[0]["within_state"].ToString().Trim() == "Female")
                    {
                        cmbSex.SelectedIndex = 1;
                    }
                    else
                    {
                        cmbSex.SelectedIndex = 0;
                    }
                }
                // A null column prints as an empty string, and in that case dblCnd keeps its
                // previous value. The freight fields below are converted without this check.
                if (row1[0]["disc_cnd_per"].ToString() != "")
                {
                    dblCnd.Value = Convert.ToDouble(row1[0]["disc_cnd_per"].ToString());
                }
                dblFight.Value = Convert.ToDouble(row1[0]["freight_per"].ToString());
                dblFrgtCase.Value = Convert.ToDouble(row1[0]["freight_case"].ToString());
                // Each flag is checked only when the column's text is exactly "1"; any other text,
                // including "True", unchecks it.
                if (row1[0]["within_state"].ToString() == 1.ToString())
                {
                    chkWithinState.Checked = true;
                }
                else
                {
                    chkWithinState.Checked = false;
                }
                if (row1[0]["alowcr"].ToString() == 1.ToString())
                {
                    chkAlwCr.Checked = true;
                }
                else
                {
                    chkAlwCr.Checked = false;
                }
                if (row1[0]["autoint"].ToString() == 1.ToString())
                {
                    chkAlwInt.Checked = true;
                }
                else
                {
                    chkAlwInt.Checked = false;
                }
                if (row1[0]["showdue"].ToString() == 1.ToString())
                {
                    chkShowDue.Checked = true;
                }
                else
                {
                    chkShowDue.Checked = false;
                }
                if (row1[0]["delflg"].ToString() == 1.ToString())
                {
                    chkDeactive.Checked = true;
                }
                else
                {
                    chkDeactive.Checked = false;
                }
                // A negative balance is shown as its absolute value with CmbOpType index 0, while
                // zero or positive uses index 1. For example, -250 displays 250 with index 0, and
                // 250 displays 250 with index 1.
                if (Convert.ToDouble(row1[0]["OpBal"].ToString()) < 0)
                {
                    dblOpBl.Value = -Convert.ToDouble(row1[0]["OpBal"].ToString());
                    CmbOpType.SelectedIndex = 0;
                }
                else
                {
                    dblOpBl.Value = Convert.ToDouble(row1[0]["OpBal"].ToString());
                    CmbOpType.SelectedIndex = 1;
                }
                // The text must match one of GlobalClass.Formats under the invariant culture, or
                // ParseExact throws FormatException.
                Dtpic1.Value = DateTime.ParseExact(row1[0]["Opdate"].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                LoadMfg();
                FlgParty = 0;
                CheckParty(dtLPartyFmast, dtLPartyFmtran);
                // The discount tab is shown only when a party id is set.
                if (Fn_sysIdGlobal == 0)
                {
                    tabIDiscount.Visible = false;
                }
                else
                {
                    tabIDiscount.Visible = true;
                }
                #region sales man
                // The salesman grid is rebuilt from scratch on every load.
                dgvsalesman.Rows.Clear();
                cmd = new SqlCommand();
                cmd.Connection = GlobalClassSqlSev.Sqlcon;
                // The inner query pairs the current party with every salesman of the branch, but
                // only when the party has an fmTran row for the current year; otherwise it returns
                // nothing. The left joins add any saved slmtran settings and their line, and nulls
                // are replaced with defaults. isdata is 'true' only where slmtran has a row. For
                // example, three salesmen with one saved give three rows, one of them 'true'.
                string style = "select x.*, case when lineinfo.linename IS null  then ' ' else Lineinfo.linename end linename, case when lineinfo.lineid IS null  then ' ' else Lineinfo.lineid end lineid, case when slmtran.acyear  IS null then " + GlobalClass.GlobalAcYear + " else slmtran.acyear end acyear, case when slmtran.show IS null then 0 else slmtran.show end show, case when slmtran.crlimit IS null then 0.00 else slmtran.crlimit end crlimit, case when slmtran.crsite IS null then 0 else slmtran.crsite end crsite, case when slmtran.nobils IS null then 0 else slmtran.nobils end nobils, case when slmtran.lockfor IS null then 0 else slmtran.lockfor end lockfor, case when slmtran.opbal IS null then 0.00 else slmtran.opbal end opbal, case when slmtran.clbal IS null then 0.00 else slmtran.clbal end clbal, case when slmtran.slmid IS null then 'false' else 'true' end isdata " +
                " from (select fmaster.fn_sysid, salesman, slmid from fmaster, fmTran, salesMan where fmaster.brnid = " + GlobalClass.GlobalBrID + " and fmaster.Fn_sysId = " + Fn_sysIdGlobal + " and fmTran.fn_sysid = fmaster.Fn_sysId and fmTran.acyear = " + GlobalClass.GlobalAcYear + " and salesMan.brnid = " + GlobalClass.GlobalBrID + ") x left join slmtran" +
                " on x.fn_sysid  = slmtran.fn_sysid  and x.slmid = slmtran.slmid " +
                "and slmtran.brnid = " + GlobalClass.GlobalBrID + " and slmtran.acyear =" + GlobalClass.GlobalAcYear +
                " left join Lineinfo on slmtran.areaid = Lineinfo.lineid and Lineinfo.brnid =" + GlobalClass.GlobalBrID;
                cmd.CommandText = style;
                SqlDataReader dr = cmd.ExecuteReader();
                int i = 0;
                while (dr.Read())
                {
                    // The grid was cleared above, so the row added on loop pass i sits at index i.
                    dgvsalesman.Rows.Add(1);
                    dgvsalesman.Rows[i].Cells["Colslmid"].Value = dr["slmid"].ToString();
                    dgvsalesman.Rows[i].Cells["Colfn_sysid"].Value = dr["fn_sysid"].ToString();
                    dgvsalesman.Rows[i].Cells["Colsalesman"].Value = dr["salesman"].ToString();
                    // A single space marks an unset line, which the line list does not hold.
                    if (dr["linename"].ToString() != " ")
                    {
                        dgvsalesman.Rows[i].Cells["Colline"].Value = dr["linename"].ToString();
                    }
                    dgvsalesman.Rows[i].Cells["ColLineid"].Value = dr["lineid"].ToString();
                    dgvsalesman.Rows[i].Cells["Colopbalance"].Value = dr["opbal"].ToString();
                    dgvsalesman.Rows[i].Cells["colclbal"].Value = dr["clbal"].ToString();
                    dgvsalesman.Rows[i].Cells["Colcrlimit"].Value = dr["crlimit"].ToString();
                    dgvsalesman.Rows[i].Cells["Colcrsite"].Value = dr["crsite"].ToString();
                    dgvsalesman.Rows[i].Cells["Colnobill"].Value = dr["nobils"].ToString();
                    dgvsalesman.Rows[i].Cells["Collock"].Value = dr["lockfor"].ToString();
                    dgvsalesman.Rows[i].Cells["Coldisactive"].Value = dr["show"].ToString();
                    dgvsalesman.Rows[i].Cells["Colisdata"].Value = dr["isdata"].ToString();
                    i++;
                }
                // The reader is closed here because the shared connection cannot run another
                // command while a reader on it is open.
                dr.Close();
                #endregion
            }
        }
    }
}
