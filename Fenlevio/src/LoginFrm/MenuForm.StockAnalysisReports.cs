/*
 * Builds stock, batch, salesman and invoice reports for the menu form and opens each one in a
 * print preview. btnPreview_Click reads the mode flags and calls one report method. Several
 * methods run on a worker thread while a modal Progress dialog blocks the click handler, and those
 * methods close the dialog through Invoke. Each method builds SQL text from the date pickers,
 * GlobalBrID, GlobalAcYear and, in some cases, ticked DGVusr rows. It fills a dataset table or a
 * new DataTable, adds company and date-range text, and passes a DataView and an .rpt file name to
 * GlobalClass.PrintPreview.
 */
using System;
using System.Data;
using System.Windows.Forms;
#region Imports
using System.Security.Cryptography;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using System.Net.NetworkInformation;
using Ionic.Zip;
using DevComponents.Editors;
using System.Threading;
using RtnPrice;
using DevComponents.DotNetBar.Controls;
#endregion

namespace Fenlevio.LoginFrm
{
    public partial class MenuForm : Form
    {
        /// <summary>
        /// btnPreview_Click calls this on the UI thread, and only when txtBatchBarcode is not
        /// empty. It lists every invoice line for one batch or barcode within the date range.
        /// chkSaleManIndv switches the match to the product barcode column and chooses a different
        /// report file.
        /// </summary>
        private void BatchAnalysis()
        {   

            // OpenSqlCon is called here only when the Comptype setting reads GarmentOnline. For
            // any other value, the query uses Sqlcon in whatever state it is already in.
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer")=="GarmentOnline")
            {
                GlobalClassSqlSev.OpenSqlCon();
            }

            // The day-first strings appear only as the literal FromDate and ToDate columns that
            // the report prints. They take no part in filtering.
            string frmdt= GlobalClass.d2ddDate( MskFDt.Value.Day.ToString()+"/"+MskFDt.Value.Month.ToString()+"/"+MskFDt.Value.Year.ToString());
            string todt = GlobalClass.d2ddDate(MskTDt.Value.Day.ToString()+"/"+MskTDt.Value.Month.ToString()+"/"+ MskTDt.Value.Year.ToString());  

            // The month-first strings are the ones compared against invmaster.invdt, so the month
            // and day order here must not be swapped.
            string frmdt1 = GlobalClass.m2mmDate(MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/" + MskFDt.Value.Year.ToString());
            string todt1 = GlobalClass.m2mmDate(MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/" + MskTDt.Value.Year.ToString());

            System.Data.DataTable dt1 = new System.Data.DataTable();
            string[] rptcols = { "batchno", "Expmnth", "barcode", "Sys","invno","invdate","qty", "mrp","prate","retrate", "stype", "type", "FromDate","ToDate", "CompName", "CompTown" };
            string qryStr = "";
            if (chkSaleManIndv.Checked == false)
            {
                // With the box unticked, the one @barcode parameter is matched against both the
                // barcode and batchno columns, so either kind of code finds the batch. Style 102
                // in CONVERT turns invdt into yyyy.mm.dd text. The CASE maps stype 6, 4, 8 and 10
                // to Purchase, PurchaseReturn, SalesReturn and StockAdjustment, and every other
                // stype value to Sales.
                qryStr = "select Batchinfo.batchno,Batchinfo.Expmnth,Batchinfo.barcode,Invmaster.sys,Invmaster.invno,CONVERT(nvarchar(10),Invmaster.invdt,102) as InvDate,Invtran.qty,Invtran.mrp,Invtran.prate,Invtran.retrate,Invtran.stype " +
                   ",case when Invtran.stype=6 then 'Purchase' " +
                   "when Invtran.stype=4 then 'PurchaseReturn' when Invtran.stype=8 then 'SalesReturn' when Invtran.stype=10 then 'StockAdjustment' " +
                   "when Invtran.stype=8 then 'Sales' else 'Sales' " +
                   "end as 'Type',";

                // FromDate, ToDate, CompName and CompTown are constants repeated on every row, so
                // the report can print them in its header without a second data source. The branch
                // and year filters apply to Batchinfo.
                qryStr = qryStr + "'" + frmdt + "' as FromDate,'" + todt + "' as 'ToDate','" + GlobalClass.CompanyName + "' as 'CompName','" + GlobalClass.CompanyTown + "' as 'CompTown' from Batchinfo,Invtran,Invmaster where Batchinfo.brnid='" + GlobalClass.GlobalBrID +
                   "' and Batchinfo.acyear='" + GlobalClass.GlobalAcYear + "' and  ( Batchinfo.barcode=@barcode or Batchinfo.batchno=@barcode) ";
                // Both ends of the date range are inclusive. The last two conditions are the
                // joins: Batchinfo to Invtran on batchid, and Invtran to Invmaster on sysno.
                qryStr = qryStr + " and invmaster.invdt >='" + frmdt1 + "' and invmaster.invdt <='" + todt1 + "'" +
                    " and Batchinfo.batchid = Invtran.batchid and Invmaster.Sysno = Invtran.sysno";
            }
            else
            {
                // With the box ticked, the match is on prdbarcd only. That column is aliased as
                // barcode so both variants fill the same BatchAnalysis table columns.
                qryStr = "select Batchinfo.batchno,Batchinfo.Expmnth,Batchinfo.prdbarcd barcode,Invmaster.sys,Invmaster.invno,CONVERT(nvarchar(10),Invmaster.invdt,102) as InvDate,Invtran.qty,Invtran.mrp,Invtran.prate,Invtran.retrate,Invtran.stype " +
                    ",case when Invtran.stype=6 then 'Purchase' " +
                    "when Invtran.stype=4 then 'PurchaseReturn' when Invtran.stype=8 then 'SalesReturn' when Invtran.stype=10 then 'StockAdjustment' " +
                    "when Invtran.stype=8 then 'Sales' else 'Sales' " +
                    "end as 'Type',";

                qryStr = qryStr + "'" + frmdt + "' as FromDate,'" + todt + "' as 'ToDate','" + GlobalClass.CompanyName + "' as 'CompName','" + GlobalClass.CompanyTown + "' as 'CompTown' from Batchinfo,Invtran,Invmaster where Batchinfo.brnid='" + GlobalClass.GlobalBrID +
                    "' and Batchinfo.acyear='" + GlobalClass.GlobalAcYear + "' and  Batchinfo.prdbarcd=@barcode ";
                qryStr = qryStr + " and invmaster.invdt >='" + frmdt1 + "' and invmaster.invdt <='" + todt1 + "'" +
                    " and Batchinfo.batchid = Invtran.batchid and Invmaster.Sysno = Invtran.sysno";
            }
            // The final query text is stored in the shared GlobalQry field before it runs.
            GlobalClass.GlobalQry = qryStr;
            if (qryStr != "")
            {   
                // Fill appends to the rows already in the table. Clearing first keeps rows from an
                // earlier run out of this preview.
                DsRpt.Tables["BatchAnalysis"].Rows.Clear();
                SqlCommand comm = new SqlCommand(qryStr.Trim(), GlobalClassSqlSev.Sqlcon);
                // The barcode goes in as a parameter and is trimmed. Text made only of spaces
                // passes the blank check in btnPreview_Click and becomes an empty string here.
                comm.Parameters.AddWithValue("@barcode", txtBatchBarcode.Text.Trim());
                // CommandTimeout is in seconds, so 6000 allows the query up to 100 minutes.
                comm.CommandTimeout = 6000;
                SqlDataAdapter da = new SqlDataAdapter(comm);                
                da.Fill(DsRpt.Tables["BatchAnalysis"]);
                // The view is built over the dataset table itself, so it shows exactly the rows
                // Fill just loaded.
                System.Data.DataView dv = new System.Data.DataView(DsRpt.Tables["BatchAnalysis"]);

                // The progress window is closed before the preview opens, so it is not left in
                // front of the report.
                this.Invoke(new MyDelegate(ProgFrmClose));
                if (chkSaleManIndv.Checked == false)
                {
                    GlobalClass.PrintPreview(dv, "BatchAnalysis.rpt");
                }
                else
                {
                    GlobalClass.PrintPreview(dv, "PrdCodeAnalysis.rpt");
                }
            }
        }

        /// <summary>
        /// btnPreview_Click starts this on a worker thread after checking that the type text is not
        /// empty. It lists invoice lines whose invtran.batchno equals the typed product type within
        /// the date range.
        /// </summary>
        private void PrdsTypeAnalysis()
        {
            // The controls belong to the UI thread, so their values are read through Invoke.
            // Invoke returns the Func result as an object, and the cast unboxes it.
            DateTime fDt = (DateTime)this.Invoke(new Func<DateTime>(() => MskFDt.Value));
            DateTime tDt = (DateTime)this.Invoke(new Func<DateTime>(() => MskTDt.Value));
            string batchTxt = (string)this.Invoke(new Func<string>(() => txtBatchBarcode.Text.Trim()));

            string frmdt = GlobalClass.d2ddDate(fDt.Day.ToString() + "/" + fDt.Month.ToString() + "/" + fDt.Year.ToString());
            string todt = GlobalClass.d2ddDate(tDt.Day.ToString() + "/" + tDt.Month.ToString() + "/" + tDt.Year.ToString());

            string frmdt1 = GlobalClass.m2mmDate(fDt.Month.ToString() + "/" + fDt.Day.ToString() + "/" + fDt.Year.ToString());
            string todt1 = GlobalClass.m2mmDate(tDt.Month.ToString() + "/" + tDt.Day.ToString() + "/" + tDt.Year.ToString());

            System.Data.DataTable dt1 = new System.Data.DataTable();
            string[] rptcols = { "batchno", "barcode", "Sys", "invno", "invdate", "qty", "mrp", "retrate", "stype", "type", "FromDate", "ToDate", "CompName", "CompTown" };

            string qryStr = "select Batchinfo.batchno,Batchinfo.barcode,Invmaster.sys,Invmaster.invno,CONVERT(nvarchar(10),Invmaster.invdt,102) as InvDate,Invtran.qty,Invtran.mrp,Invtran.retrate,Invtran.stype " +
                ",case when Invtran.stype=6 then 'Purchase' " +
                "when Invtran.stype=4 then 'PurchaseReturn' when Invtran.stype=8 then 'SalesReturn' when Invtran.stype=10 then 'StockAdjustment' " +
                "when Invtran.stype=8 then 'Sales' else 'Sales' " +
                "end as 'Type',";

            // Each single quote in the typed text is doubled before it is placed inside the SQL
            // literal. For example, A'B becomes A''B, so the quote stays part of the value.
            qryStr = qryStr + "'" + frmdt + "' as FromDate,'" + todt + "' as 'ToDate','" + GlobalClass.CompanyName + "' as 'CompName','" + GlobalClass.CompanyTown + "' as 'CompTown' from Batchinfo,Invtran,Invmaster where Batchinfo.brnid='" + GlobalClass.GlobalBrID +
                "' and Batchinfo.acyear='" + GlobalClass.GlobalAcYear + "' and invtran.batchno='" + batchTxt.Replace("'", "''") + "'";
            qryStr = qryStr + " and invmaster.invdt >='" + frmdt1 + "' and invmaster.invdt <='" + todt1 + "'" +
                " and Batchinfo.batchid = Invtran.batchid and Invmaster.Sysno = Invtran.sysno";
            // The table is cleared before it is passed to FindDataServerF, so rows from an earlier
            // run do not carry over. The view is then built over the table that call returns.
            DsRpt.Tables["BatchAnalysis"].Rows.Clear();
            dt1 = GlobalClass.FindDataServerF(qryStr, rptcols, DsRpt.Tables["BatchAnalysis"], 1);
            System.Data.DataView dv = new System.Data.DataView(dt1);
            GlobalClass.PrintPreview(dv, "PrdsTypeAnalysis.rpt");
            // This close runs only after PrintPreview returns, so the progress dialog stays up for
            // the whole preview.
            this.Invoke(new MyDelegate(ProgFrmClose));
        }

        /// <summary>
        /// RacksCloseStkClick runs this on a worker thread. It gives one row per product from
        /// vstkdtl for the current branch, with opening and closing stock summed over that
        /// product's batches for the current year. There is no date filter.
        /// </summary>
        private void RacksClosingStk()
        {
            // The acyear test sits in the LEFT JOIN's ON clause rather than in WHERE. A product
            // with no batch in this year still appears, with null batch columns that the CASE
            // expressions count as 0. The GROUP BY lists every non-summed column, so each product
            // collapses to one row.
            string qryStr = "select vstkdtl.sysprd,prdname as 'Product', prdpack as 'Packing', unqbarcd as 'PrdCode',"+
                "round(vstkdtl.prate,2) as 'Pur Rate',round(vstkdtl.retrate,2) as 'Sale Rate',round(vstkdtl.mrp,2) as 'M R P',"+
                "round(vstkdtl.stkrate,2) as 'Stock Rate',round(vstkdtl.trnrate,2) as 'Transfer Rate',ptaxid,taxdesc,psysid,"+
                "round(vstkdtl.saldis,2) as 'Sale Discount',SlRtOn,StkRtOn,TrnRtOn,Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,"+
                "vstkdtl.rate1 as 'Rate1',vstkdtl.rate2 as 'Rate2',round(vstkdtl.purdis,2) as PurDis,vstkdtl.brnid,mfgname,Rack,"+
                "vstkdtl.clfrstk, unitid,sum(case when batchinfo.opstk is null then 0 else batchinfo.opstk end) as opstk,sum(case when batchinfo.clstk is null then 0 else batchinfo.clstk end) as clstk from vstkdtl left join batchinfo on batchinfo.acyear = '"+GlobalClass.GlobalAcYear+"' "+
                "and vstkdtl.sysprd = batchinfo.sysprd where vstkdtl.brnid='" + GlobalClass.GlobalBrID + "' "+
                "group by vstkdtl.sysprd,vstkdtl.prdname, vstkdtl.prdpack, vstkdtl.unqbarcd, vstkdtl.prate, vstkdtl.retrate, "+ 
                "vstkdtl.mrp, vstkdtl.stkrate,vstkdtl.trnrate, ptaxid, taxdesc, psysid,vstkdtl.saldis,SlRtOn,StkRtOn,TrnRtOn,"+ 
                "Rt1RtOn,Rt2RtOn,SlRt,StkRt,TrnRt,Rt1Rt,Rt2Rt,vstkdtl.rate1,vstkdtl.rate2,vstkdtl.purdis,vstkdtl.brnid,mfgname,Rack,"+ 
                "vstkdtl.clfrstk, unitid";
            System.Data.DataView dv = new System.Data.DataView();
            // SqlDataAdapter.Fill opens the connection itself if it is closed and closes it again
            // afterwards, so no OpenSqlCon call is needed first.
            SqlDataAdapter da = new SqlDataAdapter(qryStr, GlobalClassSqlSev.Sqlcon);
            System.Data.DataTable dt= new System.Data.DataTable();
            da.Fill(dt); dv = new DataView(dt);
            GlobalClass.PrintPreview(dv, "PrdWithSRate.rpt");
            this.Invoke(new MyDelegate(ProgFrmClose));
        }

        /// <summary>
        /// Runs no query of its own. It only passes the tab title to AddTabPage.
        /// </summary>
        private void PrdsClosingStk()
        {
            AddTabPage("Closing Stock");
        }

        /// <summary>
        /// btnPreview_Click calls this on the UI thread only when the individual box is ticked and
        /// the search text is not empty. Each invoice line's amount is split evenly across the
        /// number of characters in chlno, which the query reports as TotalSlman.
        /// </summary>
        private void SalesManIndvSales()
        {
            GlobalClassSqlSev.OpenSqlCon();
            System.Data.DataTable dt1 = new System.Data.DataTable();
            System.Data.DataView dv = new System.Data.DataView();
            string frmdt = GlobalClass.MM_DD_YYYY(MskFDt);
            string todt = GlobalClass.MM_DD_YYYY(MskTDt);
            string smanName = "";
            string smanCode = "";
            // Text longer than one character becomes the name printed on the report. For example,
            // Kx gives name Kx and code K, while a single K gives code K and an empty name.
            if (txtDgvSrch.Text.Trim().Length > 1)
            {
                smanName = txtDgvSrch.Text.Trim();
            }
            if (txtDgvSrch.Text.Trim().Length > 0)
            {
                // Only the first character is used as the code. The LIKE pattern becomes %K%,
                // which picks every line whose chlno contains that character anywhere.
                smanCode = txtDgvSrch.Text.Trim().Substring(0, 1);
            }

            // Each cacr value puts invamt into one of the Cash (2), Credit (1) or Card (3) columns
            // and 0 into the other two. IndvSale is amt divided by LEN(chlno): chlno ABC with amt
            // 300 gives TotalSlman 3 and IndvSale 100.00. Brnids allows several branches, unlike
            // the single-branch reports above.
            string qryStr = "select  Invmaster.invdt as Date,Invmaster.invno as InvoiceNo,  case when Invmaster.cacr = 2 then  Invmaster.invamt else 0 End as 'Cash' ," +
                "case when cacr = 1 then  round(invamt,2) else 0 End as 'Credit',case when Invmaster.cacr = 3 then  round(Invmaster.invamt,2) else 0 End as 'Card', '" +
                frmdt + "' frmdt,'" + todt + "' todt, retrate As Rate,chlno as SalesMans, CAST(round(qty,2) as numeric(32,3)) as Qty ,Invtran.amt GroupSales, " +
                "CAST(ROUND(amt/LEN(chlno),2) as numeric(32,2)) IndvSale ,LEN(CHLNO) TotalSlman,@smanName as SmanName from Invtran,Invmaster " +
                "where Invmaster.Sysno = Invtran.sysno and Invmaster.brnid in (" + GlobalClass.Brnids + ") and invmaster.invdt>='" + frmdt +
                "' and invmaster.invdt <='" + todt + "' and chlno like @smanCode order by Invmaster.invdt ";

            ReportDs.Tables["SalesManSales"].Rows.Clear();
            SqlDataAdapter da = new SqlDataAdapter(qryStr, GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@smanName", smanName);
            da.SelectCommand.Parameters.AddWithValue("@smanCode", "%" + smanCode + "%");
            da.Fill(ReportDs.Tables["SalesManSales"]);
            dv = new System.Data.DataView(ReportDs.Tables["SalesManSales"]);
            dt1 = ReportDs.Tables["SalesManSales"];
            // The progress window is closed before the empty check. When there are no rows, no
            // preview opens.
            this.Invoke(new MyDelegate(ProgFrmClose));
            if (dt1.Rows.Count > 0)
            {
                GlobalClass.PrintPreview(dv, "SalesManIndvSales.rpt");
            }
        }

        /// <summary>
        /// The flags are tested top down, so the first one set decides the report. Salesman mode
        /// with the box unticked goes to SalesManSales. With the box ticked but no search text, the
        /// salesman checks both fail and the chain goes on to the later flags. Branches that start
        /// a thread show a modal Progress window that the worker closes.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {

            Thread childThread;
            if (StkAdjRpt==true)
            {
                // The worker starts before prg1 is created. ShowDialog then blocks this handler
                // until the worker closes the window through Invoke.
                childThread = new Thread(new ThreadStart(StockAdjReport));
                childThread.Start();
                prg1 = new Progress();
                prg1.ShowDialog();
            }
            else if (SmanSales == true && chkSaleManIndv.Checked == false)
            {
                SalesManSales();
            }
            else if (Compsale == true)
            {
                CompWiseSales();
            }
            else if (CompPurch == true)
            {
                CompWisePurch();
            }
            else if (SmanSales == true && chkSaleManIndv.Checked == true && txtDgvSrch.Text.Trim().Length>0)
            {
                SalesManIndvSales();
            }
            else if (GroupSales==true)
            {
                childThread = new Thread(new ThreadStart(DispGroupSales));
                childThread.Start();

                prg1 = new Progress();
                prg1.ShowDialog();
            }
            else if (CompWiseStk == true || GroupWiseStk==true)
            {
                childThread = new Thread(new ThreadStart(CompWiseStocks));
                childThread.Start();

                prg1 = new Progress();
                prg1.ShowDialog();
            }
            else if (CompStk == true)
            {
                SuplWiseStk();
            }
            else if (ProductWiseSale == true)
            {
                companywisesale();
            }
            else if (DoctorSale == true)
            {
                DoctSales();
            }
            else if (InvoiceSale == true)
            {
                InvoiceWiseSale();
            }
            else if (ColStmt == true)
            {
                CollectionStatement();
            }
            else if (PaymentStmt == true)
            {
                PaymentStatement();
            }
            else if (PrescriptionReg == true)
            {
                PrescriptionSale();
            }
            else if (TaxSale == true)
            {
                TaxWiseSale();
            }
            else if (InvoicePur == true)
            {
                InvoiceWisePur();
            }
            else if (TaxPur == true)
            {
                TaxWisePur();
            }
            else if (PrdPur == true)
            {
                PrdWisePur();
            }
            else if (PrdSale == true)
            {
                PrdWiseSale();
            }
            else if (SupplierPur == true)
            {
                SupplierWisePur();
            }
            else if (SupplierSale == true)
            {
                SupplierWiseSale();
            }
            else if (ItemSalesReturn == true)
            {
                ItemWiseSalesReturn();
            }
                
            else if (IssueRtp == true)
            {
                DispIssueReport();
            }
            else if (BatchBarcode == true)
            {
                // Only an exactly empty box is refused. The message appears and the focus returns
                // to the box, and no query runs.
                if (txtBatchBarcode.Text == "")
                {
                    MessageBox.Show("Barcode should not be blank", "Message");
                    txtBatchBarcode.Focus();
                }
                else
                    BatchAnalysis();
            }
            else if (PrdTypClStk == true)
            {
                // The type text is checked here, before any thread starts, so an empty type never
                // opens the progress window.
                if (txtBatchBarcode.Text == "")
                {
                    MessageBox.Show("Enter Products Type", "Message");
                    txtBatchBarcode.Focus();
                }
                else
                {
                    childThread = new Thread(new ThreadStart(PrdsTypeAnalysis));
                    childThread.Start();

                    prg1 = new Progress();
                    prg1.ShowDialog();
                }
            }
            else if (UserSales == true)
            {
                UserWiseSales();
            }
            else if (PartyWiseClstk == true)
            {
                childThread = new Thread(new ThreadStart(PartyWiseClosingStk));
                childThread.Start();

                prg1 = new Progress();
                prg1.ShowDialog();
            }            
            else if (ImptDat == true)
            {
                childThread = new Thread(new ThreadStart(ImportData));
                childThread.Start();

                prg1 = new Progress();
                prg1.ShowDialog();
            }
        }

        /// <summary>
        /// Runs when ProductWiseSale is set. It lists sale lines with vctype 1 or 16 for the
        /// branch, year and inclusive date range, joined through batch, stock and manufacturer, and
        /// previews them with ProdWiseSale.rpt.
        /// </summary>
        private void companywisesale()
        {
            string frmdt = GlobalClass.MM_DD_YYYY(MskFDt);
            string todt = GlobalClass.MM_DD_YYYY(MskTDt);

            string qryStr = "select INVNO, INVDT, TRANNAME, MFGNAME,PrdName,PrdPack, qty,STOCKINFO.UNITID,invmaster.name,invmaster.town,invmaster.fn_sysid," +
                "invtran.expmnth,invtran.batchno, INVTRAN.prate,INVTRAN.retrate,amt,invtran.taxsuf+invtran.saltax+invtran.othtax as taxamnt,"+
                "invtran.disamnt+invtran.spldisamt as DisAmnt from company, invmaster, INVTRAN,BATCHINFO,STOCKINFO,MFGMAST where "+
                "company.brnid = invmaster.brnid and INVTRAN.SYSNO = INVMASTER.SYSNO AND BATCHINFO.BATCHID = INVTRAN.BATCHID AND "+
                "STOCKINFO.SYSPRD = BATCHINFO.SYSPRD AND MFGMAST.MFGID = STOCKINFO.MFGID and Invmaster.brnid='" + GlobalClass.GlobalBrID +
                "' and invmaster.vctype in (1,16) and invmaster.acyear='" + GlobalClass.GlobalAcYear + "'  and invdt>='" + frmdt + "' and invdt <='" + todt + "' order by invdt";
            System.Data.DataTable dt1 = new System.Data.DataTable();
            dt1 = GlobalClass.QueryToDt(qryStr);
            // The four header columns are added only when rows came back. With zero rows, the loop
            // below does nothing and no preview opens, so the missing columns are never read.
            if (dt1.Rows.Count > 0 && dt1.Columns.Contains("CompName") == false)
            {
                dt1.Columns.Add("CompName", typeof(string)); dt1.Columns.Add("CompTown", typeof(string));
                dt1.Columns.Add("FromDate", typeof(string)); dt1.Columns.Add("ToDate", typeof(string));
            }
            foreach (DataRow dr1 in dt1.Rows)
            {
                dr1["CompName"] = GlobalClass.CompanyName; dr1["CompTown"] = GlobalClass.CompanyTown;
                // FromDate and ToDate are taken from the pickers' display text, not from the
                // formatted query strings.
                dr1["FromDate"] = MskFDt.Text; dr1["ToDate"] = MskTDt.Text;
            }
            System.Data.DataView dv = new System.Data.DataView(dt1);
            if (dt1.Rows.Count > 0)
            {
                GlobalClass.PrintPreview(dv, "ProdWiseSale.rpt");
            }
        }

        /// <summary>
        /// Runs when CompStk is set. It lists vctype 5 lines, either for all parties or only for
        /// the fn_sysid values ticked in DGVusr, and previews them with CompWisePur.rpt.
        /// </summary>
        private void SuplWiseStk()
        {
            string frmdt = GlobalClass.MM_DD_YYYY(MskFDt);
            string todt = GlobalClass.MM_DD_YYYY(MskTDt);
            string qryStr = "";
            if (radioAllSupplier.Checked == true)
                qryStr = "select INVNO, INVDT, TRANNAME, MFGNAME, PRDNAME,PRDPACK, qty,STOCKINFO.UNITID,invmaster.name,invmaster.town,invmaster.fn_sysid," +
                            "invtran.expmnth,invtran.batchno, INVTRAN.prate,INVTRAN.retrate,amt,invtran.taxsuf+invtran.saltax+invtran.othtax as taxamnt," +
                            "invtran.disamnt+invtran.spldisamt as DisAmnt from company, invmaster, INVTRAN,BATCHINFO,STOCKINFO,MFGMAST where " +
                            "company.brnid = invmaster.brnid and INVTRAN.SYSNO = INVMASTER.SYSNO AND BATCHINFO.BATCHID = INVTRAN.BATCHID AND " +
                            "STOCKINFO.SYSPRD = BATCHINFO.SYSPRD AND MFGMAST.MFGID = STOCKINFO.MFGID and Invmaster.brnid='" + GlobalClass.GlobalBrID +
                            "' and invmaster.vctype=5 and invmaster.acyear='" + GlobalClass.GlobalAcYear + "'  and invdt>='" + frmdt + "' and invdt <='" + todt + "' order by invdt";
            else
            {
                string idcollection = "";
                for (int i = 0; i < DGVusr.Rows.Count; i++)
                {
                    // A cell with no value is skipped by the null check before ToString. Only a
                    // value whose text is 1 counts as ticked.
                    if (DGVusr.Rows[i].Cells["ColSelectP"].Value != null && DGVusr.Rows[i].Cells["ColSelectP"].Value.ToString() == "1")
                    {
                        // The ids are joined with commas for the IN list. For example, ticked ids
                        // 12 and 40 give 12,40, which becomes in (12,40).
                        if(idcollection=="")
                        {
                            idcollection = DGVusr.Rows[i].Cells["fn_sysid"].Value.ToString();
                        }
                        else
                        {
                            idcollection = idcollection + "," + DGVusr.Rows[i].Cells["fn_sysid"].Value.ToString();
                        }
                    }                    
                }
                if (idcollection != "")
                {
                    qryStr = "select INVNO, INVDT, TRANNAME, MFGNAME, PRDNAME,PRDPACK, qty,STOCKINFO.UNITID,invmaster.name,invmaster.town,invmaster.fn_sysid," +
                            "invtran.expmnth,invtran.batchno, INVTRAN.prate,INVTRAN.retrate,amt,invtran.taxsuf+invtran.saltax+invtran.othtax as taxamnt," +
                            "invtran.disamnt+invtran.spldisamt as DisAmnt from company, invmaster, INVTRAN,BATCHINFO,STOCKINFO,MFGMAST where " +
                            "company.brnid = invmaster.brnid and INVTRAN.SYSNO = INVMASTER.SYSNO AND BATCHINFO.BATCHID = INVTRAN.BATCHID AND " +
                            "STOCKINFO.SYSPRD = BATCHINFO.SYSPRD AND MFGMAST.MFGID = STOCKINFO.MFGID and Invmaster.brnid='" + GlobalClass.GlobalBrID +
                            "' and invmaster.vctype=5 and invmaster.acyear='" + GlobalClass.GlobalAcYear + "' and invmaster.fn_sysid in (" + idcollection + ")"+
                            "  and invdt>='" + frmdt + "' and invdt <='" + todt + "' order by invdt";
                }
            }
            System.Data.DataTable dt1 = new System.Data.DataTable();
            dt1 = GlobalClass.QueryToDt(qryStr);
            if (dt1.Rows.Count > 0 && dt1.Columns.Contains("CompName") == false)
            {
                dt1.Columns.Add("CompName", typeof(string)); dt1.Columns.Add("CompTown", typeof(string));
                dt1.Columns.Add("FromDate", typeof(string)); dt1.Columns.Add("ToDate", typeof(string));
            }
            foreach (DataRow dr1 in dt1.Rows)
            {
                dr1["CompName"] = GlobalClass.CompanyName; dr1["CompTown"] = GlobalClass.CompanyTown;
                dr1["FromDate"] = MskFDt.Text; dr1["ToDate"] = MskTDt.Text;
            }
            System.Data.DataView dv = new System.Data.DataView(dt1);
            if (dt1.Rows.Count > 0)
            {
                GlobalClass.PrintPreview(dv, "CompWisePur.rpt");
            }
        }
        /// <summary>
        /// Runs when IssueRtp is set. It lists invoice lines with vctype 1 or 16 plus company
        /// licence and tax details, and previews them with InvoiceWiseSale_FamilyId.rpt.
        /// </summary>
        private void DispIssueReport()
        {
            string frmdt =  GlobalClass.MM_DD_YYYY(MskFDt);
            string todt = GlobalClass.MM_DD_YYYY(MskTDt);
            // The ticked fn_sysid values decide the branch below. A non-empty list limits the
            // report to those ids, and an empty list reports on every party.
            string idcollection = GlobalClass.GridCheckedValue(DGVusr, "ColSelectP", "fn_sysid");

            string qryStr = "";

            if (idcollection != "")
            {
                // Style 103 formats invdt as dd/mm/yyyy text, and MONTH gives the month number as
                // a separate column. compDlno is three company columns joined end to end. The sort
                // still uses the real date column, so the text format does not change the row
                // order.
                qryStr = "select  cacr,INVNO, MONTH(invmaster.invdt) Month,convert(nvarchar(10),invmaster.invdt,103) invdt,invmaster.name,invmaster.town,invmaster.addr2 as add2, TRANNAME, " +
                            "MFGNAME, PRDNAME,PRDPACK, dbo.q2l(invtran.qty,invtran.unitid,company.nmdec) qty,dbo.q2l(Free,invtran.UNITID,company.nmdec) Free,STOCKINFO.UNITID,invtran.expmnth,invtran.prdbarcd," +
                            "invtran.batchno,INVTRAN.MRP, INVTRAN.prate,INVTRAN.retrate,amt,Invmaster.invamt,invtran.taxsuf+invtran.saltax+invtran.othtax  taxamnt,Invtran.disper,invtran.disamnt+invtran.spldisamt as DisAmnt,invmaster.orderno lrno," +
                            "invmaster.formno,company.comptin compgstin,complicno+complicno1+compadd2 as compDlno " +
                            "from company, invmaster, INVTRAN,BATCHINFO,STOCKINFO,MFGMAST where  Invmaster.brnid='" + GlobalClass.GlobalBrID +
                            "' and invmaster.vctype in (1,16) and invmaster.acyear='" + GlobalClass.GlobalAcYear + "' and invdt>='" + frmdt + "' and invdt <='" + todt + "' and invmaster.fn_sysid in (" + idcollection + ") and company.brnid = invmaster.brnid and INVTRAN.SYSNO = INVMASTER.SYSNO AND BATCHINFO.BATCHID = INVTRAN.BATCHID AND STOCKINFO.SYSPRD = BATCHINFO.SYSPRD AND MFGMAST.MFGID = STOCKINFO.MFGID " +
                            " order by invmaster.invdt ";
            }
            else
            {
                qryStr = "select  cacr,INVNO, MONTH(invmaster.invdt) Month,convert(nvarchar(10),invmaster.invdt,103) invdt,invmaster.name,invmaster.town,invmaster.addr2 as add2, TRANNAME, MFGNAME, PRDNAME,PRDPACK, dbo.q2l(invtran.qty,invtran.unitid,company.nmdec) qty,dbo.q2l(Free,invtran.UNITID,company.nmdec) Free,STOCKINFO.UNITID,invtran.expmnth,invtran.prdbarcd," +
                            "invtran.batchno,INVTRAN.MRP, INVTRAN.prate,INVTRAN.retrate,amt,Invmaster.invamt,invtran.taxsuf+invtran.saltax+invtran.othtax  taxamnt,Invtran.disper,invtran.disamnt+invtran.spldisamt as DisAmnt,invmaster.orderno lrno,invmaster.formno,company.comptin compgstin,complicno+complicno1+compadd2 as compDlno " +
                            "from company, invmaster, INVTRAN,BATCHINFO,STOCKINFO,MFGMAST where  Invmaster.brnid='" + GlobalClass.GlobalBrID +
                            "' and invmaster.vctype in (1,16) and invmaster.acyear='" + GlobalClass.GlobalAcYear + "' and invdt>='" + frmdt + "' and invdt <='" + todt + "' and company.brnid = invmaster.brnid and INVTRAN.SYSNO = INVMASTER.SYSNO AND BATCHINFO.BATCHID = INVTRAN.BATCHID AND STOCKINFO.SYSPRD = BATCHINFO.SYSPRD AND MFGMAST.MFGID = STOCKINFO.MFGID " +
                            " order by invmaster.invdt ";
            }
            // The query text is stored in GlobalQry before it runs, the same as in BatchAnalysis.
            GlobalClass.GlobalQry = qryStr;
            System.Data.DataTable dt1 = new System.Data.DataTable();
            dt1 = GlobalClass.QueryToDt(qryStr);
            // Header columns are added only when rows came back and the table does not already
            // have them, the same pattern as in companywisesale.
            if (dt1.Rows.Count > 0 && dt1.Columns.Contains("CompName") == false)
            {
                dt1.Columns.Add("CompName", typeof(string)); dt1.Columns.Add("CompTown", typeof(string));
                dt1.Columns.Add("FromDate", typeof(string)); dt1.Columns.Add("ToDate", typeof(string));
            }
            foreach (DataRow dr1 in dt1.Rows)
            {
                dr1["CompName"] = GlobalClass.CompanyName; dr1["CompTown"] = GlobalClass.CompanyTown;
                dr1["FromDate"] = MskFDt.Text; dr1["ToDate"] = MskTDt.Text;
            }
            System.Data.DataView dv = new System.Data.DataView(dt1);
            if (dt1.Rows.Count > 0)
            {
                GlobalClass.PrintPreview(dv, "InvoiceWiseSale_FamilyId.rpt");
            }
        }

    }
}
