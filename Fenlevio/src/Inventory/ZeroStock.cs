/*
 * Lists the branch's low-stock products with their sales quantity over a date range, and offers
 * report previews and a lookup of each product's past purchase bills. On load the date pickers are
 * clamped to the global period and DispZeroStock runs one of three queries, chosen by the two
 * check boxes: stock below order quantity, stock at or under one level, or stock inside a range.
 * Each query fills a DataTable that is bound to the upper grid and also wrapped in the shared
 * field dv, so the find box and all three report buttons work on what the grid shows. Clicking a
 * product loads its purchase bills into the lower grid, and double-clicking or Ctrl+O there copies
 * that bill's name and town into the product's supplier cells.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;
using Fenlevio;
using Fenlevio.Datasets;
using DevComponents.DotNetBar;


namespace Fenlevio.Inventory
{
    public partial class ZeroStock : Form
    { 

        delegate void MyDelegate();
        private System.ComponentModel.IContainer components = null;
        QblDatasets QblDs = new QblDatasets();
        /// <summary>
        /// Closed by ProgFrmClose.
        /// </summary>
        Progress prg1 = new Progress();
        /// <summary>
        /// Rebuilt by every query and by btnSuplWise_Click. The find filter and every report
        /// preview read this field, so it has to wrap whatever table the grid is currently showing.
        /// </summary>
        DataView dv = new DataView();
        DataView dvprd = new DataView();
        DataView dvordprd = new DataView();
        /// <summary>
        /// Holds only the result of the single-level query, the one that carries supplier columns.
        /// </summary>
        DataTable dtOrd= new DataTable();

        public ZeroStock()
        {
            InitializeComponent();
        }

        private void PrdAnalysis_Load(object sender, EventArgs e)
        {
            // With RangeClstk's half-open test (clstk >= from and clstk < to), this default of 0
            // to 2 admits stock 0, 1 or 1.5 but not 2.
            intFrmStk.Value = 0;
            intToStk.Value = 2;
        
            // The connection must be open before DispZeroStock runs at the end, because every
            // adapter here uses GlobalClassSqlSev.Sqlcon.
            GlobalClassSqlSev.OpenSqlCon();
            // With the level at 0, the default query lists products whose closing stock is 0 or
            // less.
            intClstk.Text = "0";
            // Both pickers are limited to the global from and to dates. The value is then clamped
            // into that window: if the current time is later than MaxDate, the picker shows
            // MaxDate.
            MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskFDt.Value = DateTime.Now < MskFDt.MinDate ? MskFDt.MinDate : (DateTime.Now > MskFDt.MaxDate ? MskFDt.MaxDate : DateTime.Now);

            MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.Value = DateTime.Now < MskTDt.MinDate ? MskTDt.MinDate : (DateTime.Now > MskTDt.MaxDate ? MskTDt.MaxDate : DateTime.Now);

            // The same colour, read from settings with the third argument passed as the fallback,
            // is applied to the grid and to four panels.
            dgvprdDtls.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelTop.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelEx4.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.groupPanel1.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelEnd.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            // Runs after the pickers and range defaults are set, because the queries read them.
            DispZeroStock();
        }

        void ProgFrmClose()
        {
            prg1.Close();
        }

        /// <summary>
        /// The below-order box wins whenever it is checked. Otherwise an unchecked range box
        /// selects the single-level query, and a checked one hands over to RangeClstk.
        /// </summary>
        private void DispZeroStock()
        {
                       
            if (chKOrdQnty.Checked == true)
            {

                // Subquery x picks the branch's vctype 1 invoices inside the dates and year. y
                // sums per batch only the lines with stype 1, so a batch with lines of other types
                // gets 0. Inner joins keep only products with a batch in y, that are active=0, and
                // whose stock is at or under a nonzero ordqty. Each product is grouped to one row
                // with its lowest clstk. Company, town and date come back as constant columns so
                // each report row carries them.
                string qry = "select  @CompName as Compname," +
                "@CompTown as CompTown,@AsOnDate as AsOnDate,stockinfo.sysprd,prdname,prdpack,mfgmast.mfgid,mfgmast.mfgname,min(stockinfo.clstk) clstk, sum(sqty) sqty from " +
                "mfgmast,stockinfo , batchinfo,(select batchid, sum(case when stype =1 then qty else 0 end ) sqty from invtran, " +
                "(select sysno from invmaster where brnid=@BrID and  invdt >= @FrmDt and invdt <=@ToDt and acyear=" +
                "@AcYear and invmaster.vctype=1) x where invtran.sysno = x.sysno group by batchid) y where mfgmast.MfgId = stockInfo.mfgid and batchinfo.batchid  = y.batchid and stockinfo.sysprd = batchinfo.sysprd and stockinfo.active=0 " +
                "and stockinfo.clstk <= stockinfo.ordqty and stockInfo.ordqty <> 0  group by stockinfo.sysprd, prdname, prdpack, mfgmast.mfgid, mfgmast.mfgname order by prdname,prdpack";

                DataTable prd = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter(qry, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@CompName", "" + GlobalClass.CompanyName);
                da.SelectCommand.Parameters.AddWithValue("@CompTown", "" + GlobalClass.CompanyTown);
                da.SelectCommand.Parameters.AddWithValue("@AsOnDate", "" + MskTDt.Text);
                da.SelectCommand.Parameters.AddWithValue("@BrID", "" + GlobalClass.GlobalBrID);
                da.SelectCommand.Parameters.AddWithValue("@FrmDt", "" + GlobalClass.YYYY_MM_DD(MskFDt));
                da.SelectCommand.Parameters.AddWithValue("@ToDt", "" + GlobalClass.YYYY_MM_DD(MskTDt));
                da.SelectCommand.Parameters.AddWithValue("@AcYear", "" + GlobalClass.GlobalAcYear);
                // Only this branch and RangeClstk store the query text here. The single-level
                // branch does not.
                GlobalClass.GlobalQry = qry;
                da.Fill(prd);

                dgvprdDtls.DataSource = prd;
                dv = new DataView(prd);
                DispGridStyle();
            }
            else if (chkStkRange.Checked == false)
            {

                // Same sales subquery, but filtered by clstk <= @Clstk. OrdQty starts equal to the
                // sales sum, and LSysno is the largest bsysno of the product's batches. The outer
                // left join fetches that invmaster row's name and town as the supplier, blank when
                // nothing matches. Unlike the other two queries, this one has no order by.
                string qry = "select z.*, case when name is null then '' else name end SuplName, case when town is null then '' else town end SuplTown from (select  @CompName as Compname," +
               "@CompTown as CompTown,@AsOnDate as AsOnDate,stockinfo.sysprd,prdname,prdpack,mfgmast.mfgid,mfgmast.mfgname,min(stockinfo.clstk) clstk, sum(sqty) sqty,sum(sqty) OrdQty , max(batchinfo.bsysno) LSysno from " +
               "mfgmast,stockinfo , batchinfo, (select batchid, sum(case when stype =1 then qty else 0 end ) sqty from invtran, " +
               "(select sysno from invmaster where brnid=@BrID and  invdt >= @FrmDt and invdt <=@ToDt and acyear=" +
               "@AcYear and invmaster.vctype=1) x where invtran.sysno = x.sysno group by batchid) y where mfgmast.MfgId = stockInfo.mfgid and batchinfo.batchid  = y.batchid and stockinfo.sysprd = batchinfo.sysprd and stockinfo.active=0 " +
               "and stockinfo.clstk <= @Clstk  group by stockinfo.sysprd, prdname, prdpack, mfgmast.mfgid, mfgmast.mfgname) z left join invmaster on z.LSysno = invmaster.Sysno";

                SqlDataAdapter da = new SqlDataAdapter(qry, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@CompName", "" + GlobalClass.CompanyName);
                da.SelectCommand.Parameters.AddWithValue("@CompTown", "" + GlobalClass.CompanyTown);
                da.SelectCommand.Parameters.AddWithValue("@AsOnDate", "" + MskTDt.Text);
                da.SelectCommand.Parameters.AddWithValue("@BrID", "" + GlobalClass.GlobalBrID);
                da.SelectCommand.Parameters.AddWithValue("@FrmDt", "" + GlobalClass.YYYY_MM_DD(MskFDt));
                da.SelectCommand.Parameters.AddWithValue("@ToDt", "" + GlobalClass.YYYY_MM_DD(MskTDt));
                da.SelectCommand.Parameters.AddWithValue("@AcYear", "" + GlobalClass.GlobalAcYear);
                // Passed as the integer value, not as a string like the other parameters.
                da.SelectCommand.Parameters.AddWithValue("@Clstk", intClstk.Value);
                dtOrd = new DataTable();
                da.Fill(dtOrd);

                dgvprdDtls.DataSource = dtOrd;
                dv = new DataView(dtOrd);
                DispGridStyle();
            }
            else
            {
                RangeClstk();
            }


        }




        /// <summary>
        /// The names used here differ in case from the query aliases (Compname, LSysno, OrdQty).
        /// These lookups rely on the column collection matching names without regard to case.
        /// </summary>
        private void DispGridStyle()
        {
           

            // With no rows the grid is hidden and none of the column styling below runs.
            if (dgvprdDtls.Rows.Count > 0)
            {
                dgvprdDtls.Visible = true;
                // LSysno exists only in the single-level result.
                if (dgvprdDtls.Columns.Contains("Lsysno")) {
                    dgvprdDtls.Columns["LSysno"].Visible = false;
                }
                dgvprdDtls.Columns["compname"].Visible = false;
                dgvprdDtls.Columns["CompTown"].Visible = false;
                dgvprdDtls.Columns["mfgid"].Visible = false;
                dgvprdDtls.Columns["asondate"].Visible = false;
                dgvprdDtls.Columns["sysprd"].Visible = false;
                dgvprdDtls.Columns["mfgname"].HeaderText = "CompName";
                dgvprdDtls.Columns["prdname"].HeaderText = "Name";
                dgvprdDtls.Columns["prdpack"].HeaderText = "Pack";
                dgvprdDtls.Columns["clstk"].HeaderText = "Stock";
                dgvprdDtls.Columns["clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // The designer width of this column would otherwise fill the whole grid.
                dgvprdDtls.Columns["ColSelect"].Width = 50;

                // The decimal places shown depend on GlobalClass.QntyDecPp, which is appended
                // after the point.
                dgvprdDtls.Columns["clstk"].DefaultCellStyle.Format = "#######." + GlobalClass.QntyDecPp;
                dgvprdDtls.Columns["sqty"].DefaultCellStyle.Format = "#######." + GlobalClass.QntyDecPp;
                dgvprdDtls.Columns["sqty"].ReadOnly = true;
                // OrdQty is returned only by the single-level query. It is the one quantity column
                // left editable, shown as a whole number.
                if (dgvprdDtls.Columns.Contains("ordQty")) {
                    dgvprdDtls.Columns["ordQty"].DefaultCellStyle.Format = "#######";
                    dgvprdDtls.Columns["ordQty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                dgvprdDtls.Columns["sqty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvprdDtls.Columns["sqty"].HeaderText = "Sale.Qnty";
                dgvprdDtls.Columns["mfgname"].ReadOnly = true;
                dgvprdDtls.Columns["prdname"].ReadOnly = true;
                dgvprdDtls.Columns["prdpack"].ReadOnly = true;
                dgvprdDtls.Columns["clstk"].ReadOnly = true;
                // SuplTown is locked, while SuplName stays editable and gets upper-case input in
                // dgvprdDtls_EditingControlShowing.
                if (dgvprdDtls.Columns.Contains("suplTown")) {
                    dgvprdDtls.Columns["suplTown"].ReadOnly = true;
                }
            }
            else
            {
                dgvprdDtls.Visible = false;
            }
        }

        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {
            DispZeroStock();
        }

        private void dgvprd_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            // Runs for each cell being formatted, so the label refreshes on every repaint. Under a
            // find filter it counts only the filtered rows the grid holds.
            lblMsg.Text = "Total Row(s) : " + dgvprdDtls.Rows.Count.ToString();
        }

        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            DispZeroStock();
        }

        private void ZeroStock_Shown(object sender, EventArgs e)
        {
            MskFDt.Focus();
        }

        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // MskTDt is passed as the control GlobalClass.navi works with.
            GlobalClass.navi(e, MskTDt);
        }

        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the to-date box reruns the current query.
            if (e.KeyChar == (char)13)
            {
                DispZeroStock();
            }
        }




        private void btn_PrPreview_Click(object sender, EventArgs e)
        {
            // Because dv is used, any find filter also limits the report rows.
            GlobalClass.PrintPreview(dv, "ZeroStock1.rpt");
        }

        private void txtFind_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            // Typing 5 matches stock 15, 50 or 2.5, because quantities are converted to text and
            // matched anywhere in the string.
            string find = GlobalClass.EscapeFilterValue(txtFind.Text.Trim());

            // Name, pack, company and supplier match by prefix, while stock and sale quantities
            // match anywhere in their text. The supplier term is added only when the view has
            // suplname, which only the below-level query returns.
            dv.RowFilter = "prdname like '" + find + "%' or prdpack like '" + find +
                "%' or mfgname like '" + find + "%' or " + (dv.Table.Columns.Contains("suplname") ? "suplname like '" + find + "%' or " : "") + "Convert([clstk],System.String) like '%" + find +
                "%' or Convert([sqty],System.String) like '%" + find + "%'";
            // Rebinding to the filtered view makes the grid show only matching rows. The view
            // wraps the same table the query filled.
            dgvprdDtls.DataSource = dv;

        }

        /// <summary>
        /// Unlike the other two queries, this one counts sales from invoices of every vctype, not
        /// only type 1. The from date is built from GlobalAcYear plus a fixed month-day suffix, so
        /// MskFDt has no effect here.
        /// </summary>
        private void RangeClstk()
        {
            string qry = "select  @CompName as Compname," +
                "@CompTown as CompTown,@AsOnDate as AsOnDate,stockinfo.sysprd,prdname,prdpack,mfgmast.mfgid,mfgmast.mfgname,min(stockinfo.clstk) clstk, sum(sqty) sqty from " +
                "mfgmast,stockinfo , batchinfo,(select batchid, sum(case when stype =1 then qty else 0 end ) sqty from invtran, " +
                "(select sysno from invmaster where brnid=@BrID and  invdt >= @FrmDt and invdt <=@ToDt and acyear=" +
                "@AcYear) x where invtran.sysno = x.sysno group by batchid) y where mfgmast.MfgId = stockInfo.mfgid and batchinfo.batchid  = y.batchid and stockinfo.sysprd = batchinfo.sysprd and stockinfo.active=0 " +
                "and stockinfo.clstk >= @FrmStk and stockinfo.clstk < @ToStk   group by stockinfo.sysprd, prdname, prdpack, mfgmast.mfgid, mfgmast.mfgname order by prdname,prdpack";

            DataTable prd = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(qry, GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@CompName", "" + GlobalClass.CompanyName);
            da.SelectCommand.Parameters.AddWithValue("@CompTown", "" + GlobalClass.CompanyTown);
            da.SelectCommand.Parameters.AddWithValue("@AsOnDate", "" + MskTDt.Text);
            da.SelectCommand.Parameters.AddWithValue("@BrID", "" + GlobalClass.GlobalBrID);
            da.SelectCommand.Parameters.AddWithValue("@FrmDt", "" + GlobalClass.GlobalAcYear + "-04-01");
            da.SelectCommand.Parameters.AddWithValue("@ToDt", "" + GlobalClass.YYYY_MM_DD(MskTDt));
            da.SelectCommand.Parameters.AddWithValue("@AcYear", "" + GlobalClass.GlobalAcYear);
            // Together with the following parameter, this feeds the half-open test, clstk >= from
            // and clstk < to.
            da.SelectCommand.Parameters.AddWithValue("@FrmStk", intFrmStk.Value);
            da.SelectCommand.Parameters.AddWithValue("@ToStk", intToStk.Value);
            GlobalClass.GlobalQry = qry;
            da.Fill(prd);

            dgvprdDtls.DataSource = prd;
            dv = new DataView(prd);
            DispGridStyle();
        }

        private void chKOrdQnty_CheckedChanged(object sender, EventArgs e)
        {
            // The two filters exclude each other. Clearing the range box here triggers
            // chkStkRange_CheckedChanged, which then does nothing, because the range box is no
            // longer checked.
            if (chKOrdQnty.Checked == true)
            {
                chkStkRange.Checked = false; 
            }
            // Runs whether the box was checked or cleared. Clearing it falls back to the
            // single-level or range query, depending on the other box.
            DispZeroStock();
        }

        private void chkStkRange_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the range box reloads the grid only through this path: clearing chKOrdQnty
            // fires its handler, which calls DispZeroStock, and that now reaches RangeClstk. If
            // the below-order box was already clear, checking the range box alone does not
            // requery.
            if (chkStkRange.Checked == true && chKOrdQnty.Checked == true)
            {
                chKOrdQnty.Checked  =false;
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Same view as the preview button, with a different report file.
            GlobalClass.PrintPreview(dv, "CompZeroStock.rpt");
        }

        /// <summary>
        /// The current view, with any find filter applied, is copied to a new table first, so the
        /// supplier report covers only the rows now shown. Rows with an order quantity of 0 are
        /// then dropped when the view has that column.
        /// </summary>
        private void btnSuplWise_Click(object sender, EventArgs e)
        {
           // From here on the field dv wraps this copy. The find box will then filter and rebind
           // the grid to the copy, and the reports will read it, until the next query rebuilds dv.
           // A later find also replaces the ordqty filter.
           DataTable dtnew=new DataTable();
           dtnew = dv.ToTable();
           dv = new DataView(dtnew);
            if (dtnew.Columns.Contains("ordqty"))
                dv.RowFilter = "ordqty <> 0";
            GlobalClass.PrintPreview(dv, "SuplZeroStock.rpt");
        }

        private void dgvprdDtls_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvprdDtls_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Lists every vctype 5 invoice line for any batch of the given product, newest first, with
        /// no branch or date limit. The panel is shown only after the grid is filled, since the
        /// designer starts it hidden.
        /// </summary>
        public void DisplayDetails(string sysprd)
        {
            DataTable dt = new DataTable();
            string query = "SELECT invno  as 'BillNo',invmaster.fn_sysid,convert(nvarchar(10),invdt,103) as 'Bill Date', Invtran.Batchno, Invtran.expmnth as 'Expiry',Invtran.mrp as 'MRP',Invtran.prate as 'PRate',Invtran.retrate as 'Retrate', Invtran.qty as Qty,Invtran.free as Free, Invtran.disper as 'Disc%', Invtran.stype, Invtran.amt as 'Bill Amount',name as Name,Town, batchinfo.sysprd " +
                             " FROM INVMASTER, Invtran, Batchinfo " +
                             " WHERE Batchinfo.sysprd = @sysprd AND Invtran.batchid=Batchinfo.batchid and Invmaster.Sysno = Invtran.sysno and Invmaster.vctype =5 order by Invmaster.invdt desc";

            SqlDataAdapter da = new SqlDataAdapter(query, GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@sysprd", "" + sysprd);
            da.Fill(dt);

            DGVDetailData(dt);
            PanelPurDtls.Visible= true;
            DGV_Detail.Visible = true;

        }


        private void DGVDetailData(DataTable dt)
        {
            // Clearing the source first drops the columns of the previous bind before the new view
            // binds.
            DGV_Detail.DataSource = null;

            // This local view hides the field of the same name. The report view is left untouched.
            DataView dv = new DataView(dt);

            DGV_Detail.DataSource = dv;
            // Columns are styled only when bills exist. With no bills the headers are hidden, so
            // the panel shows an empty area.
            if (dv.Count > 0)
            {
                //----Not-Visibling some perticular coloumn.

                DGV_Detail.Columns["fn_sysid"].Visible = false;
                DGV_Detail.Columns["sysprd"].Visible = false;
                DGV_Detail.Columns["stype"].Visible = false;

                //------For Alignment

                DGV_Detail.Columns["Bill Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["MRP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["PRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Disc%"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Free"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                //---Width

                DGV_Detail.Columns["Batchno"].Width = 75;
                DGV_Detail.Columns["MRP"].Width = 55;
                DGV_Detail.Columns["PRate"].Width = 55;
                DGV_Detail.Columns["Retrate"].Width = 55;
                DGV_Detail.Columns["Qty"].Width = 55;
                DGV_Detail.Columns["Free"].Width = 55;
                DGV_Detail.Columns["Disc%"].Width = 60;
                DGV_Detail.Columns["BillNo"].Width = 80;
                DGV_Detail.Columns["Bill Date"].Width = 72;
                DGV_Detail.Columns["Bill Amount"].Width = 78;
                DGV_Detail.Columns["Expiry"].Width = 50;
                DGV_Detail.Columns["Town"].Width = 150;
                DGV_Detail.Columns["Name"].Width = 250;

                //----Format

                DGV_Detail.Columns["Bill Amount"].DefaultCellStyle.Format = "###########.00";
                DGV_Detail.Columns["MRP"].DefaultCellStyle.Format = "###########.00";
                DGV_Detail.Columns["PRate"].DefaultCellStyle.Format = "###########.00";
                DGV_Detail.Columns["Disc%"].DefaultCellStyle.Format = "###########";

                // A trailing point with no digits shows whole numbers. With # placeholders a
                // quantity of 0 shows as blank, while the .00 formats show 0 as .00.
                DGV_Detail.Columns["Qty"].DefaultCellStyle.Format = "###########.";
                DGV_Detail.Columns["Free"].DefaultCellStyle.Format = "###########.";
                DGV_Detail.Columns["Retrate"].DefaultCellStyle.Format = "###########.00";

                //------For Font
                System.Drawing.Font font = new System.Drawing.Font("Arial", 9, FontStyle.Bold);

                DGV_Detail.ColumnHeadersDefaultCellStyle.Font = font;



                DGV_Detail.ColumnHeadersVisible = true;
                DGV_Detail.Columns["Free"].DefaultCellStyle.ForeColor = Color.DarkBlue;
                DGV_Detail.Columns["Free"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            else
            {
                DGV_Detail.ColumnHeadersVisible = false;
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
        }

        private void dgvprdDtls_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reads the hidden sysprd column of the current row and loads that product's bills
            // into the lower panel.
            DisplayDetails(dgvprdDtls.CurrentRow.Cells["sysprd"].Value.ToString());

        }

        private void DGV_Detail_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void DGV_Detail_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyData must equal exactly Ctrl+O, so Ctrl+Shift+O does nothing.
            if (e.KeyData == (Keys.Control | Keys.O))
            {
                ChangeSupplier();
            }
        }

        private void ChangeSupplier()
        {
            // Bills whose Name is null or DBNull are ignored. The copy happens only when the upper
            // grid has a SuplName column, which means only the single-level query. The name and
            // town go into the product row the upper grid currently points at.
            if (DGV_Detail.Rows.Count > 0)
            {
                if (DGV_Detail.CurrentRow.Cells["Name"].Value != null && DGV_Detail.CurrentRow.Cells["Name"].Value != DBNull.Value && dgvprdDtls.Columns.Contains("SuplName"))
                {
                    dgvprdDtls.CurrentRow.Cells["SuplName"].Value = DGV_Detail.CurrentRow.Cells["Name"].Value.ToString();
                    dgvprdDtls.CurrentRow.Cells["SuplTown"].Value = DGV_Detail.CurrentRow.Cells["Town"].Value.ToString();
                    // The green cell marks which suppliers were changed by hand.
                    dgvprdDtls.CurrentRow.Cells["SuplName"].Style.BackColor = Color.GreenYellow;
                    dgvprdDtls.Focus();
               }
            }
        }
        private void dgvprdDtls_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
        }

        private void dgvprdDtls_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Pairs with dgvprdDtls_CellBeginEdit; GlobalClass sets the edited cell's colour at
            // both ends of an edit.
            GlobalClass.EditEndCellColor(dgvprdDtls, e.RowIndex, e.ColumnIndex);

        }

        private void dgvprdDtls_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            GlobalClass.EditBeginCellColor(dgvprdDtls, e.RowIndex, e.ColumnIndex);

        }

        private void DGV_Detail_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click is a mouse route to the same copy that Ctrl+O triggers.
            ChangeSupplier();

        }

        private void dgvprdDtls_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only edits in the supplier name column get upper-case input, matching the upper-case
            // casing of the find box.
            if (dgvprdDtls.CurrentCell.ColumnIndex == dgvprdDtls.Columns["SuplName"].Index)
            {
               
                TextBox textBox = e.Control as TextBox;
                textBox.CharacterCasing = CharacterCasing.Upper;
            }
            
        }

        

      
    }
}
