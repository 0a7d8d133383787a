/*
 * Lists the branch's and company's products with their manufacturer, lets the user filter them by
 * name prefix and edit the schedule and Form6 values, then writes the edited rows back.
 * LoadProducts fills dtPrd and binds the grid through dvPrd. The search box re-filters that view.
 * Save sends only the rows modified since the last load or save, inside one transaction. Cancel
 * restores the values as last loaded or saved.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Fenlevio.Entry
{
    /// <summary>
    /// Schedule Entry: marks products of the branch as scheduled drugs. The schedule column
    /// holds stockinfo.h1 (0 None, 1 H, 2 H1, 3 H2, the values the product master stores) and
    /// the Form6 column holds stockinfo.form6. Save writes back only the rows that were changed.
    /// </summary>
    public partial class Schedule : Form
    {
        /// <summary>
        /// Replaced on each load; holds both the branch's rows and the company's rows, told apart
        /// by brnid.
        /// </summary>
        private DataTable dtPrd = new DataTable();
        private DataView dvPrd = new DataView();

        public Schedule()
        {
            InitializeComponent();
        }

        private void Schedule_Load(object sender, EventArgs e)
        {
            // Each colour part falls back to its default when the setting is absent, giving
            // 139,181,214.
            dgvSchedule.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            LoadProducts();
        }

        private void LoadProducts()
        {
            if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed) GlobalClassSqlSev.OpenSqlCon();
            SqlDataAdapter da = new SqlDataAdapter("select stockinfo.sysprd,stockinfo.brnid,prdname,prdpack,mfgname,h1,form6 from stockinfo,mfgmast where mfgmast.mfgid = stockinfo.mfgid and stockinfo.brnid in (@brnid,@compid) order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            da.SelectCommand.Parameters.AddWithValue("@compid", GlobalClass.GlobalCompID);
            // h1 and form6 are tinyint columns; they are read as int so the grid's combo and
            // check box compare them with plain numbers.
            dtPrd = new DataTable();
            // Adding these columns before Fill makes Fill reuse them, so both values arrive as int
            // and new rows default to 0.
            dtPrd.Columns.Add("h1", typeof(int)).DefaultValue = 0;
            dtPrd.Columns.Add("form6", typeof(int)).DefaultValue = 0;
            da.Fill(dtPrd);
            foreach (DataRow dr in dtPrd.Rows)
            {
                if (dr["h1"] == DBNull.Value) dr["h1"] = 0;
                if (dr["form6"] == DBNull.Value) dr["form6"] = 0;
            }
            // Accepting here keeps the NULL-to-0 replacements from counting as user edits when
            // saving.
            dtPrd.AcceptChanges();
            dvPrd = new DataView(dtPrd);
            dgvSchedule.AutoGenerateColumns = false;
            dgvSchedule.DataSource = dvPrd;
            FilterProducts();
        }

        private void FilterProducts()
        {
            // Quotes are doubled and [, % and * are bracketed so they match literally; typing 50%
            // filters on prdname like '50[%]%'.
            dvPrd.RowFilter = "prdname like '" + txtSearch.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]") + "%'";
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            FilterProducts();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited so its row counts as modified.
            dgvSchedule.EndEdit();
            // GetChanges returns null, not an empty table, when no row is modified.
            DataTable changed = dtPrd.GetChanges(DataRowState.Modified);
            if (changed == null)
            {
                MessageBox.Show("Nothing to save.", "Schedule Entry", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed) GlobalClassSqlSev.OpenSqlCon();
            SqlTransaction trn = GlobalClassSqlSev.Sqlcon.BeginTransaction();
            try
            {
                foreach (DataRow dr in changed.Rows)
                {
                    // The key includes brnid because the table mixes rows from two brnid values.
                    SqlCommand cmd = new SqlCommand("update stockinfo set h1=@h1,form6=@form6 where sysprd=@sysprd and brnid=@brnid", GlobalClassSqlSev.Sqlcon, trn);
                    cmd.Parameters.AddWithValue("@h1", Convert.ToInt32(dr["h1"]));
                    cmd.Parameters.AddWithValue("@form6", Convert.ToInt32(dr["form6"]));
                    cmd.Parameters.AddWithValue("@sysprd", dr["sysprd"]);
                    cmd.Parameters.AddWithValue("@brnid", dr["brnid"]);
                    cmd.ExecuteNonQuery();
                }
                trn.Commit();
                // Runs only after commit; on rollback the edits stay pending so Save can be
                // retried.
                dtPrd.AcceptChanges();
                MessageBox.Show(changed.Rows.Count + " product(s) saved.", "Schedule Entry", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                trn.Rollback();
                MessageBox.Show(ex.Message, "Schedule Entry", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Puts every edited row back to the values from the last load or save.
            dtPrd.RejectChanges();
        }

        private void dgvSchedule_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Cell value errors raised by the grid are dropped instead of being thrown.
            e.ThrowException = false;
        }
    }
}
