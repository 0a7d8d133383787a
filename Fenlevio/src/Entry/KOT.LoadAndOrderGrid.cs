/*
 * Sets up the KOT order-entry form. On load it limits the date pickers to the accounting period,
 * makes sure the shared order table GlobalClass.dtKotData has its columns, binds that table to the
 * sale grid and builds one tab per product group from the database. CreateDtKot must run before
 * ShowSaleGrid, because the grid hides and aligns columns by names that exist only once the table
 * has been built. Database reads use the shared GlobalClassSqlSev.Sqlcon; each reader opens it if
 * it is closed and leaves it open after closing the reader. TaxCalculation copies one sale-grid
 * row into locals, picks a price basis from GlobalClass.POSON and passes everything to taxcal when
 * GlobalClass.flgTax is 1, while AddValue and MinusValue step whichever discount box focpos
 * selects.
 */
using DevComponents.DotNetBar;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Data.SqlClient;
using Fenlevio.Datasets;

namespace Fenlevio.Entry
{
    public partial class KOT : Form
    {
        QblDatasets QblDs = new QblDatasets();
        DataTable dtCustomer = new System.Data.DataTable();
        System.Data.DataView DvPrint = new System.Data.DataView();
        System.Data.DataView dvWaiter = new System.Data.DataView();
        /// <summary>
        /// A view over the shared GlobalDataTable.FMastersale table, created when the form is
        /// built, so it reflects that table's rows rather than a copy filled by this form.
        /// </summary>
        System.Data.DataView DVParty = new System.Data.DataView(GlobalDataTable.FMastersale);
        DataTable dtScheme = new DataTable();
        DataTable dtInvMast = new DataTable();
        DataTable dtInvTran = new DataTable();
        DataTable dtInvTaxInfo = new DataTable();
        DataTable dtSrvInv = new System.Data.DataTable();
        int cnt = 0;
        int CountOrd = 0;

        int FlagCustomer = 0;
        int FlagWaiter = 0;
        string SysprdG = "";
        int slmidGlobal = 0;
        string GlobalCadLocId = "";
        string GlobalCadMembId = "";
        /// <summary>
        /// Selects which box AddValue and MinusValue change: 5 means the discount percent box and 6
        /// means the discount amount box; any other value makes both methods do nothing.
        /// </summary>
        int focpos = 0;
        string OrdNo = "";
        string PmtTyp = "";
        int InvType = 0;
        string FindInvno = "";
        string SendBillNo = "";
        string InvNo = "";
        string Pname = "";
        string addr1G = "";
        string addr2G = "";
        string townG = "";
        string mobileG = "";
        string tinG = "";
        string licnoG = "";
        int SaleTypeV = 0;
        decimal TendCash = 0;
        decimal RcvAmount = 0;
        decimal TotalAmount = 0;
        decimal TotAmtSum = 0;
        int flg = 0;
        string vchcounter = "";
        string vchcounter1 = "";
        bool LstFocusDisAmt = false;
        int CustmIdG = 0;


        /// <summary>
        /// Fixed arrays of 9999 slots each, created with the form; every slot starts as null.
        /// </summary>
        string[] str = new string[9999];
        string[] str1 = new string[9999];
        string[] strBrnids = new string[9999];
        string InvnoGlobal = "";
        string sysnoGlobal = "0";
        int Fn_sysid = 0;
        int flEx = 0;
        int vctype = 1;

        string ContNo = "";
        string locIdeGlobal = "";

        Progress prg1 = new Progress();

        string GlbMobNo = "";
        string GlbCardNo = "";
        string GlbDisPerAll = "";
        string GlbDisAmt = "";
        string locIdeGlobal1 = "";
        string sysnoGlobal1 = "";

        /// <summary>
        /// Starts false for each new form.
        /// </summary>
        private bool Dragging = false;

