/*
 * Handles the purchase form's size-detail grid, its rate-entry keys, its bill printing and several
 * smaller form events. After a rate cell in DGV_SizeD is edited, the other rates in that row are
 * derived from percentage rules held in the row itself, and then the row's tax, discount and total
 * are recomputed. The product-entry boxes apply the same kind of rules when Enter is pressed in
 * the last rule box. Escape closes the front-most visible panel one press at a time. Printing
 * first saves the bill, then reloads its rows into QblDs and hands them to the report printer.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Drawing;
using System.Windows.Forms;
using SqlDb = MySql.Data.MySqlClient;
using System.Data.SqlClient;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data.OleDb;
using Ionic.Zip;
using DevComponents.DotNetBar;
using System.ServiceProcess;
using System.Data.Common;
using Finisar.SQLite;

namespace Fenlevio.Entry
{
    public partial class PurchaseAdvSqlite : Form
    {
        #region "Controls Events"

        #region previous
        /// <summary>
        /// Runs in two stages: first it derives rates when a purchase rate, MRP or sale rate cell
        /// was edited, then it recomputes tax and totals for any edit in columns 2 to 13.
        /// </summary>
        private void DGV_SizeD_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_SizeD.Rows.Count > 0)
            {
                // Turns off the grid's blank entry row once it holds rows, so editing does not
                // leave a new empty row at the end.
                DGV_SizeD.AllowUserToAddRows = false;
                // Rate derivation runs only when the edited cell is the purchase rate, MRP or sale
                // rate column of this row.
                if (DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"] || DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"] || DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"])
                {
                    // Records in the shared flgTax field that a rate cell was edited in the size
                    // grid.
                    flgTax = 1;
                    double PostRate = 0, PreRate = 0, MRPRate = 0;

                    // Each "On" cell holds a mode code: 1 adds a markup to the purchase rate, 2
                    // takes a discount off the MRP, and 3 takes a discount off the sale rate. A
                    // null cell converts to 0, so no rule applies to that rate.
                    double SaleRtOn = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColSlRtOn3"].Value);
                    double StckRn = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColStkRtOn3"].Value);
                    double TrnRnOn = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColTrnRtOn3"].Value);
                    double Rt1RnOn = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColRt1RtOn3"].Value);
                    double Rt2RnOn = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColRt2RtOn3"].Value);

                    // These are the percentages used with the mode codes above; a zero percentage
                    // skips that rate even when its mode matches.
                    double SaleRt = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColSlRt3"].Value);
                    double StckRt = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColStkRt3"].Value);
                    double TrnRn = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColTrnRt3"].Value);
                    double Rt1Rn = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColRt1Rt3"].Value);
                    double Rt2Rn = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColRt2Rt3"].Value);

                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value) != 0) PreRate = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value);
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Value) != 0) MRPRate = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Value);
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value) != 0) PostRate = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value);

                    // Mode 1, markup on the purchase rate: with a purchase rate of 100 and a sale
                    // percentage of 20, the sale rate becomes 100 + 100 × 0.20 = 120.
                    if (DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"])//Pre
                    {
                        if (SaleRtOn == 1 && SaleRt != 0) DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value = Convert.ToDouble(PreRate + (PreRate * (SaleRt / 100)));
                        if (StckRn == 1 && StckRt != 0) DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value = Convert.ToDouble(PreRate + (PreRate * (StckRt / 100)));
                        if (TrnRnOn == 1 && TrnRn != 0) DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTrRate3"].Value = Convert.ToDouble(PreRate + (PreRate * (TrnRn / 100)));
                        if (Rt1RnOn == 1 && Rt1Rn != 0) DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate13"].Value = Convert.ToDouble(PreRate + (PreRate * (Rt1Rn / 100)));
                        if (Rt2RnOn == 1 && Rt2Rn != 0) DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate23"].Value = Convert.ToDouble(PreRate + (PreRate * (Rt2Rn / 100)));
                    }
                    // Mode 2, discount off the MRP: with an MRP of 200 and a stock percentage of
                    // 10, the stock rate becomes 200 − 20 = 180.
                    if (DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"])//MRP
                    {
                        if (SaleRtOn == 2 && SaleRt != 0) DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value = Convert.ToDouble(MRPRate - (MRPRate * (SaleRt / 100)));
                        if (StckRn == 2 && StckRt != 0) DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value = Convert.ToDouble(MRPRate - (MRPRate * (StckRt / 100)));
                        if (TrnRnOn == 2 && TrnRn != 0) DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTrRate3"].Value = Convert.ToDouble(MRPRate - (MRPRate * (TrnRn / 100)));
                        if (Rt1RnOn == 2 && Rt1Rn != 0) DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate13"].Value = Convert.ToDouble(MRPRate - (MRPRate * (Rt1Rn / 100)));
                        if (Rt2RnOn == 2 && Rt2Rn != 0) DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate23"].Value = Convert.ToDouble(MRPRate - (MRPRate * (Rt2Rn / 100)));
                    }
                    // Mode 3, discount off the sale rate. When the sale rate's own mode is 3,
                    // editing 150 with 10% rewrites the cell to 135, and each later edit reduces
                    // it again.
                    if (DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"])
                    {
                        if (SaleRtOn == 3 && SaleRt != 0) DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value = Convert.ToDouble(PostRate - (PostRate * (SaleRt / 100)));
                        if (StckRn == 3 && StckRt != 0) DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value = Convert.ToDouble(PostRate - (PostRate * (StckRt / 100)));
                        if (TrnRnOn == 3 && TrnRn != 0) DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTrRate3"].Value = Convert.ToDouble(PostRate - (PostRate * (TrnRn / 100)));
                        if (Rt1RnOn == 3 && Rt1Rn != 0) DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate13"].Value = Convert.ToDouble(PostRate - (PostRate * (Rt1Rn / 100)));
                        if (Rt2RnOn == 3 && Rt2Rn != 0) DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate23"].Value = Convert.ToDouble(PostRate - (PostRate * (Rt2Rn / 100)));
                    }

                    // The MRP cell turns pink when it is below the purchase rate. A blank MRP (0)
                    // with a nonzero purchase rate also turns pink.
                    if (MRPRate < PreRate)
                    {
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Style.BackColor = Color.LightPink;
                    }
                    else
                    {
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Style.BackColor = Color.White;
                    }
                    // The sale rate turns pink when it is below the purchase rate or above a
                    // nonzero MRP. With purchase 100, MRP 150 and sale 160, the second test marks
                    // it.
                    if (PostRate < PreRate || (MRPRate < PostRate && MRPRate != 0))
                    {
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Style.BackColor = Color.LightPink;
                    }
                    else
                    {
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Style.BackColor = Color.White;
                    }
                }
                // This recalculation runs after an edit in columns 2 to 13.
                if (e.ColumnIndex >= 2 && e.ColumnIndex <= 13)
                {
                    // Only the purchase rate, MRP, sale rate and stock rate are read from the row.
                    // The transfer rate and the two extra rates stay at 0 when they are passed to
                    // taxcal.
                    decimal PRate = 0, SRate = 0, MRP = 0, Stkrt = 0, Trnrt = 0, Rate1 = 0, Rate2 = 0,
                        Qty = 0, Free = 0, TotalQty = 0, DiscPer = 0, DiscAmt = 0;
                    int TaxId = 0;
                    // The tax method is the sale type combo's position plus one, so the first
                    // entry gives 1 and no selection (-1) gives 0.
                    int TaxMethod = cmbSaletype.SelectedIndex + 1;
                    int Flg = 0;
                    int RndFlg = 1;
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxid3"].Value != null)
                        TaxId = Convert.ToInt32(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxid3"].Value.ToString());

                    // Stock type is read from the row and passed to taxcal along with the rates.
                    int StkType = 0;
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColSType3"].Value != null)
                        StkType = Convert.ToInt32(DGV_SizeD.Rows[e.RowIndex].Cells["ColSType3"].Value);

                    TaxMethod = cmbSaletype.SelectedIndex + 1;

                    // A zero or blank rate cell leaves its variable at 0.
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value) != 0)
                        PRate = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value);
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Value) != 0)
                        MRP = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Value);
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value) != 0)
                        SRate = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value);
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value) != 0)
                        Stkrt = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value);

                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnQnty3"].Value != null)
                        Qty = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnQnty3"].Value);
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnFree3"].Value != null)
                        Free = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnFree3"].Value);
                    // Free quantity counts toward TotalQty for tax, but only Qty is priced in
                    // Total1.
                    TotalQty = Qty + Free;
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscp3"].Value != null)
                        DiscPer = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscp3"].Value);
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscAmt3"].Value != null)
                        DiscAmt = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscAmt3"].Value);
                    TaxId = Convert.ToInt32(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxid3"].Value.ToString());

                    decimal Total1 = new decimal(0);
                    // DiscAmt is always recomputed from the discount percentage here, so any value
                    // read from the discount-amount cell is replaced. Example: rate 50 × qty 10
                    // gives 500, and 10% gives a discount of 50.
                    Total1 = PRate * Qty;
                    DiscAmt = (Total1 * (DiscPer / 100));

                    // taxcal receives both rates and quantities. Its result is stored in the tax
                    // cell as a string.
                    decimal TaxAmt = taxcal(SRate, MRP, PRate, Stkrt, Trnrt, Rate1, Rate2, Qty, TotalQty, DiscAmt, TaxId, Flg, RndFlg, StkType, TaxMethod);
                    DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxAmt3"].Value = TaxAmt.ToString();
                    // Discp is the bill-level discount from txtDiscp. It is applied on top of the
                    // line discount, and only when the line has a discount percentage.
                    decimal Discp = Convert.ToDecimal(txtDiscp.Value);
                    // With no line discount, DiscAmt is 0 and the total is the amount plus tax.
                    // Example: 500 + tax.
                    if (DiscPer == 0)
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTotal3"].Value = (Total1 + TaxAmt) - DiscAmt;
                    else
                    {
                        // Continuing the example: 500 less 10% is 450; a bill discount of 5% takes
                        // it to 427.5, and tax is then added. The line discount amount (50) is
                        // written back to its cell.
                        decimal TotBefDisc = (Total1 - (Total1 * (DiscPer / 100)));
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTotal3"].Value = (TotBefDisc - TotBefDisc * (Discp / 100)) + TaxAmt;
                        DiscAmt = Total1 * (DiscPer / 100);
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscAmt3"].Value = DiscAmt;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Opens a new, non-modal barcode printing window on every click; earlier windows stay
        /// open.
        /// </summary>
        private void BtnSavePrint_Click(object sender, EventArgs e)
        {
            BarcodePrint BI = new BarcodePrint();
            BI.Show();
        }

        /// <summary>
        /// Hides the checklist grid panel without changing its contents.
        /// </summary>
        private void cancelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PanelChkLDgv.Visible = false;
        }

        /// <summary>
        /// Each handler in this group passes the key event and the next control to
        /// GlobalClass.navi. This links purchase rate, sale rate, MRP, transfer rate, stock rate,
        /// opening stock and the save button into one entry sequence.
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

        /// <summary>
        /// Second entry sequence: each rule combo is followed by its percentage box, for sale,
        /// stock, transfer, rate 1 and rate 2. It ends at txtR2Rt, which also applies the rules.
        /// </summary>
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

        /// <summary>
        /// On Enter, derives the product rates from the rule combos and percentages. Combo index 0
        /// marks up the purchase rate, index 2 marks up the sale rate, and index 1 discounts the
        /// MRP.
        /// </summary>
        private void txtR2Rt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                double PostRate = 0, PreRate = 0, MRPRate = 0;

                #region PreRate Calc
                // The purchase-rate pass runs first, so a sale rate derived here is already in
                // numSaleRate when the sale-rate pass reads it. Example: purchase 100 at 20% gives
                // sale 120, and a stock rule of index 2 at 10% then gives 132.
                if (numPRate.Value != 0)
                {
                    if (Convert.ToDouble(numPRate.Value) != 0) PreRate = numPRate.Value;
                if (cmbSRt.SelectedIndex == 0 && txtSlrt.Value != 0)
                        numSaleRate.Value = Convert.ToDouble(PreRate + (PreRate * (txtSlrt.Value / 100)));
                    if (cmbStkRt.SelectedIndex == 0 && txtStkrt.Value != 0)
                        numStkRate.Value = Convert.ToDouble(PreRate + (PreRate * (txtStkrt.Value / 100)));
                    if (cmbTrRt.SelectedIndex == 0 && txtTrnRt.Value != 0)
                        numTrRate.Value = Convert.ToDouble(PreRate + (PreRate * (txtTrnRt.Value / 100)));
                    if (cmbR1Rt.SelectedIndex == 0 && txtR1Rt.Value != 0)
                        numRate1.Value = Convert.ToDouble(PreRate + (PreRate * (txtR1Rt.Value / 100)));
                    if (cmbR2Rt.SelectedIndex == 0 && txtR2Rt.Value != 0)
                        numRate2.Value = Convert.ToDouble(PreRate + (PreRate * (txtR2Rt.Value / 100)));
                }
                #endregion
                #region PostRate Calc

                // Index 2 here adds the percentage, unlike grid mode 3, which subtracts it. This
                // pass has no sale rule because it reads the sale rate itself.
                if (numSaleRate.Value != 0)
                {
                    if (numSaleRate.Value != 0) PostRate = numSaleRate.Value;
                    if (cmbStkRt.SelectedIndex == 2 && txtStkrt.Value != 0)
                        numStkRate.Value = Convert.ToDouble(PostRate + (PostRate * (txtStkrt.Value / 100)));
                    if (cmbTrRt.SelectedIndex == 2 && txtTrnRt.Value != 0)
                        numTrRate.Value = Convert.ToDouble(PostRate + (PostRate * (txtTrnRt.Value / 100)));
                    if (cmbR1Rt.SelectedIndex == 2 && txtR1Rt.Value != 0)
                        numRate1.Value = Convert.ToDouble(PostRate + (PostRate * (txtR1Rt.Value / 100)));
                    if (cmbR2Rt.SelectedIndex == 2 && txtR2Rt.Value != 0)
                        numRate2.Value = Convert.ToDouble(PostRate + (PostRate * (txtR2Rt.Value / 100)));
                }
                #endregion
                #region MRPRate Calc

                // The MRP pass runs last. If it changes numSaleRate, rates already derived from
                // the sale rate in the previous pass are not recomputed.
                if (numMrp.Value != 0)
                {
                    if (numMrp.Value != 0) MRPRate = numMrp.Value;
                    if (cmbSRt.SelectedIndex == 1 && txtSlrt.Value != 0)
                        numSaleRate.Value = Convert.ToDouble(MRPRate - (MRPRate * (txtSlrt.Value / 100)));
                    if (cmbStkRt.SelectedIndex == 1 && txtStkrt.Value != 0)
                        numStkRate.Value = Convert.ToDouble(MRPRate - (MRPRate * (txtStkrt.Value / 100)));
                    if (cmbTrRt.SelectedIndex == 1 && txtTrnRt.Value != 0)
                        numTrRate.Value = Convert.ToDouble(MRPRate - (MRPRate * (txtTrnRt.Value / 100)));
                    if (cmbR1Rt.SelectedIndex == 1 && txtR1Rt.Value != 0)
                        numRate1.Value = Convert.ToDouble(MRPRate - (MRPRate * (txtR1Rt.Value / 100)));
                    if (cmbR2Rt.SelectedIndex == 1 && txtR2Rt.Value != 0)
                        numRate2.Value = Convert.ToDouble(MRPRate - (MRPRate * (txtR2Rt.Value / 100)));
                }
                #endregion

                // Focus moves on to cmbMRt only after Enter, once the rules have been applied.
                GlobalClass.navi(e, cmbMRt);
            }
        }
        #endregion

        /// <summary>
        /// Stores the clicked row index in the shared GlobalClass.SetRowIndex. A header click
        /// stores -1.
        /// </summary>
        private void DGV_Prd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            GlobalClass.SetRowIndex = e.RowIndex;
        }

        /// <summary>
        /// Escape closes only the first visible panel in this order: stock info, checklist,
        /// product, size, taxes. When none is visible, it clears the form and re-enables the
        /// purchase grid.
        /// </summary>
        private void PurchaseAdvExpert_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (Panel_StockInfo.Visible)
                {
                    // The stock info panel is closed through the exit button's handler, so it
                    // follows the same steps as clicking that button.
                    btnExit_Click(sender, e);
                }
                else if (PanelChkLDgv.Visible)
                {
                    PanelChkLDgv.Visible = false;
                }
                else if (PanelPrd.Visible)
                {
                    // Closing the product panel also re-enables the purchase grid and gives it
                    // focus, so entry can continue there.
                    PanelPrd.Visible = false;
                    DGV_Purchase.Enabled = true;
                    DGV_Purchase.Focus();
                }
                else if (PanelSize.Visible)
                {
                    PanelSize.Visible = false;
                }
                else if (panelTaxesOn.Visible)
                {
                    panelTaxesOn.Visible = false;
                }
                else
                {
                    Clear();
                    ClgFindGrd();
                    BtnVisible();
                    DGV_Purchase.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Saves the bill and then prints it. Saving is skipped if the remote report path cannot be
        /// reached, and also if the bill number or party name is empty.
        /// </summary>
        private void btn_Print_Click(object sender, EventArgs e)
        {
            if (!GlobalClass.IsConnected(GlobalClass.QbillsPath + "/TextFiles/Tax/Purchase.aspx"))
            {
                MessageBox.Show("Remote Location Not Found", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtPartyName.Focus();
                return;
            }
            if (txtBillNo.Text == "" || txtPartyName.Text == "")
                return;
            // flg selects the save path: 1 saves a new bill, 0 updates the bill identified by
            // sysnoGlobal.
            if (flg == 1)
                SaveData();
            if (flg == 0)
                SaveUpdateData(sysnoGlobal);
            // The rows are reloaded only when sysnoGlobal1 holds a system number other than "0".
            // Otherwise the report uses whatever rows salebill already holds.
            if (sysnoGlobal1 != 0.ToString() && sysnoGlobal1 != "")
            {

                // The rows are cleared before the reload so that rows from an earlier bill are not
                // printed with this one.
                QblDs.Tables["salebill"].Rows.Clear();
                // Joins the bill header, its lines, batch, stock, tax, group, manufacturer,
                // company and stock type for one branch and one system number, ordered by line
                // number. Style 103 formats dates as day/month/year.
                string qrystr = "select invno, convert(varchar(10), invdt, 103) as " +
                " date, invform, invtype, cacr, challan, convert(varchar(10), chdt, 103) as " +
                " chdt,name,addr1,addr2, town, tin, licno, case when invamt is null then 0 else invamt end as invamt, " +
                " rndof,nocase, crnote,cramt, drnote,dramt, orderno," +
                " convert(varchar(10), orderdt, 103) as orderdt, freight, transamt, transadv,waybilno, tranname," +
                " lrno, convert(varchar(10), lrdt, 103) as lrdt, taxhdr,taxrate, vehno, drvname,drvlicno," +
                " discper,site,document,pydis, prdname,prdpack,prdremark,mfgname,box, srack, slno, " +
                "invtran.batchno, invtran.expmnth,invtran.mrp,invtran.prate,invtran.retrate,invtran.unitid," +
                "qty,free,saltax,taxsuf,othtax,rq,invtran.disper,disamnt,sqper,sqamt, spldisamt, amt, chlno, " +
                "convert(varchar(10), chldt, 103) as chldt, remarks, batchinfo.barcode,size, brack, " +
                "stkgrpname, company ,compadd ,compadd1 ,compadd2 ,comptown, comppin ,compstate ,compdist," +
                "compemail ,complicno,complicno1 ,complicno2 ,complicno3,complicno4,complicno5,comptin,comppan," +
                "comptds,comptelno,comptelno1,comptelno2,compmob,compmob1,compmob2,compfax," +
                "stkrem, stype,ltincl,'' as srin, stockinfo.barcode as prdcode, unqbarcd, sys," +
                "invtran.stkrate,invtran.trnrate,invtran.rate1,invtran.rate2,invmaster.tendcash,invmaster.rem " +
                " from invmaster,invtran,batchinfo,stockinfo,taxmast,stkgroup,mfgmast,company, stktype " +
                " where invmaster.brnid = " + GlobalClass.GlobalBrID + " and " +
                " invmaster.sysno = '" + sysnoGlobal1 + "' and " +
                " invtran.sysno = invmaster.sysno and " +
                " batchinfo.batchid = invtran.batchid and " +
                " stockinfo.sysprd = batchinfo.sysprd and " +
                " stkgroup.stkgrpid = stockinfo.stkgrpid" +
                " and mfgmast.mfgid = stockinfo.mfgid and " +
                " company.brnid = invmaster.brnid" +
                " and stktype = stype and taxmast.taxid = invtran.taxid order by slno";

                DataTable dt = new DataTable();

                dt = GlobalClass.FindDataServerF(qrystr, GlobalClass.fldsD, QblDs.Tables["salebill"], 1);
            }
            // The report view is built on the salebill table that was passed to FindDataServerF,
            // not on the returned dt.
            DataView dv = new DataView(QblDs.Tables["salebill"]);
            GlobalClass.prnt(dv, "PurBill.rpt", btn_Print, "");
            // The form is cleared after printing whether or not the rows were reloaded.
            Clear();
        }

        private void DGV_Purchase_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicks on the header row (index -1) are ignored.
            if (e.RowIndex == -1)
                return;
            if (DGV_Purchase.Rows.Count > 0)
            {
                // The tax panel opens only when the row has a product and the double-clicked cell
                // is the tax type column. Opening it resets SelRowIndex and flag.
                if (DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value != null && DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnTaxType"])
                {
                    panelTax.Visible = true;
                    string sysPrd = DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString();
                    SelRowIndex = 0; flag = 0;
                }
                else
                {
                    panelTax.Visible = false;
                    // Any other double-click hides the tax panel and moves the current cell back
                    // to the position stored in RIndex and CIndex.
                    DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells[CIndex];
                }
                // RowTaxAndFormula runs after both branches.
                RowTaxAndFormula();
            }
        }

        /// <summary>
        /// Reloads the tax list from SQLite each time the combo gets focus. It keeps only taxes of
        /// type 1 for the current branch that have matching taxinfo rows, sorted by description,
        /// with taxid as the value.
        /// </summary>
        private void cmbTax_Enter(object sender, EventArgs e)
        {
            SQLiteDataAdapter sda = new SQLiteDataAdapter("select distinct taxmast.taxid,taxmast.taxdesc,taxmast.taxtype,taxmast.taxrate,taxinfo.txonrt,taxinfo.txonqty,taxinfo.txsysid,taxinfo.txaftdisc,taxmast.brnid from taxmast,taxinfo where taxmast.taxid=taxinfo.taxid and taxtype=1 and taxmast.Brnid='" + GlobalClass.GlobalBrID + "'", con);
            DataTable dt4 = new DataTable();
            sda.Fill(dt4);
            DataView dv = new DataView(dt4);
            dv.Sort = "taxdesc";
            cmbTax.DataSource = dv;
            cmbTax.ValueMember = "taxid";
            cmbTax.DisplayMember = "taxdesc";
        }

        /// <summary>
        /// Builds a list of each visible purchase-grid column's header and fill weight. It shows
        /// the growing list after each visible column and once more at the end; with no visible
        /// columns, it shows one empty message.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            int i = 0;
            string zzz = "";
            #region Column Names in Datagrid

            for (int ZZ = 0; ZZ < DGV_Purchase.Columns.Count; ZZ++)
            {
                if (DGV_Purchase.Columns[ZZ].Visible == true)
                {
                    zzz = zzz + "  ,  " + DGV_Purchase.Columns[ZZ].HeaderText + " : " + DGV_Purchase.Columns[ZZ].FillWeight.ToString();
                    MessageBox.Show(zzz);
                }
            }
            i++;
            #endregion
            MessageBox.Show(zzz);
        }
    }
}
