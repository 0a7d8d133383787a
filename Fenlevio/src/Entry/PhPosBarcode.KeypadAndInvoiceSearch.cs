/*
 * Drives the on-screen keypad and discount entry of a barcode sale form, and looks up earlier sale
 * invoices. The shared field focpos says which input the keypad acts on: 0 the barcode box, 2, 3
 * and 4 the ColDisc, ColQnty and ColRate cells of the current sale row, 5 the discount percent, 6
 * the discount amount and 9 the mark box. focus(), the mouse-enter handlers and the key handlers
 * set focpos, and the plus, minus and backspace buttons read it. Discount handlers write the bill
 * discount into row 2 of the totals grid GrdTot, which the bill total subtracts from rows 0 and 1.
 * The invoice searches fill grids straight from Invmaster through SqlDataAdapter queries.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.Editors.DateTimeAdv;

namespace Fenlevio.Entry
{
    public partial class PhPosBarcode : Form
    {
        #region Private Methods
        /// <summary>
        /// Sends focus to the mark box when it is enabled, or else to the barcode box, and sets
        /// focpos to match so the keypad follows; cnt is reset either way.
        /// </summary>
        private void focus()
        {
            if (txtMrk.Enabled == true)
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
        /// Adds one to whatever focpos points at: the current cell read as an integer for 2 and 3
        /// or as a decimal for 4, the percent for 5, or the amount for 6; for 5 and 6 the new
        /// discount is also copied to totals row 2.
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
                DGV_Sale.CurrentCell.Value = Convert.ToDecimal(DGV_Sale.CurrentCell.Value) + 1;                
            }
            if (focpos == 5)
            {
                txtDiscP.Value = txtDiscP.Value + 1;
                // The amount is recomputed from the percent and subtot, which PercentIP_KeyPress
                // loads from totals row 0; for example, stepping the percent from 9 to 10 with
                // subtot 480 gives an amount of 48.
                txtDiscAmt.Value = Convert.ToDouble(txtDiscP.Value) * subtot / 100;
                GrdTot.Rows[2].Cells["ColAmt"].Value = txtDiscAmt.Value;
                txtDiscP.Focus();
            }
            else if (focpos == 6)
            {
                // Stepping the amount directly zeroes the percent, so the amount no longer follows
                // subtot.
                txtDiscP.Value = 0;
                txtDiscAmt.Value = txtDiscAmt.Value + 1;
                GrdTot.Rows[2].Cells["ColAmt"].Value = txtDiscAmt.Value;
                txtDiscAmt.Focus();
            }
        }

        /// <summary>
        /// Mirrors buttonPls_Click with subtraction; in case 5 focus is not moved back to the
        /// percent box.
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
        /// Only when the sale grid has rows, focus goes to the percent box and focpos becomes 5 so
        /// the keypad buttons act on it.
        /// </summary>
        private void btnDisc_Click(object sender, EventArgs e)
        {
            if (DGV_Sale.Rows.Count != 0)
            {

                txtDiscP.Focus();
                focpos = 5;
                int[] s = RtnPrice.Money.MoneyReceive(Convert.ToInt32(txtTotAmt.Text));
            }
        }

        /// <summary>
        /// Each key press sums ColTdAmt over all sale rows and sets totals row 2 to that sum plus
        /// the bill discount amount. On Enter, focus moves to the first visible customer field and focpos
        /// becomes 6.
        /// </summary>
        private void PercentIP_KeyPress(object sender, KeyPressEventArgs e)
        {
            focpos = 5;
            // subtot is refreshed from totals row 0 on every key, giving the base that the plus
            // and minus buttons use for percent steps.
            subtot = Convert.ToDouble(GrdTot.Rows[0].Cells["ColAmt"].Value);
            double Tot_GST = Convert.ToDouble(GrdTot.Rows[1].Cells["ColAmt"].Value);

            double tax1 = 0;
            // Adds the line-level ColTdAmt of every sale row; with rows of 5 and 7.5 and a bill
            // discount of 20, row 2 becomes 32.5.
            for (int i = 0; i < DGV_Sale.Rows.Count; i++)
            {
                tax1 = tax1 + Convert.ToDouble(DGV_Sale.Rows[i].Cells["ColTdAmt"].Value);
            }

            GrdTot.Rows[2].Cells["ColAmt"].Value = Convert.ToDouble(txtDiscAmt.Value) + tax1;

            if (e.KeyChar == 13)
            {
                int[] s = RtnPrice.Money.MoneyReceive(Convert.ToInt32(txtTotAmt.Text));
                focpos = 6;

                if (txtPosCustName.Visible) { txtPosCustName.Focus(); }
                else if (txtDoctorName.Visible) { txtDoctorName.Focus(); }
                else if (txt_ContactNo.Visible) { txt_ContactNo.Focus(); }


            }
        }

        private void ValueIP_KeyPress(object sender, KeyPressEventArgs e)
        {
            // On Enter a positive amount re-enables the percent box and zeroes it, so only the
            // typed amount stays in effect.
            if (e.KeyChar == 13)
            {
                if (txtDiscAmt.Value > 0)
                {
                    txtDiscP.Enabled = true;
                    txtDiscP.Value = 0;
                }
            }
            focpos = 6;

            // The comparison runs before row 2 is overwritten below, so it tests the typed amount
            // against the discount shown so far; when it is larger, the box is capped at the
            // totals row 0 value and keeps focus.
            if (Convert.ToDouble(txtDiscAmt.Value) > Convert.ToDouble(GrdTot.Rows[2].Cells["ColAmt"].Value))
            {

                txtDiscAmt.MaxValue = Convert.ToDouble(GrdTot.Rows[0].Cells["ColAmt"].Value);
                txtDiscAmt.Focus();
            }

            GrdTot.Rows[2].Cells["ColAmt"].Value = txtDiscAmt.Value;

            // Enter refreshes the form and resets focpos to 0; focus then moves to the first
            // visible customer field, and stays on the barcode box when none is visible.
            if (e.KeyChar == 13)
            {
                Refresh1();
                txtBarcdPrd.Focus();
                focpos = 0;

                if (txtPosCustName.Visible)
                {
                    txtPosCustName.Focus();
                }
                else if (txtDoctorName.Visible)
                {
                    txtDoctorName.Focus();
                }
                else if (txt_ContactNo.Visible)
                {
                    txt_ContactNo.Focus();
                }
            }
        }

        /// <summary>
        /// Deletes the last character of the input that focpos points at.
        /// </summary>
        private void btnBckSpc_Click(object sender, EventArgs e)
        {
            if (focpos == 0)
            {
                if (GlobStr.Length > 0)
                {
                    // Trims the typed search text and reruns prdsrch, then selects everything past
                    // the typed part; if the box then shows "PARACET" for GlobStr "PAR", the
                    // selection starts at 3 with length 4.
                    GlobStr = GlobStr.Substring(0, GlobStr.Length - 1);
                    prdsrch();
                    txtBarcdPrd.SelectionStart = GlobStr.Length;
                    txtBarcdPrd.SelectionLength = txtBarcdPrd.Text.Length - GlobStr.Length;
                    txtBarcdPrd.Focus();
                }
            }

            String schqno = "";
            // The quantity, rate and discount cells are trimmed as text, so each cell holds a
            // string after a backspace.
            if (focpos == 3)
            {
                schqno = "";
                schqno = Convert.ToString(DGV_Sale.CurrentRow.Cells["ColQnty"].Value);
                if (schqno.Length > 0)
                    DGV_Sale.CurrentRow.Cells["ColQnty"].Value = schqno.Substring(0, schqno.Length - 1);                
            }
            if (focpos == 4)
            {
                schqno = "";
                schqno = Convert.ToString(DGV_Sale.CurrentRow.Cells["ColRate"].Value);
                if (schqno.Length > 0)
                    DGV_Sale.CurrentRow.Cells["ColRate"].Value = schqno.Substring(0, schqno.Length - 1);                
            }
            if (focpos == 2)
            {
                schqno = "";
                schqno = Convert.ToString(DGV_Sale.CurrentRow.Cells["ColDisc"].Value);
                if (schqno.Length > 0)
                    DGV_Sale.CurrentRow.Cells["ColDisc"].Value = schqno.Substring(0, schqno.Length - 1);                
            }

            // The numeric boxes are trimmed through their text form: 12.5 becomes "12." and then
            // 12, while any single-character value such as 7 becomes 0.
            if (focpos == 5)
            {
                schqno = Convert.ToString(txtDiscP.Value);
                txtDiscP.Value = schqno.Length > 1 ? Convert.ToDouble(schqno.Substring(0, schqno.Length - 1)) : 0;
            }
            if (focpos == 6)
            {
                schqno = Convert.ToString(txtDiscAmt.Value);
                txtDiscAmt.Value = schqno.Length > 1 ? Convert.ToDouble(schqno.Substring(0, schqno.Length - 1)) : 0;
            }
        }

        /// <summary>
        /// Pointing at an input makes it the keypad target and resets cnt; the other three
        /// mouse-enter handlers do the same for their inputs.
        /// </summary>
        private void txtSlMn_MouseEnter(object sender, EventArgs e)
        {
            focpos = 0; cnt = 0;
        }

        private void txtMrk_MouseEnter(object sender, EventArgs e)
        {
            focpos = 9; cnt = 0;
        }

        private void PercentIP_MouseEnter(object sender, EventArgs e)
        {
            focpos = 5; cnt = 0;
        }

        private void ValueIP_MouseEnter(object sender, EventArgs e)
        {
            focpos = 6; cnt = 0;
        }

        /// <summary>
        /// Toggles stypeG between 8 and 1 along with the button's checked state, then, when rows
        /// exist, toggles the current row's ColSType between 1 and 8 and adjusts the totals.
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
            decimal tot;
            if (DGV_Sale.Rows.Count < 1)
            {
                txtBarcdPrd.Focus(); return;                
            }
            else
            {
                DGV_Sale.CurrentRow.DefaultCellStyle.BackColor = Color.Pink;

                // The row's own ColSType chooses the branch: 1 turns the row to 8, removes
                // |ColAmount| + |ColTdAmt| from rows 0 and 1 and removes twice |ColTdAmt| from row
                // 2, while any other value restores the row to 1 and adds the same amounts back.
                if (Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColSType"].Value) == 1)
                {
                    DGV_Sale.CurrentRow.Cells["ColSType"].Value = 8;
                    flgTax = 1;
                    TaxCalculation(DGV_Sale.CurrentRow.Index);
                    GrdTot.Rows[1].Cells["ColAmt"].Value = Convert.ToDouble(GrdTot.Rows[1].Cells["ColAmt"].Value) - (Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColAmount"].Value)) + Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColTdAmt"].Value)));
                    GrdTot.Rows[0].Cells["ColAmt"].Value = Convert.ToDouble(GrdTot.Rows[0].Cells["ColAmt"].Value) - (Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColAmount"].Value)) + Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColTdAmt"].Value)));
                    GrdTot.Rows[2].Cells["ColAmt"].Value = Convert.ToDouble(GrdTot.Rows[2].Cells["ColAmt"].Value) - (Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColTdAmt"].Value)) * 2);
                    // The bill total is row 0 plus row 1 minus row 2, rounded to whole units, and
                    // row 3 keeps the rounding difference; for 100 + 12.40 − 5 = 107.40 the total
                    // is 107 and row 3 is −0.40, and decimal.Round sends 106.5 to 106 and 107.5 to
                    // 108.
                    tot = Convert.ToDecimal(GrdTot.Rows[0].Cells["ColAmt"].Value) + Convert.ToDecimal(GrdTot.Rows[1].Cells["ColAmt"].Value) - Convert.ToDecimal(GrdTot.Rows[2].Cells["ColAmt"].Value);
                    txtTotAmt.Text = (decimal.Round(tot, 0)).ToString();
                    GrdTot.Rows[3].Cells["ColAmt"].Value = Convert.ToDecimal(txtTotAmt.Text) - tot;
                }
                else
                {
                    DGV_Sale.CurrentRow.Cells["ColSType"].Value = 1;
                    DGV_Sale.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                    flgTax = 1;
                    TaxCalculation(DGV_Sale.CurrentRow.Index);
                    GrdTot.Rows[1].Cells["ColAmt"].Value = Convert.ToDouble(GrdTot.Rows[1].Cells["ColAmt"].Value) + (Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColAmount"].Value)) + Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColTdAmt"].Value)));
                    GrdTot.Rows[0].Cells["ColAmt"].Value = Convert.ToDouble(GrdTot.Rows[0].Cells["ColAmt"].Value) + (Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColAmount"].Value)) + Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColTdAmt"].Value)));
                    GrdTot.Rows[2].Cells["ColAmt"].Value = Convert.ToDouble(GrdTot.Rows[2].Cells["ColAmt"].Value) + (Math.Abs(Convert.ToDouble(DGV_Sale.CurrentRow.Cells["ColTdAmt"].Value)) * 2);
                    tot = Convert.ToDecimal(GrdTot.Rows[0].Cells["ColAmt"].Value) + Convert.ToDecimal(GrdTot.Rows[1].Cells["ColAmt"].Value) - Convert.ToDecimal(GrdTot.Rows[2].Cells["ColAmt"].Value);
                    txtTotAmt.Text = (decimal.Round(tot, 0)).ToString();
                    GrdTot.Rows[3].Cells["ColAmt"].Value = Convert.ToDecimal(txtTotAmt.Text) - tot;
                }
                Refresh1(); 
            }
        }


        /// <summary>
        /// Runs the query only while the grid is empty, so later calls keep the loaded list.
        /// </summary>
        private void SrchYearInvoice()
        {
            if (dgvYearInv.Rows.Count == 0)
            {
                DataTable dtPrd = new DataTable();
                // Selects vctype 1 invoices of branch BrnidG in the current and previous
                // accounting year, newest sysno first; cacr 2, 1 and 3 map to Cash, Credit and
                // Card, and any other value leaves Type null; the date comes twice, as dd/mm/yyyy
                // and as mm/dd/yyyy.
                String Str1 = "select ROW_NUMBER() OVER(ORDER BY sysno desc) AS Row,userinfo.username as UserName,"
                    + "convert(nvarchar(10),invdt,103) as 'INVDATE',convert(nvarchar(10),invdt,101) as 'INVDATE1',"
                    + "invno as 'BillNo',invamt as 'AMOUNT',case when cacr = 2 then 'Cash' when cacr = 1 then  'Credit' "
                    + "when cacr = 3 then 'Card' end as 'Type',DiscPer,sysno,invmaster.usrid,invmaster.brnid,"
                    + "invmaster.fn_sysid,Invmaster.addr1 'Name',Invmaster.Addr2 ,Invmaster.tranname 'Doctor',"
                    + "invmaster.mobile as 'Mobile',invmaster.transamt from invmaster,userinfo where "
                    + " invmaster.brnid='" + BrnidG + "' and invmaster.usrid = userinfo.userid and vctype=1 and "
                    + "invmaster.acyear in (" + GlobalClass.GlobalAcYear + ", " + Convert.ToInt32(GlobalClass.GlobalAcYear - 1) + ") order by sysno desc";
                SqlDataAdapter mysda = new SqlDataAdapter(Str1, GlobalClassSqlSev.Sqlcon);
                mysda.Fill(dtPrd);
                // The table is wrapped in the dvYearInv view, and that view, not the table, is the
                // grid's data source.
                dvYearInv = new DataView(dtPrd);
                dgvYearInv.DataSource = dvYearInv;
                DgvSrchInvDtls.Visible = false;
                DgvYearInvStyle();
            }
        }

        /// <summary>
        /// Hides every column and then shows the nine to display; the names it looks up must match
        /// the aliases in the SrchYearInvoice query.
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
        /// Finds invoices of the branches in GlobalClass.Brnids for the current accounting year
        /// whose date lies between the two masked dates, both formatted by GlobalClass.YYYY_MM_DD
        /// and passed as parameters.
        /// </summary>
        private void MobileNoInv(string MobileNo)
        {
            string AcFDt = GlobalClass.YYYY_MM_DD(MskFDtInvMob);
            string AcTDt = GlobalClass.YYYY_MM_DD(MskTDtInvMob);

            dtInvMob = new DataTable();
            string[] columns = { "brnid", "sysno", "invno", "invdt", "invamt", "Mobile" };
            String Str1 = "";
            // A non-empty number is matched as a prefix, so "98" finds every mobile starting with
            // 98; an empty one lists all invoices that have any mobile.
            if (MobileNo != "")
            {
                Str1 = "select brnid,sysno,Invno,convert(nvarchar(10),invdt,103) Date,invamt,mobile from Invmaster where brnid in (" + GlobalClass.Brnids + ") and acyear='" + GlobalClass.GlobalAcYear + "' and vctype=1 and mobile like  @mobile + '%' and invdt >=@fdt and invdt <=@tdt  order by sysno desc";
            }
            else
            {
                Str1 = "select brnid,sysno,Invno,convert(nvarchar(10),invdt,103) Date,invamt,mobile from Invmaster where brnid in (" + GlobalClass.Brnids + ") and acyear='" + GlobalClass.GlobalAcYear + "' and vctype=1 and mobile <> '' and invdt >=@fdt and invdt <=@tdt order by sysno desc";
            }
            SqlDataAdapter reader = new SqlDataAdapter(Str1, GlobalClassSqlSev.Sqlcon);
            reader.SelectCommand.Parameters.AddWithValue("@mobile", MobileNo ?? "");
            reader.SelectCommand.Parameters.AddWithValue("@fdt", AcFDt);
            reader.SelectCommand.Parameters.AddWithValue("@tdt", AcTDt);
            reader.Fill(dtInvMob);
            dgvfindinvStyle();
        }

        /// <summary>
        /// Binds dtInvMob and shows the search panel; the column setup and totals run only when
        /// there are rows and more than three columns, and otherwise the headers are hidden.
        /// </summary>
        private void dgvfindinvStyle()
        {
            panelEx2.Visible = true;
            dgvfindinv.DataSource = dtInvMob;
            panelInvFind.Dock = DockStyle.Fill;
            panelInvFind.Focus();
            panelInvFind.Visible = true;
            if (dgvfindinv.Rows.Count > 0 && dgvfindinv.Columns.Count > 3)
            {
                dgvfindinv.Columns["sysno"].Visible = false;
                dgvfindinv.Columns["brnid"].Visible = false;
                dgvfindinv.Columns["Invno"].HeaderText = "BillNo";
                dgvfindinv.Columns["invamt"].HeaderText = "Amount";
                dgvfindinv.Columns["invamt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                lblTotQty.Dock = DockStyle.Left;
                panelInvFind.Focus();
                panelInvFind.Visible = true;
                dgvfindinv.Visible = true;
                dgvfindinv.BringToFront();
                decimal tqty = 0;
                for (int i = 0; i < dgvfindinv.Rows.Count; i++)
                {
                    // Rows from another branch are tinted pink, compared as text against
                    // GlobalClass.GlobalBrID.
                    if (dgvfindinv.Rows[i].Cells["brnid"].Value.ToString() != GlobalClass.GlobalBrID.ToString())
                    {
                        dgvfindinv.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                    }
                    // Sums the amounts of all listed rows; rows of 100, 250.50 and 80 give "Total
                    // Row(s) : 3, Amount : 430.50".
                    tqty += Convert.ToDecimal(dgvfindinv.Rows[i].Cells["invamt"].Value);
                }
                lblTotQty.Text = "Total Row(s) : " + dgvfindinv.Rows.Count.ToString() + ", Amount : " + tqty;
                dgvfindinv.ColumnHeadersVisible = true;
            }
            else
            {
                dgvfindinv.ColumnHeadersVisible = false;
            }
        }

        /// <summary>
        /// On Enter the mark is written to the current sale row when one exists, and gbstr and
        /// BarSearch are cleared.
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
                // Even with no rows, the mark and barcode boxes are cleared and the keypad returns
                // to the barcode box with focpos 0.
                txtMrk.Text = "";
                txtBarcdPrd.Focus(); focpos = 0; cnt = 0;
                txtBarcdPrd.Text = "";
            }
        }
        #endregion Private Methods
    }
}
