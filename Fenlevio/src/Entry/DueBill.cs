/*
 * Loads a party's bill-to-bill statement once, when the form loads, and shows it read-only in a
 * grid, with the party's name, town and entry amount above it. The Load handler parses the party
 * id, opens the shared connection if it is closed, and reads the party from fmaster. It then runs
 * b2b_rep for the current branch, year and today's date. Closing only shuts the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    /// <summary>
    /// The due bills of the party whose entry is selected in the bank, cash or journal screen that
    /// opens this window (their Preview button). That screen puts the party's fn_sysid in
    /// GlobalClass.DueBillPageSysId and the entry's amount in GlobalClass.DueBillPageBAmount; the
    /// bills and their running balance come from b2b_rep, the bill-to-bill statement procedure
    /// that GlobalClass.PreviousBalance also reads.
    /// </summary>
    public class DueBill : Form
    {
        private Label lblParty;
        private Label lblAmount;
        private DataGridView dgvBills;
        private Button btnClose;

        public DueBill()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblParty = new Label();
            this.lblAmount = new Label();
            this.dgvBills = new DataGridView();
            this.btnClose = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBills)).BeginInit();
            this.SuspendLayout();
            // 
            // lblParty
            // 
            this.lblParty.Dock = DockStyle.Top;
            this.lblParty.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            this.lblParty.Name = "lblParty";
            this.lblParty.Size = new Size(560, 24);
            this.lblParty.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblAmount
            // 
            this.lblAmount.Dock = DockStyle.Top;
            this.lblAmount.Font = new Font("Arial", 9F, FontStyle.Bold);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new Size(560, 22);
            this.lblAmount.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // dgvBills
            // 
            this.dgvBills.AllowUserToAddRows = false;
            this.dgvBills.AllowUserToDeleteRows = false;
            this.dgvBills.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBills.BackgroundColor = SystemColors.GradientInactiveCaption;
            this.dgvBills.Dock = DockStyle.Fill;
            this.dgvBills.Name = "dgvBills";
            this.dgvBills.ReadOnly = true;
            this.dgvBills.RowHeadersVisible = false;
            this.dgvBills.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Dock = DockStyle.Bottom;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(560, 26);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // DueBill
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(560, 360);
            this.Controls.Add(this.dgvBills);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.lblParty);
            this.Name = "DueBill";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Due Bills";
            this.Load += new EventHandler(this.DueBill_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBills)).EndInit();
            this.ResumeLayout(false);
        }

        private void DueBill_Load(object sender, EventArgs e)
        {
            int sysid = 0;
            // No entry picked yet (or a party-less one) leaves the list empty.
            if (!int.TryParse(GlobalClass.DueBillPageSysId, out sysid) || sysid == 0)
            {
                // On this path lblAmount stays blank and no query runs.
                lblParty.Text = "No party selected";
                return;
            }
            // The connection is opened here only when it is Closed, and it is left open afterwards
            // for other screens.
            if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
            {
                GlobalClassSqlSev.OpenSqlCon();
            }
            SqlDataAdapter daParty = new SqlDataAdapter("select rtrim(fname) as fname,rtrim(town) as town from fmaster where fn_sysid=@sysid", GlobalClassSqlSev.Sqlcon);
            daParty.SelectCommand.Parameters.AddWithValue("@sysid", sysid);
            DataTable dtParty = new DataTable();
            daParty.Fill(dtParty);
            // If fmaster has no row for the id, lblParty stays empty but the bills still load.
            if (dtParty.Rows.Count > 0)
            {
                lblParty.Text = dtParty.Rows[0]["fname"].ToString() + ", " + dtParty.Rows[0]["town"].ToString();
            }
            // A null amount shows as "Amount : 0". Otherwise the text is shown as stored, without
            // reformatting.
            lblAmount.Text = "Amount : " + (GlobalClass.DueBillPageBAmount ?? "0");

            // All parameters are passed as strings. The bill date is today's date, so the balances
            // are as of when the window opens.
            SqlDataAdapter da = new SqlDataAdapter("exec b2b_rep @brnid, @acyear, @sysid, @billdate", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
            da.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear.ToString());
            da.SelectCommand.Parameters.AddWithValue("@sysid", sysid.ToString());
            da.SelectCommand.Parameters.AddWithValue("@billdate", GlobalClass.YYYY_MM_DD(DateTime.Now));
            DataTable dt = new DataTable();
            da.Fill(dt);
            // Binding the table lets the grid build one column per result column, stretched to
            // fill the width.
            dgvBills.DataSource = dt;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
