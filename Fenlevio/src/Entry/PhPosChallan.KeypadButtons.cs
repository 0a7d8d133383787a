/*
 * The form's touch keypad and discount controls edit the sale in one shared state, where the
 * focpos field records which input the keypad is driving. Pointer, focus and key events set
 * focpos, and the plus, minus, backspace and digit buttons branch on it. The codes are 0 for the
 * barcode box, 2, 3 and 4 for sale-grid cells, 5 for the discount percent, 6 for the discount
 * amount and 9 for the txtMrk box. GrdTot acts as a totals table: rows 0 to 2 hold the amounts
 * that make up the total, and row 3 holds the rounding difference. Other handlers toggle a sale
 * row into or out of return state, and one loads this year's and last year's invoices into a
 * lookup grid.
 */
namespace Fenlevio.Entry
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using Fenlevio;

    public partial class PhPosChallan : Form
    {
        /// <summary>
        /// Moves the caret to the first input the keypad should drive, which is txtMrk if enabled
        /// and the barcode box otherwise. It sets focpos to match, so the next keypad press goes to
        /// that control, and resets cnt.
        /// </summary>
        private void focus()
        {
            if (this.txtMrk.Enabled)
            {
                this.txtMrk.Focus();
                this.focpos = 9;
                this.cnt = 0;
            }
            else
            {
                this.txtBarcdPrd.Focus();
                this.cnt = 0;
                this.focpos = 0;
            }
        }

        /// <summary>
        /// Adds one to the value in focus. For codes 2 and 3 the grid's current cell is read as an
        /// integer, and for code 4 as a decimal. These are separate ifs, but focpos holds one
        /// value, so at most one of them runs.
        /// </summary>
        private void buttonPls_Click(object sender, EventArgs e)
        {
            if (this.focpos == 2)
            {
                this.DGV_Sale.CurrentCell.Value = Convert.ToInt32(this.DGV_Sale.CurrentCell.Value) + 1;
            }
            if (this.focpos == 3)
            {
                this.DGV_Sale.CurrentCell.Value = Convert.ToInt32(this.DGV_Sale.CurrentCell.Value) + 1;
            }
            if (this.focpos == 4)
            {
                this.DGV_Sale.CurrentCell.Value = Convert.ToDecimal(this.DGV_Sale.CurrentCell.Value) + new decimal(1);
            }
            // The discount amount is worked out from subtot, which PercentIP_KeyPress loads from
            // GrdTot row 0. For example, with subtot 200 and the percent going from 4 to 5, the
            // amount becomes 5 × 200 / 100 = 10, and that figure is written to GrdTot row 2.
            if (this.focpos == 5)
            {
                this.txtDiscP.Value++;
                this.txtDiscAmt.Value = (Convert.ToDouble(this.txtDiscP.Value) * this.subtot) / 100.0;
                this.GrdTot.Rows[2].Cells["ColAmt"].Value = this.txtDiscAmt.Value;
                this.txtDiscP.Focus();
            }
            else if (this.focpos == 6)
            {
                this.txtDiscP.Value = 0.0;
                this.txtDiscAmt.Value++;
                this.GrdTot.Rows[2].Cells["ColAmt"].Value = this.txtDiscAmt.Value;
                this.txtDiscAmt.Focus();
            }
        }

        /// <summary>
        /// Opens the discount panel. The discount inputs are shown and given focus only when the
        /// sale has at least one row; with an empty grid the panel simply expands.
        /// </summary>
        private void btnDisc_Click(object sender, EventArgs e)
        {
            this.expandablePanel1.Expanded = true;
            if (this.DGV_Sale.Rows.Count == 0)
            {
            }
            else
            {
                this.txtDiscP.Visible = true;
                this.txtDiscAmt.Visible = true;
                this.txtDiscP.Focus();
                this.focpos = 5;
                // Convert.ToInt32 throws a FormatException if the total text is not a whole
                // number.
                int[] numArray = RtnPrice.Money.MoneyReceive(Convert.ToInt32(this.txtTotAmt.Text));
            }
        }

        /// <summary>
        /// Mirrors buttonPls_Click but subtracts one. In the percent branch it also leaves focus
        /// where it is instead of refocusing the percent box.
        /// </summary>
        private void btnMinus_Click(object sender, EventArgs e)
        {
            if (this.focpos == 2)
            {
                this.DGV_Sale.CurrentCell.Value = Convert.ToInt32(this.DGV_Sale.CurrentCell.Value) - 1;
            }
            if (this.focpos == 3)
            {
                this.DGV_Sale.CurrentCell.Value = Convert.ToInt32(this.DGV_Sale.CurrentCell.Value) - 1;
            }
            if (this.focpos == 4)
            {
                this.DGV_Sale.CurrentCell.Value = Convert.ToDecimal(this.DGV_Sale.CurrentCell.Value) - new decimal(1);
            }
            if (this.focpos == 5)
            {
                this.txtDiscP.Value--;
                this.txtDiscAmt.Value = (Convert.ToDouble(this.txtDiscP.Value) * this.subtot) / 100.0;
                this.GrdTot.Rows[2].Cells["ColAmt"].Value = this.txtDiscAmt.Value;
            }
            else if (this.focpos == 6)
            {
                this.txtDiscP.Value = 0.0;
                this.txtDiscAmt.Value--;
                this.GrdTot.Rows[2].Cells["ColAmt"].Value = this.txtDiscAmt.Value;
                this.txtDiscAmt.Focus();
            }
        }

        /// <summary>
        /// Toggles return mode in stypeG between 8 and 1, and sets the button's checked state to
        /// match. It then flips the current sale row between sale (ColSType 1) and return (ColSType
        /// 8) and moves that row's amounts through the GrdTot totals.
        /// </summary>
        private void btnRtnItm_Click(object sender, EventArgs e)
        {
            if (this.stypeG != 8)
            {
                this.stypeG = 8;
                this.btnRtnItm.Checked = true;
            }
            else
            {
                this.stypeG = 1;
                this.btnRtnItm.Checked = false;
            }
            this.expandablePanel1.Expanded = true;
            // The total is worked out as row 0 plus row 1 minus row 2, rounded to a whole number.
            // Row 3 stores the rounded total minus the unrounded one. For example, 100 + 5.4 − 10
            // = 95.4 shows as 95, and row 3 holds −0.4. Math.Round on a decimal rounds halves to
            // even, so 94.5 gives 94.
            decimal unroundedTotal = new decimal(0);
            if (this.DGV_Sale.Rows.Count < 1)
            {
                this.txtBarcdPrd.Focus();
            }
            else
            {
                // Every flipped row is painted pink first; the branch that restores a row to sale
                // repaints it light yellow.
                this.DGV_Sale.CurrentRow.DefaultCellStyle.BackColor = Color.Pink;
                if (Convert.ToDouble(this.DGV_Sale.CurrentRow.Cells["ColSType"].Value) == 1.0)
                {
                    this.DGV_Sale.CurrentRow.Cells["ColSType"].Value = 8;
                    // TaxCalculation runs before the row's ColAmount and ColTdAmt are read, so the
                    // totals use the values the row holds after that call.
                    this.flgTax = 1;
                    this.TaxCalculation(this.DGV_Sale.CurrentRow.Index);
                    // For a row turning into a return, |ColAmount| + |ColTdAmt| is taken off rows
                    // 1 and 0, and twice |ColTdAmt| is taken off row 2. For example, with
                    // ColAmount 50 and ColTdAmt 5, rows 0 and 1 each drop by 55 and row 2 drops by
                    // 10.
                    this.GrdTot.Rows[1].Cells["ColAmt"].Value = Convert.ToDouble(this.GrdTot.Rows[1].Cells["ColAmt"].Value) - (Math.Abs(Convert.ToDouble(this.DGV_Sale.CurrentRow.Cells["ColAmount"].Value)) + Math.Abs(Convert.ToDouble(this.DGV_Sale.CurrentRow.Cells["ColTdAmt"].Value)));
                    this.GrdTot.Rows[0].Cells["ColAmt"].Value = Convert.ToDouble(this.GrdTot.Rows[0].Cells["ColAmt"].Value) - (Math.Abs(Convert.ToDouble(this.DGV_Sale.CurrentRow.Cells["ColAmount"].Value)) + Math.Abs(Convert.ToDouble(this.DGV_Sale.CurrentRow.Cells["ColTdAmt"].Value)));
                    this.GrdTot.Rows[2].Cells["ColAmt"].Value = Convert.ToDouble(this.GrdTot.Rows[2].Cells["ColAmt"].Value) - (Math.Abs(Convert.ToDouble(this.DGV_Sale.CurrentRow.Cells["ColTdAmt"].Value)) * 2.0);
                    unroundedTotal = (Convert.ToDecimal(this.GrdTot.Rows[0].Cells["ColAmt"].Value) + Convert.ToDecimal(this.GrdTot.Rows[1].Cells["ColAmt"].Value)) - Convert.ToDecimal(this.GrdTot.Rows[2].Cells["ColAmt"].Value);
                    this.txtTotAmt.Text = Math.Round(unroundedTotal, 0).ToString();
                    this.GrdTot.Rows[3].Cells["ColAmt"].Value = Convert.ToDecimal(this.txtTotAmt.Text) - unroundedTotal;
                }
                else
                {
                    this.DGV_Sale.CurrentRow.Cells["ColSType"].Value = 1;
                    this.DGV_Sale.CurrentRow.DefaultCellStyle.BackColor = Color.LightYellow;
                    this.flgTax = 1;
                    this.TaxCalculation(this.DGV_Sale.CurrentRow.Index);
                    // This undoes the return branch exactly, adding back the same amounts to the
                    // same rows.
                    this.GrdTot.Rows[1].Cells["ColAmt"].Value = Convert.ToDouble(this.GrdTot.Rows[1].Cells["ColAmt"].Value) + (Math.Abs(Convert.ToDouble(this.DGV_Sale.CurrentRow.Cells["ColAmount"].Value)) + Math.Abs(Convert.ToDouble(this.DGV_Sale.CurrentRow.Cells["ColTdAmt"].Value)));
                    this.GrdTot.Rows[0].Cells["ColAmt"].Value = Convert.ToDouble(this.GrdTot.Rows[0].Cells["ColAmt"].Value) + (Math.Abs(Convert.ToDouble(this.DGV_Sale.CurrentRow.Cells["ColAmount"].Value)) + Math.Abs(Convert.ToDouble(this.DGV_Sale.CurrentRow.Cells["ColTdAmt"].Value)));
                    this.GrdTot.Rows[2].Cells["ColAmt"].Value = Convert.ToDouble(this.GrdTot.Rows[2].Cells["ColAmt"].Value) + (Math.Abs(Convert.ToDouble(this.DGV_Sale.CurrentRow.Cells["ColTdAmt"].Value)) * 2.0);
                    unroundedTotal = (Convert.ToDecimal(this.GrdTot.Rows[0].Cells["ColAmt"].Value) + Convert.ToDecimal(this.GrdTot.Rows[1].Cells["ColAmt"].Value)) - Convert.ToDecimal(this.GrdTot.Rows[2].Cells["ColAmt"].Value);
                    this.txtTotAmt.Text = Math.Round(unroundedTotal, 0).ToString();
                    this.GrdTot.Rows[3].Cells["ColAmt"].Value = Convert.ToDecimal(this.txtTotAmt.Text) - unroundedTotal;
                }
                // ActiveRefresh is set before Refresh1 is called, so Refresh1 sees the flag for
                // this pass.
                this.ActiveRefresh = true;
                this.Refresh1();
            }
        }

        /// <summary>
        /// Removes the last character from whichever input focpos names, then lets ShowAmt react to
        /// the backspace button.
        /// </summary>
        private void btnBckSpc_Click(object sender, EventArgs e)
        {
            if (this.focpos == 0)
            {
                // In the barcode box, the search text GlobStr loses its last character and prdsrch
                // searches again. The selection then starts after the kept prefix and covers the
                // rest of the box's text, so the next keypress replaces only the part the search
                // filled in.
                if (this.GlobStr.Length > 0)
                {
                    this.GlobStr = this.GlobStr.Substring(0, this.GlobStr.Length - 1);
                    this.prdsrch();
                    this.txtBarcdPrd.SelectionStart = this.GlobStr.Length;
                    this.txtBarcdPrd.SelectionLength = this.txtBarcdPrd.Text.Length - this.GlobStr.Length;
                    this.txtBarcdPrd.Focus();
                }
            }
            string str = "";
            // The grid cells are trimmed as text and written back as strings, not numbers; an
            // empty cell stays empty.
            if (this.focpos == 3)
            {
                str = "";
                str = Convert.ToString(this.DGV_Sale.CurrentRow.Cells["ColQnty"].Value);
                this.DGV_Sale.CurrentRow.Cells["ColQnty"].Value = str.Length > 0 ? str.Substring(0, str.Length - 1) : str;
            }
            if (this.focpos == 4)
            {
                str = "";
                str = Convert.ToString(this.DGV_Sale.CurrentRow.Cells["ColRate"].Value);
                this.DGV_Sale.CurrentRow.Cells["ColRate"].Value = str.Length > 0 ? str.Substring(0, str.Length - 1) : str;
            }
            if (this.focpos == 2)
            {
                str = "";
                str = Convert.ToString(this.DGV_Sale.CurrentRow.Cells["ColDisc"].Value);
                this.DGV_Sale.CurrentRow.Cells["ColDisc"].Value = str.Length > 0 ? str.Substring(0, str.Length - 1) : str;
            }
            // The discount inputs are trimmed through their string form and parsed back. For
            // example, 125 becomes "12", which is 12. A value whose text is one character long,
            // such as 7, becomes 0.
            if (this.focpos == 5)
            {
                str = Convert.ToString(this.txtDiscP.Value);
                this.txtDiscP.Value = str.Length > 1 ? Convert.ToDouble(str.Substring(0, str.Length - 1)) : 0.0;
            }
            if (this.focpos == 6)
            {
                str = Convert.ToString(this.txtDiscAmt.Value);
                this.txtDiscAmt.Value = str.Length > 1 ? Convert.ToDouble(str.Substring(0, str.Length - 1)) : 0.0;
            }
            this.ShowAmt(this.btnBckSpc);
        }

        /// <summary>
        /// Each digit button passes itself to ValEnt to enter its digit, then to ShowAmt.
        /// </summary>
        private void btn2_click(object sender, EventArgs e)
        {
            this.ValEnt(this.btn2);
            this.ShowAmt(this.btn2);
        }

        private void btn3_Click(object sender, EventArgs e)
        {
            this.ValEnt(this.btn3);
            this.ShowAmt(this.btn3);
        }

        private void btn4_Click(object sender, EventArgs e)
        {
            this.ValEnt(this.btn4);
            this.ShowAmt(this.btn4);
        }

        private void btnfiv_Click(object sender, EventArgs e)
        {
            this.ValEnt(this.btnfiv);
            this.ShowAmt(this.btnfiv);
        }

        private void btn6_Click(object sender, EventArgs e)
        {
            this.ValEnt(this.btn6);
            this.ShowAmt(this.btn6);
        }

        private void btn7_Click(object sender, EventArgs e)
        {
            this.ValEnt(this.btn7);
            this.ShowAmt(this.btn7);
        }

        private void btn8_Click(object sender, EventArgs e)
        {
            this.ValEnt(this.btn8);
            this.ShowAmt(this.btn8);
        }

        private void btn9_Click(object sender, EventArgs e)
        {
            this.ValEnt(this.btn9);
            this.ShowAmt(this.btn9);
        }

        /// <summary>
        /// The decimal-point button is passed to ValEnt only; ShowAmt is not called for it.
        /// </summary>
        private void btnPt_Click(object sender, EventArgs e)
        {
            this.ValEnt(this.btnPt);
        }

        /// <summary>
        /// Hovering over an input makes it the keypad's target without moving keyboard focus, and
        /// resets cnt.
        /// </summary>
        private void txtSlMn_MouseEnter(object sender, EventArgs e)
        {
            this.focpos = 0;
            this.cnt = 0;
        }

        private void txtMrk_MouseEnter(object sender, EventArgs e)
        {
            this.focpos = 9;
            this.cnt = 0;
        }

        private void PercentIP_MouseEnter(object sender, EventArgs e)
        {
            this.focpos = 5;
            this.cnt = 0;
        }

        private void ValueIP_MouseEnter(object sender, EventArgs e)
        {
            this.focpos = 6;
            this.cnt = 0;
        }

        /// <summary>
        /// Every keypress in the percent box sets focpos to 5 and reloads subtot from GrdTot row 0,
        /// so the plus and minus buttons always work on the current subtotal.
        /// </summary>
        private void PercentIP_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.focpos = 5;
            this.subtot = Convert.ToDouble(this.GrdTot.Rows[0].Cells["ColAmt"].Value);
            double num2 = Convert.ToDouble(this.GrdTot.Rows[1].Cells["ColAmt"].Value);
            double num3 = 0.0;
            for (int i = 0; i < this.DGV_Sale.Rows.Count; i++)
            {
                num3 += Convert.ToDouble(this.DGV_Sale.Rows[i].Cells["ColTdAmt"].Value);
            }
            // Enter hands the keypad to the discount amount (code 6) and moves focus to the first
            // visible customer field, in the order party, doctor, contact number; if none is
            // visible it goes to the received-amount box.
            if (e.KeyChar == '\r')
            {
                int[] numArray = RtnPrice.Money.MoneyReceive(Convert.ToInt32(this.txtTotAmt.Text));
                this.lblDue.Text = "";
                this.focpos = 6;
                if (this.txtParty.Visible)
                {
                    this.txtParty.Focus();
                }
                else if (this.txtDoctorName.Visible)
                {
                    this.txtDoctorName.Focus();
                }
                else if (this.txt_ContactNo.Visible)
                {
                    this.txt_ContactNo.Focus();
                }
                else
                {
                    this.txtReceiveAmt.Focus();
                }
            }
        }

        private void ValueIP_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A flat amount confirmed with Enter clears the percent, so only the amount stays in
            // effect.
            if ((e.KeyChar == '\r') && (this.txtDiscAmt.Value > 0.0))
            {
                this.txtDiscP.Enabled = true;
                this.txtDiscP.Value = 0.0;
            }
            this.focpos = 6;
            // When the typed amount exceeds the discount held in GrdTot row 2, the input's upper
            // limit is set to the row 0 subtotal and focus stays in the box.
            if (Convert.ToDouble(this.txtDiscAmt.Value) > Convert.ToDouble(this.GrdTot.Rows[2].Cells["ColAmt"].Value))
            {
                this.txtDiscAmt.MaxValue = Convert.ToDouble(this.GrdTot.Rows[0].Cells["ColAmt"].Value);
                this.txtDiscAmt.Focus();
            }
            // Enter applies the discount through Refresh1, hides both discount inputs and sets
            // focpos back to 0. Focus then goes to the same customer-field chain as the percent
            // box, which takes it away from the barcode box that was just focused.
            if (e.KeyChar == '\r')
            {
                this.Refresh1();
                this.lblDue.Text = "";
                this.txtBarcdPrd.Focus();
                this.txtDiscP.Visible = false;
                this.txtDiscAmt.Visible = false;
                this.focpos = 0;
                if (this.txtParty.Visible)
                {
                    this.txtParty.Focus();
                }
                else if (this.txtDoctorName.Visible)
                {
                    this.txtDoctorName.Focus();
                }
                else if (this.txt_ContactNo.Visible)
                {
                    this.txt_ContactNo.Focus();
                }
                else
                {
                    this.txtReceiveAmt.Focus();
                }
            }
        }

        /// <summary>
        /// Fills the invoice lookup grid only while it has no rows, so later calls reuse the loaded
        /// data. If the query returns nothing, the grid stays empty and the next call queries the
        /// database again.
        /// </summary>
        private void SrchYearInvoice()
        {
            if (this.dgvYearInv.Rows.Count == 0)
            {
                DataTable yearInvoiceDt = new DataTable();
                // The query selects invoices of vctype 1 for this branch in the current or
                // previous accounting year, newest sysno first, with a row number in the same
                // order. The date comes back as dd/mm/yyyy (style 103) and also as mm/dd/yyyy
                // (style 101). The cacr codes 2, 1 and 3 map to Cash, Credit and Card, and any
                // other code gives NULL.
                string selectCommandText = "select ROW_NUMBER() OVER(ORDER BY sysno desc) AS Row,userinfo.username as UserName,convert(nvarchar(10),invdt,103) as 'INVDATE',convert(nvarchar(10),invdt,101) as 'INVDATE1',invno as 'BillNo',invamt as 'AMOUNT',case when cacr = 2 then 'Cash' when cacr = 1 then  'Credit' when cacr = 3 then 'Card' end as 'Type',DiscPer,sysno,invmaster.usrid,invmaster.brnid,invmaster.fn_sysid,Invmaster.addr1 'Name',Invmaster.Addr2 ,Invmaster.tranname 'Doctor',invmaster.mobile as 'Mobile',invmaster.transamt from invmaster,userinfo where  invmaster.brnid=@brnid and invmaster.usrid = userinfo.userid and vctype=1 and invmaster.acyear in (@acyear, @prevacyear) order by sysno desc";
                SqlDataAdapter adapter = new SqlDataAdapter(selectCommandText, GlobalClassSqlSev.Sqlcon);
                adapter.SelectCommand.Parameters.AddWithValue("@brnid", this.BrnidG);
                adapter.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                adapter.SelectCommand.Parameters.AddWithValue("@prevacyear", Convert.ToInt32(GlobalClass.GlobalAcYear - 1));
                adapter.Fill(yearInvoiceDt);
                // The DataView is kept in dvYearInv, and the grid is bound to that view rather
                // than to the table.
                this.dvYearInv = new DataView(yearInvoiceDt);
                this.dgvYearInv.DataSource = this.dvYearInv;
                this.DgvSrchInvDtls.Visible = false;
                // Styling runs after binding because it looks up the columns produced by the
                // query's aliases.
                this.DgvYearInvStyle();
            }
        }

        /// <summary>
        /// Hides every bound column and then shows only the user, date, bill number, amount, type,
        /// discount percent, name, doctor and mobile columns. It sets widths and headings,
        /// right-aligns the two numeric columns and lets Mobile fill the remaining width. The named
        /// columns have to exist, so this only works after SrchYearInvoice has bound its query
        /// result.
        /// </summary>
        private void DgvYearInvStyle()
        {
            for (int i = 0; i < this.dgvYearInv.Columns.Count; i++)
            {
                this.dgvYearInv.Columns[i].Visible = false;
            }
            this.dgvYearInv.Columns["UserName"].Visible = true;
            this.dgvYearInv.Columns["INVDATE"].Visible = true;
            this.dgvYearInv.Columns["BillNo"].Visible = true;
            this.dgvYearInv.Columns["AMOUNT"].Visible = true;
            this.dgvYearInv.Columns["Type"].Visible = true;
            this.dgvYearInv.Columns["discper"].Visible = true;
            this.dgvYearInv.Columns["Name"].Visible = true;
            this.dgvYearInv.Columns["Doctor"].Visible = true;
            this.dgvYearInv.Columns["Mobile"].Visible = true;
            this.dgvYearInv.Columns["Name"].Width = 150;
            this.dgvYearInv.Columns["Doctor"].Width = 100;
            this.dgvYearInv.Columns["INVDATE"].HeaderText = "Date";
            this.dgvYearInv.Columns["AMOUNT"].HeaderText = "Amount";
            this.dgvYearInv.Columns["discper"].HeaderText = "Dis%";
            this.dgvYearInv.Columns["Mobile"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgvYearInv.Columns["AMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvYearInv.Columns["discper"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
    }
}
