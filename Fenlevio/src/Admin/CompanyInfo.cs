/*
 * Loads the company row for the current branch (brnid equal to GlobalClass.GlobalBrID) into the
 * text boxes, lets the user edit it and writes it back with one parameterized UPDATE. The fields
 * map pairs each box with a column name. Loading and saving both skip any mapped column the
 * fetched table lacks, so the same form works with either schema. DisplayCompany records which
 * portal id column exists in idColumn and fills dtComp, and SaveCompany depends on both, so a read
 * must happen before a save. After a save the session copies in GlobalClass are refreshed and the
 * row is read again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Fenlevio.Admin
{
    /// <summary>
    /// Company Information: the branch's company row (name, address, contact numbers, licence
    /// and tax numbers and the portal id that AMC activation reads as DbzId) shown for editing
    /// and saved back to the company table.
    /// </summary>
    public partial class CompanyInfo : Form
    {
        // Each box and the company column it edits.
        private readonly Dictionary<string, TextBox> fields = new Dictionary<string, TextBox>();
        /// <summary>
        /// The last read result. SaveCompany uses its columns to choose which SET clauses to build
        /// and its row count to decide whether there is anything to update.
        /// </summary>
        private DataTable dtComp = new DataTable();
        // The column that holds the portal id: qbillsid in the server schema, FenlevioId in the local one.
        private string idColumn = "";

        public CompanyInfo()
        {
            InitializeComponent();
            // A key that matches no column of the fetched table is not an error: the box is
            // blanked on load and left out of the UPDATE.
            fields.Add("company", txtCompany);
            fields.Add("compadd1", txtAdd1);
            fields.Add("compadd2", txtAdd2);
            fields.Add("comptown", txtTown);
            fields.Add("comppin", txtPin);
            fields.Add("compstate", txtState);
            fields.Add("compdist", txtDist);
            fields.Add("compemail", txtEmail);
            fields.Add("comptelno", txtTelNo);
            fields.Add("compmob", txtMobile);
            fields.Add("compfax", txtFax);
            fields.Add("comptin", txtTin);
            fields.Add("comppan", txtPan);
            fields.Add("complicno", txtLicNo);
            fields.Add("complicno1", txtLicNo1);
        }

        private void CompanyInfo_Load(object sender, EventArgs e)
        {
            // The adapter and the UPDATE both run on this shared connection, so it is opened here
            // if it is closed.
            if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
            {
                GlobalClassSqlSev.OpenSqlCon();
            }
            // Each setting must be a whole number from 0 to 255, or Convert or FromArgb throws and
            // the load stops; the defaults give RGB(139,181,214).
            panelEx1.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DisplayCompany();
        }

        private void DisplayCompany()
        {
            // A new table is used for each read because Fill would otherwise add rows to the old
            // table, and Rows[0] would still be the earlier row.
            dtComp = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select * from company where brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            da.Fill(dtComp);
            // qbillsid is checked first, so it wins if both columns exist; with neither, idColumn
            // stays empty and the id is neither shown nor saved.
            idColumn = dtComp.Columns.Contains("qbillsid") ? "qbillsid" : (dtComp.Columns.Contains("FenlevioId") ? "FenlevioId" : "");
            txtId.Enabled = idColumn != "";
            // With no row the boxes keep their previous text, and SaveCompany returns without
            // writing.
            if (dtComp.Rows.Count == 0)
            {
                lblStatus.Text = "No company for this branch";
                return;
            }
            // Only the first row is shown, while the UPDATE's where clause matches every row with
            // this brnid.
            DataRow row = dtComp.Rows[0];
            foreach (KeyValuePair<string, TextBox> field in fields)
            {
                // Values are trimmed before display, and a mapped column the table lacks shows as
                // an empty box.
                field.Value.Text = dtComp.Columns.Contains(field.Key) ? row[field.Key].ToString().Trim() : "";
            }
            txtId.Text = idColumn != "" ? row[idColumn].ToString().Trim() : "";
            txtCompany.Focus();
        }

        private void SaveCompany()
        {
            if (dtComp.Rows.Count == 0)
            {
                return;
            }
            // Only the company name is required; every other box may be saved blank.
            if (txtCompany.Text.Trim() == "")
            {
                MessageBox.Show("Company Name Should Not Be Blank.");
                txtCompany.Focus();
                return;
            }
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            List<string> sets = new List<string>();
            int i = 0;
            foreach (KeyValuePair<string, TextBox> field in fields)
            {
                if (dtComp.Columns.Contains(field.Key))
                {
                    // Parameter numbers count only the columns that exist. If compadd2 were
                    // missing: company=@p0, compadd1=@p1, comptown=@p2, so names and values stay
                    // paired.
                    sets.Add(field.Key + "=@p" + i);
                    cmd.Parameters.AddWithValue("@p" + i, field.Value.Text.Trim());
                    i++;
                }
            }
            if (idColumn != "")
            {
                // The trimmed box text is written even when empty, which clears the stored id.
                sets.Add(idColumn + "=@id");
                cmd.Parameters.AddWithValue("@id", txtId.Text.Trim());
            }
            // Column names come from the fields keys and idColumn, and every value goes in as a
            // parameter.
            cmd.CommandText = "update company set " + string.Join(",", sets) + " where brnid=@brnid";
            cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            cmd.ExecuteNonQuery();
            // The session keeps the name, town, print address and id it read at login.
            GlobalClass.CompanyName = txtCompany.Text.Trim();
            GlobalClass.CompanyTown = txtTown.Text.Trim();
            // Each part is trimmed separately. "12 Road" and a blank second line give "12 Road "
            // with a trailing space.
            GlobalClass.CompPrintAddr = txtAdd1.Text.Trim() + " " + txtAdd2.Text.Trim();
            GlobalClass.CompTin = txtTin.Text.Trim();
            GlobalClass.CompFax = txtFax.Text.Trim();
            GlobalClass.CompPhNo = txtTelNo.Text.Trim();
            GlobalClass.CompMobNo = txtMobile.Text.Trim();
            // A blank id box clears the column but leaves the session's DbzId unchanged.
            if (idColumn != "" && txtId.Text.Trim() != "")
            {
                GlobalClass.DbzId = txtId.Text.Trim();
            }
            lblStatus.Text = "Company information saved";
            // Re-reading shows the values as stored and refreshes dtComp and idColumn for the next
            // save.
            DisplayCompany();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveCompany();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
