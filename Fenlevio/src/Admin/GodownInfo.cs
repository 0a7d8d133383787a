/*
 * Lists the current branch's godowns and adds or renames them in the Godown table, using the
 * shared connection in GlobalClassSqlSev. Load opens that connection if needed, Display fills the
 * grid, and Clear puts the form in new-entry mode. GodwnIdGlobal holds the mode: Clear sets it to
 * 0, a grid double-click sets it to a row's id, and SaveData inserts or updates from it. After
 * each save the shared GlobalDataTable.GoDownDt is reloaded for the branch, then the grid and form
 * are reset.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Fenlevio.Admin
{
    /// <summary>
    /// Godown Information: the branch's godowns (stock locations) listed, added and renamed in the
    /// Godown table the bill screens and the login read.
    /// </summary>
    public partial class GodownInfo : Form
    {
        /// <summary>
        /// Replaced by a new table on each Display, so the grid never shows rows from an earlier
        /// branch query.
        /// </summary>
        private DataTable dtList = new DataTable();
        // 0 while a new entry is typed, else the id of the entry being edited.
        private int GodwnIdGlobal = 0;

        public GodownInfo()
        {
            InitializeComponent();
        }

        private void GodownInfo_Load(object sender, EventArgs e)
        {
            // Every query on this form uses the shared connection directly, so it must be open
            // before Display runs.
            if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
            {
                GlobalClassSqlSev.OpenSqlCon();
            }
            // Each colour part comes from settings, defaulting to 139, 181, 214 when a key is
            // missing.
            DgvList.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEx1.Style.BackColor1.Color = DgvList.BackgroundColor;
            Display();
            Clear();
        }

        private void Display()
        {
            dtList = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select GodwnId,GodwnName from Godown where brnid=@brnid order by GodwnName", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            da.Fill(dtList);
            DgvList.DataSource = dtList;
            // The guard skips column setup when binding produced no columns.
            if (DgvList.Columns.Count > 0)
            {
                DgvList.Columns["GodwnId"].Visible = false;
                DgvList.Columns["GodwnName"].HeaderText = "Godown Name";
                DgvList.Columns["GodwnName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            lblStatus.Text = "Total Row(s) : " + dtList.Rows.Count;
        }

        private void Clear()
        {
            txtName.Text = "";
            // Resetting the id to 0 makes the next save an insert rather than an update.
            GodwnIdGlobal = 0;
            txtName.Focus();
        }

        private void SaveData()
        {
            // Blank is tested after trimming and ReplaceText, so a name of spaces alone is
            // refused.
            string name = GlobalClass.ReplaceText(txtName.Text.Trim());
            if (name == "")
            {
                MessageBox.Show("Godown Name Should Not Be Blank.");
                txtName.Focus();
                return;
            }
            // Excluding the current id lets an edited godown keep its own name. For a new entry
            // the id is 0, so any same-named godown in the branch counts as a duplicate.
            SqlCommand cmd = new SqlCommand("select count(*) from Godown where brnid=@brnid and GodwnName=@name and GodwnId<>@id", GlobalClassSqlSev.Sqlcon);
            cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            cmd.Parameters.AddWithValue("@name", name);
            cmd.Parameters.AddWithValue("@id", GodwnIdGlobal);
            if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
            {
                MessageBox.Show("Name Already Exists  " + name);
                txtName.Focus();
                return;
            }
            if (GodwnIdGlobal == 0)
            {
                // A new entry takes the next id after the highest one in use.
                cmd = new SqlCommand("select max(GodwnId) from Godown", GlobalClassSqlSev.Sqlcon);
                object max = cmd.ExecuteScalar();
                // The max is taken over all branches, so ids stay unique table-wide. If the
                // highest is 7 the new id is 8; an empty table gives DBNull and the id 1.
                int id = (max == null || max == DBNull.Value) ? 1 : Convert.ToInt32(max) + 1;
                cmd = new SqlCommand("insert into Godown(GodwnId,GodwnName,usrid,brnid,usrdt,Delflg) values(@id,@name,@usrid,@brnid,getdate(),0)", GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@id", id);
            }
            else
            {
                // The branch in the where clause keeps an edit from touching another branch's row
                // with the same id.
                cmd = new SqlCommand("update Godown set GodwnName=@name,usrid=@usrid,usrdt=getdate() where GodwnId=@id and brnid=@brnid", GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@id", GodwnIdGlobal);
            }
            // These parameters are shared by both statements, so they are added once after the
            // branch is chosen.
            cmd.Parameters.AddWithValue("@name", name);
            cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            cmd.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
            cmd.ExecuteNonQuery();
            // The godown list the bill screens read is refreshed as the login filled it.
            GlobalDataTable.GoDownDt.Rows.Clear();
            SqlDataAdapter da = new SqlDataAdapter("select GodwnId,GodwnName,usrid,brnid,usrdt,Delflg from Godown where brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            // The rows were cleared first, so this fill replaces the cached list rather than
            // appending to it.
            da.Fill(GlobalDataTable.GoDownDt);
            lblStatus.Text = name + " saved";
            Display();
            Clear();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, btnSave);
        }

        /// <summary>
        /// A double-clicked row is opened for editing.
        /// </summary>
        private void DgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The header row reports index -1 and is ignored.
            if (e.RowIndex >= 0)
            {
                // Holding this id makes the next save an update of this row.
                GodwnIdGlobal = Convert.ToInt32(DgvList.Rows[e.RowIndex].Cells["GodwnId"].Value);
                txtName.Text = DgvList.Rows[e.RowIndex].Cells["GodwnName"].Value.ToString().Trim();
                txtName.Focus();
            }
        }
    }
}
