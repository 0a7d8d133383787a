/*
 * Looks up the current branch's parties by any part of a GSTIN, GST number or name, and sends a
 * complete GSTIN to the GST portal's taxpayer search. Load opens the shared connection and colours
 * the grid and panel from saved settings. Pressing Enter in the text box and the Search button
 * both run SearchParty, which fills the grid from fmaster. IsGstin serves both the search status
 * text and the portal button, so the two agree on what counts as a complete GSTIN.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Fenlevio.GST
{
    /// <summary>
    /// Search Taxpayer: a GSTIN (or part of one, or a party name) is looked up among the branch's
    /// parties, and a well-formed GSTIN can be opened on the GST portal's taxpayer search.
    /// </summary>
    public partial class SrchTaxpayer : Form
    {
        public SrchTaxpayer()
        {
            InitializeComponent();
        }

        private void SrchTaxpayer_Load(object sender, EventArgs e)
        {
            if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
            {
                GlobalClassSqlSev.OpenSqlCon();
            }
            // Each colour channel falls back to its default when the setting is missing. A
            // non-numeric stored value makes Convert.ToInt32 throw, and a value outside 0-255
            // makes FromArgb throw.
            dgvParty.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEx1.Style.BackColor1.Color = dgvParty.BackgroundColor;
            txtGstin.Focus();
        }

        /// <summary>
        /// The form of a GSTIN: state code, PAN, entity number, Z and a check character.
        /// </summary>
        private static bool IsGstin(string text)
        {
            // The pattern is anchored and 15 characters long: 2 digits, 5 letters, 4 digits, 1
            // letter, a 1-9 digit or a letter, Z in either case, then a digit or a letter. For
            // example 27ABCDE1234F1Z5 passes, while any 14-character fragment fails.
            return Regex.IsMatch(text, "^[0-9]{2}[a-zA-Z]{5}[0-9]{4}[a-zA-Z]{1}[1-9A-Za-z]{1}[Zz]{1}[0-9a-zA-Z]{1}$");
        }

        private void SearchParty()
        {
            string find = txtGstin.Text.Trim();
            // The text is trimmed first, so input that is only spaces counts as empty.
            if (find == "")
            {
                MessageBox.Show("Enter GSTIN or Name");
                txtGstin.Focus();
                return;
            }
            SqlDataAdapter da = new SqlDataAdapter("select fname as Name,town as Town,tin as Gstin,gst as Gst,mobile as Mobile from fmaster where brnid=@brnid and (tin like @find or gst like @find or fname like @find) order by fname", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            // One wrapped parameter is matched against tin, gst and fname, so a partial GSTIN or a
            // fragment of a name both find rows. Any % or _ typed by the user acts as a LIKE
            // wildcard.
            da.SelectCommand.Parameters.AddWithValue("@find", "%" + find + "%");
            DataTable dt = new DataTable();
            da.Fill(dt);
            dgvParty.DataSource = dt;
            // The count is shown even when it is zero. The suffix only notes that the text is not
            // a full GSTIN; it does not block the search.
            lblStatus.Text = dt.Rows.Count + " party(s) found" + (IsGstin(find) ? "" : "   (not a complete GSTIN)");
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchParty();
        }

        private void txtGstin_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter arrives here as a carriage return; all other keys go to the text box as usual.
            if (e.KeyChar == '\r')
            {
                SearchParty();
            }
        }

        private void btnPortal_Click(object sender, EventArgs e)
        {
            // The text is upper-cased before the check and the copy, so the clipboard always holds
            // capitals. IsGstin itself accepts either case.
            string gstin = txtGstin.Text.Trim().ToUpper();
            if (!IsGstin(gstin))
            {
                MessageBox.Show("Invalid Gstin : " + gstin, "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtGstin.Focus();
                return;
            }
            // The portal page opens without the GSTIN, so the only way the number reaches it is
            // through the clipboard.
            Clipboard.SetText(gstin);
            Process.Start("https://services.gst.gov.in/services/searchtp");
            lblStatus.Text = gstin + " copied; paste it in the portal's search box";
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
