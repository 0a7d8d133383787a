/*
 * Adds, edits and browses salesman records held in SQL Server, switching one form between an entry
 * panel (panelEx1) and a search grid (PanelFind). The fields flg and SlmIdGlobal carry the mode
 * between handlers: Clear sets flg to 1 (insert), while loading a row through DataFetch sets it to
 * 0 (update of SlmIdGlobal), and BtnSaveNew_Click picks SaveData or SaveUpdateData from it.
 * Display loads every salesman of the current branches into DvSalesMan, which backs the grid, the
 * row loader DataFetch and the Top/Previous/Next/End buttons through CurRowsIndex. Updates also go
 * to a local SQLite database when the company type setting is GarmentOnline, and before each
 * update the old and new values are snapshotted into two tables and handed to GlobalClass for a
 * log.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;


namespace Fenlevio.Admin
{
    public partial class SalesMan : Form
    {
        public SalesMan()
        {
            InitializeComponent();
        }

        static SqlConnection con = GlobalClassSqlSev.Sqlcon;
        private IContainer components = null;

        /// <summary>
        /// Releases the designer component container only on an explicit Dispose (disposing true),
        /// then lets the base form free its controls.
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
        /// View over the last result of Display, filtered by search text; the grid is bound to it,
        /// so a grid row index and a view index point at the same record.
        /// </summary>
        DataView DvSalesMan = new DataView();
        DataView dvLog = new DataView();
        /// <summary>
        /// flg is 1 while the fields describe a new record and 0 while they hold a loaded record
        /// whose key is SlmIdGlobal; SlmIdGlobal is 0 when no record is loaded.
        /// </summary>
        int flg = 0; int SlmIdGlobal = 0;
        /// <summary>
        /// Receives the rows returned by the duplicate-name check in SaveData; any row there blocks
        /// the insert.
        /// </summary>
        DataTable ChkFMpDt = new DataTable();
        /// <summary>
        /// dtLSalesMan gets the values shown when a record is loaded (DataFetch), dtSalesMan the
        /// values present at save time (SaveUpdateData); both go to GlobalClass.LogReportSalesman
        /// together.
        /// </summary>
        DataTable dtSalesMan = new DataTable();
        DataTable dtLSalesMan = new DataTable();
        DataTable dtLog = new DataTable();

        /// <summary>
        /// Index into DvSalesMan of the record last loaded or navigated to; Find reopens the grid
        /// at this row.
        /// </summary>
        int CurRowsIndex = 0;
        private void SalesMan_Load(object sender, EventArgs e)
        {
            // Only the GarmentOnline company type opens the shared SQL connection here; the same
            // setting also turns on the SQLite copy of updates in SaveUpdateData.
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
            {
                GlobalClassSqlSev.OpenSqlCon();
            }
            // The colour channels come from settings with defaults 139, 181, 214, the same colour
            // the designer gives panelEx1; a non-numeric setting makes Convert.ToInt32 throw, and
            // a value above 255 makes Color.FromArgb throw.
            DGVSalesMan.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEx1.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            Clear();
        }

        /// <summary>
        /// Puts the form back into insert mode with empty fields and fresh snapshot, log and
        /// duplicate-check tables.
        /// </summary>
        public void Clear()
        {
            ChkFMpDt = new DataTable();
            dtSalesMan = new DataTable();
            dtLSalesMan = new DataTable();
            // Checksalesman later writes the columns M, slmid, salesman, smancode, sman, crlimit,
            // brnid and usrid into these tables, so the set-up done by BackUpSalesMan must provide
            // them.
            GlobalClass.BackUpSalesMan(dtSalesMan);
            GlobalClass.BackUpSalesMan(dtLSalesMan);
            dtLog = new DataTable();
            GlobalClass.LogTable(dtLog);

            txtSmanCode.Text = "";
            txtSManParent.Text = "";
            txtSalesMan.Text = "";
            txtCrLimit.Value = 0;

            chkDisActive.Checked=false;
            // Insert mode; BtnSaveNew_Click will route the next save to SaveData.
            flg = 1;
            SlmIdGlobal = 0;
            txtSalesMan.Focus();
        }

        /// <summary>
        /// Inserts a new salesman after checking the name is not blank and not already used in the
        /// current branch; on success the form is cleared, on either refusal the typed values stay
        /// for correction.
        /// </summary>
        private void SaveData()
        {

            string SalesMan = GlobalClass.ReplaceText(txtSalesMan.Text.Trim());
            if (SalesMan == "")
            {
                MessageBox.Show("SalesMan Name Should Not Be Blank.");
                txtSalesMan.Focus();
            }
            else
            {
                int show = 0;
                // An unchecked box stores show = 1 and a checked one stores 0; Display turns 0
                // into 'Active', which matches the box caption "Active" when checked.
                if ((chkDisActive.Checked) == false)
                {
                    show = 1;
                }
                string SalesManCode = GlobalClass.ReplaceText(txtSmanCode.Text.Trim());
                string SalesManParent = "0";
                // With no selection in the parent box the parent id is stored as "0"; Display only
                // looks up parent names for ids above 0, so such a row shows a blank parent.
                if (txtSManParent.SelectedValue != null)
                {
                    SalesManParent = txtSManParent.SelectedValue.ToString();
                }
                double CreditLimit = txtCrLimit.Value;
                // SaveData does nothing further when flg is not 1, since this check has no else
                // branch.
                if (flg == 1)
                {
                    SqlDataAdapter ChkMpDA = new SqlDataAdapter("exec ChkDuplSalesMan @brnid, @salesman", GlobalClassSqlSev.Sqlcon);
                    ChkMpDA.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                    ChkMpDA.SelectCommand.Parameters.AddWithValue("@salesman", SalesMan);
                    // Fill appends to a table, so the rows from an earlier check are removed first
                    // or they would count as a duplicate.
                    ChkFMpDt.Clear();
                    ChkMpDA.Fill(ChkFMpDt);
                    if (ChkFMpDt.Rows.Count > 0)
                    {
                        MessageBox.Show("Name Already Exists  " + SalesMan+"");
                    }
                    else
                    {
                        SqlCommand cmd = new SqlCommand();
                        cmd.Connection = GlobalClassSqlSev.Sqlcon;

                        // Named parameters carry every value, including the branch id taken from
                        // GlobalClass.GlobalBrID.
                        string insert = "insert into salesman(salesman,SmanCode,salemanparent,brnid,show,crlimit) " +
                            "values(@salesman,@smancode,@salemanparent,@brnid,@show,@crlimit)";

                        cmd = new SqlCommand(insert, GlobalClassSqlSev.Sqlcon);
                        cmd.Parameters.AddWithValue("@salesman", SalesMan);
                        cmd.Parameters.AddWithValue("@smancode", SalesManCode);
                        cmd.Parameters.AddWithValue("@salemanparent", SalesManParent);
                        cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                        cmd.Parameters.AddWithValue("@show", show);
                        cmd.Parameters.AddWithValue("@crlimit", CreditLimit);
                        cmd.ExecuteNonQuery();
                        // Clearing sets flg back to 1, so the second flg test in BtnSaveNew_Click
                        // does not also run an update after this insert.
                        Clear();
                    }
                }
                
            }
        }


        /// <summary>
        /// Updates the loaded record (the parameter shadows the field of the same name) in SQL
        /// Server and, for GarmentOnline, in SQLite.
        /// </summary>
        private void SaveUpdateData(int SlmIdGlobal)
        {

            // The snapshot and the log call run before the blank-name check, so they happen even
            // when the update below is then refused.
            Checksalesman(dtSalesMan);
            GlobalClass.LogReportSalesman(dtSalesMan, dtLSalesMan, dtLog, this.Text,"");
            SqlCommand cmd = new SqlCommand();


            string SalesMan = GlobalClass.ReplaceText(txtSalesMan.Text.Trim());
            if (SalesMan == "")
            {
                MessageBox.Show("SalesMan Name Should Not Be Blank.");
                txtSalesMan.Focus();
            }
            else
            {
                int show = 0;
                if (chkDisActive.Checked == false)
                {
                    show = 1;
                }
                string SalesManCode = GlobalClass.ReplaceText(txtSmanCode.Text.Trim());
                string SalesManParent = "0";
                if (txtSManParent.SelectedValue != null)
                {
                    SalesManParent = txtSManParent.SelectedValue.ToString();
                }
                double CreditLimit = txtCrLimit.Value;
                // Positional form of the same update, used only for the SQLite command, whose
                // parameters are bound by order rather than by name.
                string update = " Update salesman set salesman=?, SmanCode=?, salemanparent=?, show=?,crlimit=? where slmid=?";
                cmd = new SqlCommand("Update salesman set salesman=@salesman, SmanCode=@smancode, salemanparent=@salemanparent, show=@show, crlimit=@crlimit where slmid=@slmid", GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@salesman", SalesMan);
                cmd.Parameters.AddWithValue("@smancode", SalesManCode);
                cmd.Parameters.AddWithValue("@salemanparent", SalesManParent);
                cmd.Parameters.AddWithValue("@show", show);
                cmd.Parameters.AddWithValue("@crlimit", CreditLimit);
                cmd.Parameters.AddWithValue("@slmid", SlmIdGlobal);
                cmd.ExecuteNonQuery();
                if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
                {
                    Finisar.SQLite.SQLiteConnection con = GlobalClassSqliteCon.SqliteConStr();
                    Finisar.SQLite.SQLiteCommand command = new Finisar.SQLite.SQLiteCommand(update, con);
                    // Parameters are added in the order of the ? marks: name, code, parent, show,
                    // credit limit, then the key in the where clause; changing the statement means
                    // changing this sequence too.
                    AddSqliteParameter(command, SalesMan);
                    AddSqliteParameter(command, SalesManCode);
                    AddSqliteParameter(command, SalesManParent);
                    AddSqliteParameter(command, show);
                    AddSqliteParameter(command, CreditLimit);
                    AddSqliteParameter(command, SlmIdGlobal);
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Creates an unnamed parameter through the generic IDbCommand interface and appends it, so
        /// its position in the list decides which ? it fills.
        /// </summary>
        private static void AddSqliteParameter(Finisar.SQLite.SQLiteCommand command, object value)
        {
            IDbCommand dbCommand = command;
            IDbDataParameter parameter = dbCommand.CreateParameter();
            parameter.Value = value;
            dbCommand.Parameters.Add(parameter);
        }
        private void BtnSaveNew_Click(object sender, EventArgs e)
        {
            // Two separate tests rather than if/else: SaveData can only leave flg at 1 (through
            // Clear), so at most one branch runs per click.
            if (flg == 1)
            {
                SaveData();
            }
            if (flg == 0)
            {
                // The form is cleared after the update call even when SaveUpdateData refused a
                // blank name.
                SaveUpdateData(SlmIdGlobal);
                Clear();
            }
        }

        // Function for Insert Update Log
        private void Checksalesman(DataTable dtSalesMan)
        {
            // Writes the current field values into the single row marked M = 'MU' of the given
            // table, which may be either snapshot table because the parameter shadows the field;
            // nothing is written in insert mode (flg 1). The name is taken as typed, while the
            // code goes through ReplaceText, and the column sman receives the parent id, not the
            // parent name.
            string SalesMan = txtSalesMan.Text.Trim();
            string SalesManParent = "0";
            if (txtSManParent.SelectedValue != null)
            {
                SalesManParent = txtSManParent.SelectedValue.ToString();
            }
            double CreditLimit = txtCrLimit.Value;
            string SmanCode = GlobalClass.ReplaceText(txtSmanCode.Text.Trim());
            if (flg == 0)
            {
                try
                {
                    // When no 'MU' row exists yet the select returns an empty array, dr[0] throws,
                    // and the catch below adds the row; later calls overwrite that same row.
                    DataRow[] dr = dtSalesMan.Select("M = 'MU'");
                    // slmid is left untouched while no record key is known.
                    if (SlmIdGlobal != 0)
                    {
                        dr[0]["slmid"] = SlmIdGlobal;
                    }
                    dr[0]["salesman"] = SalesMan;
                    dr[0]["smancode"] = SmanCode;
                    dr[0]["sman"] = SalesManParent;
                    dr[0]["crlimit"] = CreditLimit;
                    dr[0]["brnid"] = GlobalClass.GlobalBrID;
                    dr[0]["usrid"] = GlobalClass.GlobalUserID;
                }
                catch
                {
                    DataRow dr = dtSalesMan.NewRow();
                    dr["M"] = "MU".Trim();
                    if (SlmIdGlobal != 0)
                    {
                        dr["slmid"] = SlmIdGlobal;
                    }
                    dr["salesman"] = SalesMan;
                    dr["smancode"] = SmanCode;
                    dr["sman"] = SalesManParent;
                    dr["crlimit"] = CreditLimit;
                    dr["brnid"] = GlobalClass.GlobalBrID;
                    dr["usrid"] = GlobalClass.GlobalUserID;
                    dtSalesMan.Rows.Add(dr);
                }
            }
        }

        /// <summary>
        /// Reloads the salesman list, binds it to the grid filtered by the leading text in find,
        /// and returns true only when at least one row matches.
        /// </summary>
        public bool Display(string find)
        {
            GlobalClass.FetchSalesMen();
            bool res = false;
            DGVSalesMan.DataSource = null;
            DataTable ReportDt = new DataTable();
            // Lists every salesman of the branches in GlobalClass.Brnids; the inner query collects
            // the parent ids above 0 in use and joins them back to salesman to get each parent's
            // name as psman, shown as a single space when there is no parent. pshow reads 'Active'
            // for show = 0 and 'Non Active' for any other value. The branch list is spliced
            // directly into both IN clauses.
            string select = "select * from  (select salesman.brnid,salesman, smancode, case when psman is null then ' ' else psman end  sman  , crLimit, case when show = 0 then 'Active' else 'Non Active' end pshow, slmid,salemanparent from salesman " +
                " left join" +
                "(select salesman psman, smp from salesman ,(select salemanparent as smp from salesman where brnid in (" + GlobalClass.Brnids + ") and salemanparent > 0 group by salemanparent) x where salesman.slmid = x.smp) y on salesman.salemanparent = y.smp) x where x.brnid in (" + GlobalClass.Brnids + ")";
            SqlDataAdapter ReportDA = new SqlDataAdapter(select, GlobalClassSqlSev.Sqlcon);

            ReportDA.Fill(ReportDt);
            DvSalesMan = new DataView(ReportDt);
            // Prefix match on the name with quotes doubled, so find "AB" becomes Salesman like
            // 'AB%' and an empty find keeps all rows.
            DvSalesMan.RowFilter = "Salesman like '" + find.Replace("'", "''") + "%'";
            DGVSalesMan.DataSource = DvSalesMan;
            // Column set-up is skipped when nothing matches, and the false result keeps
            // BtnFind_Click on the entry panel.
            if (DvSalesMan.Count > 0)
            {
                DGVSalesMan.Columns["brnid"].Visible = false;
                DGVSalesMan.Columns["smancode"].Visible = true;
                DGVSalesMan.Columns["slmid"].Visible = false;
                DGVSalesMan.Columns["salemanparent"].Visible = false;
                DGVSalesMan.Columns["sman"].Width = 220;
                DGVSalesMan.Columns["crLimit"].Width = 200;
                DGVSalesMan.Columns["salesman"].HeaderText = "Salesman Name";
                DGVSalesMan.Columns["crLimit"].HeaderText = "Credit Limit";
                DGVSalesMan.Columns["sman"].HeaderText = "Parent Salesman";
                DGVSalesMan.Columns["smancode"].HeaderText = "Code";
                DGVSalesMan.Columns["salesman"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                DGVSalesMan.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                DGVSalesMan.Columns["crLimit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                System.Drawing.Font ColHDRstyle = new System.Drawing.Font("Arial", 9, FontStyle.Bold);
                DGVSalesMan.ColumnHeadersDefaultCellStyle.Font = ColHDRstyle;
                res = true;
            }
            return res;
        }

        /// <summary>
        /// Hides Save, Cancel and Find while the search panel is shown and puts the row count in
        /// the status bar; otherwise shows those buttons again.
        /// </summary>
        private void BtnVisible()
        {
            if (PanelFind.Visible == true)
            {
                BtnSaveNew.Visible = false;
                Btn_Cancel.Visible = false;
                BtnFind.Visible = false;
                panelB.Visible = true;
                // BtnFind_Click shows the panel before calling this, so this text overwrites the
                // one PanelFind_VisibleChanged has just set.
                panelStatus.Text = "Total Row(s) : " + DGVSalesMan.Rows.Count.ToString();
            }
            else
            {
                BtnSaveNew.Visible = true;
                Btn_Cancel.Visible = true;
                BtnFind.Visible = true;
            }
        }

        /// <summary>
        /// Copies row Indx of DvSalesMan into the entry fields and records them as the loaded
        /// snapshot; the double-click, Enter and Back handlers set SlmIdGlobal before calling it.
        /// </summary>
        private void DataFetch(int Indx)
        {
            txtSalesMan.Text = DvSalesMan[Indx]["SalesMan"].ToString();
            // 'Non Active' unchecks the box and any other value checks it, the reverse of the show
            // mapping used when saving.
            if (DvSalesMan[Indx]["pshow"].ToString() == "Non Active")
            {
                chkDisActive.Checked = false;
            }
            else
            {
                chkDisActive.Checked = true;
            }
            txtSmanCode.Text = GlobalClass.RetriveText(DvSalesMan[Indx]["SmanCode"].ToString());
            txtCrLimit.Value = Convert.ToDouble(DvSalesMan[Indx]["crlimit"].ToString());
            txtSManParent.Text = GlobalClass.RetriveText(DvSalesMan[Indx]["sman"].ToString());
            // flg must be 0 before the snapshot call because Checksalesman writes nothing in
            // insert mode.
            flg = 0;
            Checksalesman(dtLSalesMan);
        }

        /// <summary>
        /// Makes the SalesMan cell of RowIndex current, which with full-row selection highlights
        /// and scrolls to that row, then focuses the grid; an empty grid is left alone, and
        /// RowIndex must be within the row count.
        /// </summary>
        private void GridNavigation(DataGridView GridViewName, int RowIndex)
        {
            if (DGVSalesMan.Visible == true)
            {
                if (GridViewName.Rows.Count > 0)
                {
                    GridViewName.CurrentCell = GridViewName.Rows[RowIndex].Cells["SalesMan"];
                    GridViewName.Focus();
                }
            }
            else
            {
                if (GridViewName.Rows.Count > 0)
                {
                    GridViewName.CurrentCell = GridViewName.Rows[RowIndex].Cells["SalesMan"];
                    GridViewName.Focus();
                }
            }
        }

        /// <summary>
        /// Passes txtSmanCode to GlobalClass.navi as the target control; the handlers below chain
        /// name, code, parent, active box, credit limit and the Save button the same way.
        /// </summary>
        private void txtSalesMan_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtSmanCode); 
        }

        /// <summary>
        /// Wired to txtSmanCode in the designer despite its name, with the parent box as target.
        /// </summary>
        private void txtMessage_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtSManParent); 
        }

        /// <summary>
        /// Last link of the chain, targeting the Save button.
        /// </summary>
        private void txtCrLimit_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, BtnSaveNew);
        }

        /// <summary>
        /// Rebinds the parent box to a fresh name-sorted view of GlobalDataTable.SalesMenDt on
        /// every entry; ValueMember slmid makes SelectedValue the parent id that the save methods
        /// store in salemanparent.
        /// </summary>
        private void txtSManParent_Enter(object sender, EventArgs e)
        {
            DataView dv = new DataView(GlobalDataTable.SalesMenDt);
            dv.Sort = "SalesMan";
            txtSManParent.DataSource = dv;
            txtSManParent.ValueMember = "slmid";
            txtSManParent.DisplayMember = "SalesMan";
            panelStatus.Text = "Enter SalesMan parent name ";
        }

        private void DGVSalesMan_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The index is stored before the header check, so a header double-click leaves
            // CurRowsIndex at -1 and a later Next moves to row 0.
            CurRowsIndex = e.RowIndex;
            if (CurRowsIndex == -1)
            {
                return;
            }
            // The key is read from the hidden slmid column of the clicked row before the fields
            // are filled, so a following save updates this record.
            SlmIdGlobal = Convert.ToInt32(DGVSalesMan.Rows[CurRowsIndex].Cells["slmid"].Value);
            DataFetch(CurRowsIndex);

            panelEx1.Visible = true;
            panelEx1.Dock = DockStyle.Fill;
            PanelFind.Visible = false;
            panel2.Visible = true;
            txtSalesMan.Focus();
            BtnVisible();
            flg = 0;
        }


        private void txtCrLimit_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Focus() has no effect while the form is not yet visible, so the focus set by Clear
        /// during Load is repeated once the form is shown.
        /// </summary>
        private void SalesMan_Shown(object sender, EventArgs e)
        {
            txtSalesMan.Focus();
        }

        /// <summary>
        /// Filters the grid as the user types: contains on the name, prefix on the code, quotes
        /// doubled; "AL" gives salesman LIKE '%AL%' or SmanCode like 'AL%'.
        /// </summary>
        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            
            if (DGVSalesMan.Visible == true)
            {
                DvSalesMan.RowFilter = "salesman LIKE '%" + txtFind.Text.Trim().Replace("'", "''") + "%' or SmanCode like '" + txtFind.Text.Trim().Replace("'", "''") + "%'";
                DGVSalesMan.DataSource = DvSalesMan;
                BtnVisible();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            SqlCommand cmd = new SqlCommand();

            cmd = new SqlCommand("delete from salesman where brnid='" + GlobalClass.GlobalBrID + "'" + " and slmid='" + SlmIdGlobal + "'", GlobalClassSqlSev.Sqlcon);
            cmd.ExecuteNonQuery();
            GlobalClass.FetchSalesMen();
            Clear();
        }

        /// <summary>
        /// Moves CurRowsIndex to the first, last, previous or next row of DvSalesMan and loads and
        /// highlights it; Control.Visible reads false while any parent is hidden, so the grid
        /// branches run only while the search panel is shown. The view passed in is only used for
        /// its count, the bounds come from DvSalesMan itself.
        /// </summary>
        private void RowNavigation(DataView dataviewname, string ButtonName)
        {
            if (ButtonName == "Top")
            {
                if (dataviewname.Count > 0)
                {
                    if (DGVSalesMan.Visible == true)
                    {
                        CurRowsIndex = 0;
                        DataFetch(CurRowsIndex);
                        GridNavigation(DGVSalesMan, CurRowsIndex);
                    }   
                }
            }
            else if (ButtonName == "End")
            {
                if (dataviewname.Count > 0)
                {
                    if (DGVSalesMan.Visible == true)
                    {
                        CurRowsIndex = DvSalesMan.Count - 1;
                        DataFetch(CurRowsIndex);
                        GridNavigation(DGVSalesMan, CurRowsIndex);
                    }
                      
                    else
                    {
                        // With the grid hidden, End only sets the index from dvLog and loads
                        // nothing.
                        CurRowsIndex = dvLog.Count - 1;
                    }
                }
            }
            else if (ButtonName == "Prev")
            {
                if (dataviewname.Count > 0)
                {
                    if (DGVSalesMan.Visible == true)
                    {
                        // Previous stops at row 0 and Next at the last row; with 5 rows and the
                        // index at 4, Next leaves it at 4 and reloads nothing.
                        if (CurRowsIndex > 0)
                        {
                            CurRowsIndex--;
                            DataFetch(CurRowsIndex);
                            GridNavigation(DGVSalesMan, CurRowsIndex);
                        }
                    }
                }
            }
            else if (ButtonName == "Next")
            {
                if (dataviewname.Count > 0)
                {
                    if(DGVSalesMan.Visible == true)
                    {
                        if (CurRowsIndex < DvSalesMan.Count - 1)
                        {
                            CurRowsIndex++;
                            DataFetch(CurRowsIndex);
                            GridNavigation(DGVSalesMan, CurRowsIndex);
                        }
                    }  
                }
            }
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control.
        /// </summary>
        private void SalesMan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)//Find
            {
                if (DGVSalesMan.Visible == true)
                {
                    txtFind.Focus();
                }
            }
            // Escape returns to the entry panel without loading the highlighted row; flg and the
            // fields keep whatever they held, and hiding the panel clears the status text through
            // PanelFind_VisibleChanged.
            if (e.KeyCode == Keys.Escape)//Back
            {
                if (PanelFind.Visible == true)
                {
                    PanelFind.Visible = false;
                    panelEx1.Visible = true;
                    BtnFind.Visible = true;
                    BtnSaveNew.Visible = true;
                    Btn_Cancel.Visible = true;
                    txtSalesMan.Focus();
                }
            }
        }

        /// <summary>
        /// The X button filters on the name alone, dropping the code-prefix match that TextChanged
        /// adds; the search text itself is kept.
        /// </summary>
        private void txtFind_ButtonCustom2Click(object sender, EventArgs e)
        {
            DvSalesMan.RowFilter = "salesman like '%" + txtFind.Text.Trim().Replace("'", "''") + "%' ";
            DGVSalesMan.DataSource = DvSalesMan;
            BtnVisible();
        }

        /// <summary>
        /// Shows the row count when the search panel appears and clears the status bar when it
        /// hides.
        /// </summary>
        private void PanelFind_VisibleChanged(object sender, EventArgs e)
        {
            if (PanelFind.Visible == true)
            {
                panelStatus.Text = "Total Number of row(s) : " + DGVSalesMan.Rows.Count.ToString();
            }
            else
            {
                panelStatus.Text = "";
            }
        }

        private void txtSrchX_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.Find_TxtBox_Keypress(sender, e, DGVSalesMan);
        }

        /// <summary>
        /// Hands keys to GlobalClass.Find_TxtBox_Keypress with the grid only while the search panel
        /// is shown.
        /// </summary>
        private void txtFind_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (DGVSalesMan.Visible == true)
            {
                GlobalClass.Find_TxtBox_Keypress(sender, e, DGVSalesMan);
            }
        }

        /// <summary>
        /// Status hint for the focused field.
        /// </summary>
        private void txtSalesMan_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter salesman name ";
        }

        private void txtSmanCode_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter salesman code";
        }

        private void txtCrLimit_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Select";
        }

        /// <summary>
        /// Enter on the grid loads the current row the same way a double-click does; PreviewKeyDown
        /// runs before the grid processes the key, so CurrentRow is still the highlighted row.
        /// CurRowsIndex is not changed here.
        /// </summary>
        private void DGVSalesMan_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int curRow = DGVSalesMan.CurrentRow.Index;
                SlmIdGlobal = Convert.ToInt32(DGVSalesMan.Rows[curRow].Cells["slmid"].Value);
                flg = 0;
                DataFetch(DGVSalesMan.CurrentRow.Index);
                PanelFind.Visible = false;
                panelEx1.Visible = true;
                txtSalesMan.Focus();
                BtnVisible();
            }
        }

        /// <summary>
        /// Hands keys to GlobalClass.Find_TxtBox_KeyDown only while the search panel is shown.
        /// </summary>
        private void txtFind_KeyDown(object sender, KeyEventArgs e)
        {
            if (DGVSalesMan.Visible == true)
            {
                GlobalClass.Find_TxtBox_KeyDown(sender, e, txtFind, DGVSalesMan);
            }
        }

        /// <summary>
        /// Loads the list first when the grid is still empty, ignoring the result, then moves to
        /// the last row; from the entry panel only the loading happens, as RowNavigation moves only
        /// while the grid is visible.
        /// </summary>
        private void btnnEnd_Click(object sender, EventArgs e)
        {
            if (DGVSalesMan.Visible == true || panelEx1.Visible == true)
            {
                if (DGVSalesMan.Rows.Count == 0)
                {
                    bool result = Display(txtFind.Text.Trim());
                }
                RowNavigation(DvSalesMan, "End");
            }
        }

        /// <summary>
        /// Same pattern as End, but tests the view count rather than the grid row count before
        /// loading.
        /// </summary>
        private void btnnTop_Click(object sender, EventArgs e)
        {
            if (DGVSalesMan.Visible == true || panelEx1.Visible == true)
            {
                if (DvSalesMan.Count == 0)
                {
                    bool result = Display(txtFind.Text.Trim());
                }
                RowNavigation(DvSalesMan, "Top");
            }
        }

        private void btnnNext_Click(object sender, EventArgs e)
        {
            if (DGVSalesMan.Visible == true || panelEx1.Visible == true)
            {
                if (DvSalesMan.Count == 0)
                {
                    bool result = Display(txtFind.Text.Trim());
                }
                RowNavigation(DvSalesMan, "Next");
            }
        }

        private void btnnPrev_Click(object sender, EventArgs e)
        {
            if (DGVSalesMan.Visible == true || panelEx1.Visible == true)
            {
                if (DvSalesMan.Count == 0)
                {
                    bool result = Display(txtFind.Text.Trim());
                }
                RowNavigation(DvSalesMan, "Prev");
            }
        }

        /// <summary>
        /// Shows the search panel over the whole form only when Display finds rows, then reopens at
        /// CurRowsIndex; with no match the entry panel stays and only the buttons are reset.
        /// </summary>
        private void BtnFind_Click(object sender, EventArgs e)
        {
            bool res = Display(txtFind.Text.Trim());
            if (res == true)
            {
                // The designer gives PanelFind a small fixed box; docking to fill makes it cover
                // the client area.
                PanelFind.Dock = DockStyle.Fill;
                panelEx1.Visible = false;
                PanelFind.Visible = true;
                panelB.Visible = true;
                DGVSalesMan.Visible = true;
                DGVSalesMan.Dock = DockStyle.Fill;
                GridNavigation(DGVSalesMan, CurRowsIndex);
                DGVSalesMan.Focus();

            }
            BtnVisible();
            if (DGVSalesMan.Rows.Count > 0)
            {
                DGVSalesMan.Focus();
                DGVSalesMan.CurrentCell = DGVSalesMan.Rows[CurRowsIndex].Cells["SalesMan"];
            }
        }

        /// <summary>
        /// From the search panel, loads the highlighted row into the entry panel in update mode;
        /// with the grid hidden it only switches panels and keeps the current fields.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            if (DGVSalesMan.Visible == true)
            {
                if (DGVSalesMan.Rows.Count > 0)
                {
                    CurRowsIndex = DGVSalesMan.CurrentRow.Index;
                }
                    SlmIdGlobal = Convert.ToInt32(DGVSalesMan.Rows[CurRowsIndex].Cells["slmid"].Value);
                    flg = 0;
                    DataFetch(DGVSalesMan.CurrentRow.Index);
                    panelEx1.Visible = true;
                    PanelFind.Visible = false;
                    panel2.Visible = true;
                    txtSalesMan.Focus();
                    BtnVisible();
            }
            else
            {
                panelEx1.Visible = true;
                PanelFind.Visible = false;
                panel2.Visible = true;
                txtSalesMan.Focus();
                BtnVisible();
            }
        }

        /// <summary>
        /// Drops any entered or loaded values and returns to insert mode without switching panels.
        /// </summary>
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void chkDisActive_Enter(object sender, EventArgs e)
        {
            panelStatus.Text ="Select";
        }

        private void chkDisActive_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtCrLimit);
        }

        /// <summary>
        /// The caption reads "Active" when checked, matching the show = 0 value the save methods
        /// store for a checked box.
        /// </summary>
        private void chkDisActive_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDisActive.Checked)
            {
                chkDisActive.Text = "Active";
            }
            else
            {
                chkDisActive.Text = "Disactive";
            }
        }

        /// <summary>
        /// Target of the chain after the parent box is the active box.
        /// </summary>
        private void txtSManParent_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, chkDisActive);
        }
    }
}
