using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.DotNetBar;
using Fenlevio.Datasets;


namespace Fenlevio.Inventory
{
    public partial class PrdClosingStk : Form
    {
        /// <summary>
        /// Only builds the designer controls and wires their handlers; no data is loaded until the
        /// Load event fires.
        /// </summary>
        public PrdClosingStk()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here: the percentage must be read before DisplayPrd scales the amounts,
        /// and the combos must be set before DisplayPrd reads their indexes. Setting
        /// cmbFilterType.SelectedIndex raises SelectedIndexChanged, but shownflg is still false, so
        /// the list is loaded only once, by the explicit DisplayPrd call at the end.
        /// </summary>
        private void PrdClosingStk_Load(object sender, EventArgs e)
        {
            // Every query and command in this form runs on GlobalClassSqlSev.Sqlcon; for the
            // GarmentOnline company type that connection is opened here, and for other types it is
            // used as it stands.
            if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
            {
                GlobalClassSqlSev.OpenSqlCon();
            }
            // Setting txtPercent.Value inside this call can raise txtPercent_ValueChanged, which
            // writes the value back to the config row and marks it active.
            DefaultClStockPercentage();
            // Fills the group combo that cmbAdjStkGrp_SelectionChangeCommitted later turns into a
            // row filter.
            GlobalClass.AllStkGroups(cmbAdjStkGrp);
            // The picker is held to the global accounting period; both strings are parsed with the
            // same GlobalClass.Formats pattern, so a string in another layout makes ParseExact
            // throw.
            MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            // Clamps today into the period: a run before the period starts shows the start date, a
            // run after it ends shows the end date, and otherwise today is kept.
            MskTDt.Value = DateTime.Now < MskTDt.MinDate ? MskTDt.MinDate : (DateTime.Now > MskTDt.MaxDate ? MskTDt.MaxDate : DateTime.Now);
            // The three colour parts come from settings with defaults 139, 181 and 214; a setting
            // that is not a whole number makes Convert.ToInt32 throw while loading.
            dgvprd.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            // Index 0 of cmbPrintType is the Product Wise item.
            cmbPrintType.SelectedIndex = 0;
            // Index 0 is the Company Wise item; DisplayPrd sends this index plus one to clstk, so
            // the procedure receives 1 here.
            cmbFilterType.SelectedIndex = 0;
            // Index 1 is Batch Wise, so the form opens with one row per batch and the batch layout
            // of ShowGridStyle; the items run Product, Batch, Company, Tax, Supplier and Rack Wise
            // at indexes 0 to 5.
            cmbBatchPrdWise.SelectedIndex = 1;
            DisplayPrd();
        }

        /// <summary>
        /// Progress form shown while UpdateStockRate runs; btnUpdNegStk_Click replaces it with a
        /// new instance each time, and ProgFrmClose closes whichever instance the field holds.
        /// </summary>
        private Progress prg1 = new Progress();
        /// <summary>
        /// View over dtPrd that the grid, the search box, the group filter and every report read;
        /// DisplayPrd and the reset branch of the group filter replace it with a fresh unfiltered
        /// view.
        /// </summary>
        private DataView dvprd = new DataView();
        /// <summary>
        /// Result of the last clstk call; a new table is created on each load so columns from a
        /// previous mode do not carry over.
        /// </summary>
        private DataTable dtPrd = new DataTable();
        /// <summary>
        /// Stays false until the Shown event, so combo changes made during Load do not start a
        /// second database load.
        /// </summary>
        private bool shownflg = false;
        /// <summary>
        /// Holds "0" until UpdateGridData inserts an invmaster header; after that every stock
        /// movement written by this form instance is attached to that same header id.
        /// </summary>
        private string invmstid = "0";
        /// <summary>
        /// Dataset whose BarcodePrint table is filled by btnBarcode_Click, read by BarcodePrint to
        /// drive the label printer and cleared at the end of each print.
        /// </summary>
        private QblDatasets QblDs = new QblDatasets();
        /// <summary>
        /// Comma-separated batch ids of the marked rows, rebuilt on each click of the
        /// selected-preview button and used in an IN filter.
        /// </summary>
        private string BatchidSelect = "";

        /// <summary>
        /// Called through Invoke so the progress form is always closed on the UI thread, including
        /// when the request comes from the worker thread.
        /// </summary>
        private void ProgFrmClose()
        {
            prg1.Close();
        }
        /// <summary>
        /// Reloads the grid from the database for the current date, mode and filter type, then adds
        /// report fields and applies the percentage to the amounts; it must run on the UI thread
        /// because it touches controls, which is why UpdateStockRate reaches it through Invoke.
        /// </summary>
        private void DisplayPrd()
        {
            dtPrd = new DataTable();
            // clstk takes the branch id, the date as yyyy-mm-dd, the mode index 0 to 5 from
            // cmbBatchPrdWise and the filter type index plus one, 1 to 5; for example Batch Wise
            // with Stock Group Wise sends 1 and 2 as the last two arguments.
            SqlDataAdapter adpprd = new SqlDataAdapter("exec clstk " + GlobalClass.GlobalBrID + " ,'" + GlobalClass.YYYY_MM_DD(MskTDt) + "'," + cmbBatchPrdWise.SelectedIndex + "," + Convert.ToInt32(cmbFilterType.SelectedIndex + 1), GlobalClassSqlSev.Sqlcon);
            // The command text is kept in GlobalClass.GlobalQry, where other code can read the
            // last stock query.
            GlobalClass.GlobalQry = adpprd.SelectCommand.CommandText;
            // CommandTimeout is in seconds, so this allows a very long run of the procedure before
            // ADO.NET gives up.
            adpprd.SelectCommand.CommandTimeout = 60000;
            adpprd.Fill(dtPrd);
            // Clearing the source first makes the grid drop its generated columns, so switching
            // between product and batch results rebuilds them from the new schema.
            dgvprd.DataSource = null;
            dgvprd.DataSource = dtPrd;
            // A new view is made for the new table, so any search text or group filter applied
            // earlier no longer restricts the grid after a reload.
            dvprd = new DataView(dtPrd);
            // The three report fields are added only when the procedure did not return them; they
            // exist on the table only, so the report can print the company heading and the as-on
            // date.
            if (!dvprd.Table.Columns.Contains("CompName"))
            {
                dvprd.Table.Columns.Add("CompName", typeof(string), "");
                dvprd.Table.Columns.Add("CompTown", typeof(string));
                dvprd.Table.Columns.Add("AsOnDate", typeof(DateTime));
            }
            // Writes the same company name, town and date into every row, because the report reads
            // these fields from the rows rather than from parameters.
            foreach (DataRow dr in dvprd.Table.Rows)
            {
                dr["CompName"] = GlobalClass.CompanyName;
                dr["CompTown"] = GlobalClass.CompanyTown;
                dr["AsOnDate"] = MskTDt.Value;
                // Scales the amount by the percentage, for example 80 percent turns an mrpamt of
                // 250 into 200; this happens once per load, so changing txtPercent later does not
                // rescale rows already shown. Both mrpamt and prateamt must be present and
                // non-null in every mode, or the conversion throws.
                dr["mrpamt"] = Convert.ToDecimal(dr["mrpamt"]) * (Convert.ToDecimal(txtPercent.Value) / 100);
                dr["prateamt"] = Convert.ToDecimal(dr["prateamt"]) * (Convert.ToDecimal(txtPercent.Value) / 100);
            }
            // Invoke runs the call at once when already on the UI thread; when DisplayPrd is
            // reached from UpdateStockRate this ends the wait dialog as soon as the grid is
            // refilled.
            Invoke(new MyDelegate(ProgFrmClose));
            // Must follow the binding, because the columns it styles only exist once the grid has
            // generated them from the table.
            ShowGridStyle();
        }

