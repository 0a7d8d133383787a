/*
 * Report-panel handlers and helpers of MenuForm. A menu action sets one boolean report flag and
 * then shows panelBkp. That runs panelBkp_VisibleChanged, whose first-match chain of flag tests
 * titles the panel and shows, hides, relabels or fills the shared controls for that report; hiding
 * the panel clears every flag and restores the defaults. Report builders read the MskFDt and
 * MskTDt pickers plus the branch and accounting year from GlobalClass, fill a table of ReportDs or
 * QblDs, and hand a DataView to GlobalClass.PrintPreview. ProgFrmClose is reached through Invoke,
 * which lets these builders run on a worker thread, as RacksCloseStkClick does.
 */
namespace Fenlevio.LoginFrm
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors.DateTimeAdv;
    using Fenlevio;
    using Fenlevio.Datasets;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;

    public partial class MenuForm : Form
    {
        public void BatchAnalysisClick(object sender, EventArgs e)
        {
            // The panel setup is shared with the other reports: the flag set inside DispBatchPanel
            // selects the Batch/Barcode branch of panelBkp_VisibleChanged.
            this.DispBatchPanel();
        }

        /// <summary>
        /// Builds the closing-stock statement from whichever of CompWiseStk or GroupWiseStk is set,
        /// fills ReportDs.CompWiseStock and previews it with CompWiseStks.rpt. It finishes by
        /// invoking ProgFrmClose on the UI thread.
        /// </summary>
        private void CompWiseStocks()
        {
            // Day and month are plain ints, so they are not zero-padded: day 5 of month 3 gives
            // "5/3/yyyy" here and "3/5/yyyy" for the m2mm variant two lines below.
            string MainFdate = GlobalClass.d2ddDate(this.MskFDt.Value.Day + "/" + this.MskFDt.Value.Month + "/" + this.MskFDt.Value.Year);
            string MainTdate = GlobalClass.d2ddDate(this.MskTDt.Value.Day + "/" + this.MskTDt.Value.Month + "/" + this.MskTDt.Value.Year);
            string MainFDate1 = GlobalClass.m2mmDate(this.MskFDt.Value.Month + "/" + this.MskFDt.Value.Day + "/" + this.MskFDt.Value.Year);
            string MainTDate1 = GlobalClass.m2mmDate(this.MskTDt.Value.Month + "/" + this.MskTDt.Value.Day + "/" + this.MskTDt.Value.Year);
            string SqlSrch = "";
            // Only these two flags choose a query; if neither is set, SqlSrch stays an empty
            // string when it reaches FindDataServerF.
            if (this.CompWiseStk)
            {
                // Every batch of the current branch and accounting year whose closing stock is not
                // zero, negatives included, is listed. Each batch is joined to its product,
                // manufacturer and stock group. stkamt is closing stock at purchase rate, so 12
                // units at a prate of 4.50 give 54.00.
                SqlSrch = "select mfgname,prdname,prdpack, unitid,batchinfo.batchno,Batchinfo.expmnth, Batchinfo.mrp,Batchinfo.prate, Batchinfo.retrate, Batchinfo.clstk, Batchinfo.clstk*Batchinfo.prate stkamt,  StkGroup.StkGrpName from Batchinfo,stockInfo,mfgmast,StkGroup where Batchinfo.brnid='" + GlobalClass.GlobalBrID + "' and Batchinfo.acyear='" + GlobalClass.GlobalAcYear + "' and   Batchinfo.clstk<> 0 and stockInfo.sysprd=Batchinfo.sysprd  and mfgmast.MfgId=stockInfo.mfgid and StkGroup.StkGrpId=stockInfo.stkgrpid order by MfgName, prdname, prdpack, expmnth, batchno";
            }
            else if (this.GroupWiseStk)
            {
                // The same query with the two names swapped. The stock group name comes out in the
                // mfgname column and the manufacturer in StkGrpName, so the same table and the
                // same CompWiseStks.rpt group the rows by stock group instead of by company.
                SqlSrch = "select  StkGroup.StkGrpName as mfgname,prdname,prdpack, unitid,batchinfo.batchno,Batchinfo.expmnth, Batchinfo.mrp,Batchinfo.prate, Batchinfo.retrate, Batchinfo.clstk, Batchinfo.clstk*Batchinfo.prate stkamt, mfgname as StkGrpName from Batchinfo,stockInfo,mfgmast,StkGroup where Batchinfo.brnid='" + GlobalClass.GlobalBrID + "' and Batchinfo.acyear='" + GlobalClass.GlobalAcYear + "'  and Batchinfo.clstk<> 0 and stockInfo.sysprd=Batchinfo.sysprd  and mfgmast.MfgId=stockInfo.mfgid and StkGroup.StkGrpId=stockInfo.stkgrpid order by MfgName, prdname, prdpack, expmnth, batchno";
            }
            // The report table is cleared first so rows from an earlier run are not carried into
            // this preview.
            this.ReportDs.Tables["CompWiseStock"].Rows.Clear();
            DataTable dt = new DataTable();
            dt = GlobalClass.FindDataServerF(SqlSrch, GlobalClass.fldsD, this.ReportDs.Tables["CompWiseStock"], 1);
            DataView Dv1 = new DataView(dt);
            GlobalClass.PrintPreview(Dv1, "CompWiseStks.rpt");
            // Invoke marshals the call onto the form's UI thread. It runs after PrintPreview
            // returns, so the progress form stays up during the preview.
            this.Invoke(new MyDelegate(this.ProgFrmClose));
        }

        /// <summary>
        /// Totals sales by stock group header and group for the picked date range, fills
        /// QblDs.StkGrpSumry and previews it with GroupHerderSaleRpt.rpt.
        /// </summary>
        public void DispGroupSales()
        {
            DataTable Dttrans = new DataTable();
            DataView Dv1;
            string MainFdate = GlobalClass.d2ddDate(this.MskFDt.Value.Day + "/" + this.MskFDt.Value.Month + "/" + this.MskFDt.Value.Year);
            string MainTdate = GlobalClass.d2ddDate(this.MskTDt.Value.Day + "/" + this.MskTDt.Value.Month + "/" + this.MskTDt.Value.Year);
            string MainFDate1 = GlobalClass.m2mmDate(this.MskFDt.Value.Month + "/" + this.MskFDt.Value.Day + "/" + this.MskFDt.Value.Year);
            string MainTDate1 = GlobalClass.m2mmDate(this.MskTDt.Value.Month + "/" + this.MskTDt.Value.Day + "/" + this.MskTDt.Value.Year);
            // Clearing first keeps groups from a previous range out of the summary.
            this.QblDs.Tables["StkGrpSumry"].Rows.Clear();
            string qry = "";
            // Only invoices of vctype 1 in the current branch count, and the range is inclusive at
            // both ends. notrns counts invoice lines per group, not invoices, and qty and Amount
            // are summed over those lines. The picked range is copied into every row as FrmDt and
            // ToDt so the report can print it.
            qry = "select grphdr,stkgrpname,sum(qty) as qty,count(*) as notrns,sum(amt) as Amount,'" + MainFdate + "' as FrmDt,'" + MainTdate + "' as ToDt from invtran,invmaster,stockinfo,batchinfo,stkgroup where invmaster.invdt>='" + MainFDate1 + "' and invmaster.invdt<='" + MainTDate1 + "' and invmaster.vctype=1  and invmaster.brnid='" + GlobalClass.GlobalBrID + "' and invtran.sysno=invmaster.sysno and batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and stkgroup.stkgrpid=stockinfo.stkgrpid group by grphdr,stkgrpname";
            Dttrans = GlobalClass.FindDataServerF(qry, GlobalClass.fldsD, this.QblDs.Tables["StkGrpSumry"], 1);
            // The view wraps the dataset table that was passed to FindDataServerF, while the row
            // test below uses the table that call returns.
            Dv1 = new DataView(this.QblDs.Tables["StkGrpSumry"]);
            // The progress form is closed before the empty check, so an empty result just ends
            // here with no preview and no message.
            this.Invoke(new MyDelegate(this.ProgFrmClose));
            if (Dttrans.Rows.Count > 0)
            {
                // The file is checked through ActualPathForReports, so a missing report gives a
                // message instead of a preview.
                if (File.Exists(GlobalClass.ActualPathForReports("GroupHerderSaleRpt.rpt")))
                {
                    GlobalClass.PrintPreview(Dv1, "GroupHerderSaleRpt.rpt");
                }
                else
                {
                    MessageBox.Show("GroupHerderSaleRpt.rpt not found");
                }
            }
        }

        /// <summary>
        /// Hiding the panel before the flag is set matters. If the panel was showing, the hide runs
        /// the reset in panelBkp_VisibleChanged, which clears every flag, BatchBarcode included.
        /// Only then is BatchBarcode set and the panel shown again, so no flag left from an earlier
        /// report can win the first-match chain ahead of it.
        /// </summary>
        private void DispBatchPanel()
        {
            this.panelBkp.Visible = false;
            this.BatchBarcode = true;
            this.txtBatchBarcode.Visible = true;
            this.panelBkp.Visible = true;
            // The panel is positioned at 450, 100 after it becomes visible, on top of the sizing
            // done by the handler's visible branch.
            GlobalClass.CtrlSizeLocation(this.panelBkp, 450, 100);
            this.txtBatchBarcode.Focus();
        }

        /// <summary>
        /// Reads products for the company id typed into txtBatchBarcode, using the second
        /// connection, GlobalClassSqlSev.SqlconTalsano. Each row is shaped like a local product
        /// record: the current branch and year are stamped in, the barcode is blank, the unit is
        /// '1', and the rates, taxes and opening balance are '0'.
        /// </summary>
        private void ImportData()
        {
            // An empty id ends the run early, but the progress form is still closed through
            // Invoke, so a caller waiting on it is released.
            if (this.txtBatchBarcode.Text == "")
            {
                MessageBox.Show("Enter Company Id", "Message");
                this.Invoke(new MyDelegate(this.ProgFrmClose));
                return;
            }
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("SELECT @brnid BRNID,SYSPRD AS SPRD,'' barcode,MFRID AS MFGID,pname as prdname,ppack as prdpack,'1' as unit,'0' as box,'0' prate,'0' retrate,'0' mrp,'0' rate1,'0' stax,'0' ptax,'0' opbal,taxname as godesc,hsncode,'0' show,@acyear as acyear,'0' taxrt,'0' txonrt,'0' txonqty,'0' gst FROM mprodiNF WHERE COMPID=@compid", GlobalClassSqlSev.SqlconTalsano);
            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            // Surrounding spaces are trimmed from the typed company id before it is sent as a
            // parameter, so a stray space does not change which products match.
            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@compid", this.txtBatchBarcode.Text.Trim());
            DataTable dt = new DataTable();
            // SqlDataAdapter.Fill opens the connection if it is closed and closes it again
            // afterwards.
            sqlDataAdapter.Fill(dt);
            if (dt.Rows.Count > 0)
            {
            }
        }

        /// <summary>
        /// Loads the current branch's users into DGVusr for the Sales Return screen, with stored
        /// names decrypted for display. It matches UsersData except for the column sizing at the
        /// end.
        /// </summary>
        private void ItemSalesRtn()
        {
            GlobalClass.CtrlSizeLocation(this.PanelUsr, 0x113, 0x113, 0xf5, 0x6c);
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select brnid,userid,username from userinfo where brnid = @brnid", GlobalClassSqlSev.Sqlcon);
            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            this.BrnUsrDt = new DataTable();
            sqlDataAdapter.Fill(this.BrnUsrDt);
            // Each stored name goes through Decrypt. A name that throws stays as stored, so a mix
            // of encrypted and plain names still lists without an error.
            foreach (DataRow dr in this.BrnUsrDt.Rows)
            {
                try
                {
                    dr["username"] = GlobalClass.Decrypt(dr["username"].ToString());
                }
                catch
                {
                    dr["username"] = dr["username"].ToString();
                }
            }
            this.DGVusr.DataSource = this.BrnUsrDt;
            // Columns are adjusted only when rows came back; an empty branch leaves the grid's
            // default column setup.
            if (this.DGVusr.Rows.Count > 0)
            {
                this.DGVusr.Columns["userid"].Visible = false;
                this.DGVusr.Columns["brnid"].Visible = false;
                this.DGVusr.Columns["username"].Width = 250;
                this.DGVusr.Columns["username"].HeaderText = "Name";
            }
        }

        /// <summary>
        /// Runs on every visibility change, on hide as well as show. The flags are tested in this
        /// fixed order and the first one that is true wins, so exactly one report's setup applies.
        /// On hide, the matching branch still runs once before the reset at the bottom clears all
        /// flags.
        /// </summary>
        private void panelBkp_VisibleChanged(object sender, EventArgs e)
        {
            if (this.StkAdjRpt)
            {
                this.panelTop.Text = "Stock Adjustment";
            }
            else if (this.SmanSales)
            {
                this.panelTop.Text = "Salesman Reports";
                this.chkSaleManIndv.Visible = true;
                // Loads the branch's salesmen into DGVusr through BrnUsrDt, replacing any user or
                // company list bound earlier.
                SqlDataAdapter UsrSda = new SqlDataAdapter("Select slmid,salesman from salesman where brnid=@brnid", GlobalClassSqlSev.Sqlcon);
                UsrSda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                this.BrnUsrDt = new DataTable();
                UsrSda.Fill(this.BrnUsrDt);
                this.DGVusr.DataSource = this.BrnUsrDt;
                if (this.DGVusr.Rows.Count > 0)
                {
                    this.DGVusr.Columns["slmid"].Visible = false;
                    this.DGVusr.Columns["salesman"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    this.DGVusr.Columns["salesman"].HeaderText = "Name";
                }
                GlobalClass.CtrlSizeLocation(this.panelBkp, 0x135, 250);
            }
            else if (this.IssueRtp)
            {
                // The Issue report always opens with today as its From date.
                this.MskFDt.Value = DateTime.Now;
                this.panelTop.Text = "Issue Reports";
                this.chkSaleManIndv.Visible = false;
            }
            else if (this.GroupSales)
            {
                this.panelTop.Text = "Group Wise Sales";
            }
            else if (this.CompWiseStk)
            {
                this.MskFDt.Focus();
                // The Company Wise Stock panel starts on the All choice.
                this.radioAllSupplier.Checked = true;
                this.panelTop.Text = "Comany Wise Stock Statements";
            }
            else if (this.DoctorSale)
            {
                this.chkSaleManIndv.Visible = false;
                this.MskFDt.Focus();
                this.pnlUsrSales.Visible = false;
                this.panelTop.Text = "Doctor Sales";
            }
            else if (this.InvoiceSale)
            {
                this.MskFDt.Focus();
                this.DGVusr.ColumnHeadersVisible = true;
                this.txtDgvSrch.Visible = true;
                this.chkSaleManIndv.Visible = false;
                // The check box is ticked while hidden, and the reset at the end of the handler
                // unticks it.
                this.chkSaleManIndv.Checked = true;
                this.pnlUsrSales.Visible = false;
                // pnlUsrSales is hidden and then shown again a line later, so it ends up visible
                // for this report.
                this.palenRadio.Visible = true;
                this.pnlUsrSales.Visible = true;
                this.txtDgvSrch.Visible = true;
                this.radioAllSupplier.Text = "All";
                this.radioSelectSupplier.Text = "Selective";
                this.panelTop.Text = "Invoice Wise Sale";
            }
            else if (this.ColStmt)
            {
                this.MskFDt.Focus();
                this.DGVusr.ColumnHeadersVisible = true;
                this.txtDgvSrch.Visible = true;
                this.chkSaleManIndv.Visible = false;
                this.chkSaleManIndv.Checked = true;
                this.pnlUsrSales.Visible = false;
                this.palenRadio.Visible = true;
                this.pnlUsrSales.Visible = true;
                this.txtDgvSrch.Visible = true;
                this.radioAllSupplier.Text = "All";
                this.radioSelectSupplier.Text = "Selective";
                this.panelTop.Text = "Collection Statement";
            }
            else if (this.PaymentStmt)
            {
                this.MskFDt.Focus();
                this.DGVusr.ColumnHeadersVisible = true;
                this.txtDgvSrch.Visible = true;
                this.chkSaleManIndv.Visible = false;
                this.chkSaleManIndv.Checked = true;
                this.pnlUsrSales.Visible = false;
                this.palenRadio.Visible = true;
                this.pnlUsrSales.Visible = true;
                this.txtDgvSrch.Visible = true;
                this.radioAllSupplier.Text = "All";
                this.radioSelectSupplier.Text = "Selective";
                this.panelTop.Text = "Payment Statement";
            }
            else if (this.PrescriptionReg)
            {
                this.MskFDt.Focus();
                this.DGVusr.ColumnHeadersVisible = true;
                this.txtDgvSrch.Visible = true;
                // The shared check box is relabelled and shown ticked here, so the prescription
                // filter is on by default.
                this.chkSaleManIndv.Visible = true;
                this.chkSaleManIndv.Text = "With Prescription";
                this.chkSaleManIndv.Checked = true;
                this.pnlUsrSales.Visible = false;
                this.palenRadio.Visible = true;
                this.pnlUsrSales.Visible = true;
                this.txtDgvSrch.Visible = true;
                this.radioAllSupplier.Text = "All";
                this.radioSelectSupplier.Text = "Selective";
                this.panelTop.Text = "Prescription Register";
            }
            else if (this.TaxSale)
            {
                this.MskFDt.Focus();
                this.panelTop.Text = "Tax Wise Sale";
            }
            else if (this.InvoicePur)
            {
                this.MskFDt.Focus();
                this.chkSaleManIndv.Visible = false;
                this.panelTop.Text = "Invoice Wise Purchase";
            }
            else if (this.TaxPur)
            {
                this.MskFDt.Focus();
                this.panelTop.Text = "Tax Wise Purchase";
            }
            else if (this.PrdPur)
            {
                this.pnlUsrSales.Visible = true;
                this.palenRadio.Visible = true;
                this.txtDgvSrch.Visible = true;
                // The shared radio pair is relabelled for product selection; DGVusr and txtDgvSrch
                // give the list to pick from when Selective is chosen.
                this.radioAllSupplier.Text = "All Products";
                this.radioSelectSupplier.Text = "Selective Products";
                this.MskFDt.Focus();
                this.panelTop.Text = "Products Wise Purchase";
            }
            else if (this.PrdSale)
            {
                this.pnlUsrSales.Visible = true;
                this.palenRadio.Visible = true;
                this.txtDgvSrch.Visible = true;
                this.radioAllSupplier.Text = "All Products";
                this.radioSelectSupplier.Text = "Selective Products";
                this.MskFDt.Focus();
                this.panelTop.Text = "Products Wise Sale";
            }
            else if (this.CompPurch)
            {
                // Loads the branch's manufacturers for company selection. mfgid is hidden but
                // stays in the bound row for the selection to use.
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("Select mfgid,mfgname from mfgmast where brnid=@brnid", GlobalClassSqlSev.Sqlcon);
                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                this.BrnUsrDt = new DataTable();
                sqlDataAdapter.Fill(this.BrnUsrDt);
                this.DGVusr.DataSource = this.BrnUsrDt;
                if (this.DGVusr.Rows.Count > 0)
                {
                    this.DGVusr.Columns["mfgid"].Width = 50;
                    this.DGVusr.Columns["mfgid"].Visible = false;
                    this.DGVusr.Columns["mfgname"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
                this.panelTop.Text = "Company Wise Purchase";
                this.radioAllSupplier.Text = "All Company";
                this.radioSelectSupplier.Text = "Selective Company";
                this.radioAllSupplier.Checked = true;
                this.palenRadio.Visible = true;
                this.chkSaleManIndv.Visible = false;
            }
            else if (this.Compsale)
            {
                SqlDataAdapter UsrSda = new SqlDataAdapter("Select mfgid,mfgname from mfgmast where brnid=@brnid", GlobalClassSqlSev.Sqlcon);
                UsrSda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                this.BrnUsrDt = new DataTable();
                UsrSda.Fill(this.BrnUsrDt);
                this.DGVusr.DataSource = this.BrnUsrDt;
                if (this.DGVusr.Rows.Count > 0)
                {
                    this.DGVusr.Columns["mfgid"].Width = 50;
                    this.DGVusr.Columns["mfgid"].Visible = false;
                    this.DGVusr.Columns["mfgname"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
                // Unlike Company Wise Purchase, the sales version also shows the grid and search
                // box and offers a ticked With Party option.
                this.chkSaleManIndv.Visible = true;
                this.chkSaleManIndv.Text = "With Party";
                this.chkSaleManIndv.Checked = true;
                this.pnlUsrSales.Visible = true;
                this.palenRadio.Visible = true;
                this.txtDgvSrch.Visible = true;
                this.radioAllSupplier.Text = "All Company";
                this.radioSelectSupplier.Text = "Selective Company";
                this.MskFDt.Focus();
                this.panelTop.Text = "Company Wise Sales";
                this.radioAllSupplier.Checked = true;
            }
            else if (this.SupplierPur)
            {
                this.MskFDt.Focus();
                this.panelTop.Text = "Supplier Wise Purchase";
                this.radioAllSupplier.Text = "All Supplier";
                this.radioSelectSupplier.Text = "Selective Supplier";
                this.palenRadio.Visible = true;
            }
            else if (this.SupplierSale)
            {
                this.MskFDt.Focus();
                this.panelTop.Text = "Supplier Wise Sale";
                this.radioAllSupplier.Text = "All Supplier";
                this.radioSelectSupplier.Text = "Selective Supplier";
                this.palenRadio.Visible = true;
            }
            else if (this.ItemSalesReturn)
            {
                this.MskFDt.Focus();
                this.panelTop.Text = "Sales Return";
                this.palenRadio.Visible = false;
                this.pnlUsrSales.Visible = false;
                this.txtBatchBarcode.Visible = false;
                this.chkSaleManIndv.Visible = false;
            }
            else if (this.ImptDat)
            {
                this.panelTop.Text = "Import Data";
                // Import needs no dates, so the date panel is hidden. The reset puts it back, and
                // the visible branch below skips focusing MskFDt while it is hidden.
                this.panelDate.Visible = false;
                this.palenRadio.Visible = false;
                this.pnlUsrSales.Visible = false;
                // The barcode box doubles as the company id input that ImportData reads.
                this.txtBatchBarcode.Visible = true;
                this.txtBatchBarcode.WatermarkText = "Enter Company Id";
                this.chkSaleManIndv.Visible = false;
            }
            else if (this.GroupWiseStk)
            {
                this.panelTop.Text = "Group Wise Stock Statements";
            }
            else if (this.BatchBarcode)
            {
                // The shared check box becomes the serial-number search switch for the
                // Batch/Barcode report.
                this.chkSaleManIndv.Visible = true;
                this.chkSaleManIndv.Text = "Search Serial No";
                this.panelTop.Text = "Batch/Barcode Analysis/Serial No";
            }
            else if (this.PrdTypClStk)
            {
                // The product type box set up by PrdsTypeStkClick starts empty.
                this.txtBatchBarcode.Text = "";
                this.panelTop.Text = "Products Type Analysis";
            }
            else if (this.UserSales)
            {
                this.txtBatchBarcode.Text = "";
                this.panelTop.Text = "User Wise Sales";
                // The User Wise Sales report also opens with today as its From date.
                this.MskFDt.Value = DateTime.Now;
            }
            else if (this.PartyWiseClstk)
            {
                this.panelTop.Text = "Party Wise Closing Stock";
                this.radioAllSupplier.Text = "All Supplier";
                this.radioSelectSupplier.Text = "Selective Supplier";
                this.palenRadio.Visible = true;
            }
            else if (this.ProductWiseSale)
            {
                this.panelTop.Text = "Product Wise Sale";
                this.palenRadio.Visible = false;
            }
            // The hide path returns every shared control and flag to its default. The next report
            // then starts from a known state and sets only what it needs.
            if (!this.panelBkp.Visible)
            {
                this.ImptDat = false;
                // This restores the date panel hidden by the Import Data branch.
                this.panelDate.Visible = true;
                this.ItemSalesReturn = false;
                this.radioAllSupplier.Checked = true;
                this.txtDgvSrch.Text = "";
                this.DoctorSale = false;
                this.InvoiceSale = false;
                this.ColStmt = false;
                this.PaymentStmt = false;
                this.PrescriptionReg = false;
                this.TaxSale = false;
                this.InvoicePur = false;
                this.TaxPur = false;
                this.PrdPur = false;
                this.SupplierPur = false;
                this.SupplierSale = false;
                this.PrdSale = false;
                this.ProductWiseSale = false;
                this.CompStk = false;
                this.BatchBarcode = false;
                this.palenRadio.Visible = false;
                this.PartyWiseClstk = false;
                this.palenRadio.Visible = false;
                this.StkAdjRpt = false;
                this.SmanSales = false;
                this.Compsale = false;
                this.GroupSales = false;
                this.CompWiseStk = false;
                this.GroupWiseStk = false;
                this.PrdTypClStk = false;
                this.UserSales = false;
                this.CompPurch = false;
                this.IssueRtp = false;
                this.txtBatchBarcode.Visible = false;
                this.chkSaleManIndv.Visible = false;
                // A box ticked by one report's panel (Invoice Wise Sale ticks it) is not left ticked, hidden, for the next.
                this.chkSaleManIndv.Checked = false;
            }
            else
            {
                // On show, the date pickers and the title bar are re-sized each time, since
                // earlier branches may have moved or resized them.
                GlobalClass.CtrlSizeLocation(this.MskFDt, 0x75, 0x15);
                GlobalClass.CtrlSizeLocation(this.MskTDt, 0x75, 0x15);
                GlobalClass.CtrlSizeLocation(this.panelTop, 0x129, 0x13);
                if (this.panelDate.Visible)
                {
                    this.MskFDt.Focus();
                }
            }
        }

        /// <summary>
        /// Runs PrdsClosingStk directly on the UI thread, with no worker thread or progress dialog.
        /// </summary>
        public void PrdsCloseStkClick(object sender, EventArgs e)
        {
            this.PrdsClosingStk();
        }

        public void PrdsTypeStkClick(object sender, EventArgs e)
        {
            // Same hide, set flag, show order as DispBatchPanel. The hide clears any earlier flag
            // and hides the box, so the flag and the visible box must be set after it, before the
            // panel is shown again.
            this.panelBkp.Visible = false;
            this.txtBatchBarcode.Visible = true;
            this.txtBatchBarcode.WatermarkText = "Ener Product Type";
            this.PrdTypClStk = true;
            this.panelBkp.Visible = true;
        }

        public void RacksCloseStkClick(object sender, EventArgs e)
        {
            // The report runs on a new thread while ShowDialog blocks this handler in a modal
            // loop. The UI keeps pumping messages until the dialog is closed.
            Thread t1 = new Thread(new ThreadStart(this.RacksClosingStk));
            t1.Start();
            this.prg1 = new Progress();
            this.prg1.ShowDialog();
        }

        /// <summary>
        /// Fills DGVusr with the current branch's users for picking, decrypting each stored name
        /// for display and keeping the stored text when Decrypt throws. The result replaces
        /// BrnUsrDt, which is shared with the other grid loaders.
        /// </summary>
        private void UsersData()
        {
            GlobalClass.CtrlSizeLocation(this.PanelUsr, 0x113, 0x113, 0xf5, 0x6c);
            SqlDataAdapter UsrSda = new SqlDataAdapter("select brnid,userid,username from userinfo where brnid = @brnid", GlobalClassSqlSev.Sqlcon);
            UsrSda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            this.BrnUsrDt = new DataTable();
            UsrSda.Fill(this.BrnUsrDt);
            foreach (DataRow dr in this.BrnUsrDt.Rows)
            {
                try
                {
                    dr["username"] = GlobalClass.Decrypt(dr["username"].ToString());
                }
                catch
                {
                    dr["username"] = dr["username"].ToString();
                }
            }
            this.DGVusr.DataSource = this.BrnUsrDt;
            if (this.DGVusr.Rows.Count > 0)
            {
                this.DGVusr.Columns["userid"].Visible = false;
                this.DGVusr.Columns["brnid"].Visible = false;
                this.DGVusr.Columns["username"].Width = 250;
                // With Fill autosize the username column takes the grid's leftover width, so the
                // 250 set above serves only as a starting width.
                this.DGVusr.Columns["username"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                this.DGVusr.Columns["username"].HeaderText = "Name";
            }
        }
    }
}
