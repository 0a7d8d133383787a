/*
 * Loads the current branch's stock rows into a grid when the product-wise box is ticked, and hands
 * the search box and grid to a shared search routine. Both datafetch overloads fill the same
 * DataTable, dt, and bind it to the grid, so each load rewrites the table the grid already shows.
 * The product-wise and date-wise boxes act as a pair, ticking one clears the other. The status
 * label shows the grid's row count after load and after each fetch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using System.Data.SqlClient;
using Fenlevio.Datasets;
namespace Fenlevio.Reports
{
    public partial class PrdDtlsRpt : Form
    {
        private System.ComponentModel.IContainer components = null;

        public PrdDtlsRpt()
        {
            InitializeComponent();
        }
        QblDatasets QblDs = new QblDatasets();

        DataTable dt = new DataTable();
        DataView dv = new DataView();
        private void PrdDtlsRpt_Load(object sender, EventArgs e)
        {
            // The RGB values come from settings with defaults 139, 181, 214; a non-numeric setting
            // makes Convert.ToInt32 throw, and a value outside 0 to 255 makes FromArgb throw.
            dgvProduct.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelBtn.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            MskFDt.Value = DateTime.Today;
            MskTDt.Value = DateTime.Today;
            // Nothing is bound yet and adding rows is off, so this shows 0.
            LblStus.Text = "Total Row(s) : " + dgvProduct.Rows.Count.ToString();
        }


        private void chkprod_CheckedChanged(object sender, EventArgs e)
        {
            if (chkprod.Checked == true)
            {
                if (chkDate.Checked == true) { chkDate.Checked = false; }
                // Only ticking fetches; unticking leaves the last rows in the grid.
                datafetch("select * from stockinfo where brnid=@brnid", dgvProduct, new SqlParameter("@brnid", "" + GlobalClass.GlobalBrID));
            }
        }

        private void chkDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDate.Checked == true)
            {
                // Clearing chkprod raises its handler, which does nothing when unchecked, so the
                // two handlers do not loop.
                if (chkprod.Checked == true) { chkprod.Checked = false; }
            }
        }
        SqlDataAdapter da;
        public void datafetch(string Query, DataGridView Dgv)
        {
            da = new SqlDataAdapter(Query, GlobalClassSqlSev.Sqlcon);
            // Fill adds to the rows dt already holds; this overload does not clear it first.
            da.Fill(dt);
            Dgv.DataSource = dt;
            LblStus.Text = "Total Row(s) : " + dgvProduct.Rows.Count.ToString();
        }

        private void datafetch(string Query, DataGridView Dgv, params SqlParameter[] parameters)
        {
            da = new SqlDataAdapter(Query, GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddRange(parameters);
            // Clear drops the rows but keeps the columns, so the grid stays bound to the same
            // table.
            dt.Clear();
            da.Fill(dt);
            Dgv.DataSource = dt;
            LblStus.Text = "Total Row(s) : " + dgvProduct.Rows.Count.ToString();
        }

        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, MskTDt);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {

        }

        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar 13 is Enter.
            if (e.KeyChar == 13)
            {
                GlobalClass.search(txtSearch, dgvProduct);
            }
        }

        private void txtSearch_ButtonCustomClick(object sender, EventArgs e)
        {
            GlobalClass.search(txtSearch, dgvProduct);
        }




    }}
