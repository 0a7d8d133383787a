/*
 * Recalculates one invoice grid row by reading its quantity, free quantity, unit, rates, discounts
 * and tax settings from DGVSaleInv cells and passing them to taxcal. It only runs when the grid's
 * current cell is one of the listed pricing columns of that row. Before calling taxcal it compares
 * the inputs with the form's cached fields ending in G and checks flgTax. The call happens only
 * when a value differs or the flag is raised, and afterwards the cache and the flag are reset to
 * zero. The GlobalClass.POSON setting decides which row rate is passed on as the price basis.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;

namespace Fenlevio.Entry
{
    public partial class PharmaPosGoods : Form
    {
        /// <summary>
        /// Rowindx must be a valid row index of DGVSaleInv, because Rows[Rowindx] throws otherwise.
        /// The method returns nothing and leaves all results to taxcal.
        /// </summary>
        private void TaxCalculation(int Rowindx)
        {
            // The comparison is by cell reference for this row only, so an edit in any other
            // column, or a current cell in another row, falls through and does nothing.
            if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColRate"] ||
                DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColDisc"] ||
                DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColMRP"] ||
                DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["Colqnty"] ||
                DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColSDisc"] ||
                DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColFree"] ||
                DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColDiscAmt"] ||
                DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColAmount"] ||
                DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColTax"] ||
                DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColPrdCode"])
            {
                // Every input starts at zero, so a null cell counts as zero in the calculation
                // instead of failing.
                decimal qnty = 0M;
                decimal stock = 0M;
                decimal prate = 0M;
                decimal purRate = 0M;
                decimal totqnty = 0M;
                decimal rate = 0M;
                decimal mrp = 0M;
                decimal pDis = 0M;
                decimal sDis = 0M;
                decimal discAmt = 0M;
                decimal DisPer = 0M;
                decimal taxrate = 0M;
                decimal stkRate = 0M;
                decimal trnRate = 0M;
                decimal rate1 = 0M;
                decimal rate2 = 0M;
                decimal Unit = 0M;
                int TxOQty = 0, TxORt = 0, TxBfDis = 0, ltIncl = 0, stype = 0;

                if (DGVSaleInv.Rows[Rowindx].Cells["Colqnty"].Value != null)
                    qnty = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["Colqnty"].Value);

                decimal free2 = 0;
                if (DGVSaleInv.Rows[Rowindx].Cells["ColFree"].Value != null)
                    free2 = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColFree"].Value);

                if (DGVSaleInv.Rows[Rowindx].Cells["ColUnit"].Value != null)
                    Unit = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColUnit"].Value);

                // Paid and free quantities are each converted to a loose count with the row's unit
                // through GlobalClass, summed, and converted back. This makes totqnty include free
                // goods in the same quantity form as qnty.
                decimal totnos = GlobalClass.Qnty2Lose(qnty, Unit) + GlobalClass.Qnty2Lose(free2, Unit);
                totqnty = GlobalClass.Lose2Qnty(totnos, Unit);

                // The discount cells also skip empty strings, which Convert.ToDecimal would reject
                // with a FormatException. The other numeric cells are only guarded against null.
                if (DGVSaleInv.Rows[Rowindx].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[Rowindx].Cells["ColDisc"].Value.ToString() != "")
                    pDis = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColDisc"].Value);

                if (DGVSaleInv.Rows[Rowindx].Cells["ColSDisc"].Value != null && DGVSaleInv.Rows[Rowindx].Cells["ColSDisc"].Value.ToString() != "")
                    sDis = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColSDisc"].Value);

                if (DGVSaleInv.Rows[Rowindx].Cells["ColRate"].Value != null)
                    rate = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColRate"].Value);

                if (DGVSaleInv.Rows[Rowindx].Cells["ColMRP"].Value != null)
                    mrp = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColMRP"].Value);

                if (DGVSaleInv.Rows[Rowindx].Cells["ColStkRate"].Value != null)
                    stkRate = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColStkRate"].Value);

                if (DGVSaleInv.Rows[Rowindx].Cells["ColTrnRate"].Value != null)
                    trnRate = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColTrnRate"].Value);

                if (DGVSaleInv.Rows[Rowindx].Cells["ColRate1"].Value != null)
                    rate1 = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColRate1"].Value);

                if (DGVSaleInv.Rows[Rowindx].Cells["ColRate2"].Value != null)
                    rate2 = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColRate2"].Value);

                if (DGVSaleInv.Rows[Rowindx].Cells["ColPrate"].Value != null)
                    purRate = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColPrate"].Value);

                if (DGVSaleInv.Rows[Rowindx].Cells["ColDiscAmt"].Value != null)
                    discAmt = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColDiscAmt"].Value);

                // These flag cells are read as integers and passed to taxcal unchanged.
                if (DGVSaleInv.Rows[Rowindx].Cells["ColStype"].Value != null)
                    stype = Convert.ToInt32(DGVSaleInv.Rows[Rowindx].Cells["ColStype"].Value);

                if (DGVSaleInv.Rows[Rowindx].Cells["ColTxBfDis"].Value != null)
                    TxBfDis = Convert.ToInt32(DGVSaleInv.Rows[Rowindx].Cells["ColTxBfDis"].Value);

                if (DGVSaleInv.Rows[Rowindx].Cells["ColTxOnRt"].Value != null)
                    TxORt = Convert.ToInt32(DGVSaleInv.Rows[Rowindx].Cells["ColTxOnRt"].Value);

                if (DGVSaleInv.Rows[Rowindx].Cells["ColTxOnQty"].Value != null)
                    TxOQty = Convert.ToInt32(DGVSaleInv.Rows[Rowindx].Cells["ColTxOnQty"].Value);

                if (DGVSaleInv.Rows[Rowindx].Cells["ColTxRt"].Value != null)
                    taxrate = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColTxRt"].Value);

                string prdcode = "";
                if (DGVSaleInv.Rows[Rowindx].Cells["ColPrdCode"].Value != null)
                    prdcode = DGVSaleInv.Rows[Rowindx].Cells["ColPrdCode"].Value.ToString();

                if (DGVSaleInv.Rows[Rowindx].Cells["ColClStk"].Value != null)
                    stock = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColClStk"].Value);

                // POSON chooses which row rate becomes the price basis. For example, "MRP" with an
                // MRP of 120 makes prate 120. Any setting not listed here leaves prate at zero.
                if (GlobalClass.POSON == "Retail Rate")
                    prate = rate;
                else if (GlobalClass.POSON == "MRP")
                    prate = mrp;
                else if (GlobalClass.POSON == "Transfer Rate")
                    prate = trnRate;
                else if (GlobalClass.POSON == "Stock Rate")
                    prate = stkRate;
                else if (GlobalClass.POSON == "Rate 1")
                    prate = rate1;
                else if (GlobalClass.POSON == "Rate 2")
                    prate = rate2;

                // The selected position becomes one-based, so the first item gives 1. This value
                // is compared with ltInclG and passed to taxcal.
                int intary = cmbsale.SelectedIndex + 1;

                // Only a positive bill discount from txtdsc is used. Zero or a negative value
                // leaves DisPer at zero.
                if (txtdsc.Value > 0)
                {
                    DisPer = Convert.ToDecimal(txtdsc.Value);
                }

                // Setting flgTax to 1 forces a recalculation. Otherwise taxcal runs only when an
                // input differs from its cached G field. trnRate, stkRate, rate1, rate2 and
                // purRate are not compared, so a change in one of those alone does not trigger the
                // call.
                if (flgTax == 1 || qnty != qntyG || free2 != freeG || totqnty != totQntyG ||
                    rate != rateG || mrp != MRPG || discAmt != DiscAmtG || pDis != PdiscG ||
                    sDis != SdiscG || DisPer != BdiscG || taxrate != TxRtG || TxOQty != TxOQtyG ||
                    TxORt != TxORtG || TxBfDis != TxBfDisG || intary != ltInclG || stype != stypeG || Unit != UnitG)
                {
                    // Both the raw rate and the chosen prate are passed, together with Rowindx and
                    // Unit.
                    taxcal(qnty, totqnty, rate, prate, discAmt, pDis, sDis, DisPer, taxrate,
                        TxOQty, TxORt, TxBfDis, intary, stype, Rowindx, Unit);
                    // Every cached field goes back to zero after the call. A later call therefore
                    // recalculates whenever any compared input is nonzero; for example, a quantity
                    // of 2 differs from a qntyG of 0.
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
                    UnitG = 0;
                    // Clearing flgTax means a forced recalculation happens once each time the flag
                    // is raised.
                    flgTax = 0;
                }
            }
        }
    }
}
