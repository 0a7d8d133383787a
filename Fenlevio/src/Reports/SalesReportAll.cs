/*
 * Lists the current branch's sale invoices between two dates in a grid, either bill by bill or
 * totalled per day, party, product or company, as picked in cmbType. Load colours the form from
 * settings, limits both date pickers to the global period and runs Display. The Show button reruns
 * it. Display builds one query for the chosen view, fills a fresh table and binds a view of it to
 * the grid. Print sends that last loaded view, with the picker texts as header dates, to the
 * layout at the same index.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Fenlevio.Reports
{
    /// <summary>
    /// Sale Reports: the branch's sales between two dates listed bill by bill, or totalled per
    /// day (split by payment type), per party, per product or per company.
    /// </summary>
    public partial class SalesReportAll : Form
    {
        /// <summary>
        /// Replaced on every Display; btn_Print reads dv, so it always prints the last loaded
        /// result.
        /// </summary>
        DataTable dtSale = new DataTable();
        DataView dv = new DataView();

        /// <summary>The printed layout of each choice of cmbType, in its order.</summary>
        readonly string[] reportFiles = { "SaleBillWise.rpt", "SaleDateWise.rpt", "SalePartyWise.rpt", "SaleProductWise.rpt", "SaleCompanyWise.rpt" };

        public SalesReportAll()
        {
            InitializeComponent();
        }

        private void SalesReportAll_Load(object sender, EventArgs e)
        {
            GlobalClassSqlSev.OpenSqlCon();
            // Each channel defaults to the shown number. A non-numeric setting makes Convert
            // throw, and a value outside 0 to 255 makes FromArgb throw.
            Color back = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelTop.Style.BackColor1.Color = back;
            panelEnd.Style.BackColor1.Color = back;
            DGV_Sale.BackgroundColor = back;
            // The period strings must match GlobalClass.Formats exactly, or ParseExact throws.
            MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.MinDate = MskFDt.MinDate;
            MskTDt.MaxDate = MskFDt.MaxDate;
            MskFDt.Value = MskFDt.MinDate;
            // If today is past the period end, the period end is used instead.
            MskTDt.Value = DateTime.Now > MskTDt.MaxDate ? MskTDt.MaxDate : DateTime.Now;
            cmbType.SelectedIndex = 0;
            Display();
        }

        /// <summary>
        /// Sale invoices are vctype 1 and 16; cacr is the payment type (1 credit, 2 cash, 3 card,
        /// 4 UPI).
        /// </summary>
        private void Display()
        {
            // The filter shared by all bill-level views: this branch, vctype 1 or 16, and invdt
            // within both dates inclusive.
            const string bills = " from invmaster where invmaster.brnid=@brnid and invmaster.vctype in (1,16) and invmaster.invdt>=@fdt and invmaster.invdt<=@tdt";
            // Inner joins from each invoice to its item lines, batch, product and manufacturer. A
            // line missing any of these links is left out.
            const string lines = " from invmaster,invtran,batchinfo,stockinfo,mfgmast where invmaster.brnid=@brnid and invmaster.vctype in (1,16) and invmaster.invdt>=@fdt and invmaster.invdt<=@tdt and invtran.sysno=invmaster.sysno and batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and mfgmast.mfgid=stockinfo.mfgid";
            string qry;
            switch (cmbType.SelectedIndex)
            {
                case 1:
                    // Each CASE sum adds invamt only for its cacr. For example, bills of 100 cash
                    // and 50 UPI give Cash 100, UPI 50 and Amount 150. A cacr outside 1 to 4
                    // counts only in Amount.
                    qry = "select Convert(nvarchar(10),invmaster.invdt,103) as Date,count(*) as Bills,sum(case when cacr=2 then invamt else 0 end) as Cash,sum(case when cacr=1 then invamt else 0 end) as Credit,sum(case when cacr=3 then invamt else 0 end) as Card,sum(case when cacr=4 then invamt else 0 end) as UPI,sum(invamt) as Amount" + bills + " group by invmaster.invdt order by invmaster.invdt";
                    break;
                case 2:
                    // Grouped on name and town together, so one name in two towns gives two rows.
                    qry = "select invmaster.name as Name,invmaster.town as Town,count(*) as Bills,sum(invamt) as Amount" + bills + " group by invmaster.name,invmaster.town order by invmaster.name";
                    break;
                case 3:
                    qry = "select stockinfo.prdname as Product,stockinfo.prdpack as Pack,mfgmast.mfgname as Company,sum(invtran.qty) as Qty,sum(invtran.free) as Free,sum(invtran.amt) as Amount" + lines + " group by stockinfo.prdname,stockinfo.prdpack,mfgmast.mfgname order by stockinfo.prdname";
                    break;
                case 4:
                    // The join yields one row per item line, so distinct sysno counts a bill with
                    // three lines of one company once.
                    qry = "select mfgmast.mfgname as Company,count(distinct invmaster.sysno) as Bills,sum(invtran.qty) as Qty,sum(invtran.free) as Free,sum(invtran.amt) as Amount" + lines + " group by mfgmast.mfgname order by mfgmast.mfgname";
                    break;
                // Covers index 0 and also -1, when nothing is selected.
                default:
                    qry = "select Convert(nvarchar(10),invmaster.invdt,103) as Date,invmaster.invno as InvNo,invmaster.name as Name,invmaster.town as Town,case when cacr=1 then 'Credit' when cacr=2 then 'Cash' when cacr=3 then 'Card' when cacr=4 then 'UPI' else '' end as Type,invmaster.invamt as Amount" + bills + " order by invmaster.invdt,invmaster.sysno";
                    break;
            }
            SqlDataAdapter da = new SqlDataAdapter(qry, GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            da.SelectCommand.Parameters.AddWithValue("@fdt", GlobalClass.YYYY_MM_DD(MskFDt));
            da.SelectCommand.Parameters.AddWithValue("@tdt", GlobalClass.YYYY_MM_DD(MskTDt));
            // A new table per run, so columns from the previous query's shape do not carry over.
            dtSale = new DataTable();
            da.Fill(dtSale);
            dv = new DataView(dtSale);
            DGV_Sale.DataSource = dv;
            foreach (DataGridViewColumn col in DGV_Sale.Columns)
            {
                // Column types come from the query result, so only numeric columns are
                // right-aligned.
                if (col.ValueType == typeof(decimal) || col.ValueType == typeof(double) || col.ValueType == typeof(int))
                {
                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            }
            lblMsg.Text = "Total Row(s) : " + DGV_Sale.Rows.Count.ToString();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            Display();
        }

        private void btn_Print_Click(object sender, EventArgs e)
        {
            if (dv.Count > 0)
            {
                // Math.Max maps index -1 to the first layout. reportFiles must stay in the same
                // order as cmbType's items and Display's cases.
                GlobalClass.PrintPreview(GlobalClass.AddCompNameTownDataviewd(dv, MskFDt.Text, MskTDt.Text), reportFiles[Math.Max(cmbType.SelectedIndex, 0)]);
            }
        }
    }
}
