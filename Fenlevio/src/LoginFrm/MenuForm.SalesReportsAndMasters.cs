/*
 * Builds and previews sales reports for the branch in GlobalClass.GlobalBrID, checks for new
 * orders, opens entry and report dialogs by voucher type, and handles several menu clicks that
 * open tabs. The two report methods turn the MskFDt and MskTDt dates into SQL parameters along
 * with the branch and account year. They fill a DataTable and pass a DataView over it to
 * GlobalClass.PrintPreview with a named .rpt layout. CompWiseSales reads the supplier choices from
 * the DGVusr grid, while SalesManSales writes its result back into DGVusr and into the shared
 * ReportDs table. CheckOrders sets GlobalClass.SendOrdVal, and timerUpdApplication_Tick reads
 * GlobalClass.SendAppVal to blink the update link.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.IO;
using Fenlevio.Datasets;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
namespace Fenlevio.LoginFrm
{
    public partial class MenuForm : Form
    {
        /// <summary>
        /// Runs one of two queries, chosen by the supplier radio buttons. If neither button is
        /// checked, SQLCommand stays empty, no query runs and nothing is previewed.
        /// </summary>
        private void CompWiseSales()
        {
            string FName, TName;
            FName = GlobalClass.MM_DD_YYYY(MskFDt);
            TName = GlobalClass.MM_DD_YYYY(MskTDt);
            string SQLCommand = "";
            SqlCommand cmdSatRep = new SqlCommand();
            // The shared parameters are added before the branch is chosen, so both queries use
            // them. Each value is sent as a string because it is concatenated onto "".
            cmdSatRep.Parameters.AddWithValue("@BrnId", "" + GlobalClass.GlobalBrID);
            cmdSatRep.Parameters.AddWithValue("@AcYear", "" + GlobalClass.GlobalAcYear);
            cmdSatRep.Parameters.AddWithValue("@FromDate", "" + FName);
            cmdSatRep.Parameters.AddWithValue("@ToDate", "" + TName);
            if (radioAllSupplier.Checked == true)
            {
                SQLCommand = "select invno, invdt, tranname, mfgname,PrdName,PrdPack," +
                    "invtran.qty,invtran.free,stockInfo.unitid,invmaster.name,invmaster.town," +
                    "invmaster.fn_sysid,invtran.expmnth,invtran.batchno, INVTRAN.prate,INVTRAN.retrate,invtran.amt," +
                    "invtran.taxsuf+invtran.saltax+invtran.othtax as taxamnt,invtran.disamnt+invtran.spldisamt as DisAmnt" +
                    " from company, invmaster, INVTRAN,BATCHINFO,STOCKINFO,MFGMAST " +
                    "where company.brnid = invmaster.brnid and INVTRAN.SYSNO = INVMASTER.SYSNO AND " +
                    "BATCHINFO.BATCHID = INVTRAN.BATCHID AND STOCKINFO.SYSPRD = BATCHINFO.SYSPRD AND " +
                    "MFGMAST.MFGID = STOCKINFO.MFGID and " +
                    "Invmaster.brnid=@BrnId and invmaster.vctype in (1,16) and " +
                    "invmaster.acyear=@AcYear " +
                    " and invdt>=@FromDate and invdt <=@ToDate";
            }
            else if (radioSelectSupplier.Checked == true)
            {
                // CountArry starts as "0" and is replaced by the first parameter name. If no row
                // is ticked it stays "0", and the filter becomes in(0).
                string CountArry = "0";
                int mfgCount = 0;
                for (int intRow = 0; intRow < DGVusr.Rows.Count; intRow++)
                {
                    // A row counts as selected only when its ColSelectP cell is not null and its
                    // text is exactly "1".
                    if (DGVusr.Rows[intRow].Cells["ColSelectP"].Value != null && DGVusr.Rows[intRow].Cells["ColSelectP"].Value.ToString() == "1")
                    {
                        // Each selected manufacturer gets its own numbered parameter. For example,
                        // three ticked rows give @MfgId0,@MfgId1,@MfgId2, and that joined list
                        // goes inside IN(...), so the ids themselves never enter the SQL text.
                        string mfgParam = "@MfgId" + mfgCount;
                        cmdSatRep.Parameters.AddWithValue(mfgParam, DGVusr.Rows[intRow].Cells["mfgid"].Value);
                        mfgCount++;
                        if (CountArry == "0")
                        {
                            CountArry = mfgParam;
                        }
                        else
                        {
                            CountArry = CountArry + "," + mfgParam;
                        }
                    }
                }
                // Unlike the all-supplier query, this one passes qty and free through dbo.q2l with
                // the line's unit id and 3, and adds the mfgid filter.
                SQLCommand = "select INVNO, INVDT, TRANNAME, MFGNAME,PrdName,PrdPack, " +
                    "dbo.q2l(invtran.qty,invtran.unitid,3) qty,dbo.q2l(invtran.free,invtran.unitid,3) free,STOCKINFO.UNITID,invmaster.name,invmaster.town," +
                    "invmaster.fn_sysid,invtran.expmnth,invtran.batchno, INVTRAN.prate,INVTRAN.retrate,amt," +
                    "invtran.taxsuf+invtran.saltax+invtran.othtax as taxamnt,invtran.disamnt+invtran.spldisamt as " +
                    "DisAmnt from company, invmaster, INVTRAN,BATCHINFO,STOCKINFO,MFGMAST where company.brnid = invmaster.brnid and INVTRAN.SYSNO = " +
                    "INVMASTER.SYSNO AND BATCHINFO.BATCHID = INVTRAN.BATCHID AND STOCKINFO.SYSPRD = BATCHINFO.SYSPRD AND " +
                    "MFGMAST.MFGID = STOCKINFO.MFGID and Invmaster.brnid=@BrnId and " +
                    "invmaster.vctype in (1,16) and invmaster.acyear=@AcYear " +
                    "and mfgmast.mfgid in(" + CountArry + ") and invdt>=@FromDate and invdt <=@ToDate";
            }

            DataTable dtSatRep = new DataTable();
            // An empty command here means neither radio button was checked, so dtSatRep stays
            // empty and later steps do nothing.
            if (SQLCommand != "")
            {
                GlobalClassSqlSev.OpenSqlCon();
                cmdSatRep.CommandText = SQLCommand;
                cmdSatRep.Connection = GlobalClassSqlSev.Sqlcon;
                SqlDataAdapter daSatRep = new SqlDataAdapter(cmdSatRep);
                daSatRep.Fill(dtSatRep);
            }
            if (dtSatRep.Rows.Count > 0)
            {
                // The Contains check skips these additions when the result already has a CompName
                // column, because adding a column name that already exists throws.
                if (!dtSatRep.Columns.Contains("CompName"))
                {
                    dtSatRep.Columns.Add("CompName", typeof(string));
                    dtSatRep.Columns.Add("CompTown", typeof(string));
                    dtSatRep.Columns.Add("FromDate", typeof(string));
                    dtSatRep.Columns.Add("ToDate", typeof(string));
                }
                // The company name, town and the date text as typed in the masks (not the
                // MM_DD_YYYY form) are copied onto every row, so the report layouts can print
                // them.
                foreach (DataRow dr in dtSatRep.Rows)
                {
                    dr["CompName"] = GlobalClass.CompanyName;
                    dr["CompTown"] = GlobalClass.CompanyTown;
                    dr["FromDate"] = MskFDt.Text;
                    dr["ToDate"] = MskTDt.Text;
                }
            }

            DataView dvSatRep = new DataView(dtSatRep);
            if (dtSatRep.Rows.Count > 0)
            {
                // When chkSaleManIndv is unchecked, two previews open one after the other; when it
                // is checked, only the party-wise layout opens.
                if (!chkSaleManIndv.Checked)
                {
                    GlobalClass.PrintPreview(dvSatRep, "CompWiseSale.rpt");
                    GlobalClass.PrintPreview(dvSatRep, "CompWiseSalePrdGrp.rpt");
                }
                else
                {
                    GlobalClass.PrintPreview(dvSatRep, "CompPartyWiseSale.rpt");
                }
            }
        }

        /// <summary>
        /// Runs the SmanSales stored procedure into the SManSalesDs table of ReportDs, shows that
        /// table in DGVusr, closes the progress form, and previews the result when it has rows.
        /// </summary>
        private void SalesManSales()
        {
            GlobalClassSqlSev.OpenSqlCon();
            DataTable dtSatRep = new DataTable();
            DataView dvSatRep = new DataView();
            string FName, TName;
            FName = GlobalClass.MM_DD_YYYY(MskFDt);
            TName = GlobalClass.MM_DD_YYYY(MskTDt);
            string SQLCommand = "exec SmanSales @BrnId,@FromDate,@ToDate";
            string[] flds = { "SmanCode", "SalesMan", "SaleAmt", "FromDate", "ToDate", "Company", "CompTown" };
            // Fill appends to rows already in the table, so the table is cleared first to drop
            // rows left from an earlier run.
            ReportDs.Tables["SManSalesDs"].Rows.Clear();

            SqlDataAdapter da = new SqlDataAdapter(SQLCommand, GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@BrnId", "" + GlobalClass.GlobalBrID);
            da.SelectCommand.Parameters.AddWithValue("@FromDate", "" + FName);
            da.SelectCommand.Parameters.AddWithValue("@ToDate", "" + TName);
            da.Fill(ReportDs.Tables["SManSalesDs"]);

            dtSatRep = ReportDs.Tables["SManSalesDs"];
            dvSatRep = new DataView(dtSatRep);
            DGVusr.DataSource = dvSatRep;
            // Invoke runs ProgFrmClose on the thread that owns the form and waits for it to
            // return. It is called before the row check, so the progress form closes even when
            // there is nothing to preview.
            this.Invoke(new MyDelegate(ProgFrmClose));
            if (dtSatRep.Rows.Count > 0)
            {
                GlobalClass.PrintPreview(dvSatRep, "SmanSalesDtlsRpt.rpt");
            }
        }

        /// <summary>
        /// Looks for orders dated today in the current branch with no sysno. If any are found, it
        /// shows a balloon tip with their count and sets SendOrdVal to 1; otherwise it sets
        /// SendOrdVal to 0.
        /// </summary>
        void CheckOrders()
        {
            DataTable dtOrders = new DataTable();
            string SQLCommand = "";
            QblDatasets ds = new QblDatasets();
            string frmDate, toDate;
            // Both bounds hold today's date as month/day/year without zero padding. For example,
            // month 3 and day 7 give "3/7/" followed by the year.
            frmDate = DateTime.Now.Month.ToString() + "/" + DateTime.Now.Day.ToString() + "/" + DateTime.Now.Year.ToString();
            toDate = DateTime.Now.Month.ToString() + "/" + DateTime.Now.Day.ToString() + "/" + DateTime.Now.Year.ToString();
            string[] fldOrd = { "LocIde", "OrdNo", "OrdDt", "OrdDt1", "Name", "Town", "OrdAmt", "cacr", "invform", "ltincl", "sysno", "OrdId", "discper", "cacr1", "tin", "licno", "addr1", "addr2","fn_sysid","slm_id" };
            // OrdDt is returned twice, as style 103 (dd/mm/yyyy) and style 101 (mm/dd/yyyy). cacr
            // is mapped so that 1 becomes credit, 2 becomes cash and any other value becomes null,
            // while the raw code is kept as cacr1.
            SQLCommand = "select '0' as LocIde,OrdNo, convert(nvarchar(20),OrdDt,103) as OrdDt,convert(nvarchar(20),OrdDt,101) as OrdDt1,Name,Town,OrdAmt, case when cacr=1 then 'credit' when cacr=2 then 'cash' end as cacr ,invform,ltincl,sysno,OrdId,discper,cacr as cacr1,tin,licno,addr1,addr2,fn_sysid,slm_id from OrderMast where OrdDt >= '" + frmDate + "' and OrdDt <='" + toDate + "'  and (sysno is null or sysno='') and brnid='" + GlobalClass.GlobalBrID + "' order by OrdNo desc";
            dtOrders = GlobalClass.FindDataServerF(SQLCommand, GlobalClass.fldsD, ds.Tables["OrderFind"], 1);
            if (dtOrders.Rows.Count > 0)
            {
                DispBobl.Icon = new Icon(GlobalClass.ActualPathForImages("logo.ico"));
                DispBobl.BalloonTipIcon = ToolTipIcon.Info;
                DispBobl.BalloonTipTitle = "Qbills";
                DispBobl.BalloonTipText = dtOrders.Rows.Count.ToString() + " New Order(s) Found Check Orders ";
                // The 30 is the balloon timeout argument in milliseconds.
                DispBobl.ShowBalloonTip(30);
                GlobalClass.SendOrdVal = 1;
            }
            else
            {
                GlobalClass.SendOrdVal = 0;
            }
        }

        /// <summary>
        /// Opens the matching form modally for six voucher types; ShowDialog blocks until the user
        /// closes it. Any other VcType value does nothing. AutoSale opens AutoInvoice and BookEntry
        /// opens Purchase_report.
        /// </summary>
        public void SendToPage(int VcType)
        {
            switch (VcType)
            {
                case ((int)Fenlevio.Login.Vctype.CashBook):
                    Entry.CashBook frmCashBook = new Entry.CashBook();
                    frmCashBook.ShowDialog();
                    break;
                case ((int)Fenlevio.Login.Vctype.AutoSale):
                    Reports.AutoInvoice frmAutoInv = new Reports.AutoInvoice();
                    frmAutoInv.ShowDialog();
                    break;
                case ((int)Fenlevio.Login.Vctype.BankEntry):
                    Entry.bankentry frmBankEntry = new Entry.bankentry();
                    frmBankEntry.ShowDialog();
                    break;
                case ((int)Fenlevio.Login.Vctype.PaymentEntry):
                    Entry.Payment frmPaymentEntry = new Entry.Payment();
                    frmPaymentEntry.ShowDialog();
                    break;
                case ((int)Fenlevio.Login.Vctype.ReceiptEntry):
                    Entry.Receipt frmReceiptEntry = new Entry.Receipt();
                    frmReceiptEntry.ShowDialog();
                    break;
                case ((int)Fenlevio.Login.Vctype.BookEntry):
                    Reports.Purchase_report frmPurchReport = new Reports.Purchase_report();
                    frmPurchReport.ShowDialog();
                    break;
            }
        }

        /// <summary>
        /// While SendAppVal is 1, each tick flips the visibility of lnkUpdate, so the link blinks
        /// at the timer interval. Any other value leaves the link in its last state.
        /// </summary>
        private void timerUpdApplication_Tick(object sender, EventArgs e)
        {
            if (GlobalClass.SendAppVal == 1)
            {
                if (!lnkUpdate.Visible)
                {
                    lnkUpdate.Visible = true;
                }
                else
                {
                    lnkUpdate.Visible = false;
                }
            }
        }

        private void CompWiseInvClick(object sender, EventArgs e)
        {
            // SaleType is set to 15 before the tab is added, so it already holds that value when
            // AddTabPage runs.
            GlobalClass.SaleType = 15;
            AddTabPage("Company Wise Sales");
        }
        private void SaleOrdEstClick(object sender, EventArgs e)
        {
            AddTabPage("Order Estimate");
        }
        private void BarcodeGenrationClick(object sender, EventArgs e)
        {
            AddTabPage("Barcode Generate");
        }

        private void CompanyClick(object sender, EventArgs e)
        {
            AddTabPage("Company Information");
        }

        private void ProductCategoryClick(object sender, EventArgs e)
        {
            AddTabPage("Product Category");

        }

        private void PrdCompanyClick(object sender, EventArgs e)
        {
            AddTabPage("Manufacturer Information");

        }

        private void BToBClick(object sender, EventArgs e)
        {
            // The bill-to-bill label is shown before the tab is added.
            lblBillToBill.Visible = true;
            AddTabPage("Bill To Bill Report");
        }
        /// <summary>
        /// Sets the window title from the first company row, the user name, account year,
        /// DbChangeName and the current time. With no company rows, the title is left unchanged.
        /// SendVcType is set to 102 in both cases.
        /// </summary>
        void DispTitle()
        {
            if (GlobalDataTable.company.Rows.Count > 0)
                this.Text = "Qbills, " + GlobalDataTable.company.Rows[0]["Company"].ToString() + ", " + GlobalDataTable.company.Rows[0]["CompTown"].ToString() + ", " + GlobalClass.GlobalUserName + ", " + GlobalClass.GlobalAcYear + " " + GlobalClass.DbChangeName + " " + DateTime.Now;
            GlobalClass.SendVcType = 102;
        }

        void BgImage()
        {
            // Only results 0 and 1 load an image; any other value leaves the background as it was.
            long rnd = GlobalClass.ReturnRanNumber();
            switch (rnd)
            {
                case 0:
                    string Img = GlobalClass.ActualPathForImages("0.jpg");
                    // A missing image file is skipped instead of letting Image.FromFile throw.
                    // FromFile keeps the file locked for as long as the image is in use.
                    if (File.Exists(GlobalClass.ActualPathForImages("0.jpg")))
                    {
                        Bitmap bmpImage = (Bitmap)Image.FromFile(Img);
                        BackgroundImage = bmpImage;
                    }
                    break;
                case 1:
                    string Img1 = GlobalClass.ActualPathForImages("1.jpg");
                    if (File.Exists(GlobalClass.ActualPathForImages("1.jpg")))
                    {
                        Bitmap bmpImage1 = (Bitmap)Image.FromFile(Img1);
                        BackgroundImage = bmpImage1;
                    }
                    break;
            }
        }
    }
}
