using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Fenlevio.Email
{
    /// <summary>
    /// The "Search Website" tab of the main menu (Ctrl+W): a search box for the product website
    /// set in GlobalClass.WebSearch (PrjSet "WebSearch"). Search opens the site, with the text
    /// as its query, in the system's web browser.
    /// </summary>
    public class SearchWebPage : Form
    {
        private Label lblSite;
        private TextBox txtSite;
        private TextBox txtSearch;
        private Button btnSearch;

        public SearchWebPage()
        {
            InitializeComponent();
            txtSite.Text = GlobalClass.WebSearch;
        }

        /// <summary>
        /// The address opened for the search text: the site itself when the text is blank,
        /// otherwise the site's search page with the text as its query.
        /// </summary>
        public string SearchAddress(string text)
        {
            string site = txtSite.Text.Trim().TrimEnd('/');
            if (text.Trim() == "")
            {
                return site;
            }
            return site + "/search?q=" + Uri.EscapeDataString(text.Trim());
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(SearchAddress(txtSearch.Text));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Search Website");
            }
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_Click(sender, e);
            }
        }

        private void InitializeComponent()
        {
            lblSite = new Label();
            txtSite = new TextBox();
            txtSearch = new TextBox();
            btnSearch = new Button();
            SuspendLayout();
            lblSite.AutoSize = true;
            lblSite.Location = new System.Drawing.Point(12, 15);
            lblSite.Text = "Website";
            txtSite.Location = new System.Drawing.Point(80, 12);
            txtSite.Size = new System.Drawing.Size(300, 20);
            txtSite.Name = "txtSite";
            txtSearch.Location = new System.Drawing.Point(80, 40);
            txtSearch.Size = new System.Drawing.Size(300, 20);
            txtSearch.Name = "txtSearch";
            txtSearch.KeyDown += new KeyEventHandler(txtSearch_KeyDown);
            btnSearch.Location = new System.Drawing.Point(390, 38);
            btnSearch.Size = new System.Drawing.Size(75, 24);
            btnSearch.Name = "btnSearch";
            btnSearch.Text = "&Search";
            btnSearch.Click += new EventHandler(btnSearch_Click);
            ClientSize = new System.Drawing.Size(480, 80);
            Controls.Add(lblSite);
            Controls.Add(txtSite);
            Controls.Add(txtSearch);
            Controls.Add(btnSearch);
            Name = "SearchWebPage";
            Text = "Search Website";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
