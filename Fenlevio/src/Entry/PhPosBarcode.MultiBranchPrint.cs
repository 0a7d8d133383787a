/*
 * Prints sale bills from DvPrint and runs a stored procedure that updates tax data. When any row
 * has box 5, each branch in the view is printed on its own, with the report name read from prjset.
 * Otherwise the whole view prints with GlobalClass.PosBillFormatName. Both methods use the shared
 * connection GlobalClassSqlSev.Sqlcon.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using System.Drawing.Printing;

namespace Fenlevio.Entry
{
    public partial class PhPosBarcode : Form
    {
        private void MultiSaleBillPrint()
        {
            if (DvPrint.Table.Rows.Count > 0)
            {
                // Any single row with box 5 switches to per-branch printing, and rows with other
                // box values print too, alongside their branch.
                DataRow[] dr = DvPrint.Table.Select("box=5");
                if (dr.Length > 0)
                {
                    if (DvPrint.Table.Rows.Count > 0)
                    {
                        DataTable dtbrnid = new DataTable();
                        string[] colshow = { "Brnid" };
                        if (DvPrint.Table.Rows.Count > 0)
                        {
                            // Distinct Brnid values come only from rows the view currently shows,
                            // so any existing RowFilter narrows this list.
                            dtbrnid = DvPrint.ToTable(true, colshow);
                        }



                        if (dtbrnid.Rows.Count > 0)
                        {
                            for (int i = 0; i < dtbrnid.Rows.Count; i++)
                            {
                                DataTable dtgetReport = new DataTable();
                                SqlDataAdapter sda = new SqlDataAdapter("select paths,brnid from prjset where brnid=@brnid and sname='PosBillFormatName'", GlobalClassSqlSev.Sqlcon);
                                sda.SelectCommand.Parameters.AddWithValue("@brnid", dtbrnid.Rows[i]["brnid"].ToString());
                                sda.Fill(dtgetReport);
                                // A branch with no PosBillFormatName row in prjset is not printed.
                                if (dtgetReport.Rows.Count > 0)
                                {
                                    // After the loop, this filter stays set to the last branch
                                    // printed.
                                    DvPrint.RowFilter = "brnid='" + dtgetReport.Rows[0]["brnid"] + "'";
                                    PrintF(DvPrint, dtgetReport.Rows[0]["paths"].ToString() + ".rpt");
                                }
                            }
                        }

                    }

                }
                else
                {
                    PrintF(DvPrint, GlobalClass.PosBillFormatName + ".rpt");
                }
            }
        }

        private void updateInvTaxInfoTable()
        {
            SqlCommand cmdsts = new SqlCommand("exec GstSaleTaxUpdSingle @brid,3,@sysno", GlobalClassSqlSev.Sqlcon);
            cmdsts.Parameters.AddWithValue("@brid", Convert.ToString(GlobalClass.GlobalBrID));
            cmdsts.Parameters.AddWithValue("@sysno", Convert.ToString(sysnoGlobal));
            // The shared connection must already be open, or ExecuteNonQuery throws.
            cmdsts.ExecuteNonQuery();
        }
    }
}
