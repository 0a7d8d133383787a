/*
 * Drives a pharmacy point-of-sale sales form: it builds the form, holds the per-invoice state that
 * the other parts of the partial class share, lays out the product lookup grid, loads the doctor
 * names already used on past invoices, and resets the form for a new bill. Clear is the central
 * reset. When FlgDis is not 1 and flg is 100, 0 or 1, it clears the controls and, unless flg is
 * 100, puts back the stock that the unsaved grid rows had taken from the shared batch table. It
 * then empties the sale grid, sets flg to 1 and loads the next bill number. TaxCalcTot runs last
 * unless no bill number could be fetched.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Fenlevio.Entry;
using System.Web;
using Excel = Microsoft.Office.Interop.Excel;

namespace Fenlevio.Entry
{
    public partial class PharmaPosGoods : Form
    {

        public PharmaPosGoods()
        {
            // Creates the designer controls; every member below that touches a control needs this
            // to have run first.
            InitializeComponent();
        }

        private Datasets.QblDatasets QblDs = new Datasets.QblDatasets();

        #region variableglobal

        /// <summary>
        /// Mode flag read by Clear: 100, 0 and 1 trigger the full reset, 100 also skips the stock
        /// reversal, and Clear leaves it at 1.
        /// </summary>
        int flg = 0;
        int DocId = 0;
        int rowindexDocGrd = 0;
        int FlgDoc = 0;
        String PartyTown = "";
        String DoctorId = "0";
        String sysG = "";
        string locIdeGlobal1 = "0";
        String sysnoGlobal1 = "0";
        String prevPrd = "";
        String InvnoGlobal = "";
        String sysnoGlobal = "0";
        String GlobStr = "";
        String mobile = "";
        String vchcounter = "";
        String SysprdL = "";
        String gbstr = "";
        string batchidGlobal = "";
        string BatchIDGlbOld = "";
        string locIdeGlobal = "";
        string InvNo1 = "";
        string mfridGlobal = "0";
        int xBatchflg = 0;
        /// <summary>
        /// Point size for grid row text; Clear rebuilds clrRowFont from it only when the cached
        /// font is missing or has a different size.
        /// </summary>
        int RowFont = 11;
        int PosRightPanelWidth = 500;
        int flgPrd = 0;
        int BarSearch = 0;
        int CurRowIndex = 0;
        int sysCnt = 0;
        int flgConfig = 0;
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
        decimal TotAmtSum = 0;
        int fn_sysid1 = 0;
        decimal qntyG = 0;
        decimal freeG = 0;
        decimal totQntyG = 0;
        decimal rateG = 0;
        decimal MRPG = 0;
        decimal DiscAmtG = 0;
        decimal PdiscG = 0;
        decimal SdiscG = 0;
        decimal BdiscG = 0;
        int slmidGlobal = 0;
        decimal TxRtG = 0;
        int StypeG = 1;
        int SaleTypeV = 0;
        decimal UnitG = 0;
        int flag = 0;
        bool SetEnter = true;
        DataTable configDtGlobal = new DataTable();

        DataTable dtSales = new DataTable();
        DataTable dtLSales = new DataTable();
        DataTable dtLog = new DataTable();
        DataTable dtSrvInv = new DataTable();

        /// <summary>
        /// Holds the same value as the vctype literal that FetchDoctor puts in its query.
        /// </summary>
        int VcType = 30;
        int InvType = 0;

        DataTable DtDoctor = new DataTable();
        DataView DvDoctor = new DataView();

        int TxOQtyG = 0;
        int TxORtG = 0;
        int TxBfDisG = 0;
        int ltInclG = 0;
        int stypeG = 0;
        int flgMfgmast = 0;
        int flgTax = 0;
        int GDrNoteId = 0;
        int GCrNoteId = 0;

      
        Progress prg1 = new Progress();
        DataTable stkprddt = new DataTable();
        DataTable BatchInfoDt = new DataTable();
        DataTable FMastersale = new DataTable();

        int FlgEdit = 0;
        decimal InputQty = 0;
        decimal CloseQty = 0;
        String sysprdInput = "0";

        int DwAD = 0;

        bool addnextbatch = false;
        bool ShowPreviousPrd = false;

        SqlDataAdapter daFltrPrd = new SqlDataAdapter();
        DataTable dtFtlrPrd = new DataTable();

        DataTable SalesMenDt = new DataTable();

        DataTable dtUsermenu = new DataTable();

        #endregion

        /// <summary>
        /// Row that showPrdTableSales makes current when ShowPreviousPrd is set.
        /// </summary>
        int PreviousPrdRowIndx = 0;

        private void SaleGridLock()
        {
            // When negative stock is not allowed, the ColType and ColExDt columns of the sale grid
            // become read-only; otherwise their current state is left as it is.
            if (GlobalClass.AllowNegStk == false)
            {
                DGVSaleInv.Columns["ColType"].ReadOnly = true;
                DGVSaleInv.Columns["ColExDt"].ReadOnly = true;
            }
        }

        /// <summary>
        /// Text that Clear copies into lblInvDiry each time it resets the form.
        /// </summary>
        String lstInvAmt = "";
        String lstSysno = "0";

        DataTable csDt = new DataTable();

        string GId = "0";

        DataView dvFind = new DataView();
        DataTable dtfind = new DataTable();

        /// <summary>
        /// Header fonts are created once and reused, so repeated grid setup does not create a new
        /// Font on every call; clrRowFont is created later, by Clear.
        /// </summary>
        readonly Font prdHdrFont = new Font("Arial", 9, FontStyle.Bold);
        readonly Font clrHdrFont = new Font("Arial", 11, FontStyle.Bold);
        Font clrRowFont = null;

        /// <summary>
        /// Shows the product lookup grid in front of the batch grid and hides the batch grid, but
        /// only when the lookup has rows; an empty grid is simply hidden. Every column named here
        /// must exist in DgvPrd, because the string indexer returns null for an unknown name and
        /// the property access that follows would then throw.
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
                // Shows three decimals with no leading zero, so 12.5 displays as "12.500" and 0.5
                // as ".500".
                DgvPrd.Columns["clstk"].DefaultCellStyle.Format = "###########.000";
                DgvPrd.Columns["mfgid"].Visible = false;
                DgvPrd.Columns["stkgrpid"].Visible = false;
                DgvPrd.Columns["box"].Visible = false;
                Font fnt = prdHdrFont;
                DgvPrd.ColumnHeadersDefaultCellStyle.Font = fnt;


                // The quantity column is moved to the last position only while Globalxyz is 0;
                // setting Globalxyz to 1 means later calls skip this until something resets it.
                if (GlobalClass.AlowFarma == true)
                {
                    if (GlobalClass.CurenPageName == "ChallanFarma" && GlobalClass.Globalxyz == 0)
                    {
                        DgvPrd.Columns["ColumnQnty"].Visible = true;
                        DgvPrd.Columns["ColumnQnty"].DisplayIndex = (DgvPrd.Columns.Count - 1);
                        GlobalClass.Globalxyz = 1;
                    }
                }

                // Restores the earlier selection once, then clears the flag so the next refresh
                // keeps the grid's own current cell.
                if (ShowPreviousPrd == true)
                {
                    DgvPrd.CurrentCell = DgvPrd.Rows[PreviousPrdRowIndx].Cells["Prdname"];
                    ShowPreviousPrd = false;


                  
                }

                // Colours rows by their h1 value: 1 or 2 gives salmon, 3 gives yellow-green. Rows
                // with any other value keep whatever back colour they already had, because no
                // colour is reset here.
                if (GlobalClass.ShowH1ProductsColor)
                {
                    for (int i = 0; i < DgvPrd.Rows.Count; i++)
                    {
                        if (DgvPrd.Rows[i].Cells["h1"].Value.ToString() != "0" && (DgvPrd.Rows[i].Cells["h1"].Value.ToString() == "1" || DgvPrd.Rows[i].Cells["h1"].Value.ToString() == "2"))
                        {
                            DgvPrd.Rows[i].DefaultCellStyle.BackColor = Color.LightSalmon;
                        }
                        else if (DgvPrd.Rows[i].Cells["h1"].Value.ToString() != "0" && (DgvPrd.Rows[i].Cells["h1"].Value.ToString() == "3"))
                        {
                            DgvPrd.Rows[i].DefaultCellStyle.BackColor = Color.YellowGreen;
                        }
                    }
                }
            }
            else
            {
                // Only the product grid is hidden here; the batch grid's visibility is not changed
                // on this path.
                DgvPrd.Visible = false;
            }
        }

        #region Product Info Panel
        private void DisplayProductInfoPanel()
        {
            // Centres the panel horizontally against the sale grid, using the panel's width as it
            // is before this call, and places it a fifth of the way down the form. For example, a
            // grid 1085 wide and a panel 485 wide give an x offset of 300.
            GlobalClass.CtrlSizeLocation(Panel_StockInfo, 485, 350, (DGVSaleInv.Width - Panel_StockInfo.Width) / 2, this.Height / 5);
            Panel_StockInfo.Enabled = true;
        }
        #endregion

        #region Party related 
        DataTable SalesManDt = new DataTable();

        /// <summary>
        /// Rebuilds the doctor list from the distinct tranname values on invoices of the current
        /// branch with vctype '30', sorted by name, and wraps the result in DvDoctor.
        /// </summary>
        void FetchDoctor()
        {
            DtDoctor = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select distinct tranname as Doctor from invmaster where BrnId=@BrnId and vctype='30' order by tranname", GlobalClassSqlSev.Sqlcon);
            // The branch id is passed as a parameter rather than being concatenated into the query
            // text.
            da.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
            da.Fill(DtDoctor);
            DvDoctor = new DataView(DtDoctor);

            // When the query returns no rows, DtDoctor is replaced with a new table that has a
            // single string column named Doctor. DvDoctor was created before this replacement and
            // still refers to the filled table.
            if (DtDoctor.Rows.Count == 0)
            {
                DtDoctor = new DataTable();
                DtDoctor.Columns.Add("Doctor", typeof(string));
            }
        }
        #endregion      

       
        #region Clear Func
        /// <summary>
        /// Resets the form for a new invoice. The sale type index and the TIN field are cleared on
        /// every call; everything else requires FlgDis to be other than 1, and the full reset also
        /// requires flg to be 100, 0 or 1.
        /// </summary>
        public void Clear(bool y)
        {
            cmbstype.SelectedIndex = 0;
            txt_TIN1.Text = "";

            if (!(FlgDis == 1))
            {
                txtrt.Value = 0;
                txtsubtotal.Value = 0;
                txttot.Value = 0;
                // Caps the discount input at the configured maximum only when that limit is
                // switched on; otherwise the existing MaxValue is left unchanged.
                if(GlobalClass.AllowSalesMaxDiscount == true)
                {
                    txtdsc.MaxValue = Convert.ToDouble(GlobalClass.SalesMaxDiscount);
                }

                if (flg == 100 || flg == 0 || flg == 1)
                {
                    lbladdr.Text = "";
                    txtRefNo.Focus();
                    PanelHideShortExp.Visible = false;
                    txtRemark.Visible = true;
                    txtStax.Text = "";
                    txtDisAmt.Value = 0;
                    DGV_InvTax.Rows.Clear();
                    PartyTown = "";
                    // A configured default doctor survives the reset; only when no default is set
                    // are the doctor name and id cleared.
                    if (DefaultDoctor.Trim() == "")
                    {
                        txtDoctorName.Text = "";
                        DoctorId = "0";
                    }
                    panelPhoto.Visible = false;
                    txtRegdNo.Text = "";
                    txtRelationName.Text = "";
                    lblMsg.Visible = false;
                    txtRefNo.Text = "";
                    txtPatient.Text = "";
                    txtPatientTown.Text = "";
                    btnsave.Visible = true;
                    mfridGlobal = "0";
                    lbl_Sysno.Text = "";
                    sysG = "";
                    sysCnt = 0;
                    dtSales = new DataTable();
                    dtLSales = new DataTable();
                    GId = "0";
                    fn_sysid1 = 0;
                    InvNo1 = "";
                    dblDisc.Value = 0;
                    DGVSaleInv.Enabled = true;
                    panelTop.Enabled = true;
                    btnsave.Enabled = true;
                    btn_Print.Enabled = true;
                    panelInvMast.Enabled = true;
                    PanelChkLDgv.Visible = false;
                    flag = 2;
                    StypeG = 1;
                    cmbcrd.SelectedIndex = 1;
                    txtPartyName.Text = "";
                    txtRemark.Text = "";
                    txtBillNo.BackColor = Color.White;
                    txtsubtotal.Value = 0;
                    cmbsale.Text = "";
                    txtProduct.Text = "";
                    txttot.Value = 0;
                    txtPatient.Text = "";
                    // With a fixed POS discount configured, the discount field starts at that
                    // value instead of 0.
                    if (GlobalClass.SalesPosFixedDisc == false)
                    {
                        txtdsc.Value = 0;
                    }
                    else
                    {
                        txtdsc.Value = Convert.ToDouble(GlobalClass.SalesPosFixedDiscValue);
                    }
                    txtrt.Value = 0;
                    txtsubtotal.Text = "0";

                    // Day and month are not zero-padded, so day 5 of month 3 gives "5/3/" followed
                    // by the year. GlobalClass.d2ddDate reshapes this string before it is parsed
                    // with GlobalClass.Formats.
                    string today = DateTime.Now.Day + "/" + DateTime.Now.Month + "/" + DateTime.Now.Year;
                    txtCurDt.Value = DateTime.ParseExact(GlobalClass.d2ddDate(today), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                    // In the current accounting year the invoice and reminder dates are set to
                    // now; in any other year both are set to that year's closing date, GlobalToDt.
                    if (GlobalClass.GlobalAcYear == GlobalClass.GlobalAcYearNow)
                    {
                        txtInvDt.Value = DateTime.Now;
                        dateRemind.Value = DateTime.Now;
                    }
                    else
                    {
                        txtInvDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                        dateRemind.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                    }

                    // Before the rows are removed, each row's stock effect is undone in the shared
                    // batch table. diff is qnty + free − qntyClone; for example qnty 3, free 1 and
                    // clone 0 give diff 4. For stype 1 the converted diff is added back to ClStk,
                    // for stype 8 it is subtracted, and for stype 11 it is added to cldfstk and
                    // the result is written into ClStk. Values are converted with the row's unit
                    // before and after the arithmetic, and unit defaults to 1 when the cell is
                    // empty.
                    if (!(flg == 100))
                    {
                        for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
                        {
                            decimal qnty = 0;
                            decimal qntyClone = 0;
                            decimal diff = 0;
                            decimal free = 0;
                            decimal unit = 1;
                            if (DGVSaleInv.Rows[i].Cells["ColUnit"].Value != null)
                            {
                                unit = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColUnit"].Value);
                            }
                            if (DGVSaleInv.Rows[i].Cells["ColQnty"].Value != null)
                            {
                                qnty = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColQnty"].Value);
                            }
                            if (DGVSaleInv.Rows[i].Cells["ColFree"].Value != null)
                            {
                                free = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColFree"].Value);
                            }
                            string batchId = "";
                            if (DGVSaleInv.Rows[i].Cells["ColBatchid"].Value != null)
                            {
                                batchId = DGVSaleInv.Rows[i].Cells["ColBatchid"].Value.ToString();
                            }
                            string stype = "";
                            if (DGVSaleInv.Rows[i].Cells["ColStype"].Value != null)
                            {
                                stype = DGVSaleInv.Rows[i].Cells["ColStype"].Value.ToString();
                            }
                            if (DGVSaleInv.Rows[i].Cells["ColQntyClone"].Value != null)
                            {
                                qntyClone = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColQntyClone"].Value);
                            }
                            // Any failure for a row, such as no batch matching the id
                            // (batchRows[0] then throws) or an unparsable number, is swallowed,
                            // and that row's stock is left unchanged.
                            try
                            {
                                diff = qnty + free - qntyClone;
                                // Only the first batch row whose batchid matches is adjusted.
                                DataRow[] batchRows = GlobalDataTable.BatchInfoDt.Select("batchid = '" + batchId + "'");
                                if (stype == "1")
                                {
                                    batchRows[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(batchRows[0]["ClStk"].ToString()), unit) + diff, unit);
                                }
                                if (stype == "8")
                                {
                                    batchRows[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(batchRows[0]["ClStk"].ToString()), unit) - diff, unit);
                                }
                                if (stype == "11")
                                {
                                    batchRows[0]["ClStk"] = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(Convert.ToDecimal(batchRows[0]["cldfstk"].ToString()), unit) + diff, unit);
                                }
                            }
                            catch
                            {
                            }
                        }
                    }

                    // Quantity and free cells are made editable again before the grid is emptied,
                    // so the next invoice starts without any read-only lock left by an earlier
                    // edit.
                    DGVSaleInv.Columns["ColQnty"].ReadOnly = false;
                    DGVSaleInv.Columns["ColFree"].ReadOnly = false;
                    DGVSaleInv.Rows.Clear();
                    // Setting flg to 1 means the next call to Clear also takes the full reset
                    // path.
                    flg = 1;
                    PanelParty.Visible = false;
                    gbstr = "";
                    SelRowIndex = 0;
                    Fn_sysid = 0;
                    GlobStr = "";
                    mobile = "";
                    txtMobno.Text = "";
                    InvnoGlobal = "";
                    sysnoGlobal = "0";
                    txtInvDt.Enabled = false;
                    SysprdL = "";
                    txtRemks.Text = "";
                    lblRack.Text = "";
                    lblMfg.Text = "";
                    lblTaxP.Text = "";
                    txtPrdRemrk.Text = "";
                    lblStock.Text = "";
                    prevPrd = "";
                    panelTaxPB.Text = "";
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
                    // Hides the party id column, but only when the party grid has rows.
                    DgvPartyCustom(DgvParty);
                    flgConfig = 0;
                    DgvParty.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dgvsale.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    CompDefSetting();
                    colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                    InvType = 1;
                    // Fresh tables were assigned to dtSales and dtLSales above; here they are
                    // handed to GlobalClass.BackUpSaleTable, and a new dtLog is handed to
                    // GlobalClass.LogTable.
                    GlobalClass.BackUpSaleTable(dtSales);
                    GlobalClass.BackUpSaleTable(dtLSales);
                    dtLog = new DataTable();
                    GlobalClass.LogTable(dtLog);
                    FlgDis = 0;
                    // Re-enabling the new-row placeholder after the clear leaves exactly one row
                    // in the grid, which the current-cell assignment below depends on.
                    DGVSaleInv.AllowUserToAddRows = true;
                    DGVSaleInv.Enabled = true;

                    Font hdrFont = clrHdrFont;
                    DGVSaleInv.ColumnHeadersDefaultCellStyle.Font = hdrFont;
                    DgvPrd.ColumnHeadersDefaultCellStyle.Font = hdrFont;
                    DgvBatch.ColumnHeadersDefaultCellStyle.Font = hdrFont;
                    // With RowFont at 11, the first reset creates the 11-point bold font and later
                    // resets reuse it until RowFont changes.
                    if (clrRowFont == null || clrRowFont.Size != RowFont)
                    {
                        clrRowFont = new Font("Arial", RowFont, FontStyle.Bold);
                    }
                    Font rowFont = clrRowFont;
                    DGVSaleInv.RowTemplate.DefaultCellStyle.Font = rowFont;
                    DgvPrd.DefaultCellStyle.Font = rowFont;
                    DgvBatch.DefaultCellStyle.Font = rowFont;

                    // After the clear, Rows.Count is 1 (only the placeholder row), so the cursor
                    // lands in its product cell and rowindx becomes 0.
                    DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColPrdName"];
                    rowindx = DGVSaleInv.Rows.Count - 1;

                    // flg was set to 1 just above, so on every full reset this branch runs and a
                    // bill number is fetched.
                    if (txtBillNo.Text == "" || flg == 1)
                    {
                        // When no bill number comes back, the bill field is highlighted and
                        // focused, and the method returns early, so TaxCalcTot is not run on that
                        // path.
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
            // Recomputes the totals after any reset, and also on calls that skipped the reset
            // because of FlgDis or flg.
            TaxCalcTot();
        }
        #endregion

        #region certain cntrl functions


        private void DgvPartyCustom(DevComponents.DotNetBar.Controls.DataGridViewX DgvParty)
        {
            if (DgvParty.Rows.Count > 0)
            {
                DgvParty.Columns["fn_sysid"].Visible = false;
            }
        }
        #endregion

        #region Savedata / edit
        int Fn_sysidCash = 0;
        int SessnId = 0;
        DataView dvYearInv = new DataView();
        DataTable dtInvTran = new DataTable();

        /// <summary>
        /// Read by Clear to decide whether the doctor fields are kept or cleared.
        /// </summary>
        string DefaultDoctor = ""; string DefaultDoctorId = "0";
       
        #endregion

        #region DoctorPanel       
        int PartyRowIndex = 0;

        #endregion

        bool CopyBill = false;
        bool CopyToSaleReturn = false;

        decimal PartyPrevBal = 0;
        string mobileG = "";

        string WhatsAppMsgGlobal = "";

        bool Dragging = false;

        DataTable DoctorPecentDt = new DataTable();

        /// <summary>
        /// Private display flag kept beside the print and image fields; it is not read anywhere in
        /// this part of the class.
        /// </summary>
        private bool dispData = false;
        bool PrintTypeFull = false;

        SqlDataAdapter daPt = new SqlDataAdapter();

        string ImgAddress = "";
        bool AddImageFlg = false;
        string FileDialAddress = "";
    }
}
