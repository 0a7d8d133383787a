/*
 * Shows the GST portal address, which can be edited, above the company's read-only GST login id,
 * and opens the typed address in the system's default browser when Open is clicked.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Fenlevio.Email
{
    /// <summary>
    /// The "Gst.Gov.In" tab of the main menu: the GST portal's address with the GST login id of
    /// the company (GlobalClass.GstLoginId); Open shows the portal in the system's web browser.
    /// </summary>
    public class WebAdmin : Form
    {
        private Label lblAddress;
        private TextBox txtAddress;
        private Label lblLogin;
        private TextBox txtLogin;
        private Button btnOpen;

        public WebAdmin()
        {
            InitializeComponent();
            // This must follow InitializeComponent, which creates txtLogin.
            txtLogin.Text = GlobalClass.GstLoginId;
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from starting the address is shown in a message box instead of
                // leaving the click handler.
                Process.Start(txtAddress.Text.Trim());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Gst.Gov.In");
            }
        }

        private void InitializeComponent()
        {
            lblAddress = new Label();
            txtAddress = new TextBox();
            lblLogin = new Label();
            txtLogin = new TextBox();
            btnOpen = new Button();
            SuspendLayout();
            lblAddress.AutoSize = true;
            lblAddress.Location = new System.Drawing.Point(12, 15);
            lblAddress.Text = "Portal";
            txtAddress.Location = new System.Drawing.Point(80, 12);
            txtAddress.Size = new System.Drawing.Size(300, 20);
            txtAddress.Name = "txtAddress";
            txtAddress.Text = "https://www.gst.gov.in";
            lblLogin.AutoSize = true;
            lblLogin.Location = new System.Drawing.Point(12, 43);
            lblLogin.Text = "Login Id";
            txtLogin.Location = new System.Drawing.Point(80, 40);
            txtLogin.Size = new System.Drawing.Size(300, 20);
            txtLogin.Name = "txtLogin";
            txtLogin.ReadOnly = true;
            btnOpen.Location = new System.Drawing.Point(390, 10);
            btnOpen.Size = new System.Drawing.Size(75, 24);
            btnOpen.Name = "btnOpen";
            btnOpen.Text = "&Open";
            btnOpen.Click += new EventHandler(btnOpen_Click);
            ClientSize = new System.Drawing.Size(480, 80);
            Controls.Add(lblAddress);
            Controls.Add(txtAddress);
            Controls.Add(lblLogin);
            Controls.Add(txtLogin);
            Controls.Add(btnOpen);
            Name = "WebAdmin";
            Text = "Gst.Gov.In";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
