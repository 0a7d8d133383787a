using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using System.Drawing.Imaging;
using Excel = Microsoft.Office.Interop.Excel;

namespace Fenlevio.Entry
{
    public partial class GarmentPos : Form
    {
        #region function

        /// <summary>
        /// Recalculates every row of DGVSaleInv through taxcal, without the change check that
        /// TaxCalculation applies, then sets txttot from txtsubtotal plus txtrt. Rows are read the
        /// same way as in TaxCalculation, except that ColClStk is not read and the bill discount
        /// from txtdsc is passed even when it is zero or negative. With no rows the loop is skipped
        /// and only the total is refreshed.
        /// </summary>
        void TaxCalcTot()
        {
            // The outer catch swallows any exception raised outside the per-row handling, and
            // execution still continues to the total update below.
            try
            {
                if (DGVSaleInv.Rows.Count > 0)
                {
                    // A conversion error in a row skips only that row, and the rows after it are
                    // still recalculated. The total below is still refreshed.
                    for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
                    {
                        try
                        {
                        // Every input starts at zero, so a null cell leaves that input at 0. For
                        // example, a row with ColFree null gives free 0, and Tqnty is then built
                        // from qnty alone. Non-null cells go through Convert.ToDecimal, so
                        // unparsable text throws and the catch below skips the row. That includes
                        // an empty string in any column except ColDisc.
                        decimal qnty = 0, free = 0, Tqnty = 0, rate = 0, mrp = 0, saleRate = 0, disc = 0, discamt = 0, sdisc = 0, bdisc = 0, txRt = 0, unit = 0;
                        decimal strte = 0, ttStk = 0, ffRt = 0, pRt = 0, fRt2 = 0;
                        int TxOQty = 0, TxORt = 0, TxBfDis = 0, ltIncl = 0, stype = 0;
                        if (DGVSaleInv.Rows[i].Cells["ColQnty"].Value != null)
                            qnty = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColQnty"].Value);
                        if (DGVSaleInv.Rows[i].Cells["ColFree"].Value != null)
                            free = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColFree"].Value);
                        if (DGVSaleInv.Rows[i].Cells["ColUnit"].Value != null)
                            unit = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColUnit"].Value);
                        // Paid and free quantities each pass through Qnty2Lose with the row's
                        // ColUnit value before they are added. The sum is then turned back by
                        // Lose2Qnty with the same unit, so both quantities are combined on one
                        // basis.
                        Tqnty = GlobalClass.Lose2Qnty((GlobalClass.Qnty2Lose(qnty, unit) + GlobalClass.Qnty2Lose(free, unit)), unit);
                        // ColDisc is the only column also checked for an empty string, so a
                        // cleared discount cell counts as 0 instead of failing conversion.
                        if (DGVSaleInv.Rows[i].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[i].Cells["ColDisc"].Value.ToString() != "")
                            disc = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDisc"].Value);
                        if (DGVSaleInv.Rows[i].Cells["ColSDisc"].Value != null)
                            sdisc = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColSDisc"].Value);
                        if (DGVSaleInv.Rows[i].Cells["ColRate"].Value != null)
                            rate = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate"].Value);
                        if (DGVSaleInv.Rows[i].Cells["ColMRP"].Value != null)
                            mrp = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColMRP"].Value);

                        if (DGVSaleInv.Rows[i].Cells["ColStkRate"].Value != null)
                            strte = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColStkRate"].Value);
                        if (DGVSaleInv.Rows[i].Cells["ColTrnRate"].Value != null)
                            ttStk = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTrnRate"].Value);
                        if (DGVSaleInv.Rows[i].Cells["ColRate1"].Value != null)
                            ffRt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate1"].Value);
                        if (DGVSaleInv.Rows[i].Cells["ColRate2"].Value != null)
                            fRt2 = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate2"].Value);
                        if (DGVSaleInv.Rows[i].Cells["ColPrate"].Value != null)
                            pRt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColPrate"].Value);

                        if (DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value != null)
                            discamt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value);
                        // These columns are read with Convert.ToInt32. A numeric cell value is
                        // rounded to the nearest integer, with halves going to the even number,
                        // while text must be a whole number or the conversion throws.
                        if (DGVSaleInv.Rows[i].Cells["ColStype"].Value != null)
                            stype = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColStype"].Value);
                        if (DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value != null)
                            TxBfDis = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value);
                        if (DGVSaleInv.Rows[i].Cells["ColTxOnRt"].Value != null)
                            TxORt = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColTxOnRt"].Value);
                        if (DGVSaleInv.Rows[i].Cells["ColTxOnQty"].Value != null)
                            TxOQty = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColTxOnQty"].Value);
                        if (DGVSaleInv.Rows[i].Cells["ColTxRt"].Value != null)
                            txRt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTxRt"].Value);
                        // SALEON picks which rate column becomes saleRate; the retail rate is
                        // still passed separately as rate. If SALEON matches none of the six
                        // strings, saleRate stays 0.
                        if (GlobalClass.SALEON == "Retail Rate")
                        {
                            saleRate = rate;
                        }
                        else if (GlobalClass.SALEON == "MRP")
                        {
                            saleRate = mrp;
                        }
                        else if (GlobalClass.SALEON == "Transfer Rate")
                        {
                            saleRate = ttStk;
                        }
                        else if (GlobalClass.SALEON == "Stock Rate")
                        {
                            saleRate = strte;
                        }
                        else if (GlobalClass.SALEON == "Rate 1")
                        {
                            saleRate = ffRt;
                        }
                        else if (GlobalClass.SALEON == "Rate 2")
                        {
                            saleRate = fRt2;
                        }
                        // The combo index is shifted by one, so the first item gives 1 and no
                        // selection (index -1) gives 0.
                        ltIncl = cmbsale.SelectedIndex + 1;
                       
                        // This bill discount is converted from txtdsc.Value as it is, including 0
                        // or a negative value, unlike TaxCalculation which only takes positive
                        // values.
                        bdisc = Convert.ToDecimal(txtdsc.Value);
                            // Both callers pass the same argument order, with the row index and
                            // ColUnit value last, so a change to taxcal's parameters must be made
                            // in both places.
                            taxcal(qnty, Tqnty, rate, saleRate, discamt, disc, sdisc, bdisc, txRt, TxOQty, TxORt, TxBfDis, ltIncl, stype, i, unit);
                        }
                        catch { }
                    }
                }
            }
            catch { }

