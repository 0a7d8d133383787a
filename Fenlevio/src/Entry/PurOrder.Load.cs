/*
 * Sets up the order entry form and restores saved order data into it. On load, the form fills the
 * shared supplier and tax tables from SQL Server and resets every input through Clear. It then
 * paints panels and grids with one colour read from settings, and shapes the DGV_PurOrd columns
 * from the config table. BackUpTable defines dtPurOrd as a table whose columns all hold strings.
 * disp_BackUpPur replays that table: rows marked M or MU fill the header controls, and rows marked
 * MBI or MBIU become grid lines. Clear sets flg to 1 and sysnoGlobal to 0; an MU row replayed
 * later sets sysnoGlobal to its sys value and flg to 0.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;
using Fenlevio.Datasets;

namespace Fenlevio.Entry
{
    public partial class PurOrder : Form
    {
        Datasets.QblDatasets QblDs = new Datasets.QblDatasets();
        int sysprd1 = 0;
        int SelRowIndex = 0;
        /// <summary>
        /// Supplier id taken from the header row during disp_BackUpPur.
        /// </summary>
        int Fn_sysid = 0;
        /// <summary>
        /// Fixed 9999-slot buffers; Clear swaps both for fresh empty arrays instead of emptying
        /// them in place.
        /// </summary>
        string[] str = new string[9999];
        string[] str1 = new string[9999];
        /// <summary>
        /// Set by disp_BackUpPur to the grid index of the last line row it filled.
        /// </summary>
        int index = 0;
        int FlgParty = 0;
        int CIndex = 0;
        int RIndex = 0;
        /// <summary>
        /// Zero after Clear; an MU header row replayed by disp_BackUpPur sets it to that row's sys
        /// value.
        /// </summary>
        int sysnoGlobal = 0;
        /// <summary>
        /// After Clear this holds an empty string, while OrdIdGlobal1 holds "0".
        /// </summary>
        string OrdIdGlobal = (0).ToString();
        string OrdIdGlobal1 = (0).ToString();
        string GlobStr = "";
        string mobile = "";
        string gbstr = "";
        int sysprdGlobal = 0;
        int flgPrd = 0;
        /// <summary>
        /// Clear sets this to 1, and an MU header row in disp_BackUpPur sets it to 0, so it tells
        /// the two states apart.
        /// </summary>
        int flg = 0;
        /// <summary>
        /// Holds the config rows read by the last SetClmWidth call, one row per configurable grid
        /// column, in clmord order.
        /// </summary>
        DataTable configDtGlobal = new DataTable();
        /// <summary>
        /// Column layout comes from BackUpTable; disp_BackUpPur reads it by column name to refill
        /// the form.
        /// </summary>
        DataTable dtPurOrd = new DataTable();
        DataTable DtFMasterPurchase = new DataTable();
        DataTable dtFilterPrd = new DataTable();
        DataView dvPrdInfo = new DataView();

        string batchidGlobal = "";

        string vchcounter = "0";

        string SysprdL = "";

        string mfgidG = "";

        int flgCom = 0;
        int VcType = 5;

        decimal qntyG = 0;
        decimal freeG = 0;
        decimal totQntyG = 0;
        decimal SRateG = 0;
        decimal MRPG = 0;
        decimal PRateG = 0;
        decimal StkRtG = 0;
        decimal TrnRtG = 0;
        decimal Rate1G = 0;
        decimal Rate2G = 0;
        decimal DiscAmtG = 0;
        decimal PdiscG = 0;
        decimal SdiscG = 0;
        decimal BdiscG = 0;
        int TxBfDisG = 0;
        int ltInclG = 0;
        int stypeG = 0;
        int taxIdG = 0;
        int saltypeG = 0;

        bool BatchFilter = false;
        int SaleTypeV = 0;
        string prevPrd = "";

        int rowindexPartyGrd = 0;

        DataTable dtLocalInv = new DataTable();
        DataTable dtSrvInv = new DataTable();
        Datasets.Inventory purord = new Datasets.Inventory();
        DataView dvPrint = new DataView();

        int index1 = 0;
        int flgTax = 0;

        int FlgEdit = 0;
        bool SetEnter = true;

        decimal TotAmtSum = 0;
        Progress prg1 = new Progress();
        bool Dragging = false;

        public PurOrder()
        {
            InitializeComponent();
        }

        #region BackColor-Visibility
        /// <summary>
        /// The supplier pick reads GlobalDataTable.FMasterPurchase and the product pick GlobalDataTable.TaxDt, which only
        /// the SQLite login fills: on the SQL Server type they are taken here, as that login takes them.
        /// </summary>
        private void FillSupplierAndTaxTables()
        {
            // DISTINCT is needed because joining fmtran can repeat a party once per matching
            // fmtran row. The rows are limited to the current accounting year and branch, to
            // groupinfo.actype 7, and to group ids 17, 18 and 14. The column aliases (Name, Town,
            // Address1 and so on) are the names the rows carry in FMasterPurchase.
            SqlDataAdapter da = new SqlDataAdapter("select distinct fmaster.fn_sysid,fmaster.fname as 'Name',fmaster.town as 'Town',fmaster.add1 as 'Address1',fmaster.add2 as 'Address2',fmaster.pan as 'Pan',fmaster.lic1 as 'Lic',fmaster.tin as 'Tin',fmaster.mobile as 'Mobile',fmaster.Srin,fmaster.discntper,fmaster.telno,fmaster.email from fmaster,groupinfo,fmtran where fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.BrnId=groupinfo.brnid and fmaster.Brnid = @brnid and fmaster.grpid=groupinfo.grpid and groupinfo.actype=7 and groupinfo.grpid in (17,18,14) order by fmaster.fname asc", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            // The table is emptied before Fill because Fill appends rows to a table that has no
            // primary key, so every reopening of the form would otherwise stack duplicates.
            GlobalDataTable.FMasterPurchase.Rows.Clear();
            da.Fill(GlobalDataTable.FMasterPurchase);
            // Gives one row per taxinfo entry joined to its taxmast header by taxid, so a tax with
            // several taxinfo rows appears several times. The rows are limited to the current
            // branch.
            da = new SqlDataAdapter("select taxmast.taxid,taxmast.taxdesc,taxmast.taxtype,taxmast.taxrate,taxinfo.taxrt,taxinfo.txonrt,taxinfo.txonqty,taxinfo.txsysid,taxinfo.txaftdisc,taxmast.brnid from taxmast,taxinfo where taxmast.taxid=taxinfo.taxid and taxmast.Brnid = @brnid", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            GlobalDataTable.TaxDt.Rows.Clear();
            da.Fill(GlobalDataTable.TaxDt);
        }

        private void PurOrder_Load(object sender, EventArgs e)
        {
            // Runs before Clear and the grid setup so the supplier and tax tables are filled
            // before anything on the form reads them.
            FillSupplierAndTaxTables();
            Clear();
            // Every panel, grid and the note box get the same colour from the "section" settings
            // ColorR, ColorG and ColorB, with defaults 139, 181 and 214. A stored value that isn't
            // a number makes Convert.ToInt32 throw. A value outside 0–255 makes Color.FromArgb
            // throw.
            this.Panel_StockInfo.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelNote.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
              Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelTop.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                      Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelTL.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
              Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelTC.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
              Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelTR.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
              Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.PanelPart.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
               Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelEx1.Style.BackColor1.Color = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
              Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));



            this.DGV_PurOrdF.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
              Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));


            this.DGV_Prd.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
              Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.DGV_PurOrd.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
              Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.DgvParty.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
              Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.DgvBatch.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
              Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            txtNote.BackColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
               Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            GlobalClass.Qview("2003", "Order Entry", "Order Entry");

            // Only user type "1" gets the CustClmSetting menu entry enabled; every other type sees
            // it disabled.
            if (GlobalClass.GlobalUserType == 1.ToString())
            {
                cmStype.Items["CustClmSetting"].Enabled = true;
            }
            else
            {
                cmStype.Items["CustClmSetting"].Enabled = false;
            }
            GlobalClass.DgvClmSortDisable(DGV_PurOrd);

            // Order matters here: SetClmWidth later overwrites HeaderText with DisName for every
            // column listed in config. The "Sch" headers set here therefore survive only on
            // columns that have no config row.
            SchemClmHeaderText();
            GlobalClass.SetGridColor(DGV_PurOrd);
            SetClmWidth();
            // The custom format has digit placeholders and no digits after the point, so quantity
            // and free cells show no fractional part; for example, 12.0 displays as 12.
            DGV_PurOrd.Columns["ColumnQnty"].DefaultCellStyle.Format = "########.";
            DGV_PurOrd.Columns["Columnfree"].DefaultCellStyle.Format = "########.";
        }

        private void SchemClmHeaderText()
        {
            // When the purchase scheme discount setting is off, the two discount headers keep
            // whatever text the designer or SetClmWidth gives them.
            if (GlobalClass.PurchaseSchemDisc == true)
            {
                DGV_PurOrd.Columns["ColumnDiscp"].HeaderText = "Sch Disc";
                DGV_PurOrd.Columns["ColumnDiscAmt"].HeaderText = "Sch Amt";
            }
        }
        #endregion

        #region Clear()

        /// <summary>
        /// Resets the form to a blank new order: clears header fields and grid lines, dates the
        /// entry and bill pickers today, and bounds the receive date to the accounting period. It
        /// also zeroes the selection and sequence state. On return flag is 0, flg is 1, sysnoGlobal
        /// is 0 and GlobalClass.GId is empty.
        /// </summary>
        public void Clear()
        {
            OrdIdGlobal1 = (0).ToString();
            OrdIdGlobal = (0).ToString();
            // The order ids are set more than once; the values that remain are "" for OrdIdGlobal
            // and "0" for OrdIdGlobal1.
            OrdIdGlobal = "";
            OrdIdGlobal1 = (0).ToString();

            vchcounter = "0";

            mfgidG = "";

            flgCom = 0;
            flag = 3;




            str = new string[9999];
            str1 = new string[9999];
            txtNote.Text = "";
            txt_prdName.Text = "";
            txtAddress.Text = "";
            txtBillDt.Text = "";
            txtBillNo.Text = "";
            txtReceDt.Text = "";
            txtTinPanLi.Text = "";
            txtTownCity.Text = "";
            txttot.Value = 0;
            // Setting SelectedIndex to 0 requires both combo boxes to already hold at least one
            // item.
            cmbcrd.SelectedIndex = 0;
            cmbSaletype.SelectedIndex = 0;
            txtPartyName.Text = "";
            Dt_InputC.Value = DateTime.Now;
            txtBillDt.Value = DateTime.Now;
            PanelPrd.Visible = false;
            DGV_PurOrd.Rows.Clear();
            // When the current year is at or past the accounting year, today becomes the receive
            // date, capped at the period end date (GlobalToDt). For example, if the period ends 31
            // March and today is 5 April, the picker shows 31 March. When the current year is
            // earlier, the picker starts on the period end date.
            if (DateTime.Now.Year >= GlobalClass.GlobalAcYear)
            {
                // Today's date is built as a day/month/year string, passed through
                // GlobalClass.d2ddDate, and parsed with GlobalClass.Formats. Both date strings
                // therefore have to match those formats, or ParseExact throws.
                string FromDate = GlobalClass.d2ddDate(DateTime.Now.Day.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString());
                txtReceDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                DateTime recDt = DateTime.ParseExact(FromDate, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                txtReceDt.Value = recDt > txtReceDt.MaxDate ? txtReceDt.MaxDate : recDt;
            }
            else
            {
                txtReceDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                txtReceDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            }
            // The lower bound is the period start date, set after the value and upper bound have
            // been chosen.
            txtReceDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
            txtPartyName.Focus();
            PanelParty.Visible = false;


            Font font4 = new Font("Arial", 9, FontStyle.Bold);
            this.DGV_PurOrd.ColumnHeadersDefaultCellStyle.Font = font4;
            // Selection indexes and the saved-order number go back to zero so the next save is
            // treated as a fresh order rather than an update.
            SelRowIndex = 0;
            GlobalClass.SetRowIndex = 0;
            sysnoGlobal = 0;
            flg = 1;
            flag = 0;
            GlobalClass.GId = "";

        }

        #endregion


        /// <summary>
        /// Replaces dtPurOrd with a new empty table, dropping any earlier rows. Every column is
        /// typed string, so amounts, dates and ids are stored as text and parsed back by
        /// disp_BackUpPur. Header rows and line rows share these columns, and line rows reuse them
        /// for different fields.
        /// </summary>
        private void BackUpTable()
        {
            dtPurOrd = new DataTable();
            dtPurOrd.Columns.Add("M", typeof(string));
            dtPurOrd.Columns.Add("sys", typeof(string));
            dtPurOrd.Columns.Add("invno", typeof(string));
            dtPurOrd.Columns.Add("cacr", typeof(string));
            dtPurOrd.Columns.Add("vctype", typeof(string));
            dtPurOrd.Columns.Add("fn_sysid", typeof(string));

            dtPurOrd.Columns.Add("name", typeof(string));
            dtPurOrd.Columns.Add("addr1", typeof(string));
            dtPurOrd.Columns.Add("addr2", typeof(string));
            dtPurOrd.Columns.Add("town", typeof(string));
            dtPurOrd.Columns.Add("mobile", typeof(string));
            dtPurOrd.Columns.Add("tin", typeof(string));
            dtPurOrd.Columns.Add("licno", typeof(string));
            dtPurOrd.Columns.Add("invamt", typeof(string));
            dtPurOrd.Columns.Add("crid", typeof(string));
            dtPurOrd.Columns.Add("crnote", typeof(string));
            dtPurOrd.Columns.Add("cramt", typeof(string));
            dtPurOrd.Columns.Add("drid", typeof(string));
            dtPurOrd.Columns.Add("dramt", typeof(string));
            dtPurOrd.Columns.Add("acyear", typeof(string));
            dtPurOrd.Columns.Add("discper", typeof(string));
            dtPurOrd.Columns.Add("pydis", typeof(string));
            dtPurOrd.Columns.Add("site", typeof(string));
            dtPurOrd.Columns.Add("Usrid", typeof(string));
            dtPurOrd.Columns.Add("brnid", typeof(string));
            dtPurOrd.Columns.Add("rcvdt", typeof(string));
            dtPurOrd.Columns.Add("invdt", typeof(string));
            dtPurOrd.Columns.Add("unqbarcd", typeof(string));
            dtPurOrd.Columns.Add("taxdesc", typeof(string));
            dtPurOrd.Columns.Add("prdpack", typeof(string));
            dtPurOrd.Columns.Add("sysrec", typeof(string));
            dtPurOrd.Columns.Add("TxOnQty", typeof(string));
            dtPurOrd.Columns.Add("TxOnRt", typeof(string));
            dtPurOrd.Columns.Add("TxAftDis", typeof(string));
            dtPurOrd.Columns.Add("TxBfDis", typeof(string));
            dtPurOrd.Columns.Add("taxrt", typeof(string));
            dtPurOrd.Columns.Add("UnitId", typeof(string));

        }

        /// <summary>
        /// Rebuilds the form from dtPurOrd in a single pass. M and MU rows load the supplier and
        /// bill header; MU additionally records the saved order number. MBI and MBIU rows with a
        /// non-empty brnid become grid lines, in table order. Rows with any other marker are
        /// ignored. When several header rows exist, each overwrites the controls, so the last one
        /// wins.
        /// </summary>
        public void disp_BackUpPur()
        {
            // k counts grid rows actually added, kept apart from i because header rows and blank
            // line rows add no grid row.
            int k = 0;
            DGV_PurOrd.Rows.Clear();
            string DiscPer = "";
            for (int i = 0; i < dtPurOrd.Rows.Count; i++)
            {
                string Rmk = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("M")].ToString();
                if (Rmk == "M" || Rmk == "MU")
                {

                    // Header fields must hold text that the numeric and date parsers accept. An
                    // empty fn_sysid, cacr or invamt, or dates not in GlobalClass.Formats, make
                    // these calls throw.
                    Fn_sysid = Convert.ToInt32(dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("fn_sysid")].ToString());

                    DiscPer = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("discper")].ToString();

                    txtBillNo.Text = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("invno")].ToString();
                    txtBillDt.Value = DateTime.ParseExact(dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("invdt")].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                    txtReceDt.Value = DateTime.ParseExact(dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("rcvdt")].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                    // cacr is stored one-based; for example, "1" selects the first entry of
                    // cmbcrd.
                    cmbcrd.SelectedIndex = Convert.ToInt32(dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("cacr")].ToString()) - 1;
                    txttot.Value = Convert.ToDouble(dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("invamt")].ToString());
                    txtPartyName.Text = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("name")].ToString();
                    txtNote.Text = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("crnote")].ToString();
                    // Address lines are joined with "/", the town gets a trailing "/", and tin and
                    // licno are joined with "//" for display.
                    txtAddress.Text = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("addr1")].ToString() + "/" + dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("addr2")].ToString();
                    txtTownCity.Text = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("town")].ToString() + "/";
                    txtTinPanLi.Text = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("tin")].ToString() + "//" + dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("licno")].ToString();

                    if (Rmk == "MU")
                    {


                        lblPurSys.Text = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("sys")].ToString();
                        sysnoGlobal = Convert.ToInt32(dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("sys")].ToString());
                        flg = 0;

                    }



                }
                // For line rows the column names no longer mean what they say. brnid holds the
                // product name, name the purchase rate, town the MRP, fn_sysid the retail rate,
                // and invamt the line total. A line is skipped when its product name is empty.
                if (Rmk == "MBI" || Rmk == "MBIU")
                {
                    if (dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("brnid")].ToString() != "")
                    {
                        // Rows.Add places the new row before any new-row placeholder, so it lands
                        // at index k because the grid was cleared at the start.
                        DGV_PurOrd.Rows.Add(1);
                        index = k;
                        DGV_PurOrd.Rows[k].Cells["ColumnSysprd"].Value = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("Usrid")].ToString();
                        DGV_PurOrd.Rows[k].Cells["ColumnSlNo"].Value = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("dramt")].ToString();
                        DGV_PurOrd.Rows[k].Cells["ColumnPrdName"].Value = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("brnid")].ToString();
                        DGV_PurOrd.Rows[k].Cells["ColumnPrdCode"].Value = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("unqbarcd")].ToString();
                        DGV_PurOrd.Rows[k].Cells["ColumnType"].Value = GlobalClass.RetriveText(dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("invno")].ToString());
                        DGV_PurOrd.Rows[k].Cells["ColumnPRate"].Value = Convert.ToDouble(dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("name")].ToString());
                        DGV_PurOrd.Rows[k].Cells["ColumnMRP"].Value = Convert.ToDouble(dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("town")].ToString());
                        DGV_PurOrd.Rows[k].Cells["ColumnReRate"].Value = Convert.ToDouble(dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("fn_sysid")].ToString());

                        DGV_PurOrd.Rows[k].Cells["ColumnStkRate"].Value = Convert.ToDouble(dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("addr1")].ToString());
                        DGV_PurOrd.Rows[k].Cells["ColumnTrRate"].Value = Convert.ToDouble(dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("addr2")].ToString());
                        DGV_PurOrd.Rows[k].Cells["ColumnTaxid"].Value = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("crnote")].ToString();
                        DGV_PurOrd.Rows[k].Cells["ColumnFree"].Value = Convert.ToDouble(dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("cacr")].ToString());

                        DGV_PurOrd.Rows[k].Cells["ColumnDiscp"].Value = Convert.ToDouble(dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("mobile")].ToString());
                        DGV_PurOrd.Rows[k].Cells["ColumnDiscAmt"].Value = Convert.ToDouble(dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("licno")].ToString());

                        DGV_PurOrd.Rows[k].Cells["ColumnTotal"].Value = Convert.ToDouble(dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("invamt")].ToString());
                        DGV_PurOrd.Rows[k].Cells["ColumnBatchId"].Value = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("vctype")].ToString();
                        DGV_PurOrd.Rows[k].Cells["ColumnTaxType"].Value = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("taxdesc")].ToString();
                        DGV_PurOrd.Rows[k].Cells["ColOrdId"].Value = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("sys")].ToString();
                        DGV_PurOrd.Rows[k].Cells["ColumnId"].Value = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("sysrec")].ToString();
                        DGV_PurOrd.Rows[k].Cells["ColPSys"].Value = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("cramt")].ToString();
                        DGV_PurOrd.Rows[k].Cells["ColumnTaxAmt"].Value = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("drid")].ToString();
                        // The net amount is tin minus licno, where licno also fills the discount
                        // amount cell. For example, tin "1000" and licno "50" give 950.
                        DGV_PurOrd.Rows[k].Cells["ColumnNetAmt"].Value = Convert.ToDouble(dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("tin")].ToString()) - Convert.ToDouble(dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("licno")].ToString());
                        DGV_PurOrd.Rows[k].Cells["ColSType"].Value = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("crid")].ToString();
                        DGV_PurOrd.Rows[k].Cells["ColUnitId"].Value = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("UnitId")].ToString();
                        // Lines whose crid text is exactly "4" are painted yellow; every other
                        // line is reset to white.
                        if (dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("crid")].ToString() == Convert.ToString(4))
                        {
                            DGV_PurOrd.Rows[k].DefaultCellStyle.BackColor = Color.Yellow;
                        }
                        else
                        {
                            DGV_PurOrd.Rows[k].DefaultCellStyle.BackColor = Color.White;
                        }

                        DGV_PurOrd.Rows[k].Cells["ColPrdPack"].Value = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("prdpack")].ToString();
                        DGV_PurOrd.Rows[k].Cells["ColumnSize"].Value = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("acyear")].ToString();
                        DGV_PurOrd.Rows[k].Cells["ColumnMark"].Value = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("discper")].ToString();
                        // rcvdt holds the NB value for line rows and must be a whole number, or
                        // Convert.ToInt32 throws.
                        DGV_PurOrd.Rows[k].Cells["ColumnNB"].Value = Convert.ToInt32(dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("rcvdt")].ToString());
                        DGV_PurOrd.Rows[k].Cells["ColumnRate1"].Value = Convert.ToDouble(dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("invdt")].ToString());
                        DGV_PurOrd.Rows[k].Cells["ColumnRate2"].Value = Convert.ToDouble(dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("pydis")].ToString());

                        DGV_PurOrd.Rows[k].Cells["ColTxOnQty"].Value = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("TxOnQty")].ToString();
                        DGV_PurOrd.Rows[k].Cells["ColTxOnRt"].Value = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("TxOnRt")].ToString();
                        DGV_PurOrd.Rows[k].Cells["ColTxAftDis"].Value = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("TxAftDis")].ToString();
                        DGV_PurOrd.Rows[k].Cells["ColTxBfDis"].Value = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("TxBfDis")].ToString();
                        DGV_PurOrd.Rows[k].Cells["ColTxRt"].Value = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("taxrt")].ToString();

                        k = k + 1;
                    }

                }

            }
            // Switched off after filling so the grid shows only the replayed lines, with no blank
            // entry row below them.
            DGV_PurOrd.AllowUserToAddRows = false;

        }

        /// <summary>
        /// Applies the branch's config rows for vctype '17' to DGV_PurOrd: each row sets the
        /// column's visibility, fill weight and header text. It also rebuilds the chklPrdLis
        /// checklist from the unlocked columns. Every ColName must name an existing DGV_PurOrd
        /// column, and clmSize must convert to an integer.
        /// </summary>
        private void SetClmWidth()
        {
            configDtGlobal = new DataTable();
            // The checklist is emptied first so repeated calls don't add the same entries again.
            chklPrdLis.Items.Clear();
            // Rows come back sorted by clmord, so checklist entries appear in that order. This
            // method never sets DisplayIndex, so the grid's own column order is left alone.
            SqlDataAdapter configda = new SqlDataAdapter("select Vctype, ColName,DisName,active,clmSize,clmord,clmlck from config where BrnId=@BrnId and vctype='17' order by clmord", GlobalClassSqlSev.Sqlcon);
            configda.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
            configda.Fill(configDtGlobal);
            for (int i = 0; i < configDtGlobal.Rows.Count; i++)
            {
                // Only an active value of "1" shows the column; anything else hides it.
                if (configDtGlobal.Rows[i]["active"].ToString() == (1).ToString())
                {
                    DGV_PurOrd.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Visible = true;
                }
                else
                {
                    DGV_PurOrd.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].Visible = false;
                }

                // Only unlocked columns (clmlck "0") go into the checklist, checked when active is
                // "1" and unchecked when it is "0". Locked columns, and rows whose active value is
                // neither, stay out of the list.
                if (configDtGlobal.Rows[i]["active"].ToString() == (1).ToString() && configDtGlobal.Rows[i]["clmlck"].ToString() == (0).ToString())
                {
                    chklPrdLis.Items.Add(configDtGlobal.Rows[i]["DisName"].ToString(), true);
                }
                else if (configDtGlobal.Rows[i]["active"].ToString() == (0).ToString() && configDtGlobal.Rows[i]["clmlck"].ToString() == (0).ToString())
                {
                    chklPrdLis.Items.Add(configDtGlobal.Rows[i]["DisName"].ToString(), false);
                }

                // The config size is applied as a FillWeight, which sets a column's share of the
                // width among fill-mode columns rather than a pixel width.
                DGV_PurOrd.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].FillWeight = Convert.ToInt32(configDtGlobal.Rows[i]["clmSize"]);
                DGV_PurOrd.Columns[configDtGlobal.Rows[i]["ColName"].ToString()].HeaderText = configDtGlobal.Rows[i]["DisName"].ToString();
            }

        }
    }
}
