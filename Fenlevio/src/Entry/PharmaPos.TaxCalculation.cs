/*
 * Recalculates tax for one row of the DGVSaleInv grid when the current cell is that row's rate,
 * discount, MRP, quantity, free, amount, tax or product-code cell. It reads the row's cells into
 * locals, and a null cell leaves its local at zero. It then picks a sale rate by the
 * GlobalClass.POSON setting and compares every input with the form's snapshot fields (qntyG, rateG
 * and the others) and the flgTax flag. Only when flgTax is 1 or some input differs does it call
 * taxcal. Afterwards it zeroes the snapshots and clears flgTax.
 */
using System;
using System.Windows.Forms;
using Fenlevio;

namespace Fenlevio.Entry
{
	public partial class PharmaPos : Form
	{
		/// <summary>
		/// Rowindx must be a valid row index, because every Rows[Rowindx] lookup below throws for
		/// an out-of-range value.
		/// </summary>
		private void TaxCalculation(int Rowindx)
		{
			// The current cell has to be one of these cells of this same row; if it is a cell of
			// another row or another column, the method does nothing.
			if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColRate"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColDisc"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColMRP"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["Colqnty"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColSDisc"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColFree"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColDiscAmt"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColAmount"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColTax"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColPrdCode"])
			{
				decimal qnty = 0;
				decimal rate = 0;
				decimal free = 0;
				decimal totQnty = 0;
				decimal mrp = 0;
				decimal pDisc = 0;
				decimal unit = 0;
				decimal sDisc = default(decimal);
				decimal clStk = default(decimal);
				decimal saleRate = default(decimal);
				decimal taxRate = default(decimal);
				decimal stkRate = default(decimal);
				decimal trnRate = default(decimal);
				decimal pRate = default(decimal);
				decimal rate1 = default(decimal);
				decimal rate2 = default(decimal);
				int txOnQty = default(int);
				int txOnRt = default(int);
				int txBfDis = default(int);
				int sType = default(int);
				if (DGVSaleInv.Rows[Rowindx].Cells["Colqnty"].Value != null)
				{
					qnty = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["Colqnty"].Value);
				}
				if (DGVSaleInv.Rows[Rowindx].Cells["ColFree"].Value != null)
				{
					free = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColFree"].Value);
				}
				if (DGVSaleInv.Rows[Rowindx].Cells["ColUnit"].Value != null)
				{
					unit = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColUnit"].Value);
				}
				// The total quantity is built by passing qnty and free each through Qnty2Lose with
				// the same unit, adding the two results and passing the sum back through Lose2Qnty
				// with that unit.
				totQnty = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(qnty, unit) + GlobalClass.Qnty2Lose(free, unit), unit);
				// The two percentage discount cells are also skipped when they hold an empty
				// string, because Convert.ToDecimal rejects "" with a FormatException.
				if (DGVSaleInv.Rows[Rowindx].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[Rowindx].Cells["ColDisc"].Value.ToString() != "")
				{
					pDisc = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColDisc"].Value);
				}
				if (DGVSaleInv.Rows[Rowindx].Cells["ColSDisc"].Value != null && DGVSaleInv.Rows[Rowindx].Cells["ColSDisc"].Value.ToString() != "")
				{
					sDisc = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColSDisc"].Value);
				}
				if (DGVSaleInv.Rows[Rowindx].Cells["ColRate"].Value != null)
				{
					rate = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColRate"].Value);
				}
				if (DGVSaleInv.Rows[Rowindx].Cells["ColMRP"].Value != null)
				{
					mrp = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColMRP"].Value);
				}
				if (DGVSaleInv.Rows[Rowindx].Cells["ColStkRate"].Value != null)
				{
					stkRate = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColStkRate"].Value);
				}
				if (DGVSaleInv.Rows[Rowindx].Cells["ColTrnRate"].Value != null)
				{
					trnRate = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColTrnRate"].Value);
				}
				if (DGVSaleInv.Rows[Rowindx].Cells["ColRate1"].Value != null)
				{
					rate1 = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColRate1"].Value);
				}
				if (DGVSaleInv.Rows[Rowindx].Cells["ColRate2"].Value != null)
				{
					rate2 = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColRate2"].Value);
				}
				if (DGVSaleInv.Rows[Rowindx].Cells["ColPrate"].Value != null)
				{
					pRate = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColPrate"].Value);
				}
				decimal discAmt = 0;
				if (DGVSaleInv.Rows[Rowindx].Cells["ColDiscAmt"].Value != null)
				{
					discAmt = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColDiscAmt"].Value);
				}
				if (DGVSaleInv.Rows[Rowindx].Cells["ColStype"].Value != null)
				{
					sType = Convert.ToInt32(DGVSaleInv.Rows[Rowindx].Cells["ColStype"].Value);
				}
				if (DGVSaleInv.Rows[Rowindx].Cells["ColTxBfDis"].Value != null)
				{
					txBfDis = Convert.ToInt32(DGVSaleInv.Rows[Rowindx].Cells["ColTxBfDis"].Value);
				}
				if (DGVSaleInv.Rows[Rowindx].Cells["ColTxOnRt"].Value != null)
				{
					txOnRt = Convert.ToInt32(DGVSaleInv.Rows[Rowindx].Cells["ColTxOnRt"].Value);
				}
				if (DGVSaleInv.Rows[Rowindx].Cells["ColTxOnQty"].Value != null)
				{
					txOnQty = Convert.ToInt32(DGVSaleInv.Rows[Rowindx].Cells["ColTxOnQty"].Value);
				}
				if (DGVSaleInv.Rows[Rowindx].Cells["ColTxRt"].Value != null)
				{
					taxRate = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColTxRt"].Value);
				}
				string prdCode = "";
				if (DGVSaleInv.Rows[Rowindx].Cells["ColPrdCode"].Value != null)
				{
					prdCode = DGVSaleInv.Rows[Rowindx].Cells["ColPrdCode"].Value.ToString();
				}
				if (DGVSaleInv.Rows[Rowindx].Cells["ColClStk"].Value != null)
				{
					clStk = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColClStk"].Value);
				}
				// The match is an exact, case-sensitive string comparison, and if POSON matches
				// none of the six values, saleRate stays zero.
				if (GlobalClass.POSON == "Retail Rate")
				{
					saleRate = rate;
				}
				else if (GlobalClass.POSON == "MRP")
				{
					saleRate = mrp;
				}
				else if (GlobalClass.POSON == "Transfer Rate")
				{
					saleRate = trnRate;
				}
				else if (GlobalClass.POSON == "Stock Rate")
				{
					saleRate = stkRate;
				}
				else if (GlobalClass.POSON == "Rate 1")
				{
					saleRate = rate1;
				}
				else if (GlobalClass.POSON == "Rate 2")
				{
					saleRate = rate2;
				}
				// SelectedIndex is -1 when nothing is selected, so ltIncl is 0 in that case and 1
				// for the first entry.
				int ltIncl = cmbsale.SelectedIndex + 1;
				decimal bDisc = default(decimal);
				// Only a positive bill discount is taken; zero or a negative value leaves bDisc at
				// zero.
				if (txtdsc.Value > 0.0)
				{
					bDisc = Convert.ToDecimal(txtdsc.Value);
				}
				// This is the change check against the values the snapshots hold. For example, if
				// qnty is 2 and qntyG is 0, the condition is true and the row is recalculated.
				// Free quantity counts twice here, once on its own and again through totQnty.
				if (flgTax == 1 || qnty != qntyG || free != freeG || totQnty != totQntyG || rate != rateG || mrp != MRPG || discAmt != DiscAmtG || pDisc != PdiscG || sDisc != SdiscG || bDisc != BdiscG || taxRate != TxRtG || txOnQty != TxOQtyG || txOnRt != TxORtG || txBfDis != TxBfDisG || ltIncl != ltInclG || sType != stypeG || unit != UnitG)
				{
					// taxcal receives both the grid rate and the POSON-chosen saleRate, along with
					// the row index. The free quantity reaches it only inside totQnty.
					taxcal(qnty, totQnty, rate, saleRate, discAmt, pDisc, sDisc, bDisc, taxRate, txOnQty, txOnRt, txBfDis, ltIncl, sType, Rowindx, unit);
					// After the snapshots are zeroed, the next call sees any nonzero input as a
					// change and recalculates again. A call is skipped only when every compared
					// input is zero as well and flgTax is not 1.
					qntyG = 0m;
					freeG = 0m;
					totQntyG = 0m;
					rateG = 0m;
					MRPG = 0m;
					DiscAmtG = 0m;
					PdiscG = 0m;
					SdiscG = 0m;
					BdiscG = 0m;
					TxRtG = 0m;
					TxOQtyG = 0;
					TxORtG = 0;
					TxBfDisG = 0;
					ltInclG = 0;
					stypeG = 0;
					flgTax = 0;
				}
			}
		}
	}
}
