/*
 * Shows a date-range summary of sales and purchase bills, with two levels of drill-down. Display
 * groups invmaster bills of the chosen voucher types by vctype and cacr into DgvSales, and dvPrint
 * keeps a view of that table for the report preview. Double-clicking a summary row passes its
 * hidden vctype and cacr to DisplayInvoice, which lists the matching bills in dgvInvoices.
 * Double-clicking a bill loads its lines through DetailProducts into dgvSaleDtls. The three grids
 * fill the same panel, so only visibility decides which one is seen, and Escape walks back up one
 * level at a time.
 */
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Fenlevio.Reports
{
    public partial class PurchaseSaleSummary : Form
    {
        /// <summary>
        /// View over the table last filled by Display; the Preview button adds print-only columns
        /// to its table and passes it to the report.
        /// </summary>
        DataView dvPrint = new DataView();
        /// <summary>
        /// Line items of the bill last opened from dgvInvoices, filled by DetailProducts and bound
        /// by DispInvTranData.
        /// </summary>
        DataTable dtInvTran = new DataTable();
        DataTable dtSales = new DataTable();
        /// <summary>
        /// View over the bill list last loaded by DisplayInvoice; dgvInvoices is bound to it.
        /// </summary>
        DataView dvFind = new DataView();
        public PurchaseSaleSummary()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Setting SelectedIndex raises cmbSalePurch_SelectedIndexChanged, so one summary load runs
        /// here with the dates the pickers already hold. The call at the end loads it again with
        /// the dates that clear() sets.
        /// </summary>
        private void H1Products_Load(object sender, EventArgs e)
        {
            cmbSalePurch.SelectedIndex = 0;
            // Both pickers are limited to the period between GlobalFrmDt and GlobalToDt, parsed
            // with the shared GlobalClass.Formats pattern.
            MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            // The grid background comes from the saved ColorR/ColorG/ColorB settings, with 139,
            // 181 and 214 as the defaults when a setting is missing.
            DgvSales.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvSaleDtls.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvInvoices.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            clear();
            CurrentDateSaleData();
        }
        /// <summary>
        /// Turns both picker values into month/day/year strings without zero padding and reloads
        /// the summary. For example, 7 March 2017 becomes "3/7/2017".
        /// </summary>
        void CurrentDateSaleData()
        {
            string frmdate, todate;
            frmdate = MskFDt.Value.Month.ToString() + "/" + MskFDt.Value.Day.ToString() + "/"
             + MskFDt.Value.Year.ToString();
            todate = MskTDt.Value.Month.ToString() + "/" + MskTDt.Value.Day.ToString() + "/"
             + MskTDt.Value.Year.ToString();
            Display(frmdate, todate);
        }
        /// <summary>
        /// Rebuilds the summary grid for one date range. Each row is one vctype and cacr pair, with
        /// the number of bills and the sum of invamt for that pair.
        /// </summary>
        void Display(string FrmDt, string ToDt)
        {
            // Index 0 (All Transactions) keeps all seven codes. The other indexes narrow the list,
            // for example index 1 keeps "1,16", which the CASE below labels Sales and Local Sales.
            // The list is built only from these fixed strings and goes straight into the IN
            // clause, because an IN list can't be passed as one parameter.
            string vctypes = "1,5,2,11,10,3,16";
            if (cmbSalePurch.SelectedIndex == 1)
                vctypes = "1,16";
            else if (cmbSalePurch.SelectedIndex == 2)
                vctypes = "3";
            else if (cmbSalePurch.SelectedIndex == 3)
                vctypes = "2";
            else if (cmbSalePurch.SelectedIndex == 4)
                vctypes = "5";
            else if (cmbSalePurch.SelectedIndex == 5)
                vctypes = "10";
            else if (cmbSalePurch.SelectedIndex == 6)
                vctypes = "11";
            // An example result row: three cash bills of vctype 1 worth 450 in total give TranType
            // 'Sales', Type 'Cash', TotalBills 3, Amount 450. A cacr other than 1, 2 or 3 still
            // forms its own group, but its Type and Amount come out NULL.
            string qry = "select invmaster.cacr,invmaster.vctype, case when vctype=5 then 'Purchase' when vctype=1 then 'Sales' when vctype=16 then 'Local Sales' when vctype=2 then 'Sales Challan' when vctype=11 then 'Purchase Challan' when vctype=10 then 'Purchase Return' when vctype=3 then 'Sales Return' end as 'TranType',case when cacr=1 then 'Credit' when cacr=2 then 'Cash' when cacr=3 then 'Card' end as 'Type',count(*) TotalBills,case when cacr=1 then SUM(invamt) when cacr=2 then SUM(invamt) when cacr=3 then SUM(invamt) end as 'Amount' from invmaster where brnid=@brnid"
                         + " and vctype in (" + vctypes + ") and invmaster.rcvdt >=@frmdt and invmaster.rcvdt <=@todt  group by vctype,cacr order by vctype desc";
            if (qry != "")
            {
                SqlDataAdapter da = new SqlDataAdapter(qry, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID + "");
                da.SelectCommand.Parameters.AddWithValue("@frmdt", FrmDt + "");
                da.SelectCommand.Parameters.AddWithValue("@todt", ToDt + "");
                DataTable dt = new DataTable();
                da.Fill(dt);
                // The grid and dvPrint share the same DataTable, so any column added later for
                // printing also appears in the grid.
                DgvSales.DataSource = dt;
                dvPrint = new DataView(dt);
                // Columns are looked up by name, so they are styled only when rows came back. With
                // no rows the headers are hidden and the grid looks empty.
                if (DgvSales.Rows.Count > 0)
                {
                    DgvSales.ColumnHeadersVisible = true;
                    // vctype and cacr stay hidden but remain in the row, because
                    // DgvSales_CellDoubleClick reads them to open the bill list.
                    DgvSales.Columns["cacr"].Visible = false;
                    DgvSales.Columns["vctype"].Visible = false;
                    DgvSales.Columns["Amount"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    DgvSales.Columns["Type"].Width = 200;
                    DgvSales.Columns["TranType"].Width = 200;
                    DgvSales.Columns["TotalBills"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    DgvSales.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else
                {
                    DgvSales.ColumnHeadersVisible = false;
                }
            }
        }
        /// <summary>
        /// Sets both dates to today when the selected accounting year is the current one. Otherwise
        /// both are set to the period's end date, which keeps them inside the range that Load set.
        /// </summary>
        void clear()
        {

            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            {
                MskFDt.Value = DateTime.Now ;
                MskTDt.Value = DateTime.Now;
            }
            else
            {
                MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            }
            // Puts the summary grid back as the visible, filling grid.
            DgvSales.Dock = DockStyle.Fill;
            DgvSales.Visible = true;
        }
        /// <summary>
        /// The picker's custom button reloads the summary with the current dates, and so does the
        /// to-date picker's button below.
        /// </summary>
        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            CurrentDateSaleData();
        }
        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {
            CurrentDateSaleData();
        }
        /// <summary>
        /// Focus is set after the form is shown, so the user can start typing the from-date at
        /// once.
        /// </summary>
        private void H1Products_Shown(object sender, EventArgs e)
        {
            MskFDt.Focus();
        }
        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Passes the key to GlobalClass.navi, with the to-date picker as the control to move
            // to.
            GlobalClass.navi(e, MskTDt);
        }
        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Enter (character 13) in the to-date picker reloads the summary.
            if (e.KeyChar == 13)
            {
                CurrentDateSaleData();
            }
        }
        /// <summary>
        /// Loads the lines of the bill selected in dgvInvoices, using its hidden sysno, and shows
        /// them. It does nothing when the bill list is empty.
        /// </summary>
        void DetailProducts()
        {
            if (dgvInvoices.Rows.Count > 0)
            {
                string strquery = "";
                // With decimal quantities on, qty and free are read as stored. Otherwise both go
                // through dbo.q2l with the line's unitid and 3. The two queries differ only in
                // those two columns.
                if (GlobalClass.PosQntyDecial)
                    strquery = "select invtran.sysno,invtran.slno,stockinfo.prdname,stockinfo.prdpack,invtran.unitid,invtran.batchno,invtran.expmnth,invtran.mrp,invtran.retrate,invtran.qty,invtran.free,invtran.rq,invtran.disper,invtran.disamnt,rtrim(taxdesc) as stkgrpName,invtran.taxsuf,invtran.saltax,invtran.othtax,invtran.amt,invmaster.invamt,batchinfo.size,invtran.batchid,invtran.taxid,invtran.sysrec,batchinfo.prdbarcd as 'ProdCode',stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.remarks,invtran.RateVar,invtran.ActualRt,invtran.sqper,invtran.sqamt,invtran.spldisamt,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid from invtran, batchinfo,stockinfo,taxmast,invmaster where invtran.sysno=invmaster.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.taxid = taxmast.taxid and invtran.sysno='"
                             + dgvInvoices.CurrentRow.Cells["sysno"].Value.ToString() + "' and batchinfo.brnid='" + GlobalClass.GlobalBrID + "' order by invtran.sysno, invtran.slno";
                else
                    strquery = "select invtran.sysno,invtran.slno,stockinfo.prdname,stockinfo.prdpack,invtran.unitid,invtran.batchno,invtran.expmnth,invtran.mrp,invtran.retrate,dbo.q2l(invtran.qty,invtran.unitid,3) qty ,dbo.q2l(invtran.free,invtran.unitid,3) free,invtran.rq,invtran.disper,invtran.disamnt,rtrim(taxdesc) as stkgrpName,invtran.taxsuf,invtran.saltax,invtran.othtax,invtran.amt,invmaster.invamt,batchinfo.size,invtran.batchid,invtran.taxid,invtran.sysrec,batchinfo.prdbarcd as 'ProdCode',stockinfo.sysprd,invtran.fn_sysid,invtran.stype,invtran.remarks,invtran.RateVar,invtran.ActualRt,invtran.sqper,invtran.sqamt,invtran.spldisamt,stockinfo.box,'' as LocRec,batchinfo.LocSysPrd,batchinfo.LocBatchid from invtran, batchinfo,stockinfo,taxmast,invmaster where invtran.sysno=invmaster.sysno and  batchinfo.batchid=invtran.batchid and stockinfo.sysprd=batchinfo.sysprd and invtran.taxid = taxmast.taxid and invtran.sysno='"
                            + dgvInvoices.CurrentRow.Cells["sysno"].Value.ToString() + "' and batchinfo.brnid='" + GlobalClass.GlobalBrID + "' order by invtran.sysno, invtran.slno";
                dtInvTran = new DataTable();
                dtInvTran = GlobalClass.QueryToDt(strquery);
                DispInvTranData();
            }
        }
        /// <summary>
        /// Hides the summary and the bill list and shows the line grid, which then has the whole
        /// panel.
        /// </summary>
        private void DispInvTranData()
        {
            DgvSales.Visible = false;
            dgvInvoices.Visible = false;
            dgvSaleDtls.Visible = true;
            // The grid is rebound even when no lines were found, so no earlier lines stay on
            // screen.
            dgvSaleDtls.DataSource = dtInvTran;
            // Columns exist only after a non-empty bind, so the layout is applied only when lines
            // came back. The mixed-case names such as "BatchNo" still find the lowercase query
            // columns, because the grid's column lookup by name ignores case.
            if (dgvSaleDtls.Rows.Count > 0)
            {
                dgvSaleDtls.Columns["sysno"].Visible = false;

                dgvSaleDtls.Columns["slno"].HeaderText = "Slno";
                dgvSaleDtls.Columns["size"].HeaderText = "Size";
                dgvSaleDtls.Columns["BatchNo"].HeaderText = "BatchNo";
                dgvSaleDtls.Columns["expmnth"].HeaderText = "Exp";

                dgvSaleDtls.Columns["rq"].HeaderText = "Rq";
                dgvSaleDtls.Columns["Batchid"].Visible = false;

                dgvSaleDtls.Columns["qty"].HeaderText = "Qty";
                dgvSaleDtls.Columns["Free"].HeaderText = "Free";
                dgvSaleDtls.Columns["RetRate"].HeaderText = "Rate";
                dgvSaleDtls.Columns["Mrp"].HeaderText = "Mrp";
                dgvSaleDtls.Columns["Disper"].HeaderText = "Disper";
                dgvSaleDtls.Columns["disamnt"].HeaderText = "DisAmnt.";
                dgvSaleDtls.Columns["amt"].HeaderText = "Amount";
                dgvSaleDtls.Columns["invamt"].Visible = false;
                dgvSaleDtls.Columns["taxid"].Visible = false;
                dgvSaleDtls.Columns["prdname"].HeaderText = "Products";
                dgvSaleDtls.Columns["PrdPack"].HeaderText = "Pack";
                dgvSaleDtls.Columns["Unitid"].HeaderText = "Unit";
                dgvSaleDtls.Columns["sysrec"].Visible = false;
                dgvSaleDtls.Columns["prodcode"].HeaderText = "Prodcode";
                dgvSaleDtls.Columns["sysprd"].Visible = false;
                dgvSaleDtls.Columns["fn_sysid"].Visible = false;
                dgvSaleDtls.Columns["stype"].Visible = false;
                // The three tax columns saltax, taxsuf and othtax are shown under GST captions.
                dgvSaleDtls.Columns["saltax"].HeaderText = "SGST";
                dgvSaleDtls.Columns["taxsuf"].HeaderText = "CGST";
                dgvSaleDtls.Columns["othtax"].HeaderText = "IGST";
                dgvSaleDtls.Columns["remarks"].Visible = false;
                dgvSaleDtls.Columns["RateVar"].Visible = false;
                dgvSaleDtls.Columns["ActualRt"].Visible = false;
                dgvSaleDtls.Columns["actualrt"].Visible = false;
                dgvSaleDtls.Columns["stkgrpname"].HeaderText = "TaxName";
                dgvSaleDtls.Columns["sqper"].Visible = false;
                dgvSaleDtls.Columns["sqamt"].Visible = false;
                dgvSaleDtls.Columns["spldisamt"].Visible = false;
                dgvSaleDtls.Columns["box"].Visible = false;
                dgvSaleDtls.Columns["locrec"].Visible = false;
                dgvSaleDtls.Columns["locsysprd"].Visible = false;
                dgvSaleDtls.Columns["size"].Visible = false;
                dgvSaleDtls.Columns["locbatchid"].Visible = false;

                dgvSaleDtls.Columns["Unitid"].Width = 50;
                dgvSaleDtls.Columns["Disper"].Width = 80;
                dgvSaleDtls.Columns["disamnt"].Width = 80;
                dgvSaleDtls.Columns["slno"].Width = 40;
                dgvSaleDtls.Columns["prdname"].Width = 150;
                dgvSaleDtls.Columns["prdpack"].Width = 60;
                dgvSaleDtls.Columns["expmnth"].Width = 40;
                dgvSaleDtls.Columns["retrate"].Width = 60;
                dgvSaleDtls.Columns["mrp"].Width = 80;
                dgvSaleDtls.Columns["qty"].Width = 80;
                dgvSaleDtls.Columns["free"].Width = 80;

                dgvSaleDtls.Columns["Disper"].Width = 80;
                dgvSaleDtls.Columns["saltax"].Width = 60;
                dgvSaleDtls.Columns["taxsuf"].Width = 60;
                dgvSaleDtls.Columns["othtax"].Width = 60;
                dgvSaleDtls.Columns["saltax"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["taxsuf"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["othtax"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["rq"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["saltax"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["Free"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["RetRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["Mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["Disper"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["disamnt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSaleDtls.Columns["amt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // Quantity formats follow the same setting as the query. With decimals on, the
                // number of places comes from QntyDecPp. Otherwise "########." shows whole numbers
                // only, so 12 is shown as "12".
                if (GlobalClass.PosQntyDecial)
                {
                    dgvSaleDtls.Columns["qty"].DefaultCellStyle.Format = ("########." + GlobalClass.QntyDecPp);
                    dgvSaleDtls.Columns["Free"].DefaultCellStyle.Format = ("########." + GlobalClass.QntyDecPp);
                }
                else
                {
                    dgvSaleDtls.Columns["qty"].DefaultCellStyle.Format = ("########.");
                    dgvSaleDtls.Columns["Free"].DefaultCellStyle.Format = ("########.");
                }
            }
        }
        /// <summary>
        /// Lists the bills of one voucher type and one payment type inside the picked date range,
        /// branch and accounting year, newest sysno first. It then shows that grid instead of the
        /// summary.
        /// </summary>
        private void DisplayInvoice(string vctype, string CaCrType)
        {
            // Clearing the binding and the rows first means a failed or empty load leaves no bills
            // from an earlier drill-down on screen.
            dgvInvoices.DataSource = null;
            dgvInvoices.Rows.Clear();
            // These dates come from GlobalClass.YYYY_MM_DD, while Display builds its own
            // month/day/year strings.
            string FrmDt = GlobalClass.YYYY_MM_DD(MskFDt);
            string ToDt = GlobalClass.YYYY_MM_DD(MskTDt);
            String strQry = "";
            // RowSlno numbers the bills 1, 2, 3 in the same descending sysno order as the list.
            // cacr is turned into text here, and the raw code is kept as cacr1, and sysno is kept
            // so DetailProducts can read it from the selected row.
            strQry = "select row_number() over (order by sysno desc) as RowSlno, invmaster.Sys, invno as BillNo,Prntype,convert(nvarchar(10), invdt,103) as invdt,LTRIM(RIGHT(CONVERT(VARCHAR(20), Invmaster.usrdt, 100), 7)) as Time,convert(nvarchar(10),chdt,103) as invdt1,Name,addr1,Town,Mobile,tranname as 'Doctor',orderno,round(invamt,2) as invamt,case when cacr=3 then 'Card' when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as cacr,invform,ltincl,sysno,drnote,discper,cacr as cacr1,tin,licno,addr2,transamt,tranname,fn_sysid,slm_id,mfrid,crid,cramt,drid,dramt from  invmaster where brnid=@brnid and acyear=@acyear and invdt >= @frmdt and invdt <=@todt and vctype=@vctype and cacr=@cacr  order by sysno desc";

            SqlDataAdapter da = new SqlDataAdapter();
            da = new SqlDataAdapter(strQry, GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID + "");
            da.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear + "");
            da.SelectCommand.Parameters.AddWithValue("@frmdt", FrmDt + "");
            da.SelectCommand.Parameters.AddWithValue("@todt", ToDt + "");
            da.SelectCommand.Parameters.AddWithValue("@vctype", vctype + "");
            da.SelectCommand.Parameters.AddWithValue("@cacr", CaCrType + "");
            DataTable dt = new DataTable();
            da.Fill(dt);
            dvFind = new DataView(dt);
            dgvInvoices.DataSource = dvFind;
            DgvInvoiceStyle();
            dgvInvoices.Visible = true;
            DgvSales.Visible = false;
            dgvSaleDtls.Visible = false;
        }
        /// <summary>
        /// Escape goes back one level: from the bill list to the summary, or from the lines to the
        /// bill list. On the summary it does nothing. KeyPreview is set on the form, so this
        /// handler sees the key even when a grid has focus.
        /// </summary>
        private void H1Products_KeyDown(object sender, KeyEventArgs e)
        {
            
                if (e.KeyCode == Keys.Escape)
                {
                    if (dgvInvoices.Visible == true)
                    {
                        dgvInvoices.Visible = false;
                        dgvSaleDtls.Visible = false;
                        DgvSales.Visible = true;
                        DgvSales.Focus();
                    }
                    else if (dgvSaleDtls.Visible == true)
                    {
                        dgvInvoices.Visible = true;
                        dgvSaleDtls.Visible = false;
                        DgvSales.Visible = false;
                        dgvInvoices.Focus();
                    }
                }
            
        }
        /// <summary>
        /// Shapes the bill list after binding. Like the other grids, it is styled only when rows
        /// exist, because the columns are looked up by name.
        /// </summary>
        private void DgvInvoiceStyle()
        {
            if (dgvInvoices.Rows.Count > 0)
            {
                dgvInvoices.Columns["Prntype"].Visible = false;
                dgvInvoices.Columns["sys"].Visible = false;
                dgvInvoices.Columns["orderno"].Visible = false;
                dgvInvoices.Columns["BillNo"].Width = 90;
                dgvInvoices.Columns["Name"].HeaderText = "AccountName";
                dgvInvoices.Columns["addr1"].HeaderText = "Patient";
                dgvInvoices.Columns["addr1"].DisplayIndex = 8;
                dgvInvoices.Columns["orderno"].HeaderText = "Ref-No";
                dgvInvoices.Columns["Town"].Visible = true;
                dgvInvoices.Columns["orderno"].DisplayIndex = 9;
                dgvInvoices.Columns["transamt"].Visible = false;
                dgvInvoices.Columns["invform"].Visible = false;
                dgvInvoices.Columns["ltincl"].Visible = false;
                dgvInvoices.Columns["sysno"].Visible = false;
                dgvInvoices.Columns["drnote"].Visible = false;
                dgvInvoices.Columns["discper"].Visible = false;
                dgvInvoices.Columns["invdt1"].Visible = false;
                dgvInvoices.Columns["cacr1"].Visible = false;
                dgvInvoices.Columns["tin"].Visible = false;
                dgvInvoices.Columns["licno"].Visible = false;
                dgvInvoices.Columns["addr1"].Visible = false;
                dgvInvoices.Columns["addr2"].Visible = false;
                dgvInvoices.Columns["orderno"].Visible = false;
                dgvInvoices.Columns["tranname"].Visible = false;
                dgvInvoices.Columns["fn_sysid"].Visible = false;
                dgvInvoices.Columns["slm_id"].Visible = false;
                dgvInvoices.Columns["mfrid"].Visible = false;
                dgvInvoices.Columns["crid"].Visible = false;
                dgvInvoices.Columns["cramt"].Visible = false;
                dgvInvoices.Columns["drid"].Visible = false;
                dgvInvoices.Columns["dramt"].Visible = false;

                dgvInvoices.Columns["cacr"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvInvoices.Columns["invamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvInvoices.Columns["cacr"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dgvInvoices.Columns["invamt"].HeaderText = "Amount";
                dgvInvoices.Columns["BillNo"].HeaderText = "Bill no";
                dgvInvoices.Columns["cacr"].HeaderText = "Sale Type";
                dgvInvoices.Columns["invdt"].HeaderText = "Date";
                dgvInvoices.Columns["cacr"].Width = 75;
                dgvInvoices.Columns["invdt"].Width = 75;
                dgvInvoices.Columns["invamt"].Width = 75;
                dgvInvoices.Columns["Sys"].Width = 65;
                dgvInvoices.Columns["Town"].Width = 120;
                dgvInvoices.Columns["Name"].Width = 150;
                dgvInvoices.Columns["addr1"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                // Only the header font changes; the cell text keeps the grid's designer style.
                Font newFont = new Font("Arial", 9, FontStyle.Bold);
                dgvInvoices.ColumnHeadersDefaultCellStyle.Font = newFont;
            }
        }
        /// <summary>
        /// Adds company and date columns to the summary table the first time it is previewed with
        /// rows, fills them on every row on each click, and opens the H1Prd.rpt preview. It relies
        /// on Display having already set dvPrint to a view over the current summary table.
        /// </summary>
        private void btnInvTranDtls_Click(object sender, EventArgs e)
        {
            // The Contains check adds the extra columns only once per table. Display builds a new
            // table each time, so after every reload the columns are added again on the next
            // preview.
            if (dvPrint.Table.Rows.Count > 0 && !dvPrint.Table.Columns.Contains("CompName"))
            {
                dvPrint.Table.Columns.Add("CompName", typeof(string));
                dvPrint.Table.Columns.Add("CompTown", typeof(string));
                dvPrint.Table.Columns.Add("FromDate", typeof(string));
                dvPrint.Table.Columns.Add("ToDate", typeof(string));
            }
            // The values are written again on each click, so the company details and the date
            // texts in the report always match the pickers at the moment of printing.
            foreach (DataRow row in dvPrint.Table.Rows)
            {
                row["CompName"] = GlobalClass.CompanyName;
                row["CompTown"] = GlobalClass.CompanyTown;
                row["FromDate"] = MskFDt.Text;
                row["ToDate"] = MskTDt.Text;
            }
            // DgvSales is bound to the same table, so the new columns would show up in the summary
            // grid unless they are hidden here.
            if (DgvSales.Columns.Contains("CompName"))
            {
                DgvSales.Columns["CompName"].Visible = false;
                DgvSales.Columns["CompTown"].Visible = false;
                DgvSales.Columns["FromDate"].Visible = false;
                DgvSales.Columns["ToDate"].Visible = false;
            }
            // An empty summary opens no preview.
            if (dvPrint.Table.Rows.Count > 0)
            {
                GlobalClass.PrintPreview(dvPrint, "H1Prd.rpt");
            }
        }
        /// <summary>
        /// Any change of transaction type reloads the summary with the current dates.
        /// </summary>
        private void cmbSalePurch_SelectedIndexChanged(object sender, EventArgs e)
        {
            CurrentDateSaleData();
        }
        private void DgvSales_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Passes the selected row's hidden vctype and cacr, so the bill list holds only the
            // bills behind that summary line.
            DisplayInvoice(DgvSales.CurrentRow.Cells["vctype"].Value.ToString(), DgvSales.CurrentRow.Cells["cacr"].Value.ToString());
        }

        private void dgvInvoices_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Opens the lines of the bill in the current row of dgvInvoices.
            DetailProducts();
        }
    }
}
