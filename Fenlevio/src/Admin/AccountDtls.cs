using System;
using System.Drawing;
using System.Windows.Forms;

namespace Fenlevio.Admin
{
    /// <summary>
    /// The AMC account details shown when the AMC is not active for the accounting year (by
    /// GlobalClass.AmcActivation and when the AMC timer runs out): the registered company and
    /// portal id, the accounting year and the year the AMC covers. Pay Online opens the payment
    /// page of the AMC timer; Activate asks the server again (GlobalClass.AmcActivation).
    /// </summary>
    public partial class AccountDtls : Form
    {
        public AccountDtls()
        {
            InitializeComponent();
        }

        private void AccountDtls_Load(object sender, EventArgs e)
        {
            panelEx1.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            ShowDetails();
        }

        private void ShowDetails()
        {
            txtCompany.Text = GlobalClass.CompanyName;
            txtTown.Text = GlobalClass.CompanyTown;
            txtId.Text = GlobalClass.DbzId;
            txtAcYear.Text = GlobalClass.GlobalAcYear.ToString();
            txtAmcYear.Text = GlobalClass.AmcAcYear == 0 ? "" : GlobalClass.AmcAcYear.ToString();
            if (GlobalClass.AmcAcYear >= GlobalClass.GlobalAcYear && GlobalClass.AmcAcYear != 0)
            {
                lblStatus.Text = "AMC active for accounting year " + GlobalClass.AmcAcYear;
            }
            else
            {
                lblStatus.Text = "AMC not active for accounting year " + GlobalClass.GlobalAcYear;
            }
        }

        private void btnPay_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://payments.example/amc.aspx");
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            if (GlobalClass.IsConnected("http://google.co.in"))
            {
                GlobalClass.AmcActivation();
            }
            else
            {
                MessageBox.Show("No internet connection", "Message");
            }
            ShowDetails();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
