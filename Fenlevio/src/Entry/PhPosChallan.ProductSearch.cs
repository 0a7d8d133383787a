/*
 * Drives the point-of-sale screen's incremental product lookup and its on-screen numeric keypad.
 * prdsrch takes the text collected in gbstr and first searches active stock items of the current
 * branch by name or unique barcode prefix. When that finds nothing it switches BarSearch to 1,
 * searches batch barcodes instead and binds whichever result it finds to itemgrd. ViewPrdListShow
 * and PrdposShow then shape itemgrd's columns for the bound result, while the keypad handlers pass
 * the pressed button to ShowAmt, which appends or erases a digit in one of four string buffers and
 * mirrors it into the matching text box. Search state such as flgg, BarSearch, xBatchflg and
 * PrssBackSpace lives in class members, so each call depends on what earlier calls left there.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using CrystalDecisions.CrystalReports.Engine;
using Fenlevio.Entry;
using System.Net.Mail;
namespace Fenlevio.Entry
{
    public partial class PhPosChallan : Form
    {
        private void buttonX23_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Routes a 0 press to ShowAmt, which appends it to whichever buffer the focus flags
        /// select.
        /// </summary>
        private void btn0_Click(object sender, EventArgs e)
        {
            ShowAmt(btn0);
        }

        /// <summary>
        /// Runs one lookup step for the current gbstr and leaves its outcome in class members: flgg
        /// becomes 2 for a stock-item hit and 1 for a batch hit, and SysprdGlobal carries the
        /// chosen item's sysprd. Each query is a prefix match built by appending % to gbstr, so
        /// typing AB finds names or codes beginning with AB. Because flgg and BarSearch persist
        /// between calls, a later keystroke can reach the branches below with values set by an
        /// earlier one.
        /// </summary>
        public void prdsrch()
        {
            DataTable dtDAMT = new DataTable();
            // PrdStatus is local, so it reports only whether this call found rows; SrNPOOL records
            // the code that was matched.
            int PrdStatus = 0; string SrNPOOL = "";
            // BarSearch 0 means name search is active; once it fails the method stays in batch
            // search until the trim branch at the end resets it to 0.
            if (BarSearch == 0)
            {
                string qryPrd = gbstr;
                // With an empty gbstr no query runs and dtDAMT stays empty, so the else branch
                // below switches to batch search.
                if (gbstr.Length > 0)
                {
                    dtDAMT = new DataTable();
                    SqlDataAdapter daDAMT = new SqlDataAdapter();
                    // Only active rows of the current branch are returned, each joined to its
                    // manufacturer and stock group; the inner select applies the prefix filter
                    // before the joins. prdSumry is an empty placeholder column that
                    // ViewPrdListShow hides.
                    String strDAMT = "    select x.prdname, x.prdpack, x.unqbarcd,Staxid, MfgName , x.sysprd , x.txbfdis, x.saldis, x.Brnid, ssysid, mrp,retrate,stkrate,trnrate,rate1,rate2,prate, StkGrpName , altprd , srack , prdremark , clstk ,x.mfgid,x.box,x.unitid,x.stkgrpid, '' prdSumry " +
                                     " from (select prdname, prdpack,unqbarcd ,sysprd , txbfdis, saldis , Brnid, stkgrpid , altprd , SRack , prdremark , clstk ,mfgid,box,unitid, mrp,retrate,stkrate,trnrate,rate1,rate2,prate  from stockInfo " +
                                     " where active=0 and (prdname like @srch or unqbarcd like @srch) ) x, mfgmast , StkGroup where mfgmast.MfgId = x.mfgid and x.brnid=@brnid" +
                                     " and StkGroup.StkGrpId = x.stkgrpid ";
                    daDAMT = new SqlDataAdapter(strDAMT, GlobalClassSqlSev.Sqlcon);
                    daDAMT.SelectCommand.Parameters.AddWithValue("@srch", gbstr + "%");
                    // A null branch id is passed as DBNull so the parameter is still supplied to
                    // the command.
                    daDAMT.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? DBNull.Value);
                    GlobalClass.GlobalQry = strDAMT;
                    daDAMT.Fill(dtDAMT);
                }
                if (dtDAMT.Rows.Count > 0)
                {
                    // flgg 2 marks a stock-item match; the last branch uses flgg 2 together with
                    // PrdStatus 0 to detect that a later keystroke no longer matches.
                    flgg = 2;
                    PrdStatus = 1;
                    xBatchflg = 1;

                    // The info panels and the entry box take the first row; the query has no ORDER
                    // BY, so which matching item comes first is up to the database.
                    panelMfg.Text = dtDAMT.Rows[0]["mfgname"].ToString();
                    panelTax.Text = dtDAMT.Rows[0]["StkGrpName"].ToString();
                    panelRack.Text= dtDAMT.Rows[0]["srack"].ToString();
                    txtBarcdPrd.Text = dtDAMT.Rows[0]["prdname"].ToString();
                    SysprdGlobal = dtDAMT.Rows[0]["sysprd"].ToString();
                    itemgrd.DataSource = null;
                    itemgrd.DataSource = dtDAMT;
                    // The list is shown with expandablePanel1 collapsed and bartf set to 1,
                    // whereas a barcode hit below expands the panel and sets bartf to 0.
                    expandablePanel1.Expanded = false;
                    tabControl1.SelectedTabIndex = 0;
                    bartf = 1;
                    qryPrd = gbstr;
                    txtBarcdPrd.Focus();
                    qryPrd = gbstr;
                    // ViewPrdListShow must run after the grid is bound, since it addresses the
                    // stock-item columns by name.
                    ViewPrdListShow();
                    qryPrd = gbstr;
                }
                else
                {
                    // No stock item matched, so the rest of this call and later calls search batch
                    // barcodes.
                    BarSearch = 1;
                }
            }
            // The first batch query runs only for entries of up to 3 or at least 7 characters; for
            // 4 to 6 characters flgg keeps whatever an earlier call left, and that decides whether
            // the branch-filtered lookup below runs.
            if (BarSearch == 1 && (gbstr.Length <= 3 || gbstr.Length >= 7))
            {
                // This query filters by accounting year but not by branch and acts as a probe: a
                // hit sets flgg to 1 so the branch-filtered query below runs.
                string qryPrd = "select '' prdname,'' prdpack, batchid,barcode,prdbarcd from Batchinfo  where acyear =@acyear" +
                                " and ( barcode like @srch or prdbarcd like @srch)";
                SqlDataAdapter da1 = new SqlDataAdapter(qryPrd, GlobalClassSqlSev.Sqlcon);
                da1.SelectCommand.Parameters.AddWithValue("@acyear", (object)GlobalClass.GlobalAcYear ?? DBNull.Value);
                da1.SelectCommand.Parameters.AddWithValue("@srch", gbstr + "%");
                // DtFilterBatchs and DvFilterBatchs are class members and are replaced again below
                // when the branch-filtered query runs.
                DtFilterBatchs = new DataTable();
                da1.Fill(DtFilterBatchs);
                DvFilterBatchs = new DataView(DtFilterBatchs);
                if (DtFilterBatchs.Rows.Count > 0)
                {
                    flgg = 1;
                    PrdStatus = 1;
                    xBatchflg = 1;
                }
            }
            // Re-queries Batchinfo limited to the current branch and year, also fetching sysprd;
            // this is the result the grid shows. The non-empty check keeps a bare % from matching
            // every batch.
            if (flgg == 1 && BarSearch == 1 && gbstr.Length > 0)
            {
                DtFilterBatchs = new DataTable();
                String qryPrd = "select '' prdname,'' prdpack, prdbarcd,barcode,batchid,sysprd from Batchinfo where brnid=@brnid and  acyear =@acyear" +
                                " and ( barcode like @srch or prdbarcd like @srch)";
                SqlDataAdapter da = new SqlDataAdapter(qryPrd, GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", (object)GlobalClass.GlobalBrID ?? DBNull.Value);
                da.SelectCommand.Parameters.AddWithValue("@acyear", (object)GlobalClass.GlobalAcYear ?? DBNull.Value);
                da.SelectCommand.Parameters.AddWithValue("@srch", gbstr + "%");
                da.Fill(DtFilterBatchs);
                DvFilterBatchs = new DataView(DtFilterBatchs);

                // With no branch match the selected product is reset to 0.
                if (DtFilterBatchs.Rows.Count == 0)
                {
                   SysprdGlobal = "0";
                }
                // The full barcode is considered only when the first row's product code is shorter
                // than its barcode, for example prdbarcd P1 against barcode P1000045.
                if (DtFilterBatchs.Rows.Count>0 && DtFilterBatchs.Rows[0]["prdbarcd"].ToString().Length < DtFilterBatchs.Rows[0]["barcode"].ToString().Length)
                {
                    // The entry is upper-cased, so the stored barcode must be upper case to match.
                    if (DtFilterBatchs.Rows.Count > 0 && DtFilterBatchs.Rows[0]["barcode"].ToString().Length > 0 && DtFilterBatchs.Rows[0]["barcode"].ToString().StartsWith(gbstr.ToUpper(), StringComparison.Ordinal))
                    {
                        SrNPOOL = DtFilterBatchs.Rows[0]["barcode"].ToString();
                        itemgrd.DataSource = null;
                        txtBarcdPrd.Text = DtFilterBatchs.Rows[0]["barcode"].ToString();
                        SysprdGlobal = DtFilterBatchs.Rows[0]["sysprd"].ToString();
                        // The grid binds the DataView over the branch-filtered batches, so it
                        // lists batch codes rather than stock items.
                        itemgrd.DataSource = DvFilterBatchs;
                        bartf = 0;
                        expandablePanel1.Expanded = true;
                        tabControl1.SelectedTabIndex = 0;
                        txtBarcdPrd.Focus();
                        PrdposShow();
                        flgg = 1;
                    }
                }
               // This check runs even after the barcode branch above, so when both match, the
               // product code ends up in txtBarcdPrd. The length guard keeps Substring in range,
               // and the comparison is case-sensitive against the upper-cased entry: gbstr ab12
               // matches prdbarcd AB1234 because AB12 equals its first four characters.
               if (DtFilterBatchs.Rows.Count > 0 && DtFilterBatchs.Rows[0]["prdbarcd"].ToString().Length>0 && gbstr.Length <= DtFilterBatchs.Rows[0]["prdbarcd"].ToString().Length && gbstr.ToUpper() == DtFilterBatchs.Rows[0]["prdbarcd"].ToString().Substring(0, gbstr.Length))
                {
                    SrNPOOL = DtFilterBatchs.Rows[0]["prdbarcd"].ToString();
                    itemgrd.DataSource = null;
                    txtBarcdPrd.Text = DtFilterBatchs.Rows[0]["prdbarcd"].ToString();
                    SysprdGlobal = DtFilterBatchs.Rows[0]["sysprd"].ToString();
                    itemgrd.DataSource = DvFilterBatchs;
                    bartf = 0;
                    expandablePanel1.Expanded = true;
                    tabControl1.SelectedTabIndex = 0;
                    txtBarcdPrd.Focus();
                    PrdposShow();
                    flgg = 1;
                }
            }
            else if (flgg == 1 && (gbstr.Length > 3) && (xBatchflg == 1 || BarSearch == 0))
            {
                // For an entry longer than 3 characters that an earlier call left at flgg 1, the
                // text is only copied into the entry box and no batch lookup is shown.
                txtBarcdPrd.Text = gbstr;
            }
            else if ((flgg == 2 && PrdStatus == 0) || (flgg == 1 && gbstr.Length <= 3))
            {
                // Reached when a stock-item search that matched earlier now finds nothing, or a
                // short entry sits at flgg 1 outside batch mode. The last character is dropped and
                // name search restored: typing ABX after AB matched, with no batch hit either,
                // leaves gbstr as AB.
                if (gbstr.Length > 0)
                {
                    // Skipped when PrssBackSpace is set, so the trim only follows a normal
                    // keystroke.
                    if (PrssBackSpace == false)
                    {
                        gbstr = gbstr.Substring(0, gbstr.Length - 1);
                        BarSearch = 0;
                        SrchRows = false;
                    }
                }
            }
            // The backspace flag is cleared on every path, so it affects only this call.
            PrssBackSpace = false;
        }
        /// <summary>
        /// Lays out itemgrd for the stock-item result of prdsrch: product, pack, MRP, stock and
        /// unit are shown and the other columns are hidden. Every column is addressed by name, so
        /// the grid must be bound to a source that has all of them. Mixed casings such as Unitid
        /// and unitid reach the same column because grid column names are matched without regard to
        /// case.
        /// </summary>
        private void ViewPrdListShow()
        {
            // An empty result leaves the layout and panelPrdSrch as they were.
            if (itemgrd.Rows.Count > 0)
            {
                panelPrdSrch.Visible = true;
                itemgrd.Columns["prdname"].HeaderText = "Products";
                itemgrd.Columns["prdpack"].HeaderText = "Pack";
                itemgrd.Columns["mrp"].HeaderText = "MRP";
                itemgrd.Columns["clstk"].HeaderText = "Stock";
                // Moves Unit to display position 10 without changing its place in the data table.
                itemgrd.Columns["Unitid"].DisplayIndex = 10;

                itemgrd.Columns["prdpack"].Visible = true;
                // Widths are in pixels; clstk and unitid get their widths further down.
                itemgrd.Columns["prdname"].Width = 60;
                itemgrd.Columns["prdpack"].Width = 20;
                
                itemgrd.Columns["mrp"].Width = 30;
                itemgrd.Columns["mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                itemgrd.Columns["unqbarcd"].Visible = false;
                itemgrd.Columns["staxid"].Visible = false;
                itemgrd.Columns["mfgname"].Visible = false;
                itemgrd.Columns["sysprd"].Visible = false;
                itemgrd.Columns["txbfdis"].Visible = false;
                itemgrd.Columns["saldis"].Visible = false;
                itemgrd.Columns["Brnid"].Visible = false;
                itemgrd.Columns["ssysid"].Visible = false;
                // Whether MRP shows is governed by GlobalClass.ShowMrpPrdSrchInPos, after its
                // header, width and alignment have been set.
                if (GlobalClass.ShowMrpPrdSrchInPos == false)
                {
                    itemgrd.Columns["mrp"].Visible = false;
                }
                else
                {
                    itemgrd.Columns["mrp"].Visible = true;
                }
                itemgrd.Columns["retrate"].Visible = false;
                itemgrd.Columns["stkrate"].Visible = false;
                itemgrd.Columns["trnrate"].Visible = false;
                itemgrd.Columns["rate1"].Visible = false;
                itemgrd.Columns["rate2"].Visible = false;
                itemgrd.Columns["prate"].Visible = false;
                itemgrd.Columns["StkGrpName"].Visible = false;
                itemgrd.Columns["Altprd"].Visible = false;
                itemgrd.Columns["SRack"].Visible = false;
                itemgrd.Columns["prdRemark"].Visible = false;
                itemgrd.Columns["clstk"].Visible = true;
                itemgrd.Columns["clstk"].Width = 70;
                // With AlowFarma on, stock shows the decimal places given by QntyDecPp: if
                // QntyDecPp is 00 the format is ########.00 and 12.5 shows as 12.50. Otherwise
                // stock is rounded to a whole number. A # placeholder prints nothing for zero, so
                // zero stock appears blank.
                if (GlobalClass.AlowFarma == true)
                {
                    itemgrd.Columns["clstk"].DefaultCellStyle.Format = "########." + GlobalClass.QntyDecPp;
                }
                else
                {
                    itemgrd.Columns["clstk"].DefaultCellStyle.Format = "########";
                }
                // Unit ids use the same digit-only format, so a unit id of 0 also shows blank.
                itemgrd.Columns["Unitid"].DefaultCellStyle.Format = "#######";
                itemgrd.Columns["clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                itemgrd.Columns["unitid"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                itemgrd.Columns["mfgid"].Visible = false;
                itemgrd.Columns["box"].Visible = false;
                itemgrd.Columns["unitid"].Width = 40;
                itemgrd.Columns["unitid"].HeaderText = "Unit";
                itemgrd.Columns["stkgrpid"].Visible = false;
                itemgrd.Columns["PrdSumry"].Visible = false;
            }
        }
        /// <summary>
        /// Hides batch and rate columns, leaving the product name visible. It acts only when the
        /// grid has rows, BarSearch is 0 and the bound source has a retrate column. Only retrate is
        /// checked, so every other column named here, such as batchno, acyear and expmnth, must
        /// also exist in that source.
        /// </summary>
        private void PrdposShow()
        {
            if (itemgrd.Rows.Count > 0 && BarSearch == 0 && itemgrd.Columns.Contains("retrate") == true)
            {
                itemgrd.Columns["prdname"].Visible = true;
                itemgrd.Columns["retrate"].Visible = false;
                itemgrd.Columns["saldis"].Visible = false;
                itemgrd.Columns["batchno"].Visible = false;
                itemgrd.Columns["batchno1"].Visible = false;
                itemgrd.Columns["barcode"].Visible = false;
                itemgrd.Columns["batchid"].Visible = false;
                itemgrd.Columns["sysprd"].Visible = false;
                itemgrd.Columns["brnid"].Visible = false;
                itemgrd.Columns["acyear"].Visible = false;
                itemgrd.Columns["mfgid"].Visible = false;
                itemgrd.Columns["stkgrpid"].Visible = false;
                itemgrd.Columns["ssysid"].Visible = false;
                itemgrd.Columns["staxid"].Visible = false;
                itemgrd.Columns["PRate"].Visible = false;
                itemgrd.Columns["MRP"].Visible = false;
                itemgrd.Columns["clstk"].Visible = false;
                itemgrd.Columns["stkrate"].Visible = false;
                itemgrd.Columns["transrate"].Visible = false;
                itemgrd.Columns["rate1"].Visible = false;
                itemgrd.Columns["rate2"].Visible = false;
                itemgrd.Columns["expmnth"].Visible = false;
                itemgrd.Columns["opstk"].Visible = false;
                itemgrd.Columns["purdis"].Visible = false;
                itemgrd.Columns["cldfstk"].Visible = false;
                itemgrd.Columns["box"].Visible = false;
                itemgrd.Columns["unitid"].Visible = false;
            }
        }
        /// <summary>
        /// ValEnt runs with the button before ShowAmt routes the digit.
        /// </summary>
        private void btn1_Click(object sender, EventArgs e)
        {
            ValEnt(btn1);
            ShowAmt(btn1);
        }
        /// <summary>
        /// Feeds a keypad button into at most one target. The first true flag among LstFocusAmt,
        /// LstFocusMob, LstFocusDisP and LstFocusDisAmt picks the buffer, and with none set the
        /// press is ignored. Digits 0 to 9 are appended to the buffer string, which then replaces
        /// the box's text, and the button whose text is Û removes the last character. Buttons with
        /// any other text change nothing.
        /// </summary>
        private void ShowAmt(ButtonX btn)
        {
            if (LstFocusAmt)
            {
                if (btn.Text == "0")
                {
                    // The buffer is a string, so digits concatenate: 12 then 5 gives 125, not a
                    // sum.
                    GlbBillAmt = GlbBillAmt + (btn.Text);
                    txtReceiveAmt.Text = GlbBillAmt;
                }
                else if (btn.Text == "1")
                {
                    GlbBillAmt = GlbBillAmt + (btn.Text);
                    txtReceiveAmt.Text = GlbBillAmt;
                }
                else if (btn.Text == "2")
                {
                    GlbBillAmt = GlbBillAmt + (btn.Text);
                    txtReceiveAmt.Text = GlbBillAmt;
                }
                else if (btn.Text == "3")
                {
                    GlbBillAmt = GlbBillAmt + (btn.Text);
                    txtReceiveAmt.Text = GlbBillAmt;
                }
                else if (btn.Text == "4")
                {
                    GlbBillAmt = GlbBillAmt + (btn.Text);
                    txtReceiveAmt.Text = GlbBillAmt;
                }
                else if (btn.Text == "5")
                {
                    GlbBillAmt = GlbBillAmt + (btn.Text);
                    txtReceiveAmt.Text = GlbBillAmt;
                }
                else if (btn.Text == "6")
                {
                    GlbBillAmt = GlbBillAmt + (btn.Text);
                    txtReceiveAmt.Text = GlbBillAmt;
                }
                else if (btn.Text == "7")
                {
                    GlbBillAmt = GlbBillAmt + (btn.Text);
                    txtReceiveAmt.Text = GlbBillAmt;
                }
                else if (btn.Text == "8")
                {
                    GlbBillAmt = GlbBillAmt + (btn.Text);
                    txtReceiveAmt.Text = GlbBillAmt;
                }
                else if (btn.Text == "9")
                {
                    GlbBillAmt = GlbBillAmt + (btn.Text);
                    txtReceiveAmt.Text = GlbBillAmt;
                }
                else if (btn.Text == "Û")
                {
                    // Erasing stops at these zero or empty displays; otherwise one character is
                    // cut and an emptied buffer shows 0, so 125 erases to 12, 1, then 0, after
                    // which further erases do nothing.
                    if (txtReceiveAmt.Text == ".00" || txtReceiveAmt.Text == "0" || txtReceiveAmt.Text == ".0" || txtReceiveAmt.Text == "")
                    {
                        return;
                    }
                    GlbBillAmt = GlbBillAmt.Substring(0, GlbBillAmt.Length - 1);
                    if (GlbBillAmt == "")
                    {
                        GlbBillAmt = "0";
                    }
                    txtReceiveAmt.Text = GlbBillAmt;
                }
            }
            else if (LstFocusMob)
            {
                // Contact-number input is ignored while the field is hidden.
                if (txt_ContactNo.Visible == false)
                {
                    return;
                }
                if (btn.Text == "0")
                {
                    GlbMobNo = GlbMobNo + (btn.Text);
                    txt_ContactNo.Text = GlbMobNo;
                    // Focus returns to the box and the caret moves to the end, so typing on the
                    // physical keyboard continues after the last digit.
                    txt_ContactNo.Focus();
                    txt_ContactNo.SelectionStart = txt_ContactNo.Text.Length;
                }
                else if (btn.Text == "1")
                {
                    GlbMobNo = GlbMobNo + (btn.Text);
                    txt_ContactNo.Text = GlbMobNo;
                    txt_ContactNo.Focus();
                    txt_ContactNo.SelectionStart = txt_ContactNo.Text.Length;
                }
                else if (btn.Text == "2")
                {
                    GlbMobNo = GlbMobNo + (btn.Text);
                    txt_ContactNo.Text = GlbMobNo;
                    txt_ContactNo.Focus();
                    txt_ContactNo.SelectionStart = txt_ContactNo.Text.Length;
                }
                else if (btn.Text == "3")
                {
                    GlbMobNo = GlbMobNo + (btn.Text);
                    txt_ContactNo.Text = GlbMobNo;
                    txt_ContactNo.Focus();
                    txt_ContactNo.SelectionStart = txt_ContactNo.Text.Length;
                }
                else if (btn.Text == "4")
                {
                    GlbMobNo = GlbMobNo + (btn.Text);
                    txt_ContactNo.Text = GlbMobNo;
                    txt_ContactNo.Focus();
                    txt_ContactNo.SelectionStart = txt_ContactNo.Text.Length;
                }
                else if (btn.Text == "5")
                {
                    GlbMobNo = GlbMobNo + (btn.Text);
                    txt_ContactNo.Text = GlbMobNo;
                    txt_ContactNo.Focus();
                    txt_ContactNo.SelectionStart = txt_ContactNo.Text.Length;
                }
                else if (btn.Text == "6")
                {
                    GlbMobNo = GlbMobNo + (btn.Text);
                    txt_ContactNo.Text = GlbMobNo;
                    txt_ContactNo.Focus();
                    txt_ContactNo.SelectionStart = txt_ContactNo.Text.Length;
                }
                else if (btn.Text == "7")
                {
                    GlbMobNo = GlbMobNo + (btn.Text);
                    txt_ContactNo.Text = GlbMobNo;
                    txt_ContactNo.Focus();
                    txt_ContactNo.SelectionStart = txt_ContactNo.Text.Length;
                }
                else if (btn.Text == "8")
                {
                    GlbMobNo = GlbMobNo + (btn.Text);
                    txt_ContactNo.Text = GlbMobNo;
                    txt_ContactNo.Focus();
                    txt_ContactNo.SelectionStart = txt_ContactNo.Text.Length;
                }
                else if (btn.Text == "9")
                {
                    GlbMobNo = GlbMobNo + (btn.Text);
                    txt_ContactNo.Text = GlbMobNo;
                    txt_ContactNo.Focus();
                    txt_ContactNo.SelectionStart = txt_ContactNo.Text.Length;
                }
                else if (btn.Text == "Û")
                {
                    // Unlike the amount buffers, the contact number is not reset to 0: 98 erases
                    // to 9 and then to an empty field, where erasing stops.
                    if (txt_ContactNo.Text == "" || string.IsNullOrEmpty(GlbMobNo))
                    {
                        return;
                    }
                    GlbMobNo = GlbMobNo.Substring(0, GlbMobNo.Length - 1);
                    txt_ContactNo.Text = GlbMobNo;
                    txt_ContactNo.Focus();
                    txt_ContactNo.SelectionStart = txt_ContactNo.Text.Length;
                }
            }
            else if (LstFocusDisP)
            {
                // Discount percentage input is ignored while its box is hidden.
                if (txtDiscP.Visible == false)
                {
                    return;
                }
                if (btn.Text == "0")
                {
                    GlbDisPerAll = GlbDisPerAll + (btn.Text);
                    txtDiscP.Text = GlbDisPerAll;
                }
                else if (btn.Text == "1")
                {
                    GlbDisPerAll = GlbDisPerAll + (btn.Text);
                    txtDiscP.Text = GlbDisPerAll;
                }
                else if (btn.Text == "2")
                {
                    GlbDisPerAll = GlbDisPerAll + (btn.Text);
                    txtDiscP.Text = GlbDisPerAll;
                }
                else if (btn.Text == "3")
                {
                    GlbDisPerAll = GlbDisPerAll + (btn.Text);
                    txtDiscP.Text = GlbDisPerAll;
                }
                else if (btn.Text == "4")
                {
                    GlbDisPerAll = GlbDisPerAll + (btn.Text);
                    txtDiscP.Text = GlbDisPerAll;
                }
                else if (btn.Text == "5")
                {
                    GlbDisPerAll = GlbDisPerAll + (btn.Text);
                    txtDiscP.Text = GlbDisPerAll;
                }
                else if (btn.Text == "6")
                {
                    GlbDisPerAll = GlbDisPerAll + (btn.Text);
                    txtDiscP.Text = GlbDisPerAll;
                }
                else if (btn.Text == "7")
                {
                    GlbDisPerAll = GlbDisPerAll + (btn.Text);
                    txtDiscP.Text = GlbDisPerAll;
                }
                else if (btn.Text == "8")
                {
                    GlbDisPerAll = GlbDisPerAll + (btn.Text);
                    txtDiscP.Text = GlbDisPerAll;
                }
                else if (btn.Text == "9")
                {
                    GlbDisPerAll = GlbDisPerAll + (btn.Text);
                    txtDiscP.Text = GlbDisPerAll;
                }
                else if (btn.Text == "Û")
                {
                    // Same erase rule as the bill amount: zero or empty displays stop it, and an
                    // emptied buffer becomes 0.
                    if (txtDiscP.Text == ".00" || txtDiscP.Text == "0" || txtDiscP.Text == ".0" || txtDiscP.Text == "")
                    {
                        return;
                    }
                    GlbDisPerAll = GlbDisPerAll.Substring(0, GlbDisPerAll.Length - 1);
                    if (GlbDisPerAll == "")
                    {
                        GlbDisPerAll = "0";
                    }
                    txtDiscP.Text = GlbDisPerAll;
                }
            }
            else if (LstFocusDisAmt)
            {
                // Discount amount input is ignored while its box is hidden.
                if (txtDiscAmt.Visible == false)
                {
                    return;
                }
                if (btn.Text == "0")
                {
                    GlbDisAmt = GlbDisAmt + (btn.Text);
                    txtDiscAmt.Text = GlbDisAmt;
                }
                else if (btn.Text == "1")
                {
                    GlbDisAmt = GlbDisAmt + (btn.Text);
                    txtDiscAmt.Text = GlbDisAmt;
                }
                else if (btn.Text == "2")
                {
                    GlbDisAmt = GlbDisAmt + (btn.Text);
                    txtDiscAmt.Text = GlbDisAmt;
                }
                else if (btn.Text == "3")
                {
                    GlbDisAmt = GlbDisAmt + (btn.Text);
                    txtDiscAmt.Text = GlbDisAmt;
                }
                else if (btn.Text == "4")
                {
                    GlbDisAmt = GlbDisAmt + (btn.Text);
                    txtDiscAmt.Text = GlbDisAmt;
                }
                else if (btn.Text == "5")
                {
                    GlbDisAmt = GlbDisAmt + (btn.Text);
                    txtDiscAmt.Text = GlbDisAmt;
                }
                else if (btn.Text == "6")
                {
                    GlbDisAmt = GlbDisAmt + (btn.Text);
                    txtDiscAmt.Text = GlbDisAmt;
                }
                else if (btn.Text == "7")
                {
                    GlbDisAmt = GlbDisAmt + (btn.Text);
                    txtDiscAmt.Text = GlbDisAmt;
                }
                else if (btn.Text == "8")
                {
                    GlbDisAmt = GlbDisAmt + (btn.Text);
                    txtDiscAmt.Text = GlbDisAmt;
                }
                else if (btn.Text == "9")
                {
                    GlbDisAmt = GlbDisAmt + (btn.Text);
                    txtDiscAmt.Text = GlbDisAmt;
                }
                else if (btn.Text == "Û")
                {
                    // Erasing follows the bill amount rule, so a discount of 5 erases to 0 and
                    // further presses then return early.
                    if (txtDiscAmt.Text == ".00" || txtDiscAmt.Text == "0" || txtDiscAmt.Text == ".0" || txtDiscAmt.Text == "")
                    {
                        return;
                    }
                    GlbDisAmt = GlbDisAmt.Substring(0, GlbDisAmt.Length - 1);
                    if (GlbDisAmt == "")
                    {
                        GlbDisAmt = "0";
                    }
                    txtDiscAmt.Text = GlbDisAmt;
                }
            }
        }



    }
}