            // The condition holds for every subtotal value, so the total is refreshed after each
            // pass, even when rows were skipped by the catches.
            if (txtsubtotal.Value == 0 || txtsubtotal.Value != 0)
            {
                // The double sum is converted to decimal and rounded to a whole number with
                // banker's rounding. For example, 1234.5 + 10.2 gives 1244.7, which becomes 1245,
                // while an exact 1244.5 would become 1244.
                decimal Tot = Convert.ToDecimal(txtsubtotal.Value + txtrt.Value);
                txttot.Value = Convert.ToDouble(Decimal.Round(Tot, 0));
            }
        }

        /// <summary>
        /// Recalculates one row, but only while the grid's current cell in that row is one of the
        /// rate, discount, quantity, free, amount or tax columns. It also only proceeds when flgTax
        /// is 1 or one of the inputs read here differs from its stored G snapshot field. After
        /// taxcal runs, the snapshot fields are zeroed and flgTax is cleared. Unlike TaxCalcTot,
        /// conversion errors here are not caught and reach the caller.
        /// </summary>
        private void TaxCalculation(int Rowindx)
        {
            // Compares cell objects, so the current cell must be in row Rowindx itself. Editing
            // one of these columns in another row, or any other column, leaves this method doing
            // nothing.
            if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColRate"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColDisc"] ||
                DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColMRP"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["Colqnty"] ||
                DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColSDisc"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColFree"] ||
                DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColDiscAmt"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColAmount"] ||
                DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColTax"])
            {
                // Inputs are read the same way as in TaxCalcTot, with the same null defaults of 0.
                // There is no try block here, so a failed conversion propagates to the caller.
                decimal qnty = 0, clStk = 0, free = 0, Tqnty = 0, rate = 0, mrp = 0, saleRate = 0, disc = 0, discamt = 0, sdisc = 0, bdisc = 0, txRt = 0, unit = 0;
                decimal strte = 0, ttStk = 0, ffRt = 0, pRt = 0, fRt2 = 0;
                int TxOQty = 0, TxORt = 0, TxBfDis = 0, ltIncl = 0, stype = 0;

                if (DGVSaleInv.Rows[Rowindx].Cells["Colqnty"].Value != null)
                    qnty = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["Colqnty"].Value);
                if (DGVSaleInv.Rows[Rowindx].Cells["ColFree"].Value != null)
                    free = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColFree"].Value);

                if (DGVSaleInv.Rows[Rowindx].Cells["ColUnit"].Value != null)
                    unit = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColUnit"].Value);

                // Builds Tqnty the same way as TaxCalcTot, so both paths hand taxcal the same
                // combined quantity for the same row.
                Tqnty = GlobalClass.Lose2Qnty((GlobalClass.Qnty2Lose(qnty, unit) + GlobalClass.Qnty2Lose(free, unit)), unit);

                if (DGVSaleInv.Rows[Rowindx].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[Rowindx].Cells["ColDisc"].Value.ToString() != "")
                    disc = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColDisc"].Value);
                if (DGVSaleInv.Rows[Rowindx].Cells["ColSDisc"].Value != null)
                    sdisc = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColSDisc"].Value);
                if (DGVSaleInv.Rows[Rowindx].Cells["ColRate"].Value != null)
                    rate = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColRate"].Value);
                if (DGVSaleInv.Rows[Rowindx].Cells["ColMRP"].Value != null)
                    mrp = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColMRP"].Value);

                if (DGVSaleInv.Rows[Rowindx].Cells["ColStkRate"].Value != null)
                    strte = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColStkRate"].Value);
                if (DGVSaleInv.Rows[Rowindx].Cells["ColTrnRate"].Value != null)
                    ttStk = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColTrnRate"].Value);
                if (DGVSaleInv.Rows[Rowindx].Cells["ColRate1"].Value != null)
                    ffRt = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColRate1"].Value);
                if (DGVSaleInv.Rows[Rowindx].Cells["ColRate2"].Value != null)
                    fRt2 = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColRate2"].Value);
                if (DGVSaleInv.Rows[Rowindx].Cells["ColPrate"].Value != null)
                    pRt = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColPrate"].Value);

                if (DGVSaleInv.Rows[Rowindx].Cells["ColDiscAmt"].Value != null)
                    discamt = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColDiscAmt"].Value);
                if (DGVSaleInv.Rows[Rowindx].Cells["ColStype"].Value != null)
                    stype = Convert.ToInt32(DGVSaleInv.Rows[Rowindx].Cells["ColStype"].Value);
                if (DGVSaleInv.Rows[Rowindx].Cells["ColTxBfDis"].Value != null)
                    TxBfDis = Convert.ToInt32(DGVSaleInv.Rows[Rowindx].Cells["ColTxBfDis"].Value);
                if (DGVSaleInv.Rows[Rowindx].Cells["ColTxOnRt"].Value != null)
                    TxORt = Convert.ToInt32(DGVSaleInv.Rows[Rowindx].Cells["ColTxOnRt"].Value);
                if (DGVSaleInv.Rows[Rowindx].Cells["ColTxOnQty"].Value != null)
                    TxOQty = Convert.ToInt32(DGVSaleInv.Rows[Rowindx].Cells["ColTxOnQty"].Value);
                if (DGVSaleInv.Rows[Rowindx].Cells["ColTxRt"].Value != null)
                    txRt = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColTxRt"].Value);
                if (DGVSaleInv.Rows[Rowindx].Cells["ColClStk"].Value != null)
                    clStk = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColClStk"].Value);

                if (GlobalClass.SALEON == "Retail Rate")
                {
                    saleRate = rate;
                }
                else if (GlobalClass.SALEON == "MRP")
                {
                    saleRate = mrp;
                }
                else if (GlobalClass.SALEON == "Transfer Rate")
                {
                    saleRate = ttStk;
                }
                else if (GlobalClass.SALEON == "Stock Rate")
                {
                    saleRate = strte;
                }
                else if (GlobalClass.SALEON == "Rate 1")
                {
                    saleRate = ffRt;
                }
                else if (GlobalClass.SALEON == "Rate 2")
                {
                    saleRate = fRt2;
                }
                ltIncl = cmbsale.SelectedIndex + 1;
                // Only a positive txtdsc value is taken; zero or negative leaves bdisc at 0. This
                // keeps the comparison with BdiscG below on the same footing.
                if (txtdsc.Value > 0)
                {
                    bdisc = Convert.ToDecimal(txtdsc.Value);
                }
                // Any single difference triggers taxcal. For example, with flgTax 0 and rate 100
                // against rateG 100 but disc 5 against PdiscG 0, the row is recalculated. When
                // everything matches and flgTax is not 1, taxcal is skipped.
                if (flgTax == 1 || qnty != qntyG || free != freeG || Tqnty != totQntyG || rate != rateG || mrp != MRPG || discamt != DiscAmtG || disc != PdiscG || sdisc != SdiscG || bdisc != BdiscG || txRt != TxRtG
                    || TxOQty != TxOQtyG || TxORt != TxORtG || TxBfDis != TxBfDisG || ltIncl != ltInclG || stype != stypeG || unit != UnitG)
                {
                    taxcal(qnty, Tqnty, rate, saleRate, discamt, disc, sdisc, bdisc, txRt, TxOQty, TxORt, TxBfDis, ltIncl, stype, Rowindx, unit);
                    // After the recalculation, these snapshot fields are set to 0 and flgTax is
                    // cleared. A following call then recalculates whenever any compared input is
                    // nonzero, until the snapshots are set again.
                    qntyG = 0;
                    freeG = 0;
                    totQntyG = 0;
                    rateG = 0;
                    MRPG = 0;
                    DiscAmtG = 0;
                    PdiscG = 0;
                    SdiscG = 0;
                    BdiscG = 0;
                    TxRtG = 0;
                    TxOQtyG = 0;
                    TxORtG = 0;
                    TxBfDisG = 0;
                    ltInclG = 0;
                    stypeG = 0;
                    flgTax = 0;
                }
            }
        }
        #endregion

    }
}
