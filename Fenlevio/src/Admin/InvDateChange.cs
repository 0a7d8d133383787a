/*
 * Lets the user look up one invoice by number and rewrite its date, number and bill name, and
 * offers a hidden bulk mode that sets one date on a ticked range of invoices. Pressing Enter in
 * the invoice box loads the invoice and stores its sysno in GlobalSysno, which Save then uses with
 * the typed number to find the row. Double-clicking the bottom panel shows panel7 and fills the
 * From and To combos. Select then fills the grid, and Change Date updates the ticked rows and
 * reloads the grid. All queries run on the shared GlobalClassSqlSev.Sqlcon, and ExecuteNonQuery
 * needs that connection to be open already.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Fenlevio.Admin
{
    public partial class InvDateChange : Form
    {
        /// <summary>
        /// Holds the sysno of the invoice last loaded by Enter, with "0" meaning none is loaded.
        /// Save puts it in its WHERE clause and sets it back to "0" only after at least one row is
        /// updated.
        /// </summary>
        private string GlobalSysno = "0";
        public InvDateChange()
        {
            InitializeComponent();
        }

        private void InvDateChange_Load(object sender, EventArgs e)
        {
            // The colour comes from the saved R, G and B settings, which default to 139, 181 and
            // 214. Convert.ToInt32 throws on a non-numeric setting, and FromArgb throws outside
            // 0–255.
            panelBg.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            // The new-date picker is limited to the range parsed from GlobalFrmDt and GlobalToDt.
            // ParseExact throws if either string does not match GlobalClass.Formats.
            MskNewDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskNewDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal); ;

            dgvSelectInv.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            MskFrmToInvdt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskFrmToInvdt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);

            // The bulk section stays hidden until panelEx1 is double-clicked.
            panel7.Visible = false;

            // Today's date is clamped into the allowed range: if today is past MaxDate the picker
            // shows MaxDate, and if it is before MinDate it shows MinDate.
            MskFrmToInvdt.Value = System.DateTime.Now > MskFrmToInvdt.MaxDate ? MskFrmToInvdt.MaxDate : (System.DateTime.Now < MskFrmToInvdt.MinDate ? MskFrmToInvdt.MinDate : System.DateTime.Now);
        }

        /// <summary>
        /// Loads every invoice of the branch and year, newest sysno first. The To combo is bound to
        /// a separate DataView because two combos bound to the same DataTable share one
        /// CurrencyManager, and then picking in one would move the other.
        /// </summary>
        private void FrmToInvNo()
        {
            SqlDataAdapter da = new SqlDataAdapter("select invno,sysno from invmaster where brnid=@brnid and invmaster.acyear=@acyear order by sysno desc", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            DataTable dt = new DataTable();
            da.Fill(dt);

            DataView dv = new DataView(dt);

            CmbFrmInvno.DataSource = dt;
            CmbFrmInvno.DisplayMember = "invno";
            CmbFrmInvno.ValueMember = "sysno";

            CmbToInvno.DataSource = dv;
            CmbToInvno.DisplayMember = "invno";
            CmbToInvno.ValueMember = "sysno";
        }

        /// <summary>
        /// Only Enter triggers the lookup, which covers vctype 1, 2 and 16. If several rows match,
        /// the highest sysno wins because of the descending order. If none match, every field and
        /// GlobalSysno keep their earlier values.
        /// </summary>
        private void txtInvNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                DataTable dt = new DataTable();

                SqlDataAdapter da = new SqlDataAdapter(" select invdt,invamt,sysno,invno,addr1 from invmaster where " +
                     " brnid=@brnid and vctype in (1,2,16) and invno=@invno and acyear=@acyear " + 
                     " order by sysno desc", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                da.SelectCommand.Parameters.AddWithValue("@invno", txtInvNo.Text.Trim());
                da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
                da.Fill(dt);

                if (dt.Rows.Count > 0)
                {
                    // The hidden new-number box is seeded with the current number, so Save leaves
                    // the number unchanged unless the box is shown and edited.
                    txtInvNoNew.Text = dt.Rows[0]["invno"].ToString();
                    MskOldDt.Text = dt.Rows[0]["Invdt"].ToString();
                    MskNewDt.Text = dt.Rows[0]["Invdt"].ToString();
                    lblInvAmt.Text = dt.Rows[0]["Invamt"].ToString();
                    txtBillName.Text = dt.Rows[0]["Addr1"].ToString();
                    GlobalSysno = dt.Rows[0]["sysno"].ToString();
                    MskNewDt.Focus();
                }
            }
        }

        private void InvDateChange_Shown(object sender, EventArgs e)
        {
            txtInvNo.Focus();
        }

        /// <summary>
        /// Clears the lookup fields and returns focus to the invoice box so the next number can be
        /// typed.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            txtInvNo.Text = "";
            MskNewDt.Text = "";
            MskOldDt.Text = "";
            lblInvAmt.Text = "";
            txtInvNo.Focus();
        }

        /// <summary>
        /// Double-clicking the label is the only shown way to reveal the new-number box.
        /// </summary>
        private void lblInvno_DoubleClick(object sender, EventArgs e)
        {
            txtInvNoNew.Visible = true;
        }

        private void btnSelectInv_Click(object sender, EventArgs e)
        {
            DispData();
        }

        /// <summary>
        /// Fills the grid with vctype 1 invoices whose sysno lies between the two combo values,
        /// both ends included. If From is above To, the grid is empty. Style 103 turns the date
        /// into dd/mm/yyyy text.
        /// </summary>
        private void DispData()
        {
            string sqry;
            sqry = "select invmaster.sysno,invno,convert(nvarchar(10),invdt,103) invdt,invamt from invmaster where brnid=@brnid and acyear=@acyear and sysno >= @frmsysno and sysno <= @tosysno and vctype=1";

            SqlDataAdapter da = new SqlDataAdapter(sqry, GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            da.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            da.SelectCommand.Parameters.AddWithValue("@frmsysno", Convert.ToString(CmbFrmInvno.SelectedValue));
            da.SelectCommand.Parameters.AddWithValue("@tosysno", Convert.ToString(CmbToInvno.SelectedValue));
            DataTable dt = new DataTable();

            da.Fill(dt);
            dgvSelectInv.DataSource = dt;

            if (dgvSelectInv.Rows.Count > 0)
            {
                // The sysno column is hidden rather than dropped because Change Date reads it from
                // each row.
                dgvSelectInv.Columns["sysno"].Visible = false;
            }
        }

        private void dgvSelectInv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // This runs on every cell format, so the row-count label stays current after each
            // reload.
            panelDgvInvdown.Text = "Total Row(s) : " + dgvSelectInv.Rows.Count.ToString();
        }

        private void btnFrmtoDateSave_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you want to update date '" + GlobalClass.DD_MM_YYYY(MskFrmToInvdt) + "' to selected invoices.", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                string sqry = "";
                SqlCommand cmd = new SqlCommand("", GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@invdt", GlobalClass.MM_DD_YYYY(MskFrmToInvdt));
                cmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                cmd.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));

                for (int i = 0; i < dgvSelectInv.Rows.Count; i++)
                {
                    if (dgvSelectInv.Rows[i].Cells["ColSelect"].Value != null && dgvSelectInv.Rows[i].Cells["ColSelect"].Value.ToString() == "1")
                    {
                        cmd.Parameters.AddWithValue("@sysno" + i, dgvSelectInv.Rows[i].Cells["sysno"].Value.ToString());
                        if (sqry == "")
                            sqry = "update invmaster set invdt=@invdt,rcvdt=@invdt where brnid=@brnid and acyear=@acyear and sysno = @sysno" + i + " and vctype=1;";
                        else
                            sqry = sqry + "update invmaster set invdt=@invdt,rcvdt=@invdt where brnid=@brnid and acyear=@acyear and sysno = @sysno" + i + " and vctype=1;";

                        // The server accepts at most 2100 parameters per command, so long
                        // batches are sent in parts.
                        if (cmd.Parameters.Count >= 2000)
                        {
                            cmd.CommandText = sqry;
                            cmd.ExecuteNonQuery();
                            sqry = "";
                            // After a batch is sent, only the per-row parameters are dropped,
                            // which leaves @invdt, @brnid and @acyear for the next batch. For
                            // example, the 1997th ticked row brings the count to 2000 and flushes
                            // that batch.
                            while (cmd.Parameters.Count > 3)
                                cmd.Parameters.RemoveAt(3);
                        }
                    }
                }

                if (sqry != "")
                {
                    // The remaining ticked rows go to the server as one batch of UPDATE statements
                    // run by a single ExecuteNonQuery.
                    cmd.CommandText = sqry;
                    cmd.ExecuteNonQuery();
                }

                // Reloading shows the new dates in the grid.
                DispData();
            }
        }

        /// <summary>
        /// Each time panel7 is opened, the combos are refilled from the database.
        /// </summary>
        private void panelEx1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (panel7.Visible == false)
            {
                panel7.Visible = true;
                FrmToInvNo();
            }
            else
                panel7.Visible = false;
        }

        /// <summary>
        /// A click on the Select header hands the whole column to GlobalClass.AllCheck.
        /// </summary>
        private void dgvSelectInv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == dgvSelectInv.Columns["ColSelect"].Index)
            {
                GlobalClass.AllCheck(dgvSelectInv, "ColSelect");
            }
        }

        /// <summary>
        /// Sets the date, rcvdt, number, bill name and user on the row that matches both the stored
        /// sysno and the number now typed in txtInvNo. If the invoice box was edited after the
        /// lookup, the row no longer matches.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SqlCommand cmd = new SqlCommand("update invmaster set invdt=@invdt,rcvdt=@invdt,invno=@newinvno,addr1=@addr1,usrid=@usrid where brnid=@brnid" +
                " and sysno=@sysno and invno=@invno and acyear=@acyear", GlobalClassSqlSev.Sqlcon);
            cmd.Parameters.AddWithValue("@invdt", GlobalClass.YYYY_MM_DD(MskNewDt));
            cmd.Parameters.AddWithValue("@newinvno", txtInvNoNew.Text.Trim());
            cmd.Parameters.AddWithValue("@addr1", txtBillName.Text.Trim());
            cmd.Parameters.AddWithValue("@usrid", Convert.ToString(GlobalClass.GlobalUserID));
            cmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            cmd.Parameters.AddWithValue("@sysno", GlobalSysno);
            cmd.Parameters.AddWithValue("@invno", txtInvNo.Text.Trim());
            cmd.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            int rowsUpdated = cmd.ExecuteNonQuery();
            
            txtInvNo.Focus();

            // When nothing matched, GlobalSysno is kept, so the same invoice can be saved again
            // after the number is corrected.
            if (rowsUpdated == 0)
            {
                panelEx1.Text = "No invoice updated";
                return;
            }

            GlobalSysno = "0";
            panelEx1.Text = "Updated successfully";
        }
    }
}
