/*
 * Shows a Crystal summary report of received, payment, purchase, sales and PF totals for the
 * global branch over the range picked in MskFDt and MskTDt. On load, both pickers are bounded by
 * the global from/to dates, the panels are coloured from settings, ChatDate picks default dates,
 * and LoadSumryChat builds the report. LoadSumryChat runs one UNION ALL query, binds the rows to
 * SumryChat.rpt and swaps it into the viewer; the Refresh button and both pickers' custom buttons
 * rerun it with the current dates.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using Excel = Microsoft.Office.Interop.Excel;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Globalization;
using Fenlevio.Reports;

namespace Fenlevio.Reports
{
    public partial class SumaryChat : Form
    {
        public SumaryChat()
        {
            InitializeComponent();
        }

        private void SumaryChat_Load(object sender, EventArgs e)
        {
            // Bounds are set before ChatDate assigns Value, so both defaults are applied to
            // pickers already limited to the global range parsed with GlobalClass.Formats.
            MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);

            // Each channel comes from the "section" settings, defaulting to 139, 181, 214; a
            // non-numeric setting makes Convert.ToInt32 throw.
            panelTop.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEnd.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelMiddle.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelBg.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            ChatDate();
            LoadSumryChat();
        }
        private void ChatDate()
        {
            // Example: GlobalAcYear 2015 and today 7 Mar 2017 gives 2015 != 2017 and today after
            // 31 Mar 2016, so the range is 1 Apr 2015 to 31 Mar 2016.
            if (GlobalClass.GlobalAcYear != DateTime.Now.Year && DateTime.Now > new DateTime(GlobalClass.GlobalAcYear + 1, 3, 31))
            {
                MskFDt.Value = new DateTime(GlobalClass.GlobalAcYear, 4, 1);
                MskTDt.Value = new DateTime(GlobalClass.GlobalAcYear + 1, 3, 31);
            }
            else
            {
                // Otherwise the range runs from the first of the current month up to now, time
                // included.
                MskFDt.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                MskTDt.Value = DateTime.Now;
            }
        }
        private void LoadSumryChat()
        {
            // The digit prefixes order the Type labels as text, so 3.Purchase sorts before 4.Sales
            // despite the UNION order. The PF branch sums per invoice date, then per month name,
            // so it gives one row per month and has no acyear filter. A SUM over no rows yields a
            // NULL Amount.
            SqlCommand cmdRate = new SqlCommand("select '1.Received' Type,Sum(dramt) Amount from fintran where brnid=@brnid  and acyear=@acyear and vctype=9 and fdate>=@fdt and fdate <=@tdt Union All select '2.Payments' Type,Sum(Cadr) Amount from fintran where brnid=@brnid  and acyear=@acyear and vctype=19 and fdate>=@fdt and fdate <=@tdt Union All select '4.Sales' Type,Sum(invamt) Amount from invmaster where invmaster.brnid=@brnid and vctype in (1,2,16) and invmaster.acyear=@acyear and invmaster.invdt >=@fdt and invmaster.invdt <=@tdt union all select '3.Purchase' Type,Sum(invamt) Amount from invmaster where invmaster.brnid=@brnid and vctype=5 and invmaster.acyear=@acyear and invmaster.invdt >=@fdt and invmaster.invdt <=@tdt Union All select '5.PF' Type, sum(pfamt) Amount from  (select DATENAME(MONTH, InvDt) Month,SUM(bamt) TotSale,round(sum(pamt),2) TotPur,round(sum(pfamt),2) pfamt from pfqry where  brnid = @brnid and invdt > =@fdt and invdt <=@tdt  group by invdt) z group by z.Month", GlobalClassSqlSev.Sqlcon);
            cmdRate.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            cmdRate.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            // Both dates go through GlobalClass.MM_DD_YYYY rather than being passed as DateTime
            // values.
            cmdRate.Parameters.AddWithValue("@fdt", GlobalClass.MM_DD_YYYY(MskFDt));
            cmdRate.Parameters.AddWithValue("@tdt", GlobalClass.MM_DD_YYYY(MskTDt));
            SqlDataAdapter daRate = new SqlDataAdapter(cmdRate);
            DataTable dtrate = new DataTable();
            daRate.Fill(dtrate);       
            ReportDocument RepDoc = new ReportDocument();
            RepDoc.Load(GlobalClass.ActualPathForReports("SumryChat.rpt"));
            RepDoc.SetDataSource(dtrate);
            // The previous document is kept so it can be closed and disposed once the viewer
            // points at the new one; on first load it is null.
            ReportDocument oldDoc = crystalReportViewer1.ReportSource as ReportDocument;
            crystalReportViewer1.ReportSource = RepDoc;
            if (oldDoc != null) { oldDoc.Close(); oldDoc.Dispose(); }
            RepDoc.Refresh();
        }

        /// <summary>
        /// Reloads the report with whatever dates the pickers hold now.
        /// </summary>
        private void btnRef_Click(object sender, EventArgs e)
        {
            LoadSumryChat();
        }

        /// <summary>
        /// Reruns the query as soon as the custom button beside the From date is clicked.
        /// </summary>
        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            LoadSumryChat();
        }

        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {
            LoadSumryChat();
        }
    }
}
