/*
 * Recomputes one sales-invoice grid row when the user is on a quantity, free or discount cell. The
 * row's gross goes to ColRQ, optionally already reduced by the scheme amount, and the net goes to
 * ColNetAmt. Then the trade and special discount amounts are derived from their percentages on
 * that gross, and SplDiscAmtSet is called last. All reads and writes go to the row at rowindx, so
 * that field must point at the edited row before the call.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    public partial class SalesInLoose : Form
    {
        private void RowCalc()
        {
            // Edits in any other column, such as the rate, leave the row untouched here.
            if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColQnty"]
                || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColFree"]
                || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColDisc"]
                || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColSDisc"]
                || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColDiscAmt"]
                || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColSdamt"])
            {
                double Damt = 0;
                double Sdamt = 0;
                double Gamt = 0;
                double discount = Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value);
                double specDisc = Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColSDisc"].Value);
                double price = Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value);
                double quantity = Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value);
                // With the flag set, the scheme amount in ColSplDisAmt is taken off first, so the
                // percentages below work on the smaller base.
                if (!GlobalClass.AllowSchemeDiscFirst)
                {
                    Gamt = price * quantity;
                }
                else if (GlobalClass.AllowSchemeDiscFirst)
                {
                    Gamt = price * quantity - Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColSplDisAmt"].Value);
                }
                DGVSaleInv.Rows[rowindx].Cells["ColRQ"].Value = Gamt.ToString();
                double SplDisAmt = 0;
                if (!GlobalClass.AllowSchemeDiscFirst)
                {
                    // Without scheme-first, every discount amount, scheme included, is subtracted
                    // from the undiscounted gross. With scheme-first, only the trade and special
                    // amounts are, since the scheme is already out of the gross.
                    SplDisAmt = Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColDiscAmt"].Value) + Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColSdamt"].Value) + Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColSplDisAmt"].Value);
                }
                else if (GlobalClass.AllowSchemeDiscFirst)
                {
                    SplDisAmt = Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColDiscAmt"].Value) + Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColSdamt"].Value);
                }
                // The net uses the discount amounts as they stand in the cells now, before the
                // lines below recompute them.
                DGVSaleInv.Rows[rowindx].Cells["ColNetAmt"].Value = (Gamt - SplDisAmt).ToString();
                // The amount is cleared only when the user is on the percent cell, so a hand-typed
                // amount stands while the percent is zero.
                if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColDisc"] && Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value) == 0)
                    DGVSaleInv.Rows[rowindx].Cells["ColDiscAmt"].Value = 0;
                if (Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value) != 0)
                {
                    // For example, rate 50 and quantity 4 give a gross of 200, and a 10 percent
                    // discount gives 20.
                    Damt = Gamt * (discount / 100);
                    DGVSaleInv.Rows[rowindx].Cells["ColDiscAmt"].Value = Damt.ToString();
                }
                else if (Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value) == 0 && Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColDiscAmt"].Value) == 0)
                    DGVSaleInv.Rows[rowindx].Cells["ColDiscAmt"].Value = 0;
                if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColSDisc"] && Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColSDisc"].Value) == 0)
                    DGVSaleInv.Rows[rowindx].Cells["ColSdamt"].Value = 0;
                // Unlike the trade discount, only a positive special percentage produces an
                // amount; a negative one leaves ColSdamt as it is.
                if (Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColSDisc"].Value) > 0)
                {
                    Sdamt = Gamt * (specDisc / 100);
                    DGVSaleInv.Rows[rowindx].Cells["ColSdamt"].Value = Sdamt.ToString();
                }
                else if (Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColSDisc"].Value) == 0 && Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColSdamt"].Value) == 0)
                    DGVSaleInv.Rows[rowindx].Cells["ColSdamt"].Value = 0;
                SplDiscAmtSet();
            }
        }
    }
}
