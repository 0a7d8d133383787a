using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Fenlevio;

namespace Fenlevio.GST
{
    public partial class GSTPurRecon : Form
    {
        DataView dv;
        public GSTPurRecon()
        {
            InitializeComponent();
        }
        private void PurPayBill_Load(object sender, EventArgs e)
        {
            GlobalClassSqlSev.OpenSqlCon();
            DateTime day1 = new DateTime(DateTime.Now.Year, 4, 1);

            // Runs when the account year differs from the calendar year and today is after 31
            // March. Both tabs then span 1 April of the account year to 31 March of this year. The
            // dates are built from their year, month and day parts.
            if (GlobalClass.GlobalAcYear != DateTime.Now.Year && DateTime.Now > new DateTime(DateTime.Now.Year, 3, 31))
            {
                txtFrmDt.Value = new DateTime(Convert.ToInt32(GlobalClass.GlobalAcYear), 4, 1);
                txtToDt.Value = new DateTime(DateTime.Now.Year, 3, 31);
                txtFrmDtHsn.Value = new DateTime(Convert.ToInt32(GlobalClass.GlobalAcYear), 4, 1);
                txtToDtHsn.Value =new DateTime(DateTime.Now.Year, 3, 31);
            }
            else
            {
                // Otherwise both tabs run from the first of this month to now.
                txtFrmDt.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                txtToDt.Value = System.DateTime.Now;

                txtFrmDtHsn.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                txtToDtHsn.Value = System.DateTime.Now;
            }
        }

        /// <summary>
        /// Show Report: the purchase bills received in the range, one row per bill and tax, with the
        /// supplier's GSTIN, the taxable value and the taxes of the bill's lines (as the bill's own
        /// tax summary reads them from invtran), in the columns of the sales return (GSTSales).
        /// </summary>
        private void txtToDt_ButtonCustom2Click(object sender, EventArgs e)
        {
            string qry = "select Convert(nvarchar(10),invmaster.rcvdt,103) as Date,invmaster.invno as InvNo,Convert(nvarchar(10),invmaster.invdt,103) as InvDate,invmaster.name as Name,invmaster.tin as Gstin,rtrim(taxmast.taxdesc) as Tax,taxmast.taxrate as Rate,"
                + "sum(invtran.amt-(invtran.taxsuf+invtran.saltax+invtran.othtax+invtran.edcess)) as Taxable,sum(invtran.taxsuf) as CGST,sum(invtran.saltax) as SGST,sum(invtran.othtax) as IGST,sum(invtran.edcess) as Cess,invmaster.invamt as InvAmt "
                + "from invmaster,invtran,taxmast where invmaster.brnid=@brnid and invmaster.vctype=5 and invmaster.rcvdt>=@fdt and invmaster.rcvdt<=@tdt and invtran.sysno=invmaster.sysno and taxmast.taxid=invtran.taxid "
                + "group by invmaster.sysno,invmaster.rcvdt,invmaster.invno,invmaster.invdt,invmaster.name,invmaster.tin,taxmast.taxdesc,taxmast.taxrate,invmaster.invamt order by invmaster.rcvdt,invmaster.invno,taxmast.taxrate";
            SqlDataAdapter da = new SqlDataAdapter(qry, GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            da.SelectCommand.Parameters.AddWithValue("@fdt", GlobalClass.YYYY_MM_DD(txtFrmDt));
            da.SelectCommand.Parameters.AddWithValue("@tdt", GlobalClass.YYYY_MM_DD(txtToDt));
            DataTable dt = new DataTable();
            da.Fill(dt);
            dv = new DataView(dt);
            DGV_Purch.DataSource = dv;
        }

        /// <summary>
        /// HSN Report's Show Report: the purchases received in the range summed by the products' HSN code
        /// (quantity, taxable value, taxes and amount of the lines), shown in the tab's report viewer.
        /// </summary>
        private void txtToDtHsn_ButtonCustom2Click(object sender, EventArgs e)
        {
            string qry = "select isnull(stockinfo.hsncode,'') as HsnCode,sum(invtran.qty) as Qty,sum(invtran.amt-(invtran.taxsuf+invtran.saltax+invtran.othtax+invtran.edcess)) as Taxable,sum(invtran.taxsuf) as CGST,sum(invtran.saltax) as SGST,sum(invtran.othtax) as IGST,sum(invtran.edcess) as Cess,sum(invtran.amt) as Amount "
                + "from invmaster,invtran,batchinfo,stockinfo where invmaster.brnid=@brnid and invmaster.vctype=5 and invmaster.rcvdt>=@fdt and invmaster.rcvdt<=@tdt and invtran.sysno=invmaster.sysno and batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd "
                + "group by stockinfo.hsncode order by stockinfo.hsncode";
            HsnReport(qry, GlobalClass.YYYY_MM_DD(txtFrmDtHsn), GlobalClass.YYYY_MM_DD(txtToDtHsn));
        }

        /// <summary>Blank Hsn Products: the branch's products that have no HSN code, in the report viewer.</summary>
        private void btnBlankHsnPrd_Click(object sender, EventArgs e)
        {
            HsnReport("select prdname as Product,prdpack as Pack,isnull(hsncode,'') as HsnCode from stockinfo where brnid=@brnid and isnull(hsncode,'')='' order by prdname", "", "");
        }

        private void HsnReport(string qry, string fdt, string tdt)
        {
            SqlDataAdapter da = new SqlDataAdapter(qry, GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            if (fdt != "")
            {
                da.SelectCommand.Parameters.AddWithValue("@fdt", fdt);
                da.SelectCommand.Parameters.AddWithValue("@tdt", tdt);
            }
            DataTable dt = new DataTable();
            da.Fill(dt);
            CrystalDecisions.CrystalReports.Engine.ReportDocument rd = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            rd.SetDataSource(dt);
            CrptViewHSN.ReportSource = rd;
            CrptViewHSN.Refresh();
        }
        private delegate void MyDelegate();
    }
}
