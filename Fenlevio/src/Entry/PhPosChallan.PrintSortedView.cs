/*
 * Prints or previews a Crystal Report bound to sale-bill rows, using the field flEx as a gate
 * between the two methods. PrintF does its work only when flEx is 1. It may sort the view, loads
 * the report from a resolved path and binds the rows if there are any. Depending on the preview
 * setting it then prints or shows the report, and it clears the form in every case.
 * SbillPrintInvAmt refills the shared SaleBill table with one placeholder row that carries the
 * invoice amount, sets flEx to 0 and prints one copy directly.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Fenlevio.Reports;
using Microsoft.Office.Interop.Excel;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.Sql;

namespace Fenlevio.Entry
{
    public partial class PhPosChallan : Form
    {
        void PrintF(DataView DvPrint, String BillPath)
        {
            // The report is built only when flEx is 1, but Clear still runs in either case.
            if(flEx==1)
            {
            if (DvPrint.Count > 0)
            {
                // The flags are checked in priority order: serial number, product, company, then
                // rack. Only the first one set to "Y" applies, and if none is set the view keeps
                // its current sort.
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
            
                ReportForm rprt2 = new ReportForm();
                ReportDocument PrintReport2 = new ReportDocument();


                String path = GlobalClass.ActualPathForReports(BillPath); // Path To Crystal Report

                PrintReport2.Load(path);


                // With an empty view the report still loads, but it gets no data source and the
                // form title stays unchanged.
                if (DvPrint.Count > 0)
                {
                    rprt2.Text = GlobalClass.PosBillFormatName;
                    PrintReport2.SetDataSource(DvPrint);
                }

                rprt2.crystalReportViewer1.ReportSource = PrintReport2;
                rprt2.crystalReportViewer1.Refresh();

                if (GlobalClass.POSBillPreview == false)
                {
                    // When panelMBT's second gradient colour is LightPink, nothing is printed and
                    // no preview is shown.
                    if (panelMBT.Style.BackColor2.Color != Color.LightPink)
                    {
                        try
                        {
                            // Prints NoOfSaleBillPrint collated copies of pages 1 to 2 only. Any
                            // failure is shown in a message box instead of being thrown.
                            PrintReport2.PrintToPrinter(GlobalClass.NoOfSaleBillPrint, true, 1, 2);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.ToString());
                        }
                    }
                }
                else
                {
                    // In preview mode the viewer is shown modally and nothing is sent to the
                    // printer.
                    rprt2.ShowDialog();
                }
            }
            Clear();
            
        }



        void SbillPrintInvAmt(String BillPath,decimal InvAmtG)
        {
            // Old rows are removed so the report sees only the row filled below.
            QblDs.Tables["SaleBill"].Rows.Clear();
            // After this, PrintF does nothing until flEx is set back to 1.
            flEx = 0;
            String SelectQry = "";
            // Every column except invamt, orderno and vehno is a constant filler that matches the
            // full SaleBill shape the report expects. Top 1 keeps at most one row from invmaster
            // with status 0, and if none matches, the table stays empty.
            SelectQry ="select top 1 '' as invno,'01/01/2012' as date,'0' as  invform,'0' as  invtype,'0' as cacr,'' as challan,'01/01/2012' as chdt,'' as  name,'' as addr1,'' as addr2,'' as town,'' as tin,'' as licno,@invamt as invamt,'0' as rndof,'0' as  nocase,'' as crnote,'0' as cramt,'' as drnote,'0' as dramt,orderno,'01/01/2012' as orderdt,'0' as freight,'0' as transamt,'0' as transadv,'0' as waybilno,'' as tranname,'' as lrno,'01/01/2012' as lrdt,'' as taxhdr,'0' as taxrate,vehno,'' as drvname,'' as drvlicno,'0' as discper,'0' as site,'' as document,'0' as pydis,'' as prdname,'' as prdpack,'' as prdremark,'' as  mfgname,'0' as  Box,'' as srack,'0' as slno,'' as batchno,'' as expmnth,'0' as mrp,'0' as prate,'0' as retrate,'0' as unitid,'0' as qty,'0' as free,'0' as saltax,'0' as taxsuf,'0' as othtax,'0' as rq,'0' as disper,'0' as disamnt,'0' as sqper,'0' as sqamt,'0' as spldisamt,'0' as amt,'' as chlno,'01/01/2012' as chldt,'' as remarks,'' as  barcode,'0' as size,'' as  Brack,'' as StkGrpName,'' as company ,'' as compadd ,'' as compadd1 ,'' as compadd2 ,'' as comptown,'' as comppin ,'' as compstate ,'' as compdist,'' as compemail ,'' as complicno,'' as complicno1 ,'' as complicno2 ,'' as complicno3,'' as complicno4,'' as complicno5,'' as comptin,'' as comppan,'' as comptds,'' as comptelno,'' as comptelno1,'' as comptelno2,'' as compmob,'' as compmob1,'' as compmob2,'' as compfax,'' as stkrem,'' as stype,'' as ltincl,'' as srin,'' as  prdcode,'' as  unqbarcd,'' as sys,'0' as stkrate,'0' as trnrate,'0' as rate1,'0' as rate2,'0' as tendcash,'' as  rem from invmaster where status=0";

            da = new SqlDataAdapter(SelectQry, GlobalClassSqlSev.Sqlcon);
            // The amount is bound as its string form in the current culture.
            da.SelectCommand.Parameters.AddWithValue("@invamt", InvAmtG.ToString());
            da.Fill(QblDs.Tables["SaleBill"]);

            DataView DvTempReport = new DataView(QblDs.Tables["SaleBill"]);

            Fenlevio.Reports.ReportForm rprt2 = new Fenlevio.Reports.ReportForm();
            ReportDocument PrintReport2 = new ReportDocument();


            String path = GlobalClass.ActualPathForReports(BillPath); // Path To Crystal Report

            PrintReport2.Load(path);
         

            PrintReport2.SetDataSource(DvTempReport);
            
            rprt2.crystalReportViewer1.ReportSource = PrintReport2;
            rprt2.crystalReportViewer1.Refresh();

            // Prints one collated copy of pages 1 to 2 with no preview and no exception handling
            // here.
            PrintReport2.PrintToPrinter(1, true, 1, 2);
            PrintReport2.Refresh();
        }

    }
}
