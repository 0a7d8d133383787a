/*
 * Drives the on-screen keypad, discount entry, item-return toggle, cash-denomination buttons and
 * function-key shortcuts of the pos sale form, along with bill SMS sending and an invoice search
 * by mobile number. The shared field focpos records which input the keypad acts on: 0 is the
 * barcode box, 2 to 4 are cells of DGV_Sale, 5 is the discount percent, 6 is the discount amount
 * and 9 is txtMrk. Handlers set focpos as focus moves, so buttonPls_Click and btnMinus_Click know
 * what to change. GrdTot rows carry the totals: the bill is row 0 plus row 1 minus row 2, rounded
 * into txtTotAmt, with the rounding gap kept in row 3. After a total changes,
 * RtnPrice.Money.MoneyReceive fills seven cash buttons, and MobileNoInv queries SQL Server and
 * hands its table to dgvfindinvStyle, while GetSmsLink caches link settings from SQLite before
 * SendSms uses them.
 */
using System;
using System.Data;
using System.Linq;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using Finisar.SQLite;

using System.Drawing;
using RtnPrice;
using System.Data.SqlClient;
namespace Fenlevio.Entry
{
    public partial class pos : Form
    {
        /// <summary>
        /// Picks the tax id for one sale row from GlobalDataTable.TaxDt based on the row's per-unit
        /// amount; only rows whose ColBox value is "1" are changed, and all other rows keep their
        /// tax id.
        /// </summary>
        private void ChangingSTaxId(int RwIndx)
        {
            // The per-unit amount is ColAmount divided by quantity, falling back to ColRate when
            // the amount is still zero; for example, an amount of 2400 over quantity 2 gives 1200.
            decimal Amt = 0;
            if (Convert.ToDecimal(DGV_Sale.Rows[RwIndx].Cells["ColAmount"].Value) == 0)
            {
                Amt = Convert.ToDecimal(DGV_Sale.Rows[RwIndx].Cells["ColRate"].Value) / Convert.ToDecimal(DGV_Sale.Rows[RwIndx].Cells["ColQnty"].Value);
            }
            else
            {
                Amt = Convert.ToDecimal(DGV_Sale.Rows[RwIndx].Cells["ColAmount"].Value) / Convert.ToDecimal(DGV_Sale.Rows[RwIndx].Cells["ColQnty"].Value);
            }
            DataRow[] Sele;
            // A per-unit amount of magnitude 1000 or more, positive or negative, selects the
            // branch's 12% type-2 tax; the 1200 from the example above lands here.
            if (DGV_Sale.Rows[RwIndx].Cells["ColBox"].Value != null && DGV_Sale.Rows[RwIndx].Cells["ColBox"].Value.ToString() == "1" && (Amt >= 1000 || Amt <= -1000))
            {
                // The filter matches on the row's own branch id, so if that branch has no such
                // rate, ColTaxid is left unchanged.
                Sele = GlobalDataTable.TaxDt.Select("taxrate=12 and taxtype=2 and brnid='" + DGV_Sale.Rows[RwIndx].Cells["ColBrnId"].Value.ToString() + "'");
                if (Sele.Length > 0)
                {
                    DGV_Sale.Rows[RwIndx].Cells["ColTaxid"].Value = Sele[0]["taxid"].ToString();
                }
            }
            else if (DGV_Sale.Rows[RwIndx].Cells["ColBox"].Value != null && DGV_Sale.Rows[RwIndx].Cells["ColBox"].Value.ToString() == "1" && (Amt <1000 || Amt >-1000))
            {
                if (GlobalDataTable.TaxDt.Rows.Count > 0)
                {
                    Sele = GlobalDataTable.TaxDt.Select("taxrate=5 and taxtype=2 and brnid='" + DGV_Sale.Rows[RwIndx].Cells["ColBrnId"].Value.ToString()+"'");
                    if (Sele.Length > 0)
                    {
                        DGV_Sale.Rows[RwIndx].Cells["ColTaxid"].Value = Sele[0]["taxid"].ToString();
                    }
                }
            }
        }
        /// <summary>
        /// Returns focus to the box the keypad should feed: txtMrk when it is enabled (focpos 9),
        /// otherwise the barcode box (focpos 0), and resets the keypad counter cnt in both cases.
        /// </summary>
        private void focus()
        {
            if (txtMrk.Enabled)
            {
                txtMrk.Focus();
                focpos = 9;
                cnt = 0;
            }
            else
            {
                txtBarcdPrd.Focus();
                cnt = 0;
                focpos = 0;
            }
        }
        /// <summary>
        /// Adds one to whatever focpos points at: the current grid cell as an integer for positions
        /// 2 and 3, as a decimal for 4, the discount percent for 5, or the discount amount for 6.
        /// </summary>
        private void buttonPls_Click(object sender, EventArgs e)
        {
            //Increasing by 1
            if (focpos == 2)
            {
                DGV_Sale.CurrentCell.Value = Convert.ToInt32(DGV_Sale.CurrentCell.Value) + 1;
            }
            if (focpos == 3)
            {
                DGV_Sale.CurrentCell.Value = Convert.ToInt32(DGV_Sale.CurrentCell.Value) + 1;
            }
            if (focpos == 4)
            {
                DGV_Sale.CurrentCell.Value = Convert.ToDecimal(DGV_Sale.CurrentCell.Value) + 1;
            }
            if (focpos == 5)
            {
                // Raising the percent recomputes the discount amount from subtot (for example, 6%
                // of 2000 gives 120) and copies it into GrdTot row 2, the row subtracted from the
                // bill.
                txtDiscP.Value = txtDiscP.Value + 1;
                txtDiscAmt.Value = Convert.ToDouble(txtDiscP.Value) * subtot / 100;
                GrdTot.Rows[2].Cells["ColAmt"].Value = txtDiscAmt.Value;
                txtDiscP.Focus();
            }
            else if (focpos == 6)
            {
                // Stepping the amount directly zeroes the percent, so only one of the two discount
                // forms stays in effect.
                txtDiscP.Value = 0;
                txtDiscAmt.Value = txtDiscAmt.Value + 1;
                GrdTot.Rows[2].Cells["ColAmt"].Value = txtDiscAmt.Value;
                txtDiscAmt.Focus();
            }
        }
        /// <summary>
        /// Mirrors buttonPls_Click but subtracts one; unlike the plus path, a percent change here
        /// does not move focus back to txtDiscP.
        /// </summary>
        private void btnMinus_Click(object sender, EventArgs e)
        {
            if (focpos == 2)
            {
                DGV_Sale.CurrentCell.Value = Convert.ToInt32(DGV_Sale.CurrentCell.Value) - 1;
            }
            if (focpos == 3)
            {
                DGV_Sale.CurrentCell.Value = Convert.ToInt32(DGV_Sale.CurrentCell.Value) - 1;
            }
            if (focpos == 4)
            {
                DGV_Sale.CurrentCell.Value = Convert.ToDecimal(DGV_Sale.CurrentCell.Value) - 1;
            }
            if (focpos == 5)
            {
                txtDiscP.Value = txtDiscP.Value - 1;
                txtDiscAmt.Value = Convert.ToDouble(txtDiscP.Value) * subtot / 100;
                GrdTot.Rows[2].Cells["ColAmt"].Value = txtDiscAmt.Value;
            }
            else if (focpos == 6)
            {
                txtDiscP.Value = 0;
                txtDiscAmt.Value = txtDiscAmt.Value - 1;
                GrdTot.Rows[2].Cells["ColAmt"].Value = txtDiscAmt.Value;
                txtDiscAmt.Focus();
            }
        }
        /// <summary>
        /// Opens discount entry. With an empty sale grid it only expands the panel; otherwise it
        /// shows both discount boxes, points the keypad at the percent (focpos 5) and refreshes the
        /// cash buttons for the current total.
        /// </summary>
        private void btnDisc_Click(object sender, EventArgs e)
        {
            expandablePanel1.Expanded = true;
            if (DGV_Sale.Rows.Count == 0)
            {
            }
            else
            {
                txtDiscP.Visible = true;
                txtDiscAmt.Visible = true;
                txtDiscP.Focus();
                focpos = 5;
                orgclr();
                // The seven cash buttons take the last seven entries of MoneyReceive's array, with
                // the last entry going to Btn1000. If the array is shorter, the out-of-range
                // exception is swallowed, so buttons already set keep their new text and the rest
                // keep their old text.
                int[] Denom = RtnPrice.Money.MoneyReceive(Convert.ToInt32(txtTotAmt.Text));
                try
                {
                    Btn1000.Text = Denom[Denom.Length - 1].ToString();
                    Btn500.Text = Denom[Denom.Length - 2].ToString();
                    Btn100.Text = Denom[Denom.Length - 3].ToString();
                    Btn50.Text = Denom[Denom.Length - 4].ToString();
                    Btn20.Text = Denom[Denom.Length - 5].ToString();
                    Btn10.Text = Denom[Denom.Length - 6].ToString();
                    Btn5.Text = Denom[Denom.Length - 7].ToString();
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Runs on every key in the percent box. Before checking for Enter, it refreshes subtot
        /// from GrdTot row 0 and overwrites GrdTot row 2 with the sum of every row's ColTdAmt.
        /// </summary>
        private void PercentIP_KeyPress(object sender, KeyPressEventArgs e)
        {
            focpos = 5;
            subtot = Convert.ToDouble(GrdTot.Rows[0].Cells["ColAmt"].Value);
            double RoundOff = Convert.ToDouble(GrdTot.Rows[1].Cells["ColAmt"].Value);
            double TotTaxAmt = 0;
            for (int i = 0; i < DGV_Sale.Rows.Count; i++)
            {
                TotTaxAmt += Convert.ToDouble(DGV_Sale.Rows[i].Cells["ColTdAmt"].Value);
            }
            GrdTot.Rows[2].Cells["ColAmt"].Value = TotTaxAmt;
            // On Enter, a zero percent hands over to the amount box, while a non-zero percent
            // locks the amount box at zero, so the two discount forms exclude each other.
            if (e.KeyChar == 13)
            {
                if (txtDiscP.Value == 0)
                {
                    txtDiscAmt.Enabled = true;
                    txtDiscAmt.Focus();
                }
                else
                {
                    txtDiscAmt.Enabled = false;
                    txtDiscAmt.Value = 0;
                }
                btnfunct();
                int[] Denom = RtnPrice.Money.MoneyReceive(Convert.ToInt32(txtTotAmt.Text));
                try
                {
                    Btn1000.Text = Denom[Denom.Length - 1].ToString();
                    Btn500.Text = Denom[Denom.Length - 2].ToString();
                    Btn100.Text = Denom[Denom.Length - 3].ToString();
                    Btn50.Text = Denom[Denom.Length - 4].ToString();
                    Btn20.Text = Denom[Denom.Length - 5].ToString();
                    Btn10.Text = Denom[Denom.Length - 6].ToString();
                    Btn5.Text = Denom[Denom.Length - 7].ToString();
                }
                catch
                {
                }
                // After Enter, the keypad moves to the amount box (focpos 6) and the due label is
                // cleared for the new total.
                lblDue.Text = "";
                orgclr();
                focpos = 6;
            }
        }
        /// <summary>
        /// Handles keys in the discount amount box. Every non-Enter key zeroes the percent, and
        /// Enter with a positive amount re-enables the percent box while still leaving it at zero.
        /// </summary>
        private void ValueIP_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (txtDiscAmt.Value > 0)
                {
                    txtDiscP.Enabled = true;
                    txtDiscP.Value = 0;
                }
            }
            focpos = 6;
            if (e.KeyChar != 13)
            {
                txtDiscP.Value = 0;
            }
            // An amount above GrdTot row 2 caps the control's maximum at the subtotal in row 0 and
            // keeps focus here; for example, with row 2 at 50 and row 0 at 2000, typing 80 sets
            // the cap to 2000.
            if (Convert.ToDouble(txtDiscAmt.Value) > Convert.ToDouble(GrdTot.Rows[2].Cells["ColAmt"].Value))
            {
                txtDiscAmt.MaxValue = Convert.ToDouble(GrdTot.Rows[0].Cells["ColAmt"].Value);
                txtDiscAmt.Focus();
            }
            // Row 2 always ends up holding the typed amount, replacing whatever the percent path
            // wrote there.
            GrdTot.Rows[2].Cells["ColAmt"].Value = txtDiscAmt.Value;
            // Enter commits the discount: totals are refreshed, the cash buttons are rebuilt, both
            // discount boxes are hidden and the keypad returns to the barcode box (focpos 0).
            if (e.KeyChar == 13)
            {
                Refresh1();
                btnfunct();
                int[] Denom = RtnPrice.Money.MoneyReceive(Convert.ToInt32(txtTotAmt.Text));
                try
                {
                    Btn1000.Text = Denom[Denom.Length - 1].ToString();
                    Btn500.Text = Denom[Denom.Length - 2].ToString();
                    Btn100.Text = Denom[Denom.Length - 3].ToString();
                    Btn50.Text = Denom[Denom.Length - 4].ToString();
                    Btn20.Text = Denom[Denom.Length - 5].ToString();
                    Btn10.Text = Denom[Denom.Length - 6].ToString();
                    Btn5.Text = Denom[Denom.Length - 7].ToString();
                }
                catch
                {
                }
                orgclr();
                lblDue.Text = "";
                txtBarcdPrd.Focus();
                txtDiscP.Visible = false;
                txtDiscAmt.Visible = false;
                focpos = 0;
            }
        }
        /// <summary>
        /// The digit and backspace keys all route through ShowAmt, passing the pressed button so
        /// ShowAmt can act on it.
        /// </summary>
        private void btn2_click(object sender, EventArgs e)
        {
            ShowAmt(btn2);
        }
        private void btn3_Click(object sender, EventArgs e)
        {
            ShowAmt(btn3);
        }
        private void btn4_Click(object sender, EventArgs e)
        {
            ShowAmt(btn4);
        }
        private void btnfiv_Click(object sender, EventArgs e)
        {
            ShowAmt(btnfiv);
        }
        private void btn6_Click(object sender, EventArgs e)
        {
            ShowAmt(btn6);
        }
        private void btnBckSpc_Click(object sender, EventArgs e)
        {
            ShowAmt(btnBckSpc);
        }
        private void btn7_Click(object sender, EventArgs e)
        {
            ShowAmt(btn7);
        }
        private void btn8_Click(object sender, EventArgs e)
        {
            ShowAmt(btn8);
        }
        private void btn9_Click(object sender, EventArgs e)
        {
            ShowAmt(btn9);
        }
        /// <summary>
        /// The point key goes to ValEnt rather than ShowAmt.
        /// </summary>
        private void btnPt_Click(object sender, EventArgs e)
        {
            ValEnt(btnPt);
        }
        /// <summary>
        /// Hovering over an entry box retargets the keypad (barcode box 0, txtMrk 9, percent 5,
        /// amount 6), and each of these handlers also resets cnt.
        /// </summary>
        private void txtSlMn_MouseEnter(object sender, EventArgs e)
        {
            focpos = 0;
            cnt = 0;
        }
        private void txtMrk_MouseEnter(object sender, EventArgs e)
        {
            focpos = 9;
            cnt = 0;
        }
        private void PercentIP_MouseEnter(object sender, EventArgs e)
        {
            focpos = 5;
            cnt = 0;
        }
        private void ValueIP_MouseEnter(object sender, EventArgs e)
        {
            focpos = 6;
            cnt = 0;
        }
        /// <summary>
        /// Toggles the current row between sale (ColSType 1) and return (ColSType 8), colouring it
        /// pink for a return and white when restored, and moves its amount and tax through the
        /// totals grid. With an empty grid it only focuses the barcode box.
        /// </summary>
        private void btnRtnItm_Click(object sender, EventArgs e)
        {
            expandablePanel1.Expanded = true;
            decimal Amt = 0;
            if (DGV_Sale.Rows.Count < 1)
            {
                txtBarcdPrd.Focus();
            }
            else
            {
                DGV_Sale.CurrentRow.DefaultCellStyle.BackColor = Color.Pink;
                if (Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColSType"].Value) == 1)
                {
                    // flgTax is set to 1 and TaxCalculation runs before the totals are adjusted,
                    // so the ColTdAmt read below is the value after recalculation.
                    DGV_Sale.CurrentRow.Cells["ColSType"].Value = 8;
                    flgTax = 1;
                    TaxCalculation(DGV_Sale.CurrentRow.Index);
                    // Rows 0 and 1 each lose the line's absolute amount plus absolute tax, and row
                    // 2 loses twice the absolute tax. Using absolute values keeps each adjustment
                    // the same size whatever sign the cells carry.
                    GrdTot.Rows[1].Cells["ColAmt"].Value = Convert.ToDouble(GrdTot.Rows[1].Cells["ColAmt"].Value) - (Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColAmount"].Value)) + Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColTdAmt"].Value)));
                    GrdTot.Rows[0].Cells["ColAmt"].Value = Convert.ToDouble(GrdTot.Rows[0].Cells["ColAmt"].Value) - (Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColAmount"].Value)) + Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColTdAmt"].Value)));
                    GrdTot.Rows[2].Cells["ColAmt"].Value = Convert.ToDouble(GrdTot.Rows[2].Cells["ColAmt"].Value) - (Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColTdAmt"].Value)) * 2);
                    // The bill is row 0 + row 1 - row 2, rounded to whole units for txtTotAmt with
                    // the difference stored in row 3. For example, 1234.60 shows as 1235 with row
                    // 3 at 0.40, while decimal.Round's default to-even rule turns 1234.50 into
                    // 1234 with row 3 at -0.50.
                    Amt = Convert.ToDecimal(GrdTot.Rows[0].Cells["ColAmt"].Value) + Convert.ToDecimal(GrdTot.Rows[1].Cells["ColAmt"].Value) - Convert.ToDecimal(GrdTot.Rows[2].Cells["ColAmt"].Value);
                    txtTotAmt.Text = decimal.Round(Amt, 0).ToString();
                    GrdTot.Rows[3].Cells["ColAmt"].Value = (Convert.ToDecimal(txtTotAmt.Text) - (Amt));
                }
                else
                {
                    // Restoring a returned line reverses each adjustment above using the same
                    // magnitudes.
                    DGV_Sale.CurrentRow.Cells["ColSType"].Value = 1;
                    DGV_Sale.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                    flgTax = 1;
                    TaxCalculation(DGV_Sale.CurrentRow.Index);
                    GrdTot.Rows[1].Cells["ColAmt"].Value = Convert.ToDouble(GrdTot.Rows[1].Cells["ColAmt"].Value) + (Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColAmount"].Value)) + Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColTdAmt"].Value)));
                    GrdTot.Rows[0].Cells["ColAmt"].Value = Convert.ToDouble(GrdTot.Rows[0].Cells["ColAmt"].Value) + (Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColAmount"].Value)) + Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColTdAmt"].Value)));
                    GrdTot.Rows[2].Cells["ColAmt"].Value = Convert.ToDouble(GrdTot.Rows[2].Cells["ColAmt"].Value) + (Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColTdAmt"].Value)) * 2);
                    Amt = Convert.ToDecimal(GrdTot.Rows[0].Cells["ColAmt"].Value) + Convert.ToDecimal(GrdTot.Rows[1].Cells["ColAmt"].Value) - Convert.ToDecimal(GrdTot.Rows[2].Cells["ColAmt"].Value);
                    txtTotAmt.Text = decimal.Round(Amt, 0).ToString();
                    GrdTot.Rows[3].Cells["ColAmt"].Value = (Convert.ToDecimal(txtTotAmt.Text) - (Amt));
                }
                // The cash buttons are rebuilt from the trimmed new total.
                RtnBtnDispPrice(txtTotAmt.Text.Trim());
            }
        }
        /// <summary>
        /// Fills the seven cash buttons from a total given as text. An empty or zero total restores
        /// the fixed face values 1000 down to 5; any other total clears the buttons and loads
        /// MoneyReceive's suggestions.
        /// </summary>
        private void RtnBtnDispPrice(string TotalPrice)
        {
            if (TotalPrice == "" || TotalPrice == "0.00" || TotalPrice == "0")
            {
                Btn1000.Text = "1000";
                Btn500.Text = "500";
                Btn100.Text = "100";
                Btn50.Text = "50";
                Btn20.Text = "20";
                Btn10.Text = "10";
                Btn5.Text = "5";
            }
            else
            {
                Btn1000.Text = "";
                Btn500.Text = "";
                Btn100.Text = "";
                Btn50.Text = "";
                Btn20.Text = "";
                Btn10.Text = "";
                Btn5.Text = "";
                // Only the text before the first point is passed on, so "1235.40" becomes 1235.
                if (TotalPrice.ToString().Contains('.'))
                {
                    string[] Arr = TotalPrice.ToString().Split('.');
                    TotalPrice = Arr[0].ToString();
                }
                int[] Denom = RtnPrice.Money.MoneyReceive(Convert.ToInt32(TotalPrice));
                btnfunct();
                try
                {
                    Btn1000.Text = Denom[Denom.Length - 1].ToString();
                    Btn500.Text = Denom[Denom.Length - 2].ToString();
                    Btn100.Text = Denom[Denom.Length - 3].ToString();
                    Btn50.Text = Denom[Denom.Length - 4].ToString();
                    Btn20.Text = Denom[Denom.Length - 5].ToString();
                    Btn10.Text = Denom[Denom.Length - 6].ToString();
                    Btn5.Text = Denom[Denom.Length - 7].ToString();
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Form-level shortcuts: F4 applies the fixed POS discount, then either asks for a contact
        /// number (when showContact is 1) or goes to the receive-amount step. F7 opens the salesman
        /// tab, F10 searches invoices by mobile, F12 toggles the membership lookup, and Escape
        /// closes the batch or invoice-search panel.
        /// </summary>
        private void pos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
            {
                SetSalesPosFixedDisc();
                // showContact is compared through its string form, so any value that prints as "1"
                // opens the mobile panel.
                if (showContact.ToString() == 1.ToString())
                {
                    panelMobNo.Visible = true;
                    txt_ContactNo.Dock = DockStyle.Fill;
                    txt_ContactNo.BringToFront();
                    txt_ContactNo.Focus();
                }
                else
                {
                    ShowRecAmt();
                }
            }
            else if (e.KeyCode == Keys.F7 && btnSalesMan.Visible)
            {
                tabControl1.SelectedTabIndex = 3;
                txtSMan.Focus();
                // Returning here skips the second chain of key checks below; the F4 path does
                // continue into that chain but matches none of its keys.
                return;
            }
           
            // F10 acts only when LstFocusMob is set, and it stores the trimmed number in GlbMobNo
            // before the search.
            if (e.KeyCode == Keys.F10 && LstFocusMob)
            {
                GlbMobNo = txt_ContactNo.Text.Trim();
                MobileNoInv(GlbMobNo);
            }
            else if (e.KeyCode == Keys.F12)
            {
                // With membership off, F12 only hides the member tab. With it on, a collapsed
                // panel is expanded toward barcode entry, an expanded one collapses into the
                // card-search tab, and the member grid is rebound to a fresh view of
                // GlobalDataTable.CardMembers each time.
                if (GlobalClass.AllowPosMembership)
                {
                    if (!expandablePanel1.Expanded)
                    {
                        expandablePanel1.Expanded = true;
                        txtBarcdPrd.Focus();
                    }
                    else
                    {
                        tabControl1.SelectedTabIndex = 4;
                        expandablePanel1.Expanded = false;
                        txtCardNoSrch.Focus();
                    }
                    Membertab.Visible = true;
                    dvCadMemb = new DataView(GlobalDataTable.CardMembers);
                    dgvMemb.DataSource = dvCadMemb;
                    dgvMembStyle();
                }
                else
                {
                    Membertab.Visible = false;
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                if (panelBat.Visible)
                {
                    panelBat.Visible = false;
                    txtBarcdPrd.Focus();
                    // Closing the batch panel remembers the selected itemgrd row in RowIndex when
                    // that grid has rows.
                    if (itemgrd.Rows.Count > 0)
                    {
                        RowIndex = itemgrd.CurrentRow.Index;
                    }
                }
                else if (panelInvFind.Visible)
                {
                    panelInvFind.Visible = false;
                    txt_ContactNo.Focus();
                }
            }
        }
        /// <summary>
        /// Loads the SMS link settings once: if OwnSmsLink1 is already non-empty, nothing is read.
        /// Otherwise, smsinfo rows ordered by compid supply three decrypted link paths, and the
        /// first row's senderid sets SmsLinkMobileNoFirst.
        /// </summary>
        private void GetSmsLink()
        {
            if (GlobalClass.OwnSmsLink1 == "")
            {
                string SQl = "select linkpath,senderid from smsinfo order by compid";
                DataTable DtSMS = new DataTable();
                SQLiteDataAdapter Adap = new SQLiteDataAdapter(SQl, con);
                Adap.Fill(DtSMS);
                if (DtSMS.Rows.Count > 0)
                {
                    GlobalClass.OwnSmsLink1 = GlobalClass.DecryptString(DtSMS.Rows[0]["linkpath"].ToString());
                    // Reading rows 1 and 2 requires smsinfo to hold at least three rows.
                    GlobalClass.OwnSmsLink2 = GlobalClass.DecryptString(DtSMS.Rows[1]["linkpath"].ToString());
                    GlobalClass.OwnSmsLink3 = GlobalClass.DecryptString(DtSMS.Rows[2]["linkpath"].ToString());
                    // A senderid other than "1" or "2" leaves SmsLinkMobileNoFirst at its previous
                    // value.
                    if (DtSMS.Rows[0]["senderid"].ToString() == "1")
                    {
                        GlobalClass.SmsLinkMobileNoFirst = true;
                    }
                    else if (DtSMS.Rows[0]["senderid"].ToString() == "2")
                    {
                        GlobalClass.SmsLinkMobileNoFirst = false;
                    }
                }
            }
        }
        /// <summary>
        /// Sends the bill SMS only when the own-link option is on and mobileG is exactly 10
        /// characters long, loading the link settings first through GetSmsLink.
        /// </summary>
        private void SendSms()
        {
            if (GlobalClass.OwnSmsLink == true)
            {
                if (mobileG.Length == 10)
                {
                    GetSmsLink();
                    string Message = "";

                    if (GlobalClass.AllowPosMembership && GlobalCardNo != "")
                    {
                        // Card members also receive their running card purchase total, txtCadAmt
                        // plus panelCardBillAmt; for example, 5000 and 1235 give 6235.
                        double CrdTotalAmt = txtCadAmt.Value + Convert.ToDouble(panelCardBillAmt.Text);
                        string CardPurchaseAmt = "Total Card Purchase Amount : " + CrdTotalAmt.ToString();
                        // The literal ".00" is appended to the whole-number bill total, so 1235 is
                        // sent as 1235.00.
                        Message = GlobalClass.OwnSmsMessage + txtTotAmt.Text.ToString() + ".00 against Invoice No." + InvNo + "." + CardPurchaseAmt + "  " + GlobalClass.SmsLastText;
                    }
                    else
                    {
                        Message = GlobalClass.OwnSmsMessage + txtTotAmt.Text.ToString() + ".00 against Invoice No." + InvNo + ".  " + GlobalClass.SmsLastText;
                    }

                    if (Message != "")
                    {
                        GlobalClass.SendOwnlinkSms(mobileG, Message);
                    }
                }
            }
        }
        /// <summary>
        /// Fills dtInvMob with sale invoices (vctype 1) from the branches in GlobalClass.Brnids
        /// whose mobile has at least 10 characters, newest sysno first, then displays them through
        /// dgvfindinvStyle.
        /// </summary>
        private void MobileNoInv(string MobileNo)
        {
            GlobalClassSqlSev.OpenSqlCon();
            string FromDt = GlobalClass.YYYY_MM_DD(MskFDtInvMob);
            string Todt = GlobalClass.YYYY_MM_DD(MskTDtInvMob);
            dtInvMob = new DataTable();
            string[] cols = { "brnid", "sysno", "invno", "invdt", "invamt", "Mobile" };
            string Query = "";
            // A non-empty number runs a prefix search limited to the date range from the two
            // masked boxes, so "98765" matches any mobile starting with those digits. An empty
            // number lists every invoice that has a mobile and ignores the dates.
            if (MobileNo != "")
            {
                // Style 103 formats invdt as dd/mm/yyyy in the Date column.
                Query= "select brnid,sysno,Invno,convert(nvarchar(10),invdt,103) Date,invamt,mobile from Invmaster where brnid in (" + GlobalClass.Brnids + ")  and vctype=1 and mobile like @mobile and len(mobile) >=10 and invdt >=@fromdt and invdt <=@todt  order by sysno desc";
            }
            else
            {
                Query= "select brnid,sysno,Invno,convert(nvarchar(10),invdt,103) Date,invamt,mobile from Invmaster where brnid in (" + GlobalClass.Brnids + ") and  vctype=1 and mobile <> '' and len(mobile) >=10 order by sysno desc";
            }
            SqlDataAdapter Adap = new SqlDataAdapter(Query, GlobalClassSqlSev.Sqlcon);
            // CommandTimeout is in seconds, so the search may run for up to 6000 seconds before
            // failing.
            Adap.SelectCommand.CommandTimeout = 6000;
            // Parameters are added only for the filtered query, since it is the only one that
            // names them.
            if (MobileNo != "")
            {
                Adap.SelectCommand.Parameters.AddWithValue("@mobile", MobileNo + "%");
                Adap.SelectCommand.Parameters.AddWithValue("@fromdt", FromDt);
                Adap.SelectCommand.Parameters.AddWithValue("@todt", Todt);
            }
            Adap.Fill(dtInvMob);
            dgvfindinvStyle();
        }
        /// <summary>
        /// Binds the search result but shows the panel only when there are rows and more than three
        /// columns, hiding the sysno and brnid columns and relabelling the others.
        /// </summary>
        private void dgvfindinvStyle()
        {
            dgvfindinv.DataSource = dtInvMob;
            panelInvFind.Dock = DockStyle.Fill;
            panelInvFind.Focus();
            if (dgvfindinv.Rows.Count > 0 && dgvfindinv.Columns.Count > 3)
            {
                panelInvFind.Visible = true;
                dgvfindinv.Columns["sysno"].Visible = false;
                dgvfindinv.Columns["brnid"].Visible = false;
                dgvfindinv.Columns["Date"].HeaderText = "Date";
                dgvfindinv.Columns["Invno"].HeaderText = "BillNo";
                dgvfindinv.Columns["invamt"].HeaderText = "Amount";
                dgvfindinv.Columns["invamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                lblTotQty.Dock = DockStyle.Left;
                panelInvFind.Focus();
                decimal Amt = 0;
                // Rows from a branch other than GlobalClass.GlobalBrID are tinted pink, and every
                // row's invamt is summed for the footer, which reads, for example, "Total Row(s) :
                // 3, 4500.00".
                for (int i = 0; i < dgvfindinv.Rows.Count; i++)
                {
                    if (dgvfindinv.Rows[i].Cells["brnid"].Value.ToString() != GlobalClass.GlobalBrID.ToString())
                    {
                        dgvfindinv.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    }
                    Amt += Convert.ToDecimal(dgvfindinv.Rows[i].Cells["invamt"].Value);
                }
                lblTotQty.Text = "Total Row(s) : " + dgvfindinv.Rows.Count.ToString() + ", " + Amt.ToString();
            }
        }
    }
}
