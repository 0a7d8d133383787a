/*
 * Lists the rows of an Invoice table, read through OleDb, whose InvoiceDate falls between two
 * chosen dates, showing number, date, amount and refund.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace Fenlevio.Jio
{
    /// <summary>
    /// The invoices paid through JioMoney (the Invoice records of the payment screen) between two
    /// dates, with their amounts and refunds.
    /// </summary>
    public partial class Invoice : Form
    {
        public Invoice()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The panel colour comes from saved RGB settings, with 139, 181, 214 as the defaults; both
        /// dates start at today, so a first Show lists today's rows.
        /// </summary>
        private void Invoice_Load(object sender, EventArgs e)
        {
            panelEx1.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            MskFDt.Value = DateTime.Now.Date;
            MskTDt.Value = DateTime.Now.Date;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable();
                // OleDb binds the positional ? placeholders in the order the parameters are added,
                // so FromDate must be added before ToDate; between includes both end dates.
                OleDbDataAdapter da = new OleDbDataAdapter("select InvoiceNumber, InvoiceDate, Amount, Refund from Invoice where InvoiceDate between ? and ? order by InvoiceDate, InvoiceNumber", clsAppSettings.sConnectionString);
                da.SelectCommand.Parameters.AddWithValue("FromDate", MskFDt.Value.Date);
                da.SelectCommand.Parameters.AddWithValue("ToDate", MskTDt.Value.Date);
                da.Fill(dt);
                dgvInvoice.DataSource = dt;
                lblStatus.Text = "Total Row(s) : " + dt.Rows.Count;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error : " + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
