/*
 * Shows a product's batches for picking, adds the picked batch to the sale grid, and works out
 * each sale line's discounts, tax and amount. batchshow formats DGV_Batch and brings its panel
 * forward. Fillgrd adds a row from the selected batch and sets flgTax to 1 before TaxCalculation
 * runs. TaxCalculation reads the row's cells, picks a base rate from GlobalClass.POSON and calls
 * taxcal only when flgTax is set or some input differs from the *G snapshot fields. taxcal writes
 * the computed cells back and adds to the st0–st3 running sums. The button handlers move the
 * current cell to quantity, rate or discount for editing, and fall back to the barcode box when
 * there is nothing to edit.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Fenlevio.Entry;
using RtnPrice;
using Fenlevio.Reports;
using System.Data.SQLite;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Fenlevio.Entry;

using RtnPrice;
using System.Xml.Serialization;
namespace Fenlevio.Entry
{
    public partial class PhPosChallan : Form
    {
        /// <summary>
        /// Formats the batch picker grid and shows its panel; when DGV_Batch has no rows it does
        /// nothing at all, so the panel stays as it was.
        /// </summary>
        private void batchshow()
        {
            if (DGV_Batch.Rows.Count > 0)
            {
                // The panel title is taken from the first batch row's product name and pack, even
                // when several rows are listed.
                panelBatchTop.Text = DGV_Batch.Rows[0].Cells["Prdname"].Value.ToString() + ", " + DGV_Batch.Rows[0].Cells["PrdPack"].Value.ToString();
                txtBatch.Text = "";
                panelBat.Visible = true;
                panelBat.BringToFront();
                
                DGV_Batch.Columns["batchid"].Visible = false;
                // Only sysprd is checked before use; every other column named below must exist,
                // because a missing name returns null from Columns and the property set would
                // throw.
                if (DGV_Batch.Columns.Contains("sysprd"))
                {
                    DGV_Batch.Columns["sysprd"].Visible = false;
                }
                DGV_Batch.Columns["brnid"].Visible = false;
                DGV_Batch.Columns["acyear"].Visible = false;
                DGV_Batch.Columns["batchno"].Visible = true;
                // With expiry tracking the batchno column is labelled "Batch" and a narrow expiry
                // column is shown; without it the same column is relabelled "Type" and expiry is
                // hidden.
                if (GlobalClass.AllowExpiry)
                {
                    DGV_Batch.Columns["batchno"].HeaderText = "Batch";
                    DGV_Batch.Columns["expmnth"].Visible = true;
                    DGV_Batch.Columns["expmnth"].Width = 20;
                    DGV_Batch.Columns["expmnth"].HeaderText = "Exp";
                }                    
                else
                {
                    DGV_Batch.Columns["batchno"].HeaderText = "Type";
                    DGV_Batch.Columns["expmnth"].Visible = false;
                }
                //to check size
                if (GlobalClass.ShowSizeInPos)
                {
                    DGV_Batch.Columns["Size"].Visible = true;
                }
                else
                {
                    DGV_Batch.Columns["Size"].Visible = false;
                }
                DGV_Batch.Columns["Brack"].Visible = false;
                DGV_Batch.Columns["PRate"].Visible = false;
                DGV_Batch.Columns["MRP"].Visible = true;
                DGV_Batch.Columns["MRP"].HeaderText = "MRP";
                DGV_Batch.Columns["clstk"].Visible = true;
                DGV_Batch.Columns["clstk"].HeaderText = "Stock";
                DGV_Batch.Columns["clstk"].DefaultCellStyle.BackColor = System.Drawing.Color.LightPink;
                DGV_Batch.Columns["stkrate"].Visible = false;
                DGV_Batch.Columns["transrate"].Visible = false;
                DGV_Batch.Columns["rate1"].Visible = false;
                DGV_Batch.Columns["rate2"].Visible = false;
                DGV_Batch.Columns["rate3"].Visible = false;
                DGV_Batch.Columns["prdname"].Visible = false;
                DGV_Batch.Columns["prdpack"].Visible = false;
                DGV_Batch.Columns["salDis"].HeaderText = "Dis%";
                DGV_Batch.Columns["salDis"].Width = 40;
                DGV_Batch.Columns["salDis"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Batch.Columns["mfgid"].Visible = false;
                DGV_Batch.Columns["ssysid"].Visible = false;
                DGV_Batch.Columns["staxid"].Visible = false;
                DGV_Batch.Columns["stkgrpid"].Visible = false;
                DGV_Batch.Columns["box"].Visible = false;
                DGV_Batch.Columns["unitid"].Visible = false;
                DGV_Batch.Columns["SchQty"].Visible = false;
                DGV_Batch.Columns["SchFree"].Visible = false;
                DGV_Batch.Columns["cldfstk"].Visible = false;
                // A new bold Arial font is created for the headers on every call.
                Font ft = new Font("Arial", 9, FontStyle.Bold);
                DGV_Batch.ColumnHeadersDefaultCellStyle.Font = ft;

                // Both columns are set to NotSet before their fixed widths below are applied.
                DGV_Batch.Columns["retrate"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                DGV_Batch.Columns["batchno"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                DGV_Batch.Columns["retrate"].HeaderText = "Rate";
                DGV_Batch.Columns["retrate"].Visible = true;
                DGV_Batch.Columns["retrate"].Width = 60;
                DGV_Batch.Columns["batchno"].Width = 100;
                DGV_Batch.Columns["barcode"].HeaderText = "Barcode";
                DGV_Batch.Columns["prdbarcd"].HeaderText = "PrdBarCd";
                DGV_Batch.Columns["MRP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Batch.Columns["clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DGV_Batch.Columns["retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                
            }
        }

        /// <summary>
        /// Puts the current sale row into edit mode on quantity or rate; it assumes CurrentRow is
        /// set whenever the grid has rows.
        /// </summary>
        private void btnchangeQty_Click(object sender, EventArgs e)
        {
            if (DGV_Sale.Rows.Count > 0)
            {
                // In multi-rate mode a line whose rate is still zero is sent to the rate cell
                // first, so a price is entered before the quantity; a non-zero rate goes straight
                // to quantity.
                if (GlobalClass.AllowMultiRate)
                {
                    if (Convert.ToDecimal(DGV_Sale.CurrentRow.Cells["ColRate"].Value) != 0)
                    {
                        DGV_Sale.CurrentCell = DGV_Sale.CurrentRow.Cells["ColQnty"];
                        DGV_Sale.CurrentRow.Cells["ColQnty"].ReadOnly = false;
                    }
                    else
                    {
                        DGV_Sale.CurrentCell = DGV_Sale.CurrentRow.Cells["ColRate"];
                        DGV_Sale.CurrentRow.Cells["ColRate"].ReadOnly = false;
                    }
                    DGV_Sale.BeginEdit(true);
                }
                else
                {
                    DGV_Sale.CurrentCell = DGV_Sale.CurrentRow.Cells["ColQnty"];
                    DGV_Sale.CurrentRow.Cells["ColQnty"].ReadOnly = false;
                    DGV_Sale.BeginEdit(true);
                }


            }
        }

        /// <summary>
        /// Sets focpos to 3 and clears cnt, then either opens the quantity or rate cell for editing
        /// or returns focus to the barcode box.
        /// </summary>
        private void PosQntyChange()
        {
            expandablePanel1.Expanded = true;
            focpos = 3;
            cnt = 0;
            if (DGV_Sale.Rows.Count > 0)
            {
                // In quick barcode scan mode no cell is opened and focus goes back to the barcode
                // box, even when rows exist.
                if (!GlobalClass.QuickBarcodeScan)
                {
                    // Unlike btnchangeQty_Click, multi-rate mode here always opens the rate cell,
                    // whatever its current value.
                    if (GlobalClass.AllowMultiRate)
                    {
                        DGV_Sale.CurrentCell = DGV_Sale.CurrentRow.Cells["ColRate"];
                        DGV_Sale.CurrentRow.Cells["ColRate"].ReadOnly = false;
                        DGV_Sale.BeginEdit(true);
                    }
                    else
                    {
                        DGV_Sale.CurrentCell = DGV_Sale.CurrentRow.Cells["ColQnty"];
                        DGV_Sale.CurrentRow.Cells["ColQnty"].ReadOnly = false;
                        DGV_Sale.BeginEdit(true);
                    }
                }
                else
                {
                    txtBarcdPrd.Focus();
                }
            }
            else
            {
                txtBarcdPrd.Focus();
            }
        }
        /// <summary>
        /// Sets focpos to 2 and moves to the discount cell without calling BeginEdit, so editing
        /// starts only when the user types there.
        /// </summary>
        private void btnItmDisc_Click(object sender, EventArgs e)
        {
            focpos = 2;
            cnt = 0;
            // The && stops CurrentRow from being read when the grid is empty.
            if (DGV_Sale.Rows.Count > 0 && DGV_Sale.CurrentRow.Cells["ColDisc"].Visible == true)
            {
                DGV_Sale.CurrentRow.Cells["ColDisc"].ReadOnly = false;
                DGV_Sale.CurrentCell = DGV_Sale.CurrentRow.Cells["ColDisc"];
                DGV_Sale.Focus();

            }
            else
            {
                txtBarcdPrd.Focus();
            }


        }

        /// <summary>
        /// SaleRateChage first unlocks the rate cell and sets the same focpos and cnt; the rest
        /// then checks visibility and warns the user when the rate column is hidden.
        /// </summary>
        private void btnChangeRate_Click(object sender, EventArgs e)
        {
            SaleRateChage();

            expandablePanel1.Expanded = true;
            focpos = 4;
            cnt = 0;
            if (DGV_Sale.Rows.Count > 0 && DGV_Sale.CurrentRow.Cells["ColRate"].Visible == true)
            {
                DGV_Sale.CurrentRow.Cells["ColRate"].ReadOnly = false;
                DGV_Sale.CurrentCell = DGV_Sale.CurrentRow.Cells["ColRate"];
                DGV_Sale.Focus();
            }
            else
            {
                if (DGV_Sale.Rows.Count > 0 && DGV_Sale.CurrentRow.Cells["ColRate"].Visible == false)
                {
                    MessageBox.Show("Rate Not Visible", "Message");
                }
                txtBarcdPrd.Focus();
            }
        }

        /// <summary>
        /// Sets focpos to 4 and clears cnt. It unlocks the rate cell even when that cell is hidden,
        /// but moves the current cell there only if it is visible.
        /// </summary>
        private void SaleRateChage()
        {
            expandablePanel1.Expanded = true;
            focpos = 4;
            cnt = 0;
            if (DGV_Sale.Rows.Count > 0)
            {
                DGV_Sale.CurrentRow.Cells["ColRate"].ReadOnly = false;
                if (DGV_Sale.CurrentRow.Cells["ColRate"].Visible)
                    DGV_Sale.CurrentCell = DGV_Sale.CurrentRow.Cells["ColRate"];
                DGV_Sale.Focus();
            }
            else
            {
                txtBarcdPrd.Focus();
            }
        }

        /// <summary>
        /// Replaces one line's old amount in the totals grid with its new net amount and refreshes
        /// the rounded bill total. GrdTot rows 0–2 are summed, and row 3 holds the round-off.
        /// </summary>
        private double grdtotal(double qty, double rate, double discAmt, double gtot, double taxAmt)
        {
            double lineNetAmt = 0;
            decimal tot = 0;
            lineNetAmt = rate * qty;
            lineNetAmt = lineNetAmt - discAmt;
            // gtot is taken out as the new net is added. Example: row 0 holds 500, gtot is 100,
            // and qty 3 at rate 40 with discount 10 gives a net of 110, so row 0 becomes 510.
            GrdTot.Rows[0].Cells["ColAmt"].Value = Convert.ToDouble(GrdTot.Rows[0].Cells["ColAmt"].Value) + lineNetAmt - gtot;
            tot = Convert.ToDecimal(GrdTot.Rows[0].Cells["ColAmt"].Value) + Convert.ToDecimal(GrdTot.Rows[1].Cells["ColAmt"].Value) + Convert.ToDecimal(GrdTot.Rows[2].Cells["ColAmt"].Value);
            // decimal.Round with no mode rounds half to even, so a sum of 510.50 shows as 510 and
            // row 3 gets -0.50.
            txtTotAmt.Text = decimal.Round(tot, 0).ToString();
            GrdTot.Rows[3].Cells["ColAmt"].Value = Convert.ToDecimal(txtTotAmt.Text) - tot;

            int[] Money = new int[11];
            // MoneyReceive is given the rounded total as an Int32, so txtTotAmt must hold a whole
            // number by this point.
            Money = RtnPrice.Money.MoneyReceive(Convert.ToInt32(txtTotAmt.Text));

            return lineNetAmt;
        }

        
        /// <summary>
        /// Shows the change due for a cash amount button: the button's text less the bill total.
        /// Example: a 500 button against a total of 430 shows 70. A button with empty text does
        /// nothing.
        /// </summary>
        private void btnfunc(DevComponents.DotNetBar.ButtonX b1)
        {

            if (b1.Text == "")
            {

            }
            else
            {
                b1.ForeColor = System.Drawing.Color.Red;
                lblDue.Text = Convert.ToDouble((Convert.ToDouble(b1.Text) - Convert.ToDouble(txtTotAmt.Text))).ToString();
            }

        }
        /// <summary>
        /// Enter in the batch text box hands the selected batch on through Enterfnc with
        /// SysprdGlobal.
        /// </summary>
        private void txtBatch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (e.KeyChar == '\r')
                {
                    Enterfnc(SysprdGlobal);

                }
            }
        }

        /// <summary>
        /// Reads one sale row's values and recomputes its tax only when a recompute is forced or an
        /// input has changed.
        /// </summary>
        private void TaxCalculation(Int32 Rowindx)
        {

            // The work runs only when flgTax is 1 or the grid's current cell is one of the listed
            // pricing cells of this same row; edits to any other cell leave the row's amounts
            // untouched.
            if ((flgTax == 1) || (DGV_Sale.CurrentCell == DGV_Sale.Rows[Rowindx].Cells["ColRate"]) || (DGV_Sale.CurrentCell == DGV_Sale.Rows[Rowindx].Cells["ColDisc"]) ||
                    (DGV_Sale.CurrentCell == DGV_Sale.Rows[Rowindx].Cells["ColMRP"]) || (DGV_Sale.CurrentCell == DGV_Sale.Rows[Rowindx].Cells["ColQnty"]) ||
                    (DGV_Sale.CurrentCell == DGV_Sale.Rows[Rowindx].Cells["ColSDisc"]) || (DGV_Sale.CurrentCell == DGV_Sale.Rows[Rowindx].Cells["ColFree"]) ||
                    (DGV_Sale.CurrentCell == DGV_Sale.Rows[Rowindx].Cells["ColDiscAmt"]) || (DGV_Sale.CurrentCell == DGV_Sale.Rows[Rowindx].Cells["ColAmount"]) ||
                    (DGV_Sale.CurrentCell == DGV_Sale.Rows[Rowindx].Cells["ColTax"]))
            {
                decimal qnty = 0; decimal Rate = 0; decimal MRP = 0;
                decimal P_disc = 0; decimal Scheme = 0; decimal PDiscAmt = 0; decimal qclstk = 0;
                decimal TdPer = 0; decimal TxRt = 0; Int32 TxOQty = 0;
                Int32 TxORt = 0; Int32 TxBfDis = 0; Int32 stype = 0;
                decimal totQnty = 0;
                decimal Brate = 0;
                decimal qfree = 0;
                decimal SRate = 0;
                decimal TRate = 0;
                decimal Rate1 = 0;
                decimal Rate2 = 0;
                decimal Prate = 0;
                Int32 ltIncl = 0;
                // A missing unit counts as 1, so quantities are not divided by zero; every other
                // missing value counts as 0.
                decimal unit = 1;
                if (DGV_Sale.Rows[Rowindx].Cells["ColUnit"].Value != null)
                {
                    unit = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColUnit"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColQnty"].Value != null)
                {
                    qnty = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColQnty"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColFree"].Value != null)
                {
                    qfree = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColFree"].Value);
                }
                // Paid and free quantities are each passed through Qnty2Lose with the row's unit,
                // added together, and passed back through Lose2Qnty.
                totQnty = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(qnty, unit) + GlobalClass.Qnty2Lose(qfree, unit), unit);
                if (DGV_Sale.Rows[Rowindx].Cells["ColDisc"].Value != null)
                {
                    P_disc = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColDisc"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColSDisc"].Value != null)
                {
                    Scheme = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColSDisc"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColRate"].Value != null)
                {
                    Rate = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColRate"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColMRP"].Value != null)
                {
                    MRP = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColMRP"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColStkRate"].Value != null)
                {
                    SRate = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColStkRate"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColTrnRate"].Value != null)
                {
                    TRate = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColTrnRate"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColRate1"].Value != null)
                    Rate1 = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColRate1"].Value);
                if (DGV_Sale.Rows[Rowindx].Cells["ColRate2"].Value != null)
                    Rate2 = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColRate2"].Value);
                if (DGV_Sale.Rows[Rowindx].Cells["ColPrate"].Value != null)
                    Prate = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColPrate"].Value);
                if (DGV_Sale.Rows[Rowindx].Cells["ColDiscAmt"].Value != null)
                {
                    PDiscAmt = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColDiscAmt"].Value);
                }

                if (DGV_Sale.Rows[Rowindx].Cells["ColStype"].Value != null)
                {
                    stype = Convert.ToInt32(DGV_Sale.Rows[Rowindx].Cells["ColStype"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColTxBfDis"].Value != null)
                {
                    TxBfDis = Convert.ToInt32(DGV_Sale.Rows[Rowindx].Cells["ColTxBfDis"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColTxOnRt"].Value != null)
                {
                    TxORt = Convert.ToInt32(DGV_Sale.Rows[Rowindx].Cells["ColTxOnRt"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColTxOnQty"].Value != null)
                {
                    TxOQty = Convert.ToInt32(DGV_Sale.Rows[Rowindx].Cells["ColTxOnQty"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColTxRt"].Value != null)
                {
                    TxRt = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColTxRt"].Value);
                }
                if (DGV_Sale.Rows[Rowindx].Cells["ColClStk"].Value != null)
                {
                    qclstk = Convert.ToDecimal(DGV_Sale.Rows[Rowindx].Cells["ColClStk"].Value);
                }
                // The base rate used for tax follows the POSON setting. If POSON matches none of
                // these six strings, Brate stays 0, and so do the tax and the tax base in taxcal.
                if (GlobalClass.POSON == "Retail Rate")
                {
                    Brate = Rate;
                }
                else if (GlobalClass.POSON == "MRP")
                {
                    Brate = MRP;
                }
                else if (GlobalClass.POSON == "Transfer")
                {
                    Brate = TRate;
                }
                else if (GlobalClass.POSON == "Stock")
                {
                    Brate = SRate;
                }
                else if (GlobalClass.POSON == "Rate1")
                {
                    Brate = Rate1;
                }
                else if (GlobalClass.POSON == "Rate2")
                {
                    Brate = Rate2;
                }
                // ltIncl is always 1 here, so taxcal treats the rate as tax-inclusive and never
                // takes its ltIncl == 2 branch from this caller.
                ltIncl = 1;
                TdPer = Convert.ToDecimal(txtDiscP.Value);
                // Each current value is compared with its *G snapshot field; a forced call (flgTax
                // == 1) skips this test.
                if ((flgTax == 1) || (qnty != qntyG) || (qfree != freeG) || (totQnty != totQntyG)
                    || (Rate != rateG) || (MRP != MRPG) || (PDiscAmt != DiscAmtG) || (P_disc) != PdiscG || (Scheme != SdiscG) || (TdPer != BdiscG) || (TxRt != TxRtG) ||
                    (TxOQty != TxOQtyG) || (TxORt != TxORtG) || (TxBfDis != TxBfDisG) || (ltIncl != ltInclG) || (stype != stypeG) || (unit != UnitG))
                {
                    taxcal(qnty, totQnty, Rate, Brate, PDiscAmt, P_disc, Scheme, TdPer, TxRt, TxOQty, TxORt, TxBfDis, ltIncl, stype, Rowindx, unit);
                    // After a run the snapshots are zeroed and flgTax is cleared, so until the
                    // snapshots are reassigned, the next call recomputes whenever any compared
                    // value is non-zero.
                    qntyG = new decimal(0); freeG = new decimal(0); totQntyG = new decimal(0);
                    rateG = new decimal(0); MRPG = new decimal(0); DiscAmtG = new decimal(0); PdiscG = new decimal(0);
                    SdiscG = new decimal(0); BdiscG = new decimal(0); TxRtG = new decimal(0); TxOQtyG = 0;
                    TxORtG = 0; TxBfDisG = 0; ltInclG = 0; flgTax = 0;
                }
            }
        }

        /// <summary>
        /// Computes a line's gross, discount, tax and net amounts, writes them into row rowndx and
        /// adds them to the st running sums. The rate parameter is reused to hold the line's net
        /// amount.
        /// </summary>
        private void taxcal(decimal qnty, decimal totQnty, decimal rate, decimal Trate, decimal DiscAmt, decimal Pdisc, decimal Sdisc, decimal Bdisc, decimal TxRt, Int32 TxOQty,
            Int32 TxORt, Int32 TxBfDis, Int32 ltIncl, Int32 stype, Int32 rowndx, decimal unit)
        {

            decimal GrsAmt = 0; decimal SdiscAmt = 0; decimal BdiscAmt = 0; decimal TxAmt = 0; decimal ColAmt = 0;
            // Gross is quantity times rate per unit. Example: qty 10, rate 120 and unit 12 give
            // 100.
            GrsAmt = qnty * (rate / unit);
            //dis cal
            if (Pdisc != 0 && Pdisc > 0)
            {
                // The DiscAmt passed in is always replaced: a positive percent gives gross ×
                // percent / 100, and any other value gives 0. Example: gross 100 at 10% gives 10.
                DiscAmt = GrsAmt * Pdisc / 100;
            }
            else
            {
                DiscAmt = 0;
            }
            // A negative line discount is not used as a line discount. It is added to the scheme
            // percent read from the row.
            if (Pdisc < 0)
            {
                Sdisc = Sdisc + Pdisc;
                DiscAmt = 0;
            }
            // Each discount applies to what the earlier ones leave. Example: gross 100, line
            // discount 10, scheme 5% gives 4.5, then bill discount 2% of 85.5 gives 1.71.
            if (Sdisc != 0)
            {
                SdiscAmt = (GrsAmt - DiscAmt) * Sdisc / 100;
            }
            if (Bdisc != 0)
            {
                BdiscAmt = (GrsAmt - SdiscAmt - DiscAmt) * Bdisc / 100;
            }
            // With TxOQty set, tax is based on paid quantity only; otherwise it uses the combined
            // paid-plus-free quantity through Lose2Qnty.
            if (TxOQty == 1)
            {
                TxAmt = Trate * (qnty / unit);
            }
            else
            {
                TxAmt = Trate * GlobalClass.Lose2Qnty(totQnty, unit);
            }
            // TxBfDis set means tax is charged on the base after all three discounts are taken
            // off.
            if (TxBfDis == 1)
            {
                TxAmt = TxAmt - (DiscAmt + SdiscAmt + BdiscAmt);
            }
            if (ltIncl == 1)
            {
                if (TxRt != 0)
                {
                    // This factor reduces to TxRt / (100 + TxRt), which takes the tax out of an
                    // inclusive amount. Example: a base of 118 at 18% gives 18.
                    ColAmt = TxAmt * (100 / ((100 + TxRt) / TxRt) / 100);
                }
            }
            else
            {
                if (TxRt != 0)
                {
                    // Exclusive tax is a plain percent of the base. Example: a base of 100 at 18%
                    // gives 18.
                    ColAmt = TxAmt * TxRt / 100;
                }
            }
            // Only ltIncl == 2 adds the tax to the line amount; in every other case the amount is
            // gross less the discounts.
            if (ltIncl == 2)
            {
                rate = GrsAmt - (DiscAmt + SdiscAmt + BdiscAmt) + ColAmt;
            }
            else
            {
                rate = GrsAmt - (DiscAmt + SdiscAmt + BdiscAmt);
            }

            // Lines with stype 8 or 11 are stored as negatives. Their sum goes to st1 rather than
            // st0, with Math.Abs forcing the sign whatever the computed values were.
            if (stype == 8 || stype == 11)
            {
                DGV_Sale.Rows[rowndx].Cells["ColDiscAmt"].Value = Convert.ToDouble(0 - DiscAmt);
                DGV_Sale.Rows[rowndx].Cells["ColSdamt"].Value = Convert.ToDouble(0 - SdiscAmt);
                DGV_Sale.Rows[rowndx].Cells["ColTdAmt"].Value = Convert.ToDouble(0 - BdiscAmt);
                DGV_Sale.Rows[rowndx].Cells["ColRQ"].Value = Convert.ToDouble(0 - GrsAmt);
                DGV_Sale.Rows[rowndx].Cells["ColTaxamt"].Value = Convert.ToDouble(0 - ColAmt);
                DGV_Sale.Rows[rowndx].Cells["ColAmount"].Value = Convert.ToDouble(0 - rate);
                st1 += 0 - (Math.Abs(rate) + Math.Abs(BdiscAmt));
                st2 += 0 - Math.Abs(BdiscAmt);
                st3 += 0 - Math.Abs(rate);
            }
            else
            {
                DGV_Sale.Rows[rowndx].Cells["ColDiscAmt"].Value = Convert.ToDouble(DiscAmt);
                DGV_Sale.Rows[rowndx].Cells["ColSdamt"].Value = Convert.ToDouble(SdiscAmt);
                DGV_Sale.Rows[rowndx].Cells["ColTdAmt"].Value = Convert.ToDouble(BdiscAmt);
                DGV_Sale.Rows[rowndx].Cells["ColRQ"].Value = Convert.ToDouble(GrsAmt);
                DGV_Sale.Rows[rowndx].Cells["ColTaxamt"].Value = Convert.ToDouble(ColAmt);
                DGV_Sale.Rows[rowndx].Cells["ColAmount"].Value = Convert.ToDouble(rate);
                // st0 and st1 carry amount plus bill discount; st2 carries the bill discount, and
                // st3 the net amount, for both kinds of line.
                st0 += Math.Abs(rate) + Math.Abs(BdiscAmt);
                st2 += Math.Abs(BdiscAmt);
                st3 += Math.Abs(rate);
            }
        }

        /// <summary>
        /// Adds the selected batch as a new sale line and computes its amounts. An empty batch grid
        /// does nothing.
        /// </summary>
        private void Fillgrd()
        {

            if (DGV_Batch.Rows.Count == 0)
            {
            }
            else
            {
                bool ExstRow = false;
                DGV_Batch.Select();
                // Unless every scan must get its own row, a batch that ChkBatchId reports as
                // already present adds no new row. With EachScanEachRow, the same batch can fill
                // several rows.
                if (!GlobalClass.EachScanEachRow)
                {

                    if (SrchRows)
                    {
                        ExstRow = ChkBatchId(DGV_Batch.CurrentRow.Cells["batchid"].Value.ToString());
                    }
                }
                // A row is added only when SrchRows is true, so a false SrchRows adds nothing even
                // for a new batch.
                if ((ExstRow == false) && (SrchRows == true))
                {
                    RowIndex = 0;
                    DGV_Sale.Rows.Add(1);
                    DGV_Sale.CurrentCell = DGV_Sale.Rows[DGV_Sale.Rows.Count - 1].Cells["ColSlNo"];
                    // x is the new last row's index, which GetDataFromBatchInfo fills from the
                    // chosen batch id.
                    x = DGV_Sale.Rows.Count - 1;
                    GetDataFromBatchInfo(DGV_Batch.CurrentRow.Cells["batchid"].Value.ToString(), x);
                    // flgTax is set so that TaxCalculation runs past its change test for the new
                    // row; it is cleared again after Refresh1.
                    flgTax = 1;
                    TaxCalculation(DGV_Sale.CurrentRow.Index);
                    Refresh1();
                    flgTax = 0;
                }
            }

        }
        /// <summary>
        /// Every key pressed in the batch text box is passed, with the batch grid, to UpDown.
        /// </summary>
        private void txtBatch_KeyDown(object sender, KeyEventArgs e)
        {
            UpDown(DGV_Batch, e);

        }

    }
}
