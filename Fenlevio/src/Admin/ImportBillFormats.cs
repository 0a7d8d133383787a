/*
 * Keeps a list of named import formats for each branch in the impmst table. Save inserts the
 * trimmed name only when that branch has no row with the same name. Find loads the branch's names
 * into a grid and shows it over the editor.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Fenlevio.Admin
{
    public partial class ImportBillFormats : Form
    {
        public ImportBillFormats()
        {
            InitializeComponent();
        }

        private void ImportBillFormats_Load(object sender, EventArgs e)
        {
            // Both panels take the same colour, built from three "section" settings converted to
            // integers.
            panelBg.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelBtn.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
        }

        private void BtnSaveNew_Click(object sender, EventArgs e)
        {
            string branchId = Convert.ToString(GlobalClass.GlobalBrID) ?? "";
            // The box forces upper case and Trim strips outer spaces, so " abc " and "ABC" count
            // as one name.
            string formatName = txtModName.Text.Trim();

            SqlDataAdapter daCheck = new SqlDataAdapter("select modname from impmst where brnid=@brnid and modname=@modname", GlobalClassSqlSev.Sqlcon);
            daCheck.SelectCommand.Parameters.AddWithValue("@brnid", branchId);
            daCheck.SelectCommand.Parameters.AddWithValue("@modname", formatName);
            DataTable dtCheck = new DataTable();
            daCheck.Fill(dtCheck);

            // A match must have both the same branch and the same name, so branches can reuse each
            // other's names.
            if (dtCheck.Rows.Count > 0)
            {
                MessageBox.Show("Format Name " + formatName + " Already Exist", "Message");
            }
            else
            {
                SqlCommand cmdInsert = new SqlCommand("insert into impmst(brnid,modname) values(@brnid,@modname)", GlobalClassSqlSev.Sqlcon);
                cmdInsert.Parameters.AddWithValue("@brnid", branchId);
                cmdInsert.Parameters.AddWithValue("@modname", formatName);
                // Unlike Fill, ExecuteNonQuery needs the shared connection to be open already.
                cmdInsert.ExecuteNonQuery();
            }
        }

        private void BtnFind_Click(object sender, EventArgs e)
        {
            SqlDataAdapter daFormats = new SqlDataAdapter("select modname from impmst where brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            daFormats.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
            DataTable dtFormats = new DataTable();
            daFormats.Fill(dtFormats);

            // When the branch has no formats, the panel stays hidden and nothing changes.
            if (dtFormats.Rows.Count > 0)
            {
                PanelFind.Visible = true;
                // PanelFind was added to the form before panelBg, so filling the client area puts
                // it over the editing panel.
                PanelFind.Dock = DockStyle.Fill;
                dgvFormat.DataSource = dtFormats;
                // "modname" is the column name returned by the select above.
                dgvFormat.Columns["modname"].HeaderText = "Format Name";
            }
        }
    }
}
