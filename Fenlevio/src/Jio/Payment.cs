using System;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using JioMoneyWinSDK;

namespace Fenlevio.Jio
{
    /// <summary>
    /// JioMoney card payment, opened from the POS screens: the bill number and amount go to the
    /// payment terminal as a card sale (request 1001) and its answer is shown; an approved sale is
    /// recorded as an invoice and a JioMoney transaction (the records Transaction History lists).
    /// Transaction History and Merchant Profile open from here.
    /// </summary>
    public partial class Payment : Form, IMPOS
    {
        private const string CardSaleRequest = "1001";
        private readonly JioMoney jioMoney = new JioMoney();
        private bool settingsRead = false;

        public Payment()
        {
            InitializeComponent();
        }

        private void Payment_Load(object sender, EventArgs e)
        {
            panelEx1.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            ReadSettings();
            txtBillNo.Focus();
        }

        /// <summary>
        /// The service settings (Config.xml beside the program) and the branch's merchant
        /// credentials (JioMoneySetting).
        /// </summary>
        private void ReadSettings()
        {
            try
            {
                if (clsAppSettings.ApplicationPath == "")
                {
                    clsAppSettings.ApplicationPath = Application.StartupPath;
                }
                if (File.Exists(Path.Combine(clsAppSettings.ApplicationPath, "Config.xml")))
                {
                    clsAppSettings.FnSetApplicationConfig();
                }
                clsAppSettings.FnReadMerchantCredentials();
                settingsRead = true;
                lblStatus.Text = "Merchant " + clsAppSettings.sMID + "  Terminal " + clsAppSettings.sTID + "  (" + (clsAppSettings.channel == "" ? "DLL" : clsAppSettings.channel) + ")";
            }
            catch (Exception ex)
            {
                lblStatus.Text = "JioMoney settings not read: " + ex.Message;
            }
        }

        private void btnPay_Click(object sender, EventArgs e)
        {
            if (!settingsRead)
            {
                MessageBox.Show(lblStatus.Text, "JioMoney", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (txtBillNo.Text.Trim() == "" || dblAmount.Value <= 0)
            {
                MessageBox.Show("Enter the bill number and the amount", "JioMoney", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtBillNo.Focus();
                return;
            }
            string amount = dblAmount.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            string header = "requestType=" + CardSaleRequest + "&mid=" + clsAppSettings.sMID + "&tid=" + clsAppSettings.sTID + "&amount=" + amount + "&invoiceNo=" + txtBillNo.Text.Trim();
            btnPay.Enabled = false;
            lblStatus.Text = "Waiting for the card...";
            try
            {
                // The terminal answers a card sale through onResponse; the socket service answers on the connection.
                PlugNPlay.getInstance().onResponse(this);
                string response = jioMoney.Transaction(header, amount, CardSaleRequest);
                if (!string.IsNullOrEmpty(response))
                {
                    ShowResponse(response);
                }
            }
            catch (Exception ex)
            {
                btnPay.Enabled = true;
                lblStatus.Text = "";
                MessageBox.Show("Error : " + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The terminal's answer to a card sale, on the SDK's thread.
        /// </summary>
        public void onResponse(string response)
        {
            if (IsHandleCreated)
            {
                BeginInvoke(new Action<string>(ShowResponse), response);
            }
        }

        private void ShowResponse(string response)
        {
            btnPay.Enabled = true;
            jioMoney.KeepToken(response);
            try
            {
                clsAppSettings.logRequestAndResponse("Card Sale", txtBillNo.Text.Trim(), response);
            }
            catch (Exception)
            {
                // The request log is a local database file; a payment is not held up when it is missing.
            }
            string code = jioMoney.Field(response, "responseCode");
            string message = jioMoney.Field(response, "responseMessage");
            lblStatus.Text = code + " " + message;
            if (code == "0000")
            {
                RecordSale(response);
                MessageBox.Show("Payment received : " + message, "JioMoney", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(message == "" ? "No answer from the payment service" : message, "JioMoney", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// An approved sale is kept as the invoice and its JioMoney transaction, as Transaction
        /// History reads them.
        /// </summary>
        private void RecordSale(string response)
        {
            try
            {
                using (OleDbConnection conn = new OleDbConnection(clsAppSettings.sConnectionString))
                {
                    conn.Open();
                    OleDbCommand cmd = new OleDbCommand("insert into Invoice (InvoiceNumber, InvoiceDate, Amount, Refund) values (?, ?, ?, ?)", conn);
                    cmd.Parameters.AddWithValue("InvoiceNumber", txtBillNo.Text.Trim());
                    cmd.Parameters.AddWithValue("InvoiceDate", DateTime.Now.Date);
                    cmd.Parameters.AddWithValue("Amount", dblAmount.Value);
                    cmd.Parameters.AddWithValue("Refund", 0);
                    cmd.ExecuteNonQuery();
                    cmd = new OleDbCommand("insert into JioMoneyTransaction (InvoiceNo, RrefNo, Amount, PaymentType, TransactionDate, TransactionTime) values (?, ?, ?, ?, ?, ?)", conn);
                    cmd.Parameters.AddWithValue("InvoiceNo", txtBillNo.Text.Trim());
                    cmd.Parameters.AddWithValue("RrefNo", jioMoney.Field(response, "rrn"));
                    cmd.Parameters.AddWithValue("Amount", dblAmount.Value);
                    cmd.Parameters.AddWithValue("PaymentType", "Sale");
                    cmd.Parameters.AddWithValue("TransactionDate", DateTime.Now.Date);
                    cmd.Parameters.AddWithValue("TransactionTime", DateTime.Now.ToShortTimeString());
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("The payment was received but not recorded : " + ex.Message, "JioMoney", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnHistory_Click(object sender, EventArgs e)
        {
            OpenScreen(() => new TransactionHistory());
        }

        private void btnProfile_Click(object sender, EventArgs e)
        {
            OpenScreen(() => new MerchantProfileForm());
        }

        /// <summary>
        /// Both screens read the JioMoney records through OleDb, which some platforms lack; the
        /// payment screen stays open when they cannot start.
        /// </summary>
        private void OpenScreen(Func<Form> create)
        {
            try
            {
                create().Show();
            }
            catch (NotImplementedException ex)
            {
                MessageBox.Show(ex.Message, "JioMoney", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtBillNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, dblAmount);
        }

        private void dblAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnPay);
        }
    }
}
