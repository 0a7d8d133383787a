/*
 * Draws the branch's sale and purchase bill totals for the accounting year as a bar chart with a
 * pair of bars per month. On load, Fill runs one grouped query per side and passes each (year,
 * month, total) row to AddPoint, which adds the month label to the shared, date-sorted months list
 * and stores the total in that side's dictionary. The Paint handler then scales every bar against
 * the largest total of either side. Resizing only repaints, and Escape closes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Fenlevio.Admin
{
    /// <summary>
    /// Chart of the accounting year (Ctrl+Shift+C on the main menu): the branch's sale and
    /// purchase bill totals month by month, drawn as pairs of bars.
    /// </summary>
    public partial class ChartInfo : Form
    {
        // Month label ("Apr 2024") with its sale and purchase totals, in date order.
        private readonly List<string> months = new List<string>();
        /// <summary>
        /// Keyed by the labels in months. A month that has bills on only one side has no entry in
        /// the other dictionary, and Value reads that missing entry as 0.
        /// </summary>
        private readonly Dictionary<string, double> sales = new Dictionary<string, double>();
        private readonly Dictionary<string, double> purchases = new Dictionary<string, double>();

        public ChartInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both Fill calls must finish before the Invalidate, so that the first paint already sees
        /// the full list of months from both sides.
        /// </summary>
        private void ChartInfo_Load(object sender, EventArgs e)
        {
            if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
            {
                GlobalClassSqlSev.OpenSqlCon();
            }
            this.Text = "Sales and Purchases " + GlobalClass.GlobalAcYear;
            // The voucher type list is placed inside the query's in (...) clause, so "1,16" sums
            // both sale types into one bar.
            Fill(sales, "1,16");
            Fill(purchases, "5");
            panelChart.Invalidate();
        }

        /// <summary>
        /// The total of the bills of the given voucher types (1 and 16 sales, 5 purchases) for
        /// each year and month of the bill date.
        /// </summary>
        private void Fill(Dictionary<string, double> totals, string vctypes)
        {
            // Only bills of the current branch and accounting year are counted. They are grouped
            // and ordered by the calendar year and month of the bill date, so each month comes
            // back at most once per query.
            SqlDataAdapter da = new SqlDataAdapter("select year(invdt) as yr,month(invdt) as mon,sum(invamt) as amt from invmaster where brnid=@brnid and acyear=@acyear and vctype in (" + vctypes + ") group by year(invdt),month(invdt) order by year(invdt),month(invdt)", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            da.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
            DataTable dt = new DataTable();
            da.Fill(dt);
            foreach (DataRow row in dt.Rows)
            {
                // A row with a null month comes from bills with no date and is skipped. A null sum
                // counts as 0.
                if (row["mon"] == DBNull.Value)
                {
                    continue;
                }
                AddPoint(totals, Convert.ToInt32(row["yr"]), Convert.ToInt32(row["mon"]), row["amt"] == DBNull.Value ? 0 : Convert.ToDouble(row["amt"]));
            }
        }

        private void AddPoint(Dictionary<string, double> totals, int year, int month, double amount)
        {
            // The invariant culture keeps the label parseable by the "MMM yyyy" pattern below. For
            // example, month 4 of year 2024 gives "Apr 2024".
            string label = CultureInfo.InvariantCulture.DateTimeFormat.GetAbbreviatedMonthName(month) + " " + year;
            if (!months.Contains(label))
            {
                months.Add(label);
                // The list is re-sorted each time a label is added, because purchases can add a
                // month that comes before the sale months. For example, sales giving Jun 2024 and
                // purchases then adding Apr 2024 leaves the order Apr, Jun.
                months.Sort((a, b) => DateTime.ParseExact(a, "MMM yyyy", CultureInfo.InvariantCulture).CompareTo(DateTime.ParseExact(b, "MMM yyyy", CultureInfo.InvariantCulture)));
            }
            totals[label] = amount;
        }

        private void panelChart_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // The plot area leaves 70 px on the left for the scale figures, 40 px on top for the
            // legend, 30 px on the right and 50 px at the bottom for the month labels.
            Rectangle area = new Rectangle(70, 40, panelChart.Width - 100, panelChart.Height - 90);
            g.Clear(Color.White);
            using (Font font = new Font("Arial", 8.25F))
            using (Brush saleBrush = new SolidBrush(Color.SteelBlue))
            using (Brush purBrush = new SolidBrush(Color.DarkOrange))
            {
                g.FillRectangle(saleBrush, 70, 12, 12, 12);
                g.DrawString("Sales", font, Brushes.Black, 86, 11);
                g.FillRectangle(purBrush, 150, 12, 12, 12);
                g.DrawString("Purchases", font, Brushes.Black, 166, 11);
                g.DrawLine(Pens.Black, area.Left, area.Bottom, area.Right, area.Bottom);
                g.DrawLine(Pens.Black, area.Left, area.Top, area.Left, area.Bottom);
                // With no months, or a panel too small to leave a positive area, only the axes and
                // a message are drawn.
                if (months.Count == 0 || area.Width <= 0 || area.Height <= 0)
                {
                    g.DrawString("No bills in this accounting year", font, Brushes.Black, area.Left + 10, area.Top + 10);
                    return;
                }
                // Starting at 1 keeps the divisor positive when every total is 0.
                double max = 1;
                foreach (string m in months)
                {
                    max = Math.Max(max, Math.Max(Value(sales, m), Value(purchases, m)));
                }
                // Draws five grid lines at 0, ¼, ½, ¾ and all of max. For example, max 8000 labels
                // them 0, 2000, 4000, 6000 and 8000.
                for (int i = 0; i <= 4; i++)
                {
                    int y = area.Bottom - area.Height * i / 4;
                    g.DrawString((max * i / 4).ToString("0"), font, Brushes.Black, 2, y - 6);
                    g.DrawLine(Pens.LightGray, area.Left + 1, y, area.Right, y);
                }
                // Each month gets an equal slot. Its two bars take 35% of the slot each, starting
                // 15% in, which leaves 15% free on the right. For example, a width of 600 with 12
                // months gives slot 50, bar width 17.5, and a sale bar 7.5 px into the slot.
                float slot = (float)area.Width / months.Count;
                float bar = Math.Max(1, slot * 0.35f);
                for (int i = 0; i < months.Count; i++)
                {
                    float x = area.Left + i * slot + slot * 0.15f;
                    DrawBar(g, saleBrush, x, bar, Value(sales, months[i]) / max, area);
                    DrawBar(g, purBrush, x + bar, bar, Value(purchases, months[i]) / max, area);
                    g.DrawString(months[i], font, Brushes.Black, area.Left + i * slot, area.Bottom + 4);
                }
            }
        }

        private static void DrawBar(Graphics g, Brush brush, float x, float width, double share, Rectangle area)
        {
            // share is the total divided by max, so it lies between 0 and 1. The bar rises from
            // the bottom axis by that fraction of the area height.
            float height = (float)(area.Height * share);
            g.FillRectangle(brush, x, area.Bottom - height, width, height);
        }

        private static double Value(Dictionary<string, double> totals, string month)
        {
            double v;
            return totals.TryGetValue(month, out v) ? v : 0;
        }

        /// <summary>
        /// The plot area is derived from the panel size, so every resize needs a full repaint.
        /// </summary>
        private void panelChart_Resize(object sender, EventArgs e)
        {
            panelChart.Invalidate();
        }

        /// <summary>
        /// KeyPreview is set on the form, so Escape closes it even while a child control has focus.
        /// </summary>
        private void ChartInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
