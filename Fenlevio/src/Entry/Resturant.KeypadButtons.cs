/*
 * Drives the sale screen's on-screen keypad, discount entry, item-return toggle, tender buttons
 * and function-key shortcuts. The shared field focpos decides where keypad keys act: 0 is the
 * barcode box, 2, 3 and 4 are the current grid row's ColDisc, ColQnty and ColRate cells, 5 is the
 * discount percent, 6 is the discount amount and 9 is the mark box. Mouse-enter handlers, focus()
 * and the discount key handlers set focpos. The totals grid GrdTot is read and written by row
 * index: row 0 is the subtotal, row 1 a charge added to it, row 2 the discount that is subtracted,
 * and row 3 the difference between the rounded and exact total. Several paths refill the seven
 * tender buttons from RtnPrice.Money.MoneyReceive for the current total.
 */
using System;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.IO.Ports;
using RtnPrice;
using System.Linq;

namespace Fenlevio.Entry
{
    public partial class Resturant : Form
    {
        /// <summary>
        /// Puts the cursor on the mark box when it is enabled, otherwise on the barcode box, and
        /// sets focpos to match so the keypad targets the focused control.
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
        /// Steps the keypad target up by one. The grid branches (2, 3, 4) are separate ifs and act
        /// on whatever cell is current. Branches 5 and 6 are exclusive.
        /// </summary>
        private void buttonPls_Click(object sender, EventArgs e)
        {
            if (focpos == 2)
            {
                // Convert.ToInt32 truncates a fractional cell, so 2.5 becomes 3 rather than 3.5.
                DGV_Sale.CurrentCell.Value = Convert.ToInt32(DGV_Sale.CurrentCell.Value) + 1;
            }
            if (focpos == 3)
            {
                DGV_Sale.CurrentCell.Value = Convert.ToInt32(DGV_Sale.CurrentCell.Value) + 1;
            }
            if (focpos == 4)
            {
                // Only focpos 4, the rate, adds as decimal here, as the minus key's branch for 4
                // subtracts.
                DGV_Sale.CurrentCell.Value = Convert.ToDecimal(DGV_Sale.CurrentCell.Value) + 1;

            }
            if (focpos == 5)
            {
                // Percent mode keeps amount in step: with subtot 250 and percent 10 raised to 11,
                // txtDiscAmt becomes 11 * 250 / 100 = 27.5, and that goes to the discount row of
                // GrdTot.
                txtDiscP.Value += 1;
                txtDiscAmt.Value = Convert.ToDouble(txtDiscP.Value) * subtot / 100;
                GrdTot.Rows[2].Cells["ColAmt"].Value = txtDiscAmt.Value;
                txtDiscP.Focus();
            }
            else if (focpos == 6)
            {
                // Amount mode zeroes the percent so that only one kind of discount is in force.
                txtDiscP.Value = 0;
                txtDiscAmt.Value = txtDiscAmt.Value + 1;
                GrdTot.Rows[2].Cells["ColAmt"].Value = txtDiscAmt.Value;

                txtDiscAmt.Focus();
            }

        }

