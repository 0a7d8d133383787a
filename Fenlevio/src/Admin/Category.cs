/*
 * Maintains the company/division records in table mfgmast for the branch in
 * GlobalClass.GlobalBrID, so the user can add, edit and browse them and see logged changes. Clear
 * puts the form in insert mode (flg 1, MfgIdGlobal 0), and SaveData then either inserts or, after
 * a duplicate-name check, updates the row that MfgIdGlobal names. Find, the navigation buttons, a
 * grid double-click, Enter or Back load a record through DataFetch, which switches to edit mode
 * and copies the loaded values into dtlcat. An update copies the edited values into dtcat and
 * passes both tables, with dtLog, to GlobalClass.LogReportCatagory. The LOG button fills a second
 * grid from the log table, and CurRowIndex, dvcat and dvlog are shared by both grids.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using System.Data.SqlClient;
using System.Data;

namespace Fenlevio.Admin
{
    public partial class Category : Form
    {
        #region class level declarations.

        /// <summary>
        /// Save mode: 1 after Clear means SaveData inserts, and 0 after a record is loaded means it
        /// updates. Checkcatgory writes only while it is 0.
        /// </summary>
        int flg = 0;
        int MfgIdGlobal = 0;
        /// <summary>
        /// Holds every mfgmast row of the branch as last read by Display; dvcat is the view over
        /// it.
        /// </summary>
        DataTable dtMfg = new DataTable();
        /// <summary>
        /// Receives the edited values, in a row marked M = 'MU', just before an update, for the log
        /// call in SaveData.
        /// </summary>
        DataTable dtcat = new DataTable();
        /// <summary>
        /// Receives the values as DataFetch loaded them, so the log call gets the state before the
        /// edit alongside the state after it.
        /// </summary>
        DataTable dtlcat = new DataTable();
        /// <summary>
        /// View bound to DGVMfg, whose row positions are the indexes that DataFetch and
        /// RowNavigation use. It starts with no table, so its Count is 0 until Display runs.
        /// </summary>
        DataView dvcat = new DataView();
        /// <summary>
        /// View over the log rows bound to dgvlog; it is likewise empty until DisplayLog runs.
        /// </summary>
        DataView dvlog = new DataView();
        /// <summary>
        /// Replaced in Clear by a fresh table shaped by GlobalClass.LogTable, and handed to
        /// LogReportCatagory on each update.
        /// </summary>
        DataTable dtLog = new DataTable();
        /// <summary>
        /// Position in dvcat or dvlog of the current record, shared by both grids and by the
        /// navigation buttons.
        /// </summary>
        int CurRowIndex = 0;
        #endregion

        #region Form Method and Event Declarations.
        public Category()
        {
            InitializeComponent();
        }

        private void Category_Load(object sender, EventArgs e)
        {
            // The three settings default to 139, 181 and 214, the designer's own back colour. A
            // non-numeric setting makes Convert.ToInt32 throw, and a value outside 0 to 255 makes
            // Color.FromArgb throw, so Load stops before Clear.
            panelEx1.Style.BackColor1.Color =Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            richtxtlog.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvlog.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            Clear();
        }
        #endregion

        #region Form events and methods

        /// <summary>
        /// Resets the form to insert mode and is called by Load, Save and Cancel. It calls
        /// GlobalClass.AddManufacturers before binding GlobalDataTable.Manufacture. It also
        /// replaces dtcat, dtlcat and dtLog with fresh tables, so no row left from a previous edit
        /// reaches the next log call.
        /// </summary>
        public void Clear()
        {
            GlobalClass.AddManufacturers();
            dtcat = new DataTable();
            dtlcat = new DataTable();
            GlobalClass.BackUpCatagory(dtcat);
            GlobalClass.BackUpCatagory(dtlcat);
            dtLog = new DataTable();
            GlobalClass.LogTable(dtLog);
            cmbCategory.DataSource = GlobalDataTable.Manufacture;
            cmbCategory.ValueMember = "mfgid";
            cmbCategory.DisplayMember = "MfgName";
            // Setting index 0 ("-Select-") also raises cmbCatType_SelectedIndexChanged, which
            // enables every field because the index is not 1.
            cmbCatType.SelectedIndex = 0;
            cmbCategory.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbCatType.DropDownStyle = ComboBoxStyle.DropDownList;
            txtMessage.Text = "";
            txtShortCd.Text = "";
            txtSubCategory.Text = "";
            txtBillDesc.Text = "";
            dblDisc.Value = 0;
            // From here SaveData inserts; MfgIdGlobal 0 marks that no stored record is being
            // edited.
            flg = 1;
            MfgIdGlobal = 0;
        }

        /// <summary>
        /// Rebinds the parent list to a new DataView of GlobalDataTable.Manufacture each time the
        /// list gets focus. The selected value is read before the new DataSource is set and put
        /// back afterwards, so the rebinding keeps the chosen parent; when the list had no
        /// selection, nothing is restored.
        /// </summary>
        private void cmbCategory_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter company/divison";
            DataTable dt = new DataTable();
            DataView dv = new DataView();
            dv = new DataView(GlobalDataTable.Manufacture);
           
            object selVal = cmbCategory.SelectedValue;
            cmbCategory.DataSource = dv;
            cmbCategory.DisplayMember = "MfgName";
            cmbCategory.ValueMember = "mfgid";
            if (selVal != null)
            {
                cmbCategory.SelectedValue = selVal;
            }
        }

        /// <summary>
        /// Each KeyPress handler in this chain passes the key to GlobalClass.navi with the next
        /// control in entry order. The order is name, parent company, company type, bill
        /// description, bill prefix, active box, message, discount and finally BtnSave, so changing
        /// the entry flow means changing these targets.
        /// </summary>
        private void txtSubCategory_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbCategory);
        }

        private void cmbCategory_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbCatType);
        }

        private void cmbCatType_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtBillDesc);
        }
        private void txtBillDesc_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtShortCd);
        }
        private void txtShortCd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, chkDisActive);
        }

        private void chkDisActive_KeyPress(object sender, KeyPressEventArgs e)
        {

            GlobalClass.navi(e, txtMessage);
            
        }
        private void txtMessage_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, dblDisc);
        }

        private void dblDisc_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, BtnSave);
        }

        /// <summary>
        /// Reads every field, cleaned through GlobalClass.ReplaceText, then writes one mfgmast row:
        /// an insert when flg is 1 and an update of MfgIdGlobal when flg is 0. A blank name stops
        /// it with a message before any database call. In either mode, if the stored duplicate
        /// check returns any row, the name is refused with a message and nothing is written. The
        /// command uses GlobalClassSqlSev.Sqlcon directly, so ExecuteNonQuery needs that connection
        /// already open, whereas an adapter's Fill opens a closed connection itself.
        /// </summary>
        private void SaveData()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            string catmaster = "";
            catmaster = GlobalClass.ReplaceText(txtSubCategory.Text.Trim());
            if (catmaster == "")
            {
                MessageBox.Show("Category Name Should Not Be Blank.");
                txtSubCategory.Focus();
                return;
            }
            // The stored type is the list index plus one: "-Select-" gives 1, Stockist 2, Super
            // Stockist 3, C & F 4 and Consignee Agent 5. These are the codes that Display's CASE
            // turns back into text.
            int cattyp = cmbCatType.SelectedIndex + 1;
            cmbCatType.Focus();
            int Showorder = 0;
            // Show is 1 when the box is unchecked and 0 when it is checked; DataFetch applies the
            // same rule in reverse.
            if (chkDisActive.Checked == false)
            {
                Showorder = 1;
            }
            string MsgCatmaster = "";
            MsgCatmaster = GlobalClass.ReplaceText(txtMessage.Text.Trim());
            string ShortCd = "";
            ShortCd = GlobalClass.ReplaceText(txtShortCd.Text.Trim());
            string BillDes = "";
            BillDes = GlobalClass.ReplaceText(txtBillDesc.Text.Trim());
            Double Disc = dblDisc.Value;
            int Div = 0;
            // A missing selection (null SelectedValue) or a non-numeric value throws inside the
            // try and leaves the parent id at 0.
            try
            {
                Div = Convert.ToInt32(cmbCategory.SelectedValue.ToString());
            }
            catch
            {
                Div = 0;
            }
            if (flg == 1)
            {
                DataTable dtchkdulm = new DataTable();
                // Any row returned by ChkDuplMfgName for this branch and name counts as a
                // duplicate; the insert runs only on an empty result.
                SqlDataAdapter adpchkdulm = new SqlDataAdapter("exec ChkDuplMfgName @BrnId,@MfgName ", GlobalClassSqlSev.Sqlcon);
                adpchkdulm.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
                adpchkdulm.SelectCommand.Parameters.AddWithValue("@MfgName", catmaster);
                adpchkdulm.Fill(dtchkdulm);
                if (dtchkdulm.Rows.Count > 0)
                {
                    MessageBox.Show("Company Name Already Exists.");
                }
                else
                {
                    // Parameters are bound by name, so the order of the AddWithValue calls need
                    // not follow the column list.
                    String str = "Insert into mfgmast(divid,BRNID,MfgName,CmpType,CompMess,BillDes,shid,Show,disper)" + "values(@DivId,@BrnId,@MfgName,@CmpType,@CompMess,@BillDes,@ShId,@Show,@DisPer)";
                    cmd.CommandText = str;
                    cmd.Parameters.AddWithValue("@DivId", Div);
                    cmd.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
                    cmd.Parameters.AddWithValue("@MfgName", catmaster);
                    cmd.Parameters.AddWithValue("@CmpType", cattyp);
                    cmd.Parameters.AddWithValue("@CompMess", MsgCatmaster);
                    cmd.Parameters.AddWithValue("@BillDes", BillDes);
                    cmd.Parameters.AddWithValue("@ShId", ShortCd);
                    cmd.Parameters.AddWithValue("@Show", Showorder);
                    cmd.Parameters.AddWithValue("@DisPer", Disc);
                    cmd.ExecuteNonQuery();
                }
            }
            else if (flg == 0)
            {
                DataTable dtchkdulmedit = new DataTable();
                // Besides branch and name, the edit check also passes MfgIdGlobal, the record
                // being updated.
                SqlDataAdapter adpchkdulmedit = new SqlDataAdapter("exec [ChkDuplMfgNameU] @BrnId,@MfgName,@MfgId", GlobalClassSqlSev.Sqlcon);
                adpchkdulmedit.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
                adpchkdulmedit.SelectCommand.Parameters.AddWithValue("@MfgName", catmaster);
                adpchkdulmedit.SelectCommand.Parameters.AddWithValue("@MfgId", MfgIdGlobal);
                adpchkdulmedit.Fill(dtchkdulmedit);
                if (dtchkdulmedit.Rows.Count > 0)
                {
                    MessageBox.Show("Company Name Already Exists");
                }
                else
                {
                    // The order matters. The edited values are copied into dtcat first, then the
                    // edited dtcat and the as-loaded dtlcat go to LogReportCatagory before the
                    // update runs. The call passes this.Text, which the designer sets to
                    // "Category", the same form name that DisplayLog filters FrmName on.
                    Checkcatgory(dtcat);
                    GlobalClass.LogReportCatagory(dtcat, dtlcat, dtLog, this.Text,"");
                    // The update matches on mfgid alone and leaves BRNID as it was stored.
                    String str = "Update mfgmast set MfgName=@MfgName, DivId=@DivId,CmpType=@CmpType,CompMess=@CompMess,BillDes=@BillDes,shid=@ShId,Show=@Show,disper=@DisPer where mfgid=@MfgId";
                    cmd.CommandText = str;
                    cmd.Parameters.AddWithValue("@DisPer", Disc);
                    cmd.Parameters.AddWithValue("@MfgName", catmaster);
                    cmd.Parameters.AddWithValue("@DivId", Div);
                    cmd.Parameters.AddWithValue("@CmpType", cattyp);
                    cmd.Parameters.AddWithValue("@CompMess", MsgCatmaster);
                    cmd.Parameters.AddWithValue("@BillDes", BillDes);
                    cmd.Parameters.AddWithValue("@ShId", ShortCd);
                    cmd.Parameters.AddWithValue("@Show", Showorder);
                    cmd.Parameters.AddWithValue("@MfgId", MfgIdGlobal);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        private void BtnSaveNew_Click(object sender, EventArgs e)
        {
            // Clear runs whenever SaveData returns, whether it saved, refused a blank name or
            // refused a duplicate, so the form always comes back in insert mode with empty fields.
            SaveData();
            Clear();
        }

        private void Category_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so F3 reaches this handler from any control. It moves to the
            // search box only while a grid is showing, and a grid's Visible reads false whenever
            // PanelFind is hidden.
            if (dgvlog.Visible == true || DGVMfg.Visible == true)
            {
                if (e.KeyCode == Keys.F3)
                {
                    txtFind.Focus();
                }
            }
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void BtnFind_Click(object sender, EventArgs e)
        {
            // Reloads the branch's records. When there is at least one, it lays the find panel
            // over the form with DGVMfg in front, hiding the banner, log grid and remark box.
            // Making PanelFind visible raises PanelFind_VisibleChanged, and BtnVisible then
            // replaces that handler's status text. The cursor returns to the MfgName cell at
            // CurRowIndex, the last record reached.
            bool status = Display(txtFind.Text.Trim());
            if (status == true)
            {
                panelEx1.Visible = true;
                PanelFind.BringToFront();
                PanelFind.Dock = DockStyle.Fill;
                DGVMfg.Visible = true;
                DGVMfg.BringToFront();
                reflectionLabel1.Visible = false;
                PanelFind.Visible = true;
                dgvlog.Visible = false;
                richtxtlog.Visible = false;

                DGVMfg.Focus();
                GridNavigation(DGVMfg, CurRowIndex);
            }
            BtnVisible();
            if (DGVMfg.Rows.Count > 0)
            {
                DGVMfg.Focus();
                DGVMfg.CurrentCell = DGVMfg.Rows[CurRowIndex].Cells["MfgName"];
            }
        }

        /// <summary>
        /// Sets the bottom buttons and status text from whichever grid is showing. With either grid
        /// up, Save, Cancel and Find are hidden and the status shows that grid's row count;
        /// otherwise the buttons return and the status is cleared.
        /// </summary>
        private void BtnVisible()
        {
            if (PanelFind.Visible == true && DGVMfg.Visible == true)
            {
                BtnSave.Visible = false;
                Btn_Cancel.Visible = false;
                BtnFind.Visible = false;
                panelStatus.Text = "Total Row(s) : " + DGVMfg.Rows.Count.ToString();
            }
            else if (PanelFind.Visible == true && dgvlog.Visible == true)
            {
                BtnSave.Visible = false;
                Btn_Cancel.Visible = false;
                BtnFind.Visible = false;
                panelStatus.Text = "Total Row(s) : " + dgvlog.Rows.Count.ToString();
            }
            else
            {
                Btn_Cancel.Visible = true;
                BtnSave.Visible = true;
                BtnFind.Visible = true;
                panelStatus.Text = "";
            }
        }

        /// <summary>
        /// Indx must be a position in dvcat as it is sorted and filtered now, which matches the row
        /// index in DGVMfg while the grid is bound to that view.
        /// </summary>
        private void DataFetch(int Indx)//fetching data into contols of form.
        {
            txtSubCategory.Text = dvcat[Indx]["MfgName"].ToString();
            // The numeric type code comes from GlobalDataTable.Manufacture because dvcat's CmpType
            // column holds the CASE text. The record must be in that table, or dr[0] throws. For a
            // stored 3, the list moves to index 2, Super Stockist.
            DataRow[] dr = GlobalDataTable.Manufacture.Select("Mfgid = '" + dvcat[Indx]["mfgid"].ToString() + "'");
            cmbCatType.SelectedIndex = Convert.ToInt32(dr[0]["CmpType"]) - 1;
            // A Show value of "1" unchecks the box, and any other value checks it.
            if (dvcat[Indx]["Show"].ToString() == 1.ToString())
            {
                chkDisActive.Checked = false;
            }
            else
            {
                chkDisActive.Checked = true;
            }
            txtMessage.Text = GlobalClass.RetriveText(dvcat[Indx]["CompMess"].ToString());
            txtShortCd.Text = GlobalClass.RetriveText(dvcat[Indx]["shid"].ToString());
            txtBillDesc.Text = GlobalClass.RetriveText(dvcat[Indx]["BillDes"].ToString());
            // The query aliases disper as DiscPer, and the lookup with "discper" still finds it
            // because DataTable column names match regardless of case when no two names differ
            // only by case.
            dblDisc.Value = Convert.ToDouble(dvcat[Indx]["discper"].ToString());
            cmbCategory.SelectedValue = dvcat[Indx]["divId"].ToString();
            // flg must be 0 before Checkcatgory, which writes nothing otherwise. The snapshot goes
            // to dtlcat only after every control is filled, so it holds the values as loaded.
            flg = 0;
            Checkcatgory(dtlcat);
        }

        /// <summary>
        /// Reads every mfgmast row of the branch, ordered by name, into a new dtMfg and a new dvcat
        /// bound to DGVMfg. It returns true only when at least one row came back, and only then
        /// sets up the columns.
        /// </summary>
        public bool Display(string find)
        {
            bool status = false;
            // Clearing the binding first drops the previously generated columns before the new
            // view is bound.
            DGVMfg.DataSource = null;
            dtMfg = new DataTable();
            // The CASE has no branch for 1 and no ELSE, so a record saved with "-Select-" shows an
            // empty type in the grid.
            string sqlstr = "select MfgId,divId,BRNID,MfgName,case when CmpType=2 then 'Stockist' when CmpType=3 then 'Super Stockist' when CmpType=4 then 'C & F' when CmpType=5 then 'Consignee Agent' end as CmpType,CompMess,BillDes,RICNT,TICNT,SICNT,RTCNT,shid,Show,disper As DiscPer from mfgmast where brnid=@BrnId order by mfgname ";
            SqlDataAdapter adpcat = new SqlDataAdapter(sqlstr, GlobalClassSqlSev.Sqlcon);
            adpcat.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
            adpcat.Fill(dtMfg);
            dvcat = new DataView(dtMfg);
            DGVMfg.DataSource = dvcat;
            if (dvcat.Count > 0)
            {
                shwDgvMfg();
                status = true;
            }
            return status;
        }

        /// <summary>
        /// Hides the key, parent, branch, prefix, show flag, message and the RICNT, TICNT, SICNT
        /// and RTCNT columns. The name, type, bill description and discount stay visible, and the
        /// name column takes the spare width.
        /// </summary>
        private void shwDgvMfg()
        {
            DGVMfg.Columns["MfgId"].Visible = false;
            DGVMfg.Columns["divId"].Visible = false;
            DGVMfg.Columns["BRNID"].Visible = false;
            DGVMfg.Columns["shid"].Visible = false;
            DGVMfg.Columns["Show"].Visible = false;
            DGVMfg.Columns["RICNT"].Visible = false;
            DGVMfg.Columns["TICNT"].Visible = false;
            DGVMfg.Columns["SICNT"].Visible = false;
            DGVMfg.Columns["RTCNT"].Visible = false;
            DGVMfg.Columns["CompMess"].Visible = false;
            DGVMfg.Columns["BillDes"].HeaderText = "Bill Des";
            DGVMfg.Columns["DiscPer"].HeaderText = "DiscPer";
            DGVMfg.Columns["CmpType"].HeaderText = "Company Type";
            DGVMfg.Columns["MfgName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Font fnt3 = new Font("Arial", 9, FontStyle.Bold);
            DGVMfg.ColumnHeadersDefaultCellStyle.Font = fnt3;
        }

        /// <summary>
        /// Writes the current control values into the single row marked M = 'MU' of the given
        /// table, creating that row when none exists, and does nothing unless flg is 0. DataFetch
        /// calls it with dtlcat and SaveData with dtcat; the parameter hides the field of the same
        /// name.
        /// </summary>
        private void Checkcatgory(DataTable dtcat)
        {
            string catmaster = "";
            catmaster = GlobalClass.ReplaceText(txtSubCategory.Text.Trim());
            int cattyp = cmbCatType.SelectedIndex + 1;
            cmbCatType.Focus();
            int Showorder = 0;
            if (chkDisActive.Checked == false)
            {
                Showorder = 1;
            }
            string MsgCatmaster = "";
            MsgCatmaster = GlobalClass.ReplaceText(txtMessage.Text.Trim());
            string ShortCd = "";
            ShortCd = GlobalClass.ReplaceText(txtShortCd.Text.Trim());
            string BillDes = "";
            BillDes = GlobalClass.ReplaceText(txtBillDesc.Text.Trim());
            Double Disc = dblDisc.Value;
            int Div = 0;
            try
            {
                Div = Convert.ToInt32(cmbCategory.SelectedValue.ToString());
            }
            catch
            {
                Div = 0;
            }
            if (flg == 0)
            {
                try
                {
                    // Select returns an empty array when no row is marked, so [0] throws and the
                    // catch builds the row instead. A second call on the same table then
                    // overwrites that row rather than adding another.
                    DataRow dr = dtcat.Select("M = 'MU'")[0];
                    if (MfgIdGlobal != 0)////Find Rows for Edit and Change Row Status
                    {
                        dr["MfgId"] = MfgIdGlobal;
                    }
                    dr["MfgName"] = catmaster;
                    dr["brnid"] = GlobalClass.GlobalBrID;
                    dr["usrid"] = GlobalClass.GlobalUserID;
                    dr["CmpType"] = cattyp;
                    dr["CompMess"] = MsgCatmaster;
                    dr["DivId"] = Div;
                    dr["BillDes"] = BillDes;
                    dr["disper"] = Disc;
                    dr["shid"] = ShortCd;
                    dr["Show"] = Showorder;
                }
                catch
                {
                    DataRow dr = dtcat.NewRow();
                    dr["M"] = "MU".Trim();
                    if (MfgIdGlobal != 0)////Find Rows for Edit and Change Row Status
                    {
                        dr["MfgId"] = MfgIdGlobal;
                    }
                    dr["MfgName"] = catmaster;
                    dr["brnid"] = GlobalClass.GlobalBrID;
                    dr["usrid"] = GlobalClass.GlobalUserID;
                    // The row is added once its marker, key, name, branch and user are set, and
                    // its remaining columns are filled on the added row.
                    dtcat.Rows.Add(dr);
                    dr["CmpType"] = cattyp;
                    dr["CompMess"] = MsgCatmaster;
                    dr["DivId"] = Div;
                    dr["BillDes"] = BillDes;
                    dr["disper"] = Disc;
                    dr["shid"] = ShortCd;
                    dr["Show"] = Showorder;
                }
            }
        }

        /// <summary>
        /// txtFind forces upper case, yet matching still ignores case because a DataTable compares
        /// strings without case by default. Each single quote is doubled so it stays inside the
        /// filter literal, so A'B becomes the pattern '%A''B%'. The company grid matches the text
        /// anywhere in MfgName, and the log grid matches it anywhere in MfgName or username.
        /// </summary>
        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            if (DGVMfg.Visible == true)
            {
                dvcat.RowFilter = "MfgName LIKE '%" + txtFind.Text.Trim().Replace("'", "''") + "%'";
                DGVMfg.DataSource = dvcat;
                BtnVisible();
            }
            else
            {
                dvlog.RowFilter = "MfgName LIKE '%" + txtFind.Text.Trim().Replace("'", "''") + "%'  or username Like'%" + txtFind.Text.Trim().Replace("'", "''") + "%' ";
                dgvlog.DataSource = dvlog;
                BtnVisible();
            }
        }

        #endregion

        #region Grid Data Double click, Navigation Buttons Clicks
        /// <summary>
        /// Header clicks give RowIndex -1 and are ignored. A data row switches the form to edit
        /// mode, loads that record and then unbinds the grid. dvcat keeps its rows, so the
        /// navigation buttons can still step through them.
        /// </summary>
        private void DGVMfg_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                flg = 0;
                CurRowIndex = e.RowIndex;
                MfgIdGlobal = Convert.ToInt32(DGVMfg.Rows[e.RowIndex].Cells["MfgId"].Value.ToString());
                DataFetch(e.RowIndex);
                DGVMfg.DataSource = null;

                PanelFind.Visible = false;              
                BtnFind.Visible = true;
                BtnSave.Visible = true;
                Btn_Cancel.Visible = true;
                reflectionLabel1.Visible = true;
                txtSubCategory.Focus();
            }
        }

        /// <summary>
        /// Puts the cursor on the MfgName cell of row RowIndex in the given grid and focuses it; a
        /// negative index or an empty grid leaves the grid as it is. Both branches do the same
        /// thing, so the grid passed in decides which cursor moves.
        /// </summary>
        private void GridNavigation(DataGridView GridViewName, int RowIndex)
        {
            if (RowIndex >= 0)
            {
                if (DGVMfg.Visible == true)
                {
                    if (GridViewName.Rows.Count > 0)
                    {
                        GridViewName.CurrentCell = GridViewName.Rows[RowIndex].Cells["MfgName"];
                        GridViewName.Focus();
                    }
                }
                else
                {
                    if (GridViewName.Rows.Count > 0)
                    {
                        GridViewName.CurrentCell = GridViewName.Rows[RowIndex].Cells["MfgName"];
                        GridViewName.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// ButtonName picks the move, and the screen picks the mode. With the find panel hidden or
        /// the company grid showing, each move loads the dvcat record at the new position into the
        /// form and moves DGVMfg; otherwise only dgvlog's cursor moves. dvname is checked only for
        /// being non-empty. Next and Prev stop at the ends: with 5 rows, Next at index 4 and Prev
        /// at index 0 leave CurRowIndex unchanged.
        /// </summary>
        private void RowNavigation(DataView dvname, string ButtonName)
        {
            if (ButtonName == "Top")
            {
                if (dvname.Count > 0)
                {
                    if (PanelFind.Visible == false || DGVMfg.Visible == true)
                    {
                        CurRowIndex = 0;
                        // MfgIdGlobal is set before loading, and DataFetch sets flg to 0, so a
                        // later save updates this record.
                        MfgIdGlobal = Convert.ToInt32(dvcat[CurRowIndex]["mfgid"].ToString());
                        DataFetch(CurRowIndex);
                        GridNavigation(DGVMfg, CurRowIndex);
                    }
                    else
                    {
                        CurRowIndex = 0;
                        GridNavigation(dgvlog, CurRowIndex);
                    }
                }
            }
            else if (ButtonName == "End")
            {
                if (dvname.Count > 0)
                {
                    if (PanelFind.Visible == false || DGVMfg.Visible == true)
                    {
                        CurRowIndex = dvcat.Count - 1;
                        MfgIdGlobal = Convert.ToInt32(dvcat[CurRowIndex]["mfgid"].ToString());
                        DataFetch(CurRowIndex);
                        GridNavigation(DGVMfg, CurRowIndex);
                    }
                    else
                    {
                        CurRowIndex = dvlog.Count - 1;
                        GridNavigation(dgvlog, CurRowIndex);
                    }
                }
            }
            else if (ButtonName == "Next")
            {
                if (dvname.Count > 0)
                {
                    if (PanelFind.Visible == false || DGVMfg.Visible == true)
                    {
                        if (CurRowIndex < dvcat.Count - 1)
                        {
                            CurRowIndex++;
                            MfgIdGlobal = Convert.ToInt32(dvcat[CurRowIndex]["mfgid"].ToString());
                            DataFetch(CurRowIndex);
                            GridNavigation(DGVMfg, CurRowIndex);
                        }
                    }
                    else
                    {
                        if (CurRowIndex < dvlog.Count - 1)
                        {
                            CurRowIndex++;
                            GridNavigation(dgvlog, CurRowIndex);
                        }
                    }
                }
            }
            else if (ButtonName == "Prev")
            {
                if (dvname.Count > 0)
                {
                    if (PanelFind.Visible == false || DGVMfg.Visible == true)
                    {
                        if (CurRowIndex > 0)
                        {
                            CurRowIndex--;
                            MfgIdGlobal = Convert.ToInt32(dvcat[CurRowIndex]["mfgid"].ToString());
                            DataFetch(CurRowIndex);
                            GridNavigation(DGVMfg, CurRowIndex);
                        }
                    }
                    else
                    {
                        if (dvlog.Count > 0)
                        {
                            if (CurRowIndex > 0)
                            {
                                CurRowIndex--;
                                GridNavigation(dgvlog, CurRowIndex);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each navigation button first loads the view it needs when that view is empty, so Top on
        /// a freshly opened form reads the branch's records and shows the first one. The three
        /// handlers below follow the same pattern with their own move.
        /// </summary>
        private void btnnTop_Click(object sender, EventArgs e)
        {
            if (PanelFind.Visible == false || DGVMfg.Visible == true)
            {
                bool status;
                if (dvcat.Count == 0)
                {
                    status = Display(txtFind.Text.Trim());
                }
                RowNavigation(dvcat, "Top");
            }
            else
            {
                if (dvlog.Count == 0)
                {
                    bool status = DisplayLog(txtFind.Text.Trim());
                }
                RowNavigation(dvlog, "Top");
            }
        }

        private void btnnNext_Click(object sender, EventArgs e)
        {
            if (PanelFind.Visible == false || DGVMfg.Visible == true)
            {
                bool status;
                if (dvcat.Count == 0)
                {
                    status = Display(txtFind.Text.Trim());
                }
                RowNavigation(dvcat, "Next");
            }
            else
            {
                if (dvlog.Count == 0)
                {
                    bool status = DisplayLog(txtFind.Text.Trim());
                }
                RowNavigation(dvlog, "Next");
            }
        }

        private void btnnPrev_Click(object sender, EventArgs e)
        {
            if (PanelFind.Visible == false || DGVMfg.Visible == true)
            {
                bool status;
                if (dvcat.Count == 0)
                {
                    status = Display(txtFind.Text.Trim());
                }
                RowNavigation(dvcat, "Prev");
            }
            else
            {
                if (dvlog.Count == 0)
                {
                    bool status = DisplayLog(txtFind.Text.Trim());
                }
                RowNavigation(dvlog, "Prev");
            }
        }

        private void btnnEnd_Click(object sender, EventArgs e)
        {
            if (PanelFind.Visible == false || DGVMfg.Visible == true)
            {
                bool status;
                if (dvcat.Count == 0)
                {
                    status = Display(txtFind.Text.Trim());
                }
                RowNavigation(dvcat, "End");
            }
            else
            {
                if (dvlog.Count == 0)
                {
                    bool status = DisplayLog(txtFind.Text.Trim());
                }
                RowNavigation(dvlog, "End");
            }
        }
        #endregion

        #region Form Control events.

        /// <summary>
        /// Each Enter handler here puts a hint for the focused field into the status bar.
        /// </summary>
        private void txtSubCategory_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter company/divison";
        }

        private void cmbCatType_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Select parent company";
        }

        private void txtMessage_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter message";
        }

        private void txtBillDesc_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter bill description";
        }

        private void txtShortCd_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter short code";
        }

        private void dblDisc_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Enter discount";
        }

        private void chkDisActive_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Select";
        }

        #endregion

        #region Find Panel Events

        /// <summary>
        /// Also subscribed to panelStatus.VisibleChanged. While the find panel is visible it
        /// reports DGVMfg's row count, and when the panel is hidden it clears the text.
        /// </summary>
        private void PanelFind_VisibleChanged(object sender, EventArgs e)
        {
            if (PanelFind.Visible == true)
            {
                panelStatus.Text = "Total Number of row(s) : " + DGVMfg.Rows.Count.ToString();
            }
            else
            {
                panelStatus.Text = "";
            }
        }

        /// <summary>
        /// The X button on the search box closes the find panel and brings the form back to the
        /// front; BtnVisible then restores Save, Cancel and Find.
        /// </summary>
        private void txtFind_ButtonCustom2Click(object sender, EventArgs e)
        {
            PanelFind.Visible = false;
            panelEx1.Visible = true;
            panelEx1.Dock = DockStyle.Fill;
            panelEx1.BringToFront();
            BtnVisible();
        }

        private void chkDisActive_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDisActive.Checked == true)
            {
                chkDisActive.Text = "Active";
            }
            else
            {
                chkDisActive.Text = "Disactive";
            }
        }
        #endregion

        private void DGVMfg_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
            }
            catch
            { }
        }
        protected override void OnShown(EventArgs e)
        {
            // Runs once the form is on screen, when its controls are visible and can take focus.
            txtSubCategory.Focus();
            base.OnShown(e);
        }

        private void txtFind_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key presses in the search box go to GlobalClass.Find_TxtBox_Keypress with whichever
            // grid is showing, and are left alone when neither grid is showing.
            if (DGVMfg.Visible == true)
            {
                GlobalClass.Find_TxtBox_Keypress(sender, e, DGVMfg);
            }
            else if (dgvlog.Visible == true)
            {
                GlobalClass.Find_TxtBox_Keypress(sender, e, dgvlog);
            }
        }

        private void DGVMfg_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Enter on the company grid loads the current row into the form like a double-click
            // but leaves the grid bound. It then hides the find panel and restores the buttons
            // through BtnVisible.
            if (e.KeyCode == Keys.Return)
            {
                CurRowIndex = DGVMfg.CurrentRow.Index;
                MfgIdGlobal = Convert.ToInt32(DGVMfg.Rows[CurRowIndex].Cells["MfgId"].Value);
                flg = 0;
                DataFetch(DGVMfg.CurrentRow.Index);
                PanelFind.Visible = false;
                panelEx1.Visible = true;
                reflectionLabel1.Visible = true;
                txtSubCategory.Focus();
                BtnVisible();
            }
        }

        private void txtFind_LayoutUpdated(object sender, EventArgs e)
        {
            txtFind.Focus();
        }

        private void txtFind_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyDown in the search box goes to GlobalClass.Find_TxtBox_KeyDown with the search
            // box and the visible grid, in the same way as KeyPress.
            if (DGVMfg.Visible == true )
            {
                GlobalClass.Find_TxtBox_KeyDown(sender, e, txtFind, DGVMfg);
            }
            else if (dgvlog.Visible == true)
            {
                GlobalClass.Find_TxtBox_KeyDown(sender, e, txtFind, dgvlog);
            }
        }

        private void cmbCatType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1, Stockist, keeps only the name and parent company enabled and disables bill
            // description, prefix, message, active box and discount. Every other type, "-Select-"
            // included, enables them all. Disabled fields keep their text, and SaveData still
            // reads and saves it.
            if (cmbCatType.SelectedIndex == 1)
            {
                txtSubCategory.Enabled = true;
                cmbCategory.Enabled = true;
                txtBillDesc.Enabled = false;
                txtShortCd.Enabled = false;
                txtMessage.Enabled = false;
                chkDisActive.Enabled = false;
                dblDisc.Enabled = false;
            }
            else
            {
                txtSubCategory.Enabled = true;
                cmbCategory.Enabled = true;
                txtBillDesc.Enabled = true;
                txtShortCd.Enabled = true;
                txtMessage.Enabled = true;
                chkDisActive.Enabled = true;
                dblDisc.Enabled = true;
            }
        }
        /// <summary>
        /// Joins logtable, userinfo and mfgmast for this branch's log rows written under the form
        /// name Category, newest first, into a new dvlog bound to dgvlog. The filter requires both
        /// the company name and the user name to start with the search text, so an empty search
        /// gives the pattern '%' for both. It returns true only when a row passes the filter.
        /// </summary>
        public bool DisplayLog(string find)
        {
            bool status = false;
            DataTable dt = new DataTable();

            SqlDataAdapter adp = new SqlDataAdapter("select LogId,MfgName,LogDt,username,LogRmk from logtable,userinfo,mfgmast where LogTable.Brnid=@BrnId and LogTable.UsrId=userinfo.userid and  mfgmast.MfgId=LogTable.sysno and FrmName='Category' order by LogDt desc", GlobalClassSqlSev.Sqlcon);
            adp.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
            adp.Fill(dt);
            dvlog = new DataView(dt);
            string findText = (find ?? "").Replace("'", "''");
            dvlog.RowFilter = "mfgname like '" + findText + "%'  and  UserName like '" + findText + "%' ";
            dgvlog.DataSource = dvlog;
            if (dvlog.Count > 0)
            {
                // LogRmk is hidden in the grid; dgvlog_CellEnter shows its text in richtxtlog
                // instead.
                dgvlog.Columns["logid"].Visible = false;
                dgvlog.Columns["mfgName"].HeaderText = "MfgName";
                dgvlog.Columns["username"].HeaderText = "User Name";
                dgvlog.Columns["LogRmk"].Visible = false;
                dgvlog.Columns["LogRmk"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvlog.Columns["LogDt"].HeaderText = "Date";
                dgvlog.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvlog.Columns["LogDt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Font fnt3 = new Font("Arial", 9, FontStyle.Bold);
                dgvlog.ColumnHeadersDefaultCellStyle.Font = fnt3;
                status = true;
            }
            return status;
        }

        private void log_Click(object sender, EventArgs e)
        {
            // Puts the log grid and remark box in the find panel in place of the company grid, but
            // only when DisplayLog found rows. BtnVisible then sets the buttons for whichever grid
            // is up.
            bool status = DisplayLog(txtFind.Text.Trim());
            if (status == true)
            {
                panelEx1.Visible = true;
                richtxtlog.Visible = true;
                PanelFind.Dock = DockStyle.Fill;
                DGVMfg.Visible = false;
                PanelFind.BringToFront();
                reflectionLabel1.Visible = false;
                PanelFind.Visible = true;
                dgvlog.Visible = true;
                dgvlog.Focus();
            }
            BtnVisible();
        }

        private void dgvlog_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void chkDisActive_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtMessage);
        }

        private void chkDisActive_CheckedChanged_1(object sender, EventArgs e)
        {
            // Switches the caption with the checked state; the designer wires this handler and
            // chkDisActive_KeyPress_1 to the check box.
            if (chkDisActive.Checked == true)
            {
                chkDisActive.Text = "Active";
            }
            else
            {
                chkDisActive.Text = "Disctive";
            }
        }

        private void dgvlog_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Under full-row selection a click selects the whole row, and the value of the
            // selected cell at position 4 is copied into the remark box. A click on an empty cell
            // hides the box.
            if (dgvlog.CurrentCell != null && dgvlog.CurrentCell.Value != null)
            {
                richtxtlog.Text = Convert.ToString(dgvlog.SelectedCells[4].Value);
                richtxtlog.Visible = true;
            }
            else
            {
                richtxtlog.Visible = false;
            }
        }

        private void dgvlog_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Moving to any cell shows that row's LogRmk text in the remark box, which is how the
            // hidden remark column is read.
            if (dgvlog.CurrentCell != null)
            {
                richtxtlog.Text = dgvlog.CurrentRow.Cells["LogRmk"].Value.ToString();
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Back from the log grid returns to the form unchanged. From the company grid it loads
            // the current row into the form like Enter does. After a double-click has unbound
            // DGVMfg, the grid has no rows, so Back returns without loading anything.
            if (dgvlog.Visible == true)
            {
                PanelFind.Visible = false;
                panelEx1.Visible = true;
                txtSubCategory.Focus();
                reflectionLabel1.Visible = true;
                BtnVisible();
            }
            else
            {
                if (DGVMfg.Rows.Count == 0 || DGVMfg.CurrentRow == null)
                {
                    return;
                }
                CurRowIndex = DGVMfg.CurrentRow.Index;

                // When the grid has no rows or no current row, nothing is loaded.
                MfgIdGlobal = Convert.ToInt32(DGVMfg.Rows[CurRowIndex].Cells["MfgId"].Value);
                flg = 0;
                DataFetch(DGVMfg.CurrentRow.Index);
                PanelFind.Visible = false;
                BtnFind.Visible = true;
                BtnSave.Visible = true;
                Btn_Cancel.Visible = true;
                txtSubCategory.Focus();
                reflectionLabel1.Visible = true;
            }
        }
    }
}