        bool upGrid = false;
        decimal CadAmtBefUpd = 0;
        decimal CadDiscAmtBefUpd = 0;
        int FlagDinTbl = 1;
        int CountDinTbl = 0;
        string TblNoIdG = "";
        /// <summary>
        /// The constructor only builds the designer controls; data loading waits for KOT_Load.
        /// </summary>
        public KOT()
        {
            InitializeComponent();
        }
        private void KOT_Load(object sender, EventArgs e)
        {
            // DGVSale, DGV_Sale and liViwDinTbl all take their colour from the same three
            // settings, ColorR, ColorG and ColorB in "section", so the three controls always
            // match. Each setting is passed the fallback 139, 181 or 214.
            DGVSale.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_Sale.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            // Both pickers are bounded by the global from and to dates, parsed exactly with
            // GlobalClass.Formats under the invariant culture. A global date string that does not
            // match that format throws here and stops the load.
            MskFDt.MinDate = DateTime.ParseExact(Fenlevio.GlobalClass.GlobalFrmDt, Fenlevio.GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskFDt.MaxDate = DateTime.ParseExact(Fenlevio.GlobalClass.GlobalToDt, Fenlevio.GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            liViwDinTbl.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            MskTDt.MinDate = DateTime.ParseExact(Fenlevio.GlobalClass.GlobalFrmDt, Fenlevio.GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            MskTDt.MaxDate = DateTime.ParseExact(Fenlevio.GlobalClass.GlobalToDt, Fenlevio.GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);

            // In the current accounting year both pickers open on today's date. For any other year
            // both open on the year's closing date (GlobalToDt), which lies inside the bounds set
            // above.
            if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
            {
                MskFDt.Value = DateTime.Now;
                MskTDt.Value = DateTime.Now;
            }
            else
            {
                MskFDt.Value = DateTime.ParseExact(Fenlevio.GlobalClass.GlobalToDt, Fenlevio.GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                MskTDt.Value = DateTime.ParseExact(Fenlevio.GlobalClass.GlobalToDt, Fenlevio.GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            }
            // The sale type is copied once at load, so later changes to GlobalClass.SaleType are
            // not seen by this form until it is opened again.
            SaleTypeV = GlobalClass.SaleType;
            // Must run before ShowSaleGrid: that method looks up DGV_Sale columns by name, and a
            // name missing from the collection returns null, so setting Visible on it would throw
            // a NullReferenceException.
            CreateDtKot();
            ((Control)this.panelRT).Location = new System.Drawing.Point(150, 50);
            ((Control)this.panelRT).Size = new System.Drawing.Size(287, 220);

            FetchCustData();
            FetchWaiter();
            FetchDinnTbl();
            Clear();
            loadPrdct();
            // Bound last, after the tabs and lookups are built, so the grid shows the shared order
            // rows already held in GlobalClass.dtKotData.
            ShowSaleGrid();
        }

        /// <summary>
        /// Ctrl+Q opens a QueryExecute window without blocking this form. The check needs Modifiers
        /// to be exactly Control, so Ctrl+Shift+Q or Ctrl+Alt+Q does nothing.
        /// </summary>
        private void KOT_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Control)
            {
                if ((char)e.KeyValue == 'Q')
                {
                    QueryExecute frm = new QueryExecute();
                    frm.Show();
                }
            }
        }

        private void ShowOrdGrid()
        {
            // The connection is shared across the program, so it is opened only when closed and
            // never closed here; only the reader is released.
            if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
            {
                GlobalClassSqlSev.OpenSqlCon();
            }

            SqlDataReader sqlrdr = null;
            // Selects invmaster rows with vctype 2 and chlntrnsf 0, joined to their invtran lines
            // through chlno = sysno. The grouping makes one row per order, with its line
            // quantities summed into tqty. For example, an order with lines of 2 and 3 gives tqty
            // 5. Results are sorted by locide.
            SqlCommand sqlcmd = new SqlCommand("select challan,chdt,tranname,lrno,slm_id,discper, sum(qty) tqty, invamt, invmaster.sysno, invmaster.locide from invmaster, invtran where invmaster.vctype = 2 and chlntrnsf= 0 and invtran.chlno =  invmaster.sysno group by challan,chdt,tranname,lrno,slm_id,discper, invamt, invmaster.sysno, invmaster.locide order by locide", GlobalClassSqlSev.Sqlcon);
            sqlrdr = sqlcmd.ExecuteReader();
            try
            {
            while (sqlrdr.Read())
            {
                // Rows.Add(1) appends one empty row, and the next lines fill it through the last
                // index. Rows are appended to whatever DgvDinning already holds. Of the selected
                // fields, chdt, slm_id and sysno are not copied to the grid.
                DgvDinning.Rows.Add(1);
                DgvDinning.Rows[DgvDinning.Rows.Count - 1].Cells["ColOrder"].Value = sqlrdr["challan"].ToString();
                DgvDinning.Rows[DgvDinning.Rows.Count - 1].Cells["ColTable"].Value = sqlrdr["lrno"].ToString();
                DgvDinning.Rows[DgvDinning.Rows.Count - 1].Cells["ColWaiterSup"].Value = sqlrdr["tranname"].ToString();
                DgvDinning.Rows[DgvDinning.Rows.Count - 1].Cells["ColQuant"].Value = sqlrdr["tqty"].ToString();
                DgvDinning.Rows[DgvDinning.Rows.Count - 1].Cells["ColTamt"].Value = sqlrdr["invamt"].ToString();
                DgvDinning.Rows[DgvDinning.Rows.Count - 1].Cells["ColDiscPer"].Value = sqlrdr["discper"].ToString();
                DgvDinning.Rows[DgvDinning.Rows.Count - 1].Cells["ColLocide"].Value = sqlrdr["locide"].ToString();
            }
            }
            finally
            {
                // The reader is closed here, so an exception while reading does not leave it open
                // on the shared connection.
                sqlrdr.Close();
            }
        }

        private void ShowSaleGrid()
        {
            // Binds to the shared table itself, so edits in the grid change GlobalClass.dtKotData
            // directly.
            DGV_Sale.DataSource = GlobalClass.dtKotData;
            // Of dtKotData's 46 columns, 39 are hidden here, so only Sysno, Slno, Items, Qnty,
            // Rate, Disc and Total stay visible. Adding a column to CreateDtKot shows it in the
            // grid unless it is also hidden here.
            DGV_Sale.Columns["LocRec"].Visible = false;
            DGV_Sale.Columns["sysrec"].Visible = false;
            DGV_Sale.Columns["NetAmt"].Visible = false;
            DGV_Sale.Columns["Free"].Visible = false;
            DGV_Sale.Columns["Sysprd"].Visible = false;
            DGV_Sale.Columns["PrdCode"].Visible = false;
            DGV_Sale.Columns["Packing"].Visible = false;
            DGV_Sale.Columns["UnitId"].Visible = false;
            DGV_Sale.Columns["Box"].Visible = false;
            DGV_Sale.Columns["Ssysid"].Visible = false;
            DGV_Sale.Columns["staxid"].Visible = false;
            DGV_Sale.Columns["Tax"].Visible = false;
            DGV_Sale.Columns["stkrate"].Visible = false;
            DGV_Sale.Columns["trnrate"].Visible = false;
            DGV_Sale.Columns["prate"].Visible = false;
            DGV_Sale.Columns["rate1"].Visible = false;
            DGV_Sale.Columns["rate2"].Visible = false;
            DGV_Sale.Columns["clstk"].Visible = false;
            DGV_Sale.Columns["Mrp"].Visible = false;
            DGV_Sale.Columns["Stype"].Visible = false;
            DGV_Sale.Columns["taxrt"].Visible = false;
            DGV_Sale.Columns["txonqty"].Visible = false;
            DGV_Sale.Columns["txonrt"].Visible = false;
            DGV_Sale.Columns["txaftdisc"].Visible = false;
            DGV_Sale.Columns["TxBfDis"].Visible = false;
            DGV_Sale.Columns["SDisc"].Visible = false;
            DGV_Sale.Columns["DiscAmt"].Visible = false;
            DGV_Sale.Columns["Sdamt"].Visible = false;
            DGV_Sale.Columns["TdAmt"].Visible = false;
            DGV_Sale.Columns["Taxamt"].Visible = false;
            DGV_Sale.Columns["RQ"].Visible = false;
            DGV_Sale.Columns["slmid"].Visible = false;
            DGV_Sale.Columns["size"].Visible = false;
            DGV_Sale.Columns["ExDt"].Visible = false;
            DGV_Sale.Columns["RateVar"].Visible = false;
            DGV_Sale.Columns["ActualRt"].Visible = false;
            DGV_Sale.Columns["Batchno"].Visible = false;
            DGV_Sale.Columns["Batchid"].Visible = false;
            DGV_Sale.Columns["brnid"].Visible = false;
            // The four visible numeric columns are right-aligned so that the digits of different
            // rows line up.
            DGV_Sale.Columns["Total"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DGV_Sale.Columns["Rate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DGV_Sale.Columns["Qnty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DGV_Sale.Columns["Disc"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        private void CreateDtKot()
        {
            // The table lives in GlobalClass and outlives this form. The guard stops a second
            // opening of the form from adding the columns again, which would throw
            // DuplicateNameException.
            if (GlobalClass.dtKotData.Columns.Count == 0)
            {
                // The order of these Add calls sets the column order in DGV_Sale. Every column is
                // a string except Total, which is decimal, so only Total sorts and sums as a
                // number; the other values must be converted, as TaxCalculation does.
                GlobalClass.dtKotData.Columns.Add("sysrec", typeof(string));
                GlobalClass.dtKotData.Columns.Add("LocRec", typeof(string));
                GlobalClass.dtKotData.Columns.Add("Sysno", typeof(string));
                GlobalClass.dtKotData.Columns.Add("Slno", typeof(string));
                GlobalClass.dtKotData.Columns.Add("Items", typeof(string));
                GlobalClass.dtKotData.Columns.Add("Sysprd", typeof(string));
                GlobalClass.dtKotData.Columns.Add("PrdCode", typeof(string));
                GlobalClass.dtKotData.Columns.Add("Packing", typeof(string));
                GlobalClass.dtKotData.Columns.Add("UnitId", typeof(string));
                GlobalClass.dtKotData.Columns.Add("Box", typeof(string));
                GlobalClass.dtKotData.Columns.Add("Ssysid", typeof(string));
                GlobalClass.dtKotData.Columns.Add("staxid", typeof(string));
                GlobalClass.dtKotData.Columns.Add("Tax", typeof(string));
                GlobalClass.dtKotData.Columns.Add("stkrate", typeof(string));
                GlobalClass.dtKotData.Columns.Add("trnrate", typeof(string));
                GlobalClass.dtKotData.Columns.Add("prate", typeof(string));
                GlobalClass.dtKotData.Columns.Add("Qnty", typeof(string));
                GlobalClass.dtKotData.Columns.Add("Free", typeof(string));
                GlobalClass.dtKotData.Columns.Add("Rate", typeof(string));
                GlobalClass.dtKotData.Columns.Add("rate1", typeof(string));
                GlobalClass.dtKotData.Columns.Add("rate2", typeof(string));
                GlobalClass.dtKotData.Columns.Add("clstk", typeof(string));
                GlobalClass.dtKotData.Columns.Add("Mrp", typeof(string));
                GlobalClass.dtKotData.Columns.Add("Stype", typeof(string));
                GlobalClass.dtKotData.Columns.Add("taxrt", typeof(string));
                GlobalClass.dtKotData.Columns.Add("txonqty", typeof(string));
                GlobalClass.dtKotData.Columns.Add("txonrt", typeof(string));
                GlobalClass.dtKotData.Columns.Add("txaftdisc", typeof(string));
                GlobalClass.dtKotData.Columns.Add("TxBfDis", typeof(string));
                GlobalClass.dtKotData.Columns.Add("Disc", typeof(string));
                GlobalClass.dtKotData.Columns.Add("SDisc", typeof(string));
                GlobalClass.dtKotData.Columns.Add("DiscAmt", typeof(string));
                GlobalClass.dtKotData.Columns.Add("Sdamt", typeof(string));
                GlobalClass.dtKotData.Columns.Add("TdAmt", typeof(string));
                GlobalClass.dtKotData.Columns.Add("Taxamt", typeof(string));
                GlobalClass.dtKotData.Columns.Add("RQ", typeof(string));
                GlobalClass.dtKotData.Columns.Add("slmid", typeof(string));
                GlobalClass.dtKotData.Columns.Add("size", typeof(string));
                GlobalClass.dtKotData.Columns.Add("ExDt", typeof(string));
                GlobalClass.dtKotData.Columns.Add("RateVar", typeof(string));
                GlobalClass.dtKotData.Columns.Add("ActualRt", typeof(string));
                GlobalClass.dtKotData.Columns.Add("Batchno", typeof(string));
                GlobalClass.dtKotData.Columns.Add("Batchid", typeof(string));
                GlobalClass.dtKotData.Columns.Add("brnid", typeof(string));
                GlobalClass.dtKotData.Columns.Add("Total", typeof(decimal));
                GlobalClass.dtKotData.Columns.Add("NetAmt", typeof(string));
            }

        }
        private void loadPrdct()
        {
            if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
            {
                GlobalClassSqlSev.OpenSqlCon();
            }

            SqlDataReader sqlrdr = null;
            // The inner query counts stockinfo rows per manufacturer group, so a group with no
            // stockinfo row never gets a tab. Groups are listed by name.
            SqlCommand sqlcmd = new SqlCommand("select * from  (select mfgname,mfgmast.mfgid, count(*) slx from mfgmast, stockinfo where stockinfo.mfgid=mfgmast.mfgid group by mfgmast.mfgname,mfgmast.mfgid) x where slx >=1 order by mfgname", GlobalClassSqlSev.Sqlcon);
            sqlrdr = sqlcmd.ExecuteReader();
            while (sqlrdr.Read())
            {
                // Each new tab is selected as it is created, so after the loop the selection rests
                // on the last group in name order.
                TabItem tbItem = tabContrGroups.CreateTab(sqlrdr["mfgname"].ToString());
                tabContrGroups.SelectedTab = tbItem;

                // Each tab holds its own kotItem form, built for that group's mfgid. mfgid is read
                // as text and parsed, so a non-numeric value throws a FormatException.
                kotItem kotItm = new kotItem(Convert.ToInt32(sqlrdr["mfgid"].ToString()));
                // TopLevel must be false before the form is added to another control's Controls;
                // adding a top-level form there throws an ArgumentException. With no border and
                // Fill docking, it fills the tab.
                kotItm.TopLevel = false;
                kotItm.Visible = true;
                kotItm.FormBorderStyle = FormBorderStyle.None;
                kotItm.Dock = DockStyle.Fill;
                tbItem.AttachedControl.Controls.Add(kotItm);
            }
            sqlrdr.Close();
        }

        /// <summary>
        /// Raises the discount box chosen by focpos: 5 adds 1 to the percent box and 6 adds 5 to
        /// the amount box. For example, a percent of 10 becomes 11. Nothing here sets an upper
        /// limit.
        /// </summary>
        private void AddValue()
        {
            if (this.focpos == 5)
            {
                this.txtDiscP.Value = (this.txtDiscP.Value + 1.0);
            }
            else if (this.focpos == 6)
            {
                this.txtDiscAmt.Value = (this.txtDiscAmt.Value + 5.0);
            }
        }
        /// <summary>
        /// Lowers the box chosen by focpos, using the same steps as AddValue (1 for the percent
        /// box, 5 for the amount box). A value that is already zero or below is reset to 0, so for
        /// example a percent of 3 becomes 2, while 0 stays 0.
        /// </summary>
        private void MinusValue()
        {
            if (this.focpos == 5)
            {
                if ((this.txtDiscP.Value == 0.0) || (this.txtDiscP.Value < 0.0))
                {
                    this.txtDiscP.Value = 0.0;
                }
                else
                {
                    this.txtDiscP.Value = (this.txtDiscP.Value - 1.0);
                }
            }
            else if (this.focpos == 6)
            {
                if ((this.txtDiscAmt.Value == 0.0) || (this.txtDiscAmt.Value < 0.0))
                {
                    this.txtDiscAmt.Value = 0.0;
                }
                else
                {
                    this.txtDiscAmt.Value = (this.txtDiscAmt.Value - 5.0);
                }
            }
        }

        /// <summary>
        /// Gathers the pricing fields of row Rowindx in DGV_Sale and hands them to taxcal, together
        /// with the discount percent from txtDiscP and the row index.
        /// </summary>
        private void TaxCalculation(int Rowindx)
        {
            decimal unitid = 0;
            decimal Qnty = 0;
            decimal Free = 0;
            decimal QTotal = 0;

            decimal Disc = 0;
            decimal SDisc = 0;
            decimal Rate = 0;
            decimal MRP = 0;
            decimal StkRate = 0;
            decimal TrnRate = 0;
            decimal Rate1 = 0;
            decimal Rate2 = 0;
            decimal Prate = 0;

            decimal DiscAmt = 0;
            int rtype = 0;
            int TxBfDis = 0;
            int TxOnRt = 0;
            int TxOnQty = 0;

            decimal discperG = 0;
            decimal taxrt = 0;
            decimal AmtP = 0;
            decimal CLStk = 0;
            // The row's product id is kept in the field SysprdG rather than a local, so it stays
            // set after this call returns. Cell names in this method differ in case from
            // dtKotData's columns (for example sysprd, MRP and TxOnRt). The lookups still work
            // because DataGridView matches column names without regard to case.
            SysprdG = this.DGV_Sale.Rows[Rowindx].Cells["sysprd"].Value.ToString();
            // A cell whose Value is null leaves its local at zero, so a missing quantity, free
            // amount or rate reaches taxcal as 0.
            if ((this.DGV_Sale.Rows[Rowindx].Cells["Qnty"].Value) != null)
            {
                Qnty = Convert.ToDecimal(this.DGV_Sale.Rows[Rowindx].Cells["Qnty"].Value);
            }
            if ((this.DGV_Sale.Rows[Rowindx].Cells["Free"].Value) != null)
            {
                Free = Convert.ToDecimal(this.DGV_Sale.Rows[Rowindx].Cells["Free"].Value);
            }
            if ((this.DGV_Sale.Rows[Rowindx].Cells["Unitid"].Value) != null)
            {
                unitid = Convert.ToDecimal(this.DGV_Sale.Rows[Rowindx].Cells["Unitid"].Value);
            }
            // Qnty and Free are each converted by Qnty2Lose under the row's unitid, added together
            // and converted back by Lose2Qnty, so QTotal counts the charged and free quantities
            // together. taxcal receives both QTotal and the plain Qnty.
            QTotal = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Qnty, unitid) + GlobalClass.Qnty2Lose(Free, unitid), unitid);
            if ((this.DGV_Sale.Rows[Rowindx].Cells["Disc"].Value) != null)
            {
                Disc = Convert.ToDecimal(this.DGV_Sale.Rows[Rowindx].Cells["Disc"].Value);
            }
            if ((this.DGV_Sale.Rows[Rowindx].Cells["SDisc"].Value) != null)
            {
                SDisc = Convert.ToDecimal(this.DGV_Sale.Rows[Rowindx].Cells["SDisc"].Value);
            }
            if ((this.DGV_Sale.Rows[Rowindx].Cells["Rate"].Value) != null)
            {
                Rate = Convert.ToDecimal(this.DGV_Sale.Rows[Rowindx].Cells["Rate"].Value);
            }
            if ((this.DGV_Sale.Rows[Rowindx].Cells["MRP"].Value) != null)
            {
                MRP = Convert.ToDecimal(this.DGV_Sale.Rows[Rowindx].Cells["MRP"].Value);
            }
            if ((this.DGV_Sale.Rows[Rowindx].Cells["StkRate"].Value) != null)
            {
                StkRate = Convert.ToDecimal(this.DGV_Sale.Rows[Rowindx].Cells["StkRate"].Value);
            }
            if ((this.DGV_Sale.Rows[Rowindx].Cells["TrnRate"].Value) != null)
            {
                TrnRate = Convert.ToDecimal(this.DGV_Sale.Rows[Rowindx].Cells["TrnRate"].Value);
            }
            if ((this.DGV_Sale.Rows[Rowindx].Cells["Rate1"].Value) != null)
            {
                Rate1 = Convert.ToDecimal(this.DGV_Sale.Rows[Rowindx].Cells["Rate1"].Value);
            }
            if ((this.DGV_Sale.Rows[Rowindx].Cells["Rate2"].Value) != null)
            {
                Rate2 = Convert.ToDecimal(this.DGV_Sale.Rows[Rowindx].Cells["Rate2"].Value);
            }
            if ((this.DGV_Sale.Rows[Rowindx].Cells["Prate"].Value) != null)
            {
                Prate = Convert.ToDecimal(this.DGV_Sale.Rows[Rowindx].Cells["Prate"].Value);
            }
            if ((this.DGV_Sale.Rows[Rowindx].Cells["DiscAmt"].Value) != null)
            {
                DiscAmt = Convert.ToDecimal(this.DGV_Sale.Rows[Rowindx].Cells["DiscAmt"].Value);
            }
            // The flags Stype, TxBfDis, TxOnRt and TxOnQty are read as integers, while the rates
            // and amounts are read as decimals.
            if ((this.DGV_Sale.Rows[Rowindx].Cells["Stype"].Value) != null)
            {
                rtype = Convert.ToInt32(this.DGV_Sale.Rows[Rowindx].Cells["Stype"].Value);
            }
            if ((this.DGV_Sale.Rows[Rowindx].Cells["TxBfDis"].Value) != null)
            {
                TxBfDis = Convert.ToInt32(this.DGV_Sale.Rows[Rowindx].Cells["TxBfDis"].Value);
            }
            if ((this.DGV_Sale.Rows[Rowindx].Cells["TxOnRt"].Value) != null)
            {
                TxOnRt = Convert.ToInt32(this.DGV_Sale.Rows[Rowindx].Cells["TxOnRt"].Value);
            }
            if ((this.DGV_Sale.Rows[Rowindx].Cells["TxOnQty"].Value) != null)
            {
                TxOnQty = Convert.ToInt32(this.DGV_Sale.Rows[Rowindx].Cells["TxOnQty"].Value);
            }
           
            if ((this.DGV_Sale.Rows[Rowindx].Cells["taxrt"].Value) != null)
            {
                taxrt = Convert.ToDecimal(this.DGV_Sale.Rows[Rowindx].Cells["taxrt"].Value);
            }
            if ((this.DGV_Sale.Rows[Rowindx].Cells["ClStk"].Value) != null)
            {
                CLStk = Convert.ToDecimal(this.DGV_Sale.Rows[Rowindx].Cells["ClStk"].Value);
            }

            // GlobalClass.POSON chooses which of the row's prices becomes the base amount AmtP.
            // For example, "MRP" with an Mrp of 120 gives an AmtP of 120. A POSON that matches
            // none of the six names leaves AmtP at 0.
            if (GlobalClass.POSON == "Retail Rate")
            {
                AmtP = Rate;
            }
            else if (GlobalClass.POSON == "MRP")
            {
                AmtP = MRP;
            }
            else if (GlobalClass.POSON == "Transfer")
            {
                AmtP = TrnRate;
            }
            else if (GlobalClass.POSON == "Stock")
            {
                AmtP = StkRate;
            }
            else if (GlobalClass.POSON == "Rate1")
            {
                AmtP = Rate1;
            }
            else if (GlobalClass.POSON == "Rate2")
            {
                AmtP = Rate2;
            }

            int flDiscAmt = 0;

            flDiscAmt = 1;

            // Only a positive value in txtDiscP is used as the discount percent; zero or a
            // negative value leaves discperG at 0.
            if (txtDiscP.Value > 0)
            {
                discperG = Convert.ToDecimal(txtDiscP.Value);
            }

            // The computation runs only when GlobalClass.flgTax is 1. For any other value this
            // method only reads the row and sets SysprdG.
            if (GlobalClass.flgTax == 1)
            {
                taxcal(Qnty, QTotal, Rate, AmtP, DiscAmt, Disc, SDisc, discperG, taxrt, TxOnQty, TxOnRt, TxBfDis, flDiscAmt, rtype, Rowindx, unitid);
            }
        }
    }
}
