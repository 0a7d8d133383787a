/*
 * Builds a reorder screen. Load reads the manufacturer list for the branch, limits both date
 * pickers to the global financial year, and starts DispDtls on a worker thread while a modal
 * Progress dialog is shown. That worker runs the OrdReq procedure on the UI thread through Invoke
 * and binds the result, through the shared DataView dv, to DgvOrd. The search box, the OrdQty
 * checkbox and print preview each filter dv again. Typing in a row's Name cell opens a supplier
 * panel, and Enter writes the chosen party's Name, Town and fn_sysid into that row. Save then
 * writes ordqty, ordfree, the party id and today's date into stockinfo for each grid row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Globalization;
using System.Threading;

namespace Fenlevio.Entry
{
    public partial class ProductsSale : System.Windows.Forms.Form
    {
        private int OrdType;
        /// <summary>
        /// The Progress dialog shown modally while DispDtls runs. Load and both date buttons
        /// replace it, and ProgFrmClose closes whichever instance it holds when called.
        /// </summary>
        Progress prg1 = new Progress();
        /// <summary>
        /// The DataView over dtOrdGen that DgvOrd shows. Each RowFilter assignment (Display,
        /// chkOrd, search, print preview) replaces the previous filter rather than combining with
        /// it, so the search text and the ordqty condition never apply together.
        /// </summary>
        DataView dv = new DataView();
        DataTable dt1 = new DataTable();
        DataView dv1 = new DataView();
        SqlDataAdapter da1 = new SqlDataAdapter();
        SqlDataAdapter damfg = new SqlDataAdapter();
        SqlCommand cmd = new SqlCommand();
        /// <summary>
        /// A new table is created on every Display call, so rows from an earlier run never mix with
        /// the new result.
        /// </summary>
        DataTable dtOrdGen = new DataTable();
        /// <summary>
        /// Manufacturer rows for the branch plus a string ChkFlg column, which holds "1" or "0"
        /// once a checkbox or header click sets it.
        /// </summary>
        DataTable dtmfg = new DataTable();
        DataTable dtgen = new DataTable();
        /// <summary>
        /// Sorted by MfgName and filtered by txtMfgSrch. dgvMfg_CellClick replaces it with a new
        /// view over dtmfg.
        /// </summary>
        DataView dvmfg = new DataView();
        DataTable dtRow = new DataTable();
        double avgsale = 0, days = 0;
        DataTable dtFinal = new DataTable();
        double liq = 0;
        int ordfr = 0, clstk = 0, ordq = 0, sum = 0, i = 0, r = 0, show = 0, shw = 0;
        /// <summary>
        /// A detached copy of the rows dv currently lets through. DgvOrdClear, the search handler
        /// and print preview each rebuild it.
        /// </summary>
        DataTable DtFilterRow = new DataTable();
        /// <summary>
        /// The supplier search text built up key by key in textSuplName_KeyPress. It is cleared on
        /// Enter, so the next search starts empty.
        /// </summary>
        string gbstr = "";
        DataView dvSuplInfo = new DataView();
        /// <summary>
        /// Index of the highlighted row in dgvSupl. Arrow and page keys move it, and Return reads
        /// it to pick the supplier.
        /// </summary>
        private int SetRowIndex = 0;
        /// <summary>
        /// Tracks which selection mode DgvOrd is in, so a double-click on the Closing cell can
        /// switch between the two.
        /// </summary>
        private bool FullRowSelect = false;
        public ProductsSale()
        {
            InitializeComponent();
        }
        #region "ALL EVENTS"
        /// <summary>
        /// Load does its setup in order: colours, date limits, the manufacturer list, default
        /// dates, then the first query. The dates must be set before the worker starts, because
        /// Display reads them.
        /// </summary>
        private void OrderGen_Load(object sender, EventArgs e)
        {
            // The colour comes from three settings with defaults 139, 181 and 214. Convert.ToInt32
            // throws on a non-numeric setting, and Color.FromArgb throws on a value outside
            // 0..255.
            DgvOrd.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvSupl.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            // OrdType copies the combo index, so the first OrdReq call always gets @ordtype 0.
            cmbOrd.SelectedIndex = 0;
            OrdType = cmbOrd.SelectedIndex;
            // Both pickers are bounded by GlobalFrmDt..GlobalToDt, parsed with
            // GlobalClass.Formats. ParseExact throws if either string does not match that format.
            this.MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            this.MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            this.MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            this.MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            // Manufacturers are limited to the current branch. A null branch id is sent as DBNull,
            // which makes brnid=@brnid match no rows.
            SqlDataAdapter a = new SqlDataAdapter("select mfgid,mfgname from MfgMast where brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            a.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? DBNull.Value);
            a.Fill(dtmfg);
            // ChkFlg is added after Fill, so it holds DBNull in every row until a click writes "1"
            // or "0".
            dtmfg.Columns.Add("ChkFlg");
            dvmfg = new DataView(dtmfg);
            dvmfg.Sort = "MfgName";
            dgvMfg.DataSource = dvmfg;
            // Column setup is skipped when the branch has no manufacturer rows.
            if (dgvMfg.Rows.Count > 0)
            {
                dgvMfg.Columns["mfgid"].Visible = false;
                dgvMfg.Columns["mfgname"].HeaderText = "Company";
                dgvMfg.Columns["ColChk"].Width = 40;
                dgvMfg.Columns["mfgname"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            // Hides the id and flag columns of the manufacturer grid.
            AllCompany();
            // Sets the default dates before the worker reads them.
            clear();
            // The thread runs Display on the UI thread through Invoke. prg1 must be
            // the dialog shown here, because ProgFrmClose closes whatever prg1 refers to.
            System.Threading.Thread td = new Thread(DispDtls);
            td.Start();
            // The worker's Invoke calls can only run once ShowDialog starts pumping messages, so
            // this assignment is in place before ProgFrmClose closes prg1.
            prg1 = new Progress();
            prg1.ShowDialog();
            // Runs after the dialog closes and replaces the ordqty filter that Display set. With
            // an empty search box, a row passes when its name or its prdname is non-null.
            dv.RowFilter = "name like '%" + txtSrchX.Text.Trim() + "%' or prdname like '%" + txtSrchX.Text.Trim() + "%'";
        }
        /// <summary>
        /// Hides mfgid and chkflg in dgvMfg, but only when it has rows, because the columns are
        /// looked up by name.
        /// </summary>
        private void AllCompany()
        {
            if (dgvMfg.Rows.Count > 0)
            {
                dgvMfg.Columns["mfgid"].Visible = false;
                dgvMfg.Columns["chkflg"].Visible = false;
            }
        }
        private void dispMfg()
        {
            for (r = 0; r < dgvMfg.Rows.Count; r++)
            {
                if (dgvMfg.Rows[r].Cells["ColChk"].Value != null)
                    if (dgvMfg.Rows[r].Cells["ColChk"].Value.ToString() == "1")
                    {
                        DataRow[] dr = dtOrdGen.Select("MfgName");

                    }
            }
        }
        /// <summary>
        /// In the current accounting year both dates default to today. For any other year both are
        /// set to that year's end date, GlobalToDt.
        /// </summary>
        private void clear()
        {
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            {
                MskFDt.Value = DateTime.Now;
                MskTDt.Value = DateTime.Now;
            }
            else
            {
                MskFDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            }
        }
        /// <summary>
        /// Puts focus on the From date, where the Enter-key chain of navi calls begins.
        /// </summary>
        private void OrderGen_Shown(object sender, EventArgs e)
        {
            MskFDt.Focus();
        }
        /// <summary>
        /// Runs on the UI thread through Invoke. It binds the grid before Display sets any filter,
        /// so DtFilterRow holds every row OrdReq returned.
        /// </summary>
        private void DgvOrdClear()
        {
            DgvOrd.DataSource = dv;
            DtFilterRow = new DataTable();
            DtFilterRow = dv.ToTable();
        }
        /// <summary>
        /// Runs on the UI thread, through Invoke from the worker started by Load and the date
        /// buttons, and directly from btnGen. It returns true only when OrdReq returned at least one row.
        /// </summary>
        private bool Display()
        {
            // Converts both pickers to the text format the procedure expects, using
            // GlobalClass.YYYY_MM_DD.
            string FDt = GlobalClass.YYYY_MM_DD(MskFDt);
            string TDt = GlobalClass.YYYY_MM_DD(MskTDt);
            bool vpDt = false;
            // With auto-generation off, only the designer columns appear, matched by
            // DataPropertyName. A result column no designer column names is not shown, and a
            // designer column the result lacks stays empty.
            DgvOrd.AutoGenerateColumns = false;
            dtOrdGen = new DataTable();
            // An unchecked box sends 1 for @show and @shw. A checked box sends 0.
            show = 0;
            shw = 0;
            if (chkSch.Checked == false)
            {
                show = 1;
            }
            if (chkRnd.Checked == false)
            {
                shw = 1;
            }
            // The procedure's arguments are positional, so the order of the @ names in this text
            // must match OrdReq's parameter order.
            string qry = "exec OrdReq @brnid,@fdt,@tdt,@month,@days,@frml,@show,@shw,@ordtype";
            da1 = new SqlDataAdapter(qry, GlobalClassSqlSev.Sqlcon);
            da1.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? DBNull.Value);
            da1.SelectCommand.Parameters.AddWithValue("@fdt", (object)FDt ?? DBNull.Value);
            da1.SelectCommand.Parameters.AddWithValue("@tdt", (object)TDt ?? DBNull.Value);
            // Months, days and formula are sent as the inputs' displayed Text, not their numeric
            // Value.
            da1.SelectCommand.Parameters.AddWithValue("@month", (object)txtMonth.Text ?? DBNull.Value);
            da1.SelectCommand.Parameters.AddWithValue("@days", (object)txtDays.Text ?? DBNull.Value);
            da1.SelectCommand.Parameters.AddWithValue("@frml", (object)txtFrml.Text ?? DBNull.Value);
            da1.SelectCommand.Parameters.AddWithValue("@show", show);
            da1.SelectCommand.Parameters.AddWithValue("@shw", shw);
            da1.SelectCommand.Parameters.AddWithValue("@ordtype", OrdType);
            da1.Fill(dtOrdGen);
            dv = new DataView(dtOrdGen);

            // Display is already on the UI thread here, so this Invoke runs DgvOrdClear at once,
            // before the filter below is set.
            this.Invoke(new MyDelegate(DgvOrdClear));
            // "ordqty > 0" keeps only rows with an order. The ">= 0" filter still drops rows whose
            // ordqty is negative or null, because a null comparison fails in a DataView filter.
            if (chkOrd.Checked == true)
            {
                dv.RowFilter = string.Format(@"ordqty > 0 ");
            }
            else
            {
                dv.RowFilter = string.Format(@"ordqty >= 0 ");
            }
            // Runs after the filter is set, so the month headers come from the first visible row
            // and the status line shows the filtered count.
            this.Invoke(new MyDelegate(DispOrdType));
            if (dtOrdGen.Rows.Count > 0)
            {
                vpDt = true;
            }
            return vpDt;
        }

        /// <summary>
        /// With no rows in DgvOrd it only updates the status, because every month header is read
        /// from the mh1..mh12 cells of row 0.
        /// </summary>
        private void DispOrdType()
        {
            // Alignment is set on every call, including when no rows come back.
            DgvOrd.Columns["Clmq1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["Clmq2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["Clmq3"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["Clmq4"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["Clmq5"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["Clmq6"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["Clmq7"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["Clmq8"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["Clmq9"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["Clmq10"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["Clmq11"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["Clmq12"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["ClmMh1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["ClmMh2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["ClmMh3"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["ClmMh4"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["ClmMh5"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["ClmMh6"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["ClmMh7"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["ClmMh8"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["ClmMh9"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["ClmMh10"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["ClmMh11"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["ClmMh12"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvOrd.Columns["ClmTwn"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            if (dv.Count == 0)
            {
                panelStatus.Text = "Total Number of row(s) : " + DgvOrd.Rows.Count.ToString();
                return;
            }
            // Whichever row is first after filtering supplies all twelve month labels.
            string head = DgvOrd.Rows[0].Cells["ClmMh1"].Value.ToString();
            DgvOrd.Columns["Clmq1"].HeaderText = head;
            DgvOrd.Columns["Clmq2"].HeaderText = DgvOrd.Rows[0].Cells["ClmMh2"].Value.ToString();
            DgvOrd.Columns["Clmq3"].HeaderText = DgvOrd.Rows[0].Cells["ClmMh3"].Value.ToString();
            // txtMonth has a minimum of 3, so q1..q3 are always shown and only q4..q12 depend on
            // it. For example, Months = 5 shows q1..q5 and hides q6..q12. A hidden column is shown
            // again when Months covers it.
            if (txtMonth.Value > 3)
            {
                head = DgvOrd.Rows[0].Cells["ClmMh4"].Value.ToString();
                DgvOrd.Columns["Clmq4"].HeaderText = head;
                DgvOrd.Columns["Clmq4"].Visible = true;

            }
            else
            {
                DgvOrd.Columns["Clmq4"].Visible = false;
            }
            if (txtMonth.Value > 4)
            {
                head = DgvOrd.Rows[0].Cells["ClmMh5"].Value.ToString();
                DgvOrd.Columns["Clmq5"].HeaderText = head;
                DgvOrd.Columns["Clmq5"].Visible = true;

            }
            else
            {
                DgvOrd.Columns["Clmq5"].Visible = false;
            }
            if (txtMonth.Value > 5)
            {
                head = DgvOrd.Rows[0].Cells["ClmMh6"].Value.ToString();
                DgvOrd.Columns["Clmq6"].HeaderText = head;
                DgvOrd.Columns["Clmq6"].Visible = true;

            }
            else
            {
                DgvOrd.Columns["Clmq6"].Visible = false;
            }
            if (txtMonth.Value > 6)
            {
                head = DgvOrd.Rows[0].Cells["ClmMh7"].Value.ToString();
                DgvOrd.Columns["Clmq7"].HeaderText = head;
                DgvOrd.Columns["Clmq7"].Visible = true;

            }
            else
            {
                DgvOrd.Columns["Clmq7"].Visible = false;
            }
            if (txtMonth.Value > 7)
            {
                head = DgvOrd.Rows[0].Cells["ClmMh8"].Value.ToString();
                DgvOrd.Columns["Clmq8"].HeaderText = head;
                DgvOrd.Columns["Clmq8"].Visible = true;

            }
            else
            {
                DgvOrd.Columns["Clmq8"].Visible = false;
            }
            if (txtMonth.Value > 8)
            {
                head = DgvOrd.Rows[0].Cells["ClmMh9"].Value.ToString();
                DgvOrd.Columns["Clmq9"].HeaderText = head;
                DgvOrd.Columns["Clmq9"].Visible = true;

            }
            else
            {
                DgvOrd.Columns["Clmq9"].Visible = false;
            }
            if (txtMonth.Value > 9)
            {
                head = DgvOrd.Rows[0].Cells["ClmMh10"].Value.ToString();
                DgvOrd.Columns["Clmq10"].HeaderText = head;
                DgvOrd.Columns["Clmq10"].Visible = true;

            }
            else
            {
                DgvOrd.Columns["Clmq10"].Visible = false;
            }
            if (txtMonth.Value > 10)
            {
                head = DgvOrd.Rows[0].Cells["ClmMh11"].Value.ToString();
                DgvOrd.Columns["Clmq11"].HeaderText = head;
                DgvOrd.Columns["Clmq11"].Visible = true;

            }
            else
            {
                DgvOrd.Columns["Clmq11"].Visible = false;
            }
            if (txtMonth.Value > 11)
            {
                head = DgvOrd.Rows[0].Cells["ClmMh12"].Value.ToString();
                DgvOrd.Columns["Clmq12"].HeaderText = head;
                DgvOrd.Columns["Clmq12"].Visible = true;

            }
            else
            {
                DgvOrd.Columns["Clmq12"].Visible = false;
            }
            // These columns are hidden only when rows exist. With an empty result they keep their
            // designer visibility.
            DgvOrd.Columns["ClmBox"].Visible = false;
            DgvOrd.Columns["ClmShQ"].Visible = false;
            DgvOrd.Columns["ClmShF"].Visible = false;
            DgvOrd.Columns["ClmRate"].Visible = false;
            DgvOrd.Columns["ClmLiq"].Visible = false;
            DgvOrd.Columns["ClmNm"].HeaderText = "Name";
            DgvOrd.Columns["ClmNm"].Width = 100;
            DgvOrd.Columns["ClmTwn"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            panelStatus.Text = "Total Number of row(s) : " + DgvOrd.Rows.Count.ToString();
        }
        /// <summary>
        /// Runs DispDtls directly on the UI thread with no new Progress dialog. ProgFrmClose then
        /// acts on the dialog prg1 still holds from the last threaded run.
        /// </summary>
        private void btnGen_Click(object sender, EventArgs e)
        {
            DispDtls();
        }
        /// <summary>
        /// Called from the worker thread or from the UI thread. Both steps go through Invoke, and
        /// the dialog is closed only after Display has returned.
        /// </summary>
        private void DispDtls()
        {
            bool ProgDesc = (bool)this.Invoke(new Func<bool>(Display));//Display data in dtgreid
            this.Invoke(new MyDelegate(ProgFrmClose));
        }
        private void ProgFrmClose()
        {
            prg1.Close();
        }
        /// <summary>
        /// Enter moves focus in this order: From, To, Days, Months, Formula, Min Scheme, Rnd,
        /// OrdQty. The handlers below continue the chain.
        /// </summary>
        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, MskTDt);
        }
        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtDays);
        }
        private void txtDays_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtMonth);
        }
        private void txtMonth_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtFrml);
        }
        private void txtFrml_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, chkSch);
        }
        /// <summary>
        /// Doubling single quotes keeps a name such as O'NEIL valid as 'O''NEIL' inside the filter.
        /// This filter also replaces the ordqty condition set by Display or chkOrd.
        /// </summary>
        private void txtSrchX_TextChanged(object sender, EventArgs e)
        {
            dv.RowFilter = "name like '%" + txtSrchX.Text.Trim().Replace("'", "''") + "%' or prdname like '%" + txtSrchX.Text.Trim().Replace("'", "''") + "%'";
            DgvOrd.DataSource = dv;
            panelStatus.Text = "Total Rows : " + DgvOrd.Rows.Count.ToString();
            DtFilterRow = new DataTable();
            // The snapshot follows the new filter, so print preview and later reads see only
            // matching rows.
            DtFilterRow = dv.ToTable();

        }
        /// <summary>
        /// F3 jumps to the search box.
        /// </summary>
        private void OrderGen_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                txtSrchX.Focus();
            }
        }
        private void DgvOrd_KeyDown(object sender, KeyEventArgs e)
        {

        }
        /// <summary>
        /// Wired to chkSch's KeyPress in the designer. It passes Enter navigation on to chkRnd.
        /// </summary>
        private void chkDisActive_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, chkRnd);
        }
        private void chkRnd_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, chkOrd);
        }
        private void cmbOrd_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        private void cmbPartyName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnGen);
        }
        private void cmbOrd_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbOrd.SelectedIndex == 0)
            {
            }
            else if (cmbOrd.SelectedIndex == 1)
            {
                SqlDataAdapter da = new SqlDataAdapter();
            }
        }
        /// <summary>
        /// Builds the report data from the rows that match the search box. Unless All Products is
        /// ticked, only rows with ordqty above zero are kept.
        /// </summary>
        private void btn_PrPreview_Click(object sender, EventArgs e)
        {

            dv.RowFilter = "name like '%" + txtSrchX.Text.Trim().Replace("'", "''") + "%' or prdname like '%" + txtSrchX.Text.Trim().Replace("'", "''") + "%'";
            DgvOrd.DataSource = dv;
            DtFilterRow = new DataTable();
            DtFilterRow = dv.ToTable();
            // The view wraps a detached copy, so adding columns below does not change dtOrdGen or
            // the grid.
            DataView dvOrdPre = new DataView(DtFilterRow);
            if (chAllPrds.Checked == false)
            {
                dvOrdPre.RowFilter = "ordqty > 0";
            }


            if (!dvOrdPre.Table.Columns.Contains("CompName"))
            {
                dvOrdPre.Table.Columns.Add("CompName", typeof(string));
                dvOrdPre.Table.Columns.Add("CompTown", typeof(string));
                dvOrdPre.Table.Columns.Add("AsOnDate", typeof(DateTime));
            }
            // Loops over every row of the copied table, including rows the ordqty filter hides.
            // Only the view's rows reach the report.
            foreach (DataRow dr1 in dvOrdPre.Table.Rows)
            {
                dr1["CompName"] = GlobalClass.CompanyName;
                dr1["CompTown"] = GlobalClass.CompanyTown;
                // The report's as-on date is the To date, not the From date.
                dr1["AsOnDate"] = this.MskTDt.Value;
            }


            // Passes the filtered view to GlobalClass.PrintPreview together with the report file
            // name.
            GlobalClass.PrintPreview(dvOrdPre, "SuplOrds.rpt");
        }
        /// <summary>
        /// Toggling replaces any search filter on dv. For example, after searching "AB", ticking
        /// the box shows every row with ordqty &gt; 0, whatever its name.
        /// </summary>
        private void chkOrd_CheckedChanged(object sender, EventArgs e)
        {
            if (chkOrd.Checked == true)
            {
                dv.RowFilter = string.Format(@"ordqty > 0 ");
            }
            else
            {
                dv.RowFilter = string.Format(@"ordqty >= 0 ");
            }
        }

        /// <summary>
        /// Writes each row the grid currently shows, whether ticked or not, so rows hidden by a
        /// filter are not saved. Each row is a separate statement matched by sysprd. If one
        /// statement throws, the loop stops and the rows before it stay written.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {

            string FDt = GlobalClass.YYYY_MM_DD(MskFDt);
            // orddt is today's date as yyyy-MM-dd, not either picker's date.
            string chqdt = System.DateTime.Now.Date.ToString("yyyy-MM-dd");
            if (DgvOrd.Visible == true)
            {
                foreach (DataGridViewRow dRow1 in DgvOrd.Rows)
                {

                    string qr = "update stockinfo set ordqty=@ordqty,ordfree=@ordfree,supid=@supid, orddt=@orddt  where sysprd=@sysprd";

                    cmd = new SqlCommand(qr, GlobalClassSqlSev.Sqlcon);
                    cmd.Parameters.AddWithValue("@ordqty", dRow1.Cells["ClmOq"].Value ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@ordfree", dRow1.Cells["ClmOf"].Value ?? DBNull.Value);
                    // supid is the party chosen for the row. It is "0" when the supplier search
                    // was confirmed with nothing found.
                    cmd.Parameters.AddWithValue("@supid", dRow1.Cells["ClmFnsysid"].Value ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@orddt", chqdt);
                    cmd.Parameters.AddWithValue("@sysprd", dRow1.Cells["Clmsysprd"].Value ?? DBNull.Value);
                    cmd.ExecuteNonQuery();

                }
                // Shown after the loop, even when the grid had no rows.
                MessageBox.Show("Records inserted.");
            }
        }

        /// <summary>
        /// A click on the Select header toggles every manufacturer.
        /// </summary>
        private void dgvMfg_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == dgvMfg.Columns["ColChk"].Index)//header clicked
            {
                CheckAllMfg();
            }
        }
        /// <summary>
        /// Toggles all manufacturers from the state of the first row. If row 0 is unchecked or
        /// null, every row is set to "1"; otherwise every row is set to "0". dtmfg is written
        /// through the row bound to each grid index i.
        /// </summary>
        private void CheckAllMfg()
        {
            int b = 0;
            if (dgvMfg.Rows.Count > 0)
            {
                if (dgvMfg.Rows[0].Cells["ColChk"].Value == null)
                {
                    b = 1;
                }
                else if (dgvMfg.Rows[0].Cells["ColChk"].Value.ToString() == 0.ToString())
                {
                    b = 1;
                }
                else
                {
                    b = 0;
                }
                // Uses the class field i as its loop counter, so a method that relies on i
                // afterwards sees dgvMfg.Rows.Count.
                for (i = 0; i < dgvMfg.Rows.Count; i++)
                {
                    dgvMfg.Rows[i].Cells["ColChk"].Value = b.ToString();
                    dgvMfg.Rows[i].Cells["ChkFlg"].Value = b.ToString();
                    if (dgvMfg.Rows[i].DataBoundItem is DataRowView)
                        ((DataRowView)dgvMfg.Rows[i].DataBoundItem).Row["ChkFlg"] = b.ToString();
                }

            }
        }
        /// <summary>
        /// A click in the Select column sets chkflg to "1" for that manufacturer. A click in any
        /// other column of the row sets it to "0". The row is found by name with quotes doubled,
        /// and only the first match is changed when names repeat.
        /// </summary>
        private void dgvMfg_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvMfg.Rows.Count > 0)
            {
                DataRow[] dr1;
                int j;
                if (dgvMfg.CurrentCell.ColumnIndex == dgvMfg.Columns["ColChk"].Index)
                {
                    dr1 = dtmfg.Select(" Mfgname in('" + Convert.ToString(dgvMfg.CurrentRow.Cells["Mfgname"].Value).Replace("'", "''") + "')");
                    if (dr1.Length > 0)
                    {
                        j = dtmfg.Rows.IndexOf(dr1[0]);
                        dtmfg.Rows[j]["chkflg"] = "1";
                    }
                    panelStatus.Text = "Total Number of row(s) : " + DgvOrd.Rows.Count.ToString();
                }
                else
                {
                    dr1 = dtmfg.Select("Mfgname ='" + Convert.ToString(dgvMfg.CurrentRow.Cells["Mfgname"].Value).Replace("'", "''") + "'");
                    if (dr1.Length > 0)
                    {
                        j = dtmfg.Rows.IndexOf(dr1[0]);
                        dtmfg.Rows[j]["chkflg"] = "0";
                    }
                    panelStatus.Text = "Total Number of row(s) : " + DgvOrd.Rows.Count.ToString();
                }

            }
            // The grid is not rebound to this new view. The next keystroke in txtMfgSrch filters
            // and binds the new view, and the earlier filter is lost.
            dvmfg = new DataView(dtmfg);
            dvmfg.Sort = "MfgName";
        }
        /// <summary>
        /// Prefix match: typing "AB" keeps manufacturers whose names start with AB. Quotes are
        /// doubled first.
        /// </summary>
        private void txtMfgSrch_TextChanged(object sender, EventArgs e)
        {

            dvmfg.RowFilter = "Mfgname like '" + txtMfgSrch.Text.Replace("'", "''") + "%'";
            dgvMfg.DataSource = dvmfg;

        }


        /// <summary>
        /// Loads the purchase lines for the current grid row's sysprd, taken from invoices with
        /// vctype 5, newest first. The bottom panel opens only when at least one line comes back
        /// and is hidden otherwise.
        /// </summary>
        private void DGVDetailData()
        {

            DataTable dt = new DataTable();
            // Throws if no DgvOrd row is current, or if its sysprd cell is null.
            string sysprd = DgvOrd.CurrentRow.Cells["Clmsysprd"].Value.ToString();
            string qry = "SELECT invno  as 'BillNo',convert(nvarchar(10),invdt,103) as 'Bill Date', Invtran.Batchno, Invtran.expmnth as 'Expiry',Invtran.mrp as 'MRP',Invtran.prate as 'PRate',Invtran.retrate as 'Retrate', Invtran.qty as Qty,Invtran.free as Free, Invtran.disper as 'Disc%', Invtran.stype, Invtran.amt as 'Bill Amount',name as Name,Town, batchinfo.sysprd  FROM INVMASTER, Invtran, Batchinfo  WHERE Batchinfo.sysprd = @sysprd AND Invtran.batchid=Batchinfo.batchid and Invmaster.Sysno = Invtran.sysno and Invmaster.vctype =5 order by Invmaster.invdt desc";
            SqlDataAdapter da1 = new SqlDataAdapter(qry, GlobalClassSqlSev.Sqlcon);
            da1.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd);
            da1.Fill(dt);
            DGV_Detail.DataSource = null;
            DGV_Detail.DataSource = dt;
            if (dt.Rows.Count > 0)
            {
                panelInvDtls.BringToFront();
                panelInvDtls.Visible = true;
                DGV_Detail.Columns["sysprd"].Visible = false;
                DGV_Detail.Columns["stype"].Visible = false;
                DGV_Detail.Columns["Bill Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["MRP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["PRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Disc%"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // The Free format set here is replaced below by "###########.00", which is the one
                // that takes effect.
                DGV_Detail.Columns["Qty"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                DGV_Detail.Columns["Free"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                DGV_Detail.Columns["Free"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Batchno"].Width = 55;
                DGV_Detail.Columns["MRP"].Width = 55;
                DGV_Detail.Columns["PRate"].Width = 55;
                DGV_Detail.Columns["Retrate"].Width = 55;
                DGV_Detail.Columns["Qty"].Width = 55;
                DGV_Detail.Columns["Free"].Width = 45;
                DGV_Detail.Columns["Disc%"].Width = 50;
                DGV_Detail.Columns["BillNo"].Width = 80;
                DGV_Detail.Columns["Bill Date"].Width = 72;
                DGV_Detail.Columns["Bill Amount"].Width = 78;
                DGV_Detail.Columns["Expiry"].Width = 55;
                DGV_Detail.Columns["Town"].Width = 150;
                DGV_Detail.Columns["Name"].Width = 200;
                DGV_Detail.Columns["Bill Amount"].DefaultCellStyle.Format = "###########.00";
                DGV_Detail.Columns["MRP"].DefaultCellStyle.Format = "###########.00";
                DGV_Detail.Columns["PRate"].DefaultCellStyle.Format = "###########.00";
                DGV_Detail.Columns["Disc%"].DefaultCellStyle.Format = "###########";
                DGV_Detail.Columns["Free"].DefaultCellStyle.Format = "###########.00";
                DGV_Detail.Columns["Retrate"].DefaultCellStyle.Format = "###########.00";
                Font font1 = new Font("Arial", 9, FontStyle.Bold);
                DGV_Detail.ColumnHeadersDefaultCellStyle.Font = font1;
                DGV_Detail.ColumnHeadersVisible = true;
            }
            else
            {
                panelInvDtls.Visible = false;
            }
        }

        /// <summary>
        /// Esc closes the supplier panel and its search box.
        /// </summary>
        private void ProductsSale_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                panelSupplier.Visible = false;
                textSuplName.Visible = false;

            }
        }

        /// <summary>
        /// Typing a character while the Name cell is current and selected starts a supplier search
        /// for that row.
        /// </summary>
        private void DgvOrd_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (DgvOrd.Rows.Count > 0)
            {
                if (DgvOrd.CurrentCell == DgvOrd.CurrentRow.Cells["ClmNm"])
                {
                    if (DgvOrd.CurrentRow.Cells["ClmNm"].Selected == true)
                    {
                        textSuplName.Visible = true;
                        panelSupplier.Visible = true;
                        // The box is seeded with the uppercased key, and the same key is replayed
                        // into textSuplName_KeyPress, so the first letter also becomes the start
                        // of gbstr.
                        textSuplName.Text = e.KeyChar.ToString().ToUpper();
                        KeyPressEventArgs e1 = new KeyPressEventArgs(e.KeyChar);
                        textSuplName_KeyPress(textSuplName, e1);
                        dgvSupl.Dock = DockStyle.Fill;
                        panelSupplier.BringToFront();
                        // Runs after the replay and sets dgvSupl's source to every fmaster row of
                        // the branch.
                        FetchSupl();

                        if (DgvOrd.CurrentRow.Cells["ClmNm"].Selected == true)
                        {
                            DgvOrd.CurrentCell = DgvOrd.CurrentRow.Cells["ClmNm"];
                        }
                        // Resets the shared GlobalClass index. This form's own SetRowIndex is not
                        // reset here.
                        GlobalClass.SetRowIndex = 0;
                    }
                }

            }

        }

        private void textSuplName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // These characters are dropped. They are not added to gbstr, and no query runs for
            // them.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            {
                e.Handled = true;
            }
            else if (e.KeyChar != Convert.ToChar(13))
            {

                // The key is appended first, even backspace, so a backspace removes itself and the
                // character before it. For example, "AB" plus backspace becomes "AB\b" and is cut
                // to "A". With nothing before it, the backspace leaves the string empty.
                gbstr = gbstr + e.KeyChar.ToString();
                if (e.KeyChar == (char)8)
                {
                    if (gbstr.Length > 0)
                    {
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                    }
                }

                DataTable dt1 = new DataTable();

                // Prefix search on party name for the current year and branch. It keeps only
                // fmaster rows joined to groupinfo with grpid 17 or 18 and actype 7, ordered by
                // name.
                SqlDataAdapter da1 = new SqlDataAdapter("select fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name',rtrim(fmaster.town) as 'Town' from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid=@brnid and  fname like @fname + '%'  and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18) order by fname ", GlobalClassSqlSev.Sqlcon);
                da1.SelectCommand.Parameters.AddWithValue("@acyear", (object)GlobalClass.GlobalAcYear ?? DBNull.Value);
                da1.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? DBNull.Value);
                da1.SelectCommand.Parameters.AddWithValue("@fname", gbstr);


                da1.Fill(dt1);
                // GlobalClass.SearchText2 returns the updated search text. When it also set GId,
                // its row index becomes the highlighted supplier row.
                gbstr = GlobalClass.SearchText2(gbstr, dt1, "Name", "Town", textSuplName, dgvSupl, e, "Fn_sysid");
                if (GlobalClass.GId != "") { SetRowIndex = GlobalClass.SetRowIndex; }
                showPartyPanel();
            }


            // WinForms raises KeyDown before KeyPress, so textSuplName_KeyDown has already copied
            // the highlighted supplier into the row. This branch then ticks it, or clears it when
            // the list or the box is empty.
            if (e.KeyChar == Convert.ToChar(13))
            {
                panelSupplier.Visible = false;
                textSuplName.Visible = false;
                dgvSupl.Focus();

                if (dgvSupl.Rows.Count > 0 && textSuplName.Text != "")
                {
                    DgvOrd.CurrentRow.Cells["ChkSelectPrd"].Value = "1";
                    DgvOrd.CurrentRow.DefaultCellStyle.BackColor = Color.Pink;
                    DgvOrd.Focus();
                    textSuplName.Text = "";
                    dgvSupl.DataSource = null;
                }
                else
                {
                    DgvOrd.CurrentRow.Cells["ClmNm"].Value = "";
                    DgvOrd.CurrentRow.Cells["ClmTwn"].Value = "";
                    DgvOrd.CurrentRow.Cells["Clmfnsysid"].Value = "0";
                    DgvOrd.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                    DgvOrd.CurrentRow.Cells["ChkSelectPrd"].Value = "0";

                }
                DgvOrd.Focus();

                // Clears the search text so the next search starts empty.
                gbstr = "";
            }


        }


        /// <summary>
        /// Shows the panel only when the search returned rows. The fn_sysid column is hidden but
        /// its value is still read on Return.
        /// </summary>
        private void showPartyPanel()
        {
            if (dgvSupl.Rows.Count > 0)
            {
                panelSupplier.Visible = true;
                dgvSupl.Columns["fn_sysid"].Visible = false;
                dgvSupl.Columns["Name"].Width = 200;
                dgvSupl.Columns["Town"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            else
            {
                panelSupplier.Visible = false;
            }
        }

        /// <summary>
        /// Loads every party of the branch, sorted by name, and binds the table to dgvSupl
        /// directly. With no parties the panel is hidden.
        /// </summary>
        public void FetchSupl()
        {

            DataTable dtSupl = new DataTable();

            SqlDataAdapter da1 = new SqlDataAdapter("select fn_sysid,Fname as 'Name',Town from fmaster where brnid=@brnid order by fname", GlobalClassSqlSev.Sqlcon);
            da1.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? DBNull.Value);
            da1.Fill(dtSupl);
            dgvSupl.DataSource = dtSupl;
            dvSuplInfo = new DataView(dtSupl);
            dvSuplInfo.Sort = "Name";
            textSuplName.Focus();

            if (dgvSupl.Rows.Count > 0)
            {
                // Puts the grid's current cell on the first row, which matches the SetRowIndex 0
                // set on Return.
                dgvSupl.CurrentCell = dgvSupl.Rows[0].Cells["Name"];
            }
            else
            {
                panelSupplier.Visible = false;
                GlobalClass.SetRowIndex = 0;
            }
        }

        /// <summary>
        /// Keeps SetRowIndex within the list. Up and Down move one row, PageUp and PageDown move
        /// ten, and results are clamped. For example, with 25 rows at index 20, PageDown gives 30
        /// and is clamped to 24. With index 4, PageUp gives -6 and is clamped to 0.
        /// </summary>
        private void textSuplName_KeyDown(object sender, KeyEventArgs e)
        {
            if (panelSupplier.Visible == true)
            {
                if (e.KeyCode == Keys.Up)
                {
                    if (SetRowIndex != 0)
                    {
                        SetRowIndex = SetRowIndex - 1;
                    }
                    else
                    {
                        SetRowIndex = 0;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {

                    if (SetRowIndex != (dgvSupl.Rows.Count - 1))
                    {
                        SetRowIndex = SetRowIndex + 1;

                    }
                    else
                    {
                        SetRowIndex = dgvSupl.Rows.Count - 1;
                    }

                }
                else if (e.KeyCode == Keys.Prior)
                {

                    SetRowIndex = SetRowIndex - 10;
                    if (SetRowIndex > 0)
                    {
                    }
                    else
                    {
                        SetRowIndex = 0;
                    }

                }
                else if (e.KeyCode == Keys.Next)
                {
                    SetRowIndex = SetRowIndex + 10;

                    if (SetRowIndex >= dgvSupl.Rows.Count)
                    {
                        SetRowIndex = dgvSupl.Rows.Count - 1;

                    }

                }

                // Return copies the highlighted supplier's Name, Town and fn_sysid into the
                // current DgvOrd row, then moves the highlight back to row 0.
                if (e.KeyCode == Keys.Return)
                {
                    gbstr = textSuplName.Text.Trim();
                    if (dgvSupl.Rows.Count > 0)
                    {
                        DgvOrd.CurrentRow.Cells["ClmNm"].Value = dgvSupl.Rows[SetRowIndex].Cells["Name"].Value.ToString();
                        DgvOrd.CurrentRow.Cells["ClmTwn"].Value = dgvSupl.Rows[SetRowIndex].Cells["Town"].Value.ToString();
                        DgvOrd.CurrentRow.Cells["ClmFnsysid"].Value = dgvSupl.Rows[SetRowIndex].Cells["fn_sysid"].Value.ToString();
                    }
                    SetRowIndex = 0;
                }
                // Moves the current cell only to an index that exists in dgvSupl.
                if (SetRowIndex < dgvSupl.Rows.Count)
                {
                    dgvSupl.CurrentCell = dgvSupl.Rows[SetRowIndex].Cells["Name"];
                }
            }
        }

        /// <summary>
        /// Reruns the query for the chosen dates, with the same thread and dialog sequence as Load.
        /// </summary>
        private void MskFDt_ButtonCustomClick(object sender, EventArgs e)
        {
            System.Threading.Thread td = new Thread(DispDtls);
            td.Start();
            prg1 = new Progress();
            prg1.ShowDialog();
        }

        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {
            System.Threading.Thread td = new Thread(DispDtls);
            td.Start();
            prg1 = new Progress();
            prg1.ShowDialog();
        }

        /// <summary>
        /// Double-clicking the Closing cell switches DgvOrd between full-row selection and
        /// single-cell selection.
        /// </summary>
        private void DgvOrd_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (DgvOrd.CurrentCell == DgvOrd.CurrentRow.Cells["Clmclosing"])
            {

                if (FullRowSelect == false)
                {
                    DgvOrd.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                    FullRowSelect = true;
                }
                else
                {
                    DgvOrd.SelectionMode = DataGridViewSelectionMode.CellSelect;
                    FullRowSelect = false;
                }
            }
        }

        /// <summary>
        /// Only edits to O.Qty or O.Free can tick the row.
        /// </summary>
        private void DgvOrd_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (DgvOrd.CurrentCell == DgvOrd.CurrentRow.Cells["ClmOq"] || DgvOrd.CurrentCell == DgvOrd.CurrentRow.Cells["ClmOf"])
            {


                RowChecked();
            }
        }

        /// <summary>
        /// The row is ticked when either the order quantity or the free quantity is above zero. A
        /// null or empty cell counts as 0. Clearing both values does not untick the row.
        /// </summary>
        private void RowChecked()
        {
            if (DgvOrd.CurrentRow.Cells["ClmOq"].Value != null || DgvOrd.CurrentRow.Cells["ClmOf"].Value != null)
            {
                // Convert.ToInt32 rounds a double to the nearest integer, taking the even one at
                // .5. So 0.4 and 0.5 become 0 and leave the row unticked, while 0.6 becomes 1 and
                // ticks it.
                if ((!(DgvOrd.CurrentRow.Cells["ClmOq"].Value is DBNull) && Convert.ToInt32(DgvOrd.CurrentRow.Cells["ClmOq"].Value) > 0) || (!(DgvOrd.CurrentRow.Cells["ClmOf"].Value is DBNull) && Convert.ToInt32(DgvOrd.CurrentRow.Cells["ClmOf"].Value) > 0))
                {
                    DgvOrd.CurrentRow.Cells["ChkSelectPrd"].Value = "1";
                }
            }
        }
        #endregion

        /// <summary>
        /// A parameterless delegate used to Invoke DgvOrdClear, DispOrdType and ProgFrmClose.
        /// </summary>
        private delegate void MyDelegate();

    }
}
