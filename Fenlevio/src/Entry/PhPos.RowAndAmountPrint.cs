/*
 * Prints point-of-sale bills through Crystal Reports for the PhPos form. RowBillPrint and PrintF
 * take a prepared DataView, order it by a global bill-order setting, and load the report file
 * named by BillPath. They bind the view and print the configured number of copies, optionally
 * followed by one copy of a second bill layout bound to the same view. PrintF can instead show
 * each layout in a modal preview. Both print only when the shared field flEx equals 1, and they
 * call Clear afterwards unless auto-save is on, while SbillPrintInvAmt prints a one-row bill
 * carrying just an invoice amount and sets flEx to 0.
 */
#region
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using RtnPrice;
using Ionic.Zip;
using Fenlevio.Properties;
using Fenlevio.Reports;
#endregion

namespace Fenlevio.Entry
{
    #region

    public partial class PhPos : Form
    {
        #region declaration

        private void RowBillPrint(DataView DvPrint, string BillPath)
        {
            // When flEx is anything but 1, nothing is loaded or printed, yet the Clear step at the
            // end still runs.
            if (flEx == 1)
            {
                if (DvPrint.Count > 0)
                {
                    // The first flag equal to "Y" wins in the order serial number, product,
                    // company, rack; with none set, the view keeps its existing sort.
                    if (GlobalClassQbills.GlobalBOSlno == "Y")
                    { DvPrint.Sort = "slno"; }
                    else if (GlobalClassQbills.GlobalBOProduct == "Y")
                    { DvPrint.Sort = "prdname"; }
                    else if (GlobalClassQbills.GlobalBOCompany == "Y")
                    { DvPrint.Sort = "mfgname"; }
                    else if (GlobalClassQbills.GlobalBORack == "Y")
                    { DvPrint.Sort = "srack"; }

                }

                ReportForm sale = new ReportForm();

                ReportDocument SalbillActual = new ReportDocument();
                // The existence check uses the resolved path, while the form caption below is set
                // from the unresolved BillPath.
                string BillPathact = GlobalClass.ActualPathForReports(BillPath);
                if (File.Exists(BillPathact))
                {
                    SalbillActual.Load(BillPathact);
                    // With an empty view, the layout is still assigned and printed, but no data
                    // source is bound to it.
                    if (DvPrint.Count > 0)
                    {
                        sale.Text = BillPath;
                        SalbillActual.SetDataSource(DvPrint);

                    }

                    sale.crystalReportViewer1.ReportSource = SalbillActual;

                    sale.crystalReportViewer1.Refresh();
                    // Arguments are copies, collation on, and pages 1 to 99, so NoOfSaleBillPrint
                    // collated copies of the first 99 pages go to the default printer; the viewer
                    // form above is never shown here.
                    SalbillActual.PrintToPrinter(GlobalClass.NoOfSaleBillPrint, true, 1, 99);

                    if (GlobalClass.SecondSaleBillPrint)
                    {
                        // Loading into the same ReportDocument replaces the first layout; the
                        // second layout's name gets ".rpt" appended and always prints a single
                        // copy.
                        SalbillActual.Load(GlobalClass.ActualPathForReports(GlobalClass.SecondSaleBillName + ".rpt"));

                        if (DvPrint.Count > 0)
                        {
                            sale.Text = GlobalClass.SecondSaleBillName;
                            SalbillActual.SetDataSource(DvPrint);

                        }

                        sale.crystalReportViewer1.ReportSource = SalbillActual;

                        sale.crystalReportViewer1.Refresh();


                        SalbillActual.PrintToPrinter(1, true, 1, 99);
                    }

                }
                else { MessageBox.Show("Invalid Bill File", "Message"); }
                // The form and the report document are disposed whether or not the bill file
                // existed.
                sale.Dispose();
                SalbillActual.Close();
                SalbillActual.Dispose();
            }

            // This check sits outside the flEx gate, so the form is cleared after every call
            // unless AutoSavePos is set.
            if (!GlobalClass.AutoSavePos)
            {
                Clear();
            }
        }

