/*
 * Sends sale bills to Crystal Reports, either to the printer or to a preview dialog, from data
 * held in the form's shared QblDs "SaleBill" table. PrintF takes a prepared DataView, sorts it by
 * the configured bill order and loads the report file from BillPath. Depending on POSBillPreview
 * it prints or previews that report, plus a second bill when configured. It then calls Clear.
 * SbillPrintInvAmt instead fills the table with one synthetic row that carries only an invoice
 * amount and prints it straight away. It also sets flEx to 0, the flag PrintF requires to be 1
 * before it does anything.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using DevComponents.DotNetBar;

namespace Fenlevio.Entry
{
    public partial class PhPosBarcode : Form
    {
        private void PrintF(DataView DvPrint,string BillPath)
        {
            // When flEx is not 1, nothing is printed or shown, but Clear at the end still runs.
            if (flEx == 1)
            {
                    if (DvPrint.Count > 0)
                    {
                        // The flags are tested in a fixed order and the first "Y" wins: with both
                        // GlobalBOSlno and GlobalBOProduct set, the view sorts by slno. With none
                        // set, the view keeps its existing order.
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
                    Fenlevio.Reports.ReportForm Rform = new Fenlevio.Reports.ReportForm();
                    CrystalDecisions.CrystalReports.Engine.ReportDocument ObjR = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                    // BillPath is a report name resolved through ActualPathForReports; only the
                    // resolved path is checked for existence.
                    string fpath = GlobalClass.ActualPathForReports(BillPath);
                    if (File.Exists(fpath))
                    {
                        ObjR.Load(fpath);
                        // On an empty view the report is still loaded and shown or printed, but
                        // without a data source and with the form title left unset.
                        if (DvPrint.Count > 0)
                        {
                            Rform.Text = BillPath;
                            ObjR.SetDataSource(DvPrint);
                        }
                     Rform.crystalReportViewer1.ReportSource = ObjR;
                     Rform.crystalReportViewer1.Refresh();
                     if (GlobalClass.POSBillPreview == false)
                     {

                         // In direct-print mode, a LightPink panel suppresses all printing. The
                         // preview branch below does not look at the panel colour.
                         if (this.panelMBT.Style.BackColor2.Color != Color.LightPink)
                         {
                             // PrintToPrinter takes copies, collation, and start and end pages.
                             // This prints NoOfSaleBillPrint collated copies of pages 1 through
                             // 99.
                             ObjR.PrintToPrinter(GlobalClass.NoOfSaleBillPrint, true, 1, 99);

                             if (GlobalClass.SecondSaleBillPrint == true)
                             {
                                 // The second bill reuses the same ReportDocument and DvPrint,
                                 // with ".rpt" appended to SecondSaleBillName. It is always
                                 // printed as a single copy.
                                 ObjR.Load(GlobalClass.ActualPathForReports(GlobalClass.SecondSaleBillName + ".rpt"));
                                 if (DvPrint.Count > 0)
                                 {
                                     Rform.Text = GlobalClass.SecondSaleBillName;
                                     ObjR.SetDataSource(DvPrint);
                                 }
                                 Rform.crystalReportViewer1.ReportSource = ObjR;
                                 Rform.crystalReportViewer1.Refresh();
                                 ObjR.PrintToPrinter(1, true, 1, 99);
                             }
                         }
                     }
                     else
                     {
                         // ShowDialog blocks until the user closes the preview. The second bill
                         // then appears in the same form instance.
                         Rform.ShowDialog();
                         if (GlobalClass.SecondSaleBillPrint == true)
                         {
                             ObjR.Load(GlobalClass.ActualPathForReports(GlobalClass.SecondSaleBillName + ".rpt"));
                             if (DvPrint.Count > 0)
                             {
                                 Rform.Text = GlobalClass.SecondSaleBillName;
                                 ObjR.SetDataSource(DvPrint);
                             }
                             Rform.crystalReportViewer1.ReportSource = ObjR;
                             Rform.crystalReportViewer1.Refresh();
                             Rform.ShowDialog();
                         }
                     }
                }
                else
                {
                    // Reached only when the resolved report file does not exist.
                    MessageBox.Show("Invalid Bill File","Message");
                }
            }
            // Runs on every path, including when flEx is not 1 and when the file is missing.
            Clear();
        }
        private void SbillPrintInvAmt(string BillPath, decimal InvAmtG)
        {
            // Fill appends to existing rows, so the table is emptied first to leave only the row
            // this query returns.
            QblDs.Tables["SaleBill"].Rows.Clear();           
            flEx = 0;
            string sqlcmd="";
            DataView DvPrint = new DataView();

            // Every column is a constant except invamt, orderno and vehno. The column names
            // include slno, prdname, mfgname and srack, the ones PrintF sorts on. With no
            // invmaster row of status 0, the table stays empty and the report gets no rows.
            sqlcmd = "select top 1 '' as invno," + "'01/01/2012' as date,'0' as  invform" + ",'0' as  invtype,'0' as cacr,'' as challan" + ",'01/01/2012' as chdt,'' as  name,'' as addr1,'' as addr2,'' as town" + ",'' as tin,'' as licno" + ",@invamt as invamt,'0' as rndof" + ",'0' as  nocase,'' as crnote,'0' as cramt" + ",'' as drnote,'0' as dramt,orderno" + ",'01/01/2012' as orderdt,'0' as freight" + ",'0' as transamt,'0' as transadv,'0' as waybilno" + ",'' as tranname,'' as lrno,'01/01/2012' as lrdt,'' as taxhdr" + ",'0' as taxrate,vehno,'' as drvname" + ",'' as drvlicno,'0' as discper,'0' as site" + ",'' as document,'0' as pydis,'' as prdname" + ",'' as prdpack,'' as prdremark,'' as  mfgname" + ",'0' as  Box,'' as srack,'0' as slno" + ",'' as batchno,'' as expmnth,'0' as mrp" + ",'0' as prate,'0' as retrate" + ",'0' as unitid,'0' as qty" + ",'0' as free,'0' as saltax" + ",'0' as taxsuf,'0' as othtax,'0' as rq" + ",'0' as disper,'0' as disamnt" + ",'0' as sqper,'0' as sqamt" + ",'0' as spldisamt,'0' as amt,'' as chlno" + ",'01/01/2012' as chldt,'' as remarks" + ",'' as  barcode,'0' as size" + ",'' as  Brack,'' as StkGrpName,'' as company" + " ,'' as compadd " + " ,'' as compadd1 " + " ,'' as compadd2 " + " ,'' as comptown" + " ,'' as comppin " + " ,'' as compstate " + " ,'' as compdist" + " ,'' as compemail " + " ,'' as complicno" + " ,'' as complicno1 " + " ,'' as complicno2 " + " ,'' as complicno3" + " ,'' as complicno4" + " ,'' as complicno5" + " ,'' as comptin" + " ,'' as comppan" + " ,'' as comptds" + " ,'' as comptelno" + " ,'' as comptelno1" + " ,'' as comptelno2" + " ,'' as compmob" + " ,'' as compmob1" + " ,'' as compmob2" + " ,'' as compfax" + ",'' as stkrem" + ",'' as stype" + ",'' as ltincl" + ",'' as srin" + ",'' as  prdcode" + ",'' as  unqbarcd" + ",'' as sys," + " '0' as stkrate,'0' as trnrate,'0' as rate1,'0' as rate2,'0' as tendcash" + ",'' as  rem from invmaster where status=0";
            da = new SqlDataAdapter(sqlcmd, GlobalClassSqlSev.Sqlcon);
            // The amount is passed as text. For example, 1250.50m becomes "1250.50", because
            // decimal formatting keeps the scale; the decimal separator follows the current
            // culture.
            da.SelectCommand.Parameters.AddWithValue("@invamt", InvAmtG.ToString());
            da.Fill(QblDs.Tables["SaleBill"]);
            DvPrint = new DataView(QblDs.Tables["SaleBill"]);
            Fenlevio.Reports.ReportForm rform = new Fenlevio.Reports.ReportForm();
            CrystalDecisions.CrystalReports.Engine.ReportDocument ObjR = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            string fpath = GlobalClass.ActualPathForReports(BillPath);
            // This path always prints exactly one copy directly, regardless of POSBillPreview or
            // the panel colour, and it never calls Clear.
            ObjR.Load(fpath);
            ObjR.SetDataSource(DvPrint);
            rform.crystalReportViewer1.ReportSource = ObjR;
            rform.crystalReportViewer1.Refresh();
            ObjR.PrintToPrinter(1, true, 1, 99);
            ObjR.Refresh();
        }
    }
}