        /// <summary>
        /// Reads the per-branch ClStockPercent row of config (vctype 103). With no row it inserts
        /// one holding 100 and active 0, and txtPercent keeps its designer value of 100; with a row
        /// it loads clmsize only when active is 1, which txtPercent_ValueChanged sets after the
        /// user first changes the value.
        /// </summary>
        private void DefaultClStockPercentage()
        {
            SqlDataAdapter adpper = new SqlDataAdapter("select disname,clmsize,active from config where vctype=103 and brnid='" + GlobalClass.GlobalBrID + "' and disname='ClStockPercent'", GlobalClassSqlSev.Sqlcon);
            DataTable dtper = new DataTable();
            adpper.Fill(dtper);
            if (dtper.Rows.Count == 0)
            {
                SqlCommand cmdper = new SqlCommand("insert into config(vctype,disname,clmsize,brnid,active) values(103,'ClStockPercent',100,'" + GlobalClass.GlobalBrID + "','0')", GlobalClassSqlSev.Sqlcon);
                cmdper.ExecuteNonQuery();
            }
            else
            {
                // A row still inactive from the insert above leaves the designer value in place.
                if (dtper.Rows[0]["active"].ToString() == "1")
                {
                    txtPercent.Value = Convert.ToDouble(dtper.Rows[0]["clmsize"].ToString());
                }
            }
        }
        /// <summary>
        /// Applies one of two column layouts: the product layout when the mode is Product Wise and
        /// rows came back, and the batch layout in every other case, including an empty product
        /// result. Each named column must be in the bound result, since a missing name returns null
        /// from the column collection and the property set throws.
        /// </summary>
        private void ShowGridStyle()
        {
            if (dgvprd.Rows.Count > 0 && cmbBatchPrdWise.SelectedIndex == 0)
            {
                dgvprd.Columns["sysprd"].Visible = false;
                dgvprd.Columns["bfn_sysid"].Visible = false;
                dgvprd.Columns["hdrname"].Visible = false;
                dgvprd.Columns["sys"].Visible = false;
                // The report fields were added to the table in DisplayPrd, so they show up as grid
                // columns and are hidden here.
                if (dvprd.Table.Columns.Contains("CompName"))
                {
                    dgvprd.Columns["CompName"].Visible = false;
                    dgvprd.Columns["CompTown"].Visible = false;
                    dgvprd.Columns["AsOnDate"].Visible = false;
                }
                dgvprd.Columns["fname"].HeaderText = "Name";
                dgvprd.Columns["Town"].HeaderText = "Town";
                dgvprd.Columns["mfgname"].HeaderText = "Company";
                dgvprd.Columns["stkgrpname"].HeaderText = "Tax Name";
                dgvprd.Columns["grphdr"].Visible = false;
                dgvprd.Columns["stkgrpname"].Visible = false;
                dgvprd.Columns["stkgrpname"].Width = 80;
                dgvprd.Columns["Prdname"].HeaderText = "Products";
                dgvprd.Columns["Prdname"].Width = 180;
                dgvprd.Columns["Prdpack"].HeaderText = "Pack";
                dgvprd.Columns["h1"].Visible = false;
                dgvprd.Columns["Prdpack"].Width = 50;
                dgvprd.Columns["unitid"].Visible = false;
                dgvprd.Columns["clstk"].HeaderText = "Stock";
                dgvprd.Columns["Srack"].HeaderText = "Rack";
                dgvprd.Columns["Srack"].Width = 50;
                dgvprd.Columns["clstk"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                // The whole-number part uses optional digits and the decimal part is taken from
                // GlobalClass.QntyDecPp, appended after the point.
                dgvprd.Columns["clstk"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                dgvprd.Columns["clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvprd.Columns["clamt"].HeaderText = "Amount";
                dgvprd.Columns["clamt"].Width = 60;
                dgvprd.Columns["clamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // With this pattern 1234.5 shows as 1234.50, and 0.5 shows as .50 because the
                // optional digits print no leading zero.
                dgvprd.Columns["clamt"].DefaultCellStyle.Format = "#########.00";
                dgvprd.Columns["mrp"].HeaderText = "MRP";
                dgvprd.Columns["mrp"].Width = 60;
                dgvprd.Columns["mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvprd.Columns["mrp"].DefaultCellStyle.Format = "#########.00";
                dgvprd.Columns["prate"].HeaderText = "P.Rate";
                dgvprd.Columns["prate"].Width = 60;
                dgvprd.Columns["prate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvprd.Columns["prate"].DefaultCellStyle.Format = "#########.00";
                dgvprd.Columns["slamt"].HeaderText = "SaleAmt";
                dgvprd.Columns["slamt"].Width = 60;
                dgvprd.Columns["slamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvprd.Columns["slamt"].DefaultCellStyle.Format = "#########.00";
                dgvprd.Columns["stkamt"].HeaderText = "StockAmt";
                dgvprd.Columns["stkamt"].Width = 60;
                dgvprd.Columns["stkamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvprd.Columns["stkamt"].DefaultCellStyle.Format = "#########.00";
                // Stock is tinted green and stock rate yellow so the two values stand out in the
                // row.
                dgvprd.Columns["clstk"].DefaultCellStyle.BackColor = System.Drawing.Color.LightGreen;
                dgvprd.Columns["stkrate"].DefaultCellStyle.BackColor = System.Drawing.Color.LightYellow;
                // DisplayIndex only moves the column on screen; the bound table keeps its own
                // column order.
                dgvprd.Columns["clstk"].DisplayIndex = 13;
            }
            else
            {
                if (dvprd.Table.Columns.Contains("CompName"))
                {
                    dgvprd.Columns["CompName"].Visible = false;
                    dgvprd.Columns["CompTown"].Visible = false;
                    dgvprd.Columns["AsOnDate"].Visible = false;
                }
                dgvprd.Columns["prdbarcd"].HeaderText = "P.BarCode";
                dgvprd.Columns["fname"].HeaderText = "SupplName";
                dgvprd.Columns["Town"].HeaderText = "Town";
                dgvprd.Columns["bfn_sysid"].Visible = false;
                dgvprd.Columns["hdrname"].Visible = false;
                dgvprd.Columns["sys"].Visible = false;
                dgvprd.Columns["mfgname"].HeaderText = "Company";
                dgvprd.Columns["stkgrpname"].HeaderText = "Tax Name";
                dgvprd.Columns["stkgrpname"].Visible = false;
                dgvprd.Columns["grphdr"].Visible = false;
                dgvprd.Columns["grphdr"].HeaderText = "Group Name";
                dgvprd.Columns["grphdr"].Width = 120;
                dgvprd.Columns["stkgrpname"].Width = 80;
                dgvprd.Columns["Prdname"].HeaderText = "Products";
                dgvprd.Columns["Prdname"].Width = 200;
                dgvprd.Columns["Prdpack"].HeaderText = "Pack";
                dgvprd.Columns["h1"].Visible = false;
                dgvprd.Columns["Prdpack"].Width = 50;
                dgvprd.Columns["batchno"].HeaderText = "Batch";
                dgvprd.Columns["barcode"].HeaderText = "Barcode";
                dgvprd.Columns["batchno"].Width = 80;
                dgvprd.Columns["expmnth"].HeaderText = "Exp";
                dgvprd.Columns["expmnth"].Width = 50;
                dgvprd.Columns["Srack"].HeaderText = "Rack";
                dgvprd.Columns["Srack"].Width = 50;
                dgvprd.Columns["box"].HeaderText = "Box";
                dgvprd.Columns["box"].Width = 50;
                dgvprd.Columns["box"].Visible = false;
                dgvprd.Columns["stkrate"].HeaderText = "StockRate";
                dgvprd.Columns["stkrate"].Width = 80;
                dgvprd.Columns["stkrate"].DefaultCellStyle.Format = "#########.00";
                dgvprd.Columns["stkrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvprd.Columns["schqty"].HeaderText = "Sh.Q";
                dgvprd.Columns["schqty"].Width = 50;
                dgvprd.Columns["schqty"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                dgvprd.Columns["schqty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvprd.Columns["schfree"].HeaderText = "Sh.F";
                dgvprd.Columns["schfree"].Width = 50;
                dgvprd.Columns["schfree"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                dgvprd.Columns["schfree"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvprd.Columns["batchid"].Visible = false;
                dgvprd.Columns["unitid"].Visible = false;
                dgvprd.Columns["retrate"].HeaderText = "SaleRate";
                dgvprd.Columns["retrate"].Width = 60;
                dgvprd.Columns["retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvprd.Columns["retrate"].DefaultCellStyle.Format = "#########.00";
                dgvprd.Columns["mrp"].HeaderText = "MRP";
                dgvprd.Columns["mrp"].Width = 60;
                dgvprd.Columns["mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvprd.Columns["mrp"].DefaultCellStyle.Format = "#########.00";
                dgvprd.Columns["prate"].HeaderText = "P.Rate";
                dgvprd.Columns["prate"].Width = 60;
                dgvprd.Columns["prate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvprd.Columns["prate"].DefaultCellStyle.Format = "#########.00";
                dgvprd.Columns["stkfrm"].Visible = false;
                dgvprd.Columns["sysprd"].Visible = false;
                // With expiry in use the size column is hidden, otherwise it is shown with its own
                // header and width.
                if (GlobalClass.AllowExpiry)
                {
                    dgvprd.Columns["size"].Visible = false;
                }
                else
                {
                    dgvprd.Columns["size"].HeaderText = "Size";
                    dgvprd.Columns["size"].Width = 50;
                }
                dgvprd.Columns["clstk"].HeaderText = "Stock";
                dgvprd.Columns["clstk"].Width = 60;
                dgvprd.Columns["clstk"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                dgvprd.Columns["clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvprd.Columns["clamt"].HeaderText = "Amount";
                dgvprd.Columns["clamt"].Width = 60;
                dgvprd.Columns["clamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvprd.Columns["clamt"].DefaultCellStyle.Format = "#########.00";
                dgvprd.Columns["salamt"].HeaderText = "SaleAmt";
                dgvprd.Columns["salamt"].Width = 60;
                dgvprd.Columns["salamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvprd.Columns["salamt"].DefaultCellStyle.Format = "#########.00";
                // The header is set only when the result carries this column.
                if (dgvprd.Columns.Contains("mrpamt"))
                {
                    dgvprd.Columns["mrpamt"].HeaderText = "MrpAmt";
                }
                // The sales discount column is optional; when present it is right-aligned and
                // narrowed, and it can be edited, which CellEndEdit writes straight to batchinfo.
                if (dgvprd.Columns.Contains("saldis"))
                {
                    dgvprd.Columns["saldis"].HeaderText = "S.Dis%";
                    dgvprd.Columns["saldis"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvprd.Columns["saldis"].Width = 55;
                }
                dgvprd.Columns["prateamt"].HeaderText = "PurAmt";
                dgvprd.Columns["mrpamt"].Width = 60;
                dgvprd.Columns["prateamt"].Width = 60;
                dgvprd.Columns["mrpamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvprd.Columns["prateamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvprd.Columns["mrpamt"].DefaultCellStyle.Format = "#########.00";
                dgvprd.Columns["prateamt"].DefaultCellStyle.Format = "#########.00";
                dgvprd.Columns["stkamt"].HeaderText = "StockAmt";
                dgvprd.Columns["stkamt"].Width = 60;
                dgvprd.Columns["stkamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvprd.Columns["stkamt"].DefaultCellStyle.Format = "#########.00";
                dgvprd.Columns["clstk"].DisplayIndex = 13;
                // Stock cannot be typed over in the batch layout.
                dgvprd.Columns["clstk"].ReadOnly = true;
                dgvprd.Columns["clstk"].DefaultCellStyle.BackColor = System.Drawing.Color.LightGreen;
                dgvprd.Columns["stkrate"].DefaultCellStyle.BackColor = System.Drawing.Color.LightYellow;
                // These two display positions place purchase rate and stock rate next to each
                // other near the end of the row.
                dgvprd.Columns["prate"].DisplayIndex = 22;
                dgvprd.Columns["stkrate"].DisplayIndex = 23;
            }
        }

        /// <summary>
        /// The date picker alone does not reload; the list is refreshed only when the custom button
        /// beside the date is pressed.
        /// </summary>
        private void MskTDt_ButtonCustomClick(object sender, EventArgs e)
        {
            DisplayPrd();
        }

        /// <summary>
        /// Runs for each cell as it is painted, so the count follows the filtered view and changes
        /// as soon as a filter hides or reveals rows.
        /// </summary>
        private void dgvprd_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            lblMsg.Text = "Total Row(s) : " + dgvprd.Rows.Count.ToString();
        }

        /// <summary>
        /// Each keystroke filters the view to rows where any of the nine columns starts with the
        /// typed text; the value is escaped before it goes into the filter. DataView LIKE ignores
        /// case by default, and the box forces upper case anyway, so typing PARA also matches rows
        /// beginning with para. Every named column must exist in the current result, because a
        /// filter naming an unknown column is rejected.
        /// </summary>
        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            string find = GlobalClass.EscapeFilterValue(txtFind.Text);
            dvprd.RowFilter = "prdname like '" + find + "%' or mfgname like '" + find + "%' or grphdr like '" + find + "%' or srack like '" + find + "%' or batchno like '" + find + "%' or barcode like '" + find + "%' or fname like '" + find + "%' or Town like '" + find + "%' or expmnth like '" + find + "%'";
            dgvprd.DataSource = dvprd;
        }

        /// <summary>
        /// Picks one report by walking the branches in order, and the first match wins. The
        /// product-code report wins over everything, even with an empty grid. For example Company
        /// Wise (index 2) with Sort checked still gives CompClstk.rpt, because its branch comes
        /// before the Sort check, while Supplier Wise with Sort checked gives PrdClstkAsc.rpt. With
        /// an empty grid, Sort unchecked and no product code, nothing is shown.
        /// </summary>
        private void btn_PrPreview_Click(object sender, EventArgs e)
        {
            // The report fields are kept out of sight in the grid but stay in the view that the
            // report reads.
            if (dgvprd.Columns.Contains("CompName"))
            {
                dgvprd.Columns["CompName"].Visible = false;
                dgvprd.Columns["CompTown"].Visible = false;
                dgvprd.Columns["AsOnDate"].Visible = false;
            }
            if (GlobalClass.ShowProductCode)
            {
                GlobalClass.PrintPreview(dvprd, "PrdCompClstkPrdCode.rpt");
            }
            else if (dgvprd.Rows.Count > 0 && cmbBatchPrdWise.SelectedIndex == 0 && !chkSort.Checked)
            {
                if (!GlobalClass.ShowProductCode)
                {
                    GlobalClass.PrintPreview(dvprd, "PrdCompClstk.rpt");
                }
            }
            else if (dgvprd.Rows.Count > 0 && cmbBatchPrdWise.SelectedIndex == 3 && !chkSort.Checked)
            {
                GlobalClass.PrintPreview(dvprd, "TaxWiseClStk.rpt");
            }
            else if (dgvprd.Rows.Count > 0 && cmbBatchPrdWise.SelectedIndex == 1 && !chkSort.Checked && !GlobalClass.AlowFarma)
            {
                GlobalClass.PrintPreview(dvprd, "PrdCompClstkRate.rpt");
            }
            else if (dgvprd.Rows.Count > 0 && cmbBatchPrdWise.SelectedIndex == 1 && !chkSort.Checked && GlobalClass.AlowFarma)
            {
                GlobalClass.PrintPreview(dvprd, "PrdCompClstk.rpt");
            }
            else if (dgvprd.Rows.Count > 0 && cmbBatchPrdWise.SelectedIndex == 2)
            {
                GlobalClass.PrintPreview(dvprd, "CompClstk.rpt");
            }
            else if (chkSort.Checked)
            {
                GlobalClass.PrintPreview(dvprd, "PrdClstkAsc.rpt");
            }
            else if (dgvprd.Rows.Count > 0 && cmbBatchPrdWise.SelectedIndex == 4 && !chkSort.Checked)
            {
                GlobalClass.PrintPreview(dvprd, "SuplWiseClStk.rpt");
            }
            else if (dgvprd.Rows.Count > 0 && cmbBatchPrdWise.SelectedIndex == 5 && !chkSort.Checked)
            {
                // Rack Wise keeps only rows that have a rack. This replaces any search filter, and
                // it stays on the grid after the preview closes.
                dvprd.RowFilter = "Srack <> ''";
                GlobalClass.PrintPreview(dvprd, "RackWiseClStk.rpt");
            }

        }

        /// <summary>
        /// The mode change only takes effect on the next DisplayPrd, through the date button, a
        /// filter type change or Update; until then the grid keeps the earlier result while
        /// handlers read the new index.
        /// </summary>
        private void cmbBatchPrdWise_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// From now on a change of filter type reloads the list.
        /// </summary>
        private void PrdClosingStk_Shown(object sender, EventArgs e)
        {
            shownflg = true;
        }

        /// <summary>
        /// Reloads with the new filter type, which is sent to clstk as its index plus one.
        /// </summary>
        private void cmbFilterType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (shownflg)
            {
                DisplayPrd();
            }
        }
        /// <summary>
        /// A click on any column header, not only the Select header, has a row index of -1, so it
        /// runs the select-all routine and then repaints every row from its ColSelect value; a
        /// header click also sorts that column, because the columns allow automatic sorting.
        /// </summary>
        private void dgvprd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                GlobalClass.AllCheck(dgvprd, "ColSelect");
                // ColSelect stores the text "1" for ticked and "0" for cleared, as set in the
                // designer, so rows are coloured by comparing those strings; the loop expects
                // every row to hold a value after AllCheck has run.
                for (int i = 0; i < dgvprd.Rows.Count; i++)
                {
                    if (dgvprd.Rows[i].Cells["ColSelect"].Value.ToString() == "1")
                    {
                        dgvprd.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    }
                    else
                    {
                        dgvprd.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                }
            }
            else
            {
                // A data-row click repaints only the current row, treating an empty cell the same
                // as "0".
                if (dgvprd.CurrentRow.Cells["ColSelect"].Value == null || dgvprd.CurrentRow.Cells["ColSelect"].Value.ToString() == "0")
                {
                    dgvprd.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                }
                else if (dgvprd.CurrentRow.Cells["ColSelect"].Value.ToString() == "1")
                {
                    dgvprd.CurrentRow.DefaultCellStyle.BackColor = Color.Pink;
                }
            }
        }
        /// <summary>
        /// Writes edited grid rows back as stock movements after a Yes/No prompt. Only rows with at
        /// least one cell whose own style is pink are processed, which is how the edit handlers
        /// mark changed cells; a row tinted pink only through its row style is skipped. Rows with a
        /// batch id post the difference between the new and old stock and then overwrite the batch;
        /// rows without one are matched to an existing batch, or a new batch is inserted, before
        /// the movement is written.
        /// </summary>
        private void UpdateGridData()
        {
            if (MessageBox.Show("Do you want to update stock with changing value ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Starts at 1 and is not reset for each row, so a product with no stockinfo row
                // uses the unit id found for the previous row.
                double unitid = 1;
                for (int i = 0; i < dgvprd.Rows.Count; i++)
                {
                    // The unit is read per row by sysprd, with the value passed as a parameter.
                    SqlDataAdapter adpwhole = new SqlDataAdapter("select unitid from stockinfo where sysprd=@sysprd", GlobalClassSqlSev.Sqlcon);
                    adpwhole.SelectCommand.Parameters.AddWithValue("@sysprd", dgvprd.Rows[i].Cells["sysprd"].Value.ToString());
                    DataTable dtwhole = new DataTable();
                    adpwhole.Fill(dtwhole);
                    if (dtwhole.Rows.Count > 0)
                    {
                        unitid = Convert.ToDouble(dtwhole.Rows[0]["unitid"].ToString());
                    }
                    // Each named cell must exist in the grid, since a missing name returns null
                    // and reading its Style throws.
                    if (dgvprd.Rows[i].Cells["ColBatchno"].Style.BackColor == Color.Pink || dgvprd.Rows[i].Cells["ColBarcode"].Style.BackColor == Color.Pink || dgvprd.Rows[i].Cells["ColExpmnth"].Style.BackColor == Color.Pink || dgvprd.Rows[i].Cells["ColClstk"].Style.BackColor == Color.Pink || dgvprd.Rows[i].Cells["ColCldfstk"].Style.BackColor == Color.Pink || dgvprd.Rows[i].Cells["ColPRate"].Style.BackColor == Color.Pink || dgvprd.Rows[i].Cells["ColRetrate"].Style.BackColor == Color.Pink || dgvprd.Rows[i].Cells["ColMRP"].Style.BackColor == Color.Pink || dgvprd.Rows[i].Cells["ColStkRate"].Style.BackColor == Color.Pink || dgvprd.Rows[i].Cells["ColTransRate"].Style.BackColor == Color.Pink || dgvprd.Rows[i].Cells["ColRate1"].Style.BackColor == Color.Pink || dgvprd.Rows[i].Cells["ColRate2"].Style.BackColor == Color.Pink || dgvprd.Rows[i].Cells["ColSize"].Style.BackColor == Color.Pink)
                    {
                        string batchNo = "";
                        string strsize = "";
                        string strbarcd = "";
                        string expiry = "";
                        string tabBatchid = "";
                        string strsysprd = "";
                        string DupStr = "";
                        double pr = 0;
                        double sr = 0;
                        double mrpr = 0;
                        double transrate = 0;
                        double stkrate = 0;
                        double rate1 = 0;
                        double rate2 = 0;
                        double clstk = 0;
                        double cldfstk = 0;
                        double clstk1 = 0;
                        double cldfstk1 = 0;
                        // Text fields default to an empty string when the cell holds null.
                        if (dgvprd.Rows[i].Cells["Colbatchid"].Value != null)
                        { tabBatchid = dgvprd.Rows[i].Cells["Colbatchid"].Value.ToString(); }
                        if (dgvprd.Rows[i].Cells["ColSysprd"].Value != null)
                        { strsysprd = dgvprd.Rows[i].Cells["ColSysprd"].Value.ToString(); }
                        if (dgvprd.Rows[i].Cells["ColBatchno"].Value != null)
                        { batchNo = dgvprd.Rows[i].Cells["ColBatchno"].Value.ToString(); }
                        if (dgvprd.Rows[i].Cells["ColSize"].Value != null)
                        { strsize = dgvprd.Rows[i].Cells["ColSize"].Value.ToString(); }
                        if (dgvprd.Rows[i].Cells["ColBarcode"].Value != null)
                        { strbarcd = dgvprd.Rows[i].Cells["ColBarcode"].Value.ToString(); }
                        if (dgvprd.Rows[i].Cells["ColExpmnth"].Value != null)
                        { expiry = dgvprd.Rows[i].Cells["ColExpmnth"].Value.ToString(); }
                        if (dgvprd.Rows[i].Cells["ColPRate"].Value != null && dgvprd.Rows[i].Cells["ColPRate"].Value.ToString() != "")
                        { pr = Convert.ToDouble(dgvprd.Rows[i].Cells["ColPRate"].Value); }
                        else
                        { pr = 0; }
                        if (dgvprd.Rows[i].Cells["ColRetrate"].Value != null && dgvprd.Rows[i].Cells["ColRetrate"].Value.ToString() != "")
                        { sr = Convert.ToDouble(dgvprd.Rows[i].Cells["ColRetrate"].Value); }
                        else
                        { sr = 0; }
                        if (dgvprd.Rows[i].Cells["ColMRP"].Value != null && dgvprd.Rows[i].Cells["ColMRP"].Value.ToString() != "")
                        { mrpr = Convert.ToDouble(dgvprd.Rows[i].Cells["ColMRP"].Value); }
                        else
                        { mrpr = 0; }
                        if (dgvprd.Rows[i].Cells["ColStkRate"].Value != null && dgvprd.Rows[i].Cells["ColStkRate"].Value.ToString() != "")
                        { stkrate = Convert.ToDouble(dgvprd.Rows[i].Cells["ColStkRate"].Value); }
                        else
                        { stkrate = 0; }
                        if (dgvprd.Rows[i].Cells["ColTransRate"].Value != null && dgvprd.Rows[i].Cells["ColTransRate"].Value.ToString() != "")
                        { transrate = Convert.ToDouble(dgvprd.Rows[i].Cells["ColTransRate"].Value); }
                        else
                        { transrate = 0; }
                        if (dgvprd.Rows[i].Cells["ColRate1"].Value != null && dgvprd.Rows[i].Cells["ColRate1"].Value.ToString() != "")
                        { rate1 = Convert.ToDouble(dgvprd.Rows[i].Cells["ColRate1"].Value); }
                        else
                        { rate1 = 0; }
                        if (dgvprd.Rows[i].Cells["ColRate2"].Value != null && dgvprd.Rows[i].Cells["ColRate2"].Value.ToString() != "")
                        { rate2 = Convert.ToDouble(dgvprd.Rows[i].Cells["ColRate2"].Value); }
                        else
                        { rate2 = 0; }
                        if (dgvprd.Rows[i].Cells["ColClstk"].Value != null && dgvprd.Rows[i].Cells["ColClstk"].Value.ToString() != "")
                        { clstk = Convert.ToDouble(dgvprd.Rows[i].Cells["ColClstk"].Value); }
                        else
                        { clstk = 0; }
                        if (dgvprd.Rows[i].Cells["ColCldfstk"].Value != null && dgvprd.Rows[i].Cells["ColCldfstk"].Value.ToString() != "")
                        { cldfstk = Convert.ToDouble(dgvprd.Rows[i].Cells["ColCldfstk"].Value); }
                        else
                        { cldfstk = 0; }
                        // The columns ending in 1 hold the stock as it was before the edit; the
                        // differences against them become the quantities posted below.
                        if (dgvprd.Rows[i].Cells["ColClstk1"].Value != null && dgvprd.Rows[i].Cells["ColClstk1"].Value.ToString() != "")
                        { clstk1 = Convert.ToDouble(dgvprd.Rows[i].Cells["ColClstk1"].Value); }
                        else
                        { clstk1 = 0; }
                        if (dgvprd.Rows[i].Cells["ColCldfstk1"].Value != null && dgvprd.Rows[i].Cells["ColCldfstk1"].Value.ToString() != "")
                        { cldfstk1 = Convert.ToDouble(dgvprd.Rows[i].Cells["ColCldfstk1"].Value); }
                        else
                        { cldfstk1 = 0; }
                        
                        // The header row is created once for the life of the form; invmstid keeps
                        // its id, so later rows and later updates reuse it.
                        if (invmstid == "0")
                        {
                            string yyyy_mm_dd = GlobalClass.YYYY_MM_DD(DateTime.Now);
                            // Inserts voucher type 13 with every date set to today and reads the
                            // new id back through scope_identity in the same batch.
                            SqlCommand cmdUpd = new SqlCommand("insert into invmaster (vctype,acyear,Usrid,brnid,invdt,rcvdt,duedt,usrdt,chdt,orderdt,lrdt,formdt) values ('13','" + GlobalClass.GlobalAcYear + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + yyyy_mm_dd + "','" + yyyy_mm_dd + "','" + yyyy_mm_dd + "','" + yyyy_mm_dd + "','" + yyyy_mm_dd + "','" + yyyy_mm_dd + "','" + yyyy_mm_dd + "','" + yyyy_mm_dd + "');select scope_identity()", GlobalClassSqlSev.Sqlcon);
                            object cnt = cmdUpd.ExecuteScalar();
                            invmstid = cnt.ToString();
                        }

                        // A known batch id means the batch already exists, so only the change in
                        // stock is posted and the batch row is then overwritten with the grid
                        // values.
                        if (dgvprd.Rows[i].Cells["Colbatchid"].Value != null && dgvprd.Rows[i].Cells["Colbatchid"].Value.ToString() != "")
                        {
                            // For example new stock 12 against old 10 posts a movement of 2, while
                            // unchanged stock posts nothing.
                            double AddStock = clstk - clstk1;
                            double AddSFStock = cldfstk - cldfstk1;
                            string Query = "";
                            SqlCommand cmdinv = new SqlCommand();
                            // Stock changes are posted with stype 10 and the second stock figure
                            // with stype 14; zero, one or both inserts end up in one command.
                            if (AddStock != 0)
                            {
                                Query = "insert into invtran (batchno,mrp,expmnth,retrate,prate,qty,stype,Usrid,brnid,unitid,batchid, sysno,usrdt) values (@batchno,@mrp,@expmnth,@retrate,@prate,@qty,'10','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "',@unitid,@batchid,'" + invmstid + "',getdate());";
                                cmdinv.Parameters.AddWithValue("@qty", AddStock);
                            }
                            if (AddSFStock != 0)
                            {
                                Query = Query + "insert into invtran (batchno,mrp,expmnth,retrate,prate,qty,stype,Usrid,brnid,unitid,batchid, sysno,usrdt) values (@batchno,@mrp,@expmnth,@retrate,@prate,@sfqty,'14','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "',@unitid,@batchid,'" + invmstid + "',getdate());";
                                cmdinv.Parameters.AddWithValue("@sfqty", AddSFStock);
                            }
                            // The shared parameters are added once, after the text is built, and
                            // the quantity parameters only for the inserts actually present in it;
                            // with no change in either figure nothing is inserted.
                            if (Query != "")
                            {
                                cmdinv.CommandText = Query;
                                cmdinv.Connection = GlobalClassSqlSev.Sqlcon;
                                AddBatchParameters(cmdinv, batchNo, mrpr, expiry, sr, pr);
                                cmdinv.Parameters.AddWithValue("@unitid", unitid);
                                cmdinv.Parameters.AddWithValue("@batchid", tabBatchid);
                                cmdinv.ExecuteNonQuery();
                            }
                            // The batch row receives the new totals, not the differences, together
                            // with every rate and text field from the grid.
                            SqlCommand cmdbch = new SqlCommand("update batchinfo set clstk = @clstk,Cldfstk = @cldfstk,batchno = @batchno,size=@size,mrp = @mrp,expmnth = @expmnth,retrate =@retrate,prate =@prate,stkrate=@stkrate where batchid = @batchid", GlobalClassSqlSev.Sqlcon);
                            AddBatchParameters(cmdbch, batchNo, mrpr, expiry, sr, pr);
                            cmdbch.Parameters.AddWithValue("@clstk", clstk);
                            cmdbch.Parameters.AddWithValue("@cldfstk", cldfstk);
                            cmdbch.Parameters.AddWithValue("@size", strsize);
                            cmdbch.Parameters.AddWithValue("@stkrate", stkrate);
                            cmdbch.Parameters.AddWithValue("@batchid", tabBatchid);
                            cmdbch.ExecuteNonQuery();
                        }
                        else
                        {
                            // Without a batch id an existing batch is searched by its defining
                            // values; the non-pharma check compares rates, size and expiry, while
                            // the pharma check compares batch number, expiry and MRP.
                            DataTable bchDt = new DataTable();
                            if (!GlobalClass.AlowFarma)
                            {
                                SqlDataAdapter adpbch = new SqlDataAdapter("exec ChkDuplBatchNo " + GlobalClass.GlobalBrID + ",@batchno,@prate,@retrate,@mrp,@stkrate,@sysprd,@size,@expmnth,'" + GlobalClass.GlobalAcYear + "',@dupstr", GlobalClassSqlSev.Sqlcon);
                                adpbch.SelectCommand.Parameters.AddWithValue("@batchno", batchNo);
                                adpbch.SelectCommand.Parameters.AddWithValue("@prate", pr.ToString());
                                adpbch.SelectCommand.Parameters.AddWithValue("@retrate", sr.ToString());
                                adpbch.SelectCommand.Parameters.AddWithValue("@mrp", mrpr.ToString());
                                adpbch.SelectCommand.Parameters.AddWithValue("@stkrate", stkrate.ToString());
                                adpbch.SelectCommand.Parameters.AddWithValue("@sysprd", strsysprd);
                                adpbch.SelectCommand.Parameters.AddWithValue("@size", strsize);
                                adpbch.SelectCommand.Parameters.AddWithValue("@expmnth", expiry);
                                adpbch.SelectCommand.Parameters.AddWithValue("@dupstr", DupStr);
                                adpbch.Fill(bchDt);
                            }
                            else
                            {
                                SqlDataAdapter adpbch = new SqlDataAdapter("exec ChkDuplBatchNoMrp " + GlobalClass.GlobalBrID + ",@batchno,@expmnth,@mrp,@sysprd,'" + GlobalClass.GlobalAcYear + "'", GlobalClassSqlSev.Sqlcon);
                                adpbch.SelectCommand.Parameters.AddWithValue("@batchno", batchNo);
                                adpbch.SelectCommand.Parameters.AddWithValue("@expmnth", expiry);
                                adpbch.SelectCommand.Parameters.AddWithValue("@mrp", mrpr.ToString());
                                adpbch.SelectCommand.Parameters.AddWithValue("@sysprd", strsysprd);
                                adpbch.Fill(bchDt);
                            }
                            // A match reuses that batch id. When the stock is positive a stype 10
                            // movement for the full new stock is written; otherwise, when the
                            // second figure is positive, a stype 14 movement for its difference is
                            // written. When neither is positive nothing is posted for the row.
                            if (bchDt.Rows.Count > 0)
                            {
                                if (dgvprd.Rows[i].Cells["ColClstk"].Value != null && dgvprd.Rows[i].Cells["ColClstk"].Value.ToString().Trim() != "" && Convert.ToDouble(dgvprd.Rows[i].Cells["ColClstk"].Value) > 0)
                                {
                                    double AddStock = clstk - clstk1;
                                    double AddSFStock = cldfstk - cldfstk1;
                                    SqlCommand cmdinv = new SqlCommand("insert into invtran (batchno,mrp,expmnth,retrate,prate,qty,stype,Usrid,brnid,unitid,batchid, sysno,usrdt) values (@batchno,@mrp,@expmnth,@retrate,@prate,@qty,'10','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "',@unitid,@batchid,'" + invmstid + "',getdate())", GlobalClassSqlSev.Sqlcon);
                                    AddBatchParameters(cmdinv, batchNo, mrpr, expiry, sr, pr);
                                    cmdinv.Parameters.AddWithValue("@qty", clstk);
                                    cmdinv.Parameters.AddWithValue("@unitid", unitid);
                                    cmdinv.Parameters.AddWithValue("@batchid", bchDt.Rows[0]["batchid"].ToString());
                                    cmdinv.ExecuteNonQuery();
                                    SqlCommand cmdbch = new SqlCommand("update batchinfo set batchno=@batchno,expmnth=@expmnth,mrp=@mrp,retrate=@retrate,prate =@prate,stkrate=@stkrate, clstk =@clstk,Cldfstk =@cldfstk where batchid = @batchid", GlobalClassSqlSev.Sqlcon);
                                    AddBatchParameters(cmdbch, batchNo, mrpr, expiry, sr, pr);
                                    cmdbch.Parameters.AddWithValue("@stkrate", stkrate);
                                    cmdbch.Parameters.AddWithValue("@clstk", clstk);
                                    // In this branch the batch's second stock figure is set to the
                                    // difference, not the total.
                                    cmdbch.Parameters.AddWithValue("@cldfstk", AddSFStock);
                                    cmdbch.Parameters.AddWithValue("@batchid", bchDt.Rows[0]["batchid"].ToString());
                                    cmdbch.ExecuteNonQuery();
                                }
                                else if (dgvprd.Rows[i].Cells["ColCldfstk"].Value != null && dgvprd.Rows[i].Cells["ColCldfstk"].Value.ToString().Trim() != "" && Convert.ToDouble(dgvprd.Rows[i].Cells["ColCldfstk"].Value) > 0)
                                {
                                    double AddStock = clstk - clstk1;
                                    // The variable is replaced by the difference here, so both the
                                    // movement and the batch update below use that difference.
                                    cldfstk = cldfstk - cldfstk1;
                                    SqlCommand cmdinv = new SqlCommand("insert into invtran (batchno,mrp,expmnth,retrate,prate,qty,stype,Usrid,brnid,unitid,batchid, sysno,usrdt) values (@batchno,@mrp,@expmnth,@retrate,@prate,@qty,'14','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "',@unitid,@batchid,'" + invmstid + "',getdate())", GlobalClassSqlSev.Sqlcon);
                                    AddBatchParameters(cmdinv, batchNo, mrpr, expiry, sr, pr);
                                    cmdinv.Parameters.AddWithValue("@qty", cldfstk);
                                    cmdinv.Parameters.AddWithValue("@unitid", unitid);
                                    cmdinv.Parameters.AddWithValue("@batchid", bchDt.Rows[0]["batchid"].ToString());
                                    cmdinv.ExecuteNonQuery();
                                    SqlCommand cmdbch = new SqlCommand("update batchinfo set batchno = @batchno,size=@size,mrp = @mrp,expmnth = @expmnth,retrate =@retrate,prate =@prate,stkrate=@stkrate, clstk =@clstk,Cldfstk =@cldfstk where batchid = @batchid", GlobalClassSqlSev.Sqlcon);
                                    AddBatchParameters(cmdbch, batchNo, mrpr, expiry, sr, pr);
                                    cmdbch.Parameters.AddWithValue("@size", strsize);
                                    cmdbch.Parameters.AddWithValue("@stkrate", stkrate);
                                    cmdbch.Parameters.AddWithValue("@clstk", AddStock);
                                    cmdbch.Parameters.AddWithValue("@cldfstk", cldfstk);
                                    cmdbch.Parameters.AddWithValue("@batchid", bchDt.Rows[0]["batchid"].ToString());
                                    cmdbch.ExecuteNonQuery();
                                }
                            }
                            else
                            {
                                if (dgvprd.Rows[i].Cells["ColClstk"].Value != null && dgvprd.Rows[i].Cells["ColClstk"].Value.ToString().Trim() != "" && Convert.ToDouble(dgvprd.Rows[i].Cells["ColClstk"].Value) > 0)
                                {
                                    double AddStock = clstk - clstk1;
                                    double AddSFStock = cldfstk - cldfstk1;
                                    // The new batch is stamped with the current branch and
                                    // accounting year.
                                    SqlCommand cmdbch = new SqlCommand("insert into batchinfo(sysprd,brnid,acyear,batchno,size,expmnth,clstk,cldfstk,prate,stkrate,transrate,mrp,retrate,usrdt) values(@sysprd,'" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalAcYear + "',@batchno,@size,@expmnth,@clstk,@cldfstk,@prate,@stkrate,@transrate,@mrp,@retrate,getdate());select scope_identity()", GlobalClassSqlSev.Sqlcon);
                                    AddBatchParameters(cmdbch, batchNo, mrpr, expiry, sr, pr);
                                    cmdbch.Parameters.AddWithValue("@sysprd", strsysprd);
                                    cmdbch.Parameters.AddWithValue("@size", strsize);
                                    cmdbch.Parameters.AddWithValue("@clstk", clstk);
                                    cmdbch.Parameters.AddWithValue("@cldfstk", AddSFStock);
                                    cmdbch.Parameters.AddWithValue("@stkrate", stkrate);
                                    cmdbch.Parameters.AddWithValue("@transrate", transrate);
                                    object oNo = cmdbch.ExecuteScalar();
                                    int bchid = Convert.ToInt32(oNo);
                                    SqlCommand cmdinv = new SqlCommand("insert into invtran (batchno,mrp,expmnth,retrate,prate,qty,stype,Usrid,brnid,unitid,batchid,sysno,usrdt) values (@batchno,@mrp,@expmnth,@retrate,@prate,@qty,'10','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "',@unitid,@batchid,'" + invmstid + "',getdate())", GlobalClassSqlSev.Sqlcon);
                                    AddBatchParameters(cmdinv, batchNo, mrpr, expiry, sr, pr);
                                    cmdinv.Parameters.AddWithValue("@qty", clstk);
                                    cmdinv.Parameters.AddWithValue("@unitid", unitid);
                                    cmdinv.Parameters.AddWithValue("@batchid", bchid);
                                    cmdinv.ExecuteNonQuery();
                                }
                                else if (dgvprd.Rows[i].Cells["ColCldfstk"].Value != null && dgvprd.Rows[i].Cells["ColCldfstk"].Value.ToString().Trim() != "" && Convert.ToDouble(dgvprd.Rows[i].Cells["ColCldfstk"].Value) > 0)
                                {
                                    // In this branch the batch is created with the stock
                                    // difference and the second figure's difference, and the stype
                                    // 14 movement posts that same difference.
                                    double AddStock = clstk - clstk1;
                                    cldfstk = cldfstk - cldfstk1;
                                    double AddSFStock = cldfstk - cldfstk1;
                                    SqlCommand cmdbch = new SqlCommand("insert into batchinfo(sysprd,brnid,acyear,batchno,size,expmnth,clstk,cldfstk,prate,stkrate,transrate,mrp,retrate,usrdt) values(@sysprd,'" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalAcYear + "',@batchno,@size,@expmnth,@clstk,@cldfstk,@prate,@stkrate,@transrate,@mrp,@retrate,getdate());select scope_identity()", GlobalClassSqlSev.Sqlcon);
                                    AddBatchParameters(cmdbch, batchNo, mrpr, expiry, sr, pr);
                                    cmdbch.Parameters.AddWithValue("@sysprd", strsysprd);
                                    cmdbch.Parameters.AddWithValue("@size", strsize);
                                    cmdbch.Parameters.AddWithValue("@clstk", AddStock);
                                    cmdbch.Parameters.AddWithValue("@cldfstk", cldfstk);
                                    cmdbch.Parameters.AddWithValue("@stkrate", stkrate);
                                    cmdbch.Parameters.AddWithValue("@transrate", transrate);
                                    object oNo = cmdbch.ExecuteScalar();
                                    int bchid = Convert.ToInt32(oNo);
                                    SqlCommand cmdinv = new SqlCommand("insert into invtran (batchno,mrp,expmnth,retrate,prate,qty,stype,Usrid,brnid,unitid,batchid,sysno,usrdt) values (@batchno,@mrp,@expmnth,@retrate,@prate,@qty,'14','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "',@unitid,@batchid,'" + invmstid + "',getdate())", GlobalClassSqlSev.Sqlcon);
                                    AddBatchParameters(cmdinv, batchNo, mrpr, expiry, sr, pr);
                                    cmdinv.Parameters.AddWithValue("@qty", cldfstk);
                                    cmdinv.Parameters.AddWithValue("@unitid", unitid);
                                    cmdinv.Parameters.AddWithValue("@batchid", bchid);
                                    cmdinv.ExecuteNonQuery();
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds the five parameters that every batch insert and update share; each command may
        /// receive them only once, because a second AddWithValue with the same name gives a
        /// duplicate parameter.
        /// </summary>
        private static void AddBatchParameters(SqlCommand cmd, string batchNo, double mrpr, string expiry, double sr, double pr)
        {
            cmd.Parameters.AddWithValue("@batchno", batchNo);
            cmd.Parameters.AddWithValue("@mrp", mrpr);
            cmd.Parameters.AddWithValue("@expmnth", expiry);
            cmd.Parameters.AddWithValue("@retrate", sr);
            cmd.Parameters.AddWithValue("@prate", pr);
        }

        /// <summary>
        /// Previews a list of the ticked rows' product names and packs, sorted by name then pack.
        /// Duplicates are kept, so a product ticked in three batch rows is listed three times; with
        /// nothing ticked no preview opens.
        /// </summary>
        private void btnPrntPrd_Click(object sender, EventArgs e)
        {
            dgvprd.Refresh();
            DataTable dtprd = new DataTable();
            // With the new-row placeholder off, every row read in the loop is a real data row.
            dgvprd.AllowUserToAddRows = false;
            dtprd.Columns.Add("Products", typeof(string));
            dtprd.Columns.Add("Packing", typeof(string));
            for (int i = 0; i < dgvprd.Rows.Count; i++)
            {
                if (dgvprd.Rows[i].Cells["ColSelect"].Value != null && dgvprd.Rows[i].Cells["ColSelect"].Value.ToString() == "1")
                {
                    DataRow dr = dtprd.NewRow();
                    dr[0] = dgvprd.Rows[i].Cells["Prdname"].Value.ToString();
                    dr[1] = dgvprd.Rows[i].Cells["PrdPack"].Value.ToString();
                    dtprd.Rows.Add(dr);
                }
            }
            if (dtprd.Rows.Count > 0)
            {
                DataView dv = new DataView(dtprd);
                dv.Sort = "Products,Packing";
                GlobalClass.PrintPreview(dv, "PrdPrint.rpt");
            }
        }
        /// <summary>
        /// Prints labels on a TSC printer for the rows in the BarcodePrint table. The table must
        /// line up row for row with the grid, which holds when it was built from the same view the
        /// grid is showing, as btnBarcode_Click does. Each ticked row prints as many labels as its
        /// stock, labels are placed side by side up to the configured count per strip, and the
        /// table is emptied at the end.
        /// </summary>
        private void BarcodePrint(DevComponents.DotNetBar.Controls.DataGridViewX dgvprd, string ColQnty)
        {
            if (dgvprd.Rows.Count > 0)
            {
                for (int i = 0; i < QblDs.Tables["BarcodePrint"].Rows.Count; i++)
                {
                    if (dgvprd.Rows[i].Cells["mrp"].Value != null)
                    {
                        // MRP and sale rate are rounded to GlobalClass.BarCodeMrpDecimal places
                        // before they reach the label text.
                        QblDs.Tables["BarcodePrint"].Rows[i]["mrp"] = Math.Round(Convert.ToDecimal(dgvprd.Rows[i].Cells["mrp"].Value), GlobalClass.BarCodeMrpDecimal);
                    }
                    else
                    {
                        QblDs.Tables["BarcodePrint"].Rows[i]["mrp"] = 0;
                    }
                    if (dgvprd.Rows[i].Cells["retrate"].Value != null)
                    {
                        QblDs.Tables["BarcodePrint"].Rows[i]["retrate"] = Math.Round(Convert.ToDecimal(dgvprd.Rows[i].Cells["retrate"].Value), GlobalClass.BarCodeMrpDecimal);
                    }
                    else
                    {
                        QblDs.Tables["BarcodePrint"].Rows[i]["retrate"] = 0;
                    }
                    // The label count comes from the stock of ticked rows only; every other row
                    // gets 0 and prints nothing.
                    if (dgvprd.Rows[i].Cells["clstk"].Value != null && dgvprd.Rows[i].Cells["ColSelect"].Value != null && dgvprd.Rows[i].Cells["ColSelect"].Value.ToString() == "1")
                    {
                        QblDs.Tables["BarcodePrint"].Rows[i]["qty"] = Convert.ToDecimal(dgvprd.Rows[i].Cells["clstk"].Value);
                    }
                    else
                    {
                        QblDs.Tables["BarcodePrint"].Rows[i]["qty"] = 0;
                    }
                }
                DataTable dtbarcd = new DataTable();
                // Reads the default label layout for this branch: printer name, label and bar
                // widths, height, gap, line count and labels per strip.
                SqlDataAdapter adpcust = new SqlDataAdapter("select DriverNm,barlbname,barid,barline,brnid,lblwidth,barwidth,barhight,bargap,Nobars from barmast where Brnid='" + GlobalClass.GlobalBrID + "' and barid = '" + GlobalClass.DefaultBarID + "'", GlobalClassSqlSev.Sqlcon);
                adpcust.Fill(dtbarcd);
                int barcharge = 0;
                int lblcharge = 0;
                int x1 = 0;
                int j1 = 0;
                int w = 0;
                int x = 0;
                string prname = "";
                // With no layout row every value stays at 0 and the printer name stays empty, and
                // the port is still opened with them.
                if (dtbarcd.Rows.Count > 0)
                {
                    prname = dtbarcd.Rows[0]["DriverNm"].ToString().Trim();
                    barcharge = Convert.ToInt32(dtbarcd.Rows[0]["barwidth"].ToString());
                    x1 = Convert.ToInt32(dtbarcd.Rows[0]["Nobars"].ToString());
                    j1 = Convert.ToInt32(dtbarcd.Rows[0]["barline"].ToString());
                    lblcharge = Convert.ToInt32(dtbarcd.Rows[0]["lblwidth"].ToString());
                    w = Convert.ToInt32(dtbarcd.Rows[0]["barhight"].ToString());
                    x = Convert.ToInt32(dtbarcd.Rows[0]["bargap"].ToString());
                }
                TSCLIB_DLL.openport(prname);
                // The label size, gap and print settings are sent once for the whole run.
                TSCLIB_DLL.setup(lblcharge.ToString(), w.ToString(), "3", "8", "0", x.ToString(), "0");
                // The layout lines for the default bar id come from the in-memory
                // GlobalDataTable.BarTranDt, one line of text or barcode per row.
                DataView dvfind = new DataView(GlobalDataTable.BarTranDt);
                dvfind.RowFilter = "barid = '" + GlobalClass.DefaultBarID + "'";
                DataTable dtbar = dvfind.ToTable();
                int count = 0;
                for (int i = 0; i < QblDs.Tables["BarcodePrint"].Rows.Count; i++)
                {
                    double qty = Convert.ToDouble(QblDs.Tables["BarcodePrint"].Rows[i].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf("qty")].ToString());
                    // Convert.ToInt32 rounds half to even, so a stock of 2.5 prints 2 labels and
                    // 3.5 prints 4, while a negative stock prints none.
                    for (int j = 0; j < Convert.ToInt32(qty); j++)
                    {
                        // count is the position of the label within the current strip and decides
                        // the horizontal offset below.
                        count++;
                        for (int k = 0; k < dtbar.Rows.Count; k++)
                        {
                            int slno = Convert.ToInt32(dtbar.Rows[k]["slno"].ToString());
                            int lntype = Convert.ToInt32(dtbar.Rows[k]["lntype"].ToString());
                            string a = dtbar.Rows[k]["barlna"].ToString();
                            string b = dtbar.Rows[k]["barlnb"].ToString();
                            string c = dtbar.Rows[k]["barlnc"].ToString();
                            string d = dtbar.Rows[k]["barlnd"].ToString();
                            string e = dtbar.Rows[k]["barlne"].ToString();
                            string f = dtbar.Rows[k]["barlnf"].ToString();
                            string g = dtbar.Rows[k]["barlng"].ToString();
                            string h = dtbar.Rows[k]["barlnh"].ToString();
                            string i1 = dtbar.Rows[k]["barlni"].ToString();
                            try
                            {
                                // The text in h may hold a template such as a prefix, field names
                                // between angle brackets separated by semicolons, and a suffix.
                                // The values of the named fields are joined with a comma; one
                                // positive number keeps the line, zero or less empties it, and
                                // text that is not a single number is printed as is. A template
                                // with no angle brackets, or naming an unknown field, throws
                                // inside the try and is swallowed, so h is printed as written.
                                char[] charSeparators = new char[] { '<', '>' };
                                string[] result1 = h.Split(charSeparators);
                                string hcol = result1[1];
                                char[] charSeparator = new char[] { ';' };
                                string[] result2 = result1[1].Split(charSeparator);
                                string z1 = "";
                                foreach (string s in result2)
                                {
                                    if (z1 != "")
                                    {
                                        z1 = z1 + ", " + QblDs.Tables["BarcodePrint"].Rows[i].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf(s)].ToString();
                                    }
                                    else
                                    {
                                        z1 = QblDs.Tables["BarcodePrint"].Rows[i].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf(s)].ToString();
                                    }
                                }
                                // When the joined value is empty, the prefix is followed by the
                                // value of the whole bracket text taken as one field name.
                                if (z1 == "")
                                {
                                    h = result1[0] + QblDs.Tables["BarcodePrint"].Rows[i].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf(hcol)].ToString();
                                }
                                else
                                {
                                    try
                                    {
                                        double x2 = Convert.ToDouble(z1);
                                        if (x2 > 0)
                                        {
                                            h = result1[0] + z1 + result1[2];
                                        }
                                        else
                                        {
                                            h = "";
                                        }
                                    }
                                    catch
                                    {
                                        h = result1[0] + z1 + result1[2];
                                    }
                                }
                            }
                            catch
                            { }
                            try
                            {
                                // The same bracket parsing for the line in i1: its field is shown
                                // only when the column named by the current text of h holds a
                                // positive number; when h names no column that lookup throws and
                                // the field is shown anyway.
                                char[] charSeparators = new char[] { '<', '>' };
                                string[] result1 = i1.Split(charSeparators);
                                i1 = result1[1];
                                try
                                {
                                    double x2 = Convert.ToDouble(QblDs.Tables["BarcodePrint"].Rows[i].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf(h)].ToString());
                                    if (x2 > 0)
                                    {
                                        i1 = result1[0] + QblDs.Tables["BarcodePrint"].Rows[i].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf(i1)].ToString();
                                    }
                                    else
                                    {
                                        i1 = "";
                                    }

                                }
                                catch
                                {
                                    i1 = result1[0] + QblDs.Tables["BarcodePrint"].Rows[i].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf(i1)].ToString();
                                }
                            }
                            catch
                            {

                            }


                            // The second and third labels on a strip are shifted right by ten
                            // times the bar width each; for example with a bar width of 30 and a
                            // start of 20, they start at 320 and 620.
                            if (count == 2)
                            {
                                a = Convert.ToString(Convert.ToInt32(a) + barcharge * 10);
                            }

                            if (count == 3)
                            {
                                a = Convert.ToString(Convert.ToInt32(a) + barcharge * 10 + barcharge * 10);
                            }
                            // Line type 1 prints h as font text; any other type prints a barcode
                            // of the row's barcode value.
                            if (lntype == 1)
                                TSCLIB_DLL.windowsfont(Convert.ToInt32(a), Convert.ToInt32(b), Convert.ToInt32(c), Convert.ToInt32(d), Convert.ToInt32(e), Convert.ToInt32(f), g, h);
                            else
                                TSCLIB_DLL.barcode(a, b, c, d, e, f, g, h, QblDs.Tables["BarcodePrint"].Rows[i].ItemArray[QblDs.Tables["BarcodePrint"].Columns.IndexOf("barcode")].ToString());
                        }
                        // After the configured number of labels a strip is printed and the buffer
                        // cleared, so count starts again at the first position.
                        if (count == x1)
                        {
                            count = 0;
                            TSCLIB_DLL.printlabel("1", "1");
                            TSCLIB_DLL.clearbuffer();
                        }
                    }
                }
                // A strip that was only partly filled is printed after the last row.
                if (count != 0)
                {
                    TSCLIB_DLL.printlabel("1", "1");
                    TSCLIB_DLL.clearbuffer();
                }
                TSCLIB_DLL.clearbuffer();
                TSCLIB_DLL.closeport();
            }
            // The table is emptied even when the grid had no rows, so the next print starts from a
            // fresh copy.
            QblDs.Tables["BarcodePrint"].Rows.Clear();
        }

        /// <summary>
        /// In batch mode it repaints the row from ColSelect, compares a changed stock value with
        /// the one saved in CellBeginEdit, and saves rack and discount edits straight to the
        /// database. In product mode it only marks a rack change, which btnSave_Click later saves
        /// for all ticked rows.
        /// </summary>
        private void dgvprd_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (cmbBatchPrdWise.SelectedIndex == 1)
            {
                // Finishing an edit in any other cell of a batch row paints the row white, even
                // when that row is ticked.
                if (dgvprd.CurrentCell == dgvprd.CurrentRow.Cells["ColSelect"] && dgvprd.CurrentRow.Cells["ColSelect"].Value != null && dgvprd.CurrentRow.Cells["ColSelect"].Value.ToString() == "1")
                {
                    dgvprd.CurrentRow.DefaultCellStyle.BackColor = Color.Pink;
                }
                else
                {
                    dgvprd.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                }
                if (dgvprd.CurrentCell == dgvprd.CurrentRow.Cells["clstk"])
                {
                    GlbAftCellVal = 0;
                    if (dgvprd.CurrentCell.Value != null)
                    { GlbAftCellVal = Convert.ToDecimal(dgvprd.CurrentCell.Value.ToString()); }
                    else
                    { GlbAftCellVal = 0; }
                    // A changed value turns the edited cell pink, the mark UpdateGridData looks
                    // for, and ticks the row. The cell position comes from the fields set in
                    // CellBeginEdit; Colselect reaches ColSelect because grid column lookup by
                    // name ignores case.
                    if (GlbBefCellVal != GlbAftCellVal)
                    {
                        dgvprd.Rows[Rowindx].Cells[Clmindx].Style.BackColor = Color.Pink;
                        if (cmbBatchPrdWise.SelectedIndex == 1)
                        {
                            dgvprd.Rows[Rowindx].Cells["Colselect"].Value = "1";
                            dgvprd.Rows[Rowindx].DefaultCellStyle.BackColor = Color.Pink;
                        }
                    }
                }
                else if (dgvprd.CurrentCell == dgvprd.CurrentRow.Cells["srack"])
                {
                    // Rack edits in batch mode are written at once to stockinfo for the product
                    // and the current branch, without any tick or save step.
                    SqlCommand cmdrack = new SqlCommand("update stockinfo set srack=@srack where sysprd=@sysprd and brnid=@brnid", GlobalClassSqlSev.Sqlcon);
                    cmdrack.Parameters.AddWithValue("@srack", dgvprd.CurrentRow.Cells["srack"].Value.ToString());
                    cmdrack.Parameters.AddWithValue("@sysprd", dgvprd.CurrentRow.Cells["sysprd"].Value.ToString());
                    cmdrack.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                    cmdrack.ExecuteNonQuery();
                }
                else if (dgvprd.CurrentCell == dgvprd.CurrentRow.Cells["saldis"])
                {
                    // A discount edit is written at once to the batch matching the row's product,
                    // branch and batch id.
                    SqlCommand cmddis = new SqlCommand("update batchinfo set saldis=@saldis where sysprd=@sysprd and brnid=@brnid and batchid=@batchid", GlobalClassSqlSev.Sqlcon);
                    cmddis.Parameters.AddWithValue("@saldis", dgvprd.CurrentRow.Cells["saldis"].Value.ToString());
                    cmddis.Parameters.AddWithValue("@sysprd", dgvprd.CurrentRow.Cells["sysprd"].Value.ToString());
                    cmddis.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                    cmddis.Parameters.AddWithValue("@batchid", dgvprd.CurrentRow.Cells["batchid"].Value.ToString());
                    cmddis.ExecuteNonQuery();
                }
            }
            else if (cmbBatchPrdWise.SelectedIndex == 0)
            {
                // In product mode the rack is only compared and marked here; it reaches the
                // database when btnSave_Click runs for the ticked rows.
                if (dgvprd.CurrentCell == dgvprd.CurrentRow.Cells["srack"])
                {
                    GlbAftRack = "";
                    if (dgvprd.CurrentCell.Value != null)
                    { GlbAftRack = dgvprd.CurrentCell.Value.ToString(); }
                    else
                    { GlbAftRack = ""; }
                    if (GlbBefRack != GlbAftRack)
                    {
                        dgvprd.Rows[Rowindx].Cells[Clmindx].Style.BackColor = Color.Pink;
                        if (cmbBatchPrdWise.SelectedIndex == 0)
                        {
                            dgvprd.Rows[Rowindx].Cells["Colselect"].Value = "1";
                            dgvprd.Rows[Rowindx].DefaultCellStyle.BackColor = Color.Pink;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Value of the stock cell when editing began, compared with the value after editing to
        /// decide whether the row changed.
        /// </summary>
        private decimal GlbBefCellVal = 0;
        private decimal GlbAftCellVal = 0;
        /// <summary>
        /// Column and row of the cell being edited, saved at the start of the edit so the end-edit
        /// handler can colour the same cell.
        /// </summary>
        private int Clmindx = 0;
        private int Rowindx = 0;
        /// <summary>
        /// Rack text when editing began in product mode, compared in the same way as the stock
        /// value.
        /// </summary>
        private string GlbBefRack = "";
        private string GlbAftRack = "";

        /// <summary>
        /// Saves the old value and cell position before the user types, which CellEndEdit needs to
        /// tell a real change from an edit that left the value unchanged.
        /// </summary>
        private void dgvprd_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (cmbBatchPrdWise.SelectedIndex == 1)
            {
                if (dgvprd.CurrentCell == dgvprd.CurrentRow.Cells["clstk"])
                {
                    GlbBefCellVal = 0;
                    // A null stock value counts as 0, so entering 0 into an empty cell does not
                    // count as a change.
                    if (dgvprd.CurrentCell.Value == null)
                    { GlbBefCellVal = 0; }
                    else
                    { GlbBefCellVal = Convert.ToDecimal(dgvprd.CurrentCell.Value.ToString()); }
                    Clmindx = dgvprd.CurrentCell.ColumnIndex;
                    Rowindx = dgvprd.CurrentRow.Index;
                }
            }
            else if (cmbBatchPrdWise.SelectedIndex == 0)
            {
                if (dgvprd.CurrentCell == dgvprd.CurrentRow.Cells["srack"])
                {
                    GlbBefRack = "";
                    if (dgvprd.CurrentCell.Value == null)
                    { GlbBefRack = ""; }
                    else
                    { GlbBefRack = dgvprd.CurrentCell.Value.ToString(); }
                    Clmindx = dgvprd.CurrentCell.ColumnIndex;
                    Rowindx = dgvprd.CurrentRow.Index;
                }
            }
        }

        /// <summary>
        /// A double-click on the name, pack, MRP or stock column toggles the row's tick and its
        /// pink colour; double-clicks on other columns do nothing.
        /// </summary>
        private void dgvprd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((dgvprd.CurrentCell.ColumnIndex == dgvprd.CurrentRow.Cells["prdname"].ColumnIndex || dgvprd.CurrentCell.ColumnIndex == dgvprd.CurrentRow.Cells["prdpack"].ColumnIndex || dgvprd.CurrentCell.ColumnIndex == dgvprd.CurrentRow.Cells["Mrp"].ColumnIndex || dgvprd.CurrentCell.ColumnIndex == dgvprd.CurrentRow.Cells["clstk"].ColumnIndex) && (dgvprd.CurrentRow.Cells["ColSelect"].Value == null || dgvprd.CurrentRow.Cells["ColSelect"].Value.ToString() == "0"))
            {
                dgvprd.CurrentRow.Cells["ColSelect"].Value = "1";
                dgvprd.CurrentRow.DefaultCellStyle.BackColor = Color.Pink;
            }
            else if ((dgvprd.CurrentCell.ColumnIndex == dgvprd.CurrentRow.Cells["prdname"].ColumnIndex || dgvprd.CurrentCell.ColumnIndex == dgvprd.CurrentRow.Cells["prdpack"].ColumnIndex || dgvprd.CurrentCell.ColumnIndex == dgvprd.CurrentRow.Cells["Mrp"].ColumnIndex || dgvprd.CurrentCell.ColumnIndex == dgvprd.CurrentRow.Cells["clstk"].ColumnIndex) && dgvprd.CurrentRow.Cells["ColSelect"].Value.ToString() == "1")
            {
                dgvprd.CurrentRow.Cells["ColSelect"].Value = "0";
                dgvprd.CurrentRow.DefaultCellStyle.BackColor = Color.White;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string Query = "";
            if (dgvprd.Visible == true)
            {
                SqlCommand cmdUpd = new SqlCommand();
                int n = 0;
                foreach (DataGridViewRow dr in dgvprd.Rows)
                {
                    if (dr.Cells["ColSelect"].Value != null && dr.Cells["ColSelect"].Value.ToString() == "1")
                    {
                        Query = Query + "update stockinfo set srack=@srack" + n + " where brnid=@brnid  and prdname=@prdname" + n + " and prdpack=@prdpack" + n + ";";
                        cmdUpd.Parameters.AddWithValue("@srack" + n, Convert.ToString(dr.Cells["srack"].Value));
                        cmdUpd.Parameters.AddWithValue("@prdname" + n, Convert.ToString(dr.Cells["prdname"].Value));
                        // The pack must hold a value, since ToString is called on it directly,
                        // while a null rack or name becomes empty text through Convert.ToString.
                        cmdUpd.Parameters.AddWithValue("@prdpack" + n, dr.Cells["prdpack"].Value.ToString());
                        n++;
                        // Rows are unticked and repainted while the batch is built, before the
                        // updates run, so they show as saved even if the command later throws.
                        dr.Cells["ColSelect"].Value = "0";
                        dr.DefaultCellStyle.BackColor = Color.White;
                    }
                }
                if (Query != "")
                {
                    cmdUpd.CommandText = Query;
                    cmdUpd.Connection = GlobalClassSqlSev.Sqlcon;
                    cmdUpd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                    cmdUpd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Only the rack editor is forced to upper case; the grid's text editing control derives
        /// from TextBox, so the cast succeeds for that column.
        /// </summary>
        private void dgvprd_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgvprd.CurrentCell.ColumnIndex == dgvprd.Columns["srack"].Index)
            {
                TextBox tb = e.Control as TextBox;
                tb.CharacterCasing = CharacterCasing.Upper;
            }
        }

        /// <summary>
        /// Filters the current view by the chosen group: the H1 Products entry keeps rows whose h1
        /// is 1 or 2, a group with a positive value keeps rows whose group name matches the text,
        /// and anything else restores a fresh unfiltered view. SelectedValue must convert to an
        /// integer.
        /// </summary>
        private void cmbAdjStkGrp_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cmbAdjStkGrp.Text.ToString() == "H1 Products")
            {
                dvprd.RowFilter = "h1=1 or h1=2";
                dgvprd.DataSource = dvprd;
            }
            else if (Convert.ToInt32(cmbAdjStkGrp.SelectedValue) > 0)
            {
                // Quotes are doubled and the percent sign bracketed, so the group name is matched
                // as written with no wildcard added.
                dvprd.RowFilter = "stkgrpname like '" + cmbAdjStkGrp.Text.Replace("'", "''").Replace("%", "[%]") + "'";
                dgvprd.DataSource = dvprd;
            }
            else
            {
                dvprd = new DataView(dtPrd);
                dgvprd.DataSource = dvprd;
            }
            ShowGridStyle();
        }

        /// <summary>
        /// Double-clicking the status label shows or hides the Update button that starts the
        /// stock-rate recalculation.
        /// </summary>
        private void lblMsg_DoubleClick(object sender, EventArgs e)
        {
            if (btnUpdNegStk.Visible == false)
            {
                btnUpdNegStk.Visible = true;
            }
            else
            {
                btnUpdNegStk.Visible = false;
            }
        }

        /// <summary>
        /// Starts UpdateStockRate on a worker thread and then blocks on the modal progress form,
        /// which the worker closes through ProgFrmClose when it is done.
        /// </summary>
        private void btnUpdNegStk_Click(object sender, EventArgs e)
        {

            GlobalClass.PleaseTimeWait = "Updating Stock Rate Please Wait.....";
            System.Threading.Thread th = new System.Threading.Thread(UpdateStockRate);
            th.Start();
            prg1 = new Progress();
            prg1.ShowDialog();
        }

        /// <summary>
        /// Recomputes stock rates on the worker thread from voucher type 5 entries of the current
        /// branch and year: the amount less the three taxes, divided by quantity plus free. For
        /// example amount 1180, taxes 90, 90 and 0, quantity 10 and free 2 give 1000 / 12, about
        /// 83.33. Rows where quantity plus free is zero are excluded, and nullif also prevents a
        /// division by zero.
        /// </summary>
        private void UpdateStockRate()
        {
            SqlCommand tr = new SqlCommand();
            tr = new SqlCommand("update invtran set stkrate = x.calStkrate from (select invtran.sysrec,invtran.batchid,(invtran.amt-(invtran.saltax+invtran.taxsuf+invtran.othtax))/nullif(invtran.qty+invtran.free,0) calStkrate from invmaster,invtran where invmaster.sysno = invtran.sysno and vctype=5 and (invtran.qty+invtran.free)<>0 and invmaster.acyear='" + GlobalClass.GlobalAcYear + "' and invmaster.brnid='" + GlobalClass.GlobalBrID + "') x where x.sysrec = invtran.sysrec", GlobalClassSqlSev.Sqlcon);
            // Timeout is in seconds and is set on each command separately, because every statement
            // is a new SqlCommand.
            tr.CommandTimeout = 6000;
            tr.ExecuteNonQuery();
            // Copies the same computed rate into batchinfo per batch; when a batch has several
            // matching entries it receives the rate of one of them, and SQL Server does not define
            // which.
            tr = new SqlCommand("update batchinfo set stkrate = x.calStkrate from (select invtran.batchid,(invtran.amt-(invtran.saltax+invtran.taxsuf+invtran.othtax))/nullif(invtran.qty+invtran.free,0) calStkrate from invmaster,invtran where invmaster.sysno = invtran.sysno and vctype=5 and (invtran.qty+invtran.free)<>0 and invmaster.acyear='" + GlobalClass.GlobalAcYear + "' and invmaster.brnid='" + GlobalClass.GlobalBrID + "') x where x.batchid = batchinfo.batchid", GlobalClassSqlSev.Sqlcon);
            tr.CommandTimeout = 6000;
            tr.ExecuteNonQuery();
            // Both calls go through Invoke because the grid and the progress form belong to the UI
            // thread; the list is reloaded so the new rates show.
            Invoke(new MyDelegate(DisplayPrd));
            Invoke(new MyDelegate(ProgFrmClose));
        }

        /// <summary>
        /// Previews only the ticked rows by building a list of their batch ids, such as 12,15,20,
        /// and filtering the view with batchid in that list. It needs the batch column, so it
        /// serves the batch layout; with nothing ticked no preview opens.
        /// </summary>
        private void btnSelectPreview_Click(object sender, EventArgs e)
        {
            BatchidSelect = "";
            for (int i = 0; i < dgvprd.Rows.Count; i++)
            {
                if (dgvprd.Rows[i].Cells["ColSelect"].Value != null && dgvprd.Rows[i].Cells["ColSelect"].Value.ToString() == "1")
                {
                    if (BatchidSelect == "")
                    {
                        BatchidSelect = dgvprd.Rows[i].Cells["batchid"].Value.ToString();
                    }
                    else
                    {
                        BatchidSelect = BatchidSelect + "," + dgvprd.Rows[i].Cells["batchid"].Value.ToString();
                    }
                }
            }
            if (BatchidSelect != "")
            {
                // DisplayPrd normally has added these fields already; the check avoids adding them
                // a second time.
                if (!dvprd.Table.Columns.Contains("CompName"))
                {
                    dvprd.Table.Columns.Add("CompName", typeof(string), "");
                    dvprd.Table.Columns.Add("CompTown", typeof(string));
                    dvprd.Table.Columns.Add("AsOnDate", typeof(DateTime));
                }
                foreach (DataRow dr in dvprd.Table.Rows)
                {
                    dr["CompName"] = GlobalClass.CompanyName;
                    dr["CompTown"] = GlobalClass.CompanyTown;
                    dr["AsOnDate"] = MskTDt.Value;
                    // The amounts were already scaled by the percentage when the table was
                    // loaded in DisplayPrd, so they are used as they are.
                }
                if (dgvprd.Columns.Contains("CompName"))
                {
                    dgvprd.Columns["CompName"].Visible = false;
                    dgvprd.Columns["CompTown"].Visible = false;
                    dgvprd.Columns["AsOnDate"].Visible = false;
                }
                // The filter is set on the view bound to the grid, so after the preview the grid
                // keeps showing only the ticked rows until another filter or a reload replaces it.
                dvprd.RowFilter = "batchid in (" + BatchidSelect + ")";
                DataTable d1 = new DataTable();
                // The report receives a copy of the filtered rows rather than the live view.
                d1 = dvprd.ToTable();
                DataView dv = new DataView(d1);
                if (GlobalClass.GetSetting("section", "Comptype", "Retailer") == "GarmentOnline")
                {
                    GlobalClass.PrintPreview(dv, "PrdCompClstkRate.rpt");
                }
                else
                {
                    GlobalClass.PrintPreview(dv, "selectedClstk.rpt");
                }
            }
        }

        /// <summary>
        /// Previews the multi-column stock report from the view as currently filtered, after
        /// refreshing the company and date fields on every row.
        /// </summary>
        private void btnMultiClmPrint_Click(object sender, EventArgs e)
        {
            if (!dvprd.Table.Columns.Contains("CompName"))
            {
                dvprd.Table.Columns.Add("CompName", typeof(string), "");
                dvprd.Table.Columns.Add("CompTown", typeof(string));
                dvprd.Table.Columns.Add("AsOnDate", typeof(DateTime));
            }
            foreach (DataRow dr in dvprd.Table.Rows)
            {
                dr["CompName"] = GlobalClass.CompanyName;
                dr["CompTown"] = GlobalClass.CompanyTown;
                dr["AsOnDate"] = MskTDt.Value;
            }
            if (dgvprd.Columns.Contains("CompName"))
            {
                dgvprd.Columns["CompName"].Visible = false;
                dgvprd.Columns["CompTown"].Visible = false;
                dgvprd.Columns["AsOnDate"].Visible = false;
            }
            if (dgvprd.Rows.Count > 0)
            {
                GlobalClass.PrintPreview(dvprd, "PrdClstMulti.rpt");
            }
        }

        /// <summary>
        /// Works only in batch mode. It reapplies the search text to the view, this time on six
        /// columns, copies the resulting rows into the BarcodePrint table with the company name and
        /// the expiry as the mark, and hands them to BarcodePrint.
        /// </summary>
        private void btnBarcode_Click(object sender, EventArgs e)
        {
            if (dgvprd.Rows.Count > 0 && cmbBatchPrdWise.SelectedIndex == 1)
            {
                string find = GlobalClass.EscapeFilterValue(txtFind.Text);
                dvprd.RowFilter = "prdname like '" + find + "%' or mfgname like '" + find + "%' or grphdr like '" + find + "%' or srack like '" + find + "%' or batchno like '" + find + "%' or barcode like '" + find + "%'";
                // Rebinding the grid to the same view keeps grid rows and the copied table in the
                // same order, which BarcodePrint relies on when it pairs them by index.
                dgvprd.DataSource = dvprd;
                DataTable Dt = new DataTable();
                Dt = dvprd.ToTable();
                // The table is emptied first because the loop addresses rows by a counter that
                // starts at 0.
                QblDs.Tables["BarcodePrint"].Rows.Clear();
                int i = 0;
                foreach (DataRow dr in Dt.Rows)
                {
                    // ImportRow copies only the values whose column names exist in the
                    // BarcodePrint table.
                    QblDs.Tables["BarcodePrint"].ImportRow(dr);
                    QblDs.Tables["BarcodePrint"].Rows[i]["company"] = GlobalClass.CompanyName;
                    QblDs.Tables["BarcodePrint"].Rows[i]["mark"] = dr["expmnth"].ToString();
                    i = i + 1;
                }
                BarcodePrint(dgvprd, "clstk");
            }
        }

        /// <summary>
        /// Saves the new percentage and marks it active so the next load restores it; nothing is
        /// saved when the config row is missing. The rows on screen are not rescaled until
        /// DisplayPrd runs again.
        /// </summary>
        private void txtPercent_ValueChanged(object sender, EventArgs e)
        {
            SqlDataAdapter adpper = new SqlDataAdapter("select disname,clmsize,active from config where vctype=103 and brnid='" + GlobalClass.GlobalBrID + "' and disname='ClStockPercent'", GlobalClassSqlSev.Sqlcon);
            DataTable dtper = new DataTable();
            adpper.Fill(dtper);
            if (dtper.Rows.Count > 0)
            {
                SqlCommand cmdper = new SqlCommand("update config set clmsize='" + txtPercent.Value + "',active=1 where vctype=103 and brnid='" + GlobalClass.GlobalBrID + "' and disname='ClStockPercent'", GlobalClassSqlSev.Sqlcon);
                cmdper.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Checked is flipped here on each click, and btn_PrPreview_Click reads it to choose the
        /// ascending report.
        /// </summary>
        private void chkSort_Click(object sender, EventArgs e)
        {
            if (chkSort.Checked == false)
            {
                chkSort.Checked = true;
            }
            else
            {
                chkSort.Checked = false;
            }

        }

        private void txtSearch_ButtonCustomClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Pressing Enter, character 13, runs the shared grid search with the text of txtSearch.
        /// </summary>
        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13))
            {
                GlobalClass.search(txtSearch, dgvprd);
            }
        }

        /// <summary>
        /// Parameterless delegate used with Invoke to run ProgFrmClose and DisplayPrd on the UI
        /// thread.
        /// </summary>
        private delegate void MyDelegate();

    }
}
