/*
 * Lists stock batches close to expiry for the current branch and academic year. From that list the
 * user can tag each row with a supplier or purchase bill, adjust batch stock, fix malformed expiry
 * text, and move checked rows into defective stock. Load starts LoadExp on a worker thread and
 * shows a Progress dialog modally. LoadExp fills the shared InvtryDs "ShortExpry" table, then uses
 * Invoke to bind and style the grid on the UI thread, which also closes the dialog. dvExp is a
 * view over that same table and serves the search box, sort choice, header click and printing. A
 * row's colour and its ChkSelect flag ("1" or "0") follow whether SupplName is filled, and the
 * transfer actions act only on rows flagged "1".
 */
using System;
using System.Runtime;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using DevComponents.Editors;

namespace Fenlevio.Entry
{
    public partial class ShortExp : Form
    {
        /// <summary>
        /// Typed dataset whose "ShortExpry" table holds the result of the shrtexp procedure.
        /// LoadExp and GenerateExp clear and refill this one table object instead of replacing it,
        /// so dgvExp and any DataView built on it keep pointing at the same rows.
        /// </summary>
        Fenlevio.Datasets.Inventory InvtryDs = new Fenlevio.Datasets.Inventory();
        /// <summary>
        /// Modal wait dialog shown by Load while LoadExp runs on its worker thread. It is closed
        /// through ProgFrmClose, which the worker reaches by Invoke.
        /// </summary>
        Progress prg1 = new Progress();
        /// <summary>
        /// View over the ShortExpry table that carries the search filter and the sort order. It is
        /// also the data passed to PrintPreview, so a printout follows whatever filter and sort are
        /// current. LoadExp replaces it with a fresh view on every reload.
        /// </summary>
        DataView dvExp = new DataView();
        /// <summary>
        /// Running total shown in lblMsg: MRP divided by unitid, times the Qnty2Lose result of
        /// clstk, summed over the rows. GenerateExp rebuilds it from the table and ExpColor
        /// rebuilds it from the grid cells.
        /// </summary>
        decimal Totmrp = 0;
        /// <summary>
        /// Identity of the invmaster row that DiffTrans creates. Each invtran line DiffTrans
        /// inserts for a checked row uses it as its sysno.
        /// </summary>
        string SysnoGlobal = "0";
        /// <summary>
        /// Supplier list loaded by FetchSupl and sorted by Name.
        /// </summary>
        DataView dvSuplInfo = new DataView();
        /// <summary>
        /// Type-ahead text for the supplier lookup. textSuplName_KeyPress adds one key at a time
        /// and uses it as a LIKE prefix; Enter clears it so the next lookup starts empty.
        /// </summary>
        string gbstr = "";
        /// <summary>
        /// Index of the highlighted row in dgvSupl. textSuplName_KeyDown moves it with the arrow
        /// and page keys, keeps it inside the list, and returns it to 0 after Enter.
        /// </summary>
        Int32 SetRowIndex = 0;
        /// <summary>
        /// Id of the adjustment voucher (invmaster row, vctype 13) used by SaveGridData. "0" means
        /// none exists yet; the first save creates one and every later adjustment line while the
        /// form stays open reuses it.
        /// </summary>
        string invmstid = "0";
        /// <summary>
        /// True from MouseDown to MouseUp on panelAdjTop; panelAdjTop_MouseMove moves panelBatch
        /// only while it is set.
        /// </summary>
        Boolean Dragging = false;
        /// <summary>
        /// Column layout rows (config table, vctype 4) that SetClmWidth applies to DgvBatch.
        /// </summary>
        DataTable configDtGlobal = new DataTable();
        /// <summary>
        /// Compared in DgvBatch_CellEndEdit with GlbAftCellVal; when they differ, the edited cell
        /// is painted pink.
        /// </summary>
        string GlbBefCellVal = "";
        /// <summary>
        /// Text of the cell just edited, read in DgvBatch_CellEndEdit. An empty value always marks
        /// the cell pink.
        /// </summary>
        string GlbAftCellVal = "";
        /// <summary>
        /// False while DgvBatch shows the batches of one product (set by ShowAdjustPanel). True
        /// while it shows the malformed-expiry list built by InvalidExp.
        /// </summary>
        Boolean expUpd = false;
        /// <summary>
        /// Sort direction for the InvDate header; every click on that header flips it, so the first
        /// click sorts ascending.
        /// </summary>
        Boolean BillDtAsc = false;
        /// <summary>
        /// Bold header font that DGVDetailData assigns to DGV_Detail each time it fills the grid.
        /// </summary>
        Font hdrFont = new Font("Arial", 9, FontStyle.Bold);
        public ShortExp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here. The connection is opened first, the colours are applied, then the
        /// load runs behind a modal dialog, and only after the dialog closes are the rows coloured
        /// and flagged. The print-type choice is set last.
        /// </summary>
        private void ShortExp_Load(object sender, EventArgs e)
        {
			// Sets GlobalClass.PleaseTimeWait before the Progress dialog is created below.
			GlobalClass.PleaseTimeWait = "Please wait while loading short expiry.....";
            // Every query on this form runs on GlobalClassSqlSev.Sqlcon, so the connection is
            // opened before LoadExp starts.
            GlobalClassSqlSev.OpenSqlCon();
            txtMnth.Value = 0;
            // The background colour comes from three settings, ColorR, ColorG and ColorB, with
            // defaults 139, 181 and 214. The same colour goes to all four grids, the detail panel
            // and the form. A setting that is not an integer makes Convert.ToInt32 throw, and a
            // value outside 0 to 255 makes FromArgb throw.
            dgvSupl.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvBatch.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            dgvExp.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_Detail.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelInvDtls.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            try
            {
                // LoadExp runs on a new thread so that the modal ShowDialog below can paint while
                // shrtexp executes. ShowDialog blocks Load until LoadExp uses Invoke to run
                // ProgFrmClose on the UI thread.
                Thread nt = new Thread(LoadExp);
                nt.Start();
                prg1 = new Progress();
                prg1.ShowDialog();
            }
            catch { }
            // Runs after the dialog has closed, by which time dgvExp is bound. A row with a
            // supplier name turns white and is checked ("1"); a row without one turns pink and is
            // unchecked ("0"). A DBNull supplier gives "" from ToString, so such rows count as
            // having no supplier.
            if (dgvExp.Rows.Count > 0)
            {                
                
                for (int i = 0; i < dgvExp.Rows.Count; i++)
                {
                    if (dgvExp.Rows[i].Cells["SupplName"].Value.ToString() != "")
                    {
                        dgvExp.Rows[i].DefaultCellStyle.BackColor = Color.White;
                        dgvExp.Rows[i].Cells["ChkSelect"].Value = "1";
                    }
                    else
                    {
                        dgvExp.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                        dgvExp.Rows[i].Cells["ChkSelect"].Value = "0";
                    }
                    
                }
            }
            // Selecting index 0 raises cmbPrintType_SelectedIndexChanged. That handler sorts dvExp
            // by mfgname and rebinds dgvExp to the view, so the grid starts in company order.
            cmbPrintType.SelectedIndex = 0;
            GlobalClass.Qview("4011", "Short Expiry", "Short Expiry");
        }
         /// <summary>
         /// Closes the wait dialog. Forms must be closed on their own UI thread, so worker code
         /// reaches this only through Invoke.
         /// </summary>
         void ProgFrmClose()
        {
            prg1.Close();
        }
        /// <summary>
        /// Parameterless delegate used with Invoke to run ProgFrmClose, DgvExpDataSource and
        /// DgvExpStyle on the UI thread.
        /// </summary>
        delegate void MyDelegate();
        /// <summary>
        /// Binds dgvExp first and only then closes the dialog. This order lets Load's colouring
        /// loop, which runs as soon as ShowDialog returns, find the rows already in the grid.
        /// </summary>
        void DgvExpDataSource()
        {
            dgvExp.DataSource = InvtryDs.Tables["ShortExpry"];
            this.Invoke(new MyDelegate(ProgFrmClose));
        }
        /// <summary>
        /// Reloads the expiry list. At Load it runs on the worker thread; DiffTrans, SaveGridData,
        /// the Update menu item and ShortExp2Defective call it directly on the UI thread. In that
        /// second case Invoke simply runs the delegate at once.
        /// </summary>
        private void LoadExp()
        {
            // Clears the rows first, because DataTable.Load below appends to what the table
            // already holds.
            InvtryDs.Tables["ShortExpry"].Rows.Clear();
            
            string strTemp = "";

            // shrtexp receives the branch id, the academic year and the month count from txtMnth.
            // Load sets the month count to 0 before calling this. Here the month count is passed
            // unquoted, while GenerateExp passes the same value quoted.
            strTemp = "exec shrtexp '" + GlobalClass.GlobalBrID + "','"
                + GlobalClass.GlobalAcYear + "'," + txtMnth.Value;
            SqlCommand cmd = new SqlCommand(strTemp, GlobalClassSqlSev.Sqlcon);
            // CommandTimeout is in seconds, so 6000 allows the procedure up to 100 minutes.
            cmd.CommandTimeout = 6000;
            SqlDataReader dr = cmd.ExecuteReader();

            InvtryDs.Tables["ShortExpry"].Load(dr);

            // A new view is built on every reload, so any search filter or print-type sort set on
            // the previous view is gone. The grid goes back to plain table order until the combo,
            // header or search box sets the view again.
            dvExp = new DataView(InvtryDs.Tables["ShortExpry"]);

            // Each branch closes the dialog exactly once. With rows, DgvExpDataSource binds the
            // grid and then closes it; with none, the grid keeps its earlier binding to the
            // now-empty table and only ProgFrmClose runs.
            if (InvtryDs.Tables["ShortExpry"].Rows.Count > 0)
            {
                this.Invoke(new MyDelegate(DgvExpDataSource));
            }
            else
            {
                this.Invoke(new MyDelegate(ProgFrmClose));
            }
            
            // Styling runs last on the UI thread. With zero rows it only hides the column headers.
            this.Invoke(new MyDelegate(DgvExpStyle));
        }
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            GenerateExp();
        }
        /// <summary>
        /// Synchronous reload on the UI thread using the current month value, with no progress
        /// dialog. Besides reloading, it adds the company name and town to every row and rebuilds
        /// Totmrp from the table.
        /// </summary>
        private void GenerateExp()
        {
            // Same procedure and arguments as LoadExp, but run through a data adapter on the UI
            // thread, with the month count quoted as a string.
            SqlDataAdapter da = new SqlDataAdapter("exec shrtexp '" + GlobalClass.GlobalBrID + "','"
                + GlobalClass.GlobalAcYear + "','" + txtMnth.Value + "'", GlobalClassSqlSev.Sqlcon);
            DataTable dt1 = new DataTable();
            InvtryDs.Tables["ShortExpry"].Rows.Clear();
            da.SelectCommand.CommandTimeout = 6000;
            da.Fill(InvtryDs.Tables["ShortExpry"]);
            // The grid is bound only when rows came back. With none, it stays bound to the same
            // table, which is now empty.
            if (InvtryDs.Tables["ShortExpry"].Rows.Count > 0)
            {
                dgvExp.DataSource = InvtryDs.Tables["ShortExpry"];
            }
            // CComp and CTown are always added together, so checking for CComp alone tells whether
            // both exist. Every row then carries the company name and town, and so does dvExp,
            // which is what gets printed.
            if (!InvtryDs.Tables["ShortExpry"].Columns.Contains("CComp"))
            {
                InvtryDs.Tables["ShortExpry"].Columns.Add("CComp", typeof(string));
                InvtryDs.Tables["ShortExpry"].Columns.Add("CTown", typeof(string));
            }
            // Reset before summing so that repeated Generate clicks do not add onto the previous
            // total.
            Totmrp = 0;
            foreach (DataRow dr in InvtryDs.Tables["ShortExpry"].Rows)
            {
                dr["CComp"] = GlobalClass.CompanyName;
                dr["CTown"] = GlobalClass.CompanyTown;
                // This is the value of the closing stock at MRP. The pack MRP is divided by unitid
                // to get a per-unit price, then multiplied by the quantity Qnty2Lose returns. For
                // example, MRP 50, unitid 10 and a Qnty2Lose result of 25 gives 50 / 10 * 25 =
                // 125. Rows with unitid 0 are left out of the total.
                if (Convert.ToInt32(dr["unitid"]) != 0)
                {
                    Totmrp += Convert.ToDecimal(dr["mrp"]) / Convert.ToInt32(dr["unitid"]) * GlobalClass.Qnty2Lose(Convert.ToDecimal(dr["clstk"]), Convert.ToInt32(dr["unitid"]));
                }
            }
            DgvExpStyle();
        }
    
