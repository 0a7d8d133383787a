/*
 * Runs part of the party screen: opening a party from the find grid, filtering and soft-deleting
 * parties, editing discount rates into distran, adding or renaming areas in lineinfo, and loading
 * one party's fields and salesman rows. Control flows from the find grid DGV_Party, bound to the
 * filtered view dvParty, into DataFetch, which fills the edit controls from that view and then
 * queries salesman settings. Fn_sysIdGlobal is the shared selection: the delete, discount,
 * salesman and save queries all read it rather than a parameter. AreaEditFlg chooses between
 * insert and update for an area, and areaSaved carries SaveDataArea's outcome back to its caller.
 * All SQL runs on GlobalClassSqlSev.Sqlcon, which must already be open for the ExecuteNonQuery,
 * ExecuteScalar and ExecuteReader calls.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Globalization;
using CrystalDecisions.CrystalReports.Engine;


namespace Fenlevio.Admin
{
    public partial class Party : Form
    {
        /// <summary>
        /// Holds SaveDataArea's outcome: false when the area name already exists in the branch,
        /// true otherwise; btnSaveArea_Click reads it right after the call to decide whether to
        /// close the area panel.
        /// </summary>
        private bool areaSaved;

        /// <summary>
        /// Opens the party under a double-clicked find-grid row and switches the screen from the
        /// find panel to the edit tabs.
        /// </summary>
        private void DGV_Party_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the column header, so header double-clicks are ignored.
            if (e.RowIndex == -1) { return; }
            int i = e.RowIndex;
            // The global must be set before DataFetch, because DataFetch's tab visibility check
            // and salesman query read Fn_sysIdGlobal and not their argument.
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

        /// <summary>
        /// Soft-deletes the current party; a value of zero in Fn_sysIdGlobal means no party is
        /// loaded, so the handler does nothing.
        /// </summary>
        private void brnDelete_Click(object sender, EventArgs e)
        {
            if (Fn_sysIdGlobal != 0)
            {
                DataTable Dt_Delete = new DataTable();
                // The join returns rows only when some invoice names this party as its own id, its
                // credit id (crid) or its debit id (drid); any such row blocks the delete.
                string Str_Delete = "select fmaster.fn_sysid,fmaster.fname from fmaster,invmaster where fmaster.fn_sysid='" + Fn_sysIdGlobal + "' and (invmaster.fn_sysid in('" + Fn_sysIdGlobal + "') or invmaster.crid in('" + Fn_sysIdGlobal + "') or invmaster.drid in('" + Fn_sysIdGlobal + "'))";
                SqlDataAdapter Adp_Delete = new SqlDataAdapter(Str_Delete, GlobalClassSqlSev.Sqlcon);
                Adp_Delete.Fill(Dt_Delete);
                if (Dt_Delete.Rows.Count > 0)
                {
                    MessageBox.Show("Can not delete this record.");
                }
                else
                {
                    Cmd_Delete = new SqlCommand();
                    Cmd_Delete.Connection = GlobalClassSqlSev.Sqlcon;
                    // Two statements in one batch: the party is flagged delflg=1 within the
                    // current branch, and its fmtran row for the current year gets active=1. The
                    // row stays in fmaster, and DataFetch later shows delflg 1 as a ticked
                    // chkDeactive.
                    Cmd_Delete.CommandText = "update fmaster set delflg=1  where fmaster.brnid='" + GlobalClass.GlobalBrID + "' and fmaster.fn_sysid ='" + Fn_sysIdGlobal + "';update fmtran set active=1 where fn_sysid='" + Fn_sysIdGlobal + "' and acyear='" + GlobalClass.GlobalAcYear + "'";
                    Cmd_Delete.ExecuteNonQuery();
                    ClearText();
                }
            }
        }

        private void BtnSaveNew_Enter(object sender, EventArgs e)
        {
            // The Checked state follows focus, so the button looks pressed only while it has
            // keyboard focus.
            BtnSaveNew.Checked = true;
        }

        private void BtnSaveNew_Leave(object sender, EventArgs e)
        {
            BtnSaveNew.Checked = false;
        }

        private void CmbOpType_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter opening balance mode(debit/credit)";
            // F4 opens the drop-down of the focused combo box, so the list opens as soon as the
            // field is entered.
            SendKeys.Send("{F4}");
        }

        private void cmbClsf_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter classification";
            SendKeys.Send("{F4}");
        }

        /// <summary>
        /// Requeries the branch's areas on each entry, so areas added or renamed through the area
        /// panel appear without reopening the form.
        /// </summary>
        private void cmbAreaId_Enter(object sender, EventArgs e)
        {
            DataTable DtPartyName = new DataTable();
            // Rebinding DataSource resets the selection, so the current value is kept here and
            // restored after the bind.
            object selArea = cmbAreaId.SelectedValue;
            string strPartyName = "select lineid,linename from lineinfo  where brnid=" + GlobalClass.GlobalBrID;
            SqlDataAdapter ADapterPartyName = new SqlDataAdapter(strPartyName, GlobalClassSqlSev.Sqlcon);
            ADapterPartyName.Fill(DtPartyName);
            cmbAreaId.DataSource = DtPartyName;
            cmbAreaId.DisplayMember = "linename";
            cmbAreaId.ValueMember = "lineid";
            // A null value means nothing was selected, so nothing is restored.
            if (selArea != null) { cmbAreaId.SelectedValue = selArea; }
            SendKeys.Send("{F4}");
        }

        /// <summary>
        /// Shows the edit tabs without loading a party; Fn_sysIdGlobal and the field values are
        /// left as they were.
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
            // Name and Town match as prefixes; Opbal, Clbal and fn_sysid are converted to text and
            // match anywhere. Typing 12 keeps a name starting with 12, a party id of 312 and a
            // balance of 1200.5. Each single quote is doubled so that a name such as O'Neil still
            // forms a valid filter literal.
            dvParty.RowFilter = "Name like '" + txtFind.Text.Trim().Replace("'", "''") + "%' or Town like '" + txtFind.Text.Trim().Replace("'", "''") + "%'  or Convert(Opbal,System.String) like '%" + txtFind.Text.Trim().Replace("'", "''") + "%' or Convert(Clbal,System.String) like '%" + txtFind.Text.Trim().Replace("'", "''") + "%'  or Convert(fn_sysid,System.String) like '%" + txtFind.Text.Trim().Replace("'", "''") + "%'";
            DGV_Party.DataSource = dvParty;
            // The status bar shows how many rows remain after the filter.
            panelStatus.Text = "Total Number of row(s) : " + DGV_Party.Rows.Count.ToString();
            BtnVisible();
        }

        private void txtfind_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.Find_TxtBox_Keypress(sender, e, DGV_Party);
        }

        private void txtfind_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_TxtBox_KeyDown(sender, e, txtFind, DGV_Party);
        }

        private void DGV_Party_KeyDown(object sender, KeyEventArgs e)
        {
            GlobalClass.Find_GridView_KeyDown(sender, e, txtFind, DGV_Party);
        }

        // Discount Tab Page

        public void tabdiscount()
        {
            // Builds the discount grid: every product of every manufacturer, joined to this
            // party's type-1 distran row when one exists.
            DgvPrd.Visible = true;
            LoadMfg();
            DataTable dtprd = new DataTable();
            // The discount and special-discount values are selected twice: DiscPer and SpDisc for
            // editing, and odisper and osqdisper as untouched copies for change detection. A
            // product with no distran row shows '00.00'. The distyp and fn_sysid tests sit in the
            // join condition, not a WHERE clause, so products without a discount stay in the
            // result.
            string str1 = "select mfgname as Company, prdname as Product, prdpack as Pack, case when distran.disper is null then '00.00' else distran.disper end as 'DiscPer', case when sqdisper is null then '00.00' else sqdisper end as 'SpDisc', case when distran.disper is null then '00.00' else distran.disper end as odisper, case when sqdisper is null then '00.00' else sqdisper end as osqdisper, sysprd from mfgmast left join stockinfo on mfgmast.mfgid= stockinfo.mfgid  left join distran on stockinfo.sysprd = distran.disid and distyp = 1 and distran.fn_sysid = '" + Fn_sysIdGlobal + "'";
            SqlDataAdapter da1 = new SqlDataAdapter(str1, GlobalClassSqlSev.Sqlcon);
            da1.Fill(dtprd);
            dvPrd = new DataView(dtprd);
            // Rows are ordered by product name.
            dvPrd.Sort = "Product";
            DgvPrd.DataSource = dvPrd;
            // Column sizing and styling are applied only when there is at least one row.
            if (DgvPrd.Rows.Count > 0)
            {
                DgvPrd.Visible = true;
                DgvPrd.Columns["colDiscPer1"].Width = 55;
                DgvPrd.Columns["colSpDisc1"].Width = 55;
                DgvPrd.Columns["colPack1"].Width = 45;
                DgvPrd.Columns["colCompany1"].Width = 65;
                DgvPrd.Columns["colProduct1"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                Font myFont2 = new Font("Arial", 9, FontStyle.Bold);
                DgvPrd.ColumnHeadersDefaultCellStyle.Font = myFont2;
                // The old-value copies and the product id are kept in the grid as data but hidden
                // from the user.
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

        #region Distran

        /// <summary>
        /// Writes the discount grid DgvMfgmast back to distran, one row at a time, comparing each
        /// row's new rates with its old ones. It updates a row that already had a discount and
        /// inserts a row that had none. A row whose rates are unchanged is skipped. So is a row
        /// that was zero and is still zero. An empty cell counts as 0.
        /// </summary>
        private void instD()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            str = new string[10000];
            int N_Count = 0;
            if (DgvMfgmast.Rows.Count > 0)
            {
                for (int i = 0; i < DgvMfgmast.Rows.Count; i++)
                {
                    double DiscPer = 0;
                    if (DgvMfgmast.Rows[i].Cells["DiscPer"].Value != null) { DiscPer = Convert.ToDouble(DgvMfgmast.Rows[i].Cells["DiscPer"].Value); }
                    double Sqdisper = 0;
                    if (DgvMfgmast.Rows[i].Cells["SpDisc"].Value != null) { Sqdisper = Convert.ToDouble(DgvMfgmast.Rows[i].Cells["SpDisc"].Value); }
                    double Odisper = 0;
                    if (DgvMfgmast.Rows[i].Cells["colodisper"].Value != null) { Odisper = Convert.ToDouble(DgvMfgmast.Rows[i].Cells["colodisper"].Value); }
                    double Osqdisper = 0;
                    if (DgvMfgmast.Rows[i].Cells["osqdisper"].Value != null) { Osqdisper = Convert.ToDouble(DgvMfgmast.Rows[i].Cells["osqdisper"].Value); }
                    string Prdid = "";
                    // The mfgid cell is stored as distran.disid, so discounts here are kept per
                    // manufacturer id.
                    if (DgvMfgmast.Rows[i].Cells["mfgid"].Value != null) { Prdid = DgvMfgmast.Rows[i].Cells["mfgid"].Value.ToString(); }                  
                    // Updates only a row that already had a discount (an old value is nonzero).
                    // Example: old 5/0, new 7/0 updates; old 5/0, new 0/0 also updates, so the
                    // stored row is set to zero.
                    if ((Odisper != DiscPer || Osqdisper != Sqdisper) && (Odisper != 0 || Osqdisper != 0))
                    {
                        // The update matches on disid, branch, type 1 and party; disid is set to
                        // its own value, so the key is unchanged.
                        cmd.CommandText = "update distran set disper=@disper,sqdisper=@sqdisper,usrdt=getdate(), disid=@disid where disid=@disid and brnid=@brnid and distyp='1' and fn_sysid=@fn_sysid";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@disper", DiscPer);
                        cmd.Parameters.AddWithValue("@sqdisper", Sqdisper);
                        cmd.Parameters.AddWithValue("@disid", Prdid);
                        cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        cmd.Parameters.AddWithValue("@fn_sysid", Fn_sysIdGlobal);
                        cmd.ExecuteNonQuery();
                        N_Count = N_Count + 1;
                    }

                    // Inserts only when both old rates were zero and a new one is not: old 0/0 and
                    // new 3/1.5 inserts a row stamped with the current year and branch, while old
                    // 0/0 and new 0/0 writes nothing, so no all-zero rows are created.
                    if ((Odisper != DiscPer || Osqdisper != Sqdisper) && ((Odisper == 0 && Osqdisper == 0) && (DiscPer != 0 || Sqdisper != 0)))
                    {
                        cmd.CommandText = "insert into distran (fn_sysid,disid,distyp,disper,sqdisper,acyear,brnid,usrdt)values (@fn_sysid,@disid,'1',@disper,@sqdisper,@acyear,@brnid,getdate())";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@fn_sysid", Fn_sysIdGlobal);
                        cmd.Parameters.AddWithValue("@disid", Prdid);
                        cmd.Parameters.AddWithValue("@disper", DiscPer);
                        cmd.Parameters.AddWithValue("@sqdisper", Sqdisper);
                        cmd.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                        cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        cmd.ExecuteNonQuery();
                        N_Count = N_Count + 1;
                    }
                }
            }
        }

        /// <summary>
        /// Inserts type-1 distran rows, with mcrlimit 0, for grid rows whose Isdata cell reads
        /// "False" and whose rates differ from the old copies; rows already marked as having data
        /// are not written here.
        /// </summary>
        private void NewDistran()
        {
            for (int i = 0; i < DgvMfgmast.Rows.Count; i++)
            {
                string Company = DgvMfgmast.Rows[i].Cells["colCompany"].Value.ToString();
                double PDisc = Convert.ToDouble(DgvMfgmast.Rows[i].Cells["colDiscPer"].Value);
                double SDisc = Convert.ToDouble(DgvMfgmast.Rows[i].Cells["colSpDisc"].Value);
                double Odisper = Convert.ToDouble(DgvMfgmast.Rows[i].Cells["colOdisper"].Value);
                double Osqdisper = Convert.ToDouble(DgvMfgmast.Rows[i].Cells["colOsqdisper"].Value);
                double Mfgid = Convert.ToInt32(DgvMfgmast.Rows[i].Cells["colMfgid"].Value);
                // Compared as text, so the cell must render exactly as "False", which is what a
                // Boolean false gives.
                string Isdata = DgvMfgmast.Rows[i].Cells["Isdata"].Value.ToString();
                if (Isdata == "False")
                {
                    if (Odisper != PDisc || Osqdisper != SDisc)
                    {
                        SqlCommand cmdinsert = new SqlCommand("insert into distran (fn_sysid,disid,distyp,disper,sqdisper,acyear,brnid,mcrlimit) values (@fn_sysid, @disid,1,@disper,@sqdisper,@acyear,@brnid,0)", GlobalClassSqlSev.Sqlcon);
                        cmdinsert.Parameters.AddWithValue("@fn_sysid", Fn_sysIdGlobal);
                        cmdinsert.Parameters.AddWithValue("@disid", Mfgid);
                        cmdinsert.Parameters.AddWithValue("@disper", PDisc);
                        cmdinsert.Parameters.AddWithValue("@sqdisper", SDisc);
                        cmdinsert.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                        cmdinsert.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        cmdinsert.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Entry point for saving discounts; it runs instD and nothing else.
        /// </summary>
        private void SaveDataDistran()
        {
            instD();
        }
        #endregion

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the rows currently visible in dvParty, so the find filter also limits the
            // report; btnBack is passed along, and its text is switched between "Print Preview"
            // and "&Print" by btnPrint_MouseDown.
            GlobalClass.prnt(dvParty, "PartyList.rpt", btnBack, "");
        }

        /// <summary>
        /// Saves the typed area name; an empty name only shows a prompt.
        /// </summary>
        private void btnSaveArea_Click(object sender, EventArgs e)
        {
            if (txtArea.Text.Trim() != "")
            {
                SaveDataArea();
                // A duplicate name leaves the area panel open with the cursor in the name box.
                if (!areaSaved) { txtArea.Focus(); return; }
                panelAreaTop.Visible = false;
                tabControlPanel1.Enabled = true;
                panelArea.Visible = false;
                PanelBasicBg.Enabled = true;
                panel1.Enabled = true;
                PanelButton.Enabled = true;
                // Moving focus to cmbAreaId raises its Enter handler, which requeries lineinfo, so
                // the new or renamed area becomes selectable.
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
        /// Adds or renames an area in lineinfo. It first looks the name up within the branch and
        /// sets areaSaved before writing anything.
        /// </summary>
        public void SaveDataArea()
        {
            SqlCommand cmd = new SqlCommand();
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select linename from lineinfo where brnid=@brnid and linename=@linename", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            da.SelectCommand.Parameters.AddWithValue("@linename", txtArea.Text.Trim());
            da.Fill(dt);
            // The name check also runs in edit mode, so saving an area under its current,
            // unchanged name counts as a duplicate and areaSaved becomes false.
            if (dt.Rows.Count > 0)
            {
                areaSaved = false;
                MessageBox.Show("Area is Already Exit");
            }
            else
            {
                areaSaved = true;
                if (!AreaEditFlg)
                {
                    // New areas get lineparent '0'; SCOPE_IDENTITY in the same batch returns the
                    // identity value generated by the insert.
                    SqlCommand cmdinsert = new SqlCommand("insert into lineinfo (lineparent,linename,usrdt,brnid)values('0',@linename,getdate(),@brnid);select scope_identity()", GlobalClassSqlSev.Sqlcon);
                    cmdinsert.Parameters.AddWithValue("@linename", txtArea.Text.Trim());
                    cmdinsert.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                    object returnvalue = cmdinsert.ExecuteScalar();
                    int i= Convert.ToInt32(returnvalue.ToString());
                }
                else
                {
                    // Edit mode renames the area currently selected in cmbAreaId, matched within
                    // the branch.
                    SqlCommand cmdinsert = new SqlCommand("update lineinfo set lineparent='0',linename=@linename, usrdt = getdate() where brnid = @brnid and lineid=@lineid", GlobalClassSqlSev.Sqlcon);
                    cmdinsert.Parameters.AddWithValue("@linename", txtArea.Text.Trim());
                    cmdinsert.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                    cmdinsert.Parameters.AddWithValue("@lineid", Convert.ToString(cmbAreaId.SelectedValue));
                    cmdinsert.ExecuteNonQuery();
                }
            }
        }

        private void btn_CancelArea_Click(object sender, EventArgs e)
        {
            // Closes the area panel without saving or rebinding.
            AreaVisible();
        }

        /// <summary>
        /// Restores the panels that opening the area panel disabled and returns focus to the area
        /// combo.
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
        /// Keyboard entry to the area panel from the area combo: Ctrl+N opens it empty in add mode,
        /// and Ctrl+E opens it in edit mode with the selected area's name.
        /// </summary>
        private void cmbAreaId_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyCode for a letter key is its upper-case code, so 'N' and 'E' match Ctrl+N and
            // Ctrl+E whether or not Shift is held.
            if (e.Modifiers == Keys.Control && Convert.ToChar(e.KeyCode) == 'N')
            {
                // AreaEditFlg false makes SaveDataArea insert a new row.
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
                DataTable DtArea = new DataTable();
                SqlDataAdapter adpArea = new SqlDataAdapter("select linename,lineid from lineinfo where brnid=@brnid and lineid=@lineid", GlobalClassSqlSev.Sqlcon);
                adpArea.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                adpArea.SelectCommand.Parameters.AddWithValue("@lineid", Convert.ToString(cmbAreaId.SelectedValue));
                adpArea.Fill(DtArea);
                // The panel opens for editing only when the selected area exists in this branch;
                // otherwise the keystroke does nothing.
                if (DtArea.Rows.Count > 0)
                {
                    // AreaEditFlg true makes SaveDataArea update the selected lineid.
                    AreaEditFlg = true;
                    panelAreaTop.Visible = true;
                    panelArea.Visible = true;
                    txtArea.Text = DtArea.Rows[0]["linename"].ToString();
                    panelArea.Visible = true;
                    txtArea.Focus();
                    PanelBasicBg.Enabled = false;
                    tabControlPanel1.Enabled = false;
                    PanelButton.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Opens the area panel in add mode from the button, disabling the basic, button and panel1
        /// areas and bringing the area panel to the front.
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

        private void btnPrint_MouseDown(object sender, MouseEventArgs e)
        {
            // A right-click toggles btnBack's caption; any caption other than "Print Preview"
            // becomes "Print Preview", and "Print Preview" becomes "&Print", where & marks P as
            // the Alt-key mnemonic.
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

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Runs UpdateParty on a worker thread while the progress form is shown modally;
            // ShowDialog blocks this handler until the worker closes the form.
            Thread t1 = new Thread(new ThreadStart(UpdateParty));
            t1.Start();
            prg1 = new Progress();
            prg1.ShowDialog();
        }
        private void ProgFrmClose()
        {
            prg1.Close();
        }
        private void UpdateParty()
        {
            // The progress form belongs to the UI thread, so the worker changes its caption
            // through Invoke.
            this.Invoke(new MyDelegate(PrgCaption));
            string strUpdate = "update fmTran set Updt=GETDATE() where fn_sysid in (select fn_sysid from fmaster where brnid='" + GlobalClass.GlobalBrID + "') and acyear='" + GlobalClass.GlobalAcYear + "';update fmaster set updt=getdate() where brnid='" + GlobalClass.GlobalBrID + "'";
            // Closing through Invoke ends the ShowDialog call in toolStripMenuItem2_Click.
            this.Invoke(new MyDelegate(ProgFrmClose));
        }
        private void PrgCaption()
        {
            prg1.progressBarX1.Text = "Updating Party Informations Please Wait....";
        }
        private void DataFetch(int fn_sysid)
        {
            // ToTable copies only the rows the current filter lets through, so a party hidden by
            // the find text is not found, and the form is left unchanged.
            DataRow[] dr = dvParty.ToTable().Select("fn_sysid = '" + fn_sysid + "'");
            if (dr.Length > 0)
            {
                TxtFname.Text = dr[0]["Name"].ToString().Trim();
                txtContacts.Text = dr[0]["Contact"].ToString().Trim();
                TxtAdd1.Text = dr[0]["add1"].ToString().Trim();
                TxtAdd2.Text = dr[0]["add2"].ToString().Trim();
                TxtTown.Text = dr[0]["Town"].ToString().Trim();
                txtState.Text = dr[0]["State"].ToString().Trim();
                txtDst.Text = dr[0]["district"].ToString().Trim();
                txtEmail.Text = dr[0]["Email"].ToString().Trim();
                txtQbillsId.Text = dr[0]["FenlevioId"].ToString().Trim();
                txtTel1.Text = dr[0]["telno"].ToString().Trim();
                txtTel2.Text = dr[0]["Telno1"].ToString().Trim();
                txtTel3.Text = dr[0]["Telno2"].ToString().Trim();
                TxtMob1.Text = dr[0]["Mobile Number"].ToString().Trim();
                TxtMob2.Text = dr[0]["mobile1"].ToString().Trim();
                cmbClsf.SelectedValue = dr[0]["GroupId"];
                cmbAreaId.SelectedValue = dr[0]["areaid"];
                txtTin.Text = dr[0]["tin"].ToString().Trim();
                txtSrin.Text = dr[0]["srin"].ToString().Trim();
                txtGst.Text = dr[0]["gst"].ToString().Trim();
                txtPan.Text = dr[0]["pan"].ToString().Trim();
                txtTds.Text = dr[0]["tds"].ToString().Trim();
                txtStax.Text = dr[0]["servicetax"].ToString().Trim();
                txtLicNo1.Text = dr[0]["lic1"].ToString().Trim();
                txtLicNo2.Text = dr[0]["lic2"].ToString().Trim();
                txtLicNo3.Text = dr[0]["lic3"].ToString().Trim();
                txtLicNo4.Text = dr[0]["lic4"].ToString().Trim();
                txtLicNo5.Text = dr[0]["lic5"].ToString().Trim();
                // A blank disc_cnd_per leaves the previous value in dblCnd; the two freight fields
                // are converted without this check.
                if (dr[0]["disc_cnd_per"].ToString() != "") { dblCnd.Value = Convert.ToDouble(dr[0]["disc_cnd_per"].ToString()); }
                dblFight.Value = Convert.ToDouble(dr[0]["freight_per"].ToString());
                dblFrgtCase.Value = Convert.ToDouble(dr[0]["freight_case"].ToString());
                // The flags are compared as the text "1"; any other value, blank included, leaves
                // the box unticked.
                if (dr[0]["within_state"].ToString() == 1.ToString()) { chkWithinState.Checked = true; } else { chkWithinState.Checked = false; }
                if (dr[0]["alowcr"].ToString() == 1.ToString()) { chkAlwCr.Checked = true; } else { chkAlwCr.Checked = false; }
                if (dr[0]["autoint"].ToString() == 1.ToString()) { chkAlwInt.Checked = true; } else { chkAlwInt.Checked = false; }
                if (dr[0]["showdue"].ToString() == 1.ToString()) { chkShowDue.Checked = true; } else { chkShowDue.Checked = false; }
                if (dr[0]["delflg"].ToString() == 1.ToString()) { chkDeactive.Checked = true; } else { chkDeactive.Checked = false; }
                // A negative balance is shown as its magnitude with index 0, and zero or positive
                // with index 1: -250 shows 250 with index 0, and 250 shows 250 with index 1.
                if (Convert.ToDouble(dr[0]["OpBal"].ToString()) < 0)
                {
                    dblOpBl.Value = 0 - Convert.ToDouble(dr[0]["OpBal"].ToString());
                    CmbOpType.SelectedIndex = 0;
                }
                else
                {
                    dblOpBl.Value = Convert.ToDouble(dr[0]["OpBal"].ToString());
                    CmbOpType.SelectedIndex = 1;
                }
                // Opdate must match one of GlobalClass.Formats; ParseExact throws a
                // FormatException otherwise.
                Dtpic1.Value = DateTime.ParseExact(dr[0]["Opdate"].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);

                LoadMfg();
                FlgParty = 0;
                CheckParty(dtLPartyFmast, dtLPartyFmtran);
                // A party id of zero hides the discount tab, since discount rows are keyed on the
                // party id.
                if (Fn_sysIdGlobal == 0) { tabIDiscount.Visible = false; } else { tabIDiscount.Visible = true; }

                // Load Party salesman

                dgvsalesman.Rows.Clear();
                // The derived table pairs this party, when it has an fmTran row for the current
                // year, with every salesman of the branch; the left joins then attach any stored
                // slmtran settings and the area name. A salesman with no settings still gets a
                // row, with zero amounts, the current year, ' ' for area and 'false' in isdata.
                cmd = new SqlCommand();
                cmd.Connection = GlobalClassSqlSev.Sqlcon;
                string strsalesman = "select x.*, case when lineinfo.linename IS null  then ' ' else Lineinfo.linename end linename, case when lineinfo.lineid IS null  then ' ' else Lineinfo.lineid end lineid, case when slmtran.acyear  IS null then " + GlobalClass.GlobalAcYear + " else slmtran.acyear end acyear, case when slmtran.show IS null then 0 else slmtran.show end show, case when slmtran.crlimit IS null then 0.00 else slmtran.crlimit end crlimit, case when slmtran.crsite IS null then 0 else slmtran.crsite end crsite, case when slmtran.nobils IS null then 0 else slmtran.nobils end nobils, case when slmtran.lockfor IS null then 0 else slmtran.lockfor end lockfor, case when slmtran.opbal IS null then 0.00 else slmtran.opbal end opbal, case when slmtran.clbal IS null then 0.00 else slmtran.clbal end clbal, case when slmtran.slmid IS null then 'false' else 'true' end isdata  from (select fmaster.fn_sysid, salesman, slmid from fmaster, fmTran, salesMan where fmaster.brnid = " + GlobalClass.GlobalBrID + " and fmaster.Fn_sysId = " + Fn_sysIdGlobal + " and fmTran.fn_sysid = fmaster.Fn_sysId and fmTran.acyear = " + GlobalClass.GlobalAcYear + " and salesMan.brnid = "+GlobalClass.GlobalBrID+") x left join slmtran on x.fn_sysid  = slmtran.fn_sysid  and x.slmid = slmtran.slmid and slmtran.brnid = " + GlobalClass.GlobalBrID + " and slmtran.acyear =" + GlobalClass.GlobalAcYear + " left join Lineinfo on slmtran.areaid = Lineinfo.lineid and Lineinfo.brnid =" + GlobalClass.GlobalBrID;
                cmd.CommandText = strsalesman;
                SqlDataReader dr2 = cmd.ExecuteReader();
                int ii = 0;
                while (dr2.Read())
                {
                    // The grid was cleared above and rows are appended one at a time, so ii is the
                    // index of the row just added.
                    dgvsalesman.Rows.Add(1);
                    dgvsalesman.Rows[ii].Cells["Colslmid"].Value = dr2["slmid"].ToString();
                    dgvsalesman.Rows[ii].Cells["Colfn_sysid"].Value = dr2["fn_sysid"].ToString();
                    dgvsalesman.Rows[ii].Cells["Colsalesman"].Value = dr2["salesman"].ToString();
                    // A single space marks an unset line, which the line list does not hold.
                    if (dr2["linename"].ToString() != " ")
                    {
                        dgvsalesman.Rows[ii].Cells["Colline"].Value = dr2["linename"].ToString();
                    }
                    // The area id is copied even when it is the placeholder space.
                    dgvsalesman.Rows[ii].Cells["ColLineid"].Value = dr2["lineid"].ToString();
                    dgvsalesman.Rows[ii].Cells["Colopbalance"].Value = dr2["opbal"].ToString();
                    dgvsalesman.Rows[ii].Cells["colclbal"].Value = dr2["clbal"].ToString();
                    dgvsalesman.Rows[ii].Cells["Colcrlimit"].Value = dr2["crlimit"].ToString();
                    dgvsalesman.Rows[ii].Cells["Colcrsite"].Value = dr2["crsite"].ToString();
                    dgvsalesman.Rows[ii].Cells["Colnobill"].Value = dr2["nobils"].ToString();
                    dgvsalesman.Rows[ii].Cells["Collock"].Value = dr2["lockfor"].ToString();
                    dgvsalesman.Rows[ii].Cells["Coldisactive"].Value = dr2["show"].ToString();
                    dgvsalesman.Rows[ii].Cells["Colisdata"].Value = dr2["isdata"].ToString();
                    ii = ii + 1;
                }
                // The reader is closed so the shared connection can run later commands; a
                // connection allows only one open reader by default.
                dr2.Close();
            }
        }

        /// <summary>
        /// Moves the grid's current cell to the Name column of the given row and focuses the grid;
        /// an empty grid is left alone, and RowIndex must be within the row count.
        /// </summary>
        private void GridNavigation(DataGridView GridViewName, int RowIndex)
        {
            if (GridViewName.Rows.Count > 0)
            {
                GridViewName.CurrentCell = GridViewName.Rows[RowIndex].Cells["Name"]; GridViewName.Focus();
                return;
            }
        }
    }
}
