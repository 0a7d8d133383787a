/*
 * Gathers the quantity, rate, discount and tax settings of DGVSaleInv rows and hands them to
 * taxcal one row at a time, then works out the invoice total from the summary boxes. TaxCalcTot
 * walks every row and calls taxcal for each row that has a ColSysprd value, then sets txttot from
 * txtsubtotal, txtrt and txtDisAmt. TaxCalculation handles a single row, and only when the grid's
 * current cell is in one of that row's guarded columns. It calls taxcal only when flgTax is 1 or a
 * value differs from the form's qntyG, rateG and related cached fields, and then clears them to
 * zero. Both methods choose the rate passed as amount from GlobalClass.SALEON and derive ltIncl
 * from the cmbsale selection.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SQLite;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class UtilityInv : Form
    {
        #region SaleInvoiceMethod

        /// <summary>
        /// Recomputes every grid row, then the grand total. Each row's locals are declared inside
        /// the loop, so every row starts from zeros and no value carries over from the previous
        /// row.
        /// </summary>
        private void TaxCalcTot()
        {
            // An empty grid skips the loop but still reaches the total step at the end.
            if (DGVSaleInv.Rows.Count > 0)
            {
                for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
                {
                    // Every local starts at zero and a blank cell leaves it there, so a row with
                    // no free quantity or no tax rate is treated as having 0 for it.
                    decimal quantity = new decimal(0);
                    decimal freequantity = new decimal(0);
                    decimal totalqty = new decimal(0);
                    decimal rate = new decimal(0);
                    decimal MRP = new decimal(0);
                    decimal amount = new decimal(0);
                    decimal DiscAmt = new decimal(0);
                    decimal PDiscP = new decimal(0);
                    decimal Sdiscp = new decimal(0);
                    decimal billdiscp = new decimal(0);
                    decimal TxRt = new decimal(0);
                    decimal StkRate = new decimal(0);
                    decimal TrnRate = new decimal(0);
                    decimal Rate1 = new decimal(0);
                    decimal Rate2 = new decimal(0);
                    decimal Prate = new decimal(0);
                    decimal Unit = new decimal(0);
                    int TxOQty = new int();
                    int TxORt = new int();
                    int TxBfDis = new int();
                    int ltIncl = new int();
                    int stype = new int();
                    // A cell is read only when its value is non-null and its text is non-empty.
                    // DBNull.Value also prints as an empty string, so database nulls are skipped
                    // the same way. Text that is not a number makes Convert.ToDecimal throw a
                    // FormatException, which this method does not catch.
                    if (DGVSaleInv.Rows[i].Cells["ColQnty"].Value != null && DGVSaleInv.Rows[i].Cells["ColQnty"].Value.ToString() != "")
                    {
                        quantity = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColQnty"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColFree"].Value != null && DGVSaleInv.Rows[i].Cells["ColFree"].Value.ToString() != "")
                    {
                        freequantity = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColFree"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColUnit"].Value != null && DGVSaleInv.Rows[i].Cells["ColUnit"].Value.ToString() != "")
                    {
                        Unit = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColUnit"].Value);
                    }

                    // The quantity and the free quantity each go through Qnty2Lose with the row's
                    // Unit and are added. The sum then goes back through Lose2Qnty with the same
                    // Unit, so the two are combined after conversion rather than added directly.
                    totalqty = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(quantity, Unit) + GlobalClass.Qnty2Lose(freequantity, Unit), Unit);
                    if (DGVSaleInv.Rows[i].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[i].Cells["ColDisc"].Value.ToString() != "")
                    {
                        PDiscP = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDisc"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColSDisc"].Value != null && DGVSaleInv.Rows[i].Cells["ColSDisc"].Value.ToString() != "")
                    {
                        Sdiscp = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColSDisc"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColRate"].Value != null && DGVSaleInv.Rows[i].Cells["ColRate"].Value.ToString() != "")
                    {
                        rate = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate"].Value);
                        // The amount starts as the row's own rate. The configured rate type may
                        // replace it further down.
                        amount = rate;
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColMRP"].Value != null && DGVSaleInv.Rows[i].Cells["ColMRP"].Value.ToString() != "")
                    {
                        MRP = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColMRP"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColStkRate"].Value != null && DGVSaleInv.Rows[i].Cells["ColStkRate"].Value.ToString() != "")
                    {
                        StkRate = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColStkRate"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColTrnRate"].Value != null && DGVSaleInv.Rows[i].Cells["ColTrnRate"].Value.ToString() != "")
                    {
                        TrnRate = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTrnRate"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColRate1"].Value != null && DGVSaleInv.Rows[i].Cells["ColRate1"].Value.ToString() != "")
                    {
                        Rate1 = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate1"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColRate2"].Value != null && DGVSaleInv.Rows[i].Cells["ColRate2"].Value.ToString() != "")
                    {
                        Rate2 = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate2"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColPrate"].Value != null && DGVSaleInv.Rows[i].Cells["ColPrate"].Value.ToString() != "")
                    {
                        Prate = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColPrate"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value != null && DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value.ToString() != "")
                    {
                        DiscAmt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColStype"].Value != null && DGVSaleInv.Rows[i].Cells["ColStype"].Value.ToString() != "")
                    {
                        // A numeric cell value is rounded to the nearest integer by
                        // Convert.ToInt32. Text that is not a whole number, such as "1.5", throws
                        // instead.
                        stype = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColStype"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value != null && DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value.ToString() != "")
                    {
                        TxBfDis = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColTxOnRt"].Value != null && DGVSaleInv.Rows[i].Cells["ColTxOnRt"].Value.ToString() != "")
                    {
                        TxORt = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColTxOnRt"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColTxOnQty"].Value != null && DGVSaleInv.Rows[i].Cells["ColTxOnQty"].Value.ToString() != "")
                    {
                        TxOQty = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColTxOnQty"].Value);
                    }
                    if (DGVSaleInv.Rows[i].Cells["ColTxRt"].Value != null && DGVSaleInv.Rows[i].Cells["ColTxRt"].Value.ToString() != "")
                    {
                        TxRt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTxRt"].Value);
                    }
                    // SALEON is compared with exact, case-sensitive strings. Any value not listed
                    // here, such as "Retail Rate" or "MRP", keeps amount at the ColRate value, or
                    // at 0 when ColRate is blank.
                    if (GlobalClass.SALEON == "Transfer Rate")
                    {
                        amount = TrnRate;
                    }
                    else if (GlobalClass.SALEON == "Stock Rate")
                    {
                        amount = StkRate;
                    }
                    else if (GlobalClass.SALEON == "Rate 1")
                    {
                        amount = Rate1;
                    }
                    else if (GlobalClass.SALEON == "Rate 2")
                    {
                        amount = Rate2;
                    }
                    // When cmbsale has items, no selection and the first item both give ltIncl 1,
                    // and any other index gives index plus one, so index 1 gives 2. An empty
                    // cmbsale leaves ltIncl at 0 for every row.
                    if (cmbsale.Items.Count > 0)
                    {
                        if (cmbsale.SelectedIndex == -1 || cmbsale.SelectedIndex == 0)
                        {
                            ltIncl = 1;
                        }
                        else
                        {
                            ltIncl = cmbsale.SelectedIndex + 1;
                        }
                    }
                    // The bill discount percentage comes from txtdsc and is the same for every
                    // row. Unlike in TaxCalculation, a zero or negative value is passed through as
                    // it is.
                    billdiscp = Convert.ToDecimal(txtdsc.Value);
                    // Rows whose ColSysprd is null or empty are not sent to taxcal at all, so this
                    // pass leaves them unchanged.
                    if (DGVSaleInv.Rows[i].Cells["ColSysprd"].Value != null && DGVSaleInv.Rows[i].Cells["ColSysprd"].Value.ToString() != "")
                    {
                        // The row index lets taxcal work on row i. The grid's rate and the
                        // SALEON-chosen amount are passed side by side.
                        taxcal(quantity, totalqty, rate, amount, DiscAmt, PDiscP, Sdiscp, billdiscp, TxRt, TxOQty, TxORt, TxBfDis, ltIncl, stype, i, Unit);
                    }
                }
            }

            if (txtsubtotal.Value == 0 || txtsubtotal.Value != 0)
            {
                // Runs after every row has been through taxcal. The addition and subtraction
                // happen before Convert.ToDecimal, and decimal.Round then rounds halves to even.
                // For example, subtotal 1000, txtrt 50.5 and txtDisAmt 20 give 1030.5, which
                // becomes 1030, while 1031.5 would become 1032.
                decimal subtotaltemp = Convert.ToDecimal(txtsubtotal.Value + txtrt.Value - txtDisAmt.Value);
                txttot.Value = Convert.ToDouble(decimal.Round(subtotaltemp, 0));
            }
        }
        /// <summary>
        /// Recomputes the single row Rowindx, which must be a valid index into DGVSaleInv.Rows or
        /// the row lookups throw. Nothing happens unless the current cell is in that row and in one
        /// of the guarded columns.
        /// </summary>
        private void TaxCalculation(int Rowindx)
        {
            // The current cell is compared by reference with each listed cell of row Rowindx.
            // Edits in other columns or other rows, or a null CurrentCell, leave the row
            // untouched.
            if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColRate"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColDisc"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColMRP"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["Colqnty"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColSDisc"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColFree"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColDiscAmt"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColAmount"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColTax"])
            {
                // Uses the same zero defaults as TaxCalcTot, so a blank cell counts as 0.
                decimal quantity = new decimal(0);
                decimal ClStk = new decimal(0);
                decimal freequantity = new decimal(0);
                decimal totalqty = new decimal(0);
                decimal rate = new decimal(0);
                decimal MRP = new decimal(0);
                decimal amount = new decimal(0);
                decimal DiscAmt = new decimal(0);
                decimal PDiscP = new decimal(0);
                decimal Sdiscp = new decimal(0);
                decimal billdiscp = new decimal(0);
                decimal TxRt = new decimal(0);
                decimal StkRate = new decimal(0);
                decimal TrnRate = new decimal(0);
                decimal Rate1 = new decimal(0);
                decimal Rate2 = new decimal(0);
                decimal Prate = new decimal(0);
                decimal Unit = new decimal(0);
                int ltIncl = new int();
                int stype = new int();
                int TxOQty = new int();
                int TxORt = new int();
                int TxBfDis = new int();
                // Uses the same null-or-empty check as TaxCalcTot, DBNull cells included.
                // Non-numeric text throws from Convert.ToDecimal.
                if (DGVSaleInv.Rows[Rowindx].Cells["Colqnty"].Value != null && DGVSaleInv.Rows[Rowindx].Cells["Colqnty"].Value.ToString() != "")
                {
                    quantity = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["Colqnty"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColFree"].Value != null && DGVSaleInv.Rows[Rowindx].Cells["ColFree"].Value.ToString() != "")
                {
                    freequantity = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColFree"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColUnit"].Value != null && DGVSaleInv.Rows[Rowindx].Cells["ColUnit"].Value.ToString() != "")
                {
                    Unit = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColUnit"].Value);
                }
                // Quantity and free quantity are combined through Qnty2Lose and Lose2Qnty with the
                // row's Unit, as in TaxCalcTot. The resulting totalqty takes part in the change
                // test below.
                totalqty = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(quantity, Unit) + GlobalClass.Qnty2Lose(freequantity, Unit), Unit);

                if (DGVSaleInv.Rows[Rowindx].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[Rowindx].Cells["ColDisc"].Value.ToString() != "")
                {
                    PDiscP = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColDisc"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColSDisc"].Value != null && DGVSaleInv.Rows[Rowindx].Cells["ColSDisc"].Value.ToString() != "")
                {
                    Sdiscp = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColSDisc"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColRate"].Value != null && DGVSaleInv.Rows[Rowindx].Cells["ColRate"].Value.ToString() != "")
                {
                    rate = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColRate"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColMRP"].Value != null && DGVSaleInv.Rows[Rowindx].Cells["ColMRP"].Value.ToString() != "")
                {
                    MRP = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColMRP"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColStkRate"].Value != null && DGVSaleInv.Rows[Rowindx].Cells["ColStkRate"].Value.ToString() != "")
                {
                    StkRate = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColStkRate"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColTrnRate"].Value != null && DGVSaleInv.Rows[Rowindx].Cells["ColTrnRate"].Value.ToString() != "")
                {
                    TrnRate = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColTrnRate"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColRate1"].Value != null && DGVSaleInv.Rows[Rowindx].Cells["ColRate1"].Value.ToString() != "")
                {
                    Rate1 = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColRate1"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColRate2"].Value != null && DGVSaleInv.Rows[Rowindx].Cells["ColRate2"].Value.ToString() != "")
                {
                    Rate2 = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColRate2"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColPrate"].Value != null && DGVSaleInv.Rows[Rowindx].Cells["ColPrate"].Value.ToString() != "")
                {
                    Prate = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColPrate"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColDiscAmt"].Value != null && DGVSaleInv.Rows[Rowindx].Cells["ColDiscAmt"].Value.ToString() != "")
                {
                    DiscAmt = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColDiscAmt"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColStype"].Value != null && DGVSaleInv.Rows[Rowindx].Cells["ColStype"].Value.ToString() != "")
                {
                    stype = Convert.ToInt32(DGVSaleInv.Rows[Rowindx].Cells["ColStype"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColTxBfDis"].Value != null && DGVSaleInv.Rows[Rowindx].Cells["ColTxBfDis"].Value.ToString() != "")
                {
                    TxBfDis = Convert.ToInt32(DGVSaleInv.Rows[Rowindx].Cells["ColTxBfDis"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColTxOnRt"].Value != null && DGVSaleInv.Rows[Rowindx].Cells["ColTxOnRt"].Value.ToString() != "")
                {
                    TxORt = Convert.ToInt32(DGVSaleInv.Rows[Rowindx].Cells["ColTxOnRt"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColTxOnQty"].Value != null && DGVSaleInv.Rows[Rowindx].Cells["ColTxOnQty"].Value.ToString() != "")
                {
                    TxOQty = Convert.ToInt32(DGVSaleInv.Rows[Rowindx].Cells["ColTxOnQty"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColTxRt"].Value != null && DGVSaleInv.Rows[Rowindx].Cells["ColTxRt"].Value.ToString() != "")
                {
                    TxRt = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColTxRt"].Value);
                }
                if (DGVSaleInv.Rows[Rowindx].Cells["ColClStk"].Value != null && DGVSaleInv.Rows[Rowindx].Cells["ColClStk"].Value.ToString() != "")
                {
                    ClStk = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColClStk"].Value);
                }
                // Here amount starts at 0 and each recognised SALEON value sets it, with "Retail
                // Rate" and "MRP" both using ColRate. Any other string leaves amount at 0, whereas
                // TaxCalcTot keeps the ColRate value in that case.
                if (GlobalClass.SALEON == "Retail Rate")
                {
                    amount = rate;
                }
                else if (GlobalClass.SALEON == "MRP")
                {
                    amount = rate;
                }
                else if (GlobalClass.SALEON == "Transfer Rate")
                {
                    amount = TrnRate;
                }
                else if (GlobalClass.SALEON == "Stock Rate")
                {
                    amount = StkRate;
                }
                else if (GlobalClass.SALEON == "Rate 1")
                {
                    amount = Rate1;
                }
                else if (GlobalClass.SALEON == "Rate 2")
                {
                    amount = Rate2;
                }
                if (cmbsale.Items.Count > 0)
                {
                    // No selection gives 1. Otherwise the combo index maps to index plus one, so
                    // index 0 gives 1 and index 2 gives 3.
                    ltIncl = cmbsale.SelectedIndex == -1 ? 1 : cmbsale.SelectedIndex + 1;
                }
                // Only a positive txtdsc value is taken as the bill discount. Zero or a negative
                // value leaves billdiscp at 0.
                if (txtdsc.Value > 0)
                {
                    billdiscp = Convert.ToDecimal(txtdsc.Value);
                }
                // taxcal runs when flgTax is 1 or any read value differs from its cached
                // counterpart, for example quantity 5 against qntyG 4. amount is not in this list,
                // so a change in TrnRate, StkRate, Rate1, Rate2 or SALEON alone does not trigger
                // taxcal unless flgTax is 1 or another compared value differs.
                if (flgTax == 1 || quantity != qntyG || freequantity != freeG || totalqty != totQntyG || rate != rateG || MRP != MRPG || DiscAmt != DiscAmtG || PDiscP != PdiscG || Sdiscp != SdiscG || billdiscp != BdiscG || TxRt != TxRtG || TxOQty != TxOQtyG || TxORt != TxORtG || TxBfDis != TxBfDisG || ltIncl != ltInclG || stype != stypeG || Unit != UnitG)
                {
                    taxcal(quantity, totalqty, rate, amount, DiscAmt, PDiscP, Sdiscp, billdiscp, TxRt, TxOQty, TxORt, TxBfDis, ltIncl, stype, Rowindx, Unit);
                    // After taxcal, every cached field is set back to zero, so the next call
                    // compares against zeros. Any row with a nonzero compared value then
                    // recalculates again, unless these fields are filled before that call.
                    qntyG = new decimal();
                    freeG = new decimal();
                    totQntyG = new decimal();
                    rateG = new decimal();
                    MRPG = new decimal();
                    DiscAmtG = new decimal();
                    PdiscG = new decimal();
                    SdiscG = new decimal();
                    BdiscG = new decimal();
                    TxRtG = new decimal();
                    TxOQtyG = new int();
                    TxORtG = new int();
                    TxBfDisG = new int();
                    ltInclG = new int();
                    stypeG = new int();
                    UnitG = new decimal();
                    // flgTax is cleared after the cache, so a recalculation forced by flgTax
                    // applies to this one call only.
                    flgTax = 0;
                }
            }
        }
        #endregion
    }
}
