/*
 * Previews, prints and removes sales for the date range in MskFDt and MskTDt. btnDateWise_Click
 * fills the typed DailySales table and shows either per-bill report layouts or a daily-total
 * graph, depending on chkShowGraph. btnInvoicePrint_Click sets sysnoGlobal from each ticked grid
 * row before calling DisplayBillPrint. btnDelete_Click sets brnid to 0 on the range's sales and
 * refreshes the grid through Display. It then zeroes the voucher counters if the branch has no
 * such sales left in the accounting year.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Fenlevio;
using System.Data;
using System.Security.Cryptography;
using DevComponents.DotNetBar.Controls;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;

namespace Fenlevio.Reports
{
    public partial class SaleRegister : Form
    {
        private delegate void MyDelegate();

        private void btnDateWise_Click(object sender, EventArgs e)
        {
            string query = string.Empty;

            // Both bounds are used inclusively by the queries below, which compare invdt with >=
            // and <=.
            string f = GlobalClass.YYYY_MM_DD(MskFDt);

            string t = GlobalClass.YYYY_MM_DD(MskTDt);

            if (chkShowGraph.Checked == false)
            {

                Datasets.InvDs ds = new Datasets.InvDs();
                ds.Tables["DailySales"].Rows.Clear();

                // Each invoice's amount goes to at most one payment column, chosen by cacr: 2 is
                // Cash, 1 is Credit, 3 is Card and 4 is UPI. For example, cacr 3 with invamt
                // 125.456 gives Card 125.46 and zero in the other three. Any other cacr leaves all
                // four at zero, while invamt still carries the full amount. The range and company
                // details are repeated on every row.
                SqlDataAdapter adap = new SqlDataAdapter("select convert(nvarchar(10),invdt,101) as Date,DATENAME(month, invdt) Month,DATENAME(Day, invdt) Day,invno,Invmaster.DrvName,Name,Town,"
                   + "case when cacr = 2 then  round(invamt,2) else 0 End as 'Cash' ,"
                  + "case when cacr = 1 then  round(invamt,2) else 0 End as 'Credit',"
                   + "case when cacr = 3 then  round(invamt,2) else 0 End as 'Card',"+
                    "case when cacr = 4 then  round(invamt,2) else 0 End as 'UPI',"
                   + "@frmdt as 'frmdt', @todt as 'todt',sysno,vctype,licno as 'CardNo',invamt,@compname as CompName,@comptown as CompTown from invmaster where brnid=@brnid and vctype in (1,2,16) and invdt >=  @frmdt  and  invdt <= @todt order by invdt,sysno", GlobalClassSqlSev.Sqlcon);
                adap.SelectCommand.Parameters.AddWithValue("@frmdt", f);
                adap.SelectCommand.Parameters.AddWithValue("@todt", t);
                adap.SelectCommand.Parameters.AddWithValue("@compname", (object)GlobalClass.CompanyName ?? DBNull.Value);
                adap.SelectCommand.Parameters.AddWithValue("@comptown", (object)GlobalClass.CompanyTown ?? DBNull.Value);
                adap.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? DBNull.Value);

                
                // The dataset is new and its DailySales table has just been cleared, so the table
                // holds only this query's rows.
                adap.Fill(ds.Tables["DailySales"]);
                // The same filled table is previewed three times, once for each report layout, in
                // this order.
                GlobalClass.PrintPreview(ds.Tables["DailySales"], "DailyBills.rpt");

                GlobalClass.PrintPreview(ds.Tables["DailySales"], "DailyBillsDateWise.rpt");
                GlobalClass.PrintPreview(ds.Tables["DailySales"], "DailyBillsMonthWise.rpt");
            }

            else
            {
                Datasets.InvDs ds = new Datasets.InvDs();
                ds.Tables["DailySales"].Rows.Clear();

                // Grouping by invdt gives one row per distinct invdt value, with that date in
                // dd/mm/yyyy form (style 103). For example, invoices of 100 and 50 with the same
                // invdt give one row with Amount 150. Unlike the bill list, this query also
                // filters by acyear.
                SqlDataAdapter adap = new SqlDataAdapter("select CONVERT(nvarchar(10),invdt,103) Type ,sum(invamt) 'Amount' from invmaster where brnid=@brnid and acyear=@acyear and vctype in (1,2,16) and invdt >=  @frmdt  and  invdt <= @todt group by invdt", GlobalClassSqlSev.Sqlcon);
                adap.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? DBNull.Value);
                adap.SelectCommand.Parameters.AddWithValue("@acyear", (object)GlobalClass.GlobalAcYear ?? DBNull.Value);
                adap.SelectCommand.Parameters.AddWithValue("@frmdt", f);
                adap.SelectCommand.Parameters.AddWithValue("@todt", t);
                  
                adap.Fill(ds.Tables["DailySales"]);
                GlobalClass.PrintPreview(ds.Tables["DailySales"], "DateWiseSaleGraph.rpt");
                
            }
        }

        private void btnInvoicePrint_Click(object sender, EventArgs e)
        {
            // Ticked rows print in grid order. A tick is recognised only when ColChk's value reads
            // as "1". sysnoGlobal is overwritten before each DisplayBillPrint call, so it holds
            // the last printed row's sysno afterwards.
            for (int i = 0; i < DgvSales.Rows.Count; i++)
            {
                if (DgvSales.Rows[i].Cells["ColChk"].Value != null && DgvSales.Rows[i].Cells["ColChk"].Value.ToString() == "1")
                {
                    sysnoGlobal = DgvSales.Rows[i].Cells["sysno"].Value.ToString();
                    DisplayBillPrint();
                }
            }
        }

        /// <summary>
        /// Only the right button flips the caption. A left click goes to the click handler, which
        /// does not read the caption.
        /// </summary>
        private void btnInvoicePrint_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (btnInvoicePrint.Text != "Preview")
                {
                    btnInvoicePrint.Text = "Preview";
                }
                else
                {
                    btnInvoicePrint.Text = "Invoice Print";
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {                      
            if (MessageBox.Show("Do you want to Delete Sales ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The dates are built as month/day/year without leading zeros, so month 3 and day
                // 7 become "3/7/" followed by the year. They are then passed through
                // GlobalClass.d2ddDate.
                string frdt = GlobalClass.d2ddDate(MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString());
                string todt = GlobalClass.d2ddDate(MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString());
                // Rows are kept but moved to brnid 0, so queries filtered by the current branch no
                // longer return them. This range is matched on rcvdt, whereas the report matches
                // on invdt.
                SqlCommand cmd = new SqlCommand("update invmaster set brnid=0 where brnid=@brnid and vctype in (1,16,2) and rcvdt >=  @frdt  and  rcvdt <= @todt", GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@frdt", (object)frdt ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@todt", (object)todt ?? DBNull.Value);
                cmd.ExecuteNonQuery();

                // The grid is redrawn with the same unpadded month/day/year strings, so it
                // reflects the change just made.
                Display(MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString(), MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString());

                //To Reset Current VchNo Counter In Not Record Found

                System.Data.DataTable dt = new System.Data.DataTable();

                // Only existence matters here. top 1 returns at most one row for these voucher
                // types in the current year and branch.
                SqlDataAdapter adap = new SqlDataAdapter("select top 1 invno from invmaster where vctype in (1,16,2) and acyear=@acyear and brnid=@brnid",GlobalClassSqlSev.Sqlcon);
                adap.SelectCommand.Parameters.AddWithValue("@acyear", (object)GlobalClass.GlobalAcYear ?? DBNull.Value);
                adap.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? DBNull.Value);
                adap.Fill(dt);
                if (dt.Rows.Count == 0)
                {
                    // Counters are reset only when the whole accounting year has no such sales
                    // left for the branch, not merely the deleted range.
                    cmd = new SqlCommand("update sysinfo set vchcounter=0 where vchtype in (1,2,16) and acyear=@acyear and brnid=@brnid", GlobalClassSqlSev.Sqlcon);
                    cmd.Parameters.AddWithValue("@acyear", (object)GlobalClass.GlobalAcYear ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? DBNull.Value);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Each click inverts Checked. btnDateWise_Click reads that value to choose between the
        /// bill layouts and the graph.
        /// </summary>
        private void chkShowGraph_Click(object sender, EventArgs e)
        {
            if (chkShowGraph.Checked == false)
            {
                chkShowGraph.Checked = true;
            }
            else
            {
                chkShowGraph.Checked = false;
            }
        }

    }
}
