/*
 * Adds entry rows to the sales grid, prints or previews sale bills through Crystal Reports, and
 * handles a few form events. SalePrintMax loads the lines of the chosen sales into the shared
 * SaleBill table with one parameterized query. It then walks the str and str1 lists, copies each
 * sale's rows into a view of their own and passes that view to prnt. prnt chooses between
 * export-and-mail, preview and print from GlobalClass.IsExport and the Print button's caption,
 * which btn_Print_MouseDown toggles on right click. Printing marks the sale as printed and may
 * send an SMS, using links that GetSmsLink loads once and keeps in GlobalClass.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Net;
using System.Net.NetworkInformation;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using System.Drawing.Imaging;
using DevComponents.DotNetBar.Metro;
using DevComponents.Editors;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Fenlevio.LoginFrm;
using Fenlevio.Reports;
using Fenlevio.Datasets;
using CrystalDecisions.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class SalesInLoose : System.Windows.Forms.Form
    {
        /// <summary>
        /// Makes sure the grid ends in a row ready for a new product, colours it by sale type, puts
        /// the cursor on its product cell and gives it a serial number. A new row is added only
        /// when the grid is empty or the last row already has both a product name and a quantity.
        /// Otherwise the unfinished last row is reused, so pressing for a new line twice does not
        /// pile up blank rows.
        /// </summary>
        private void AddNewSaleRow()
        {
            // An empty grid gets its first row at index 0. There is no previous row yet to check
            // for a product or quantity.
            if (DGVSaleInv.Rows.Count == 0)
            {
                DGVSaleInv.Rows.Add(1);
                rowindx = 0;
            }
            else if (DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"].Value != null && DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColQnty"].Value != null)
            {
                DGVSaleInv.Rows.Add(1);
                rowindx = this.RIndex = DGVSaleInv.Rows.Count - 1;
            }
            // The background colour follows StypeG: 1 gives white, 8 a blue-grey of RGB
            // 147,160,219, and 11 pink. Any other value leaves the row's default style as it is.
            if (StypeG == 1)
            {
                DGVSaleInv.Rows[rowindx].DefaultCellStyle.BackColor = Color.White;
            }
            if (StypeG == 8)
            {
                DGVSaleInv.Rows[rowindx].DefaultCellStyle.BackColor = Color.FromArgb(147, 160, 219);
            }
            if (StypeG == 11)
            {
                DGVSaleInv.Rows[rowindx].DefaultCellStyle.BackColor = Color.Pink;
            }
            DGVSaleInv.Enabled = true;
            if (DGVSaleInv.Rows.Count > 0)
            {
                DGVSaleInv.Focus();
                // The target is always the last row, whether it was just added or reused. rowindx
                // is synced to it so later code that reads rowindx edits the same row.
                RIndex = DGVSaleInv.Rows.Count - 1;
                CIndex = DGVSaleInv.Columns["ColPrdName"].Index;
                DGVSaleInv.CurrentCell = DGVSaleInv.Rows[RIndex].Cells[CIndex];
                rowindx = RIndex;
                // The serial number is only filled in when the cell is still empty, so a reused
                // row keeps its number. If the row above holds 4, this row gets 5. Convert.ToInt32
                // turns a null into 0, so a row above with no number yields 1.
                if (DGVSaleInv.Rows.Count > 1 && DGVSaleInv.Rows[RIndex].Cells["ColSlno"].Value == null)
                {
                    DGVSaleInv.Rows[RIndex].Cells["ColSlno"].Value = Convert.ToInt32(DGVSaleInv.Rows[RIndex - 1].Cells["ColSlno"].Value) + 1;
                }
                else if (DGVSaleInv.Rows.Count == 1)
                {
                    DGVSaleInv.Rows[RIndex].Cells["ColSlno"].Value = 1;
                }

            }
        }

        /// <summary>
        /// Prints every sale whose id appears in the comma-separated SaleIdsS, using the report
        /// file BillPath. All lines of all sales are fetched in one query into QblDs' SaleBill
        /// table. The str list, and then the str1 list, decide which sales are handed to prnt one
        /// at a time, and what mail target goes with each.
        /// </summary>
        private void SalePrintMax(string BillPath, string SaleIdsS)
        {
            if (SaleIdsS == "")
            {
                MessageBox.Show("Not Selected", "Message", MessageBoxButtons.OK, MessageBoxIcon.Question);
                return;
            }
            // Clears SaleBill so rows from an earlier print do not mix into this one's filters.
            QblDs.Tables["SaleBill"].Rows.Clear();
            string Cmd = "";
            DataView Dv = new DataView();
            FlgDis = 0;

            string q1 = "invtran.qty qty";
            string q2 = "invtran.free free";
            // With LoosePrint set, qty and free are read through dbo.q2l with the line's unitid
            // and 3 instead of raw. This switch only affects the three query variants that splice
            // in q1 and q2.
            if (LoosePrint)
            {
                q1 = "dbo.q2l(invtran.qty,invtran.unitid,3) qty";
                q2 = "dbo.q2l(invtran.free,invtran.unitid,3) free";

            }

            SqlDataAdapter Sqlcmd;
            if (SaleIdsS != "")
            {
                // Each id becomes its own parameter so that the IN list stays parameterized. For
                // the input 12,15 this gives IN(@saleid0,@saleid1). Empty pieces from stray commas
                // are dropped.
                string[] saleIdList = SaleIdsS.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                string[] saleIdParams = new string[saleIdList.Length];
                for (int k = 0; k < saleIdList.Length; k++)
                {
                    saleIdParams[k] = "@saleid" + k;
                }
                string SaleIdsIn = string.Join(",", saleIdParams);

                // For SaleTypeV 2, lines are joined through invtran.chladjsysid instead of
                // invtran.sysno. The first of those two variants always converts qty and free with
                // q2l, whatever LoosePrint says, and has no lrno column. The BOSlno variant for
                // other sale types is the only one that orders lines by slno. In every variant,
                // convert style 103 gives dd/mm/yyyy dates, while chldt uses style 102,
                // yyyy.mm.dd.
                if (GlobalClassQbills.GlobalBOSlno == "Y" && SaleTypeV == 2)
                {
                    Cmd = "select invmaster.invno, convert(nvarchar(10),invmaster.invdt,103) as Date, invform, invtype, cacr, challan, convert(nvarchar(10),chdt,103) as chdt,name,addr1,addr2, town, tin, licno, invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(nvarchar(10),OrderDt,103) as OrderDt, freight, transamt, transadv,waybilno, tranname,convert(nvarchar(10),lrdt,103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.HsnCode, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,dbo.q2l(invtran.qty,invtran.unitid,3) as qty,dbo.q2l(invtran.free,invtran.unitid,3) as free ,saltax,taxsuf,othtax,edcess,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(nvarchar(10),chldt,102) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,mobile,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax, stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invmaster.mobile from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where invmaster.brnid = @brnid  and invmaster.sysno in(" + SaleIdsIn + ") and invmaster.sysno=invtran.chladjsysid and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";
                }
                else if (SaleTypeV == 2)
                {
                    Cmd = "select invmaster.invno, convert(nvarchar(10),invmaster.invdt,103) as Date, invform, invtype, cacr, challan, convert(nvarchar(10),chdt,103) as chdt,name,addr1,addr2, town, tin, licno, invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(nvarchar(10),OrderDt,103) as OrderDt, freight, transamt, transadv,waybilno, tranname,lrno,convert(nvarchar(10),lrdt,103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.HsnCode, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid," + q1 + "," + q2 + ",saltax,taxsuf,othtax,edcess,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(nvarchar(10),chldt,102) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,mobile,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax, stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invmaster.mobile from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where invmaster.brnid = @brnid  and invmaster.sysno in(" + SaleIdsIn + ") and invmaster.sysno=invtran.chladjsysid and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";
                }
                else if (GlobalClassQbills.GlobalBOSlno == "Y")
                {
                    Cmd = "select  invmaster.invno, convert(nvarchar(10),invmaster.invdt,103) as Date, invform, invtype, cacr, challan, convert(nvarchar(10),chdt,103) as chdt,name,addr1,addr2, town, tin, licno, invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(nvarchar(10),OrderDt,103) as OrderDt, freight, transamt, transadv,waybilno, tranname,lrno,convert(nvarchar(10),lrdt,103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.HsnCode, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid," + q1 + "," + q2 + ",saltax,taxsuf,othtax,edcess,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(nvarchar(10),chldt,102) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,mobile,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax, stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invmaster.mobile from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where invmaster.brnid = @brnid  and invmaster.sysno in(" + SaleIdsIn + ") and invmaster.sysno=invtran.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid order by slno";
                }
                else
                {
                    Cmd = "select invmaster.invno, convert(nvarchar(10),invmaster.invdt,103) as Date, invform, invtype, cacr, challan, convert(nvarchar(10),chdt,103) as chdt,name,addr1,addr2, town, tin, licno, invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(nvarchar(10),OrderDt,103) as OrderDt, freight, transamt, transadv,waybilno, tranname,lrno,convert(nvarchar(10),lrdt,103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.HsnCode, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid," + q1 + "," + q2 + ",saltax,taxsuf,othtax,edcess,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(nvarchar(10),chldt,102) as chldt, invtran.remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,mobile,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax, stkrem,stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem,invmaster.sysno as Id,invmaster.mobile from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company,stktype where invmaster.brnid = @brnid  and invmaster.sysno in(" + SaleIdsIn + ") and invmaster.sysno=invtran.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid and mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid and stktype = stype and taxmast.taxid = invtran.taxid";
                }

                Sqlcmd = new SqlDataAdapter();
                Sqlcmd = new SqlDataAdapter(Cmd, GlobalClassSqlSev.Sqlcon);
                // The branch filter and each id are bound here, in the same order as the names
                // built above. Spaces and single quotes are trimmed from each id, so '12' binds as
                // 12.
                Sqlcmd.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                for (int k = 0; k < saleIdList.Length; k++)
                {
                    Sqlcmd.SelectCommand.Parameters.AddWithValue(saleIdParams[k], saleIdList[k].Trim().Trim('\''));
                }
                Sqlcmd.Fill(QblDs.Tables["SaleBill"]);
            }


            // Each str entry is an id and a mail target joined by '~', for example 12~a@b. The
            // loop runs until it reaches the first null entry. An entry without a '~' has no
            // FName[1] to read.
            int i = 0;
            while (str[i] != null)
            {
                string Id = str[i];
                char[] chars = new char[] { '~' };
                string[] FName = Id.Split(chars);
                string S1 = FName[0];
                string S2 = FName[1];

                DataTable new_table = new DataTable();
                new_table = QblDs.Tables["SaleBill"].Clone();
                DataRow[] foundRows;

                // The filter compares the Id column, taken from invmaster.sysno, with S1 as
                // written. Only the rows of that one sale are picked from the shared table.
                foundRows = QblDs.Tables["SaleBill"].Select("Id =" + S1);

                if (QblDs.Tables["SaleBill"].Rows.Count > 0)
                {
                    DataTable DtDate = new DataTable();
                    // The date is taken from the table's first row and turned from dd/mm/yyyy into
                    // year-first form for ShowPrevBalance. fn_sysid of sale S1 falls back to "0"
                    // when no invmaster row matches.
                    string invDate = GlobalClass.DDMMYYYY2YYYYMMDD(QblDs.Tables["SaleBill"].Rows[0]["Date"].ToString());
                    Sqlcmd = new SqlDataAdapter("select fn_sysid from invmaster where sysno=@sysno", GlobalClassSqlSev.Sqlcon);
                    Sqlcmd.SelectCommand.Parameters.AddWithValue("@sysno", S1);
                    Sqlcmd.Fill(DtDate);
                    string InvFnid = "0";
                    if (DtDate.Rows.Count > 0)
                    {
                        InvFnid = DtDate.Rows[0]["fn_sysid"].ToString();
                    }
                    ShowPrevBalance(invDate, InvFnid, S1);
                    // Whatever PrevBal holds after ShowPrevBalance runs is written into every
                    // SaleBill row. The rows in foundRows are references into that table, so the
                    // copies made below already carry this value even though they were selected
                    // earlier.
                    for (int i1 = 0; i1 < QblDs.Tables["SaleBill"].Rows.Count; i1++)
                    {
                        QblDs.Tables["SaleBill"].Rows[i1]["PrevBal"] = PrevBal;
                    }
                }


                foreach (DataRow dr in foundRows)
                {
                    new_table.ImportRow(dr);
                }

                // The report gets a separate table holding only this sale's rows. Cloning keeps
                // the SaleBill columns, so the report fields still bind.
                Dv = new DataView(new_table);

                prnt(Dv, BillPath, btn_Print, S2);

                bool BSave = Display(txtfind.Text.Trim());
                i = i + 1;
            }

            // The str1 list is handled like str, with the same id~target format and the same stop
            // at the first null. Here no previous balance is looked up and Display is not called.
            // Its rows carry whatever PrevBal values the str pass left in SaleBill.
            i = 0;

            while (str1[i] != null)
            {

                string Id = str1[i];
                char[] chars = new char[] { '~' };
                string[] FName = Id.Split(chars);
                string S1 = FName[0];
                string S2 = FName[1];

                DataTable new_table = new DataTable();
                new_table = QblDs.Tables["SaleBill"].Clone();
                DataRow[] foundRows;

                foundRows = QblDs.Tables["SaleBill"].Select("Id =" + S1);

                foreach (DataRow dr in foundRows)
                {
                    new_table.ImportRow(dr);
                }

                Dv = new DataView(new_table);

                prnt(Dv, BillPath, btn_Print, S2);

                i = i + 1;
            }
        }

        /// <summary>
        /// Loads the report at BillPath, feeds it DvPrint, and then does one of four things. With
        /// GlobalClass.IsExport set it exports a PDF and sends it by mail, whatever the button
        /// says. Otherwise the caption of btn_Print picks preview, print with a printed mark, or
        /// the default print path, which also handles the second bill and the SMS.
        /// </summary>
        private void prnt(DataView DvPrint, string BillPath, ButtonX btn_Print, string MailTo)
        {

            ReportForm frm = new ReportForm();
            ReportDocument myReport = new ReportDocument();
            string RptPath = GlobalClass.ActualPathForReports(BillPath);

            try
            {
                // If the report cannot be loaded, the user sees one message and nothing is
                // exported, previewed or printed for this sale.
                myReport.Load(RptPath);
            }
            catch
            {
                MessageBox.Show("Check Report Path");
                return;
            }

            myReport.SetDataSource(DvPrint);
            frm.crystalReportViewer1.ReportSource = myReport;
            frm.crystalReportViewer1.Refresh();

            if (GlobalClass.IsExport)
            {
                try
                {
                    DiskFileDestinationOptions objDiskOpt = new DiskFileDestinationOptions();
                    PdfRtfWordFormatOptions objRTFFormat = new PdfRtfWordFormatOptions();
                    // The PDF is named from the branch id and AttchFile, such as 3-inv.pdf, so
                    // each export overwrites the last file of that name in the CSV folder.
                    string Fname = GlobalClass.GlobalBrID + "-" + GlobalClass.AttchFile + ".pdf";
                    string csvFilePath = GlobalClass.ActualPathForCsvFile(Fname);
                    objDiskOpt.DiskFileName = csvFilePath;
                    ExportOptions objEO = myReport.ExportOptions;
                    objEO.ExportDestinationType = ExportDestinationType.DiskFile;
                    objEO.ExportFormatType = ExportFormatType.PortableDocFormat;
                    objEO.DestinationOptions = objDiskOpt;
                    objEO.FormatOptions = objRTFFormat;
                    myReport.Export();
                    //Upload mail
                    string Id = GlobalClass.GlobalCompEmail;
                    string Pwd = GlobalClass.GlobalCompAns;
                    string ToId = MailTo;
                    string Tsub = GlobalClass.PrintName + " Attachmet";
                    string Tmsg = "Dowload Attachment";
                    string A1 = Fname;
                    WebClient client = new WebClient();
                    // The PDF goes to the SendEmailParameter page under QbillsPath. All mail
                    // fields travel in the escaped query string and the file is the upload body.
                    // This only happens when a company email is set. A failed upload shows "Check
                    // Internet", while a failed export shows the full exception text.
                    if (Id != "")
                    {
                        try
                        {
                            client.UploadFile(GlobalClass.QbillsPath + "/TextFiles/Tax/SendEmailParameter.aspx?FrmEmail=" + Uri.EscapeDataString(Id) + "&FrmPwd=" + Uri.EscapeDataString(Pwd) + "&ToEmail=" + Uri.EscapeDataString(ToId) + "&Sub=" + Uri.EscapeDataString(Tsub) + "&Msg=" + Uri.EscapeDataString(Tmsg) + "&AtchFileName=" + Uri.EscapeDataString(A1) + "", csvFilePath);
                        }
                        catch
                        {
                            MessageBox.Show("Check Internet", "Email Message");
                        }
                    }
                }
                catch (Exception e1)
                {
                    MessageBox.Show(e1.ToString());
                }
            }
            else if (btn_Print.Text == "Preview")
            {
                MenuForm Mfrm = new MenuForm();
                Mfrm.AddTabPage("Preview");

                frm.Text = BillPath;
                frm.ShowDialog();
                myReport.Refresh();
                if (GlobalClass.SecondSaleBillPrint)
                {
                    GlobalClass.PrintPreview(DvPrint, GlobalClass.SecondSaleBillName + ".rpt");
                }

            }
            else if (btn_Print.Text == "P&review" || btn_Print.Text == "Group Sale Print Preview")
            {
                frm.Text = BillPath;
                frm.ShowDialog();
                myReport.Refresh();
            }
            else if (btn_Print.Text == "Barcode & Print" || btn_Print.Text == "Group Sale Print")
            {
                myReport.PrintToPrinter(1, true, 1, 9999);
                if (DvPrint.Table.Rows.Count > 0)
                {
                    SqlCommand cmd = new SqlCommand("update invmaster set prntype=1 where sysno=@sysno", GlobalClassSqlSev.Sqlcon);
                    cmd.Parameters.AddWithValue("@sysno", DvPrint.Table.Rows[0]["ID"].ToString());
                    cmd.ExecuteNonQuery();
                }
            }
            else
            {
                myReport.PrintToPrinter(1, true, 1, 9999);
                if (GlobalClass.SecondSaleBillPrint)
                {
                    myReport.Load(GlobalClass.ActualPathForReports(GlobalClass.SecondSaleBillName + ".rpt"));
                    if (DvPrint.Count > 0)
                    {
                        frm.Text = GlobalClass.SecondSaleBillName;
                        myReport.SetDataSource(DvPrint);
                    }
                    frm.crystalReportViewer1.ReportSource = myReport;
                    frm.crystalReportViewer1.Refresh();
                    myReport.PrintToPrinter(1, true, 1, 99);
                }

                if (DvPrint.Table.Rows.Count > 0)
                {
                    SqlCommand cmd = new SqlCommand("update invmaster set prntype=1 where sysno=@sysno", GlobalClassSqlSev.Sqlcon);
                    cmd.Parameters.AddWithValue("@sysno", DvPrint.Table.Rows[0]["ID"].ToString());
                    cmd.ExecuteNonQuery();
                }
                // The SMS text is built from the first row's invamt and invno and goes to that
                // row's mobile. GetSmsLink runs first so the stored links are in place before
                // SendOwnlinkSms is called.
                if (GlobalClass.OwnSmsLink)
                {
                    GetSmsLink();
                    string sms = GlobalClass.OwnSmsMessage + " Thank You For Purchasing Amount : Rs." + DvPrint.Table.Rows[0]["invamt"].ToString() + " On Invoice No : " + DvPrint.Table.Rows[0]["invno"].ToString() + " Visit Again, " + GlobalClass.CompanyName;
                    GlobalClass.SendOwnlinkSms(DvPrint.Table.Rows[0]["mobile"].ToString(), sms);
                }
            }
        }

        /// <summary>
        /// Loads the SMS links only while OwnSmsLink1 is still empty, so the database is read at
        /// most once until that value is cleared. The first three smsinfo rows, taken in compid
        /// order, are decrypted into links 1 to 3.
        /// </summary>
        private void GetSmsLink()
        {
            if (GlobalClass.OwnSmsLink1 == "")
            {
                string SelSmsCmd = "select linkpath,senderid from smsinfo order by compid";
                DataTable DtSms = new DataTable();
                SqlDataAdapter SqlDaBal = new SqlDataAdapter(SelSmsCmd, GlobalClassSqlSev.Sqlcon);
                SqlDaBal.Fill(DtSms);
                if (DtSms.Rows.Count > 0)
                {
                    GlobalClass.OwnSmsLink1 = GlobalClass.DecryptString(DtSms.Rows[0]["linkpath"].ToString());
                    GlobalClass.OwnSmsLink2 = GlobalClass.DecryptString(DtSms.Rows[1]["linkpath"].ToString());
                    GlobalClass.OwnSmsLink3 = GlobalClass.DecryptString(DtSms.Rows[2]["linkpath"].ToString());
                    // A senderid of "1" on the first row sets mobile-number-first to true and "2"
                    // sets it to false. Any other value leaves the flag as it was.
                    if (DtSms.Rows[0]["senderid"].ToString() == "1")
                    {
                        GlobalClass.SmsLinkMobileNoFirst = true;
                    }
                    else if (DtSms.Rows[0]["senderid"].ToString() == "2")
                    {
                        GlobalClass.SmsLinkMobileNoFirst = false;
                    }
                }
            }
        }

        /// <summary>
        /// Keyboard shortcuts on the product box: Ctrl+N adds a product, Ctrl+E edits one, and
        /// Ctrl+S opens the sale-type panel. The modifier test is an exact match, so Ctrl+Shift+N
        /// does nothing. KeyValue of a letter key is its upper-case code, so the comparison does
        /// not depend on Caps Lock.
        /// </summary>
        private void txtProduct_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Control && (char)e.KeyValue == 'N')
            {
                // The manufacturer and stock group lists are reloaded for the current branch and
                // sorted by name before the add handler runs. That way the panel it works on shows
                // current choices, including entries added since the form opened.
                DisplayProductInfoPanel();
                SqlDataAdapter Sqlcmd = new SqlDataAdapter();
                DataTable MfgDt = new DataTable();
                Sqlcmd = new SqlDataAdapter("select MfgId,divId,BRNID,MfgName,CmpType,CompMess,BillDes,RICNT,TICNT,SICNT,RTCNT,shid,Show,disper from MfgMast where brnid=@brnid", GlobalClassSqlSev.Sqlcon);
                Sqlcmd.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                Sqlcmd.Fill(MfgDt);
                DataView dvMfg = new DataView(MfgDt);
                // This view filter compares BRNID as text with the branch id, on top of the brnid
                // filter already in the query.
                dvMfg.RowFilter = "BRNID='" + GlobalClass.GlobalBrID + "'";
                dvMfg.Sort = "MfgName";
                CmbMFName.DataSource = dvMfg;
                CmbMFName.ValueMember = "MfgId";
                CmbMFName.DisplayMember = "MfgName";
                DataTable StkDt = new DataTable();
                Sqlcmd = new SqlDataAdapter("select StkGrpId,StkGrpName,ptaxid,staxid,psysid,ssysid,brnid from stkgroup where Brnid=@brnid ", GlobalClassSqlSev.Sqlcon);
                Sqlcmd.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                Sqlcmd.Fill(StkDt);
                DataView dvStku = new DataView(StkDt);
                dvStku.Sort = "StkGrpName";
                CmbGrpName.DataSource = dvStku;
                CmbGrpName.ValueMember = "StkGrpId";
                CmbGrpName.DisplayMember = "StkGrpName";
                toolStripMenuItem1_Click(sender, e);
            }
            else if (e.Modifiers == Keys.Control && (char)e.KeyValue == 'E')
            {
                // Same panel and list loading as Ctrl+N, but it ends in the update handler instead
                // of the add handler.
                DisplayProductInfoPanel();
                SqlDataAdapter Sqlcmd = new SqlDataAdapter();
                DataTable MfgDt = new DataTable();
                Sqlcmd = new SqlDataAdapter("select MfgId,divId,BRNID,MfgName,CmpType,CompMess,BillDes,RICNT,TICNT,SICNT,RTCNT,shid,Show,disper from MfgMast where brnid=@brnid", GlobalClassSqlSev.Sqlcon);
                Sqlcmd.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                Sqlcmd.Fill(MfgDt);
                DataView dvMfg = new DataView(MfgDt);
                dvMfg.RowFilter = "BRNID='" + GlobalClass.GlobalBrID + "'";
                dvMfg.Sort = "MfgName";
                CmbMFName.DataSource = dvMfg;
                CmbMFName.ValueMember = "MfgId";
                CmbMFName.DisplayMember = "MfgName";
                DataTable StkDt = new DataTable();
                Sqlcmd = new SqlDataAdapter("select StkGrpId,StkGrpName,ptaxid,staxid,psysid,ssysid,brnid from stkgroup where Brnid=@brnid ", GlobalClassSqlSev.Sqlcon);
                Sqlcmd.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                Sqlcmd.Fill(StkDt);
                DataView dvStku = new DataView(StkDt);
                dvStku.Sort = "StkGrpName";
                CmbGrpName.DataSource = dvStku;
                CmbGrpName.ValueMember = "StkGrpId";
                CmbGrpName.DisplayMember = "StkGrpName";
                btnUpdatePrd_Click(sender, e);
            }
            else if (e.Modifiers == Keys.Control && (char)e.KeyValue == 'S')
            {
                // Shows the sale-type panel in place of the product panel and moves focus to its
                // grid so arrow keys work straight away.
                panelStype.Visible = true;
                PanelPrd.Visible = false;
                DgvStype.Focus();
            }

        }

        private void DisplayProductInfoPanel()
        {
            // The panel is sized 510 by 300. Its position is the form size less 300, halved: a
            // 1300 by 800 form gives 500 and 250.
            GlobalClass.CtrlSizeLocation(Panel_StockInfo, 510, 300, (this.Width - 300) / 2, (this.Height - 300) / 2);
        }

        private void txtsubtotal_ValueChanged(object sender, EventArgs e)
        {
            // The total is recomputed on every change as subtotal plus rt plus debit amount minus
            // credit amount, rounded to whole units. decimal.Round rounds halves to even by
            // default, so 100.25 plus 0.25 gives 100.5 and shows 100, while 101.5 shows 102.
            if (txtsubtotal.Value == 0 || txtsubtotal.Value != 0)
            {
                decimal sub = Convert.ToDecimal(txtsubtotal.Value + txtrt.Value);
                double All = txtDrAmt.Value - txtCrAmt.Value;
                sub = sub + Convert.ToDecimal(All);
                txttot.Value = Convert.ToDouble(decimal.Round(sub, 0));
            }
        }

        /// <summary>
        /// A right click switches the caption between "Preview" and "&amp;Print", and prnt chooses
        /// its mode from that caption. "&amp;Print" matches no named case in prnt, so it falls
        /// through to the default print path.
        /// </summary>
        private void btn_Print_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (btn_Print.Text != "Preview")
                {
                    btn_Print.Text = "Preview";
                }
                else
                {
                    btn_Print.Text = "&Print";
                }
            }
        }
    }
}
