/*
 * Builds an aged-stock report and two stock-group sales reports for the current branch and
 * accounting year. Clicking Generate, or the custom button on the To date, runs StkHoldShow; it
 * puts the batches received at least txtD1 days ago into dvstk, and that view feeds the grid, the
 * search filter and Preview. The two context-menu items check that at least one group is ticked,
 * then start a worker thread and block in a modal Progress dialog. The worker reads the dates and
 * group ids through Invoke, fills a table in QblDs and invokes a method that shows the Crystal
 * report and then closes the dialog. DvPrintGrpSale is written by the worker and then read by the
 * invoked display method.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Threading;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Reports
{
    public partial class StockHold : System.Windows.Forms.Form
    {
        
        public StockHold()
        {
            InitializeComponent();
        }
        private void clear()
        {
            // Resets the range to the global accounting period, parsed with the shared format
            // string under the invariant culture; a global string that does not match
            // GlobalClass.Formats makes ParseExact throw.
            MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            // Caps the To date at the current moment, so a period still running ends today.
            if (MskTDt.Value > DateTime.Now) { MskTDt.Value = DateTime.Now; }
        }
       

        /// <summary>
        /// Refills the Manufacture table. In multi-company mode it loads every row; otherwise it
        /// loads only rows whose Brnid matches the current branch id, passed as a string parameter.
        /// </summary>
        private void AddManufacturers()
        {
            if (GlobalClass.ActiveMultiCompany)
            {
                // Rows.Clear keeps the existing columns, so repeated calls refill the same schema
                // instead of stacking rows.
                Manufacture.Rows.Clear();
                SqlDataAdapter dd1 = new SqlDataAdapter();
                dd1 = new SqlDataAdapter("select MfgId,divId,BRNID,MfgName,CmpType,CompMess,BillDes,RICNT,TICNT,SICNT,RTCNT,shid,Show,disper from MfgMast order by MfgName", GlobalClassSqlSev.Sqlcon);
                dd1.Fill(Manufacture);
            }
            else
            {
                Manufacture.Rows.Clear();
                SqlDataAdapter dd1 = new SqlDataAdapter();
                dd1 = new SqlDataAdapter("select MfgId,divId,BRNID,MfgName,CmpType,CompMess,BillDes,RICNT,TICNT,SICNT,RTCNT,shid,Show,disper from MfgMast where Brnid= @brnid  order by MfgName", GlobalClassSqlSev.Sqlcon);
                dd1.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString((object)GlobalClass.GlobalBrID));
                dd1.Fill(Manufacture);
            }
        }
        /// <summary>
        /// Refills StockGroupDt in the same way as AddManufacturers. The multi-company query also
        /// selects GrpHdr, so that column is present only when the table was first filled in that
        /// mode.
        /// </summary>
        private void FetchStockGroups()
        {
            if (GlobalClass.ActiveMultiCompany)
            {
                StockGroupDt.Rows.Clear();
                SqlDataAdapter dd1 = new SqlDataAdapter();
                dd1 = new SqlDataAdapter("select StkGrpId,StkGrpName,ptaxid,staxid,psysid,ssysid,GrpHdr,brnid from stkgroup order by StkGrpName", GlobalClassSqlSev.Sqlcon);
                dd1.Fill(StockGroupDt);
            }
            else
            {
                StockGroupDt.Rows.Clear();
                SqlDataAdapter dd1 = new SqlDataAdapter();
                dd1 = new SqlDataAdapter("select StkGrpId,StkGrpName,ptaxid,staxid,psysid,ssysid,brnid from stkgroup where Brnid=@brnid order by StkGrpName", GlobalClassSqlSev.Sqlcon);
                dd1.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString((object)GlobalClass.GlobalBrID));
                dd1.Fill(StockGroupDt);
            }
        }

        /// <summary>
        /// The colour channels are read from settings with Convert.ToInt32, so a non-numeric stored
        /// value throws here. MinDate and MaxDate are set before clear() assigns the values, so
        /// both values fall inside the period bounds.
        /// </summary>
        private void StockHold_Load(object sender, EventArgs e)
        {
            Panel_Top.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEnd.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvPrds.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            clear();
        }
        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter, so the search runs against dgvPrd only when Enter is pressed
            // or the Search button is clicked.
            if (e.KeyChar == (Convert.ToChar(13)))
            {
                GlobalClass.search(txtSearch, dgvPrd);
            }
        }
        private void txtSearch_ButtonCustomClick(object sender, EventArgs e)
        {
            GlobalClass.search(txtSearch, dgvPrd);
        }

        private void btn_PrPreview_Click(object sender, EventArgs e)
        {
            // Previews dvstk, so the output follows the current RowFilter and sort of the grid
            // rather than the full query result.
            GlobalClass.PrintPreview(dvstk, "stockholddays.rpt");
        }
        /// <summary>
        /// Loads stock still on hand whose receipt is at least D days old into dvstk and binds it
        /// to dgvPrds. The batch-expiry UPDATE runs first in the same batch, so expdt is refreshed
        /// before the SELECT orders by it.
        /// </summary>
        private void StkHoldShow()
        {
            int D = Convert.ToInt32(txtD1.Value);
            // Rewrites expdt from a five-character expmnth: the first two characters are used as
            // the month and the last two as the year suffix, giving the text "MM-01-20YY" for
            // smalldatetime. Rows are skipped when the month is outside 1 to 12 or the two-digit
            // year is above the current year minus 2000 plus 40.
            String updtbatch = "update batchinfo set expdt = convert(smalldatetime,LEFT(expmnth,2)+'-01-20'+RIGHT(expmnth,2))  where brnid  ='" + GlobalClass.GlobalBrID +
                 "' and acyear='" + GlobalClass.GlobalAcYear + "' and convert(int,LEFT(expmnth,2)) between 1 and 12  and convert(int,right(expmnth,2))  <= (year(getdate())-2000+40)  and LEN(rtrim(expmnth)) =5;";

            // The innermost subquery keeps this branch's batches for the current year with clstk
            // above zero. Its rcvdt falls back to binvdt when no Invmaster row matches bsysno. The
            // middle level keeps rows where DATEDIFF from rcvdt to today is at least D; with D =
            // 30, a batch received 29 days ago is excluded and one received 30 days ago is
            // included. It then sums clstk over rows that share every listed column. The outer
            // left join leaves fname as an empty string when no supplier row matches.
            String qry = updtbatch + "select mfgname,prdname,prdpack,unitid,size,bfn_sysid,stkgrpname,binvno,binvdt,batchno,expmnth,expdt,barcode,prate,mrp,retrate,clstk,"+
                       "case when fmaster.fname is null then '' else fmaster.fname end fname from " +
                       "(select mfgname,prdname,prdpack,unitid,size,bfn_sysid,stkgrpname,binvno,CONVERT(nvarchar(10),binvdt,103) binvdt,batchno,expmnth,expdt,barcode,prate,mrp,retrate, SUM(clstk) clstk from " +
                       "(SELECT  mfgmast.MfgName, stockInfo.prdname,stockInfo.prdpack,stockinfo.unitid,batqry.size, batqry.bfn_sysid,StkGroup.StkGrpName," +
                       "batqry.binvno, batqry.binvdt,batqry.batchno,batqry.expmnth,batqry.expdt,batqry.barcode,batqry.prate,batqry.mrp,batqry.retrate,batqry.clstk, "+
                       "batqry.batchid,batqry.sysprd, batqry.rcvdt " +
                       "from (select Batchinfo.*, case when Invmaster.rcvdt is null then binvdt else Invmaster.rcvdt end as rcvdt  from Batchinfo left join Invmaster on "+
                       " Invmaster.Sysno= Batchinfo.bsysno " +
                       "where Batchinfo.brnid='" + GlobalClass.GlobalBrID + "'  and batchinfo.clstk > 0 and batchinfo.acyear='" + GlobalClass.GlobalAcYear + "') batqry , " +
                       "stockInfo,StkGroup,mfgmast " +
                       "where DATEDIFF(DAY, batqry.rcvdt,GETDATE()) >= " + D + " " +
                       "and stockInfo.sysprd=batqry.sysprd and mfgmast.MfgId=stockInfo.mfgid and StkGroup.StkGrpId=stockInfo.stkgrpid " + " ) z " +
                       " where clstk <> 0 " +
                       "  group by mfgname,prdname,prdpack,unitid,size,bfn_sysid,stkgrpname,binvno,binvdt,batchno,expmnth," +
                       "expdt,barcode,prate,mrp,retrate) abat " + 
                       " left join fmaster on fmaster.fn_sysid = abat.bfn_sysid order by expdt;";

            // Keeps the last query text in the shared GlobalQry field.
            GlobalClass.GlobalQry = qry;
            QblDs.Tables["StkHldDt"].Rows.Clear();
            SqlDataAdapter ad1 = new SqlDataAdapter();
            if (qry != "")
            {
                ad1 = new SqlDataAdapter(qry, GlobalClassSqlSev.Sqlcon);
                DataTable dt = new DataTable();
                // CommandTimeout is in seconds, so the combined UPDATE and SELECT may run up to
                // 6000 seconds before the adapter gives up.
                ad1.SelectCommand.CommandTimeout = 6000;
                ad1.Fill(dt);
                // The header columns are added only when rows came back. On an empty result the
                // loop below does nothing, and dgvPrdsStyle skips its column work because the grid
                // has no rows.
                if (dt.Rows.Count > 0)
                {
                    if (dt.Columns.Contains("CompName") == false)
                    {
                        dt.Columns.Add("CompName", typeof(string));
                        dt.Columns.Add("CompTown", typeof(string));
                        dt.Columns.Add("FromDate", typeof(string));
                        dt.Columns.Add("ToDate", typeof(string));
                    }
                }
                // Every row gets the same company name, town and the date texts as shown in the
                // pickers, so the report can print them as header fields.
                foreach (DataRow dr in dt.Rows)
                {
                    dr["CompName"] = GlobalClass.CompanyName;
                    dr["CompTown"] = GlobalClass.CompanyTown;
                    dr["FromDate"] = MskFDt.Text;
                    dr["ToDate"] = MskTDt.Text;
                }
                dvstk = new DataView(dt);
                ReportDocument Rpt1 = new ReportDocument();
                String path1 = GlobalClass.ActualPathForReports("StockHoldRpt.rpt");
                // The report file is loaded and then always closed and disposed in finally; the
                // data reaches the screen through the grid binding below.
                try { Rpt1.Load(path1); }
                catch { }
                finally { Rpt1.Close(); Rpt1.Dispose(); }
                dgvPrds.DataSource = dvstk;
                // The SQL orders rows by expdt, but the view is re-sorted by product name after
                // binding, so the grid shows rows in prdname order.
                dvstk.Sort = "prdname";
            }
        }
        #region "Group Wise Total Sales"
        /// <summary>
        /// Filled by AddManufacturers.
        /// </summary>
        System.Data.DataTable Manufacture = new System.Data.DataTable();
        /// <summary>
        /// Filled by FetchStockGroups.
        /// </summary>
        System.Data.DataTable StockGroupDt = new System.Data.DataTable();
        /// <summary>
        /// Typed report dataset; its StkHldDt, StkGrpSales and StkGrpSalesDtls tables are cleared
        /// before each run.
        /// </summary>
        Fenlevio.Datasets.DataSetReport QblDs = new Fenlevio.Datasets.DataSetReport();
        /// <summary>
        /// Set on the worker thread and read by ShowGrpSaleRpt or ShowGrpSaleDtlsRpt once those run
        /// through Invoke.
        /// </summary>
        DataView DvPrintGrpSale = new DataView();
        /// <summary>
        /// Source for dgvPrds, the search RowFilter and Preview. StkHoldShow replaces it on each
        /// run.
        /// </summary>
        System.Data.DataView dvstk = new System.Data.DataView();
        /// <summary>
        /// Replaced on each menu run; ProgFrmClose closes whichever instance is current.
        /// </summary>
        Progress prg1 = new Progress();
        /// <summary>
        /// Parameterless signature used to marshal work onto the UI thread with Invoke.
        /// </summary>
        private delegate void MyDelegate();
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // "0" is the value SelectGrpIds returns when no group is ticked. In that case the
            // groups list is expanded and the thread is never started.
            if (SelectGrpIds() == "0")
            {
                MessageBox.Show("Select Groups", "Message");
                ExpPanelComp.Expanded = false;
                ExpPanelGrps.Expanded = true;
                ExpPanelComp.Dock = DockStyle.Top;
                ExpPanelGrps.Dock = DockStyle.Top;
                return;
            }
            // The worker's first Invoke waits until the UI thread pumps messages, which starts
            // only inside ShowDialog. So prg1 is already replaced when ProgFrmClose runs.
            Thread tt = new Thread(new ThreadStart(StkGroupSaleData));
            tt.Start();
            prg1 = new Progress();
            prg1.ShowDialog();
        }
        /// <summary>
        /// Runs on the worker thread. Dates and selected ids are read from controls through Invoke,
        /// because those controls belong to the UI thread.
        /// </summary>
        private void StkGroupSaleData()
        {
            String qry1 = "";
            String fromDt = ""; String toDt = ""; String grpIds = "0";
            this.Invoke(new MyDelegate(delegate { fromDt = GlobalClass.MM_DD_YYYY(MskFDt); toDt = GlobalClass.MM_DD_YYYY(MskTDt); grpIds = SelectGrpIds(); }));
            // If the ids came back as "0", no query runs, but the progress dialog is still closed
            // below, so the modal never stays open.
            if (grpIds != "0")
            {
                // Per group, it sums quantity and amount separately for stype 1 and stype 8, and
                // NetSale adds up amt over both. Only vctype 1 or 16 invoices of this branch dated
                // within the inclusive range are counted. The dates are passed in the MM_DD_YYYY
                // form and are also returned as FromDate and ToDate columns.
                qry1 = "select StkGroup.StkGrpId,StkGroup.StkGrpName,sum(case stype when 1 then Invtran.qty else 0 end) SaleQnty," +
                    "sum(case stype when 1 then Invtran.amt else 0 end) SaleAmt, sum(case stype when 8 then Invtran.qty else 0 end) SaleRtnQnty," +
                    "sum(case stype when 8 then Invtran.amt else 0 end) SaleRtnAmt, SUM(invtran.amt) NetSale," +
                    "'" + fromDt + "' as 'FromDate','" + toDt + "' as 'ToDate' from StkGroup,Invmaster,Invtran,Batchinfo,stockInfo " +
                    "where Invmaster.brnid= '" + GlobalClass.GlobalBrID + "' and StkGroup.StkGrpId in (" + grpIds + ") and(Invmaster.vctype=1 or Invmaster.vctype=16) and Invtran.sysno=Invmaster.Sysno and (Invtran.stype=1 or Invtran.stype=8) " +
                    "and Batchinfo.batchid=Invtran.batchid and stockInfo.sysprd=Batchinfo.sysprd and StkGroup.StkGrpId=stockInfo.stkgrpid and " +
                    "invdt >= '" + fromDt + "'  and invdt <= '" + toDt + "' group by StkGroup.StkGrpId,StkGroup.StkGrpName";

                DataTable dt = new DataTable();
                QblDs.Tables["StkGrpSales"].Rows.Clear();
                // The cleared StkGrpSales table is passed to FindDataServerF, and the view below
                // is built over that table rather than over the returned dt.
                dt = GlobalClass.FindDataServerF(qry1, GlobalClass.fldsD, QblDs.Tables["StkGrpSales"], 1);
                DvPrintGrpSale = new DataView(QblDs.Tables["StkGrpSales"]);

                this.Invoke(new MyDelegate(ShowGrpSaleRpt));
            }
            this.Invoke(new MyDelegate(ProgFrmClose));
        }
        /// <summary>
        /// Same threading pattern as StkGroupSaleData, but it returns one row per invoice line and
        /// labels stype 1 as 'Sales' and all others as 'Sales Returns'. Rows are ordered by group,
        /// label and invoice date.
        /// </summary>
        private void StkGroupSaleDetails()
        {
            String qry1 = "";
            String fromDt = ""; String toDt = ""; String grpIds = "0";
            this.Invoke(new MyDelegate(delegate { fromDt = GlobalClass.MM_DD_YYYY(MskFDt); toDt = GlobalClass.MM_DD_YYYY(MskTDt); grpIds = SelectGrpIds(); }));
            if (grpIds != "0")
            {
                qry1 = "select StkGroup.StkGrpName, Invmaster.invno as InvNo, Invmaster.invdt as InvDate, Batchinfo.barcode as BarCode,Invtran.qty as Qnty, " +
                       "Invtran.amt as Amount, case stype when 1 then 'Sales' else 'Sales Returns' end SaleType,'" + fromDt + "' as 'FromDate','"
                       + toDt + "' as 'ToDate' from StkGroup,Invmaster,Invtran,Batchinfo,stockInfo " +
                       "where Invmaster.brnid='" + GlobalClass.GlobalBrID + "' and (Invmaster.vctype=1 or Invmaster.vctype=16) and Invtran.sysno=Invmaster.Sysno " +
                       "and (Invtran.stype=1 or Invtran.stype=8) and Batchinfo.batchid=Invtran.batchid and stockInfo.sysprd=Batchinfo.sysprd " +
                       "and StkGroup.StkGrpId=stockInfo.stkgrpid and stkgroup.stkgrpid in (" + grpIds + ") and invdt >= '" + fromDt + "' " +
                       "and invdt <= '" + toDt + "' order by StkGrpName, SaleType, invdt";

                DataTable dt = new DataTable();
                QblDs.Tables["StkGrpSalesDtls"].Rows.Clear();
                dt = GlobalClass.FindDataServerF(qry1, GlobalClass.fldsD, QblDs.Tables["StkGrpSalesDtls"], 1);
                DvPrintGrpSale = new DataView(QblDs.Tables["StkGrpSalesDtls"]);
                this.Invoke(new MyDelegate(ShowGrpSaleDtlsRpt));
            }
            this.Invoke(new MyDelegate(ProgFrmClose));
        }

        /// <summary>
        /// Runs on the UI thread through Invoke. If the file fails to load, it shows a message and
        /// returns, and the viewer keeps its previous report.
        /// </summary>
        private void ShowGrpSaleRpt()
        { 
            ReportDocument rptdoc = new ReportDocument();
            String path = GlobalClass.ActualPathForReports("StkGrpSalesRpt.rpt");
            try { rptdoc.Load(path); }
            catch { MessageBox.Show("Check Report Path"); return; }
            rptdoc.SetDataSource(DvPrintGrpSale);
            // The old document is disposed only after the viewer points at the new one, so the
            // viewer never holds a disposed document. The equality check guards against disposing
            // the report just assigned.
            ReportDocument oldDoc = crystalReportViewer1.ReportSource as ReportDocument;
            crystalReportViewer1.ReportSource = rptdoc;
            if (oldDoc != null && oldDoc != rptdoc) { oldDoc.Close(); oldDoc.Dispose(); }
            crystalReportViewer1.Refresh();
            rptdoc.Refresh();
        }
        /// <summary>
        /// Mirrors ShowGrpSaleRpt for the details layout, with the same load-failure and dispose
        /// order.
        /// </summary>
        private void ShowGrpSaleDtlsRpt()
        {
            ReportDocument rptdoc = new ReportDocument();
            String path = GlobalClass.ActualPathForReports("StkGrpSalesDtlsRpt.rpt");
            try { rptdoc.Load(path); }
            catch { MessageBox.Show("Check Report Path"); return; }
            rptdoc.SetDataSource(DvPrintGrpSale);
            ReportDocument oldDoc = crystalReportViewer1.ReportSource as ReportDocument;
            crystalReportViewer1.ReportSource = rptdoc;
            if (oldDoc != null && oldDoc != rptdoc) { oldDoc.Close(); oldDoc.Dispose(); }
            crystalReportViewer1.Refresh();
            rptdoc.Refresh();
        }
        private void ProgFrmClose()
        {
            // Called through Invoke from both workers as their last step, after the report has
            // been shown or skipped.
            prg1.Close();
        }

        /// <summary>
        /// Keeps the product and company lists alternating: collapsing products expands companies,
        /// collapses groups and docks both to the top. Expanding products collapses companies. Each
        /// Expanded change here can raise the other panel's handler.
        /// </summary>
        private void ExpPanelPrd_ExpandedChanged(object sender, DevComponents.DotNetBar.ExpandedChangeEventArgs e)
        {
            if (ExpPanelPrd.Expanded == false)
            {
                ExpPanelComp.Expanded = true;
                ExpPanelGrps.Expanded = false;
                ExpPanelComp.Dock = DockStyle.Top;
                ExpPanelGrps.Dock = DockStyle.Top;
            }
            else
            {
                ExpPanelComp.Expanded = false;
            }
        }
        /// <summary>
        /// The reverse of ExpPanelPrd_ExpandedChanged: the product panel is expanded whenever the
        /// company panel collapses, and collapsed whenever it expands.
        /// </summary>
        private void ExpPanelSupl_ExpandedChanged(object sender, DevComponents.DotNetBar.ExpandedChangeEventArgs e)
        {
            if (ExpPanelComp.Expanded == false)
            {
                ExpPanelPrd.Expanded = true;
            }
            else
            {
                ExpPanelPrd.Expanded = false;
            }
        }

        private void DgvGrps_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row; a header click hands the whole column to
            // GlobalClass.AllCheck.
            if (e.RowIndex == -1)
            {
                GlobalClass.AllCheck(DgvGrps, "ColSelectGrps");
                return;
            }
            // Toggles only when the clicked cell is the select cell. Null or "0" becomes "1",
            // anything else becomes "0". These strings match the column's TrueValue and
            // FalseValue, which SelectGrpIds compares against.
            if (DgvGrps.CurrentCell == DgvGrps.Rows[e.RowIndex].Cells["ColSelectGrps"])
            {
                if (DgvGrps.Rows[e.RowIndex].Cells["ColSelectGrps"].Value == null) { DgvGrps.Rows[e.RowIndex].Cells["ColSelectGrps"].Value = 1.ToString(); }
                else if (DgvGrps.Rows[e.RowIndex].Cells["ColSelectGrps"].Value.ToString() == 0.ToString()) { DgvGrps.Rows[e.RowIndex].Cells["ColSelectGrps"].Value = 1.ToString(); }
                else { DgvGrps.Rows[e.RowIndex].Cells["ColSelectGrps"].Value = 0.ToString(); }
            }
        }
        /// <summary>
        /// Same toggle rules as DgvGrps_CellClick, applied to the product list and its ColSelectPrd
        /// column.
        /// </summary>
        private void dgvPrd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                GlobalClass.AllCheck(dgvPrd, "ColSelectPrd");
                return;
            }
            if (dgvPrd.CurrentCell == dgvPrd.Rows[e.RowIndex].Cells["ColSelectPrd"])
            {
                if (dgvPrd.Rows[e.RowIndex].Cells["ColSelectPrd"].Value == null) { dgvPrd.Rows[e.RowIndex].Cells["ColSelectPrd"].Value = 1.ToString(); }
                else if (dgvPrd.Rows[e.RowIndex].Cells["ColSelectPrd"].Value.ToString() == 0.ToString()) { dgvPrd.Rows[e.RowIndex].Cells["ColSelectPrd"].Value = 1.ToString(); }
                else { dgvPrd.Rows[e.RowIndex].Cells["ColSelectPrd"].Value = 0.ToString(); }
            }
        }
        /// <summary>
        /// Same toggle rules as DgvGrps_CellClick, applied to the company list and its
        /// ColSelectComp column.
        /// </summary>
        private void dgvComp_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                GlobalClass.AllCheck(dgvComp, "ColSelectComp");
                return;
            }
            if (dgvComp.CurrentCell == dgvComp.Rows[e.RowIndex].Cells["ColSelectComp"])
            {
                if (dgvComp.Rows[e.RowIndex].Cells["ColSelectComp"].Value == null) { dgvComp.Rows[e.RowIndex].Cells["ColSelectComp"].Value = 1.ToString(); }
                else if (dgvComp.Rows[e.RowIndex].Cells["ColSelectComp"].Value.ToString() == 0.ToString()) { dgvComp.Rows[e.RowIndex].Cells["ColSelectComp"].Value = 1.ToString(); }
                else { dgvComp.Rows[e.RowIndex].Cells["ColSelectComp"].Value = 0.ToString(); }
            }
        }

        /// <summary>
        /// Builds a comma-separated list of StkGrpId values from ticked rows, used inside SQL IN
        /// (...). With no row ticked it stays "0"; with ids 4 and 9 ticked it returns "4,9". The
        /// grid must have a StkGrpId column, or the cell lookup fails.
        /// </summary>
        private String SelectGrpIds()
        {
            String str = "0";
            for (int i = 0; i < DgvGrps.Rows.Count; i++)
            {
                if (DgvGrps.Rows[i].Cells["ColSelectGrps"].Value != null)
                {
                    if (DgvGrps.Rows[i].Cells["ColSelectGrps"].Value.ToString() == "1")
                    {
                        if (str == "0")
                        {
                            str = DgvGrps.Rows[i].Cells["StkGrpId"].Value.ToString();
                        }
                        else
                        {
                            str = str + "," + DgvGrps.Rows[i].Cells["StkGrpId"].Value.ToString();
                        }
                    }
                }
            }
            return str;
        }
        /// <summary>
        /// Same pattern as SelectGrpIds over dgvPrd, reading the sysprd column of ticked rows.
        /// </summary>
        private String SelectPrdIds()
        {
            String str = "0";
            for (int i = 0; i < dgvPrd.Rows.Count; i++)
            {
                if (dgvPrd.Rows[i].Cells["ColSelectPrd"].Value != null)
                {
                    if (dgvPrd.Rows[i].Cells["ColSelectPrd"].Value.ToString() == "1")
                    {
                        if (str == "0")
                        {
                            str = dgvPrd.Rows[i].Cells["sysprd"].Value.ToString();
                        }
                        else
                        {
                            str = str + "," + dgvPrd.Rows[i].Cells["sysprd"].Value.ToString();
                        }
                    }
                }
            }
            return str;
        }
        /// <summary>
        /// Same pattern as SelectGrpIds over dgvComp, reading the mfgid column of ticked rows.
        /// </summary>
        private String SelectCompIds()
        {
            String str = "0";
            for (int i = 0; i < dgvComp.Rows.Count; i++)
            {
                if (dgvComp.Rows[i].Cells["ColSelectComp"].Value != null)
                {
                    if (dgvComp.Rows[i].Cells["ColSelectComp"].Value.ToString() == "1")
                    {
                        if (str == "0")
                        {
                            str = dgvComp.Rows[i].Cells["mfgid"].Value.ToString();
                        }
                        else
                        {
                            str = str + "," + dgvComp.Rows[i].Cells["mfgid"].Value.ToString();
                        }
                    }
                }
            }
            return str;
        }
        #endregion
       
        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Passes the key event and the To date control to GlobalClass.navi.
            GlobalClass.navi(e, MskTDt);
        }

        /// <summary>
        /// Same guard and worker pattern as saveToolStripMenuItem_Click, but the worker is
        /// StkGroupSaleDetails.
        /// </summary>
        private void groupWiseSaleDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SelectGrpIds() == "0")
            {
                MessageBox.Show("Select Groups", "Message");
                ExpPanelComp.Expanded = false;
                ExpPanelGrps.Expanded = true;
                ExpPanelComp.Dock = DockStyle.Top;
                ExpPanelGrps.Dock = DockStyle.Top;
                return;
            }
            Thread tt = new Thread(new ThreadStart(StkGroupSaleDetails));
            tt.Start();
            prg1 = new Progress();
            prg1.ShowDialog();
        }

        /// <summary>
        /// Regenerates the stock report but does not call dgvPrdsStyle. Header texts and hidden
        /// columns are applied by Generate or by typing in the search box.
        /// </summary>
        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {
            StkHoldShow();
        }

        private void btnGnrt_Click(object sender, EventArgs e)
        {
            // Styling must follow the data binding, because the named columns exist only after
            // dvstk is bound.
            StkHoldShow();
            dgvPrdsStyle();
        }
        private void dgvPrds_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Runs on every row paint, so the footer count follows the rows currently shown,
            // including after a RowFilter.
            panelEnd.Text = "Total Row(s) : " + dgvPrds.Rows.Count.ToString();
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Quotes are doubled and wildcard characters escaped, so O'NEIL or 50% stays a valid
            // RowFilter literal. Each column is matched by prefix. The text box forces upper case.
            String srch = GlobalClass.EscapeFilterValue(txtSearch.Text);
            dvstk.RowFilter = "prdname like '" + srch + "%' or " +
                "mfgname like '" + srch + "%' or " +
                "stkgrpname like '" + srch + "%' or " +
                "barcode like '" + srch + "%' or " +
                "expmnth like '" + srch + "%' or " +
                "fname like '" + srch + "%'";
            // The view is reassigned and the columns restyled after each filter change;
            // dgvPrdsStyle does nothing when the filter leaves no rows.
            dgvPrds.DataSource = dvstk;
            dgvPrdsStyle();
        }
        /// <summary>
        /// Renames, hides, aligns and sizes columns of the bound stock view. Name lookups in the
        /// column collection ignore case, so "Compname" and "fName" find CompName and fname. Every
        /// other name used here must be a query column, or the lookup returns null and throws.
        /// </summary>
        private void dgvPrdsStyle()
        {
            if (dgvPrds.Rows.Count > 0)
            {
                // The four header columns exist only when StkHoldShow added them, which happens
                // only for a non-empty result.
                if (dgvPrds.Columns.Contains("CompName"))
                {
                    dgvPrds.Columns["Compname"].Visible = false;
                    dgvPrds.Columns["CompTown"].Visible = false;
                    dgvPrds.Columns["FromDate"].Visible = false;
                    dgvPrds.Columns["ToDate"].Visible = false;
                }
                dgvPrds.Columns["size"].Visible = false;
                dgvPrds.Columns["binvno"].HeaderText = "BillNo";
                dgvPrds.Columns["binvdt"].HeaderText = "BillDate";
                dgvPrds.Columns["fName"].HeaderText = "SupplierName";
                dgvPrds.Columns["expdt"].Visible = false;
                dgvPrds.Columns["bfn_sysid"].Visible = false;
                dgvPrds.Columns["unitid"].Visible = false;
                dgvPrds.Columns["prate"].HeaderText = "P.Rate";
                dgvPrds.Columns["expmnth"].HeaderText = "Exp";

                dgvPrds.Columns["prate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvPrds.Columns["mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvPrds.Columns["retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvPrds.Columns["clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // Three fixed decimals with optional integer digits: 12.5 shows as 12.500, and 0.5
                // shows as .500.
                dgvPrds.Columns["clstk"].DefaultCellStyle.Format = "########.000";

                dgvPrds.Columns["mfgname"].HeaderText = "Company";
                dgvPrds.Columns["prdname"].HeaderText = "Products";
                dgvPrds.Columns["prdpack"].HeaderText = "Pack";
                dgvPrds.Columns["stkgrpname"].HeaderText = "TaxGroup";
                dgvPrds.Columns["barcode"].HeaderText = "Barcode";
                dgvPrds.Columns["mrp"].HeaderText = "MRP";
                dgvPrds.Columns["retrate"].HeaderText = "Rate";
                dgvPrds.Columns["clstk"].HeaderText = "Stock";
                dgvPrds.Columns["batchno"].HeaderText = "Batch";

                // Moves the stock column to the sixth display position without changing its index
                // in the data.
                dgvPrds.Columns["clstk"].DisplayIndex = 5;

                dgvPrds.Columns["prdname"].Width = 150;
                dgvPrds.Columns["expmnth"].Width = 50;
            }
        }
    }
}