        /// <summary>
        /// Mirror of buttonPls_Click that steps the same targets down by one, with the same
        /// percent-to-amount recalculation for focpos 5.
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
        /// Opens the discount panel in percent mode and prices the tender buttons. Nothing happens
        /// beyond expanding the panel when the sale grid is empty.
        /// </summary>
        private void btnDisc_Click(object sender, EventArgs e)
        {
            expandablePanel1.Expanded = true;
            if (DGV_Sale.Rows.Count == 0)
            {
                return;
            }
            panelDisc.Visible = true;
            txtDiscP.Focus();
            focpos = 5;
            orgclr();
            // txtTotAmt.Text must hold a whole number here. The conversion sits outside the try,
            // so other text throws out of the handler.
            var MoneyArray = RtnPrice.Money.MoneyReceive(Convert.ToInt32(txtTotAmt.Text));
            // The buttons take the last seven entries of the returned array, Btn1000 the last and
            // Btn5 the seventh from last. With fewer entries the empty catch stops assignment at
            // the first missing index, and the remaining buttons keep their earlier text.
            try
            {
                Btn1000.Text = MoneyArray[MoneyArray.Length - 1].ToString();
                Btn500.Text = MoneyArray[MoneyArray.Length - 2].ToString();
                Btn100.Text = MoneyArray[MoneyArray.Length - 3].ToString();
                Btn50.Text = MoneyArray[MoneyArray.Length - 4].ToString();
                Btn20.Text = MoneyArray[MoneyArray.Length - 5].ToString();
                Btn10.Text = MoneyArray[MoneyArray.Length - 6].ToString();
                Btn5.Text = MoneyArray[MoneyArray.Length - 7].ToString();

            }
            catch
            {

            }
        }
        /// <summary>
        /// Runs on every key in the percent box. Each press reloads subtot from GrdTot row 0 and
        /// resets row 2 to the sum of the line discounts (ColTdAmt) before Enter is handled.
        /// </summary>
        private void PercentIP_KeyPress(object sender, KeyPressEventArgs e)
        {
            focpos = 5;
            subtot = Convert.ToDouble(GrdTot.Rows[0].Cells["ColAmt"].Value);
            var otherCharge = Convert.ToDouble(GrdTot.Rows[1].Cells["ColAmt"].Value);
            double discount = 0;
            for (int i = 0; i < DGV_Sale.Rows.Count; i++)
            {
                discount += Convert.ToDouble(DGV_Sale.Rows[i].Cells["ColTdAmt"].Value);
            }
            GrdTot.Rows[2].Cells["ColAmt"].Value = discount;
            // On Enter a zero percent hands entry over to the amount box. A non-zero percent
            // disables the amount box and zeroes it, so the two discounts never both apply.
            if (e.KeyChar == 13)
            {
                if (txtDiscP.Value == 0)
                {
                    panelDisc.Visible = true;
                    txtDiscAmt.Enabled = true;
                    txtDiscAmt.Focus();
                }
                else
                {
                    panelDisc.Visible = true;
                    txtDiscAmt.Enabled = false;
                    txtDiscAmt.Value = 0;
                    
                }
                btnfunct();

                var MoneyArray = RtnPrice.Money.MoneyReceive(Convert.ToInt32(txtTotAmt.Text));
                try
                {
                    Btn1000.Text = MoneyArray[MoneyArray.Length - 1].ToString();
                    Btn500.Text = MoneyArray[MoneyArray.Length - 2].ToString();
                    Btn100.Text = MoneyArray[MoneyArray.Length - 3].ToString();
                    Btn50.Text = MoneyArray[MoneyArray.Length - 4].ToString();
                    Btn20.Text = MoneyArray[MoneyArray.Length - 5].ToString();
                    Btn10.Text = MoneyArray[MoneyArray.Length - 6].ToString();
                    Btn5.Text = MoneyArray[MoneyArray.Length - 7].ToString();
                }
                catch
                {

                }
                lblDue.Text = "";
                orgclr();
                // After Enter the keypad targets the discount amount, matching the handover above.
                focpos = 6;
            }


        }
        /// <summary>
        /// Handles keys in the discount amount box. Enter commits and returns to barcode entry,
        /// while any other key forces the percent to zero.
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
            if (!(e.KeyChar == 13))
            {
                txtDiscP.Value = 0;
            }
            // When the typed amount exceeds the current discount row, the box's upper limit is set
            // to the subtotal in GrdTot row 0 and focus stays here.
            if(Convert.ToDouble(txtDiscAmt.Value) > Convert.ToDouble(GrdTot.Rows[2].Cells["ColAmt"].Value))
            {
                txtDiscAmt.MaxValue = Convert.ToDouble(GrdTot.Rows[0].Cells["ColAmt"].Value);
                txtDiscAmt.Focus();
            }
            // The discount row always takes the typed amount, even before Enter.
            GrdTot.Rows[2].Cells["ColAmt"].Value = txtDiscAmt.Value;

