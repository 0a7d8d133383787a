/*
 * Recomputes tax and amounts for the sale grid DGVSaleInv by reading each row's cells into local
 * values and passing them to taxcal along with that row's index. TaxCalcTot does this for every
 * row and then rebuilds the rounded grand total in txttot from txtsubtotal, txtrt and txtDisAmt.
 * TaxCalculation does it for one row only. It runs only when the grid's current cell is one of
 * that row's price, quantity, discount, amount or tax cells, and only when flgTax is 1 or the
 * values differ from cached class fields. Both methods pick the sale rate using the shared
 * GlobalClass.SALEON setting and read the bill discount from txtdsc.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;
using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
	public partial class DoctPres : Form
	{
		/// <summary>
		/// Recalculates every row in turn and then the bill total. It ignores the current cell and
		/// the cached G fields, so each row goes to taxcal on every call.
		/// </summary>
		private void TaxCalcTot()
		{
			// If the grid allows adding rows, Rows.Count includes the blank new row. Its cells are
			// null, so that row is also passed to taxcal with all zeros.
			if (DGVSaleInv.Rows.Count > 0)
			{
				for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
				{
					// Every row starts from zeros, so a blank cell counts as 0 rather than keeping
					// the previous row's value.
					decimal qnty = 0m;
					decimal free = 0m;
					decimal totQnty = 0m;
					decimal rate = 0m;
					decimal MRP = 0m;
					decimal DiscAmt = 0m;
					decimal Pdisc = 0m;
					decimal Sdisc = 0m;
					decimal Bdisc = 0m;
					decimal TxRt = 0m;
					decimal Pak = 0m;
					decimal PRate = 0m;
					decimal rate1 = 0m;
					decimal rate2 = 0m;
					int ItmTaxOnRt = 0;
					int ItmTaxOnQty = 0;
					int ItmTaxbDis = 0;
					int ItmLtin = 0;
					int ItmStype = 0;
					decimal StkRate = 0m;
					decimal TrnRate = 0m;
					decimal SaleRate = 0m;
					// A null or empty cell leaves the default. Any other content goes to
					// Convert.ToDecimal, which throws on non-numeric text, so one bad cell stops
					// processing of the remaining rows.
					if (DGVSaleInv.Rows[i].Cells["ColQnty"].Value != null && DGVSaleInv.Rows[i].Cells["ColQnty"].Value.ToString() != "")
					{
						qnty = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColQnty"].Value);
					}
					if (DGVSaleInv.Rows[i].Cells["ColFree"].Value != null && DGVSaleInv.Rows[i].Cells["ColFree"].Value.ToString() != "")
					{
						free = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColFree"].Value);
					}
					if (DGVSaleInv.Rows[i].Cells["ColUnit"].Value != null && DGVSaleInv.Rows[i].Cells["ColUnit"].Value.ToString() != "")
					{
						Pak = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColUnit"].Value);
					}
					// Quantity and free are each converted by GlobalClass.Qnty2Lose with the same
					// pack value Pak. The two results are added and converted back by Lose2Qnty,
					// so the total is summed in one common form rather than by adding the raw cell
					// values.
					totQnty = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(qnty, Pak) + GlobalClass.Qnty2Lose(free, Pak), Pak);
					if (DGVSaleInv.Rows[i].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[i].Cells["ColDisc"].Value.ToString() != "")
					{
						Pdisc = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDisc"].Value);
					}
					if (DGVSaleInv.Rows[i].Cells["ColSDisc"].Value != null && DGVSaleInv.Rows[i].Cells["ColSDisc"].Value.ToString() != "")
					{
						Sdisc = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColSDisc"].Value);
					}
					if (DGVSaleInv.Rows[i].Cells["ColRate"].Value != null && DGVSaleInv.Rows[i].Cells["ColRate"].Value.ToString() != "")
					{
						rate = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate"].Value);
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
						rate1 = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate1"].Value);
					}
					if (DGVSaleInv.Rows[i].Cells["ColRate2"].Value != null && DGVSaleInv.Rows[i].Cells["ColRate2"].Value.ToString() != "")
					{
						rate2 = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate2"].Value);
					}
					if (DGVSaleInv.Rows[i].Cells["ColPrate"].Value != null && DGVSaleInv.Rows[i].Cells["ColPrate"].Value.ToString() != "")
					{
						PRate = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColPrate"].Value);
					}
					if (DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value != null && DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value.ToString() != "")
					{
						DiscAmt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value);
					}
					// These flags are read with Convert.ToInt32, so a stored "1" parses but text
					// such as "1.0" throws.
					if (DGVSaleInv.Rows[i].Cells["ColStype"].Value != null && DGVSaleInv.Rows[i].Cells["ColStype"].Value.ToString() != "")
					{
						ItmStype = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColStype"].Value);
					}
					if (DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value != null && DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value.ToString() != "")
					{
						ItmTaxbDis = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value);
					}
					if (DGVSaleInv.Rows[i].Cells["ColTxOnRt"].Value != null && DGVSaleInv.Rows[i].Cells["ColTxOnRt"].Value.ToString() != "")
					{
						ItmTaxOnRt = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColTxOnRt"].Value);
					}
					if (DGVSaleInv.Rows[i].Cells["ColTxOnQty"].Value != null && DGVSaleInv.Rows[i].Cells["ColTxOnQty"].Value.ToString() != "")
					{
						ItmTaxOnQty = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColTxOnQty"].Value);
					}
					if (DGVSaleInv.Rows[i].Cells["ColTxRt"].Value != null && DGVSaleInv.Rows[i].Cells["ColTxRt"].Value.ToString() != "")
					{
						TxRt = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTxRt"].Value);
					}
					// SALEON decides which of the row's rates is passed as SaleRate, while the
					// ColRate value is still passed separately as rate. The string comparison is
					// exact and case-sensitive. If SALEON matches none of the six strings,
					// SaleRate stays 0.
					if (GlobalClass.SALEON == "Retail Rate")
					{
						SaleRate = rate;
					}
					else if (GlobalClass.SALEON == "MRP")
					{
						SaleRate = MRP;
					}
					else if (GlobalClass.SALEON == "Transfer Rate")
					{
						SaleRate = TrnRate;
					}
					else if (GlobalClass.SALEON == "Stock Rate")
					{
						SaleRate = StkRate;
					}
					else if (GlobalClass.SALEON == "Rate 1")
					{
						SaleRate = rate1;
					}
					else if (GlobalClass.SALEON == "Rate 2")
					{
						SaleRate = rate2;
					}
					// SelectedIndex is zero-based and is -1 when nothing is selected. So ItmLtin
					// is 1 for the first entry, 2 for the second, and 0 with no selection.
					ItmLtin = cmbsale.SelectedIndex + 1;
					// Unlike TaxCalculation, the bill discount is used as it stands, including
					// zero or a negative value.
					Bdisc = Convert.ToDecimal(txtdsc.Value);
					// The loop index goes in the same position where TaxCalculation passes
					// Rowindx, so taxcal receives the row being processed.
					taxcal(qnty, totQnty, rate, SaleRate, DiscAmt, Pdisc, Sdisc, Bdisc, TxRt, ItmTaxOnQty, ItmTaxOnRt, ItmTaxbDis, ItmLtin, ItmStype, i, Pak);
				}
			}
			// Runs after the loop even when the grid has no rows. In that case the total comes
			// from the text boxes alone.
			if (txtsubtotal.Value == 0.0 || txtsubtotal.Value != 0.0)
			{
				// Grand total is subtotal plus txtrt minus txtDisAmt. These values are doubles, so
				// the sum is formed in double before being converted to decimal.
				decimal total = Convert.ToDecimal(txtsubtotal.Value + txtrt.Value - txtDisAmt.Value);
				// decimal.Round with 0 digits rounds halves to even, so 1234.5 becomes 1234 and
				// 1235.5 becomes 1236. The result is stored back in the control as a double.
				txttot.Value = Convert.ToDouble(decimal.Round(total, 0));
			}
		}

		/// <summary>
		/// Rowindx must be a valid row index, because Rows[Rowindx] is read before anything else is
		/// checked.
		/// </summary>
		private void TaxCalculation(int Rowindx)
		{
			// The current cell is compared by reference with cells of row Rowindx. A current cell
			// on another row, or in a column not listed here, skips the whole calculation.
			if (DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColRate"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColDisc"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColMRP"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["Colqnty"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColSDisc"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColFree"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColDiscAmt"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColAmount"] || DGVSaleInv.CurrentCell == DGVSaleInv.Rows[Rowindx].Cells["ColTax"])
			{
				decimal qnty = 0m;
				decimal ClStk = 0m;
				decimal free = 0m;
				decimal totQnty = 0m;
				decimal rate = 0m;
				decimal MRP = 0m;
				decimal DiscAmt = 0m;
				decimal Pdisc = 0m;
				decimal Sdisc = 0m;
				decimal Bdisc = 0m;
				decimal TxRt = 0m;
				decimal Pak = 0m;
				decimal PRate = 0m;
				decimal rate1 = 0m;
				decimal rate2 = 0m;
				int ItmTaxOnRt = 0;
				int ItmTaxOnQty = 0;
				int ItmTaxbDis = 0;
				int ItmLtin = 0;
				int ItmStype = 0;
				decimal StkRate = 0m;
				decimal TrnRate = 0m;
				decimal SaleRate = 0m;
				// Cells use the same rule as in TaxCalcTot: null or empty means zero, and
				// non-numeric text throws.
				if (DGVSaleInv.Rows[Rowindx].Cells["Colqnty"].Value != null && DGVSaleInv.Rows[Rowindx].Cells["Colqnty"].Value.ToString() != "")
				{
					qnty = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["Colqnty"].Value);
				}
				if (DGVSaleInv.Rows[Rowindx].Cells["ColFree"].Value != null && DGVSaleInv.Rows[Rowindx].Cells["ColFree"].Value.ToString() != "")
				{
					free = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColFree"].Value);
				}
				if (DGVSaleInv.Rows[Rowindx].Cells["ColUnit"].Value != null && DGVSaleInv.Rows[Rowindx].Cells["ColUnit"].Value.ToString() != "")
				{
					Pak = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColUnit"].Value);
				}
				totQnty = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(qnty, Pak) + GlobalClass.Qnty2Lose(free, Pak), Pak);
				if (DGVSaleInv.Rows[Rowindx].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[Rowindx].Cells["ColDisc"].Value.ToString() != "")
				{
					Pdisc = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColDisc"].Value);
				}
				if (DGVSaleInv.Rows[Rowindx].Cells["ColSDisc"].Value != null && DGVSaleInv.Rows[Rowindx].Cells["ColSDisc"].Value.ToString() != "")
				{
					Sdisc = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColSDisc"].Value);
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
					rate1 = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColRate1"].Value);
				}
				if (DGVSaleInv.Rows[Rowindx].Cells["ColRate2"].Value != null && DGVSaleInv.Rows[Rowindx].Cells["ColRate2"].Value.ToString() != "")
				{
					rate2 = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColRate2"].Value);
				}
				if (DGVSaleInv.Rows[Rowindx].Cells["ColPrate"].Value != null && DGVSaleInv.Rows[Rowindx].Cells["ColPrate"].Value.ToString() != "")
				{
					PRate = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColPrate"].Value);
				}
				if (DGVSaleInv.Rows[Rowindx].Cells["ColDiscAmt"].Value != null && DGVSaleInv.Rows[Rowindx].Cells["ColDiscAmt"].Value.ToString() != "")
				{
					DiscAmt = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColDiscAmt"].Value);
				}
				if (DGVSaleInv.Rows[Rowindx].Cells["ColStype"].Value != null && DGVSaleInv.Rows[Rowindx].Cells["ColStype"].Value.ToString() != "")
				{
					ItmStype = Convert.ToInt32(DGVSaleInv.Rows[Rowindx].Cells["ColStype"].Value);
				}
				if (DGVSaleInv.Rows[Rowindx].Cells["ColTxBfDis"].Value != null && DGVSaleInv.Rows[Rowindx].Cells["ColTxBfDis"].Value.ToString() != "")
				{
					ItmTaxbDis = Convert.ToInt32(DGVSaleInv.Rows[Rowindx].Cells["ColTxBfDis"].Value);
				}
				if (DGVSaleInv.Rows[Rowindx].Cells["ColTxOnRt"].Value != null && DGVSaleInv.Rows[Rowindx].Cells["ColTxOnRt"].Value.ToString() != "")
				{
					ItmTaxOnRt = Convert.ToInt32(DGVSaleInv.Rows[Rowindx].Cells["ColTxOnRt"].Value);
				}
				if (DGVSaleInv.Rows[Rowindx].Cells["ColTxOnQty"].Value != null && DGVSaleInv.Rows[Rowindx].Cells["ColTxOnQty"].Value.ToString() != "")
				{
					ItmTaxOnQty = Convert.ToInt32(DGVSaleInv.Rows[Rowindx].Cells["ColTxOnQty"].Value);
				}
				if (DGVSaleInv.Rows[Rowindx].Cells["ColTxRt"].Value != null && DGVSaleInv.Rows[Rowindx].Cells["ColTxRt"].Value.ToString() != "")
				{
					TxRt = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColTxRt"].Value);
				}
				if (DGVSaleInv.Rows[Rowindx].Cells["ColClStk"].Value != null && DGVSaleInv.Rows[Rowindx].Cells["ColClStk"].Value.ToString() != "")
				{
					ClStk = Convert.ToDecimal(DGVSaleInv.Rows[Rowindx].Cells["ColClStk"].Value);
				}
				// The rate choice follows the same SALEON branches as TaxCalcTot. With no match,
				// SaleRate is 0.
				if (GlobalClass.SALEON == "Retail Rate")
				{
					SaleRate = rate;
				}
				else if (GlobalClass.SALEON == "MRP")
				{
					SaleRate = MRP;
				}
				else if (GlobalClass.SALEON == "Transfer Rate")
				{
					SaleRate = TrnRate;
				}
				else if (GlobalClass.SALEON == "Stock Rate")
				{
					SaleRate = StkRate;
				}
				else if (GlobalClass.SALEON == "Rate 1")
				{
					SaleRate = rate1;
				}
				else if (GlobalClass.SALEON == "Rate 2")
				{
					SaleRate = rate2;
				}
				ItmLtin = cmbsale.SelectedIndex + 1;
				// Only a positive bill discount is used here. Zero or a negative txtdsc leaves
				// Bdisc at 0, so a negative discount gives a different Bdisc here than in
				// TaxCalcTot.
				if (txtdsc.Value > 0.0)
				{
					Bdisc = Convert.ToDecimal(txtdsc.Value);
				}
				// The G fields hold earlier inputs for comparison, and taxcal runs if flgTax is 1
				// or any current value differs from its cached one. For example, if qntyG is 5 and
				// the cell now holds 6, the row is recalculated. SaleRate, StkRate, TrnRate, rate1
				// and rate2 are not compared. If SALEON is "Stock Rate" and only ColStkRate
				// changed, the row is recalculated only when flgTax is 1 or another compared value
				// differs.
				if (flgTax == 1 || qnty != qntyG || free != freeG || totQnty != totQntyG || rate != rateG || MRP != MRPG || DiscAmt != DiscAmtG || Pdisc != PdiscG || Sdisc != SdiscG || Bdisc != BdiscG || TxRt != TxRtG || ItmTaxOnQty != TxOQtyG || ItmTaxOnRt != TxORtG || ItmTaxbDis != TxBfDisG || ItmLtin != ltInclG || ItmStype != stypeG || Pak != UnitG)
				{
					// Recalculates only this row. Grand total txttot is not rebuilt here, unlike
					// at the end of TaxCalcTot.
					taxcal(qnty, totQnty, rate, SaleRate, DiscAmt, Pdisc, Sdisc, Bdisc, TxRt, ItmTaxOnQty, ItmTaxOnRt, ItmTaxbDis, ItmLtin, ItmStype, Rowindx, Pak);
					// After a recalculation the cached inputs are zeroed and flgTax is cleared.
					// UnitG is not among the fields reset. With zeroed caches, a later call
					// recalculates whenever any compared value is nonzero.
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
					// Clearing flgTax means only value differences will trigger the next
					// recalculation, until flgTax is set to 1 again.
					flgTax = 0;
				}
			}
		}
	}
}
