/*
 * Sets up and resets a customer reminder entry form. On load it paints every panel and grid in one
 * color read from settings, applies the saved column layout, sets the reminder date range and then
 * loads the find data. Clear returns the entry area to a blank new record with a fresh bill number
 * and a receipt date inside the financial year. BackUpTable and disp_BackUpPur work as a pair: the
 * first builds an all-string table, and the second replays it into the grid, where master rows
 * fill the header fields and item rows add grid lines. Clear sets sysnoGlobal to 0 and flg to 1,
 * and a master row of kind "MU" overrides both.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Crystal = CrystalDecisions.Shared;
using CR = CrystalDecisions.CrystalReports;
using CrystalDecisions.CrystalReports;
using Fenlevio;
using Ionic.Zip;
using System.Globalization;
using DevComponents.DotNetBar;

namespace Fenlevio.Entry
{
    public partial class CustReminder : Form
    {
        /// <summary>
        /// Order matters here: Clear runs before any layout work. SchemClmHeaderText runs before
        /// SetClmWidth, and the date pickers are set before LoadFindData is called.
        /// </summary>
        private void PurOrder_Load(object sender, EventArgs e)
        {
            Clear();
            // Each color channel is read as a string setting, with 139, 181 and 214 as defaults,
            // and converted with Convert.ToInt32. A non-numeric setting throws FormatException,
            // and a value outside 0–255 makes Color.FromArgb throw. The same three lookups are
            // repeated for every panel and grid below.
            Panel_StockInfo.Style.BackColor1.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelNote.Style.BackColor1.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelTop.Style.BackColor1.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelTL.Style.BackColor1.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelTC.Style.BackColor1.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelTR.Style.BackColor1.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_PurOrdF.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_Prd.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DGV_PurOrd.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            DgvBatch.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            ShowDecimalPlaces();
            // Only user type "1" can open the column settings item of the cmStype menu. Every
            // other type sees it disabled.
            if (GlobalClass.GlobalUserType == "1")
            {
                cmStype.Items["CustClmSetting"].Enabled = true;
            }
            else
            {
                cmStype.Items["CustClmSetting"].Enabled = false;
            }
            GlobalClass.DgvClmSortDisable(DGV_PurOrd);
            // SetClmWidth runs after this and sets HeaderText from the config table. So a config
            // row for ColumnDiscp or ColumnDiscAmt replaces the scheme headers set here.
            SchemClmHeaderText();
            GlobalClass.SetGridColor(DGV_PurOrd);
            SetClmWidth();
            // Custom numeric format: up to eight integer digits, then a fractional part whose
            // pattern is taken from GlobalClass.QntyDecPp.
            DGV_PurOrd.Columns["ColumnQnty"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
            DGV_PurOrd.Columns["Columnfree"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
            // The to-date is capped at GlobalToDt and then at today. The from-date reaches back
            // ReminderDays from it, but no earlier than its MinDate, which is GlobalFrmDt.
            MskTDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskTDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskTDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskFDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            MskFDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            if (MskTDt.Value > DateTime.Now)
            {
                MskTDt.Value = DateTime.Now;
            }
            // Example: with ReminderDays 30 and a to-date 10 days after GlobalFrmDt, fromDt lands
            // 20 days before MskFDt.MinDate, so MinDate is used instead. With ReminderDays 0 the
            // two pickers show the same day.
            DateTime fromDt = MskTDt.Value.AddDays(-GlobalClass.ReminderDays);
            MskFDt.Value = fromDt < MskFDt.MinDate ? MskFDt.MinDate : fromDt;
            // Called only after both pickers hold their final range.
            LoadFindData();
        }
      
        /// <summary>
        /// Used only when scheme discounts apply to purchases. It relabels the two discount columns
        /// and leaves their contents as they are.
        /// </summary>
        private void SchemClmHeaderText()
        {
            if (GlobalClass.PurchaseSchemDisc == true)
            {
                DGV_PurOrd.Columns["ColumnDiscp"].HeaderText = "Sch Disc";
                DGV_PurOrd.Columns["ColumnDiscAmt"].HeaderText = "Sch Amt";
            }
        }
        #region Clear
        /// <summary>
        /// here we have ClearData function which is use to clear and make as New Form
        /// </summary>
        public void Clear()
        {
            // The later assignments win: OrdIdGlobal ends as "" and OrdIdGlobal1 ends as "0".
            OrdIdGlobal1 = "0";
            OrdIdGlobal = "0";
            OrdIdGlobal = "";
            OrdIdGlobal1 = "0";
            vchcounter = "0";
            mfgidG = "";
            flgCom = 0;
            // flag is 1 while the controls below are reset and goes back to 0 near the end of
            // Clear.
            flag = 1;
            // Both work arrays are replaced with fresh 9999-slot arrays on every clear.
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
            // SelectedIndex 0 requires each combo box to hold at least one item.
            cmbcrd.SelectedIndex = 0;
            cmbSaletype.SelectedIndex = 0;
            txtPartyName.Text = "";
            Dt_InputC.Value = DateTime.Now;
            txtBillDt.Value = DateTime.Now;
            PanelPrd.Visible = false;
            DGV_PurOrd.Rows.Clear();
            // Within the accounting year, the receipt date is today, clamped to GlobalToDt. If the
            // current year is before GlobalAcYear, the receipt date is GlobalToDt itself.
            if (DateTime.Now.Year >= GlobalClass.GlobalAcYear)
            {
                // Today is built as a day/month/year string, passed through GlobalClass.d2ddDate,
                // and parsed back with GlobalClass.Formats. The result must match that format or
                // ParseExact throws.
                string GlobalTDt = GlobalClass.d2ddDate(DateTime.Now.Day.ToString() + "/" + (DateTime.Now.Month).ToString() + "/" + DateTime.Now.Year.ToString());
                // MaxDate is set before the value so that the comparison on the next lines uses
                // the current year end.
                txtReceDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture,System.Globalization. DateTimeStyles.AssumeLocal);
                DateTime recDt = DateTime.ParseExact(GlobalTDt, GlobalClass.Formats, CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                // Example: when today is already past GlobalToDt, the receipt date becomes
                // GlobalToDt.
                txtReceDt.Value = recDt > txtReceDt.MaxDate ? txtReceDt.MaxDate : recDt;
            }
            else
            {
                txtReceDt.MaxDate = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
                txtReceDt.Value = DateTime.ParseExact(GlobalClass.GlobalToDt, GlobalClass.Formats, CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            }
            txtReceDt.MinDate = DateTime.ParseExact(GlobalClass.GlobalFrmDt, GlobalClass.Formats, CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeLocal);
            txtPartyName.Focus();
            Font sty3 = new Font("Arial", 9, FontStyle.Bold);
            DGV_PurOrd.ColumnHeadersDefaultCellStyle.Font = sty3;
            // These reset the row selection and record state that disp_BackUpPur and other
            // handlers change. sysnoGlobal 0 with flg 1 marks an unsaved new record.
            SelRowIndex = 0;
            GlobalClass.SetRowIndex = 0;
            sysnoGlobal = 0;
            flg = 1;
            flag = 0;

            GlobalClass.GId = "";

            // Runs last, so the new bill number is not overwritten by the text resets above.
            txtBillNo.Text = GetBillNoOrder();
        }
        /// <summary>
        /// Replaces dtPurOrd with an empty table, discarding any rows it held. All columns are
        /// strings, and disp_BackUpPur converts them as it reads. Columns are found by name, so
        /// their order carries no meaning, but one column holds different data for master rows and
        /// item rows.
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
        /// Requires dtPurOrd to have been built by BackUpTable. Rows whose "M" value is neither a
        /// master kind ("M", "MU") nor an item kind ("MBI", "MBIU") are skipped.
        /// </summary>
        public void disp_BackUpPur()
        {
            int gridRow = 0;
            // Starts from an empty grid, so rows are added at index 0 and up, matching gridRow.
            DGV_PurOrd.Rows.Clear();
            string tp = "";
            for (int i = 0; i < dtPurOrd.Rows.Count; i++)
            {
                string M = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("M")].ToString();
                #region master details
                if (M == "M" || M == "MU")
                {
                    // In master rows fn_sysid holds an integer id. In item rows the same column
                    // holds the re-rate.
                    Fn_sysid = Convert.ToInt32(dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("fn_sysid")].ToString());

                    tp = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("discper")].ToString();
                    txtBillNo.Text = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("invno")].ToString();
                    // Both dates must be stored in GlobalClass.Formats, or ParseExact throws.
                    txtBillDt.Value = DateTime.ParseExact(dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("invdt")].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                    txtReceDt.Value = DateTime.ParseExact(dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("rcvdt")].ToString(), GlobalClass.Formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
                    // cacr is stored 1-based. For example, "2" selects combo index 1.
                    cmbcrd.SelectedIndex = Convert.ToInt32(dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("cacr")].ToString()) - 1;
                    txttot.Value = Convert.ToDouble(dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("invamt")].ToString());
                    txtPartyName.Text = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("name")].ToString();
                    txtNote.Text = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("crnote")].ToString();
                    // Address is shown as addr1/addr2. The tin and licence numbers below are
                    // joined with "//".
                    txtAddress.Text = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("addr1")].ToString() + "/" + dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("addr2")].ToString();
                    txtTownCity.Text = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("town")].ToString() + "/";
                    txtTinPanLi.Text = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("tin")].ToString() + "//" + dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("licno")].ToString();
                    // Only an "MU" row loads an existing system number into the label and
                    // sysnoGlobal. It also sets flg to 0, replacing the new-record state set by
                    // Clear.
                    if (M == "MU")
                    {
                        lblPurSys.Text = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("sys")].ToString();
                        sysnoGlobal = Convert.ToInt32(dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("sys")].ToString());
                        flg = 0;
                    }
                }
                #endregion
                #region detail
                if (M == "MBI" || M == "MBIU")
                {
                    // Item rows with an empty "brnid" (product name) add no grid row. gridRow therefore
                    // counts only the rows added and can fall behind i. Grid rows must be
                    // addressed by gridRow, never by i.
                    if (dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("brnid")].ToString() != "")
                    {
                        DGV_PurOrd.Rows.Add(1);
                        // index is left pointing at the last grid row added.
                        index = gridRow;

                        DGV_PurOrd.Rows[gridRow].Cells["ColumnSysprd"].Value = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("Usrid")].ToString();
                        DGV_PurOrd.Rows[gridRow].Cells["ColumnSlNo"].Value = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("dramt")].ToString();
                        DGV_PurOrd.Rows[gridRow].Cells["ColumnPrdName"].Value = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("brnid")].ToString();
                        DGV_PurOrd.Rows[gridRow].Cells["ColumnPrdCode"].Value = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("unqbarcd")].ToString();
                        DGV_PurOrd.Rows[gridRow].Cells["ColumnType"].Value = GlobalClass.RetriveText(dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("invno")].ToString());
                        // In item rows the master-named columns hold item values: name is the
                        // purchase rate, town the MRP, addr1 and addr2 the stock and transfer
                        // rates, and licno the discount amount.
                        DGV_PurOrd.Rows[gridRow].Cells["ColumnPRate"].Value = Convert.ToDouble(dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("name")].ToString());
                        DGV_PurOrd.Rows[gridRow].Cells["ColumnMRP"].Value = Convert.ToDouble(dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("town")].ToString());
                        DGV_PurOrd.Rows[gridRow].Cells["ColumnReRate"].Value = Convert.ToDouble(dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("fn_sysid")].ToString());
                        DGV_PurOrd.Rows[gridRow].Cells["ColumnStkRate"].Value = Convert.ToDouble(dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("addr1")].ToString());
                        DGV_PurOrd.Rows[gridRow].Cells["ColumnTrRate"].Value = Convert.ToDouble(dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("addr2")].ToString());
                        DGV_PurOrd.Rows[gridRow].Cells["ColumnTaxid"].Value = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("crnote")].ToString();
                        DGV_PurOrd.Rows[gridRow].Cells["ColumnFree"].Value = Convert.ToDouble(dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("cacr")].ToString());
                        DGV_PurOrd.Rows[gridRow].Cells["ColumnDiscp"].Value = Convert.ToDouble(dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("mobile")].ToString());
                        DGV_PurOrd.Rows[gridRow].Cells["ColumnDiscAmt"].Value = Convert.ToDouble(dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("licno")].ToString());
                        DGV_PurOrd.Rows[gridRow].Cells["ColumnTotal"].Value = Convert.ToDouble(dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("invamt")].ToString());
                        DGV_PurOrd.Rows[gridRow].Cells["ColumnBatchId"].Value = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("vctype")].ToString(); ;
                        DGV_PurOrd.Rows[gridRow].Cells["ColumnTaxType"].Value = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("taxdesc")].ToString();
                        DGV_PurOrd.Rows[gridRow].Cells["ColOrdId"].Value = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("sys")].ToString();
                        DGV_PurOrd.Rows[gridRow].Cells["ColumnId"].Value = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("sysrec")].ToString();
                        DGV_PurOrd.Rows[gridRow].Cells["ColPSys"].Value = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("cramt")].ToString();
                        DGV_PurOrd.Rows[gridRow].Cells["ColumnTaxAmt"].Value = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("drid")].ToString();
                        // Net amount is the gross in tin minus the discount in licno. For example,
                        // tin 500 and licno 50 give 450.
                        DGV_PurOrd.Rows[gridRow].Cells["ColumnNetAmt"].Value = Convert.ToDouble(dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("tin")].ToString()) - Convert.ToDouble(dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("licno")].ToString());
                        DGV_PurOrd.Rows[gridRow].Cells["ColSType"].Value = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("crid")].ToString();
                        DGV_PurOrd.Rows[gridRow].Cells["ColUnitId"].Value = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("UnitId")].ToString();

                        // Rows whose crid (also copied to ColSType) is "4" are painted yellow, and
                        // all others white. Each row's color is set explicitly, so a reloaded grid
                        // keeps no stale highlight.
                        if (dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("crid")].ToString() == "4")
                        {
                            DGV_PurOrd.Rows[gridRow].DefaultCellStyle.BackColor = Color.Yellow;
                        }
                        else DGV_PurOrd.Rows[gridRow].DefaultCellStyle.BackColor = Color.White;

                        DGV_PurOrd.Rows[gridRow].Cells["ColPrdPack"].Value = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("prdpack")].ToString();
                        DGV_PurOrd.Rows[gridRow].Cells["ColumnSize"].Value = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("acyear")].ToString();
                        DGV_PurOrd.Rows[gridRow].Cells["ColumnMark"].Value = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("discper")].ToString();
                        // In item rows rcvdt holds an integer, not a date, so Convert.ToInt32 is
                        // used here.
                        DGV_PurOrd.Rows[gridRow].Cells["ColumnNB"].Value = Convert.ToInt32(dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("rcvdt")].ToString());
                        DGV_PurOrd.Rows[gridRow].Cells["ColumnRate1"].Value = Convert.ToDouble(dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("invdt")].ToString());
                        DGV_PurOrd.Rows[gridRow].Cells["ColumnRate2"].Value = Convert.ToDouble(dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("pydis")].ToString());
                        DGV_PurOrd.Rows[gridRow].Cells["ColTxOnQty"].Value = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("TxOnQty")].ToString();
                        DGV_PurOrd.Rows[gridRow].Cells["ColTxOnRt"].Value = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("TxOnRt")].ToString();
                        DGV_PurOrd.Rows[gridRow].Cells["ColTxAftDis"].Value = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("TxAftDis")].ToString();
                        DGV_PurOrd.Rows[gridRow].Cells["ColTxBfDis"].Value = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("TxBfDis")].ToString();
                        DGV_PurOrd.Rows[gridRow].Cells["ColTxRt"].Value = dtPurOrd.Rows[i].ItemArray[dtPurOrd.Columns.IndexOf("taxrt")].ToString();
                        gridRow++;
                    }
                }

                #endregion
            }
            // Set after filling, so the user cannot append blank rows to the restored grid.
            DGV_PurOrd.AllowUserToAddRows = false;

        }

        /// <summary>
        /// SetClmWidth here we filling all the Configuration details for our next step..
        /// </summary>

        private void SetClmWidth()
        {
            // Reads this branch's column layout for vctype 17, ordered by clmord, and rebuilds the
            // column checklist from it.
            configDtGlobal = new DataTable();
            chklPrdLis.Items.Clear();
            SqlDataAdapter configda = new SqlDataAdapter("select Vctype, ColName,DisName,active,clmSize,clmord,clmlck from config where BrnId=@BrnId and vctype='17' order by clmord", GlobalClassSqlSev.Sqlcon);
            configda.SelectCommand.Parameters.AddWithValue("@BrnId", GlobalClass.GlobalBrID);
            configda.Fill(configDtGlobal);
            for (int sal = 0; sal < configDtGlobal.Rows.Count; sal++)
            {
                if (configDtGlobal.Rows[sal]["active"].ToString() == "1")
                {
                    // Each ColName in config must name a grid column. The string indexer returns
                    // null for an unknown name, and setting Visible then throws.
                    DGV_PurOrd.Columns[configDtGlobal.Rows[sal]["ColName"].ToString()].Visible = true;
                }
                else
                {
                    DGV_PurOrd.Columns[configDtGlobal.Rows[sal]["ColName"].ToString()].Visible = false;
                }
                // Only unlocked columns (clmlck "0") appear in the checklist, ticked when active.
                // Locked columns, or active values other than "0" and "1", get no entry.
                if (configDtGlobal.Rows[sal]["active"].ToString() == "1" && configDtGlobal.Rows[sal]["clmlck"].ToString() == "0")
                {
                    chklPrdLis.Items.Add(configDtGlobal.Rows[sal]["DisName"].ToString(), true);
                }
                else if (configDtGlobal.Rows[sal]["active"].ToString() == "0" && configDtGlobal.Rows[sal]["clmlck"].ToString() == "0")
                {
                    chklPrdLis.Items.Add(configDtGlobal.Rows[sal]["DisName"].ToString(), false);
                }
                // The width is relative: clmSize becomes the column's FillWeight, and DisName
                // replaces the header text.
                DGV_PurOrd.Columns[configDtGlobal.Rows[sal]["ColName"].ToString()].FillWeight = Convert.ToInt32(configDtGlobal.Rows[sal]["clmSize"]);
                DGV_PurOrd.Columns[configDtGlobal.Rows[sal]["ColName"].ToString()].HeaderText = configDtGlobal.Rows[sal]["DisName"].ToString();
            }
        }
        /// <summary>
        /// Resets the stock info panel to a new product with defaults. Discount is allowed and tax
        /// is before discount, keep-stock is off, the rate combos are at index 2, the sale-rate
        /// combo is at 0, and every amount is zero. flgPrd is then set to 1.
        /// </summary>
        public void ClearStockInfo()
        {
            txtUBarcode.Text = "";
            txtPack.Text = "";
            txtPrd.Text = "";
            txtRemark.Text = "";
            txtSRack.Text = "";
            txtUnit.Value = 0;
            txtBox.Value = 0;
            chkAlwDisc.Checked = true;
            chkKeepStk.Checked = false;
            chkTaxBDisc.Checked = true;
            cmbSRt.SelectedIndex = 0;
            cmbStkRt.SelectedIndex = 2;
            cmbTrRt.SelectedIndex = 2;
            cmbR1Rt.SelectedIndex = 2;
            cmbR2Rt.SelectedIndex = 2;
            txtSlrt.Value = 0;
            txtStkrt.Value = 0;
            txtTrnRt.Value = 0;
            txtR1Rt.Value = 0;
            txtR2Rt.Value = 0;
            numMrp.Value = 0;
            numOpStk.Value = 0;
            numPRate.Value = 0;
            numSaleRate.Value = 0;
            numStkRate.Value = 0;
            numTrRate.Value = 0;
            numRate1.Value = 0;
            numRate2.Value = 0;
            numTrRate.Value = 0;
            exPanFormula.Expanded = false;

            txtSRack.Text = "";
            txtBox.Value = 0;
            txtUnit.Value = 0;
            txtPrd.Focus();
            flgPrd = 1;
        }

        #endregion

        /// <summary>
        /// Clear already calls Focus during Load, before the form is visible, and focus on a
        /// control that is not yet visible does not take. Calling it again once the form is shown
        /// puts the cursor in the party name box.
        /// </summary>
        private void PurOrder_Shown(object sender, EventArgs e)
        {
            txtPartyName.Focus();
        }
    }
}
