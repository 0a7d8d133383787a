/*
 * Lists the HSN codes carried by the branch's products, with product counts, in a grid and
 * rewrites the ticked codes to the code typed in. DisplayHsn fills dtHsn from stockinfo and binds
 * it, and it runs again after each merge. btnMerge_Click runs one update per ticked code on the
 * shared connection. That connection is opened on load when it is closed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Fenlevio.Inventory
{
    /// <summary>
    /// Hsn Code Merge: the HSN codes the branch's products carry, with how many products carry
    /// each; the ticked codes are replaced by the code typed in, on the products and on their
    /// batches. Bills already made keep the code they were made with.
    /// </summary>
    public partial class HsnMerge : Form
    {
        private DataTable dtHsn = new DataTable();

        public HsnMerge()
        {
            InitializeComponent();
        }

        private void HsnMerge_Load(object sender, EventArgs e)
        {
            if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
            {
                GlobalClassSqlSev.OpenSqlCon();
            }
            dgvHsn.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEx1.Style.BackColor1.Color = dgvHsn.BackgroundColor;
            DisplayHsn();
        }

        private void DisplayHsn()
        {
            dtHsn = new DataTable();
            // Grouping by code gives one grid row per distinct code for this branch. For example,
            // 40 products over 3 codes give 3 rows.
            SqlDataAdapter da = new SqlDataAdapter("select HSNCode,count(*) as Products from stockinfo where brnid=@brnid group by HSNCode order by HSNCode", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            da.Fill(dtHsn);
            dgvHsn.DataSource = dtHsn;
            // ColSelect is not part of the query result, so it is moved to the front of the bound
            // columns.
            dgvHsn.Columns["ColSelect"].DisplayIndex = 0;
            dgvHsn.Columns["HSNCode"].ReadOnly = true;
            dgvHsn.Columns["Products"].ReadOnly = true;
            dgvHsn.Columns["HSNCode"].HeaderText = "HSN Code";
            dgvHsn.Columns["HSNCode"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            lblStatus.Text = "Total Row(s) : " + dtHsn.Rows.Count;
        }

        /// <summary>
        /// A double-clicked code becomes the code to merge into.
        /// </summary>
        private void dgvHsn_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                txtNewHsn.Text = dgvHsn.Rows[e.RowIndex].Cells["HSNCode"].Value.ToString().Trim();
                txtNewHsn.Focus();
            }
        }

        private void txtNewHsn_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A single quote is rejected, as in the product master's HSN box.
            if (e.KeyChar == '\'')
                e.Handled = true;
            GlobalClass.navi(e, btnMerge);
        }

        private void btnMerge_Click(object sender, EventArgs e)
        {
            string newHsn = txtNewHsn.Text.Trim();
            if (newHsn == "")
            {
                MessageBox.Show("HSN Code Should Not Be Blank.");
                txtNewHsn.Focus();
                return;
            }
            // Commits a pending tick in the current cell, so the loop below reads the latest
            // checkbox value.
            dgvHsn.EndEdit();
            int merged = 0;
            foreach (DataGridViewRow row in dgvHsn.Rows)
            {
                // A row that was never ticked has a null value and is skipped.
                if (row.Cells["ColSelect"].Value == null || !Convert.ToBoolean(row.Cells["ColSelect"].Value))
                {
                    continue;
                }
                string oldHsn = row.Cells["HSNCode"].Value.ToString();
                // A ticked code equal to the target is not merged and is not counted. If it is the
                // only one ticked, merged stays 0 and the select message is shown.
                if (oldHsn.Trim() == newHsn)
                {
                    continue;
                }
                // The batchinfo update runs first because its subquery finds products by the old
                // code. If stockinfo were updated first, no batches would match. The old code is
                // passed untrimmed, so it matches the stored value exactly.
                SqlCommand cmd = new SqlCommand("update batchinfo set HSNCode=@newhsn where brnid=@brnid and sysprd in (select sysprd from stockinfo where brnid=@brnid and HSNCode=@oldhsn);update stockinfo set HSNCode=@newhsn where brnid=@brnid and HSNCode=@oldhsn", GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@newhsn", newHsn);
                cmd.Parameters.AddWithValue("@oldhsn", oldHsn);
                cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                cmd.ExecuteNonQuery();
                merged++;
            }
            if (merged == 0)
            {
                MessageBox.Show("Select the HSN codes to merge", "Message");
                return;
            }
            // The reload rebuilds the grid, which clears the ticks. The status text is set
            // afterwards because DisplayHsn overwrites it with the row count.
            DisplayHsn();
            lblStatus.Text = merged + " HSN code(s) merged into " + newHsn;
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