            if (e.KeyChar == 13)
            {
                // Enter recalculates through Refresh1 and btnfunct, reprices the tender buttons,
                // hides both discount inputs and resets focpos to 0 for barcode entry.
                Refresh1();
                
                btnfunct();
                var MoneyArray = RtnPrice.Money.MoneyReceive(Convert.ToInt32(txtTotAmt.Text));
                try
                {
                    Btn1000.Text = MoneyArray[MoneyArray.Length - 1].ToString();
                    Btn500.Text = MoneyArray[MoneyArray.Length - 2].ToString();
                    Btn100.Text = MoneyArray[MoneyArray.Length - 3].ToString();
                    Btn50.Text = MoneyArray[MoneyArray.Length - 4].ToString();
                    Btn20.Text = MoneyArray[MoneyArray.Length - 5].ToString();
                    Btn10.Text = MoneyArray[MoneyArray.Length - 6].ToString();
                    Btn5.Text = MoneyArray[MoneyArray.Length - 7].ToString();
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
        /// Each digit button appends through ValEnt and then updates the amount display through
        /// ShowAmt; the decimal point button further down skips ShowAmt.
        /// </summary>
        private void btn2_click(object sender, EventArgs e)
        {
            ValEnt(btn2); ShowAmt(btn2);
        }

        private void btn3_Click(object sender, EventArgs e)
        {
            ValEnt(btn3); ShowAmt(btn3);
        }

        private void btn4_Click(object sender, EventArgs e)
        {
            ValEnt(btn4); ShowAmt(btn4);
        }

        private void btnfiv_Click(object sender, EventArgs e)
        {
            ValEnt(btnfiv); ShowAmt(btnfiv);
        }

        private void btn6_Click(object sender, EventArgs e)
        {
            ValEnt(btn6); ShowAmt(btn6);
        }

        /// <summary>
        /// Removes the last character from whatever focpos targets, then always calls ShowAmt.
        /// </summary>
        private void btnBckSpc_Click(object sender, EventArgs e)
        {
            // In barcode mode GlobStr holds the typed prefix. After trimming it and re-searching,
            // the text prdsrch leaves beyond the prefix is selected, so "ABC" trimmed to "AB"
            // selects everything from position 2 to the end.
            if (focpos == 0)
            {
                if (GlobStr.Length > 0)
                {
                    GlobStr = GlobStr.Substring(0, GlobStr.Length - 1);
                    prdsrch();
                    txtBarcdPrd.SelectionStart = GlobStr.Length;
                    txtBarcdPrd.SelectionLength = txtBarcdPrd.Text.Length - GlobStr.Length;
                    txtBarcdPrd.Focus();
                }
            }
            // The grid branches below cut the last character of the cell's text; an empty cell
            // stays empty.
            string PrMt;
            if (focpos == 3)
            {
                PrMt = "";
                PrMt = Convert.ToString(DGV_Sale.CurrentRow.Cells["ColQnty"].Value);
                DGV_Sale.CurrentRow.Cells["ColQnty"].Value = PrMt.Length > 0 ? PrMt.Substring(0, PrMt.Length - 1) : PrMt;
            }
            if (focpos == 4)
            {
                PrMt = "";
                PrMt = Convert.ToString(DGV_Sale.CurrentRow.Cells["ColRate"].Value);
                DGV_Sale.CurrentRow.Cells["ColRate"].Value = PrMt.Length > 0 ? PrMt.Substring(0, PrMt.Length - 1) : PrMt;
            }
            if (focpos == 2)
            {
                PrMt = "";
                PrMt = Convert.ToString(DGV_Sale.CurrentRow.Cells["ColDisc"].Value);
                DGV_Sale.CurrentRow.Cells["ColDisc"].Value = PrMt.Length > 0 ? PrMt.Substring(0, PrMt.Length - 1) : PrMt;
            }
            // Discount values are cut as text: 25 becomes "2" and then 2, while a single-character
            // value such as 5 becomes 0.
            if (focpos == 5)
            {
                PrMt = Convert.ToString(txtDiscP.Value);
                txtDiscP.Value = PrMt.Length > 1 ? Convert.ToDouble(PrMt.Substring(0, PrMt.Length - 1)) : 0.0;
            }
            if (focpos == 6)
            {

                PrMt = Convert.ToString(txtDiscAmt.Value);
                txtDiscAmt.Value = PrMt.Length > 1 ? Convert.ToDouble(PrMt.Substring(0, PrMt.Length - 1)) : 0.0;
            }
            ShowAmt(btnBckSpc);
        }

        private void btn7_Click(object sender, EventArgs e)
        {
            ValEnt(btn7); ShowAmt(btn7);
        }

        private void btn8_Click(object sender, EventArgs e)
        {
            ValEnt(btn8); ShowAmt(btn8);
        }

        private void btn9_Click(object sender, EventArgs e)
        {
            ValEnt(btn9); ShowAmt(btn9);
        }
        private void btnPt_Click(object sender, EventArgs e)
        {
            ValEnt(btnPt);
        }

        /// <summary>
        /// Pointing at an input retargets the keypad: hovering sets focpos for that control and
        /// resets cnt, without moving focus.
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
        /// Toggles the current row between a normal line (ColSType 1) and a return line (ColSType
        /// 8), recalculates tax for that row and moves its value in or out of the totals. Nothing
        /// happens when the grid is empty.
        /// </summary>
        private void btnRtnItm_Click(object sender, EventArgs e)
        {
            if (DGV_Sale.Rows.Count == 0)
            {
                return;
            }
            expandablePanel1.Expanded = true;
            decimal TotalAmount = 0;


            if (DGV_Sale.Rows.Count < 1)
            {
                txtBarcdPrd.Focus();
            }
            else
            {
                DGV_Sale.CurrentRow.DefaultCellStyle.BackColor = Color.Pink;

                // Marking a return subtracts |ColAmount| + |ColTdAmt| from rows 1 and 0 and twice
                // |ColTdAmt| from the discount row. The else branch adds the same quantities back,
                // so pressing twice restores the totals. These use the row's cells as they stand
                // after TaxCalculation.
                if (Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColSType"].Value) == 1)
                {
                    DGV_Sale.CurrentRow.Cells["ColSType"].Value = 8;
                    flgTax = 1;
                    TaxCalculation(DGV_Sale.CurrentRow.Index);

                    GrdTot.Rows[1].Cells["ColAmt"].Value = Convert.ToDouble(GrdTot.Rows[1].Cells["ColAmt"].Value) - (Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColAmount"].Value)) + Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColTdAmt"].Value)));
                    GrdTot.Rows[0].Cells["ColAmt"].Value = Convert.ToDouble(GrdTot.Rows[0].Cells["ColAmt"].Value) - (Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColAmount"].Value)) + Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColTdAmt"].Value)));
                    GrdTot.Rows[2].Cells["ColAmt"].Value = Convert.ToDouble(GrdTot.Rows[2].Cells["ColAmt"].Value) - (Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColTdAmt"].Value)) * 2);
                    // The total is row 0 + row 1 - row 2. Decimal.Round uses banker's rounding to
                    // a whole number, and row 3 keeps rounded minus exact: 123.6 shows 124 with
                    // 0.4, while 122.5 shows 122 with -0.5.
                    TotalAmount = Convert.ToDecimal(GrdTot.Rows[0].Cells["ColAmt"].Value) + Convert.ToDecimal(GrdTot.Rows[1].Cells["ColAmt"].Value) - Convert.ToDecimal(GrdTot.Rows[2].Cells["ColAmt"].Value);

                    txtTotAmt.Text =Decimal.Round(TotalAmount, 0).ToString();
                    GrdTot.Rows[3].Cells["ColAmt"].Value = Convert.ToDecimal(txtTotAmt.Text) -  TotalAmount ;
                    
                }
                else
                {
                    // Any ColSType other than 1 is treated as a return and switched back to a
                    // normal line with a white background.
                    DGV_Sale.CurrentRow.Cells["ColSType"].Value = 1;
                    DGV_Sale.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                    flgTax = 1;
                    TaxCalculation(DGV_Sale.CurrentRow.Index);
                    GrdTot.Rows[1].Cells["ColAmt"].Value = Convert.ToDouble(GrdTot.Rows[1].Cells["ColAmt"].Value) + (Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColAmount"].Value)) + Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColTdAmt"].Value)));
                    GrdTot.Rows[0].Cells["ColAmt"].Value = Convert.ToDouble(GrdTot.Rows[0].Cells["ColAmt"].Value) + (Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColAmount"].Value)) + Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColTdAmt"].Value)));
                    GrdTot.Rows[2].Cells["ColAmt"].Value = Convert.ToDouble(GrdTot.Rows[2].Cells["ColAmt"].Value) + (Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColTdAmt"].Value)) * 2);
                    TotalAmount = Convert.ToDecimal(GrdTot.Rows[0].Cells["ColAmt"].Value) + Convert.ToDecimal(GrdTot.Rows[1].Cells["ColAmt"].Value) - Convert.ToDecimal(GrdTot.Rows[2].Cells["ColAmt"].Value);

                    txtTotAmt.Text = Decimal.Round(TotalAmount, 0).ToString();
                    GrdTot.Rows[3].Cells["ColAmt"].Value = Convert.ToDecimal(txtTotAmt.Text) - TotalAmount;

                }
            RtnBtnDispPrice(txtTotAmt.Text.Trim());
            }
        }

        /// <summary>
        /// Fills the tender buttons for a total given as text. An empty total, "0" or "0.00"
        /// restores the fixed labels 1000 down to 5.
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
                // All buttons are blanked first, so if the array is shorter than seven, the
                // buttons not reached below stay empty instead of keeping stale values.
                Btn1000.Text = "";
                Btn500.Text = "";
                Btn100.Text = "";
                Btn50.Text = "";
                Btn20.Text = "";
                Btn10.Text = "";
                Btn5.Text = "";
                // Only the part before the decimal point is priced, so "124.50" becomes 124.
                if (TotalPrice.ToString().Contains("."))
                {
                    var cTotal = TotalPrice.ToString().Split('.');
                    TotalPrice = cTotal[0].ToString();
                }
                var MoneyArray = RtnPrice.Money.MoneyReceive(Convert.ToInt32(TotalPrice));
                btnfunct();
                try
                {
                    Btn1000.Text = MoneyArray[MoneyArray.Length - 1].ToString();
                    Btn500.Text = MoneyArray[MoneyArray.Length - 2].ToString();
                    Btn100.Text = MoneyArray[MoneyArray.Length - 3].ToString();
                    Btn50.Text = MoneyArray[MoneyArray.Length - 4].ToString();
                    Btn20.Text = MoneyArray[MoneyArray.Length - 5].ToString();
                    Btn10.Text = MoneyArray[MoneyArray.Length - 6].ToString();
                    Btn5.Text = MoneyArray[MoneyArray.Length - 7].ToString();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Form-level shortcuts: F4 settles the sale, F7 opens the salesman tab, F3 changes
        /// quantity, F12 toggles the membership view, F10 looks up invoices by mobile number and
        /// Escape closes panels or cancels.
        /// </summary>
        private void Resturant_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
            {
                QPanel.Visible = false;
                SetSalesPosFixedDisc();
                // When contact entry is on, F4 expands the contact field and focuses the customer
                // name, and shows the doctor name only when GlobalClass.AlowFarma is true.
                // Otherwise it goes straight to ShowRecAmt.
                if ( showContact.ToString() == "1")
                {
                    txt_ContactNo.Dock = DockStyle.Fill;
                    txt_ContactNo.BringToFront();
                    txtPosCustName.Focus();
                    if (GlobalClass.AlowFarma == true)
                    {
                        txtDoctorName.Visible = true;

                    }
                    else { txtDoctorName.Visible = false; }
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
            }
            else if (e.KeyCode == Keys.F3)
            {
                PosQntyChange();
            }
            else if (e.KeyCode == Keys.F12)
            {
                // F12 alternates between the sale view and the membership tab with card search
                // focused. Each press rebinds the member grid to a new DataView over
                // GlobalDataTable.CardMembers.
                if (GlobalClass.AllowPosMembership)
                {
                    if (expandablePanel1.Expanded == false)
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
            else if (e.KeyCode == Keys.F10)
            {
                GlbMobNo = txt_ContactNo.Text.Trim();
                MobileNoInv(GlbMobNo);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape closes only the first open panel in the order batch, invoice find, then
                // QPanel. With none open it asks before clearing the whole sale.
                if (panelBat.Visible)
                {
                    panelBat.Visible = false;
                    txtBarcdPrd.Focus();
                }
                else if (panelInvFind.Visible)
                {
                    panelInvFind.Visible = false;
                }
                else if (QPanel.Visible)
                {
                    QPanel.Visible = false;
                    txtBarcdPrd.Focus();
                }
                else if (MessageBox.Show(" Do You Want to cancel ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Clear();
                }
            }
        }
        /// <summary>
        /// Loads sales invoices (vctype 1) of the configured branches and current accounting year
        /// within the date range from the two masked boxes into a new dtInvMob, newest sysno first,
        /// then shows them.
        /// </summary>
        private void MobileNoInv(string MobileNo)
        {
            string FDt = GlobalClass.YYYY_MM_DD(MskFDtInvMob);
            string TDt = GlobalClass.YYYY_MM_DD(MskTDtInvMob);
            dtInvMob = new DataTable();
            string[] ColNames = { "brnid", "sysno", "invno", "invdt", "invamt", "Mobile" };
            string SqlIn = "";
            // A non-empty number is matched as a prefix through LIKE with "%" appended, so "98"
            // finds every mobile starting with 98. An empty number lists every invoice that has
            // any mobile recorded.
            if (MobileNo != "")
            {
                // Style 103 returns the invoice date as dd/mm/yyyy text under the column name
                // Date.
                SqlIn = "select brnid,sysno,Invno,convert(nvarchar(10),invdt,103) Date,invamt,mobile from Invmaster where brnid in (" + GlobalClass.Brnids + ") and acyear='" + GlobalClass.GlobalAcYear + "' and vctype=1 and mobile like @mobile and invdt >=@fdt and invdt <=@tdt  order by sysno desc";
            }
            else
            {
                SqlIn = "select brnid,sysno,Invno,convert(nvarchar(10),invdt,103) Date,invamt,mobile from Invmaster where brnid in (" + GlobalClass.Brnids + ") and acyear='" + GlobalClass.GlobalAcYear + "' and vctype=1 and mobile <> '' and invdt >=@fdt and invdt <=@tdt order by sysno desc";
            }
            SqlDataAdapter adt = new SqlDataAdapter(SqlIn, GlobalClassSqlSev.Sqlcon);
            if (MobileNo != "")
            {
                adt.SelectCommand.Parameters.AddWithValue("@mobile", MobileNo + "%");
            }
            adt.SelectCommand.Parameters.AddWithValue("@fdt", FDt);
            adt.SelectCommand.Parameters.AddWithValue("@tdt", TDt);
            adt.Fill(dtInvMob);
            dgvfindinvStyle();

        }
        /// <summary>
        /// Binds dtInvMob and shows the find panel only when there is at least one row and more
        /// than three columns; with no results the panel stays as it was.
        /// </summary>
        private void dgvfindinvStyle()
        {
            dgvfindinv.DataSource = dtInvMob;
            panelInvFind.Dock = DockStyle.Fill;
            panelInvFind.Focus();
            if (dgvfindinv.Rows.Count > 0 && dgvfindinv.Columns.Count > 3)
            {
                panelInvFind.Visible=true;
                dgvfindinv.Columns["sysno"].Visible = false;
                dgvfindinv.Columns["brnid"].Visible = false;
                dgvfindinv.Columns["Invno"].HeaderText = "BillNo";
                dgvfindinv.Columns["invamt"].HeaderText = "Amount";
                dgvfindinv.Columns["invamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                lblTotQty.Dock = DockStyle.Left;
                panelInvFind.Focus();
                decimal RowAmt = 0;
                for (int i = 0; i < dgvfindinv.Rows.Count; i++)
                {
                    // Invoices from a branch other than the current one are tinted pink, for
                    // example brnid 3 when GlobalBrID is 2.
                    if (dgvfindinv.Rows[i].Cells["brnid"].Value.ToString() != GlobalClass.GlobalBrID.ToString())
                    {
                        dgvfindinv.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    }
                    RowAmt += Convert.ToDecimal(dgvfindinv.Rows[i].Cells["invamt"].Value);
                }
                // The label reports the row count and the summed invamt, such as "Total Row(s) :
                // 4, 1850.00".
                lblTotQty.Text ="Total Row(s) : " +  dgvfindinv.Rows.Count.ToString() + ", " + RowAmt.ToString();
            }
        }
        /// <summary>
        /// Narrows the member grid to card number, name, mobile, amount and discount amount. It is
        /// skipped when the grid has no rows, and otherwise relies on CardMembers having each named
        /// column.
        /// </summary>
        private void dgvMembStyle()
        {
            if (dgvMemb.Rows.Count > 0)
            {
                dgvMemb.Columns["CadNo"].Width = 80;
                dgvMemb.Columns["cadid"].Visible = false;
                dgvMemb.Columns["cadname"].Visible = true;
                dgvMemb.Columns["cadadd1"].Visible = false;
                dgvMemb.Columns["cadadd2"].Visible = false;
                dgvMemb.Columns["cadtown"].Visible = false;
                dgvMemb.Columns["cadmob"].Visible = true;
                dgvMemb.Columns["cadmrganv"].Visible = false;
                dgvMemb.Columns["cadissuedt"].Visible = false;
                dgvMemb.Columns["caddisc"].Visible = false;
                dgvMemb.Columns["cadname"].HeaderText = "Name";
                dgvMemb.Columns["cadmob"].HeaderText = "Mobile";
                dgvMemb.Columns["cadamt"].HeaderText = "Amount";
                dgvMemb.Columns["caddiscamt"].HeaderText = "DiscAmt";
            }
        }

        /// <summary>
        /// Enter stores the mark text on the current sale row, clearing gbstr and BarSearch, and
        /// then returns to an empty barcode box with focpos 0. With no rows the typed mark is
        /// discarded.
        /// </summary>
        private void txtMrk_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (DGV_Sale.Rows.Count > 0)
                {
                    gbstr = "";
                    BarSearch = 0;
                    DGV_Sale.CurrentRow.Cells["ColMark"].Value = txtMrk.Text;

                }
                txtMrk.Text = "";
                txtBarcdPrd.Focus();
                focpos = 0;
                cnt = 0;
                txtBarcdPrd.Text = "";
            }
        }
    }
}
