using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Fenlevio.Admin
{
    /// <summary>
    /// Chart of the accounting year (Ctrl+Shift+C on the main menu): the branch's sale and
    /// purchase bill totals month by month.
    /// </summary>
    public partial class ChartInfo : Form
    {
        public ChartInfo()
        {
            InitializeComponent();
        }

        private void ChartInfo_Load(object sender, EventArgs e)
        {
            if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
            {
                GlobalClassSqlSev.OpenSqlCon();
            }
            this.Text = "Sales and Purchases " + GlobalClass.GlobalAcYear;
            FillSeries(chart1.Series["Sales"], "1,16");
            FillSeries(chart1.Series["Purchases"], "5");
        }

        /// <summary>
        /// One point a month: the year and month of the bill date and the total of its bills of
        /// the given voucher types (1 and 16 sales, 5 purchases).
        /// </summary>
        private void FillSeries(Series series, string vctypes)
        {
            SqlDataAdapter da = new SqlDataAdapter("select year(invdt) as yr,month(invdt) as mon,sum(invamt) as amt from invmaster where brnid=@brnid and acyear=@acyear and vctype in (" + vctypes + ") group by year(invdt),month(invdt) order by year(invdt),month(invdt)", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            da.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
            DataTable dt = new DataTable();
            da.Fill(dt);
            series.Points.Clear();
            foreach (DataRow row in dt.Rows)
            {
                if (row["mon"] == DBNull.Value)
                {
                    continue;
                }
                string label = CultureInfo.InvariantCulture.DateTimeFormat.GetAbbreviatedMonthName(Convert.ToInt32(row["mon"])) + " " + row["yr"];
                double amount = row["amt"] == DBNull.Value ? 0 : Convert.ToDouble(row["amt"]);
                series.Points.AddXY(label, amount);
            }
        }

        private void ChartInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
