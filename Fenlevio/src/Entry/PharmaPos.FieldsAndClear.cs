/*
 * Holds the working state of a pharmacy point-of-sale form and the routines that reset it and lay
 * out its lookup grids. Clear is the central reset. It returns to defaults the header, totals and
 * party fields. It also gives each line's quantity back to the in-memory batch stock table before
 * emptying the sale grid, rebuilds the working tables, fetches the next bill number and
 * recalculates tax. showPrdTableSales and DgvPartyCustom format the product and party pick-lists
 * only when they hold rows, and FetchDoctor loads the branch's distinct doctor names. Many fields,
 * some static and so shared by every instance of the form, carry values between these steps.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Globalization;
using System.Data.SqlClient;
using DevComponents.Editors;
using Ionic.Zip;
using System.Drawing.Printing;
using Fenlevio.Datasets;
namespace Fenlevio.Entry
{
    public partial class PharmaPos : Form
    {
        QblDatasets QblDs = new QblDatasets();
        /// <summary>
        /// Mode value read by Clear: 100, 0 and 1 trigger the full reset, 100 skips the
        /// stock-restoring loop, and a full reset sets it to 1.
        /// </summary>
        int flg = 0;
        int DocId = 0;
        int rowindexDocGrd = 0;
        int FlgDoc = 0;
        string PartyTown = "";
        /// <summary>
        /// Held as text; Clear sets it to "0" together with blanking the doctor name, unless
        /// DefaultDoctor is non-blank.
        /// </summary>
        string DoctorId = "0";
        string sysG = "";
        string locIdeGlobal1 = "0";
        string sysnoGlobal1 = "0";
        string prevPrd = "";
        /// <summary>
        /// Static, so every open instance of the form shares it; a full Clear sets it back to an
        /// empty string.
        /// </summary>
        static string InvnoGlobal = "";
        /// <summary>
        /// Static and shared across instances; a full Clear resets it to "0".
        /// </summary>
        static string sysnoGlobal = "0";
        static string GlobStr = "";
        string mobile = "";
        string vchcounter = "";
        string SysprdL = "";
        static string gbstr = "";
        string batchidGlobal = "";
        string BatchIDGlbOld = "";
        string locIdeGlobal = "";
        string InvNo1 = "";
        string mfridGlobal = "0";
        int xBatchflg = 0;
        /// <summary>
        /// Point size for the bold Arial row font that Clear applies to the sale, product and batch
        /// grids.
        /// </summary>
        int RowFont = 11;
        int PosRightPanelWidth = 500;
        int flgPrd = 0;
        int BarSearch = 0;
        int CurRowIndex = 0;
        int sysCnt = 0;
        int flgConfig = 0;
        /// <summary>
        /// When 1, Clear only resets the sale type and TIN and then recalculates tax, leaving
        /// totals and lines untouched; a full reset sets it back to 0.
        /// </summary>
        int FlgDis = 0;
        int flgBat = 0;
        int sysprdGlobal = 0;
        int cacr = 0;
        int ltinclGobal = 0;
        int SelRowIndex = 0;
        int Fn_sysid = 0;
        int index1 = 0;
        int FlgParty = 0;
        int colindx = 0;
        int rowindx = 0;
        int fn_sysid1 = 0;
        int slmidGlobal = 0;
        int StypeG = 1;
        int SaleTypeV = 0;
        int flag = 0;
        int VcType = 30;
        int InvType = 0;
        int TxOQtyG = 0;
        int TxORtG = 0;
        int TxBfDisG = 0;
        int ltInclG = 0;
        int stypeG = 0;
        int flgMfgmast = 0;
        int flgTax = 0;
        int GDrNoteId = 0;
        int GCrNoteId = 0;
        int FlgEdit = 0;
        int DwAD = 0;
        decimal TotAmtSum = 0;
        decimal qntyG = 0;
        decimal freeG = 0;
        decimal totQntyG = 0;
        decimal rateG = 0;
        decimal MRPG = 0;
        decimal DiscAmtG = 0;
        decimal PdiscG = 0;
        decimal SdiscG = 0;
        decimal BdiscG = 0;
        decimal TxRtG = 0;
        decimal UnitG = 0;
        bool SetEnter = true;
        DataTable configDtGlobal = new DataTable();
        DataTable dtSales = new DataTable();
        DataTable dtLSales = new DataTable();
        DataTable dtLog = new DataTable();
        DataTable dtSrvInv = new DataTable();

        /// <summary>
        /// Filled by FetchDoctor with a single Doctor column; DvDoctor is the view built over it
        /// for lookups.
        /// </summary>
        DataTable DtDoctor = new DataTable();
        DataView DvDoctor = new DataView();
        Progress prg1 = new Progress();
        DataTable stkprddt = new DataTable();
        DataTable BatchInfoDt = new DataTable();
        DataTable FMastersale = new DataTable();
        decimal InputQty = 0;
        decimal CloseQty = 0;
        string sysprdInput = "0";
        bool addnextbatch = false;
        /// <summary>
        /// One-shot request: when true, showPrdTableSales moves the current cell to row
        /// PreviousPrdRowIndx of the product list and then clears this flag.
        /// </summary>
        bool ShowPreviousPrd = false;
        SqlDataAdapter daFltrPrd = new SqlDataAdapter();
        DataTable dtFtlrPrd = new DataTable();
        DataTable SalesMenDt = new DataTable();
        DataTable dtUsermenu = new DataTable();
        int PreviousPrdRowIndx = 0;
        /// <summary>
        /// Static text shown in lblInvDiry on each full Clear.
        /// </summary>
        static string lstInvAmt = "";
        string lstSysno = "0";
        DataTable csDt = new DataTable();
        string GId = "0";
        DataView dvFind = new DataView();
        DataTable dtfind = new DataTable();
        bool PrintSave = false;
        decimal PartyPrevBal = 0;
        string mobileG = "";
        string WhatsAppMsgGlobal = "";
        bool Dragging = false;
        DataTable DoctorPecentDt = new DataTable();
        bool CopyBill = false;
        bool CopyToSaleReturn = false;
        DataView dvYearInv = new DataView();
        private int SessnId = 0;
        int Fn_sysidCash = 0;
        DataTable dtInvTran = new DataTable();
        /// <summary>
        /// When non-blank, Clear keeps the doctor name and DoctorId instead of blanking them.
        /// </summary>
        string DefaultDoctor = "";
        string DefaultDoctorId = "0";
        DataTable SalesManDt = new DataTable();
        bool PrintTypeFull = false;

        private void SaleGridLock()
        {
            // Applies only when negative stock is not allowed; otherwise the read-only state of
            // the type and expiry-date columns is left as it is.
            if (!GlobalClass.AllowNegStk) { DGVSaleInv.Columns["ColType"].ReadOnly = true; DGVSaleInv.Columns["ColExDt"].ReadOnly = true; }
        }
        /// <summary>
        /// Brings the product pick-list in front of the batch grid and sets its column layout, or
        /// hides it when it has no rows. Columns are looked up by name, so the grid's data source
        /// must supply every name used here.
        /// </summary>
        private void showPrdTableSales(DevComponents.DotNetBar.Controls.DataGridViewX DgvPrd, DevComponents.DotNetBar.Controls.DataGridViewX DgvBatch)
        {
            if (DgvPrd.Rows.Count > 0)
            {
                DgvPrd.Visible = true;
                DgvBatch.Visible = false;
                DgvPrd.BringToFront();
                DgvPrd.Columns["prdname"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                DgvPrd.Columns["prdpack"].Width = 80;
                DgvPrd.Columns["unitid"].Width = 50;
                DgvPrd.Columns["mrp"].Width = 90;
                DgvPrd.Columns["ordqty"].Visible = false;
                DgvPrd.Columns["prdname"].HeaderText = "Product";
                DgvPrd.Columns["prdpack"].HeaderText = "Pack";
                DgvPrd.Columns["unitid"].DisplayIndex = 4;
                DgvPrd.Columns["unitid"].HeaderText = "Unit";
                DgvPrd.Columns["unitid"].Visible = true;
                DgvPrd.Columns["prdname"].ReadOnly = true;
                DgvPrd.Columns["prdpack"].ReadOnly = true;
                DgvPrd.Columns["unqbarcd"].Visible = false;
                DgvPrd.Columns["staxid"].Visible = false;
                DgvPrd.Columns["mfgname"].Visible = false;
                DgvPrd.Columns["sysprd"].Visible = false;

                DgvPrd.Columns["txbfdis"].Visible = false;
                DgvPrd.Columns["saldis"].Visible = false;

                DgvPrd.Columns["Brnid"].Visible = false;
                DgvPrd.Columns["ssysid"].Visible = false;

                DgvPrd.Columns["mrp"].Visible = true;
                DgvPrd.Columns["retrate"].Visible = false;
                DgvPrd.Columns["stkrate"].Visible = false;
                DgvPrd.Columns["trnrate"].Visible = false;
                DgvPrd.Columns["rate1"].Visible = false;
                DgvPrd.Columns["rate2"].Visible = false;
                DgvPrd.Columns["prate"].Visible = false;
                DgvPrd.Columns["stkgrpName"].Visible = false;
                DgvPrd.Columns["Altprd"].Visible = false;
                DgvPrd.Columns["SRack"].Visible = false;

                DgvPrd.Columns["prdRemark"].Visible = false;
                DgvPrd.Columns["h1"].Visible = false;
                DgvPrd.Columns["clstk"].Visible = true;
                DgvPrd.Columns["clstk"].HeaderText = "Stock";
                DgvPrd.Columns["clstk"].Width = 90;
                DgvPrd.Columns["clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvPrd.Columns["mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvPrd.Columns["clstk"].DefaultCellStyle.Format = "###########.000";
                DgvPrd.Columns["mfgid"].Visible = false;
                DgvPrd.Columns["stkgrpid"].Visible = false;
                DgvPrd.Columns["box"].Visible = false;

                Font fBold = new System.Drawing.Font("Arial", 9, FontStyle.Bold);
                DgvPrd.ColumnHeadersDefaultCellStyle.Font = fBold;

                if (GlobalClass.AlowFarma)
                {
                    // On the farma challan page the quantity column is shown and moved to the last
                    // position once. Setting Globalxyz to 1 keeps this block from running again
                    // until that value is reset elsewhere.
                    if (GlobalClass.CurenPageName == "ChallanFarma" && GlobalClass.Globalxyz == 0)
                    {
                        DgvPrd.Columns["ColumnQnty"].Visible = true;
                        DgvPrd.Columns["ColumnQnty"].DisplayIndex = DgvPrd.Columns.Count - 1;
                        GlobalClass.Globalxyz = 1;
                    }
                }
                if (ShowPreviousPrd)
                {
                    // Row PreviousPrdRowIndx must exist in the refreshed list for this assignment
                    // to succeed.
                    DgvPrd.CurrentCell = DgvPrd.Rows[PreviousPrdRowIndx].Cells["Prdname"];
                    ShowPreviousPrd = false;
                }
                // Colours rows by their h1 value: 1 or 2 gives light salmon, 3 gives yellow-green,
                // and 0 or any other value keeps the default background. Each row's h1 cell is
                // read with ToString, so it needs a value.
                if (GlobalClass.ShowH1ProductsColor == true)
                {
                    for (int i = 0; i < DgvPrd.Rows.Count; i++)
                    {
                        if ((DgvPrd.Rows[i].Cells["h1"].Value.ToString() != "0") && ((DgvPrd.Rows[i].Cells["h1"].Value.ToString() == "1") || (DgvPrd.Rows[i].Cells["h1"].Value.ToString() == "2")))
                        {
                            DgvPrd.Rows[i].DefaultCellStyle.BackColor = Color.LightSalmon;
                        }
                        else if ((DgvPrd.Rows[i].Cells["h1"].Value.ToString() != "0") && (DgvPrd.Rows[i].Cells["h1"].Value.ToString() == "3"))
                        {
                            DgvPrd.Rows[i].DefaultCellStyle.BackColor = Color.YellowGreen;
                        }
                    }
                }
            }
            else
                DgvPrd.Visible = false;
        }
        private void DisplayProductInfoPanel()
        {
            // Size 485 by 350 is passed, and the panel is centred horizontally over the sale grid
            // using its current width. A 1185-wide grid and a 485-wide panel give (1185 - 485) / 2
            // = 350. Its top is placed at a fifth of the form height.
            GlobalClass.CtrlSizeLocation(Panel_StockInfo, 485, 350, (DGVSaleInv.Width - Panel_StockInfo.Width) / 2, this.Height / 5);
            Panel_StockInfo.Enabled = true;
        }

        /// <summary>
        /// Loads the distinct transaction names of vctype 30 invoices for the current branch,
        /// sorted alphabetically, into a Doctor column.
        /// </summary>
        private void FetchDoctor()
        {
            DtDoctor = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select distinct tranname as Doctor from invmaster where BrnId=@BrnId and vctype='30' " +
                " order by tranname", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
            da.Fill(DtDoctor);
            DvDoctor = new DataView(DtDoctor);
            // With no rows a fresh one-column table replaces DtDoctor; DvDoctor was created before
            // this and still wraps the table that was filled.
            if (DtDoctor.Rows.Count == 0)
            {
                DtDoctor = new DataTable();
                DtDoctor.Columns.Add("Doctor", typeof(string));
            }
        }
        /// <summary>
        /// Resets the sale screen for a new bill; the bool argument is not read. With FlgDis at 1,
        /// only the sale type and TIN reset before tax is recalculated. Otherwise totals are
        /// zeroed. When flg is 100, 0 or 1, every field, grid and working table is reset as well.
        /// </summary>
        public void Clear(bool y)
        {
            cmbstype.SelectedIndex = 0; txt_TIN1.Text = "";
            if (FlgDis != 1)
            {
                txtrt.Value = 0;
                txtsubtotal.Value = 0;
                txttot.Value = 0;
                // Caps the discount entry at the configured maximum sales discount; when that
                // option is off, any earlier cap stays as it was.
                if (GlobalClass.AllowSalesMaxDiscount == true)
                {
                    txtdsc.MaxValue = Convert.ToDouble(GlobalClass.SalesMaxDiscount);
                }
                if (flg == 100 || flg == 0 || flg == 1)
                {
                    txtRemark.Visible = true;
                    txtStax.Text = "";
                    txtDisAmt.Value = 0;
                    DGV_InvTax.Rows.Clear();
                    PartyTown = "";
                    if (DefaultDoctor.Trim() == "")
                    {
                        txtDoctorName.Text = ""; DoctorId = "0";
                    }
                    txtRegdNo.Text = "";
                    txtRelationName.Text = "";
                    lblMsg.Visible = false;
                    txtRefNo.Text = "";

                    txtPatient.Text = ""; txtPatientTown.Text = "";
                    btnsave.Visible = true;
                    mfridGlobal = "0";
                    lbl_Sysno.Text = ""; sysG = "";

                    sysCnt = 0;
                    dtSales = new DataTable(); dtLSales = new DataTable(); GId = "0"; fn_sysid1 = 0;
                    InvNo1 = ""; dblDisc.Value = 0; DGVSaleInv.Enabled = true; panelTop.Enabled = true; btnsave.Enabled = true; btn_Print.Enabled = true; panelInvMast.Enabled = true; PanelChkLDgv.Visible = false;
                    flag = 2; StypeG = 1; cmbcrd.SelectedIndex = 1; txtPartyName.Text = ""; txtRemark.Text = "";
                    txtBillNo.BackColor = Color.White;
                    txtsubtotal.Value = 0;
                    cmbsale.Text = ""; txtProduct.Text = ""; txttot.Value = 0; txtPatient.Text = "";
                    // A fixed POS discount preloads the discount box with its configured value;
                    // without it the box starts at 0.
                    if (GlobalClass.SalesPosFixedDisc == false)
                    {
                        txtdsc.Value = 0;
                    }
                    if (GlobalClass.SalesPosFixedDisc == true)
                    {
                        txtdsc.Value = Convert.ToDouble(GlobalClass.SalesPosFixedDiscValue);
                    }
                    txtrt.Value = 0;
                    txtsubtotal.Text = (0).ToString();
                    // Builds today's date as day/month/year text and passes it through
                    // GlobalClass.d2ddDate. The result must match one of GlobalClass.Formats, or
                    // ParseExact throws.
                    txtCurDt.Value = DateTime.ParseExact(GlobalClass.d2ddDate((DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString())), GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);

                    // In the current accounting year both invoice and reminder dates default to
                    // now; in any other year they default to that year's closing date, GlobalToDt.
                    if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
                    {
                        txtInvDt.Value = DateTime.Now;
                        dateRemind.Value = DateTime.Now;
                    }
                    else
                    {
                        txtInvDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                        dateRemind.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                    }

                    //For Reset Current Balance //
                    if (flg != 100)
                    {
                        {
                            // Undoes each line's stock effect in GlobalDataTable.BatchInfoDt. It
                            // has to run before DGVSaleInv.Rows.Clear below, because it reads the
                            // rows being cleared.
                            for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
                            {
                                // Empty cells fall back to these defaults: unit 1, zero
                                // quantities, and empty id and type strings.
                                decimal Qnty = 0, CQnty = 0, TotQnty = 0, Free = 0, Unit = 1;
                                if (DGVSaleInv.Rows[i].Cells["ColUnit"].Value != null)
                                {
                                    Unit = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColUnit"].Value);
                                }
                                if (DGVSaleInv.Rows[i].Cells["ColQnty"].Value != null)
                                {
                                    Qnty = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColQnty"].Value);
                                }
                                if (DGVSaleInv.Rows[i].Cells["ColFree"].Value != null)
                                {
                                    Free = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColFree"].Value);
                                }
                                string Sysno = "";
                                if (DGVSaleInv.Rows[i].Cells["ColBatchid"].Value != null)
                                {
                                    // The ColBatchid value is the key used to find the matching
                                    // batchid row in the batch table.
                                    Sysno = DGVSaleInv.Rows[i].Cells["ColBatchid"].Value.ToString();
                                }
                                string CStype = "";
                                if (DGVSaleInv.Rows[i].Cells["ColStype"].Value != null)
                                {
                                    CStype = DGVSaleInv.Rows[i].Cells["ColStype"].Value.ToString();
                                }
                                if (DGVSaleInv.Rows[i].Cells["ColQntyClone"].Value != null)
                                {
                                    CQnty = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColQntyClone"].Value);
                                }
                                // Any failure inside is swallowed and that line's stock is left
                                // unchanged. An example is no batch row matching the id, which
                                // makes indexing foundRows[0] throw.
                                try
                                {
                                    // Example: quantity 5, free 1 and clone quantity 2 give
                                    // TotQnty = (5 + 1) - 2 = 4. Stock is converted with Qnty2Lose
                                    // using the line's unit, adjusted by TotQnty, then converted
                                    // back with Lose2Qnty.
                                    TotQnty = (Qnty + Free) - CQnty;
                                    DataRow[] foundRows = GlobalDataTable.BatchInfoDt.Select("batchid = '" + Sysno + "'");
                                    // Sale type 1 adds TotQnty back to ClStk, type 8 takes it off,
                                    // and type 11 writes cldfstk plus TotQnty into ClStk. Any
                                    // other type changes nothing.
                                    if (CStype == "1")
                                    {
                                        foundRows[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(foundRows[0]["ClStk"].ToString()), Unit) + TotQnty, Unit);
                                    }
                                    if (CStype == "8")
                                    {
                                        foundRows[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(foundRows[0]["ClStk"].ToString()), Unit) - TotQnty, Unit);
                                    }
                                    if (CStype == "11")
                                    {
                                        foundRows[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(foundRows[0]["cldfstk"].ToString()), Unit) + TotQnty, Unit);
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                    DGVSaleInv.Columns["ColQnty"].ReadOnly = false;
                    DGVSaleInv.Columns["ColFree"].ReadOnly = false;
                    // Lines are cleared only after the stock loop above. Setting flg to 1 here
                    // also satisfies the bill-number check further down.
                    DGVSaleInv.Rows.Clear(); flg = 1;
                    PanelParty.Visible = false; gbstr = ""; SelRowIndex = 0; Fn_sysid = 0; GlobStr = ""; mobile = "";
                    txtMobno.Text = ""; InvnoGlobal = ""; sysnoGlobal = (0).ToString();
                    txtInvDt.Enabled = false; SysprdL = ""; txtRemks.Text = ""; lblRack.Text = ""; lblMfg.Text = ""; lblTaxP.Text = ""; txtPrdRemrk.Text = "";
                    lblStock.Text = ""; prevPrd = ""; panelTaxPB.Text = "";
                    PanelStockB.Text = "";
                    lblInvDiry.Text = lstInvAmt;
                    dgvsale.Visible = false;
                    PanelPrd.Visible = false;
                    panelInvMast.Visible = true;
                    panelTop.Visible = true;
                    panelBtn.Visible = true;
                    PanelStkDtlB.Visible = true;
                    PanelDoctor.Visible = false;
                    dgvsale.DataSource = null;
                    DGVSaleInv.AllowUserToAddRows = false;
                    DgvBatch.Visible = false;
                    GlobalClass.SetRowIndex = 0;
                    // Reapplies the party grid's column layout, which does nothing while that grid
                    // is empty.
                    DgvPartyCustom(DgvParty);
                    flgConfig = 0;
                    DgvParty.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dgvsale.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    CompDefSetting();
                    colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                    InvType = 1;
                    // dtSales and dtLSales were replaced with new tables earlier in this reset, so
                    // these calls receive empty tables, as LogTable does with the new dtLog.
                    GlobalClass.BackUpSaleTable(dtSales);
                    GlobalClass.BackUpSaleTable(dtLSales);
                    dtLog = new DataTable();
                    GlobalClass.LogTable(dtLog);
                    FlgDis = 0;
                    // Allowing user rows again gives the emptied grid its new-row placeholder. The
                    // current cell and rowindx then point at the last row, ready for a product
                    // name.
                    DGVSaleInv.AllowUserToAddRows = true;
                    DGVSaleInv.Enabled = true;
                    Font fBold = new System.Drawing.Font("Arial", 11, FontStyle.Bold);
                    DGVSaleInv.ColumnHeadersDefaultCellStyle.Font = fBold; DgvPrd.ColumnHeadersDefaultCellStyle.Font = fBold; DgvBatch.ColumnHeadersDefaultCellStyle.Font = fBold;
                    Font DGFont = new System.Drawing.Font("Arial", RowFont, FontStyle.Bold);
                    DGVSaleInv.RowTemplate.DefaultCellStyle.Font = DGFont; DgvPrd.DefaultCellStyle.Font = DGFont; DgvBatch.DefaultCellStyle.Font = DGFont;
                    DGVSaleInv.Focus();
                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"];
                    rowindx = DGVSaleInv.Rows.Count - 1;
                    // FetchLBillNo is called twice when it returns text. An empty result focuses
                    // the bill number box, colours it salmon and returns early, so TaxCalcTot is
                    // skipped on that path. The white colour set earlier clears a previous
                    // warning.
                    if (txtBillNo.Text == "" || flg == 1)
                    {
                        if (FetchLBillNo() != "")
                        {
                            txtBillNo.Text = FetchLBillNo();
                        }
                        else
                        {
                            txtBillNo.Focus();
                            txtBillNo.BackColor = Color.Salmon;
                            return;
                        }
                    }
                }
            }
            // Recalculates tax totals after each reset path except the early return for a missing
            // bill number.
            TaxCalcTot();
        }

        public PharmaPos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the address, licence, tax, contact and id columns of the party pick-list and stops
        /// users adding rows; nothing changes while the grid has no rows.
        /// </summary>
        private void DgvPartyCustom(DevComponents.DotNetBar.Controls.DataGridViewX DgvParty)
        {
            if (DgvParty.Rows.Count > 0)
            {
                DgvParty.Columns["fn_sysid"].Visible = false;
                DgvParty.Columns["Address1"].Visible = false;
                DgvParty.Columns["Address2"].Visible = false;
                DgvParty.Columns["Pan"].Visible = false;
                DgvParty.Columns["Lic1"].Visible = false;
                DgvParty.Columns["Lic2"].Visible = false;
                DgvParty.Columns["Lic3"].Visible = false;
                DgvParty.Columns["Tin"].Visible = false;
                DgvParty.Columns["Mobile"].Visible = false;
                DgvParty.Columns["Srin"].Visible = false;
                DgvParty.Columns["telno"].Visible = false;
                DgvParty.Columns["email"].Visible = false;
                DgvParty.AllowUserToAddRows = false;
            }
        }
    }
}
