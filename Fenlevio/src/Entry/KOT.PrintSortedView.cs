/*
 * Sorts the given DataView by one column chosen from global flags, loads a Crystal Reports file,
 * and binds the view to it when the view has rows. It then either prints the report and marks the
 * invmaster row matching sysnoGlobal with prntype 1, or shows the report in a modal preview. All
 * of this runs only when flEx is 1.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Timers;

namespace Fenlevio.Entry
{
    public partial class KOT : Form
    {
        private void PrintF(System.Data.DataView DvPrint, String BillPath)
        {
            // For any other flEx value the method does nothing.
            if (flEx == 1)
            {
                if (DvPrint.Count > 0)
                {
                    // The flags are checked in this order and the first "Y" decides the sort, so
                    // slno wins over product. If no flag is "Y", the view keeps its existing
                    // order.
                    if (GlobalClassQbills.GlobalBOSlno == "Y")
                    {
                        DvPrint.Sort = "slno";
                    }
                    else if (GlobalClassQbills.GlobalBOProduct == "Y")
                    {
                        DvPrint.Sort = "prdname";
                    }
                    else if (GlobalClassQbills.GlobalBOCompany == "Y")
                    {
                        DvPrint.Sort = "mfgname";
                    }
                    else if (GlobalClassQbills.GlobalBORack == "Y")
                    {
                        DvPrint.Sort = "srack";
                    }
                }

                Fenlevio.Reports.ReportForm frm = new Fenlevio.Reports.ReportForm();
                CrystalDecisions.CrystalReports.Engine.ReportDocument ODoc = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                String BillPath1 = GlobalClass.ActualPathForReports(BillPath);
                ODoc.Load(BillPath1);
                if (DvPrint.Count > 0)
                {
                    ODoc.SetDataSource(DvPrint);
                }
                frm.crystalReportViewer1.ReportSource = ODoc;
                frm.crystalReportViewer1.Refresh();
                if (!GlobalClass.POSBillPreview)
                {
                    // Prints one collated copy of pages 1 through 2.
                    ODoc.PrintToPrinter(1, true, 1, 2);

                    SqlCommand CmdPrint = new SqlCommand("update invmaster set prntype=1 where sysno=@sysno", GlobalClassSqlSev.Sqlcon);
                    // A null sysnoGlobal is sent as an empty string; the shared connection must
                    // already be open or ExecuteNonQuery throws.
                    CmdPrint.Parameters.AddWithValue("@sysno", (object)sysnoGlobal ?? string.Empty);
                    CmdPrint.ExecuteNonQuery();
                }
                else
                {
                    frm.ShowDialog();
                }
                frm.Dispose();
                ODoc.Close();
                ODoc.Dispose();
            }
        }
    }

}
