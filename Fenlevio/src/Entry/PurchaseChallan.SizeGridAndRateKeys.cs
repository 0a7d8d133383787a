/*
 * Recalculates purchase-challan rates and totals as the user edits, and handles the form's
 * keyboard, print and lookup events. Editing a row of the size grid DGV_SizeD rewrites that row's
 * dependent rates from per-rate percentage settings stored in hidden columns, then recomputes its
 * tax, discount and total through taxcal. The product panel does the same from its combo boxes and
 * percentage inputs when Enter is pressed in txtR2Rt. Escape closes the topmost open panel, or
 * clears the form if none is open, and F5 writes back the current purchase row. Printing saves the
 * bill first, then fills QblDs's "salebill" table from the database and hands it to the
 * PurBill.rpt report.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;

namespace Fenlevio.Entry
{
    public partial class PurchaseChallan : Form
    {
        // setting bt Dgv conditon and Set values 
        private void DGV_SizeD_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Dgv Grid Calculation 
            if (DGV_SizeD.Rows.Count > 0)
            {
                // Once any cell edit ends, the grid stops offering its blank new-row line, so
                // every row the calculations below can index is a real size row.
                DGV_SizeD.AllowUserToAddRows = false;

                // Rate derivation runs only when the edited cell is the purchase rate, MRP or
                // sales rate, because these are the three bases the per-rate settings can refer
                // to.
                if (DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"] || DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"] || DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"])
                {
                    // This sets the form-level flgTax; the totals block below declares its own
                    // local flgTax from cmbSaletype, so this value is not what reaches taxcal
                    // there.
                    flgTax = 1;

                    // The ...RON values are base codes (1 = purchase rate plus a percentage, 2 =
                    // MRP less a percentage, 3 = sales rate less a percentage) and the ...ro
                    // values are those percentages, one pair each for the sales, stock, transfer,
                    // rate 1 and rate 2 columns.
                    double SalesRON = 0;
                    double SaleRon = 0;
                    double MRP = 0;
                    double PRate = 0;
                    double SalesRate = 0;

                    double StkRON = 0;
                    double StkRo = 0;
                    double TRON = 0;
                    double Tro = 0;
                    double R1RON = 0;
                    double R1ro = 0;
                    double R2RON = 0;
                    double R2ro = 0;

                    SalesRON = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColSlRtOn3"].Value);
                    StkRON = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColStkRtOn3"].Value);
                    TRON = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColTrnRtOn3"].Value);
                    R1RON = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColRt1RtOn3"].Value);
                    R2RON = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColRt2RtOn3"].Value);

                    SaleRon = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColSlRt3"].Value);
                    StkRo = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColStkRt3"].Value);
                    Tro = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColTrnRt3"].Value);
                    R1ro = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColRt1Rt3"].Value);
                    R2ro = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColRt2Rt3"].Value);



                    // An empty base cell leaves its variable at 0, so derived rates for that base
                    // come out as 0.
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value) != 0)
                    {
                        PRate = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value);
                    }
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Value) != 0)
                    {
                        MRP = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Value);
                    }
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value) != 0)
                    {
                        SalesRate = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value);
                    }

                    // Purchase-rate base marks up. For example, PRate 100 with a sales percentage
                    // of 20 and code 1 gives ColumnReRate3 = 100 + 100 × 0.20 = 120. A percentage
                    // of 0 leaves the target cell unchanged rather than copying the base.
                    if (DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"])
                    {
                        if (SalesRON == 1 && SaleRon != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value = Convert.ToDouble(PRate + (PRate * (SaleRon / 100)));
                        }
                        if (StkRON == 1 && StkRo != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value = Convert.ToDouble(PRate + (PRate * (StkRo / 100)));
                        }
                        if (TRON == 1 && Tro != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTrRate3"].Value = Convert.ToDouble(PRate + (PRate * (Tro / 100)));
                        }
                        if (R1RON == 1 && R1ro != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate13"].Value = Convert.ToDouble(PRate + (PRate * (R1ro / 100)));
                        }
                        if (R2RON == 1 && R2ro != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate23"].Value = Convert.ToDouble(PRate + (PRate * (R2ro / 100)));
                        }
                    }

                    // MRP base discounts down. For example, MRP 200 with a stock percentage of 10
                    // and code 2 gives ColumnStkRate3 = 200 − 20 = 180.
                    if ((DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"]))
                    {
                        if (SalesRON == 2 && SaleRon != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value = Convert.ToDouble(MRP - (MRP * (SaleRon / 100)));
                        }
                        if (StkRON == 2 && StkRo != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value = Convert.ToDouble(MRP - (MRP * (StkRo / 100)));
                        }
                        if (TRON == 2 && Tro != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTrRate3"].Value = Convert.ToDouble(MRP - (MRP * (Tro / 100)));
                        }
                        if (R1RON == 2 && R1ro != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate13"].Value = Convert.ToDouble(MRP - (MRP * (R1ro / 100)));
                        }
                        if (R2RON == 2 && R2ro != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate23"].Value = Convert.ToDouble(MRP - (MRP * (R2ro / 100)));
                        }
                    }
                    // Sales-rate base discounts down from the sales rate just entered. With code 3
                    // on the sales column itself, the entered value is overwritten: 150 with 10%
                    // becomes 135.
                    if ((DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"]))
                    {
                        if (SalesRON == 3 && SaleRon != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value = Convert.ToDouble(SalesRate - (SalesRate * (SaleRon / 100)));
                        }
                        if (StkRON == 3 && StkRo != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value = Convert.ToDouble(SalesRate - (SalesRate * (StkRo / 100)));
                        }
                        if (TRON == 3 && Tro != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTrRate3"].Value = Convert.ToDouble(SalesRate - (SalesRate * (Tro / 100)));
                        }
                        if (R1RON == 3 && R1ro != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate13"].Value = Convert.ToDouble(SalesRate - (SalesRate * (R1ro / 100)));
                        }
                        if (R2RON == 3 && R2ro != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate23"].Value = Convert.ToDouble(SalesRate - (SalesRate * (R2ro / 100)));
                        }
                    }
                    // The highlighting uses the values read at the top of this block, not the
                    // rates just written above. An empty MRP (0) with any positive purchase rate
                    // turns the MRP cell pink.
                    if (MRP < PRate)
                    {
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Style.BackColor = Color.LightPink;
                    }
                    else
                    {
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Style.BackColor = Color.White;
                    }
                    // The sales rate is flagged when it is below cost or above MRP, but the MRP
                    // comparison is skipped when MRP is 0 so that an unset MRP does not flag every
                    // row.
                    if (SalesRate < PRate || (MRP < SalesRate && MRP != 0))
                    {
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Style.BackColor = Color.LightPink;
                    }
                    else
                    {
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Style.BackColor = Color.White;
                    }
                }
                //Total calculation

                if (e.ColumnIndex >= 2 && e.ColumnIndex <= 13)
                {
                    // These locals shadow the double variables above and are recomputed as
                    // decimals. TrRate, RateA, RateB and TaxType stay 0 and Dcmp stays 1, so
                    // taxcal always receives those fixed values from this grid.
                    decimal PRate = 0;
                    decimal MRP = 0;
                    decimal SalesRate = 0;
                    decimal StkRate = 0;
                    decimal TrRate = 0;
                    decimal RateA = 0;
                    decimal RateB = 0;
                    decimal Qty = 0;
                    decimal Free = 0;
                    decimal Qtytl = 0;
                    decimal Discp = 0;
                    decimal DiscAmt = 0;
                    int TaxPer = 0;
                    int TaxType = 0;
                    int flgTax = 0;
                    int Dcmp = 1;
                    int STyp = 0;

                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxid3"].Value != null)
                    {
                        TaxPer = Convert.ToInt32(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxid3"].Value.ToString());
                    }

                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColSType3"].Value != null)
                    {
                        STyp = Convert.ToInt32(DGV_SizeD.Rows[e.RowIndex].Cells["ColSType3"].Value);
                    }

                    // The sale-type combo's zero-based index is shifted to a one-based flag for
                    // taxcal.
                    flgTax = cmbSaletype.SelectedIndex + 1;

                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value) != 0)
                    {
                        PRate = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value);
                    }
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Value) != 0)
                    {
                        MRP = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Value);
                    }
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value) != 0)
                    {
                        SalesRate = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value);
                    }
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value) != 0)
                    {
                        StkRate = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value);
                    }
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnQnty3"].Value != null)
                    {
                        Qty = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnQnty3"].Value);
                    }
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnFree3"].Value != null)
                    {
                        Free = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnFree3"].Value);
                    }
                    // Free units are included in the total quantity passed to taxcal, but the
                    // product amount below uses only the billed Qty.
                    Qtytl = Qty + Free;
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscp3"].Value != null)
                    {
                        Discp = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscp3"].Value);
                    }
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscAmt3"].Value != null)
                    {
                        DiscAmt = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscAmt3"].Value);
                    }
                    TaxPer = Convert.ToInt32(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxid3"].Value.ToString());

                    // Line discount is always recomputed from the percentage, so any amount typed
                    // into ColumnDiscAmt3 is replaced. For example, PRate 50 × Qty 10 gives P =
                    // 500, and Discp 10 gives DiscAmt = 50.
                    decimal P = new decimal(0);//for filling the Product Amount
                    P = PRate * Qty;
                    DiscAmt = P * (Discp / 100);

                    decimal Tax = taxcal(SalesRate, MRP, PRate, StkRate, TrRate, RateA, RateB, Qty, Qtytl, DiscAmt, TaxPer, TaxType, Dcmp, STyp, flgTax);
                    
                    // The tax amount is stored as a string, while the total and discount cells
                    // below receive decimals.
                    DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxAmt3"].Value = Convert.ToString(Tax);
                    // discP (the bill-level percentage from txtDiscp) is separate from the row's
                    // own Discp.
                    decimal discP = Convert.ToDecimal(txtDiscp.Value);
                    // With no line discount, DiscAmt is 0 here, so the total is just P + Tax, and
                    // the bill-level percentage is not applied.
                    if (Discp == 0)
                    {
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTotal3"].Value = (P + Tax) - DiscAmt;
                    }
                    else
                    {
                        // With a line discount, the bill-level percentage is applied on top of it.
                        // Continuing the example with txtDiscp 5: DiscA = 450, then 450 − 22.5 =
                        // 427.5, plus Tax, goes to ColumnTotal3.
                        decimal DiscA = P - (P * (Discp / 100));
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTotal3"].Value = (DiscA - (DiscA * (discP / 100))) + Tax;
                        DiscAmt = P * (Discp / 100);
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscAmt3"].Value = DiscAmt;
                    }
                }
            }
        }      
        private void BtnSavePrint_Click(object sender, EventArgs e)
        {
            // Each click opens another BarcodePrint window without blocking this form.
            BarcodePrint p = new BarcodePrint ();
            p.Show();
        }

        private void cancelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This hides the checklist grid panel, the same panel Escape closes.
            PanelChkLDgv.Visible = false;
        }

        /// <summary>
        /// The KeyPress handlers from here to cmbR2Rt form a fixed chain. Each one passes its key
        /// event and the following control to GlobalClass.navi: purchase rate, sale rate, MRP,
        /// transfer rate, stock rate, opening stock, then the save button; and separately the
        /// sales, stock, transfer, rate 1 and rate 2 combo/percentage pairs.
        /// </summary>
        private void numPRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numSaleRate);
        }

        private void numSaleRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numMrp);
        }

        private void numMrp_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numTrRate);
        }

        private void numTrRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numStkRate);
        }

        private void numStkRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numOpStk);
        }

        private void numOpStk_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnSavePrd);
        }

        private void cmbSRt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtSlrt);
        }

        private void txtSlrt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbStkRt);
        }

        private void cmbStkRt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtStkrt);
        }

        private void txtStkrt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbTrRt);
        }

        private void cmbTrRt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtTrnRt);
        }

        private void txtTrnRt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbR1Rt);
        }

        private void cmbR1Rt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtR1Rt);
        }

        private void txtR1Rt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbR2Rt);
        }

        private void cmbR2Rt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtR2Rt);
        }

        private void txtR2Rt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter (char 13) triggers the recalculation; other keys in txtR2Rt do nothing
            // here.
            if (e.KeyChar == (char)13)
            {
                double PRate = 0;
                double SalRate = 0;
                double MRP = 0;

                // In this panel the combo indexes differ from the grid codes: index 0 means
                // purchase rate plus a percentage, 1 means MRP less a percentage, and 2 means
                // sales rate plus a percentage. For example, purchase rate 80 with stock index 0
                // and 25% gives a stock rate of 100.
                if (numPRate.Value != 0)
                {
                    if (Convert.ToDouble(numPRate.Value) != 0)
                    {
                        PRate = numPRate.Value;
                    }
                    // The purchase-rate stage runs first, so a sales rate derived here is already
                    // in numSaleRate when the sales-rate stage reads it.
                    if ((cmbSRt.SelectedIndex == 0) && (txtSlrt.Value != 0))
                    {
                        numSaleRate.Value = Convert.ToDouble(PRate + (PRate * (txtSlrt.Value / 100)));
                    }
                    if ((cmbStkRt.SelectedIndex == 0) && (txtStkrt.Value != 0))
                    {
                        numStkRate.Value = Convert.ToDouble(PRate + (PRate * (txtStkrt.Value / 100)));
                    }
                    if ((cmbTrRt.SelectedIndex == 0) && (txtTrnRt.Value != 0))
                    {
                        numTrRate.Value = Convert.ToDouble(PRate + (PRate * (txtTrnRt.Value / 100)));
                    }
                    if ((cmbR1Rt.SelectedIndex == 0) && (txtR1Rt.Value != 0))
                    {
                        numRate1.Value = Convert.ToDouble(PRate + (PRate * (txtR1Rt.Value / 100)));
                    }
                    if ((cmbR2Rt.SelectedIndex == 0) && (txtR2Rt.Value != 0))
                    {
                        numRate2.Value = Convert.ToDouble(PRate + (PRate * (txtR2Rt.Value / 100)));
                    }
                }

                // cmbSRt has no index-2 case, so the sales rate is never derived from itself.
                if (numSaleRate.Value != 0)
                {
                    if (numSaleRate.Value != 0)
                    {
                        SalRate = numSaleRate.Value;
                    }
                    // Here the rate is marked up from the sales rate: a sales rate of 120 with 10%
                    // gives 132.
                    if ((cmbStkRt.SelectedIndex == 2) && (txtStkrt.Value != 0))
                    {
                        numStkRate.Value = Convert.ToDouble(SalRate + (SalRate * (txtStkrt.Value / 100)));
                    }
                    if ((cmbTrRt.SelectedIndex == 2) && (txtTrnRt.Value != 0))
                    {
                        numTrRate.Value = Convert.ToDouble(SalRate + (SalRate * (txtTrnRt.Value / 100)));
                    }
                    if ((cmbR1Rt.SelectedIndex == 2) && (txtR1Rt.Value != 0))
                    {
                        numRate1.Value = Convert.ToDouble(SalRate + (SalRate * (txtR1Rt.Value / 100)));
                    }
                    if ((cmbR2Rt.SelectedIndex == 2) && (txtR2Rt.Value != 0))
                    {
                        numRate2.Value = Convert.ToDouble(SalRate + (SalRate * (txtR2Rt.Value / 100)));
                    }
                }
                
                // Because this stage runs last, a sales rate derived from MRP here is not fed into
                // the stock, transfer, rate 1 or rate 2 values computed above from the sales rate.
                if (numMrp.Value != 0)
                {
                    if (numMrp.Value != 0)
                    {
                        MRP = numMrp.Value;
                    }
                    // MRP-based rates are reduced: MRP 250 with 8% gives 230.
                    if ((cmbSRt.SelectedIndex == 1) && (txtSlrt.Value != 0))
                    {
                        numSaleRate.Value = Convert.ToDouble(MRP - (MRP * (txtSlrt.Value / 100)));
                    }
                    if ((cmbStkRt.SelectedIndex == 1) && (txtStkrt.Value != 0))
                    {
                        numStkRate.Value = Convert.ToDouble(MRP - (MRP * (txtStkrt.Value / 100)));
                    }
                    if ((cmbTrRt.SelectedIndex == 1) && (txtTrnRt.Value != 0))
                    {
                        numTrRate.Value = Convert.ToDouble(MRP - (MRP * (txtTrnRt.Value / 100)));
                    }
                    if ((cmbR1Rt.SelectedIndex == 1) && (txtR1Rt.Value != 0))
                    {
                        numRate1.Value = Convert.ToDouble(MRP - (MRP * (txtR1Rt.Value / 100)));
                    }
                    if ((cmbR2Rt.SelectedIndex == 1) && (txtR2Rt.Value != 0))
                    {
                        numRate2.Value = Convert.ToDouble(MRP - (MRP * (txtR2Rt.Value / 100)));
                    }
                }                 
                // Navigation to cmbMRt happens only after Enter, once the rates are filled in.
                GlobalClass.navi(e, cmbMRt);
            }          
        }

        private void DGV_Prd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The clicked row index is kept in the shared GlobalClass.SetRowIndex; a header click
            // stores -1.
            GlobalClass.SetRowIndex = e.RowIndex;
        }

        private void PurchaseChallan_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes one layer per press in a fixed priority order: the stock-info panel
            // (via btnExit_Click), then the checklist panel, then the product panel. Only when
            // none of these is open does it reset the whole form.
            if (e.KeyCode == Keys.Escape)
            {
                if (Panel_StockInfo.Visible)
                {
                    btnExit_Click(sender, e);
                }
                else if (PanelChkLDgv.Visible)
                {
                    PanelChkLDgv.Visible = false;
                }
                else if (PanelPrd.Visible)
                {
                    // The purchase grid is re-enabled and focused so entry continues where the
                    // product panel was opened.
                    PanelPrd.Visible = false;
                    DGV_Purchase.Enabled = true;
                    DGV_Purchase.Focus();
                }
                else
                {
                    // The sale-type panel is hidden as part of the full reset, alongside Clear,
                    // ClgFindGrd and BtnVisible.
                    if (panelStype.Visible)
                    {
                        panelStype.Visible = false;
                    }
                    Clear();
                    ClgFindGrd();
                    BtnVisible();
                    DGV_Purchase.Enabled = true;
                }
            }
            else if (e.KeyCode == Keys.F5)//Update Single Row
            {
                // F5 flips PurStypeRowsFlg before calling PurStypeRow, so successive presses
                // alternate the flag PurStypeRow sees.
                if (!PurStypeRowsFlg)
                {
                    PurStypeRowsFlg = true;
                }
                else
                {
                    PurStypeRowsFlg = false;
                }
                PurStypeRow();
                string InDate, ChlDt;
                // Dates are built as month/day/year with no zero padding and passed as strings to
                // UpdtSingleD.
                InDate = txtBillDt.Value.Month + "/" + txtBillDt.Value.Day + "/" + txtBillDt.Value.Year;
                ChlDt = Dt_InputC.Value.Month + "/" + Dt_InputC.Value.Day + "/" + Dt_InputC.Value.Year;
                // The update targets DGV_Purchase's current row, so a current row must exist when
                // F5 is pressed.
                UpdtSingleD(sysnoGlobal, ChlDt, InDate, DGV_Purchase.CurrentRow.Index);
            }
        }
        /// <summary>
        /// Purchase Bill Print
        /// </summary>
        private void btn_Print_Click(object sender, EventArgs e)
        {
            // Printing stops silently when the bill number or party name is empty, so nothing is
            // saved either.
            if ((txtBillNo.Text == "" || txtPartyName.Text == ""))
            {
                return;
            }
            // flg 1 saves a new bill and flg 0 updates the existing one under sysnoGlobal. Any
            // other value saves nothing before printing.
            if (flg == 1)
            {
                SaveData();
            }
            if (flg == 0)
            {
                SaveUpdateData(sysnoGlobal);
            }

            if (sysnoGlobal1 != 0.ToString() || sysnoGlobal1 != "")
            {
                // Old rows are cleared first so the report shows only the lines of this bill.
                QblDs.Tables["salebill"].Rows.Clear();
                // Single quotes are doubled so the system number can sit inside the quoted SQL
                // literal below; a null number becomes an empty string.
                string sysnoSafe = (sysnoGlobal1 ?? "").Replace("'", "''");

                // The query joins the bill header, its lines, batch, stock, tax, group,
                // manufacturer, company and stock-type rows for the current branch and system
                // number. Dates are formatted with SQL Server style 103 (dd/mm/yyyy), a null
                // invamt becomes 0, and lines are ordered by slno.
                string sql = "select invno, convert(varchar(10), invdt, 103) as date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, rndof,nocase, crnote,cramt, drnote,dramt, orderno,convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname,lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno,discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, invtran.batchno, invtran.expmnth,invtran.mrp, invtran.prate,invtran.retrate,invtran.unitid,qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, convert(varchar(10), chldt, 103) as chldt, remarks, batchinfo.barcode,batchinfo.size, brack, stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist,compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan,comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax,stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys,invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem  from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype where invmaster.brnid = " + GlobalClass.GlobalBrID + " and invmaster.sysno = '" + sysnoSafe + "' and invtran.sysno = invmaster.sysno and batchinfo.batchid = invtran.batchid and stockinfo.sysprd = batchinfo.sysprd and stkgroup.stkgrpid = stockinfo.stkgrpid\tand mfgmast.mfgid = stockinfo.mfgid and company.brnid = invmaster.brnid\tand stktype = stype and taxmast.taxid = invtran.taxid order by slno";
                DataTable dt = new DataTable();
                // GlobalClass.FindDataServerF is handed the salebill table together with
                // GlobalClass.fldsD; the returned table is kept only in the local dt.
                dt = GlobalClass.FindDataServerF(sql, GlobalClass.fldsD, QblDs.Tables["salebill"], 1);
            }
            // The report reads from a view over QblDs's salebill table, whatever it holds at this
            // point.
            DataView dg = new DataView(QblDs.Tables["salebill"]);
            GlobalClass.prnt(dg, "PurBill.rpt", btn_Print, "");
            // The form is cleared after printing, so the printed bill is no longer on screen.
            Clear();
        }

        private void DGV_Purchase_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row (index -1) is ignored.
            if (e.RowIndex == -1)
            {
                return;
            }
            else
            {

                if (DGV_Purchase.Rows.Count > 0)
                {
                    // Double-clicking the total or tax-type cell opens the tax panel. Any other
                    // cell hides it and moves the current cell back to the stored RIndex/CIndex
                    // position.
                    if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnTotal"] || DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnTaxType"])
                    {
                        panelTax.Visible = true;
                    }
                    else
                    {
                        panelTax.Visible = false;
                        // After this move, the ColumnType test below checks the relocated current
                        // cell, not the one double-clicked.
                        DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells[CIndex];
                    }


                    // On the type column, batches for the row's product (ColumnSysprd) are loaded
                    // via SBatch, and SelRowIndex and flag are reset to 0 for the batch selection
                    // that follows.
                    if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnType"])
                    {
                        string SysPrd = DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString();
                        SBatch(SysPrd);
                        SelRowIndex = 0;
                        flag = 0;
                    }

                    // Row tax and formula recalculation runs on every double-click of a data row
                    // while the grid has rows.
                    RowTaxAndFormula();
                }
            }
        }
        /// <summary>
        /// Tax Combobox
        /// </summary>
        private void cmbTax_Enter(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            // Tax rows are reloaded from the database every time the combo gains focus. Only
            // taxmast rows with taxtype 1 for the current branch are loaded, with the branch
            // passed as a parameter.
            SqlDataAdapter da = new SqlDataAdapter("select distinct taxmast.taxid,taxmast.taxdesc,taxmast.taxtype,taxmast.taxrate,taxinfo.txonrt,taxinfo.txonqty,taxinfo.txsysid,taxinfo.txaftdisc,taxmast.brnid from taxmast,taxinfo where taxmast.taxtype=1 and taxmast.taxid=taxinfo.taxid and taxmast.Brnid=@brnid", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            da.Fill(dt);
            DataView dv = new DataView(dt);
            // Sorting by description orders the dropdown alphabetically while the bound value
            // stays taxid.
            dv.Sort = "taxdesc";
            cmbTax.DataSource = dv;
            cmbTax.ValueMember = "taxid";
            cmbTax.DisplayMember = "taxdesc";
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // i is incremented once after the loop and not used further.
            int i = 0;
            string s = "";
            for (int k = 0; k < DGV_Purchase.Columns.Count; k++)
            {
                if (DGV_Purchase.Columns[k].Visible == true)
                {
                    // For each visible column, the header and FillWeight are appended to a running
                    // string, and a message box is shown straight away. With three visible
                    // columns, the user sees three growing messages.
                    s = s + "  " + "," + "  " + DGV_Purchase.Columns[k].HeaderText + " " + ":" + " " + DGV_Purchase.Columns[k].FillWeight;
                    MessageBox.Show(s);



                }
            }
            i++;
            // The full string is shown once more after the loop, so the last visible column's text
            // appears twice. With no visible columns, one empty message box is shown.
            MessageBox.Show(s);
        }
    }
}
