/*
 * Builds two CSV files for the chosen date range from the invoice tables: a per-invoice,
 * per-tax-rate list of purchases from suppliers with a GSTIN, and sales summed per tax rate. Load
 * opens the shared SQL connection if it is closed and seeds the two date pickers from the global
 * period. Generate then runs both queries through Fetch, which binds branch and picker dates.
 * WriteCsv serialises each table to the desktop folder, and only the inward table is bound to the
 * grid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Fenlevio.Admin
{
    /// <summary>
    /// GSTR 4 ("Gstr-1 Upload" tab): for the period, the inward supplies from registered suppliers
    /// (purchase bills with a GSTIN, invoice by invoice and tax rate) and the outward supplies
    /// (sale bills totalled by tax rate) are written as spreadsheet files (CSV) to the GST folder on
    /// the desktop, where VatFormsExcel keeps its returns, and the inward rows are shown.
    /// </summary>
    public partial class GSTR4Excel : Form
    {
        public GSTR4Excel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The connection is opened here only when closed, so Fetch relies on this having run
        /// first. The panel colour comes from stored RGB settings (default 139, 181, 214), and the
        /// grid background copies it. ParseExact throws if the global dates do not match
        /// GlobalClass.Formats.
        /// </summary>
        private void GSTR4Excel_Load(object sender, EventArgs e)
        {
            if (GlobalClassSqlSev.Sqlcon.State == ConnectionState.Closed)
            {
                GlobalClassSqlSev.OpenSqlCon();
            }
            panelEx1.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvData.BackgroundColor = panelEx1.Style.BackColor1.Color;
            MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
        }

        /// <summary>
        /// Passes the key press and the next control in the chain (to-date here, then the Generate
        /// button) to GlobalClass.navi.
        /// </summary>
        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, MskTDt);
        }

        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnGenExcelFile);
        }

        private DataTable Fetch(string qry)
        {
            SqlDataAdapter da = new SqlDataAdapter(qry, GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            da.SelectCommand.Parameters.AddWithValue("@fdt", GlobalClass.YYYY_MM_DD(MskFDt));
            da.SelectCommand.Parameters.AddWithValue("@tdt", GlobalClass.YYYY_MM_DD(MskTDt));
            da.SelectCommand.CommandTimeout = 6000;
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }

        private void btnGenExcelFile_Click(object sender, EventArgs e)
        {
            // Purchase bills (vctype 5) from suppliers with a GSTIN, one row per invoice and tax.
            DataTable inward = Fetch("select invmaster.tin as Gstin,invmaster.name as Supplier,invmaster.invno as InvNo,Convert(nvarchar(10),invmaster.invdt,103) as InvDate,invmaster.invamt as InvValue,taxmast.taxrate as Rate,invtaxinfo.prdvalue as Taxable,invtaxinfo.cgst as CGST,invtaxinfo.sgst as SGST,invtaxinfo.igst as IGST,invtaxinfo.cess as Cess from invmaster,invtaxinfo,taxmast where invmaster.brnid=@brnid and invmaster.vctype=5 and invmaster.tin<>'' and invmaster.rcvdt>=@fdt and invmaster.rcvdt<=@tdt and invtaxinfo.sysno=invmaster.sysno and taxmast.taxid=invtaxinfo.taxid order by invmaster.invdt,invmaster.invno");
            // Sale bills (vctype 1 and 16) totalled by tax rate.
            DataTable outward = Fetch("select taxmast.taxrate as Rate,sum(invtaxinfo.prdvalue) as Taxable,sum(invtaxinfo.cgst) as CGST,sum(invtaxinfo.sgst) as SGST,sum(invtaxinfo.igst) as IGST,sum(invtaxinfo.cess) as Cess from invmaster,invtaxinfo,taxmast where invmaster.brnid=@brnid and invmaster.vctype in (1,16) and invmaster.rcvdt>=@fdt and invmaster.rcvdt<=@tdt and invtaxinfo.sysno=invmaster.sysno and taxmast.taxid=invtaxinfo.taxid group by taxmast.taxrate order by taxmast.taxrate");

            // CreateDirectory does nothing when the folder already exists. Each name carries both
            // dates as yyyyMMdd joined by an underscore, so running the same period again replaces
            // the earlier files.
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "GST");
            Directory.CreateDirectory(folder);
            string period = MskFDt.Value.ToString("yyyyMMdd") + "_" + MskTDt.Value.ToString("yyyyMMdd");
            string inwardFile = Path.Combine(folder, "GSTR4_B2B_" + period + ".csv");
            string outwardFile = Path.Combine(folder, "GSTR4_Outward_" + period + ".csv");
            WriteCsv(inward, inwardFile);
            WriteCsv(outward, outwardFile);

            // The outward totals appear only in their file and as a count in the status line.
            DgvData.DataSource = inward;
            lblStatus.Text = inward.Rows.Count + " inward row(s) : " + inwardFile + "   " + outward.Rows.Count + " rate(s) : " + outwardFile;
        }

        /// <summary>
        /// Writes the table with a header line; a value holding a comma or a quote is quoted.
        /// </summary>
        private static void WriteCsv(DataTable dt, string file)
        {
            StringBuilder sb = new StringBuilder();
            // Header cells are the column aliases from the SELECT, in query order.
            for (int c = 0; c < dt.Columns.Count; c++)
            {
                sb.Append(c > 0 ? "," : "").Append(CsvValue(dt.Columns[c].ColumnName));
            }
            sb.AppendLine();
            foreach (DataRow row in dt.Rows)
            {
                for (int c = 0; c < dt.Columns.Count; c++)
                {
                    // Invariant culture keeps decimals with a dot whatever the machine locale. A
                    // DBNull value becomes an empty field. InvDate is already text, because SQL
                    // style 103 formats it as dd/mm/yyyy.
                    sb.Append(c > 0 ? "," : "").Append(CsvValue(Convert.ToString(row[c], CultureInfo.InvariantCulture).Trim()));
                }
                sb.AppendLine();
            }
            // WriteAllText replaces any existing file of that name.
            File.WriteAllText(file, sb.ToString());
        }

        private static string CsvValue(string value)
        {
            // Only a comma, a double quote or a line feed triggers quoting. For example, 12,5
            // becomes "12,5", and a"b becomes "a""b" because inner quotes are doubled.
            if (value.IndexOfAny(new[] { ',', '"', '\n' }) >= 0)
            {
                return "\"" + value.Replace("\"", "\"\"") + "\"";
            }
            return value;
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