        private void PrintF(DataView DvPrint, string BillPath)
        {

            if (flEx == 1)
            {
                if (DvPrint.Count > 0)
                {
                    if (GlobalClassQbills.GlobalBOSlno == "Y")
                    { DvPrint.Sort = "slno"; }
                    else if (GlobalClassQbills.GlobalBOProduct == "Y")
                    { DvPrint.Sort = "prdname"; }
                    else if (GlobalClassQbills.GlobalBOCompany == "Y")
                    { DvPrint.Sort = "mfgname"; }
                    else if (GlobalClassQbills.GlobalBORack == "Y")
                    { DvPrint.Sort = "srack"; }

                }

                ReportForm sale = new ReportForm();

                ReportDocument SalbillActual = new ReportDocument();
                string BillPathact = GlobalClass.ActualPathForReports(BillPath);
                if (File.Exists(BillPathact))
                {
                    SalbillActual.Load(BillPathact);
                    if (DvPrint.Count > 0)
                    {
                        sale.Text = BillPath;
                        SalbillActual.SetDataSource(DvPrint);

                    }

                    sale.crystalReportViewer1.ReportSource = SalbillActual;

                    sale.crystalReportViewer1.Refresh();
                    // With preview off the bill goes straight to the printer; with preview on it
                    // is only shown in the dialog, and any printing is left to the viewer.
                    if (!GlobalClass.POSBillPreview)
                    {
                        // When the panel's second gradient colour is LightPink, neither layout is
                        // printed and no preview appears.
                        if (panelMBT.Style.BackColor2.Color != System.Drawing.Color.LightPink)
                        {
                            SalbillActual.PrintToPrinter(GlobalClass.NoOfSaleBillPrint, true, 1, 99);

                            if (GlobalClass.SecondSaleBillPrint)
                            {


                                SalbillActual.Load(GlobalClass.ActualPathForReports(GlobalClass.SecondSaleBillName + ".rpt"));

                                if (DvPrint.Count > 0)
                                {
                                    sale.Text = GlobalClass.SecondSaleBillName;
                                    SalbillActual.SetDataSource(DvPrint);

                                }

                                sale.crystalReportViewer1.ReportSource = SalbillActual;

                                sale.crystalReportViewer1.Refresh();


                                SalbillActual.PrintToPrinter(1, true, 1, 99);
                            }
                        }
                    }
                    else
                    {
                        // ShowDialog blocks until the preview is closed; only then is the second
                        // layout loaded into the same viewer and shown in a second modal dialog.
                        sale.ShowDialog();

                        if (GlobalClass.SecondSaleBillPrint)
                        {


                            SalbillActual.Load(GlobalClass.ActualPathForReports(GlobalClass.SecondSaleBillName + ".rpt"));

                            if (DvPrint.Count > 0)
                            {
                                sale.Text = GlobalClass.SecondSaleBillName;
                                SalbillActual.SetDataSource(DvPrint);

                            }

                            sale.crystalReportViewer1.ReportSource = SalbillActual;

                            sale.crystalReportViewer1.Refresh();


                            sale.ShowDialog();
                        }
                    }
                }

                else { MessageBox.Show("Invalid Bill File", "Message"); }
                // Cleanup runs on both the print and preview paths and after the invalid-file
                // message.
                sale.Dispose();
                SalbillActual.Close();
                SalbillActual.Dispose();
            }

            if (!GlobalClass.AutoSavePos)
            {
                Clear();
            }

        }

