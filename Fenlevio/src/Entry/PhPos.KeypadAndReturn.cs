/*
 * Runs the point-of-sale form's on-screen keypad, bill discount entry, per-row sales-return
 * toggle, cash tender buttons, invoice and card-member lookups and function-key shortcuts. The
 * shared field focpos decides what the keypad edits: 0 the barcode search text, 2, 3 and 4 the
 * current sale row's ColDisc, ColQnty and ColRate cells, 5 the percent discount, 6 the discount
 * amount and 9 txtMrk. Focus, mouse-enter and key handlers set focpos, and the button handlers
 * read it. Totals sit in GrdTot: rows 0 and 1 are added, row 2 (which the discount boxes write) is
 * subtracted, txtTotAmt shows the whole-number result and row 3 the rounding difference.
 * BtnPriceDisp then turns txtTotAmt into suggested tender amounts on seven buttons, so txtTotAmt
 * must hold a whole number before it runs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using RtnPrice;
using Excel = Microsoft.Office.Interop.Excel;

namespace Fenlevio.Entry
{
    public partial class PhPos : Form
    {
        /// <summary>
        /// Sends focus to txtMrk when that box is enabled (keypad mode 9), otherwise to the barcode
        /// box (mode 0), and restarts the cnt counter in both cases so the next keypad entry starts
        /// fresh.
        /// </summary>
        private void focus()
        {
           
            if (txtMrk.Enabled == true)
            {
                 this.txtMrk.Focus();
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
        /// Adds one to whatever the current keypad mode points at. Modes 2 and 3 treat the current
        /// grid cell as an integer and mode 4 as a decimal. Modes 5 and 6 change the bill discount
        /// and copy it into GrdTot row 2.
        /// </summary>
        private void buttonPls_Click(object sender, EventArgs e)
        {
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
                DGV_Sale.CurrentCell.Value = Convert.ToDecimal(DGV_Sale.CurrentCell.Value)+1;
            }
            if (focpos == 5)
            {
                // A percent step recomputes the amount from subtot, which the percent box's key
                // handler loads from GrdTot row 0: going from 4 to 5 percent on a subtot of 200
                // gives 5 * 200 / 100 = 10.
                this.txtDiscP.Value = this.txtDiscP.Value + 1;
                this.txtDiscAmt.Value = Convert.ToDouble(this.txtDiscP.Value) * this.subtot / 100.0;
                this.GrdTot.Rows[2].Cells["ColAmt"].Value = this.txtDiscAmt.Value;
                this.txtDiscP.Focus();
            }
            else if (focpos == 6)
            {
                // Editing the amount directly drops the percentage, so the two boxes can't
                // disagree about which figure made the discount.
                this.txtDiscP.Value = 0;
                this.txtDiscAmt.Value = this.txtDiscAmt.Value + 1;
                this.GrdTot.Rows[2].Cells["ColAmt"].Value = this.txtDiscAmt.Value;
                this.txtDiscAmt.Focus();
            }
            
        }

        /// <summary>
        /// Mirror of the plus handler with every step subtracting one, including the recompute of
        /// the amount from the new percentage in mode 5.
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
                this.txtDiscP.Value = this.txtDiscP.Value - 1;
                this.txtDiscAmt.Value = Convert.ToDouble(this.txtDiscP.Value) * this.subtot / 100.0;
                this.GrdTot.Rows[2].Cells["ColAmt"].Value = this.txtDiscAmt.Value;
            }
            else if (focpos == 6)
            {
                this.txtDiscP.Value = 0;
                this.txtDiscAmt.Value = this.txtDiscAmt.Value - 1;
                this.GrdTot.Rows[2].Cells["ColAmt"].Value = this.txtDiscAmt.Value;
                this.txtDiscAmt.Focus();
            }
            
        }

        /// <summary>
        /// Opens discount entry only when the sale grid has rows: it expands the side panel, shows
        /// both discount boxes, starts in percent mode (5) and refreshes the tender buttons when a
        /// total is shown.
        /// </summary>
        private void btnDisc_Click(object sender, EventArgs e)
        {
            if (DGV_Sale.Rows.Count != 0)
            {
                expandablePanel1.Expanded = true;
                txtDiscP.Visible = true;
                txtDiscAmt.Visible = true;
                txtDiscP.Focus();
                focpos = 5;
                orgclr();
                if (txtTotAmt.Text != "")
                {
                    int[] i = Money.MoneyReceive(Convert.ToInt32(txtTotAmt.Text));
                    BtnPriceDisp();
                }
            }
           
        }

        /// <summary>
        /// Runs on every key press in the percent box, not just Enter, so mode 5 and the subtot
        /// used by the plus and minus buttons are refreshed as the user types.
        /// </summary>
        private void PercentIP_KeyPress(object sender, KeyPressEventArgs e)
        {
            focpos =5;
            subtot = Convert.ToDouble(this.GrdTot.Rows[0].Cells["ColAmt"].Value);
            double taot = Convert.ToDouble(this.GrdTot.Rows[1].Cells["ColAmt"].Value);
            double totrowtax =0.00;

            // Adds up the ColTdAmt of every sale row and adds that sum to whatever GrdTot row 2
            // already holds.
            for (int i = 0; i < DGV_Sale.Rows.Count; i++)
            {
                totrowtax = totrowtax + Convert.ToDouble(DGV_Sale.Rows[i].Cells["ColTdAmt"].Value);
            }

            GrdTot.Rows[2].Cells["ColAmt"].Value = Convert.ToDouble(GrdTot.Rows[2].Cells["ColAmt"].Value) + totrowtax;
            

            // Enter (character 13) finishes percent entry. It rebuilds the tender buttons, clears
            // the due label and switches to amount mode 6, then moves on.
            if (e.KeyChar == 13)
            {
                btnfunct();
                int[] i = Money.MoneyReceive(Convert.ToInt32(txtTotAmt.Text));
                BtnPriceDisp();
                lblDue.Text = "";
                orgclr();
                focpos = 6;
                // Focus goes to the first visible box in the order customer name, doctor, contact
                // number, and falls back to the received-amount box.
                if (txtPosCustName.Visible == true)
                {
                    txtPosCustName.Focus();
                }
                else if (txtDoctorName.Visible == true)
                {
                    txtDoctorName.Focus();
                }
                else if (txt_ContactNo.Visible == true)
                {
                    txt_ContactNo.Focus();
                }
                else
                {
                    txtReceiveAmt.Focus();
                }
            }
        }

        /// <summary>
        /// Key handler for the discount amount box. Enter with a positive amount re-enables the
        /// percent box and zeroes it, because the amount now defines the discount.
        /// </summary>
        private void ValueIP_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (txtDiscAmt.Value > 0)
                {
                    txtDiscP.Enabled = true;
                    txtDiscP.Value = 0;
                }
            }
            focpos = 6;
            // When the typed amount exceeds GrdTot row 2, the box's maximum is set to GrdTot row 0
            // and focus is kept in the box.
            if (Convert.ToDouble(this.txtDiscAmt.Value) > Convert.ToDouble(this.GrdTot.Rows[2].Cells["ColAmt"].Value))
            {
                this.txtDiscAmt.MaxValue = Convert.ToDouble(this.GrdTot.Rows[0].Cells["ColAmt"].Value);
                this.txtDiscAmt.Focus();
            }
            // Runs on every key press, so GrdTot row 2 always mirrors the amount box.
            GrdTot.Rows[2].Cells["ColAmt"].Value = txtDiscAmt.Value;
            
            // Enter commits the discount: it refreshes the form and the tender buttons, hides both
            // discount boxes and returns the keypad to barcode mode 0.
            if (e.KeyChar == 13)
            {
                Refresh1();
                btnfunct();
                BtnPriceDisp();
                orgclr();
                lblDue.Text = "";
                txtBarcdPrd.Focus();
                txtDiscP.Visible = false;
                txtDiscAmt.Visible = false;
                focpos = 0;
                // The focus chain below runs after the barcode focus above, so the barcode box
                // only keeps focus when the chain moves it elsewhere.
                if (txtPosCustName.Visible == true)
                {
                    txtPosCustName.Focus();
                }
                else if (txtDoctorName.Visible == true)
                {
                    txtDoctorName.Focus();
                }
                else if (txt_ContactNo.Visible == true)
                {
                    txt_ContactNo.Focus();
                }
                else
                {
                    txtReceiveAmt.Focus();
                }
            }
        }

        /// <summary>
        /// Uses the array from Money.MoneyReceive for the rounded total, taken from the end: the
        /// last element goes to Btn1000, the one before it to Btn500, and so on for up to seven
        /// buttons.
        /// </summary>
        private void BtnPriceDisp()
        {
            int[] Denominations = Money.MoneyReceive(Convert.ToInt32(txtTotAmt.Text));
            if (Denominations.Length > 0)
            {
                if (Denominations.Length > 0)
                {
                    // With a three-element array [a, b, c], Btn1000 shows c, Btn500 b and Btn100
                    // a. Btn50 to Btn5 keep their earlier text, which is why RtnBtnDispPrice
                    // blanks them first.
                    Btn1000.Text = Denominations[Denominations.Length - 1].ToString();
                }
                if (Denominations.Length > 1)
                {
                    Btn500.Text = Denominations[Denominations.Length - 2].ToString();
                }
                if (Denominations.Length > 2)
                {
                    Btn100.Text = Denominations[Denominations.Length - 3].ToString();
                }
                if (Denominations.Length > 3)
                {
                    Btn50.Text = Denominations[Denominations.Length - 4].ToString();
                }
                if (Denominations.Length > 4)
                {
                    Btn20.Text = Denominations[Denominations.Length - 5].ToString();
                }
                if (Denominations.Length > 5)
                {
                    Btn10.Text = Denominations[Denominations.Length - 6].ToString();
                }
                if (Denominations.Length > 6)
                {
                    Btn5.Text = Denominations[Denominations.Length - 7].ToString();
                }
            }
        }

        /// <summary>
        /// Each digit button hands itself to ValEnt and then ShowAmt, and the keypad mode in focpos
        /// decides where the digit ends up.
        /// </summary>
        private void btn2_click(object sender, EventArgs e)
        {
            ValEnt(btn2);
            ShowAmt(btn2);
        }

        private void btn3_Click(object sender, EventArgs e)
        {
            ValEnt(btn3);
            ShowAmt(btn3);
        }

        private void btn4_Click(object sender, EventArgs e)
        {
            ValEnt(btn4);
            ShowAmt(btn4);
        }

        private void btnfiv_Click(object sender, EventArgs e)
        {
            ValEnt(btnfiv);
            ShowAmt(btnfiv);
        }

        private void btn6_Click(object sender, EventArgs e)
        {
            ValEnt(btn6);
            ShowAmt(btn6);
        }

        /// <summary>
        /// Backspace for the current keypad mode. In barcode mode it shortens the search string
        /// GlobStr, repeats the product search (quick or full, depending on
        /// GlobalClass.QuickPrdSrchPos) and restores the selection.
        /// </summary>
        private void btnBckSpc_Click(object sender, EventArgs e)
        {
            if (focpos == 0)
            {
                if (GlobStr.Length > 0)
                {
                    GlobStr = GlobStr.Substring(0, GlobStr.Length - 1);
                    if (!GlobalClass.QuickPrdSrchPos)
                    {
                        prdsrch();
                    }
                    else
                    {
                        prdsrchQuick();
                    }
                    // Selects the text after the typed part, so the next key press replaces it:
                    // with GlobStr 3 long and the box holding 11 characters, the selection starts
                    // at 3 and is 8 long.
                    txtBarcdPrd.SelectionStart = GlobStr.Length;
                    txtBarcdPrd.SelectionLength = txtBarcdPrd.Text.Length - GlobStr.Length;
                    txtBarcdPrd.Focus();
                }
            }

            string str = "";
            // Grid cell modes drop the last character of the cell's text and write the shorter
            // string back. An empty cell stays empty.
            if (focpos == 3)
            {
                str = "";
                str = Convert.ToString(DGV_Sale.CurrentRow.Cells["ColQnty"].Value);
                DGV_Sale.CurrentRow.Cells["ColQnty"].Value = str.Length > 0 ? str.Substring(0, (str.Length - 1)) : str;
            }
            if (focpos == 4)
            {
                str = "";
                str = Convert.ToString(DGV_Sale.CurrentRow.Cells["ColRate"].Value);
                DGV_Sale.CurrentRow.Cells["ColRate"].Value = str.Length > 0 ? str.Substring(0, (str.Length - 1)) : str;
            }
            if (focpos == 2)
            {
                str = "";
                str = Convert.ToString(DGV_Sale.CurrentRow.Cells["ColDisc"].Value);
                DGV_Sale.CurrentRow.Cells["ColDisc"].Value = str.Length > 0 ? str.Substring(0, (str.Length - 1)) : str;
            }
            // Discount modes parse the shortened text back to a number, and a single character
            // becomes 0: a percentage of 25 becomes 2, and 7 becomes 0.
            if (focpos == 5)
            {
                str = Convert.ToString(txtDiscP.Value);
                txtDiscP.Value = str.Length > 1 ? Convert.ToDouble(str.Substring(0, (str.Length - 1))) : 0.0;
            }
            if (focpos == 6)
            {
                str = Convert.ToString(txtDiscAmt.Value);
                txtDiscAmt.Value = str.Length > 1 ? Convert.ToDouble(str.Substring(0, (str.Length - 1))) : 0.0;
            }
            ShowAmt(btnBckSpc);
        }

        private void btn7_Click(object sender, EventArgs e)
        {
            ValEnt(btn7);
            ShowAmt(btn7);
        }

        private void btn8_Click(object sender, EventArgs e)
        {
            ValEnt(btn8);
            ShowAmt(btn8);
        }

        private void btn9_Click(object sender, EventArgs e)
        {
            ValEnt(btn9);
            ShowAmt(btn9);
        }

        /// <summary>
        /// The decimal point only goes through ValEnt, with no ShowAmt call after it.
        /// </summary>
        private void btnPt_Click(object sender, EventArgs e)
        {
            ValEnt(btnPt);
        }

        /// <summary>
        /// Hovering over a box is enough to change the keypad mode, with no click needed. Each
        /// hover handler also restarts cnt.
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
        /// Toggles the return state. stypeG flips between 8 and 1 together with the button's check
        /// mark, while the current sale row flips separately, based on its own ColSType.
        /// </summary>
        private void btnRtnItm_Click(object sender, EventArgs e)
        {
            if (stypeG != 8)
            {
                stypeG = 8;
                btnRtnItm.Checked = true;
            }
            else
            {
                stypeG = 1;
                btnRtnItm.Checked = false;
            }
            decimal Amount = 0;
            // With no rows there is nothing to mark, so only focus returns to the barcode box. The
            // stypeG toggle above still stays in effect.
            if (DGV_Sale.Rows.Count < 1)
            {
                txtBarcdPrd.Focus();
            }
            else
            {
                // The row is painted pink before the branch, and the branch that restores a normal
                // sale repaints it white.
                DGV_Sale.CurrentRow.DefaultCellStyle.BackColor = Color.Pink;
                if (Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColSType"].Value) == 1)
                {
                    //----Sales Return
                    DGV_Sale.CurrentRow.Cells["ColSType"].Value = 8;
                    flgTax = 1;
                    // Tax is recalculated before ColAmount and ColTdAmt are read, and Math.Abs
                    // makes their sign irrelevant to the adjustments below.
                    TaxCalculation(DGV_Sale.CurrentRow.Index);
                    // Example: rows 0, 1 and 2 at 500, 50 and 20, with a row amount of 100 and tax
                    // of 5. Rows 1 and 0 each lose 105 and row 2 loses 10, so the net total falls
                    // from 530 to 395 - 55 - 10 = 330.
                    GrdTot.Rows[1].Cells["ColAmt"].Value = Convert.ToDouble(GrdTot.Rows[1].Cells["ColAmt"].Value) - (Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColAmount"].Value)) + Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColTdAmt"].Value)));
                    GrdTot.Rows[0].Cells["ColAmt"].Value = Convert.ToDouble(GrdTot.Rows[0].Cells["ColAmt"].Value) - (Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColAmount"].Value)) + Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColTdAmt"].Value)));
                    GrdTot.Rows[2].Cells["ColAmt"].Value = Convert.ToDouble(GrdTot.Rows[2].Cells["ColAmt"].Value) - Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColTdAmt"].Value))*2;
                    Amount = ((Convert.ToDecimal(GrdTot.Rows[0].Cells["ColAmt"].Value)) + (Convert.ToDecimal(GrdTot.Rows[1].Cells["ColAmt"].Value))) - (Convert.ToDecimal(GrdTot.Rows[2].Cells["ColAmt"].Value));

                    // Math.Round on a decimal rounds halves to even, so 152.5 shows as 152. Row 3
                    // then holds 152 - 152.5 = -0.5.
                    txtTotAmt.Text = Math.Round(Amount,0).ToString();
                    GrdTot.Rows[3].Cells["ColAmt"].Value = Convert.ToDecimal(txtTotAmt.Text) - Amount;
                }
                else
                {
                    // Turning a returned row back into a sale reverses the same three adjustments
                    // with additions, so toggling twice restores the totals as long as the tax
                    // figures stay the same.
                    DGV_Sale.CurrentRow.Cells["ColSType"].Value = 1;
                    DGV_Sale.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                    flgTax = 1;
                    TaxCalculation(DGV_Sale.CurrentRow.Index);


                    GrdTot.Rows[1].Cells["ColAmt"].Value = Convert.ToDouble(GrdTot.Rows[1].Cells["ColAmt"].Value) + (Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColAmount"].Value)) + Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColTdAmt"].Value)));
                    GrdTot.Rows[0].Cells["ColAmt"].Value = Convert.ToDouble(GrdTot.Rows[0].Cells["ColAmt"].Value) + (Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColAmount"].Value)) + Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColTdAmt"].Value)));
                    GrdTot.Rows[2].Cells["ColAmt"].Value = Convert.ToDouble(GrdTot.Rows[2].Cells["ColAmt"].Value) + Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColTdAmt"].Value))*2;

                    Amount = ((Convert.ToDecimal(GrdTot.Rows[0].Cells["ColAmt"].Value)) + (Convert.ToDecimal(GrdTot.Rows[1].Cells["ColAmt"].Value))) - (Convert.ToDecimal(GrdTot.Rows[2].Cells["ColAmt"].Value));
                    txtTotAmt.Text = Math.Round(Amount,0).ToString();
                    GrdTot.Rows[3].Cells["ColAmt"].Value = Convert.ToDecimal(txtTotAmt.Text) - Amount;
                }

                // Rebuilds the tender buttons from the new rounded total, then refreshes the form.
                RtnBtnDispPrice(txtTotAmt.Text.Trim());
                Refresh1();
            }
        }

        /// <summary>
        /// A total of "", "0" or "0.00" restores the buttons' fixed face values. Any other value
        /// blanks all seven buttons and refills them from the total.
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
                // Blanking first matters because BtnPriceDisp only writes as many buttons as
                // MoneyReceive returns values.
                Btn1000.Text = "";
                Btn500.Text = "";
                Btn100.Text = "";
                Btn50.Text = "";
                Btn20.Text = "";
                Btn10.Text = "";
                Btn5.Text = "";

                // Drops the fraction so the integer conversion works: "152.75" becomes "152".
                if (TotalPrice.ToString().Contains("."))
                {
                    string[] strArray;
                    strArray = TotalPrice.ToString().Split('.');
                    TotalPrice = strArray[0].ToString();
                }

                int[] Denominations = Money.MoneyReceive(Convert.ToInt32(TotalPrice));
                // BtnPriceDisp reads txtTotAmt.Text itself, not this parameter, so the buttons
                // show the text box's value.
                btnfunct();
                BtnPriceDisp();
            }
        }

        /// <summary>
        /// Loads invoices into the yearly search grid only when that grid is empty, so later calls
        /// reuse the loaded rows until the grid is cleared.
        /// </summary>
        private void SrchYearInvoice()
        {
            if (dgvYearInv.Rows.Count == 0)
            {
                DataTable dt = new DataTable();
                // Selects vctype 1 invoices of branch BrnidG from the current and previous
                // accounting years, newest sysno first, with a running row number. INVDATE uses
                // date style 103 (dd/mm/yyyy) and INVDATE1 style 101 (mm/dd/yyyy), and cacr 2, 1
                // and 3 map to Cash, Credit and Card.
                String YrInvSrch = "select ROW_NUMBER() OVER(ORDER BY sysno desc) AS Row,userinfo.username as UserName,convert(nvarchar(10),invdt,103) as 'INVDATE',convert(nvarchar(10),invdt,101) as 'INVDATE1',invno as 'BillNo',invamt as 'AMOUNT',case when cacr = 2 then 'Cash' when cacr = 1 then  'Credit' when cacr = 3 then 'Card' end as 'Type',DiscPer,sysno,invmaster.usrid,invmaster.brnid,invmaster.fn_sysid,Invmaster.addr1 'Name',Invmaster.Addr2 ,Invmaster.tranname 'Doctor',invmaster.mobile as 'Mobile',invmaster.transamt from invmaster,userinfo where  invmaster.brnid=@BrnId and invmaster.usrid = userinfo.userid and vctype=1 and invmaster.acyear in (@AcYear, @PrevAcYear) order by sysno desc";
                SqlDataAdapter sda = new SqlDataAdapter(YrInvSrch, GlobalClassSqlSev.Sqlcon);
                sda.SelectCommand.Parameters.AddWithValue("@BrnId", Convert.ToString(BrnidG) ?? "");
                sda.SelectCommand.Parameters.AddWithValue("@AcYear", GlobalClass.GlobalAcYear);
                sda.SelectCommand.Parameters.AddWithValue("@PrevAcYear", Convert.ToInt32(GlobalClass.GlobalAcYear - 1));
                sda.Fill(dt);
                // The grid is bound through the dvYearInv DataView rather than straight to the
                // table.
                dvYearInv = new DataView(dt);
                dgvYearInv.DataSource = dvYearInv;
                DgvSrchInvDtls.Visible = false;
                DgvYearInvStyle();
            
            }
        }

        /// <summary>
        /// Hides every column and then shows nine, looking each one up by the alias the yearly
        /// invoice query gives it. Renaming an alias in that query makes the lookup here fail.
        /// </summary>
        private void DgvYearInvStyle()
        {
            for (int i = 0; i < dgvYearInv.Columns.Count; i++)
            {
                dgvYearInv.Columns[i].Visible = false;
            }

            dgvYearInv.Columns["UserName"].Visible = true;
            dgvYearInv.Columns["INVDATE"].Visible = true;
            dgvYearInv.Columns["BillNo"].Visible = true;
            dgvYearInv.Columns["AMOUNT"].Visible = true;
            dgvYearInv.Columns["Type"].Visible = true;
            dgvYearInv.Columns["discper"].Visible = true;
            dgvYearInv.Columns["Name"].Visible = true;
            dgvYearInv.Columns["Doctor"].Visible = true;
            dgvYearInv.Columns["Mobile"].Visible = true;
            
            dgvYearInv.Columns["Name"].Width = 150;
            dgvYearInv.Columns["Doctor"].Width = 100;

            dgvYearInv.Columns["INVDATE"].HeaderText = "Date";
            dgvYearInv.Columns["AMOUNT"].HeaderText = "Amount";
            dgvYearInv.Columns["discper"].HeaderText = "Dis%";

            dgvYearInv.Columns["Mobile"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvYearInv.Columns["AMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvYearInv.Columns["discper"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Form-level shortcuts: F1, F3, F4, F6, F7, F10, F12, Shift+F11 and Escape each start one
        /// action.
        /// </summary>
        private void PhPos_KeyDown(object sender, KeyEventArgs e)
        {
            // F4 applies the fixed discount and then moves to the customer name or contact box.
            // When neither box is visible, it opens amount receiving.
            if (e.KeyCode == Keys.F4)
            {
                SetSalesPosFixedDisc();
                if (txtPosCustName.Visible == true)
                {
                    txtPosCustName.Focus();
                }
                else if (txt_ContactNo.Visible == true)
                {
                    txt_ContactNo.Focus();
                }
                else
                {
                    ShowRecAmt();
                }
            }            
            else if (e.KeyCode == Keys.F7)
            {
                // F7 opens the salesman tab only when the salesman button is visible.
                if (btnSalesMan.Visible)
                {
                    tabControl1.SelectedTabIndex = 2;
                    txtSMan.Focus();
                }
            }
            else if (e.KeyCode == Keys.F3)
            {
                PosQntyChange();
            }

            else if (e.KeyCode == Keys.F6)
            {
                expandablePanel1.Expanded = true;
                txtDisc.Focus();
            }
            else if (e.Shift && e.KeyCode == Keys.F11)
            {
                // Only Shift+F11 opens the invoice search. A plain F11 matches no branch.
                SrchYearInvoice();
                SrchInvVisible();
            }
            else if (e.KeyCode == Keys.F12)
            {
                // F12 works only when POS membership is allowed. It toggles the side panel and
                // reloads the card members on every press.
                if (GlobalClass.AllowPosMembership ==true )
                {
                    // A collapsed panel is expanded with focus on the barcode box. An expanded
                    // panel is collapsed and tab 3 shows with focus on card-number search.
                    if (!expandablePanel1.Expanded)
                    {
                        expandablePanel1.Expanded = true;
                        txtBarcdPrd.Focus();
                    }
                    else
                    {
                        tabControl1.SelectedTabIndex = 3;
                        expandablePanel1.Expanded = false;
                        txtCardNoSrch.Focus();
                        
                    }
                    Membertab.Visible = true;

                    DtCardMembers = new DataTable();
                    // Card members are filtered by GlobalClass.GlobalBrID, not by the BrnidG used
                    // in the invoice search. Amounts are rounded to 2 places and dates use style
                    // 102 (yyyy.mm.dd).
                    String MemberDetails = "select CadId,CadNo,CadName,CadAdd1,CadAdd2,CadTown,CadMob,convert(varchar(10),CadMrgAnv,102) as CadMrgAnv,convert(varchar(10),CadIssueDt,102) as CadIssueDt,round(CadAmt,2) as CadAmt,round(CadDisc,2) as CadDisc,round(CadDiscAmt,2) as CadDiscAmt from CardMast where Brnid =@BrnId ";
                    SqlDataAdapter sda = new SqlDataAdapter(MemberDetails, GlobalClassSqlSev.Sqlcon);
                    sda.SelectCommand.Parameters.AddWithValue("@BrnId", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
                    sda.Fill(DtCardMembers);
                    dvCadMemb = new DataView(DtCardMembers);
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
                // F10 saves the trimmed contact number in GlbMobNo before looking up invoices for
                // that number.
                GlbMobNo = txt_ContactNo.Text.Trim();
                MobileNoInv(GlbMobNo);
            }

           
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape closes only the first visible panel in this order, one per press. Detail
                // grids fall back to their parent lists instead of closing outright.
                if (panelBat.Visible == true)
                {
                    panelBat.Visible = false;
                    txtBarcdPrd.Focus();
                    if (itemgrd.Rows.Count > 0)
                    {
                        RowIndex = itemgrd.CurrentRow.Index;
                    }
                }
                else if (panelPrdSrch.Visible  == true)
                {
                    panelPrdSrch.Visible = false;
                    
                }
                else if (panelInvFind.Visible == true)
                {
                    panelInvFind.Visible = false;
                }
                else if (DGV_InvTax.Visible == true)
                {
                    DGV_InvTax.Visible = false;
                }
                else if (DgvSrchInvDtls.Visible == true)
                {
                    DgvSrchInvDtls.Visible = false;
                    dgvYearInv.Visible = true;
                }
                else if (PanelSerchInvoice.Visible == true)
                {
                    SrchInvVisible();
                }
                else if (PanelParty.Visible == true)
                {
                    PanelParty.Visible = false;
                    txtBarcdPrd.Focus();
                }
                else if (dgvMobInvDtls.Visible == true)
                {
                    dgvMobInvDtls.Visible = false;
                    DgvHideShortExp.Visible = true;
                    DgvHideShortExp.Focus();
                }
                else if (PanelHideShortExp.Visible == true)
                {
                    PanelHideShortExp.Visible = false;
                    txtBarcdPrd.Focus();
                }
                else if (MessageBox.Show(" Do You Want to cancel ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The cancel prompt appears only when no listed panel is open, and the sale is
                    // cleared only if the user answers Yes.
                    Clear();
                }
            }
            else if (e.KeyCode == Keys.F1)
            {
                // F1 opens stock adjustment as a modal dialog, which blocks this form until it
                // closes.
                Stock_Adjust stock = new Stock_Adjust();
                stock.ShowDialog();
            }
        }
    }
}