        /// <summary>
        /// Lays out dgvExp once it holds rows. Each column named here must exist in the bound
        /// table; a missing name makes Columns[...] return null, and setting a property on null
        /// throws.
        /// </summary>
        private void DgvExpStyle()
        {
            if (dgvExp.Rows.Count > 0)
            {
                
                // Headers are shown only when there are rows; the else branch hides them for an
                // empty list.
                dgvExp.ColumnHeadersVisible = true;
                dgvExp.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvExp.Columns["Mfgname"].Width = 150;
                dgvExp.Columns["Prdname"].Width = 200;
                dgvExp.Columns["PrdPack"].Width = 70;
                dgvExp.Columns["Srack"].Width = 50;
                dgvExp.Columns["Srack"].HeaderText = "Rack";
                dgvExp.Columns["Batchno"].Width = 100;
                dgvExp.Columns["ExpMnth"].Width = 80;
                dgvExp.Columns["Mrp"].Width = 80;
                dgvExp.Columns["Mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvExp.Columns["Clstk"].Width = 80;
                dgvExp.Columns["Clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // The number of decimals shown follows GlobalClass.QntyDecPp. For example, if it
                // were "00" the format would be "#######.00", and a stock of 12.5 would display as
                // 12.50.
                dgvExp.Columns["Clstk"].DefaultCellStyle.Format = "#######." + GlobalClass.QntyDecPp;
                dgvExp.Columns["Clstk"].HeaderText = "Stock";
                dgvExp.Columns["Invno"].Width = 100;
                dgvExp.Columns["UnitId"].Visible = false;
                dgvExp.Columns["Invdate"].Width = 100;
                dgvExp.Columns["SupplName"].Width = 200;
                // These columns are locked against editing. The supplier and bill fields change
                // only through the supplier lookup or a double-click in DGV_Detail.
                dgvExp.Columns["Invno"].ReadOnly = true;
                dgvExp.Columns["Invdate"].ReadOnly = true;
                dgvExp.Columns["SupplName"].ReadOnly = true;
                dgvExp.Columns["Town"].ReadOnly = true;
                dgvExp.Columns["Prdname"].ReadOnly = true;
                dgvExp.Columns["Mrp"].ReadOnly = true;
                dgvExp.Columns["PrdPack"].ReadOnly = true;
                dgvExp.Columns["Mfgname"].ReadOnly = true;
                dgvExp.Columns["Batchno"].ReadOnly = true;
                dgvExp.Columns["ExpMnth"].ReadOnly = true;
                dgvExp.Columns["UnitId"].ReadOnly = true;
                dgvExp.Columns["Town"].Width = 100;
                // The hidden columns are still needed by the code. batchid is read by the
                // transfer, detail and save paths, expFn_sysid receives the picked supplier id,
                // sysprd drives the detail and batch queries, and binvdt is the key for sorting by
                // bill date.
                dgvExp.Columns["batchid"].Visible = false;
                dgvExp.Columns["CComp"].Visible = false;
                dgvExp.Columns["CTown"].Visible = false;
                dgvExp.Columns["expFn_sysid"].Visible = false;
                dgvExp.Columns["sysprd"].Visible = false;
                dgvExp.Columns["binvdt"].Visible = false;
            }
            else
            {
                dgvExp.ColumnHeadersVisible = false;
            }
        }
        /// <summary>
        /// Recolours every grid row by whether SupplName is filled, and rebuilds Totmrp from the
        /// cells using the same formula GenerateExp applies to the table. Unlike Load, it does not
        /// touch ChkSelect.
        /// </summary>
        private void ExpColor()
        {
            if (dgvExp.Rows.Count > 0)
            {
                Totmrp = 0;
                for (int i = 0; i < dgvExp.Rows.Count; i++)
                {
                    if (dgvExp.Rows[i].Cells["SupplName"].Value.ToString() != "")
                    {
                        dgvExp.Rows[i].DefaultCellStyle.BackColor = Color.White;                        
                    }
                    else
                    {
                        dgvExp.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    }

                    // Rows whose unitid cell is null or "0" are skipped, which keeps the division
                    // by unitid away from zero.
                    if (dgvExp.Rows[i].Cells["unitid"].Value != null && dgvExp.Rows[i].Cells["unitid"].Value.ToString() != "0")
                    {
                        Totmrp += Convert.ToDecimal(dgvExp.Rows[i].Cells["mrp"].Value) / Convert.ToInt32(dgvExp.Rows[i].Cells["unitid"].Value) * GlobalClass.Qnty2Lose(Convert.ToDecimal(dgvExp.Rows[i].Cells["clstk"].Value), Convert.ToInt32(dgvExp.Rows[i].Cells["unitid"].Value));
                    }
                }
            }
        }
        /// <summary>
        /// Runs after each row is painted, so the label and ExpColor run once per visible row on
        /// every repaint. The label is set before ExpColor recomputes, so it shows the total from
        /// the previous pass. Math.Round keeps two places, so 125.456 displays as 125.46.
        /// </summary>
        private void dgvExp_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            lblMsg.Text = "Total Row(s) : " + dgvExp.Rows.Count.ToString()
                + ", Total MRP : " + Math.Round(Totmrp, 2).ToString();
            ExpColor();
        }

        /// <summary>
        /// A click on the header row (RowIndex -1) is passed to GlobalClass.AllCheck for the
        /// ChkSelect column. A click on a body checkbox flips the value between the strings "1" and
        /// "0", which match the column's TrueValue and FalseValue. A null value counts as unchecked
        /// and becomes "1".
        /// </summary>
        private void dgvExp_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                GlobalClass.AllCheck(dgvExp, "ChkSelect");                
            }
            else if (dgvExp.CurrentCell == dgvExp.Rows[e.RowIndex].Cells["ChkSelect"])
            {
                if (dgvExp.Rows[e.RowIndex].Cells["ChkSelect"].Value == null)
                    dgvExp.Rows[e.RowIndex].Cells["ChkSelect"].Value = 1.ToString();
                else if (dgvExp.Rows[e.RowIndex].Cells["ChkSelect"].Value.ToString() == 0.ToString())
                    dgvExp.Rows[e.RowIndex].Cells["ChkSelect"].Value = 1.ToString();
                else
                    dgvExp.Rows[e.RowIndex].Cells["ChkSelect"].Value = 0.ToString();
            }
        }

       
        /// <summary>
        /// Each print type has its own report file, and cmbPrintType_SelectedIndexChanged has
        /// already sorted dvExp to match it. For example, index 2 is sorted by srack and printed
        /// with ShortExpryRack.rpt. Any other index prints nothing.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (cmbPrintType.SelectedIndex == 0)
            {
                GlobalClass.PrintPreview(dvExp, "ShortExpry.rpt");
            }
            else  if (cmbPrintType.SelectedIndex == 1)
            {
                GlobalClass.PrintPreview(dvExp, "ShortExpryProd.rpt");
            }
            else if (cmbPrintType.SelectedIndex == 2)
            {
                GlobalClass.PrintPreview(dvExp, "ShortExpryRack.rpt");
            }
            else if (cmbPrintType.SelectedIndex == 3)
            {
                GlobalClass.PrintPreview(dvExp, "ShortExprySupl.rpt");
            }
            
        }

        /// <summary>
        /// Asks for confirmation before DiffTrans. The designer creates btnTransdef hidden (Visible
        /// = false).
        /// </summary>
        private void btnTransdef_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(" Do you want to transfer selected items to defective?", "Message", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question)
                       == System.Windows.Forms.DialogResult.Yes)
            {
                DiffTrans();
            }
        }

        /// <summary>
        /// Posts every checked row to defective stock in one voucher. The steps are: drop the
        /// ins_invtran trigger if present, insert an invmaster header, insert one invtran line per
        /// checked row, restore the trigger by alter or create, run updstk, and reload. The header
        /// and lines are inserted while the trigger is dropped, so stock totals come from updstk
        /// rather than from the trigger.
        /// </summary>
        private void DiffTrans()
        {

            // Looks the trigger up by name in dbo.sysobjects; a returned row means it exists and
            // can be dropped.
            SqlDataAdapter da1 = new SqlDataAdapter("select name from dbo.sysobjects "
       + " where name = 'ins_invtran'", GlobalClassSqlSev.Sqlcon);
            DataTable dt1 = new DataTable();
            da1.Fill(dt1);
            if (dt1.Rows.Count > 0)
            {
                SqlCommand cmd1 = new SqlCommand("drop trigger ins_invtran", GlobalClassSqlSev.Sqlcon);
                cmd1.ExecuteNonQuery();
            }


            // The button stays disabled for the whole run and is enabled again only after LoadExp
            // returns.
            btnTransdef.Enabled = false;

            object res = 0;
            string cdt = GlobalClass.YYYY_MM_DD(DateTime.Now);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            // Creates the voucher header with vctype '13' and today's date in every date column,
            // with single spaces for drnote and crnote. The trailing select scope_identity() runs
            // in the same batch, so ExecuteScalar returns the new row's id.
            cmd = new SqlCommand("insert into invmaster (vctype,acyear,Usrid,brnid,invdt,rcvdt,duedt,usrdt,chdt,orderdt,lrdt,formdt,drnote,crnote) values ('13','"
            + GlobalClass.GlobalAcYear + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + cdt + "','" + cdt + "','" + cdt + "','" + cdt + "','" + cdt
            + "','" + cdt + "','" + cdt + "','" + cdt + "',' ',' ');select scope_identity()", GlobalClassSqlSev.Sqlcon);
            res = cmd.ExecuteScalar();
            SysnoGlobal = res.ToString();
            // Only rows whose ChkSelect holds "1" become lines; null and "0" rows are skipped.
            for (int i = 0; i < dgvExp.Rows.Count; i++)
            {
                if (dgvExp.Rows[i].Cells["ChkSelect"].Value != null && dgvExp.Rows[i].Cells["ChkSelect"].Value.ToString() == "1")
                {
                    string batchno = dgvExp.Rows[i].Cells["batchno"].Value.ToString();
                    string expmnth = dgvExp.Rows[i].Cells["expmnth"].Value.ToString();
                    string mrp = dgvExp.Rows[i].Cells["mrp"].Value.ToString();
                    string qty = dgvExp.Rows[i].Cells["clstk"].Value.ToString();
                    string batchid = dgvExp.Rows[i].Cells["batchid"].Value.ToString();
                    string unitid = dgvExp.Rows[i].Cells["UnitId"].Value.ToString();
                    string fnid = dgvExp.Rows[i].Cells["expfn_sysid"].Value.ToString();

                    // Each line moves the row's full clstk with stype '3'. Under the trigger text
                    // below, an inserted stype 3 line subtracts its quantity from clstk and adds
                    // it to cldfstk, so stock shifts from usable to defective. For example, qty 4
                    // takes 4 from one and puts 4 on the other, after conversion by dbo.q2l.
                    cmd = new SqlCommand("insert into invtran (batchno,unitid,mrp,expmnth,qty,stype,Usrid,brnid,batchid,sysno) values ("
                        + "@batchno,@unitid,@mrp,@expmnth,@qty,'3','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "',"
                        + "@batchid,'" + SysnoGlobal + "');", GlobalClassSqlSev.Sqlcon);
                    cmd.Parameters.AddWithValue("@batchno", batchno);
                    cmd.Parameters.AddWithValue("@unitid", unitid);
                    cmd.Parameters.AddWithValue("@mrp", mrp);
                    cmd.Parameters.AddWithValue("@expmnth", expmnth);
                    cmd.Parameters.AddWithValue("@qty", qty);
                    cmd.Parameters.AddWithValue("@batchid", batchid);
                    cmd.ExecuteNonQuery();
                }
            }

            // If a trigger of this name is still present it is altered; otherwise the same body is
            // created fresh.
            SqlDataAdapter da = new SqlDataAdapter("select name from dbo.sysobjects "
            + " where name = 'ins_InvTran'", GlobalClassSqlSev.Sqlcon);
            DataTable dt = new DataTable();
            da.Fill(dt);
            if (dt.Rows.Count > 0)
            {

                // Trigger body. It classifies the statement as I, U or D from the inserted and
                // deleted sets, reading their values into scalar variables, so each firing uses
                // one row's values. On U or D, when batch, qty, free or stype changed, it reverses
                // the old row's effect on batchinfo and stockinfo. It then recomputes the tax
                // columns and applies the new row. Quantities pass through dbo.q2l before the sums
                // and back through dbo.l2q after them.
                cmd = new SqlCommand(" alter trigger [dbo].[ins_InvTran] on [dbo].[Invtran]  after insert,update,delete   as "
+ "\n declare @hsncode varchar(20),@SYSPRD BIGINT, @batchid bigint,@sysrec bigint,@sysno bigint, "
+ "\n	@brnid  bigint,@nmdec int, @stype tinyint, @shq tinyint, @shf tinyint,  @taxid bigint, "
+ "\n	@qty numeric(15,5), @free numeric(15,5), @unitid int, @tqty numeric(15,5), @tdqty numeric(15,5), "
+ "\n	@usrid bigint,@acyr int,  @invform tinyint, @invdt date, @ltincl tinyint, @prdamt numeric(15,2), "
+ "\n	@macid varchar(10),@cgst numeric(15,2), @sgst numeric(15,2), @igst numeric(15,2), @cess numeric(15,2), "
+ "\n	@fnsysid bigint, @dbatid bigint, @ibatid bigint, @dtype tinyint, @itype tinyint, @Action varchar(1), "
+ "\n	@dqty numeric(15,5), @dfqty numeric(15,5), @iqty numeric(15,5), @ifqty numeric(15,5),@mrp numeric(15,2),"
+ "\n	@drate numeric(15,2), @irate numeric(15,2), @damt numeric(15,5), @iamt numeric(15,5), @vctype int, "
+ "\n	@ddisrt numeric(15,2), @idisrt numeric(15,2), @dsprd bigint, @isprd bigint,@sessnid bigint, "
+ "\n	@dpname varchar(100),@ipname varchar(100),@lgrmrk varchar(500), @slno int,@dsno bigint, @dbatch varchar(100), "
+ "\n	@ibatch varchar(100), @idisamt numeric(10,2), @ddisamt numeric(10,2) "
+ "\n begin "
+ "\n	print CONVERT(varchar, SYSDATETIME(), 121) "
+ "\n    SET @Action = (CASE WHEN EXISTS(SELECT * FROM INSERTED) "
+ "\n                         AND EXISTS(SELECT * FROM DELETED)  "
+ "\n                        THEN 'U'  -- Set Action to Updated. "
+ "\n                        WHEN EXISTS(SELECT * FROM INSERTED)  "
+ "\n                        THEN 'I'  -- Set Action to Insert. "
+ "\n                        WHEN EXISTS(SELECT * FROM DELETED) "
+ "\n                        THEN 'D'  -- Set Action to Deleted. "
+ "\n                        ELSE NULL    "
+ "\n                     END) "
+ "\n 	-- SELECT * INTO #ins FROM INSERTED "
+ "\n	 --SELECT * INTO #del FROM deleted "
+ "\n     print CONVERT(varchar, SYSDATETIME(), 121) "
+ "\n	 select @dsno = i.sysno, @dbatid = i.batchid, @dqty = i.qty,@dfqty = i.free, @dtype = i.stype, "
+ "\n		@drate = i.retrate, @damt = i.amt, @ddisrt = i.disper,@ddisamt = i.disamnt+i.spldisamt+i.sqamt, "
+ "\n		@dbatch = i.batchno FROM DELETED i  "
+ "\n	 select @slno = i.slno, @ibatid = i.batchid, @iqty = i.qty,@ifqty = i.free, @itype = i.stype,@mrp=i.mrp, "
+ "\n		@irate = i.retrate, @idisrt = i.disper,@brnid = i.Brnid, "
+ "\n		@usrid = i.usrid,@sysno = i.sysno,@sessnid = i.sessnid,@idisamt = i.disamnt+i.spldisamt+i.sqamt, "
+ "\n		@ibatch = i.batchno  FROM inserted i "
+ "\n	select @nmdec  = nmdec from Company where brnid = @brnid "
+ "\n	print CONVERT(varchar, SYSDATETIME(), 121) "
+ "\n	 --if @dbatid <> @ibatid "
+ "\n	 --begin "
+ "\n		--select @dsprd = Batchinfo.sysprd from Batchinfo where batchid = @dbatid "
+ "\n		--select @isprd = Batchinfo.sysprd from Batchinfo where batchid = @ibatid "
+ "\n		--if @dsprd <> @isprd "
+ "\n		--begin "
+ "\n		--	select @dpname = rtrim(stockInfo.prdname)+' '+RTRIM(stockinfo.prdpack) from stockInfo where sysprd = @dsprd "
+ "\n		--	select @ipname = rtrim(stockInfo.prdname)+' '+RTRIM(stockinfo.prdpack) from stockInfo where sysprd = @isprd "
+ "\n		--end "
+ "\n	 --end "
+ "\n	 if @action ='D' "
+ "\n	 --begin  "
+ "\n		-- SET NOCOUNT ON;  "
+ "\n		-- EXECUTE  "
+ "\n	-- MSDB.dbo.sp_send_dbmail @profile_name =  'Mail Profile 1' "
+ "\n	 --end  "
+ "\n	 print CONVERT(varchar, SYSDATETIME(), 121) "
+ "\n	 if @action ='D' or @action ='U'   "
+ "\n		begin  "
+ "\n		 if (@dbatid  <> @ibatid or @dqty <> @iqty or @dfqty <> @ifqty or @dtype <> @itype)  "
+ "\n		 begin  "
+ "\n		 select @hsncode=i.HSNCode,@batchid = i.batchid, @sysno = i.sysno, @brnid = i.Brnid,@stype = i.stype,  "
+ "\n				 @unitid = i.unitid, @shq = i.SHQ, @shf = i.SHF,@stype = i.stype, @qty = i.qty, @free = i.free,  "
+ "\n				 @prdamt = i.amt-(i.taxsuf+i.saltax+i.othtax+i.edcess), @cgst=i.taxsuf,@sgst=i.saltax ,@igst=i.othtax, "
+ "\n				 @cess=i.edcess,@fnsysid = i.fn_sysid, @taxid = i.taxid FROM DELETED i  "
+ "\n			 set @tqty = case when @stype <= 5 then (dbo.q2l(@dqty,@unitid,@nmdec)+dbo.q2l(@dfqty,@unitid,@nmdec))  "
+ "\n			 when @stype <=10 then 0-(dbo.q2l(@dqty,@unitid,@nmdec)+dbo.q2l(@dfqty,@unitid,@nmdec)) else 0 end  "
+ "\n			 set @tdqty = case when @stype =3 or @stype = 11  then 0-(dbo.q2l(@dqty,@unitid,@nmdec)+dbo.q2l(@dfqty,@unitid,@nmdec))  "
+ "\n				when @stype between 12 and 14 then (dbo.q2l(@qty,@unitid,@nmdec)+dbo.q2l(@free,@unitid,@nmdec)) else 0 end "
+ "\n			 update batchinfo set clstk = dbo.l2q(dbo.q2l(clstk,@unitid,@nmdec) + @tqty,@unitid,@nmdec) ,  "
+ "\n				 cldfstk = dbo.l2q(dbo.q2l(cldfstk,@unitid,@nmdec) + @tdqty, @unitid,@nmdec), @SYSPRD  = Batchinfo.sysprd , "
+ "\n				 @dsprd = Batchinfo.sysprd  where batchinfo.batchid = @batchid  "
+ "\n			 update stockInfo set clstk = dbo.l2q(dbo.q2l(clstk,@unitid,@nmdec)+ @tqty,@unitid,@nmdec) , "
+ "\n				cldstk = dbo.l2q(dbo.q2l(cldstk,@unitid,@nmdec) + @tdqty, @unitid,@nmdec), "
+ "\n				@dpname = rtrim(stockInfo.prdname)+' '+RTRIM(stockinfo.prdpack) where sysprd = @SYSPRD "
+ "\n		end  "
+ "\n	 end "
+ "\n	print CONVERT(varchar, SYSDATETIME(), 121) "
+ "\n 	 set @tqty  = 0 "
+ "\n	 set @tdqty = 0 "
+ "\n	 select @hsncode=i.HSNCode,@batchid = i.batchid, @sysno = i.sysno, @brnid = i.Brnid,@stype = i.stype,  "
+ "\n		@unitid = i.unitid, @shq = i.SHQ, @shf = i.SHF,@stype = i.stype, @qty = i.qty, @free = i.free, "
+ "\n		@prdamt = i.amt-(i.taxsuf+i.saltax+i.othtax+i.edcess), @cgst=i.taxsuf,@sgst=i.saltax ,@igst=i.othtax, "
+ "\n		@cess=i.edcess,@fnsysid = i.fn_sysid, @taxid = i.taxid	FROM inserted i "
+ "\n	print @vctype "
+ "\n	print 'vctype' "
+ "\n	print CONVERT(varchar, SYSDATETIME(), 121) "
+ "\n	 update Invtran set taxsuf = case when x.invform =1 then x.tx1 else 0 end, "
+ "\n		saltax = case when x.invform =1 then x.tx2 else 0 end, "
+ "\n		othtax = case when x.invform =2 then x.tx3 else 0 end, edcess = x.tx4, "
+ "\n		invtran.amt = case when x.ltincl = 1 then invtran.rq -(invtran.disamnt+invtran.sqamt+invtran.spldisamt)  "
+ "\n		else invtran.rq +(x.tx1+x.tx2+x.tx3+x.tx4) -(invtran.disamnt+invtran.sqamt+invtran.spldisamt) end, "
+ "\n		@iamt = case when x.ltincl = 1 then invtran.rq -(invtran.disamnt+invtran.sqamt+invtran.spldisamt)  "
+ "\n		else invtran.rq +(x.tx1+x.tx2+x.tx3+x.tx4) -(invtran.disamnt+invtran.sqamt+invtran.spldisamt) end, "
+ "\n		@vctype = x.vctype, @macid = x.MacAbr from "
+ "\n	 (select i.sysrec, im.invform, im.ltincl, Im.vctype,Im.MacAbr, "
+ "\n		case when im.invform =1 then  dbo.txcal(i.taxid,i.stype,im.invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis, "
+ "\n		 i.rtntx,im.invdt, im.ltincl, i.rq, taxcalcrt1,txonrt1,txonqty1,txaftdisc1,taxon1) else 0 end tx1, "
+ "\n		case when im.invform =1 then  dbo.txcal(i.taxid,i.stype,im.invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis,i.rtntx,im.invdt, im.ltincl, i.rq, "
+ "\n		taxcalcrt2,txonrt2,txonqty2,txaftdisc2,taxon2) else 0 end tx2, "
+ "\n		case when im.invform =2 then  dbo.txcal(i.taxid,i.stype,im.invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis,i.rtntx,im.invdt, im.ltincl, i.rq, "
+ "\n		taxcalcrt3,txonrt3,txonqty3,txaftdisc3,taxon3) else 0 end tx3, "
+ "\n		dbo.txcal(i.taxid,i.stype,im.invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis,i.rtntx,im.invdt, im.ltincl, i.rq, "
+ "\n		taxcalcrt4,txonrt4,txonqty4,txaftdisc4,taxon4) tx4 "
+ "\n		FROM inserted i, Invmaster im, (select taxid,frmdt,todt, sum(case when txorder = 1 then taxrt else 0 end)  taxcalcrt1, "
+ "\n			sum(case when txorder = 1 then txonrt else 0 end) txonrt1, "
+ "\n			sum(case when txorder = 1 then txonqty else 0 end) txonqty1, "
+ "\n			sum(case when txorder = 1 then txaftdisc else 0 end) txaftdisc1, "
+ "\n			sum(case when txorder = 1 then taxon else 0 end) taxon1,			 "
+ "\n			sum(case when txorder = 2 then taxrt else 0 end)  taxcalcrt2, "
+ "\n			sum(case when txorder = 2 then txonrt else 0 end) txonrt2, "
+ "\n			sum(case when txorder = 2 then txonqty else 0 end) txonqty2, "
+ "\n			sum(case when txorder = 2 then txaftdisc else 0 end) txaftdisc2, "
+ "\n			sum(case when txorder = 2 then taxon else 0 end) taxon2,			 "
+ "\n			sum(case when txorder = 3 then taxrt else 0 end)  taxcalcrt3, "
+ "\n			sum(case when txorder = 3 then txonrt else 0 end) txonrt3, "
+ "\n			sum(case when txorder = 3 then txonqty else 0 end) txonqty3, "
+ "\n			sum(case when txorder = 3 then txaftdisc else 0 end) txaftdisc3, "
+ "\n			sum(case when txorder = 3 then taxon else 0 end) taxon3, "
+ " \t\t\tsum(case when txorder = 4 then taxrt else 0 end)  taxcalcrt4, "
+ "\n			sum(case when txorder = 4 then txonrt else 0 end) txonrt4, "
+ "\n			sum(case when txorder = 4 then txonqty else 0 end) txonqty4, "
+ "\n			sum(case when txorder = 4 then txaftdisc else 0 end) txaftdisc4, "
+ "\n			sum(case when txorder = 4 then taxon else 0 end) taxon4 from taxinfo "
+ "\n			group by taxid,frmdt,todt) tx where im.Sysno=i.sysno and tx.taxid = i.taxid "
+ "\n		and (im.invdt between frmdt and case when todt = '1900-01-01' then getdate() else todt end)) x "
+ "\n		where Invtran.sysrec = x.sysrec "
+ "\n		print CONVERT(varchar, SYSDATETIME(), 121) "
+ "\n 	if (@dbatid  <> @ibatid or @dqty <> @iqty or @dfqty <> @ifqty or @dtype <> @itype) or @Action = 'I'  "
+ "\n		 begin  "
+ "\n			 set @tqty = case when @stype <= 5 then 0-(dbo.q2l(@qty,@unitid,@nmdec)+dbo.q2l(@free,@unitid,@nmdec))  "
+ "\n				when @stype <=10 then dbo.q2l(@qty,@unitid,@nmdec)+dbo.q2l(@free,@unitid,@nmdec) else 0 end "
+ "\n			 set @tdqty = case when @stype =3 or @stype = 11  then dbo.q2l(@qty,@unitid,@nmdec)+dbo.q2l(@free,@unitid,@nmdec) "
+ "\n				when @stype between 12 and 14 then 0-(dbo.q2l(@qty,@unitid,@nmdec)+dbo.q2l(@free,@unitid,@nmdec)) else 0 end "
+ "\n			update Batchinfo set clstk = dbo.l2q(dbo.q2l(clstk,@unitid,@nmdec)+ @tqty,@unitid,@nmdec), "
+ "\n				cldfstk = dbo.l2q(dbo.q2l(cldfstk,@unitid,@nmdec)+ @tdqty, @unitid,@nmdec) where batchid = @batchid "
+ "\n			if @stype in (6,9) and @shq > 0 and @shf >0 or (@stype in (6,9) and @shq =0 and @shf =0) "
+ "\n			begin  "
+ "\n				update Batchinfo set schqty = @shq, schfree =@shf where batchid = @batchid "
+ "\n			end "
+ "\n			 update batchinfo set  @SYSPRD  = Batchinfo.sysprd  where batchinfo.batchid = @batchid "
+ "\n			 update stockInfo set clstk = dbo.l2q(dbo.q2l(clstk,@unitid,@nmdec)+ @tqty,@unitid,@nmdec), "
+ "\n				cldstk = dbo.l2q(dbo.q2l(cldstk,@unitid,@nmdec)+ @tdqty, @unitid,@nmdec),mrp=@mrp,hsncode=@hsncode, "
+ "\n				@ipname = rtrim(stockInfo.prdname)+' '+RTRIM(stockinfo.prdpack) where sysprd = @SYSPRD "
+ "\n		end "
+ "\n		print CONVERT(varchar, SYSDATETIME(), 121) "
+ "\n			if @Action ='U' "
+ "\n			begin "
+ "\n				set @lgrmrk = 'Sl No.'+ltrim(convert(varchar(6),@slno)) "
+ "\n				if @sysprd <> @dsprd  "
+ "\n					set @lgrmrk = @lgrmrk +' Product Name Changed from '+@dpname +' to '+@ipname "
+ "\n				if @dbatid <> @batchid and @sysprd = @dsprd "
+ "\n					set @lgrmrk = @lgrmrk +' Batch No Changed from '+@dbatch +' to '+@ibatch "
+ "\n				if @dqty <> @iqty  "
+ "\n					set @lgrmrk = @lgrmrk +' Qnty Changed from '+ltrim(STR(@dqty)) +' to '+ltrim(STR(@iqty)) "
+ "\n				if @drate <> @irate"
+ "\n					set @lgrmrk = @lgrmrk +' Rate Changed from '+str(@drate)+' to '+str(@irate) "
+ "\n				if @dtype <> @itype  "
+ "\n             declare @dctype varchar(20), @ictype varchar(20) "
+ "\n            select @dctype = stkrem  from stktype where stktype = @dtype "
+ "\n            select @ictype = stkrem  from stktype where stktype = @itype   "
+ "\n     set @lgrmrk = @lgrmrk +' Transaction Type changed '+rtrim(@dctype) +' to '+rtrim(@ictype) "
+ "\n				if @ddisrt <> @idisrt  "
+ "\n					set @lgrmrk = @lgrmrk +' Discount %changed '+ltrim(str(@ddisrt)) +' to '+ltrim(str(@idisrt)) "
+ "\n				if @ddisamt <> @idisamt  "
+ "\n					set @lgrmrk = @lgrmrk +' Discount changed '+ltrim(str(@ddisamt)) +' to '+ltrim(str(@idisamt)) "
+ "\n				if @damt <> @iamt  "
+ "\n					set @lgrmrk = @lgrmrk +' Amount Changed from '+ltrim(str(@damt)) +' to '+ltrim(str(@iamt)) "
+ "\n			end "
+ "\n			if @dsno <>@sysno and @dsno is null  and @Action ='I' "
+ "\n				set @lgrmrk = 'Sl No.'+ltrim(convert(varchar(6),@slno))+' Added Product Name '+@ipname +' Qnty '+ltrim(STR(@qty))+'+'+ltrim(STR(@free))+' Amt '+ltrim(STR(@iamt)) "
+ "\n			if @sysno = 0 "
+ "\n				set @lgrmrk = 'Sl No.'+ltrim(convert(varchar(6),@slno))+' Deleted Product Name '+@dpname +' Qnty '+ltrim(STR(@dqty))+'+'+ltrim(STR(@dfqty))+' Amt '+ltrim(STR(@damt)) "
+ "\n			--if LEN(@lgrmrk)>10   "
+ "\n			-- insert into LogTable (Brnid,UsrId,MachId,VcType,LogRmk,sysno,Sessnid,logdt) values (@brnid,@usrid,@macid,@vctype,@lgrmrk,@sysno,@sessnid,getdate()) "
+ "\n	print CONVERT(varchar, SYSDATETIME(), 121) "
+ "\n end;", GlobalClassSqlSev.Sqlcon);
                // CommandTimeout is in seconds; the trigger body is altered in a single statement.
                cmd.CommandTimeout = 6000;
                // A copy of the command text is kept in GlobalClass.GlobalQry before the command
                // runs.
                GlobalClass.GlobalQry = cmd.CommandText;
                cmd.ExecuteNonQuery();
            }
            else
            {
                // Same body as the alter branch. In its tax step, invform 1 fills taxsuf and
                // saltax from tax orders 1 and 2, invform 2 fills othtax from order 3, and edcess
                // always comes from order 4. Tax rows apply when invdt lies between frmdt and
                // todt, where todt '1900-01-01' means still open. amt is rq minus discounts when
                // ltincl is 1, else rq plus taxes minus discounts: rq 100, taxes 12, discounts 10
                // gives 102 or 90.
                cmd = new SqlCommand("create trigger [dbo].[ins_InvTran] on [dbo].[Invtran]  after insert,update,delete   as "
        + "\n declare @hsncode varchar(20),@SYSPRD BIGINT, @batchid bigint,@sysrec bigint,@sysno bigint, "
        + "\n	@brnid  bigint,@nmdec int, @stype tinyint, @shq tinyint, @shf tinyint,  @taxid bigint, "
        + "\n	@qty numeric(15,5), @free numeric(15,5), @unitid int, @tqty numeric(15,5), @tdqty numeric(15,5), "
        + "\n	@usrid bigint,@acyr int,  @invform tinyint, @invdt date, @ltincl tinyint, @prdamt numeric(15,2), "
        + "\n	@macid varchar(10),@cgst numeric(15,2), @sgst numeric(15,2), @igst numeric(15,2), @cess numeric(15,2), "
        + "\n	@fnsysid bigint, @dbatid bigint, @ibatid bigint, @dtype tinyint, @itype tinyint, @Action varchar(1), "
        + "\n	@dqty numeric(15,5), @dfqty numeric(15,5), @iqty numeric(15,5), @ifqty numeric(15,5),@mrp numeric(15,2),"
        + "\n	@drate numeric(15,2), @irate numeric(15,2), @damt numeric(15,5), @iamt numeric(15,5), @vctype int, "
        + "\n	@ddisrt numeric(15,2), @idisrt numeric(15,2), @dsprd bigint, @isprd bigint,@sessnid bigint, "
        + "\n	@dpname varchar(100),@ipname varchar(100),@lgrmrk varchar(500), @slno int,@dsno bigint, @dbatch varchar(100), "
        + "\n	@ibatch varchar(100), @idisamt numeric(10,2), @ddisamt numeric(10,2) "
        + "\n begin "
        + "\n	print CONVERT(varchar, SYSDATETIME(), 121) "
        + "\n    SET @Action = (CASE WHEN EXISTS(SELECT * FROM INSERTED) "
        + "\n                         AND EXISTS(SELECT * FROM DELETED)  "
        + "\n                        THEN 'U'  -- Set Action to Updated. "
        + "\n                        WHEN EXISTS(SELECT * FROM INSERTED)  "
        + "\n                        THEN 'I'  -- Set Action to Insert. "
        + "\n                        WHEN EXISTS(SELECT * FROM DELETED) "
        + "\n                        THEN 'D'  -- Set Action to Deleted. "
        + "\n                        ELSE NULL    "
        + "\n                     END) "
        + "\n 	-- SELECT * INTO #ins FROM INSERTED "
        + "\n	 --SELECT * INTO #del FROM deleted "
        + "\n     print CONVERT(varchar, SYSDATETIME(), 121) "
        + "\n	 select @dsno = i.sysno, @dbatid = i.batchid, @dqty = i.qty,@dfqty = i.free, @dtype = i.stype, "
        + "\n		@drate = i.retrate, @damt = i.amt, @ddisrt = i.disper,@ddisamt = i.disamnt+i.spldisamt+i.sqamt, "
        + "\n		@dbatch = i.batchno FROM DELETED i  "
        + "\n	 select @slno = i.slno, @ibatid = i.batchid, @iqty = i.qty,@ifqty = i.free, @itype = i.stype,@mrp=i.mrp, "
        + "\n		@irate = i.retrate, @idisrt = i.disper,@brnid = i.Brnid, "
        + "\n		@usrid = i.usrid,@sysno = i.sysno,@sessnid = i.sessnid,@idisamt = i.disamnt+i.spldisamt+i.sqamt, "
        + "\n		@ibatch = i.batchno  FROM inserted i "
        + "\n	select @nmdec  = nmdec from Company where brnid = @brnid "
        + "\n	print CONVERT(varchar, SYSDATETIME(), 121) "
        + "\n	 --if @dbatid <> @ibatid "
        + "\n	 --begin "
        + "\n		--select @dsprd = Batchinfo.sysprd from Batchinfo where batchid = @dbatid "
        + "\n		--select @isprd = Batchinfo.sysprd from Batchinfo where batchid = @ibatid "
        + "\n		--if @dsprd <> @isprd "
        + "\n		--begin "
        + "\n		--	select @dpname = rtrim(stockInfo.prdname)+' '+RTRIM(stockinfo.prdpack) from stockInfo where sysprd = @dsprd "
        + "\n		--	select @ipname = rtrim(stockInfo.prdname)+' '+RTRIM(stockinfo.prdpack) from stockInfo where sysprd = @isprd "
        + "\n		--end "
        + "\n	 --end "
        + "\n	 if @action ='D' "
        + "\n	 --begin  "
        + "\n		-- SET NOCOUNT ON;  "
        + "\n		-- EXECUTE  "
        + "\n	-- MSDB.dbo.sp_send_dbmail @profile_name =  'Mail Profile 1' "
        + "\n	 --end  "
        + "\n	 print CONVERT(varchar, SYSDATETIME(), 121) "
        + "\n	 if @action ='D' or @action ='U'   "
        + "\n		begin  "
        + "\n		 if (@dbatid  <> @ibatid or @dqty <> @iqty or @dfqty <> @ifqty or @dtype <> @itype)  "
        + "\n		 begin  "
        + "\n		 select @hsncode=i.HSNCode,@batchid = i.batchid, @sysno = i.sysno, @brnid = i.Brnid,@stype = i.stype,  "
        + "\n				 @unitid = i.unitid, @shq = i.SHQ, @shf = i.SHF,@stype = i.stype, @qty = i.qty, @free = i.free,  "
        + "\n				 @prdamt = i.amt-(i.taxsuf+i.saltax+i.othtax+i.edcess), @cgst=i.taxsuf,@sgst=i.saltax ,@igst=i.othtax, "
        + "\n				 @cess=i.edcess,@fnsysid = i.fn_sysid, @taxid = i.taxid FROM DELETED i  "
        + "\n			 set @tqty = case when @stype <= 5 then (dbo.q2l(@dqty,@unitid,@nmdec)+dbo.q2l(@dfqty,@unitid,@nmdec))  "
        + "\n			 when @stype <=10 then 0-(dbo.q2l(@dqty,@unitid,@nmdec)+dbo.q2l(@dfqty,@unitid,@nmdec)) else 0 end  "
        + "\n			 set @tdqty = case when @stype =3 or @stype = 11  then 0-(dbo.q2l(@dqty,@unitid,@nmdec)+dbo.q2l(@dfqty,@unitid,@nmdec))  "
        + "\n				when @stype between 12 and 14 then (dbo.q2l(@qty,@unitid,@nmdec)+dbo.q2l(@free,@unitid,@nmdec)) else 0 end "
        + "\n			 update batchinfo set clstk = dbo.l2q(dbo.q2l(clstk,@unitid,@nmdec) + @tqty,@unitid,@nmdec) ,  "
        + "\n				 cldfstk = dbo.l2q(dbo.q2l(cldfstk,@unitid,@nmdec) + @tdqty, @unitid,@nmdec), @SYSPRD  = Batchinfo.sysprd , "
        + "\n				 @dsprd = Batchinfo.sysprd  where batchinfo.batchid = @batchid  "
        + "\n			 update stockInfo set clstk = dbo.l2q(dbo.q2l(clstk,@unitid,@nmdec)+ @tqty,@unitid,@nmdec) , "
        + "\n				cldstk = dbo.l2q(dbo.q2l(cldstk,@unitid,@nmdec) + @tdqty, @unitid,@nmdec), "
        + "\n				@dpname = rtrim(stockInfo.prdname)+' '+RTRIM(stockinfo.prdpack) where sysprd = @SYSPRD "
        + "\n		end  "
        + "\n	 end "
        + "\n	print CONVERT(varchar, SYSDATETIME(), 121) "
        + "\n 	 set @tqty  = 0 "
        + "\n	 set @tdqty = 0 "
        + "\n	 select @hsncode=i.HSNCode,@batchid = i.batchid, @sysno = i.sysno, @brnid = i.Brnid,@stype = i.stype,  "
        + "\n		@unitid = i.unitid, @shq = i.SHQ, @shf = i.SHF,@stype = i.stype, @qty = i.qty, @free = i.free, "
        + "\n		@prdamt = i.amt-(i.taxsuf+i.saltax+i.othtax+i.edcess), @cgst=i.taxsuf,@sgst=i.saltax ,@igst=i.othtax, "
        + "\n		@cess=i.edcess,@fnsysid = i.fn_sysid, @taxid = i.taxid	FROM inserted i "
        + "\n	print @vctype "
        + "\n	print 'vctype' "
        + "\n	print CONVERT(varchar, SYSDATETIME(), 121) "
        + "\n	 update Invtran set taxsuf = case when x.invform =1 then x.tx1 else 0 end, "
        + "\n		saltax = case when x.invform =1 then x.tx2 else 0 end, "
        + "\n		othtax = case when x.invform =2 then x.tx3 else 0 end, edcess = x.tx4, "
        + "\n		invtran.amt = case when x.ltincl = 1 then invtran.rq -(invtran.disamnt+invtran.sqamt+invtran.spldisamt)  "
        + "\n		else invtran.rq +(x.tx1+x.tx2+x.tx3+x.tx4) -(invtran.disamnt+invtran.sqamt+invtran.spldisamt) end, "
        + "\n		@iamt = case when x.ltincl = 1 then invtran.rq -(invtran.disamnt+invtran.sqamt+invtran.spldisamt)  "
        + "\n		else invtran.rq +(x.tx1+x.tx2+x.tx3+x.tx4) -(invtran.disamnt+invtran.sqamt+invtran.spldisamt) end, "
        + "\n		@vctype = x.vctype, @macid = x.MacAbr from "
        + "\n	 (select i.sysrec, im.invform, im.ltincl, Im.vctype,Im.MacAbr, "
        + "\n		case when im.invform =1 then  dbo.txcal(i.taxid,i.stype,im.invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis, "
        + "\n		 i.rtntx,im.invdt, im.ltincl, i.rq, taxcalcrt1,txonrt1,txonqty1,txaftdisc1,taxon1) else 0 end tx1, "
        + "\n		case when im.invform =1 then  dbo.txcal(i.taxid,i.stype,im.invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis,i.rtntx,im.invdt, im.ltincl, i.rq, "
        + "\n		taxcalcrt2,txonrt2,txonqty2,txaftdisc2,taxon2) else 0 end tx2, "
        + "\n		case when im.invform =2 then  dbo.txcal(i.taxid,i.stype,im.invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis,i.rtntx,im.invdt, im.ltincl, i.rq, "
        + "\n		taxcalcrt3,txonrt3,txonqty3,txaftdisc3,taxon3) else 0 end tx3, "
        + "\n		dbo.txcal(i.taxid,i.stype,im.invform,i.disamnt+i.sqamt+i.spldisamt, i.txbfdis,i.rtntx,im.invdt, im.ltincl, i.rq, "
        + "\n		taxcalcrt4,txonrt4,txonqty4,txaftdisc4,taxon4) tx4 "
        + "\n		FROM inserted i, Invmaster im, (select taxid,frmdt,todt, sum(case when txorder = 1 then taxrt else 0 end)  taxcalcrt1, "
        + "\n			sum(case when txorder = 1 then txonrt else 0 end) txonrt1, "
        + "\n			sum(case when txorder = 1 then txonqty else 0 end) txonqty1, "
        + "\n			sum(case when txorder = 1 then txaftdisc else 0 end) txaftdisc1, "
        + "\n			sum(case when txorder = 1 then taxon else 0 end) taxon1,			 "
        + "\n			sum(case when txorder = 2 then taxrt else 0 end)  taxcalcrt2, "
        + "\n			sum(case when txorder = 2 then txonrt else 0 end) txonrt2, "
        + "\n			sum(case when txorder = 2 then txonqty else 0 end) txonqty2, "
        + "\n			sum(case when txorder = 2 then txaftdisc else 0 end) txaftdisc2, "
        + "\n			sum(case when txorder = 2 then taxon else 0 end) taxon2,			 "
        + "\n			sum(case when txorder = 3 then taxrt else 0 end)  taxcalcrt3, "
        + "\n			sum(case when txorder = 3 then txonrt else 0 end) txonrt3, "
        + "\n			sum(case when txorder = 3 then txonqty else 0 end) txonqty3, "
        + "\n			sum(case when txorder = 3 then txaftdisc else 0 end) txaftdisc3, "
        + "\n			sum(case when txorder = 3 then taxon else 0 end) taxon3, "
        + " \t\t\tsum(case when txorder = 4 then taxrt else 0 end)  taxcalcrt4, "
        + "\n			sum(case when txorder = 4 then txonrt else 0 end) txonrt4, "
        + "\n			sum(case when txorder = 4 then txonqty else 0 end) txonqty4, "
        + "\n			sum(case when txorder = 4 then txaftdisc else 0 end) txaftdisc4, "
        + "\n			sum(case when txorder = 4 then taxon else 0 end) taxon4 from taxinfo "
        + "\n			group by taxid,frmdt,todt) tx where im.Sysno=i.sysno and tx.taxid = i.taxid "
        + "\n		and (im.invdt between frmdt and case when todt = '1900-01-01' then getdate() else todt end)) x "
        + "\n		where Invtran.sysrec = x.sysrec "
        + "\n		print CONVERT(varchar, SYSDATETIME(), 121) "
        + "\n 	if (@dbatid  <> @ibatid or @dqty <> @iqty or @dfqty <> @ifqty or @dtype <> @itype) or @Action = 'I'  "
        + "\n		 begin  "
        + "\n			 set @tqty = case when @stype <= 5 then 0-(dbo.q2l(@qty,@unitid,@nmdec)+dbo.q2l(@free,@unitid,@nmdec))  "
        + "\n				when @stype <=10 then dbo.q2l(@qty,@unitid,@nmdec)+dbo.q2l(@free,@unitid,@nmdec) else 0 end "
        + "\n			 set @tdqty = case when @stype =3 or @stype = 11  then dbo.q2l(@qty,@unitid,@nmdec)+dbo.q2l(@free,@unitid,@nmdec) "
        + "\n				when @stype between 12 and 14 then 0-(dbo.q2l(@qty,@unitid,@nmdec)+dbo.q2l(@free,@unitid,@nmdec)) else 0 end "
        + "\n			update Batchinfo set clstk = dbo.l2q(dbo.q2l(clstk,@unitid,@nmdec)+ @tqty,@unitid,@nmdec), "
        + "\n				cldfstk = dbo.l2q(dbo.q2l(cldfstk,@unitid,@nmdec)+ @tdqty, @unitid,@nmdec) where batchid = @batchid "
        + "\n			if @stype in (6,9) and @shq > 0 and @shf >0 or (@stype in (6,9) and @shq =0 and @shf =0) "
        + "\n			begin  "
        + "\n				update Batchinfo set schqty = @shq, schfree =@shf where batchid = @batchid "
        + "\n			end "
        + "\n			 update batchinfo set  @SYSPRD  = Batchinfo.sysprd  where batchinfo.batchid = @batchid "
        + "\n			 update stockInfo set clstk = dbo.l2q(dbo.q2l(clstk,@unitid,@nmdec)+ @tqty,@unitid,@nmdec), "
        + "\n				cldstk = dbo.l2q(dbo.q2l(cldstk,@unitid,@nmdec)+ @tdqty, @unitid,@nmdec),mrp=@mrp,hsncode=@hsncode, "
        + "\n				@ipname = rtrim(stockInfo.prdname)+' '+RTRIM(stockinfo.prdpack) where sysprd = @SYSPRD "
        + "\n		end "
        + "\n		print CONVERT(varchar, SYSDATETIME(), 121) "
        + "\n			if @Action ='U' "
        + "\n			begin "
        + "\n				set @lgrmrk = 'Sl No.'+ltrim(convert(varchar(6),@slno)) "
        + "\n				if @sysprd <> @dsprd  "
        + "\n					set @lgrmrk = @lgrmrk +' Product Name Changed from '+@dpname +' to '+@ipname "
        + "\n				if @dbatid <> @batchid and @sysprd = @dsprd "
        + "\n					set @lgrmrk = @lgrmrk +' Batch No Changed from '+@dbatch +' to '+@ibatch "
        + "\n				if @dqty <> @iqty  "
        + "\n					set @lgrmrk = @lgrmrk +' Qnty Changed from '+ltrim(STR(@dqty)) +' to '+ltrim(STR(@iqty)) "
        + "\n				if @drate <> @irate"
        + "\n					set @lgrmrk = @lgrmrk +' Rate Changed from '+str(@drate)+' to '+str(@irate) "
        + "\n				if @dtype <> @itype  "
        + "\n             declare @dctype varchar(20), @ictype varchar(20) "
        + "\n            select @dctype = stkrem  from stktype where stktype = @dtype "
        + "\n            select @ictype = stkrem  from stktype where stktype = @itype   "
        + "\n     set @lgrmrk = @lgrmrk +' Transaction Type changed '+rtrim(@dctype) +' to '+rtrim(@ictype) "
        + "\n				if @ddisrt <> @idisrt  "
        + "\n					set @lgrmrk = @lgrmrk +' Discount %changed '+ltrim(str(@ddisrt)) +' to '+ltrim(str(@idisrt)) "
        + "\n				if @ddisamt <> @idisamt  "
        + "\n					set @lgrmrk = @lgrmrk +' Discount changed '+ltrim(str(@ddisamt)) +' to '+ltrim(str(@idisamt)) "
        + "\n				if @damt <> @iamt  "
        + "\n					set @lgrmrk = @lgrmrk +' Amount Changed from '+ltrim(str(@damt)) +' to '+ltrim(str(@iamt)) "
        + "\n			end "
        + "\n			if @dsno <>@sysno and @dsno is null  and @Action ='I' "
        + "\n				set @lgrmrk = 'Sl No.'+ltrim(convert(varchar(6),@slno))+' Added Product Name '+@ipname +' Qnty '+ltrim(STR(@qty))+'+'+ltrim(STR(@free))+' Amt '+ltrim(STR(@iamt)) "
        + "\n			if @sysno = 0 "
        + "\n				set @lgrmrk = 'Sl No.'+ltrim(convert(varchar(6),@slno))+' Deleted Product Name '+@dpname +' Qnty '+ltrim(STR(@dqty))+'+'+ltrim(STR(@dfqty))+' Amt '+ltrim(STR(@damt)) "
        + "\n			--if LEN(@lgrmrk)>10  "
        + "\n			-- insert into LogTable (Brnid,UsrId,MachId,VcType,LogRmk,sysno,Sessnid,logdt) values (@brnid,@usrid,@macid,@vctype,@lgrmrk,@sysno,@sessnid,getdate()) "
        + "\n	print CONVERT(varchar, SYSDATETIME(), 121) "
        + "\n end;", GlobalClassSqlSev.Sqlcon);
                cmd.CommandTimeout = 6000;
                GlobalClass.GlobalQry = cmd.CommandText;
                cmd.ExecuteNonQuery();
            }



            // updstk rebuilds stock figures for the branch and year after the trigger-free
            // inserts. It gets a long timeout of 60000 seconds, and the list is reloaded
            // afterwards to show the moved rows.
            string Cmdstr = "exec updstk " + GlobalClass.GlobalBrID + "," + GlobalClass.GlobalAcYear;
            SqlCommand Sqlcmd = new SqlCommand(Cmdstr, GlobalClassSqlSev.Sqlcon);
            Sqlcmd.CommandTimeout = 60000;
            Sqlcmd.ExecuteNonQuery();
            LoadExp();
            btnTransdef.Enabled = true;
        }

        /// <summary>
        /// Upper-cases typing in the SupplName editor. Text cells use a
        /// DataGridViewTextBoxEditingControl, which derives from TextBox, so the cast succeeds
        /// there and yields null for other editor types.
        /// </summary>
        private void dgvExp_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)

        {
            if (dgvExp.CurrentCell.ColumnIndex == dgvExp.Columns["SupplName"].Index)
            {
                TextBox txt = e.Control as TextBox;
                if (txt != null)
                {
                    txt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                }
            }
        }

        /// <summary>
        /// Typing on a selected SupplName or PrdName cell opens the supplier lookup rather than
        /// editing the cell. Either way, the chosen supplier is written into SupplName, Town and
        /// expFn_sysid of the current row.
        /// </summary>
        private void dgvExp_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgvExp.Rows.Count > 0)
            {
                if (dgvExp.CurrentCell == dgvExp.CurrentRow.Cells["SupplName"]
                    || dgvExp.CurrentCell == dgvExp.CurrentRow.Cells["PrdName"])
                {
                    if (dgvExp.CurrentRow.Cells["SupplName"].Selected
                        || dgvExp.CurrentRow.Cells["PrdName"].Selected)
                    {
                        textSuplName.Visible = true;
                        panelSupplier.Visible = true;
                        panelSupplier.Height = dgvExp.Height;
                        // Seeds the lookup box with the typed key in upper case. The same key is
                        // then passed to textSuplName_KeyPress so that gbstr and the query include
                        // it. Typing "a" shows "A" and searches fname LIKE 'a%'.
                        textSuplName.Text = e.KeyChar.ToString().ToUpper();
                        KeyPressEventArgs ekp = new KeyPressEventArgs(e.KeyChar);
                        textSuplName_KeyPress(textSuplName, ekp);
                        dgvSupl.Dock = DockStyle.Fill;
                        dgvSupl.BringToFront();
                        FetchSupl();
                        if (dgvExp.CurrentRow.Cells["SupplName"].Selected)
                        {
                            dgvExp.CurrentCell = dgvExp.CurrentRow.Cells["SupplName"];
                        }
                        else if (dgvExp.CurrentRow.Cells["PrdName"].Selected)
                        {
                            dgvExp.CurrentCell = dgvExp.CurrentRow.Cells["PrdName"];
                        }
                       
                        // Resets GlobalClass.SetRowIndex, which is separate from this form's own
                        // SetRowIndex field.
                        GlobalClass.SetRowIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Loads every fmaster party of the branch into dvSuplInfo, sorted by Name, and moves focus
        /// to the lookup box. dgvSupl holds whatever textSuplName_KeyPress loaded. If that left
        /// rows, the first Name cell becomes current; otherwise the panel is hidden.
        /// </summary>
        public void FetchSupl()
        {
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(@"select fn_sysid,Fname as 'Name',Town from fmaster where brnid='" + GlobalClass.GlobalBrID + @"' order by " + "fname", GlobalClassSqlSev.Sqlcon);
            da.Fill(dt);
            dvSuplInfo = new DataView(dt);
            dvSuplInfo.Sort = "Name";
            textSuplName.Focus();
            if (dgvSupl.Rows.Count > 0)
            {
                dgvSupl.CurrentCell = dgvSupl.Rows[0].Cells["Name"];
            }
            else
            {
                panelSupplier.Visible = false;
                GlobalClass.SetRowIndex = 0;
            }

        }

        /// <summary>
        /// Drives the supplier lookup one key at a time. '[', ']' and '%' are swallowed because
        /// inside a LIKE pattern they would act as wildcard or bracket syntax rather than literal
        /// text. Other keys except Enter extend gbstr and rerun the prefix query.
        /// </summary>
        private void textSuplName_KeyPress(object sender, KeyPressEventArgs e)
        {
            int indc = 0;
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar != (char)Keys.Return)
                {
                    gbstr += e.KeyChar;
                    if (e.KeyChar == (char)Keys.Back)
                    {
                        // The backspace character has just been appended, so two characters are
                        // cut: the backspace itself and the one before it. "AB" plus backspace
                        // becomes "A". An empty gbstr plus backspace has length 1, and Math.Max
                        // turns the resulting -1 into 0, giving "".
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));

                    }
                    DataTable dt = new DataTable();
                    // Limits the list to parties of this branch that have an fmtran row for the
                    // current year and whose group has actype 7 and grpid 17 or 18. The typed
                    // prefix matches fname and results are ordered by name.
                    SqlDataAdapter da = new SqlDataAdapter(@"select fmaster.fn_sysid,rtrim(fmaster.fname) as 'Name'
,rtrim(fmaster.town) as 'Town' from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = '" + GlobalClass.GlobalAcYear + "' and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid='" + GlobalClass.GlobalBrID + @"' and " +
                        @" fname like @fname " +
                         @" and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18) order by fname ", GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@fname", gbstr + "%");
                    da.Fill(dt);
                    // GlobalClass.SearchText2 receives the results, the name and town columns, the
                    // lookup box, dgvSupl and the key event. Whatever string it returns becomes
                    // the new gbstr.
                    gbstr = GlobalClass.SearchText2(gbstr, dt, "Name", "Town", textSuplName, dgvSupl, e,"Fn_sysid");
                    if (GlobalClass.GId != "")
                    {
                        indc = Convert.ToInt32(GlobalClass.GId);
                    }
                    showPartyPanel();
                }

                // KeyDown fires before KeyPress, so on Enter textSuplName_KeyDown has already
                // copied the highlighted supplier into the row. This block then closes the lookup.
                // If the list had rows and the box had text, the row turns white and is checked.
                // Otherwise the supplier fields are cleared, expFn_sysid is set to "0", and the
                // row turns pink and unchecked.
                if (e.KeyChar == (char)Keys.Return)
                {
                    panelSupplier.Visible = false;
                    textSuplName.Visible = false;
                    dgvSupl.Focus();
                    if (dgvSupl.Rows.Count > 0 && textSuplName.Text != "")
                    {
                        dgvExp.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                        dgvExp.CurrentRow.Cells["ChkSelect"].Value = "1";
                        textSuplName.Text = "";
                        dgvSupl.DataSource = null;
                    }
                    else
                    {
                        dgvExp.CurrentRow.Cells["SupplName"].Value = "";
                        dgvExp.CurrentRow.Cells["Town"].Value = "";
                        dgvExp.CurrentRow.Cells["expFn_sysid"].Value = "0";
                        dgvExp.CurrentRow.DefaultCellStyle.BackColor = Color.Pink;
                        dgvExp.CurrentRow.Cells["ChkSelect"].Value = "0";
                    }
                    dgvExp.Focus();
                    // Clears the type-ahead text so the next lookup starts with an empty prefix.
                    gbstr = "";
                }
            }
        }
        /// <summary>
        /// Shows the lookup only when the query returned rows. The column set-up expects the
        /// fn_sysid, Name and Town columns that the lookup query produces.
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
        /// Disposes the designer's component container, which owns the context menu, and then the
        /// form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer sets KeyPreview, so Escape from any control reaches this handler and closes
        /// the supplier lookup without changing the current row.
        /// </summary>
        private void ShortExp_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                panelSupplier.Visible = false;
                textSuplName.Visible = false;
            }
        }

        /// <summary>
        /// Keyboard navigation in the lookup list. Up stops at 0 and Down stops at the last row;
        /// the page keys step 10 and are clamped. With 25 rows at index 20, Page Down gives 30,
        /// clamped to 24; Page Up from 4 gives -6, clamped to 0.
        /// </summary>
        private void textSuplName_KeyDown(object sender, KeyEventArgs e)
        {
            if (panelSupplier.Visible)
            {
                if (e.KeyCode == Keys.Up)
                {
                    if (SetRowIndex != 0)
                    {
                        SetRowIndex -= 1;
                    }
                    else
                    {
                        SetRowIndex = 0;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    if (SetRowIndex != dgvSupl.Rows.Count - 1)
                    {
                        SetRowIndex += 1;
                    }
                    else
                    {
                        SetRowIndex = dgvSupl.Rows.Count - 1;
                    }
                }
                else if (e.KeyCode == Keys.PageUp)
                {
                    SetRowIndex -= 10;
                    if (SetRowIndex > 0)
                    {

                    }
                    else
                    {
                        SetRowIndex = 0;
                    }
                }
                else if (e.KeyCode == Keys.PageDown)
                {
                    SetRowIndex += 10;
                    if (SetRowIndex >= dgvSupl.Rows.Count)
                    {
                        SetRowIndex = dgvSupl.Rows.Count - 1;
                    }
                }
                // On Enter the grid's own current row wins over SetRowIndex when there is one.
                // That row's name, town and fn_sysid are copied into the current expiry row, and
                // the index returns to 0 for the next lookup.
                if (e.KeyCode == Keys.Return)
                {
                    gbstr = textSuplName.Text.Trim();
                    if (dgvSupl.CurrentRow != null)
                    {
                        SetRowIndex = dgvSupl.CurrentRow.Index;
                    }

                    if (dgvSupl.Rows.Count > 0)
                    {
                        dgvExp.CurrentRow.Cells["SupplName"].Value = dgvSupl.Rows[SetRowIndex].Cells["Name"].Value.ToString();
                        dgvExp.CurrentRow.Cells["Town"].Value = dgvSupl.Rows[SetRowIndex].Cells["Town"].Value.ToString();
                        dgvExp.CurrentRow.Cells["expFn_sysid"].Value = dgvSupl.Rows[SetRowIndex].Cells["fn_sysid"].Value.ToString();
                    }
                    
                    SetRowIndex = 0;
                }

                // The guard avoids setting CurrentCell past the end. This can happen when the list
                // is shorter than the saved index, or is empty (Page Down then leaves -1).
                if (SetRowIndex >= 0 && SetRowIndex < dgvSupl.Rows.Count)
                {
                    dgvSupl.CurrentCell = dgvSupl.Rows[SetRowIndex].Cells["Name"];
                }
            }
        }

        /// <summary>
        /// Entering a clstk or SupplName cell shows the product's purchase history; any other cell
        /// hides it. If the batch panel is open, it is reloaded for the product of the newly
        /// entered row.
        /// </summary>
        private void dgvExp_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvExp.CurrentCell == dgvExp.CurrentRow.Cells["clstk"] || dgvExp.CurrentCell == dgvExp.CurrentRow.Cells["SupplName"])
            {
                DGVDetailData();
            }
            else
            {
                panelInvDtls.Visible = false;
            }

            if (panelBatch.Visible)
            {
                ShowAdjustPanel();
            }
        }

        /// <summary>
        /// Saves every DgvBatch row that has a pink cell in one of the listed columns. Empty
        /// numeric cells count as 0. Rows with a batchid get a stock-adjustment line and an
        /// overwrite of their batchinfo row; rows without one are matched to a duplicate batch or
        /// inserted as a new one. Each saved row then takes its current stock as the new baseline
        /// and loses its pink marks.
        /// </summary>
        private void SaveGridData(DataGridView DgvName)
        {
            for (int i = 0; i < DgvName.Rows.Count; i++)
            {
                if (DgvName.Rows[i].Cells["Batchno"].Style.BackColor == Color.Pink
                    || DgvName.Rows[i].Cells["Barcode"].Style.BackColor == Color.Pink
                    || DgvName.Rows[i].Cells["Exp"].Style.BackColor == Color.Pink
                    || DgvName.Rows[i].Cells["Clstk"].Style.BackColor == Color.Pink
                    || DgvName.Rows[i].Cells["Cldfstk"].Style.BackColor == Color.Pink
                    || DgvName.Rows[i].Cells["PRate"].Style.BackColor == Color.Pink
                    || DgvName.Rows[i].Cells["Retrate"].Style.BackColor == Color.Pink
                    || DgvName.Rows[i].Cells["MRP"].Style.BackColor == Color.Pink
                    || DgvName.Rows[i].Cells["StkRate"].Style.BackColor == Color.Pink
                    || DgvName.Rows[i].Cells["TransRate"].Style.BackColor == Color.Pink
                    || DgvName.Rows[i].Cells["Rate1"].Style.BackColor == Color.Pink
                    || DgvName.Rows[i].Cells["Rate2"].Style.BackColor == Color.Pink
                    || DgvName.Rows[i].Cells["Size"].Style.BackColor == Color.Pink)
                {
                    string Batchno = "", Size = "", Barcode = "", Exp = ""; double PRate = 0, Retrate = 0,
                        MRP = 0, StkRate = 0, TransRate = 0, Rate1 = 0, Rate2 = 0, Clstk = 0, Cldfstk = 0, Clstk1 = 0, Cldfstk1 = 0;
                    string BatchId = "", sysprd = "";
                    double unitid = 0;
                    // The unit id comes from the current dgvExp row, not from the batch grid, so
                    // every line saved here uses the unit of the expiry row the panel was opened
                    // from.
                    if (dgvExp.CurrentRow.Cells["UnitId"].Value != null && dgvExp.CurrentRow.Cells["UnitId"].Value.ToString() != "")
                    {
                        unitid = Convert.ToDouble(dgvExp.CurrentRow.Cells["UnitId"].Value);
                    }
                    if (DgvName.Rows[i].Cells["Batchid"].Value != null)
                        BatchId = DgvName.Rows[i].Cells["Batchid"].Value.ToString();
                    if (DgvName.Rows[i].Cells["Sysprd"].Value != null)
                        sysprd = DgvName.Rows[i].Cells["Sysprd"].Value.ToString();
                    if (DgvName.Rows[i].Cells["Batchno"].Value != null)
                        Batchno = DgvName.Rows[i].Cells["Batchno"].Value.ToString();
                    if (DgvName.Rows[i].Cells["Size"].Value != null)
                        Size = DgvName.Rows[i].Cells["Size"].Value.ToString();
                    if (DgvName.Rows[i].Cells["Barcode"].Value != null)
                        Barcode = DgvName.Rows[i].Cells["Barcode"].Value.ToString();
                    if (DgvName.Rows[i].Cells["Exp"].Value != null)
                        Exp = DgvName.Rows[i].Cells["Exp"].Value.ToString();
                    if (DgvName.Rows[i].Cells["PRate"].Value != null && DgvName.Rows[i].Cells["PRate"].Value.ToString() != "")
                        PRate = Convert.ToDouble(DgvName.Rows[i].Cells["PRate"].Value);
                    else
                        PRate = 0;
                    if (DgvName.Rows[i].Cells["Retrate"].Value != null && DgvName.Rows[i].Cells["Retrate"].Value.ToString() != "")
                        Retrate = Convert.ToDouble(DgvName.Rows[i].Cells["Retrate"].Value);
                    else
                        Retrate = 0;
                    if (DgvName.Rows[i].Cells["MRP"].Value != null && DgvName.Rows[i].Cells["MRP"].Value.ToString() != "")
                        MRP = Convert.ToDouble(DgvName.Rows[i].Cells["MRP"].Value);
                    else
                        MRP = 0;
                    if (DgvName.Rows[i].Cells["StkRate"].Value != null && DgvName.Rows[i].Cells["StkRate"].Value.ToString() != "")
                        StkRate = Convert.ToDouble(DgvName.Rows[i].Cells["StkRate"].Value);
                    else
                        StkRate = 0;
                    if (DgvName.Rows[i].Cells["TransRate"].Value != null && DgvName.Rows[i].Cells["TransRate"].Value.ToString() != "")
                        TransRate = Convert.ToDouble(DgvName.Rows[i].Cells["TransRate"].Value);
                    else
                        TransRate = 0;
                    if (DgvName.Rows[i].Cells["Rate1"].Value != null && DgvName.Rows[i].Cells["Rate1"].Value.ToString() != "")
                        Rate1 = Convert.ToDouble(DgvName.Rows[i].Cells["Rate1"].Value);
                    else
                        Rate1 = 0;
                    if (DgvName.Rows[i].Cells["Rate2"].Value != null && DgvName.Rows[i].Cells["Rate2"].Value.ToString() != "")
                        Rate2 = Convert.ToDouble(DgvName.Rows[i].Cells["Rate2"].Value);
                    else
                        Rate2 = 0;
                    if (DgvName.Rows[i].Cells["Clstk"].Value != null && DgvName.Rows[i].Cells["Clstk"].Value.ToString() != "")
                        Clstk = Convert.ToDouble(DgvName.Rows[i].Cells["Clstk"].Value);
                    else
                        Clstk = 0;
                    if (DgvName.Rows[i].Cells["Cldfstk"].Value != null && DgvName.Rows[i].Cells["Cldfstk"].Value.ToString() != "")
                        Cldfstk = Convert.ToDouble(DgvName.Rows[i].Cells["Cldfstk"].Value);
                    else
                        Cldfstk = 0;
                    if (DgvName.Rows[i].Cells["Clstk1"].Value != null && DgvName.Rows[i].Cells["Clstk1"].Value.ToString() != "")
                        Clstk1 = Convert.ToDouble(DgvName.Rows[i].Cells["Clstk1"].Value);
                    else
                        Clstk1 = 0;
                    if (DgvName.Rows[i].Cells["Cldfstk1"].Value != null && DgvName.Rows[i].Cells["Cldfstk1"].Value.ToString() != "")
                        Cldfstk1 = Convert.ToDouble(DgvName.Rows[i].Cells["Cldfstk1"].Value);
                    else
                        Cldfstk1 = 0;
                    object SysnoGlobalRes;

                    // The voucher header is created only once, on the first row that needs it;
                    // later rows and later saves reuse invmstid.
                    if (invmstid == "0")
                    {
                        string date = GlobalClass.YYYY_MM_DD(DateTime.Now);
                        SqlCommand cmd1 = new SqlCommand("insert into invmaster (vctype,acyear,Usrid,brnid,invdt,rcvdt,duedt,usrdt,chdt,orderdt,lrdt,formdt) values ('13','"
                        + GlobalClass.GlobalAcYear + "','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + date + "','" + date + "','" + date + "',getdate(),'" + date + "','" + date + "','" + date + "','" + date
                        + "');select scope_identity()", GlobalClassSqlSev.Sqlcon);
                        SysnoGlobalRes = cmd1.ExecuteScalar();
                        invmstid = SysnoGlobalRes.ToString();
                    }
                    if (DgvName.Rows[i].Cells["Batchid"].Value != null && DgvName.Rows[i].Cells["Batchid"].Value.ToString() != "")
                    {
                        // The adjustment line records only the difference from the loaded stock.
                        // With Clstk1 at 12 and a typed Clstk of 9, unstk is -3 and the line is
                        // written as qty -3 with stype 10.
                        double unstk = Clstk - Clstk1;
                        SqlCommand cmd1 = new SqlCommand("insert into invtran (batchno,mrp,expmnth,retrate,prate,qty,stype,Usrid,brnid,unitid,batchid, sysno,usrdt) values (@batchno,'"
                        + MRP + "',@exp,'" + Retrate + "','" + PRate + "','" + unstk + "','10','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + unitid + "',@batchid,'" + invmstid + "',getdate())", GlobalClassSqlSev.Sqlcon);
                        cmd1.Parameters.AddWithValue("@batchno", Batchno);
                        cmd1.Parameters.AddWithValue("@exp", Exp);
                        cmd1.Parameters.AddWithValue("@batchid", BatchId);
                        cmd1.ExecuteNonQuery();
                        // The batch row is overwritten with the typed values after the adjustment
                        // line is inserted. Whatever the trigger did to clstk, the batch therefore
                        // ends up with the typed stock, rates, batch number, size and expiry.
                        cmd1 = new SqlCommand("update batchinfo set clstk = '" + Clstk
                            + "',Cldfstk = '" + Cldfstk + "',batchno = @batchno,size=@size,mrp = '" + MRP + "',expmnth = @exp"
                            + ",retrate ='" + Retrate + "',prate ='" + PRate + "' where batchid = @batchid", GlobalClassSqlSev.Sqlcon);
                        cmd1.Parameters.AddWithValue("@batchno", Batchno);
                        cmd1.Parameters.AddWithValue("@size", Size);
                        cmd1.Parameters.AddWithValue("@exp", Exp);
                        cmd1.Parameters.AddWithValue("@batchid", BatchId);
                        cmd1.ExecuteNonQuery();
                    }
                    else
                    {
                        DataTable DtBatchid = new DataTable();
                        SqlDataAdapter da;
                        // The duplicate check depends on GlobalClass.AlowFarma. When it is false,
                        // ChkDuplBatchNo matches on batch number, rates, product and size. When it
                        // is true, ChkDuplBatchNoMrp matches on batch number, expiry, MRP and
                        // product.
                        if (!GlobalClass.AlowFarma)
                        {
                            da = new SqlDataAdapter("exec ChkDuplBatchNo " + GlobalClass.GlobalBrID + ",@batchno,'"
                                                    + PRate + "','" + Retrate + "','" + MRP + "','"
                                                    + StkRate + "',@sysprd,@size,'" + GlobalClass.GlobalAcYear + "'", GlobalClassSqlSev.Sqlcon);
                            da.SelectCommand.Parameters.AddWithValue("@batchno", Batchno);
                            da.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd);
                            da.SelectCommand.Parameters.AddWithValue("@size", Size);
                            da.Fill(DtBatchid);
                        }
                        else
                        {
                            da = new SqlDataAdapter("exec ChkDuplBatchNoMrp " + GlobalClass.GlobalBrID + ",@batchno,@exp,'" + MRP
                                            + "',@sysprd,'" + GlobalClass.GlobalAcYear + "'", GlobalClassSqlSev.Sqlcon);
                            da.SelectCommand.Parameters.AddWithValue("@batchno", Batchno);
                            da.SelectCommand.Parameters.AddWithValue("@exp", Exp);
                            da.SelectCommand.Parameters.AddWithValue("@sysprd", sysprd);
                            da.Fill(DtBatchid);
                        }

                        // A matching batch exists. Its batchid is used, the line carries the full
                        // typed Clstk (the row had no loaded baseline to take a difference from),
                        // and that batch's stock is then set to the typed values.
                        if (DtBatchid.Rows.Count > 0)
                        {
                            SqlCommand cmd1 = new SqlCommand("insert into invtran (batchno,mrp,expmnth,retrate,prate,qty,stype,Usrid,brnid,unitid,batchid, sysno) values (@batchno,'"
                            + MRP + "',@exp,'" + Retrate + "','" + PRate + "','" + Clstk + "','10','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + unitid + "','" + DtBatchid.Rows[0]["batchid"].ToString() + "','" + invmstid + "')", GlobalClassSqlSev.Sqlcon);
                            cmd1.Parameters.AddWithValue("@batchno", Batchno);
                            cmd1.Parameters.AddWithValue("@exp", Exp);
                            cmd1.ExecuteNonQuery();
                            cmd1 = new SqlCommand("update batchinfo set clstk ='" + Clstk + "',Cldfstk = '"
                                + Cldfstk + "' where batchid = '" + DtBatchid.Rows[0]["batchid"].ToString() + "'", GlobalClassSqlSev.Sqlcon);
                            cmd1.ExecuteNonQuery();
                        }
                        else
                        {
                            // With no match, a new batchinfo row is inserted. Its scope_identity
                            // is used as the batchid of the stock line; clstk is then set to the
                            // typed value again, as for a matching batch.
                            string pqry = "insert into batchinfo(sysprd,brnid,acyear,batchno,size,expmnth,clstk,cldfstk,prate,stkrate,transrate,mrp,retrate,usrdt) values(@sysprd,'"
                            + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalAcYear + "',@batchno,@size,@exp,'"
                            + Clstk + "','" + Cldfstk + "','" + PRate + "','" + StkRate + "','" + TransRate + "','" + MRP + "'," + Retrate + ",getdate());select scope_identity()";
                            SqlCommand cmd1 = new SqlCommand(pqry, GlobalClassSqlSev.Sqlcon);
                            cmd1.Parameters.AddWithValue("@sysprd", sysprd);
                            cmd1.Parameters.AddWithValue("@batchno", Batchno);
                            cmd1.Parameters.AddWithValue("@size", Size);
                            cmd1.Parameters.AddWithValue("@exp", Exp);
                            object SysnoGlobalRes1 = cmd1.ExecuteScalar();
                            int SysnoGlobal = Convert.ToInt32(SysnoGlobalRes1);
                            cmd1 = new SqlCommand("insert into invtran (batchno,mrp,expmnth,retrate,prate,qty,stype,Usrid,brnid,unitid,batchid, sysno) values (@batchno,'"
                            + MRP + "',@exp,'" + Retrate + "','" + PRate + "','" + Clstk + "','10','" + GlobalClass.GlobalUserID + "','" + GlobalClass.GlobalBrID + "','" + unitid + "','" + SysnoGlobal + "','" + invmstid + "')", GlobalClassSqlSev.Sqlcon);
                            cmd1.Parameters.AddWithValue("@batchno", Batchno);
                            cmd1.Parameters.AddWithValue("@exp", Exp);
                            cmd1.ExecuteNonQuery();
                            cmd1 = new SqlCommand("update batchinfo set clstk = @clstk where batchid = @batchid", GlobalClassSqlSev.Sqlcon);
                            cmd1.Parameters.AddWithValue("@clstk", Clstk);
                            cmd1.Parameters.AddWithValue("@batchid", SysnoGlobal);
                            cmd1.ExecuteNonQuery();
                        }
                    }
                    // Copies the saved values into the baseline columns so that the next save
                    // computes its difference from them, then clears the pink marks.
                    DgvName.Rows[i].Cells["Clstk1"].Value = DgvName.Rows[i].Cells["Clstk"].Value;
                    DgvName.Rows[i].Cells["Cldfstk1"].Value = DgvName.Rows[i].Cells["Cldfstk"].Value;
                    foreach (DataGridViewCell cell in DgvName.Rows[i].Cells)
                    {
                        cell.Style.BackColor = Color.Empty;
                    }
                }
            }
            // LoadExp reloads the expiry list so stock changes show. The batch panel keeps its
            // current rows, with saved cells no longer marked.
            LoadExp();
            DgvBatch.AllowUserToAddRows = false;
        }

        /// <summary>
        /// Fills DGV_Detail with every invtran line on a vctype 5 voucher for the product of the
        /// current expiry row, newest bill first. The bill date is formatted dd/mm/yyyy (style
        /// 103); DGV_Detail_CellContentDoubleClick converts that text back with DDMMYYYY2YYYYMMDD.
        /// </summary>
        private void DGVDetailData()
        {
            DataTable dt = new DataTable();
            string strgrid = "SELECT  batchinfo.bfn_sysid, invno  as 'BillNo',convert(nvarchar(10),invdt,103) as 'BillDate', Invtran.Batchno, Invtran.expmnth as 'Expiry',Invtran.mrp as 'MRP',Invtran.prate as 'PRate',Invtran.retrate as 'Retrate', Invtran.qty as Qty,Invtran.free as Free, Invtran.disper as 'Disc%', Invtran.stype, Invtran.amt as 'BillAmount',name as Name,Town, batchinfo.sysprd  FROM INVMASTER, Invtran, Batchinfo "
                          + " WHERE Batchinfo.sysprd = " + dgvExp.CurrentRow.Cells["sysprd"].Value.ToString() + " AND Invtran.batchid=Batchinfo.batchid and Invmaster.Sysno = Invtran.sysno and Invmaster.vctype =5 order by Invmaster.invdt desc";
            SqlDataAdapter da = new SqlDataAdapter(strgrid, GlobalClassSqlSev.Sqlcon);
            da.Fill(dt);
            // Clearing DataSource before assigning the new table makes the grid rebuild its
            // columns from the new result.
            DGV_Detail.DataSource = null;
            DGV_Detail.DataSource = dt;
            if (dt.Rows.Count > 0)
            {
                panelInvDtls.Visible = true;
                DGV_Detail.Columns["bfn_sysid"].Visible = false;
                DGV_Detail.Columns["sysprd"].Visible = false;
                DGV_Detail.Columns["stype"].Visible = false;
                DGV_Detail.Columns["BillAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["MRP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["PRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Disc%"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                
                DGV_Detail.Columns["Qty"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                DGV_Detail.Columns["Free"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                DGV_Detail.Columns["Free"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Detail.Columns["Batchno"].Width = 55;
                DGV_Detail.Columns["MRP"].Width = 55;
                DGV_Detail.Columns["PRate"].Width = 55;
                DGV_Detail.Columns["Retrate"].Width = 55;
                DGV_Detail.Columns["Qty"].Width = 55;
                DGV_Detail.Columns["Free"].Width = 45;
                DGV_Detail.Columns["Disc%"].Width = 45;
                DGV_Detail.Columns["BillNo"].Width = 80;
                DGV_Detail.Columns["BillDate"].Width = 72;
                DGV_Detail.Columns["BillAmount"].Width = 78;
                DGV_Detail.Columns["Expiry"].Width = 55;
                DGV_Detail.Columns["Town"].Width = 150;
                DGV_Detail.Columns["Name"].Width = 200;
                DGV_Detail.Columns["BillAmount"].DefaultCellStyle.Format = "###########.00";
                DGV_Detail.Columns["MRP"].DefaultCellStyle.Format = "###########.00";
                DGV_Detail.Columns["PRate"].DefaultCellStyle.Format = "###########.00";
                // The format has no decimal part, so a discount of 7.5 is shown as 8.
                DGV_Detail.Columns["Disc%"].DefaultCellStyle.Format = "###########";
                DGV_Detail.Columns["Free"].DefaultCellStyle.Format = "###########.00";
                DGV_Detail.Columns["Retrate"].DefaultCellStyle.Format = "###########.00";
                Font fnt = hdrFont;
                DGV_Detail.ColumnHeadersDefaultCellStyle.Font = fnt;
                DGV_Detail.ColumnHeadersVisible = true;
            }
            else
            {
                panelInvDtls.Visible = false;
            }
        }        

        /// <summary>
        /// Enter in the search box and the box's Search button both call GlobalClass.search with
        /// the box and dgvExp.
        /// </summary>
        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                GlobalClass.search(txtSearch, dgvExp);
            }
        }

        private void txtSearch_ButtonCustomClick(object sender, EventArgs e)
        {
            GlobalClass.search(txtSearch, dgvExp);
        }

        /// <summary>
        /// Closing the panel unbinds the grid, so unsaved pink edits are discarded together with
        /// the table.
        /// </summary>
        private void BtnAdjClose_Click(object sender, EventArgs e)
        {
            panelBatch.Visible = false;
            DgvBatch.DataSource = null;
        }

        /// <summary>
        /// Does the same as the close button: hides the panel and drops the unsaved rows.
        /// </summary>
        private void btnAdjCancel_Click(object sender, EventArgs e)
        {
            panelBatch.Visible = false;
            DgvBatch.DataSource =null;
        }

        private void dgvExp_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ShowAdjustPanel();           
        }

        /// <summary>
        /// Loads every batch of the current row's product for this branch and year into the
        /// adjustment grid. ClStk and CldfStk are each selected a second time, as ClStk1 and
        /// CldfStk1, to give SaveGridData a baseline to compare against. Quantities are rounded to
        /// QntyDecPp.Length places, so "000" gives round(clstk, 3).
        /// </summary>
        private void ShowAdjustPanel()
        {
            DataTable dt = new DataTable();
            string strgrid = "select Barcode,BatchNo,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as Retrate,"
                + "round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,round(rate1,2) as rate1,round(rate2,2) as rate2,"
                + "ExpMnth Exp,convert(nvarchar(10),Expdt,103) ExpDt,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,"
                + "SalDis as SDisc,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,CldfStk,Size,cldfstk as CldfStk1 from batchinfo "
                + "where  Brnid='" + GlobalClass.GlobalBrID + "' and acyear='" + GlobalClass.GlobalAcYear + "' "
                + "and sysprd='" + dgvExp.CurrentRow.Cells["sysprd"].Value.ToString() + "'";
            SqlDataAdapter da = new SqlDataAdapter(strgrid, GlobalClassSqlSev.Sqlcon);
            da.Fill(dt);
            DgvBatch.DataSource = dt;
            // Puts btnAdjSave into stock-adjustment mode for this product.
            expUpd = false;
            // With no batches, only the binding changes and the panel's visibility is left as it
            // was.
            if (dt.Rows.Count > 0)
            {
                panelAdjTop.Text = dgvExp.CurrentRow.Cells["Prdname"].Value.ToString() + ", " + dgvExp.CurrentRow.Cells["PrdPack"].Value.ToString();
                panelBatch.Visible = true;
                DgvBatchStyle();
            }
        }

        /// <summary>
        /// Hides the id and rate helper columns, leaving BatchNo, MRP, Retrate, Exp, ExpDt and
        /// ClStk visible for editing.
        /// </summary>
        private void DgvBatchStyle()
        {
            if (DgvBatch.Rows.Count > 0)
            {
                DgvBatch.Columns["Barcode"].Visible = false;
                DgvBatch.Columns["batchid"].Visible = false;
                DgvBatch.Columns["PRate"].Visible = false;
                DgvBatch.Columns["stkrate"].Visible = false;
                DgvBatch.Columns["transrate"].Visible = false;
                DgvBatch.Columns["sysprd"].Visible = false;
                DgvBatch.Columns["rate1"].Visible = false;
                DgvBatch.Columns["rate2"].Visible = false;
                DgvBatch.Columns["SDisc"].Visible = false;
                DgvBatch.Columns["opstk"].Visible = false;
                DgvBatch.Columns["purdis"].Visible = false;
                DgvBatch.Columns["Size"].Visible = false;
                DgvBatch.Columns["Clstk1"].Visible = false;
                DgvBatch.Columns["Cldfstk1"].Visible = false;
                DgvBatch.Columns["Cldfstk"].Visible = false;
                DgvBatch.Columns["MRP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvBatch.Columns["PRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvBatch.Columns["MRP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvBatch.Columns["RetRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvBatch.Columns["Clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvBatch.Columns["Cldfstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
             
                DgvBatch.Columns["Clstk"].DefaultCellStyle.Format = "#######." + GlobalClass.QntyDecPp;
                DgvBatch.Columns["Cldfstk"].DefaultCellStyle.Format = "#######." + GlobalClass.QntyDecPp; 
            }
        }



        /// <summary>
        /// Moves the panel by the mouse's movement in screen coordinates since the last event. A
        /// panel at (100, 43) with the cursor going from (500, 300) to (510, 295) moves to (110,
        /// 38).
        /// </summary>
        private void panelAdjTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (Dragging)
            {
                panelBatch.Location = new Point(panelBatch.Location.X - dragposition.X + Cursor.Position.X, panelBatch.Location.Y - dragposition.Y + Cursor.Position.Y);
                dragposition = Cursor.Position;
            }
        }     

        private void panelAdjTop_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        /// <summary>
        /// Records the cursor start point; dragposition is a field declared in the designer part of
        /// the class.
        /// </summary>
        private void panelAdjTop_MouseDown(object sender, MouseEventArgs e)
        {
            Dragging = true;
            dragposition = Cursor.Position;
        }
        /// <summary>
        /// Loads a wider batch column set for the current product, then applies the vctype 4 config
        /// rows in clmord order. An active row ("1") shows its column with the configured width,
        /// header and display index; any other row hides its column. Each ColName must exist in the
        /// select, or Columns[...] returns null and the assignment throws.
        /// </summary>
        private void SetClmWidth()
        {
            DataTable dt = new DataTable();
            string strgrid = "select Barcode,batchid,round(prate,2) as PRate,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(transrate,2) as transrate,sysprd,batchno,round(rate1,2) as rate1,round(rate2,2) as rate2,round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk,SalDis as SDisc,expmnth,round(opstk," + GlobalClass.QntyDecPp.Length + ") as opstk,purdis,cldfstk,"
            + "round(ClStk," + GlobalClass.QntyDecPp.Length + ") as ClStk1,cldfstk as cldfstk1,size,LocBatchid,LocSysprd,bsysno,"
            + "convert(nvarchar(10), binvdt,103) as binvdt,binvno,bfn_sysid from batchinfo where  Brnid='" + GlobalClass.GlobalBrID + "' and acyear='" + GlobalClass.GlobalAcYear + "' "
            + "and sysprd='" + dgvExp.CurrentRow.Cells["sysprd"].Value.ToString() + "'";
            SqlDataAdapter da = new SqlDataAdapter(strgrid, GlobalClassSqlSev.Sqlcon);
            da.Fill(dt);
            DgvBatch.DataSource = dt;
            if (DgvBatch.Rows.Count > 0)
            {
                configDtGlobal = new DataTable();
                da = new SqlDataAdapter(@"select Vctype, ColName,DisName,active,clmSize,clmord,clmlck from config where BrnId=" + GlobalClass.GlobalBrID + " and vctype='4' order by clmord", GlobalClassSqlSev.Sqlcon);
                da.Fill(configDtGlobal);
                for (int i1 = 0; i1 < configDtGlobal.Rows.Count; i1++ )
                {
                    if (configDtGlobal.Rows[i1]["active"].ToString() == 1.ToString())
                    {
                            DgvBatch.Columns[configDtGlobal.Rows[i1]["ColName"].ToString()].Visible = true;
                            DgvBatch.Columns[configDtGlobal.Rows[i1]["ColName"].ToString()].Width = Convert.ToInt32(configDtGlobal.Rows[i1]["clmSize"]);
                            DgvBatch.Columns[configDtGlobal.Rows[i1]["ColName"].ToString()].HeaderText = configDtGlobal.Rows[i1]["DisName"].ToString();
                            DgvBatch.Columns[configDtGlobal.Rows[i1]["ColName"].ToString()].DisplayIndex = Convert.ToInt32(configDtGlobal.Rows[i1]["clmord"]);
                    }
                    else
                    {
                        DgvBatch.Columns[configDtGlobal.Rows[i1]["ColName"].ToString()].Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Marks edited cells pink so that the save path picks them up. Every cell except column 0
        /// of row 0 passes the guard below.
        /// </summary>
        private void DgvBatch_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > 0 || e.RowIndex > 0)
            {
                GlbAftCellVal = "";
                if (DgvBatch.CurrentCell.Value != null)
                {
                    GlbAftCellVal = DgvBatch.CurrentCell.Value.ToString();
                }
                else
                {
                    GlbAftCellVal = "";
                }
                if (GlbBefCellVal != GlbAftCellVal)
                {
                    DgvBatch.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.Pink;
                }
                if (GlbAftCellVal == "")
                {
                    DgvBatch.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.Pink;
                }
            }
            // The Expdt column is not held for Save. It is written to the database as soon as the
            // edit ends, with the dd/mm/yyyy text converted by DDMMYYYY2YYYYMMDD. Grids bound
            // without an Expdt column skip this step.
            if (DgvBatch.Columns["Expdt"] != null && e.ColumnIndex == DgvBatch.Columns["Expdt"].Index)
            {
                SqlCommand cmd = new SqlCommand("update batchinfo set expdt=@expdt where batchid=@batchid", GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@expdt", GlobalClass.DDMMYYYY2YYYYMMDD(DgvBatch.Rows[e.RowIndex].Cells["Expdt"].Value.ToString()));
                cmd.Parameters.AddWithValue("@batchid", DgvBatch.Rows[e.RowIndex].Cells["Batchid"].Value.ToString());
                cmd.ExecuteNonQuery();
            }
        }

        private void btnAdjSave_Click(object sender, EventArgs e)
        {
            if (!expUpd)
            {
                SaveGridData(DgvBatch);
            }
            else if (expUpd && DgvBatch.Rows.Count > 0)   
            {                
                string strqry = "";
                SqlCommand cmd = new SqlCommand();
                for (int i = 0; i < DgvBatch.Rows.Count; i++)
                {
                    if (DgvBatch.Rows[i].Cells["exp"].Style.BackColor == Color.Pink)
                    {
                        strqry += "update batchinfo set expmnth=@exp" + i + " where batchid=@batchid" + i + ";";
                        cmd.Parameters.AddWithValue("@exp" + i, DgvBatch.Rows[i].Cells["exp"].Value.ToString());
                        cmd.Parameters.AddWithValue("@batchid" + i, DgvBatch.Rows[i].Cells["batchid"].Value.ToString());
                    }
                }
                if (strqry != "")
                {
                    cmd.CommandText = strqry;
                    cmd.Connection = GlobalClassSqlSev.Sqlcon;
                    cmd.ExecuteNonQuery();
                    expUpd = false;
                    InvalidExp();
                }
            }
        }

        /// <summary>
        /// Double-clicking a purchase line records that bill's supplier, bill date and bill number
        /// on the batch of the current expiry row. The same values go into the grid, and the row
        /// turns white and checked. ChkSelect is set to the integer 1 here, which still passes the
        /// ToString() == "1" checks used elsewhere.
        /// </summary>
        private void DGV_Detail_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_Detail.Rows.Count > 0)
            {
                SqlCommand cmd = new SqlCommand("update batchinfo set bfn_sysid = @bfn_sysid"
                    + ",binvdt=@binvdt"
                    + ",binvno=@binvno " 
                    + "where batchid=@batchid", GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@bfn_sysid", DGV_Detail.CurrentRow.Cells["bfn_sysid"].Value.ToString());
                // The dd/mm/yyyy text selected by DGVDetailData is converted back before it is
                // stored in binvdt.
                cmd.Parameters.AddWithValue("@binvdt", GlobalClass.DDMMYYYY2YYYYMMDD(DGV_Detail.CurrentRow.Cells["BillDate"].Value.ToString()));
                cmd.Parameters.AddWithValue("@binvno", DGV_Detail.CurrentRow.Cells["BillNo"].Value.ToString());
                cmd.Parameters.AddWithValue("@batchid", dgvExp.CurrentRow.Cells["batchid"].Value.ToString());
                cmd.ExecuteNonQuery();

                dgvExp.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                dgvExp.CurrentRow.Cells["SupplName"].Value = DGV_Detail.CurrentRow.Cells["Name"].Value.ToString();
                dgvExp.CurrentRow.Cells["Town"].Value = DGV_Detail.CurrentRow.Cells["Town"].Value.ToString();
                dgvExp.CurrentRow.Cells["InvNo"].Value = DGV_Detail.CurrentRow.Cells["BillNo"].Value.ToString();
                dgvExp.CurrentRow.Cells["InvDate"].Value = DGV_Detail.CurrentRow.Cells["BillDate"].Value.ToString();
                dgvExp.CurrentRow.Cells["ChkSelect"].Value = 1;
            }
        }

        /// <summary>
        /// Relabels the columns of InvalidExp's result, which must include prdname, prdpack and
        /// batchno, and shows the row count on the panel.
        /// </summary>
        private void DgvBatchStyleExp()
        {
            if (DgvBatch.Rows.Count > 0)
            {
                DgvBatch.Columns["batchid"].Visible = false;
                DgvBatch.Columns["sysprd"].Visible = false;
                DgvBatch.Columns["prdname"].HeaderText = "Product.Name";
                DgvBatch.Columns["prdpack"].HeaderText = "Pack";                
                DgvBatch.Columns["batchno"].HeaderText = "Batch";
                panelEx1.Text = "Total Row(s) : " + DgvBatch.Rows.Count.ToString();
                // Setting expUpd switches btnAdjSave to expiry-only saving until a save or ShowAdjustPanel clears it.
                expUpd = true;
            }
        }

        /// <summary>
        /// Lists batches whose expiry text has a one-character part, trying three patterns in turn
        /// and showing the first that finds rows. First, a second character that is a space, as in
        /// "1 /25". Second, a year part of one character, as in "12/ 5". Third, a leading space, as
        /// in " 3/25". The panel is shown even when no pattern finds anything; in that case
        /// DgvBatch keeps its previous contents.
        /// </summary>
        private void InvalidExp()
        {
            panelBatch.Visible = true;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select batchinfo.sysprd,batchid,stockinfo.prdname,stockinfo.prdpack,batchinfo.batchno, Expmnth as Exp from Batchinfo,stockinfo " +
                 "WHERE batchinfo.sysprd = stockinfo.sysprd and " +
                   "  LEN(RTRIM(LEFT(expmnth,2)))=1 and batchinfo.brnid='" + GlobalClass.GlobalBrID + "' and acyear='" + GlobalClass.GlobalAcYear + "'", GlobalClassSqlSev.Sqlcon);
            da.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                DgvBatch.DataSource = dt;
                DgvBatchStyleExp();
            }
            else
            {
                da = new SqlDataAdapter("select  batchinfo.sysprd,batchid,stockinfo.prdname,stockinfo.prdpack,batchinfo.batchno, Expmnth as Exp from batchinfo,stockinfo " +
                   "where batchinfo.sysprd = stockinfo.sysprd and LEN(ltrim(right(expmnth,2)))=1 and batchinfo.brnid ='" + GlobalClass.GlobalBrID + "' and acyear='" + GlobalClass.GlobalAcYear + "'", GlobalClassSqlSev.Sqlcon);
                dt = new DataTable();
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    DgvBatch.DataSource = dt;
                    DgvBatchStyleExp();
                }
                else
                {
                    da = new SqlDataAdapter("select  batchinfo.sysprd,batchid,stockinfo.prdname,stockinfo.prdpack,batchinfo.batchno, Expmnth as Exp from batchinfo,stockinfo " +
                 "where batchinfo.sysprd = stockinfo.sysprd and LEN(lTRIM(LEFT(expmnth,2)))=1 and batchinfo.brnid ='" + GlobalClass.GlobalBrID + "' and acyear='" + GlobalClass.GlobalAcYear + "'", GlobalClassSqlSev.Sqlcon);
                    dt = new DataTable();
                    da.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        DgvBatch.DataSource = dt;
                        DgvBatchStyleExp();
                    }
                }
            }
        }

        private void cmChkShortExp_Click(object sender, EventArgs e)
        {
            InvalidExp();
        }

        /// <summary>
        /// Filters the view by prefix on supplier, maker, product, batch or expiry. Single quotes
        /// are doubled to keep the filter expression valid, so O'NEIL becomes 'O''NEIL%'.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            string srch = txtSearch.Text.Replace("'", "''");
            dvExp.RowFilter = "supplname like '" + srch + "%' or mfgname like '" + srch + "%' or prdname like '" + srch + "%' or batchno like '" + srch + "%' or expmnth like '" + srch + "%'";
            dgvExp.DataSource = dvExp;
        }

        /// <summary>
        /// Each print type has its own sort, matching the report btnPrint uses: mfgname, prdname,
        /// srack or supplname. The grid is rebound to the view so that it shows the same order.
        /// </summary>
        private void cmbPrintType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbPrintType.SelectedIndex == 0)
            {
                dvExp.Sort = "mfgname";
            }
            else if (cmbPrintType.SelectedIndex == 1)
            {
                dvExp.Sort = "prdname";
            }
            else if (cmbPrintType.SelectedIndex == 2)
            {
                dvExp.Sort = "srack";
            }
            else if (cmbPrintType.SelectedIndex == 3)
            {
                dvExp.Sort = "supplname";
            }
             
            dgvExp.DataSource = dvExp;
        }

        /// <summary>
        /// Only the InvDate header changes the sort. It sorts on the hidden binvdt column, which
        /// gives date order rather than the order of the displayed text. Any other header click
        /// just rebinds the grid to the view.
        /// </summary>
        private void dgvExp_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgvExp.Columns[e.ColumnIndex].Name == "InvDate")
            {
                if (!BillDtAsc)
                {
                    BillDtAsc = true;
                }
                else
                {
                    BillDtAsc = false;
                }
                if (BillDtAsc)
                {
                    dvExp.Sort = "binvdt asc";
                }
                else
                {
                    dvExp.Sort = "binvdt desc";
                }
            }
            dgvExp.DataSource = dvExp;
        }

        /// <summary>
        /// Enter in the month box regenerates the list with the new month count.
        /// </summary>
        private void txtMnth_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                GenerateExp();
            }
        }

        /// <summary>
        /// Rebuilds expdt from expmnth for the academic year, then reloads. First, values whose
        /// first two characters are "00" get 1900-01-01. Then five-character "MM/YY" values become
        /// "MM/01/20YY". SUBSTRING(x,0,3) yields the first two characters, so "07/26" becomes
        /// "07/01/2026", which SQL Server then reads using its own date-format setting.
        /// </summary>
        private void updateToolStripMenuItem_Click(object sender, EventArgs e)
        {        
            SqlCommand cmd = new SqlCommand();
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();

            cmd = new SqlCommand("update batchinfo set expdt = '1900-01-01'  where acyear='" + GlobalClass.GlobalAcYear + "' and "
                + @" substring(ltrim(RTRIM(expmnth)),0,3) like '00%';", GlobalClassSqlSev.Sqlcon);
            cmd.ExecuteNonQuery();
            cmd = new SqlCommand("update batchinfo set expdt=x.dt from "
                + @"(select batchid,substring( ltrim(RTRIM(expmnth)),0,3)+'/01'+'/20'+substring( ltrim(RTRIM(expmnth)),4,2) dt from batchinfo where acyear='" + GlobalClass.GlobalAcYear + "' and len(ltrim(rtrim(expmnth)))=5 and " 
                   + @" substring(ltrim(RTRIM(expmnth)),0,3) <> '' and  substring(ltrim(RTRIM(expmnth)),0,3) <> '00') x "
                + @"where x.batchid = batchinfo.batchid and acyear='" + GlobalClass.GlobalAcYear + "';", GlobalClassSqlSev.Sqlcon);
            cmd.ExecuteNonQuery();
            LoadExp();
        }

        /// <summary>
        /// Blanks expmnth values of this branch and year that start with "00/", then rebuilds expdt
        /// for five-character values the same way as the Update menu item.
        /// </summary>
        private void UpdateInvalidExp()
        {
            SqlCommand cmd = new SqlCommand("Update batchinfo set expmnth='' where acyear='" + GlobalClass.GlobalAcYear + 
                "' and brnid='" + GlobalClass.GlobalBrID + "' and (expmnth like '00/%' or expmnth = '00/00' or expmnth = '%/00')", GlobalClassSqlSev.Sqlcon);
            cmd.ExecuteNonQuery();
            cmd = new SqlCommand("update batchinfo set expdt=x.dt from"
            + @"(select  batchid, substring(ltrim(RTRIM(expmnth)), 0, 3) + '/01' + '/20' + substring(ltrim(RTRIM(expmnth)), 4, 2) dt from batchinfo where acyear = '" + GlobalClass.GlobalAcYear + "' and " 
            + @" len(ltrim(rtrim(expmnth))) = 5 and  substring(ltrim(RTRIM(expmnth)), 0, 3) <> '') x where x.batchid = batchinfo.batchid and acyear = '" + GlobalClass.GlobalAcYear + "' and brnid = '" + GlobalClass.GlobalBrID + "'", GlobalClassSqlSev.Sqlcon);
            cmd.ExecuteNonQuery();
        }

        private void btnAllToDef_Click(object sender, EventArgs e)
        {
            ShortExp2Defective();
        }

        /// <summary>
        /// After confirmation, marks checked rows for transfer and runs exp2def with the branch,
        /// year and month count. updstk then rebuilds stock and the list is reloaded. The button
        /// stays disabled until the reload finishes.
        /// </summary>
        private void ShortExp2Defective()
        {
            if (MessageBox.Show(" Do you transfe all items to defective?", "Message", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question)
                       == System.Windows.Forms.DialogResult.Yes)
            {
                SqlCommand cmd = new SqlCommand();
                // Removes every row from reptrn, so only the batchids inserted below are present
                // when exp2def runs.
                cmd = new SqlCommand("delete from reptrn", GlobalClassSqlSev.Sqlcon);
                cmd.ExecuteNonQuery();
                for (int i = 0; i < dgvExp.Rows.Count; i++)
                {
                    // Only rows whose ChkSelect is "1" are written; each contributes its batchid.
                    if (dgvExp.Rows[i].Cells["ChkSelect"].Value != null && dgvExp.Rows[i].Cells["ChkSelect"].Value.ToString() == "1")
                    {
                        cmd = new SqlCommand("insert into reptrn(sysid) values (@sysid)", GlobalClassSqlSev.Sqlcon);
                        cmd.Parameters.AddWithValue("@sysid", dgvExp.Rows[i].Cells["batchid"].Value.ToString());
                        cmd.ExecuteNonQuery();
                    }
                }
                btnAllToDef.Enabled = false;
                cmd = new SqlCommand("exec exp2def '" + GlobalClass.GlobalBrID + "','" + GlobalClass.GlobalAcYear + "'," + txtMnth.Value + "", GlobalClassSqlSev.Sqlcon);
                cmd.CommandTimeout = 60000;
                cmd.ExecuteNonQuery();

                string strqry = "exec updstk " + GlobalClass.GlobalBrID + "," + GlobalClass.GlobalAcYear + "";
                SqlCommand cmd1 = new SqlCommand(strqry, GlobalClassSqlSev.Sqlcon);
                cmd1.CommandTimeout = 60000;
                cmd1.ExecuteNonQuery();
                LoadExp();
                btnAllToDef.Enabled = true;
            }
        }
    }
}