        private void SbillPrintInvAmt(string BillPath, decimal InvAmtG)
        {
            // Old rows are removed first so the report gets only the row fetched below.
            QblDs.Tables["SaleBill"].Rows.Clear();
            // With flEx at 0, RowBillPrint and PrintF skip printing until the shared flag is set
            // back to 1.
            flEx = 0;
            string strindholo = "";
            DataView dv = new DataView();

            // Nearly every SaleBill column is filled with fixed literal text. Only invamt comes
            // from the parameter, and orderno and vehno come from the first invmaster row with
            // status 0. If no such row exists, the table stays empty and the bill prints without
            // data.
            strindholo = "select top 1 '' as invno,'01/01/2012' as date,'0' as  invform,'0' as  invtype,'0' as cacr,'' as challan,'01/01/2012' as chdt,'' as  name,'' as addr1,'' as addr2,'' as town,'' as tin,'' as licno," +
            "@invamt as invamt,'0' as rndof,'0' as  nocase,'' as crnote,'0' as cramt,'' as drnote,'0' as dramt,orderno," +
            "'01/01/2012' as orderdt,'0' as freight,'0' as transamt,'0' as transadv,'0' as waybilno,'' as tranname,'' as lrno," +
            "'01/01/2012' as lrdt,'' as taxhdr,'0' as taxrate,vehno,'' as drvname,'' as drvlicno,'0' as discper,'0' as site,'' as document,'0' as pydis," +
            "'' as prdname,'' as prdpack,'' as prdremark,'' as  mfgname,'0' as  Box,'' as srack,'0' as slno,'' as batchno,'' as expmnth,'0' as mrp,'0' as prate,'0' as retrate," +
            "'0' as unitid,'0' as qty,'0' as free,'0' as saltax,'0' as taxsuf,'0' as othtax,'0' as rq,'0' as disper,'0' as disamnt,'0' as sqper,'0' as sqamt,'0' as spldisamt,'0' as amt,'' as chlno,'01/01/2012' as chldt,'' as remarks,'' as  barcode,'0' as size,'' as  Brack,'' as StkGrpName,'' as company ,'' as compadd ,'' as compadd1 ,'' as compadd2 ,'' as comptown,'' as comppin ,'' as compstate ,'' as compdist,'' as compemail ,'' as complicno,'' as complicno1 ,'' as complicno2 ,'' as complicno3,'' as complicno4,'' as complicno5,'' as comptin,'' as comppan,'' as comptds,'' as comptelno,'' as comptelno1,'' as comptelno2,'' as compmob,'' as compmob1,'' as compmob2,'' as compfax,'' as stkrem,'' as stype,'' as ltincl,'' as srin,'' as  prdcode,'' as  unqbarcd,'' as sys,'0' as stkrate,'0' as trnrate,'0' as rate1,'0' as rate2,'0' as tendcash,'' as  rem from invmaster where status=0";

            da = new SqlDataAdapter(strindholo, GlobalClassSqlSev.Sqlcon);
            // The amount is sent as its string form, so the invamt column holds text; for example,
            // 1250.50m becomes "1250.50" under a culture that uses a dot separator.
            da.SelectCommand.Parameters.AddWithValue("@invamt", InvAmtG.ToString());
            da.Fill(QblDs.Tables["SaleBill"]);
            dv = new DataView(QblDs.Tables["SaleBill"]);

            ReportForm sale = new ReportForm();

            ReportDocument SalbillActual = new ReportDocument();
            string BillPathact = GlobalClass.ActualPathForReports(BillPath);
            SalbillActual.Load(BillPathact);
            SalbillActual.SetDataSource(dv);

            sale.crystalReportViewer1.ReportSource = SalbillActual;

            sale.crystalReportViewer1.Refresh();
            // Exactly one collated copy of pages 1 to 99 is printed; the viewer form is never
            // shown here.
            SalbillActual.PrintToPrinter(1, true, 1, 99);
            SalbillActual.Refresh();
            // Both the form and the report document are released before returning, leaving the
            // filled SaleBill table in QblDs.
            sale.Dispose();
            SalbillActual.Close();
            SalbillActual.Dispose();
        }


        #endregion
    }
    #endregion
}
