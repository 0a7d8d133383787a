/*
 * Keeps the per-row tax, amount, discount and margin cells of the sale invoice grid DGVSaleInv in
 * step with the invtran table, and derives the bill total from them. GetTax reloads one row's
 * amounts from invtran by its ColSysrec and then, when the margin column is shown, has
 * MarginAmount derive the margin from the cells it just wrote. UpdSlDiscamt sends each saved row's
 * share of the bill discount percentage back to invtran as one batched command. TaxCalcTot gathers
 * every batch row's fields for taxcal and then sets txttot from txtsubtotal, txtrt and txtDisAmt.
 * TotalRowsAmt computes txttot directly from the ColAmount cells, and both totals round to whole
 * units unless GlobalClass.RemoveRoundoffSaleInvamt is set.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
	public partial class PharmaPosGoods : Form
	{
		/// <summary>
		/// Refreshes row RwIndex from its stored invtran record, writing ColTaxamt, ColAmount,
		/// ColDiscAmt and ColSdamt, then recomputes that row's margin.
		/// </summary>
		private void GetTax(int RwIndex)
		{
			// A row with no ColSysrec has no invtran record, so it skips the database refresh and
			// keeps its current cell values, but it still falls through to the margin step below.
			if (this.DGVSaleInv.Rows[RwIndex].Cells["ColSysrec"].Value != null && this.DGVSaleInv.Rows[RwIndex].Cells["ColSysrec"].Value.ToString() != "")
			{
				string strSql = this.DGVSaleInv.Rows[RwIndex].Cells["ColSysrec"].Value.ToString();
				// The tax cell gets the sum of three stored tax columns, taxsuf, saltax and
				// othtax. Only the first matching invtran row is read.
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select top 1 taxsuf+saltax+othtax as txamt,disamnt,sqamt,amt from invtran where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
				sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@sysrec", strSql);
				DataTable dataTable = new DataTable();
				sqlDataAdapter.Fill(dataTable);
				if (dataTable.Rows.Count > 0)
				{
					// If the quantity is zero or negative, the tax cell shows 0. The amount,
					// discount and sq amount are still copied from the record.
					if (Convert.ToDecimal(this.DGVSaleInv.Rows[RwIndex].Cells["ColQnty"].Value) > 0m)
					{
						this.DGVSaleInv.Rows[RwIndex].Cells["ColTaxamt"].Value = dataTable.Rows[0]["txamt"].ToString();
					}
					else
					{
						this.DGVSaleInv.Rows[RwIndex].Cells["ColTaxamt"].Value = "0";
					}
					this.DGVSaleInv.Rows[RwIndex].Cells["ColAmount"].Value = dataTable.Rows[0]["amt"].ToString();
					this.DGVSaleInv.Rows[RwIndex].Cells["ColDiscAmt"].Value = dataTable.Rows[0]["disamnt"].ToString();
					this.DGVSaleInv.Rows[RwIndex].Cells["ColSdamt"].Value = dataTable.Rows[0]["sqamt"].ToString();
				}
			}
			// MarginAmount reads the ColAmount and ColTaxamt values written above, so it must run
			// after them. It is skipped while the margin column is hidden.
			if (this.DGVSaleInv.Columns["ColMargin"].Visible)
			{
				this.MarginAmount(RwIndex);
			}
		}

		/// <summary>
		/// Writes the margin to ColMargin as (amount − tax) − cost, where cost is the pack purchase
		/// rate divided by the unit size and multiplied by the quantity. Example: ColPrate 100,
		/// ColUnit 10 and ColQnty 5 give a cost of 50. With ColAmount 80 and ColTaxamt 8, the net
		/// is 72 and the margin is 22.
		/// </summary>
		private void MarginAmount(int RwIndex)
		{
			decimal lineCost = default(decimal);
			decimal purchaseRate = default(decimal);
			decimal lineMargin = default(decimal);
			decimal lineTaxAmount = default(decimal);
			decimal lineAmount = default(decimal);
			decimal netAmount = default(decimal);
			// An empty unit cell counts as 1, so the purchase rate is then taken as a per-piece
			// rate. Empty rate, quantity, amount and tax cells count as 0.
			int unitSize = 1;
			decimal soldQuantity = default(decimal);
			if (this.DGVSaleInv.Rows[RwIndex].Cells["ColPrate"].Value != null && this.DGVSaleInv.Rows[RwIndex].Cells["ColPrate"].Value.ToString() != "")
			{
				purchaseRate = Convert.ToDecimal(this.DGVSaleInv.Rows[RwIndex].Cells["ColPrate"].Value);
			}
			if (this.DGVSaleInv.Rows[RwIndex].Cells["ColUnit"].Value != null && this.DGVSaleInv.Rows[RwIndex].Cells["ColUnit"].Value.ToString() != "")
			{
				unitSize = Convert.ToInt32(this.DGVSaleInv.Rows[RwIndex].Cells["ColUnit"].Value);
			}
			if (this.DGVSaleInv.Rows[RwIndex].Cells["ColQnty"].Value != null && this.DGVSaleInv.Rows[RwIndex].Cells["ColQnty"].Value.ToString() != "")
			{
				soldQuantity = Convert.ToDecimal(this.DGVSaleInv.Rows[RwIndex].Cells["ColQnty"].Value);
			}
			// A unit of 0 would divide by zero, so the cost stays 0 and the margin equals the net
			// amount.
			if (unitSize != 0)
			{
				lineCost = purchaseRate / (decimal)unitSize * soldQuantity;
			}
			if (this.DGVSaleInv.Rows[RwIndex].Cells["ColAmount"].Value != null && this.DGVSaleInv.Rows[RwIndex].Cells["ColAmount"].Value.ToString() != "")
			{
				lineAmount = Convert.ToDecimal(this.DGVSaleInv.Rows[RwIndex].Cells["ColAmount"].Value);
			}
			if (this.DGVSaleInv.Rows[RwIndex].Cells["ColTaxamt"].Value != null && this.DGVSaleInv.Rows[RwIndex].Cells["ColTaxamt"].Value.ToString() != "")
			{
				lineTaxAmount = Convert.ToDecimal(this.DGVSaleInv.Rows[RwIndex].Cells["ColTaxamt"].Value);
			}
			netAmount = lineAmount - lineTaxAmount;
			lineMargin = netAmount - lineCost;
			this.DGVSaleInv.Rows[RwIndex].Cells["ColMargin"].Value = lineMargin.ToString();
		}

		/// <summary>
		/// Sets txttot to the sum of every row's ColAmount minus the bill discount amount in
		/// txtDisAmt. Rows whose amount cell is null add nothing.
		/// </summary>
		private void TotalRowsAmt()
		{
			decimal totalAmount = default(decimal);
			for (int i = 0; i < this.DGVSaleInv.Rows.Count; i++)
			{
				if (this.DGVSaleInv.Rows[i].Cells["ColAmount"].Value != null)
				{
					totalAmount += Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColAmount"].Value);
				}
			}
			totalAmount -= Convert.ToDecimal(this.txtDisAmt.Value);
			// Math.Round on a decimal with 0 places rounds midpoints to even, so 12.5 becomes 12
			// and 13.5 becomes 14. With the flag set, the exact total is kept.
			if (!GlobalClass.RemoveRoundoffSaleInvamt)
			{
				this.txttot.Value = Convert.ToDouble(Math.Round(totalAmount, 0));
			}
			else
			{
				this.txttot.Value = Convert.ToDouble(totalAmount);
			}
		}

		/// <summary>
		/// For each grid row, computes the bill discount percentage in txtdsc applied to the row's
		/// retail value. It stores the result in invtran.spldisamt for rows that have a ColSysrec,
		/// using a single command for all rows.
		/// </summary>
		private void UpdSlDiscamt()
		{
			if (this.DGVSaleInv.Rows.Count > 0)
			{
				string updateBatchSql = "";
				SqlCommand sqlCommand = new SqlCommand();
				for (int i = 0; i < this.DGVSaleInv.Rows.Count; i++)
				{
					decimal saleQnty = default(decimal);
					decimal freeQnty = default(decimal);
					decimal totalQnty = default(decimal);
					decimal retailRate = default(decimal);
					decimal mrpRate = default(decimal);
					decimal discPercent = default(decimal);
					decimal sDiscValue = default(decimal);
					decimal billDiscPercent = default(decimal);
					decimal num9 = default(decimal);
					decimal stockRate = default(decimal);
					decimal transferRate = default(decimal);
					decimal taxRate = default(decimal);
					decimal rowPurchaseRate = default(decimal);
					decimal rate1Value = default(decimal);
					decimal rate2Value = default(decimal);
					decimal lineUnit = default(decimal);
					int num17 = 0;
					int taxOnQty = 0;
					int taxOnRate = 0;
					int num20 = 0;
					int saleType = 0;
					if (this.DGVSaleInv.Rows[i].Cells["ColQnty"].Value != null)
					{
						saleQnty = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColQnty"].Value);
					}
					if (this.DGVSaleInv.Rows[i].Cells["ColFree"].Value != null)
					{
						freeQnty = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColFree"].Value);
					}
					if (this.DGVSaleInv.Rows[i].Cells["ColUnit"].Value != null)
					{
						lineUnit = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColUnit"].Value);
					}
					totalQnty = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(saleQnty, lineUnit) + GlobalClass.Qnty2Lose(freeQnty, lineUnit), lineUnit);
					if (this.DGVSaleInv.Rows[i].Cells["ColDisc"].Value != null && this.DGVSaleInv.Rows[i].Cells["ColDisc"].Value.ToString() != "")
					{
						discPercent = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColDisc"].Value);
					}
					if (this.DGVSaleInv.Rows[i].Cells["ColSDisc"].Value != null && this.DGVSaleInv.Rows[i].Cells["ColSDisc"].Value.ToString() != "")
					{
						sDiscValue = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColSDisc"].Value);
					}
					if (this.DGVSaleInv.Rows[i].Cells["ColRate"].Value != null)
					{
						retailRate = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColRate"].Value);
					}
					if (this.DGVSaleInv.Rows[i].Cells["ColMRP"].Value != null)
					{
						mrpRate = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColMRP"].Value);
					}
					if (this.DGVSaleInv.Rows[i].Cells["ColStkRate"].Value != null)
					{
						stockRate = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColStkRate"].Value);
					}
					if (this.DGVSaleInv.Rows[i].Cells["ColTrnRate"].Value != null)
					{
						transferRate = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColTrnRate"].Value);
					}
					if (this.DGVSaleInv.Rows[i].Cells["ColRate1"].Value != null)
					{
						rate1Value = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColRate1"].Value);
					}
					if (this.DGVSaleInv.Rows[i].Cells["ColRate2"].Value != null)
					{
						rate2Value = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColRate2"].Value);
					}
					if (this.DGVSaleInv.Rows[i].Cells["ColPrate"].Value != null)
					{
						rowPurchaseRate = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColPrate"].Value);
					}
					if (this.DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value != null)
					{
						num9 = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value);
					}
					if (this.DGVSaleInv.Rows[i].Cells["ColStype"].Value != null)
					{
						saleType = Convert.ToInt32(this.DGVSaleInv.Rows[i].Cells["ColStype"].Value);
					}
					if (this.DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value != null)
					{
						num20 = Convert.ToInt32(this.DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value);
					}
					if (this.DGVSaleInv.Rows[i].Cells["ColTxOnRt"].Value != null)
					{
						taxOnRate = Convert.ToInt32(this.DGVSaleInv.Rows[i].Cells["ColTxOnRt"].Value);
					}
					if (this.DGVSaleInv.Rows[i].Cells["ColTxOnQty"].Value != null)
					{
						taxOnQty = Convert.ToInt32(this.DGVSaleInv.Rows[i].Cells["ColTxOnQty"].Value);
					}
					if (this.DGVSaleInv.Rows[i].Cells["ColTxRt"].Value != null)
					{
						taxRate = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColTxRt"].Value);
					}
					if (GlobalClass.POSON == "Retail Rate")
					{
						num9 = retailRate;
					}
					else if (GlobalClass.POSON == "MRP")
					{
						num9 = mrpRate;
					}
					else if (GlobalClass.POSON == "Transfer Rate")
					{
						num9 = transferRate;
					}
					else if (GlobalClass.POSON == "Stock Rate")
					{
						num9 = stockRate;
					}
					else if (GlobalClass.POSON == "Rate 1")
					{
						num9 = rate1Value;
					}
					else if (GlobalClass.POSON == "Rate 2")
					{
						num9 = rate2Value;
					}
					num20 = this.cmbsale.SelectedIndex + 1;
					billDiscPercent = Convert.ToDecimal(this.txtdsc.Value);
					// The unit is forced to 1 before the division below, so an empty or zero unit
					// cannot cause a divide-by-zero.
					if (lineUnit == 0m)
					{
						lineUnit = 1m;
					}
					// The retail value is the pack rate per piece multiplied by the sold quantity,
					// and free quantity is not included. Example: ColRate 120, ColUnit 10 and
					// ColQnty 5 give 60. A txtdsc of 10 then gives a discount d of 6.
					decimal retailValue = retailRate / lineUnit * saleQnty;
					decimal d = retailValue * (Convert.ToDecimal(this.txtdsc.Value) / 100m);
					// Only rows already saved, meaning those with a ColSysrec, get an update
					// statement. Unsaved rows still go through the calculation but write nothing.
					if (this.DGVSaleInv.Rows[i].Cells["ColSysrec"].Value != null)
					{
						// For sale types 8 and 11 the amount is stored negated, so the 6 from the
						// example above is written as −6. All other types store it as computed.
						if (saleType == 8 || saleType == 11)
						{
							d = 0m - d;
							// Each statement uses parameters suffixed with the row index, such as
							// @amt3 and @rec3. This gives every row its own unique names inside
							// the one shared SqlCommand.
							updateBatchSql = string.Concat(updateBatchSql, "update invtran set spldisamt=@amt", i, " where sysrec=@rec", i, ";");
							sqlCommand.Parameters.AddWithValue("@amt" + i, d);
							sqlCommand.Parameters.AddWithValue("@rec" + i, this.DGVSaleInv.Rows[i].Cells["ColSysrec"].Value.ToString());
						}
						else
						{
							updateBatchSql = string.Concat(updateBatchSql, "update invtran set spldisamt=@amt", i, " where sysrec=@rec", i, ";");
							sqlCommand.Parameters.AddWithValue("@amt" + i, d);
							sqlCommand.Parameters.AddWithValue("@rec" + i, this.DGVSaleInv.Rows[i].Cells["ColSysrec"].Value.ToString());
						}
					}
				}
				// The command runs only when at least one row produced a statement.
				// ExecuteNonQuery needs GlobalClassSqlSev.Sqlcon to be open already, unlike the
				// adapter Fill in GetTax, which opens a closed connection itself.
				if (updateBatchSql != "")
				{
					sqlCommand.CommandText = updateBatchSql;
					sqlCommand.Connection = GlobalClassSqlSev.Sqlcon;
					sqlCommand.ExecuteNonQuery();
				}
			}
		}

		/// <summary>
		/// Recomputes tax for every row that has a batch id by passing that row's quantities,
		/// rates, discounts and tax flags to taxcal, then recomputes the bill total.
		/// </summary>
		private void TaxCalcTot()
		{
			if (this.DGVSaleInv.Rows.Count > 0)
			{
				for (int i = 0; i < this.DGVSaleInv.Rows.Count; i++)
				{
					// Rows without a ColBatchid are skipped entirely, so taxcal is never called
					// for them.
					if (this.DGVSaleInv.Rows[i].Cells["ColBatchid"].Value != null && this.DGVSaleInv.Rows[i].Cells["ColBatchid"].Value.ToString() != "")
					{
						decimal num = default(decimal);
						decimal num2 = default(decimal);
						decimal d = default(decimal);
						decimal num3 = default(decimal);
						decimal num4 = default(decimal);
						decimal num5 = default(decimal);
						decimal num6 = default(decimal);
						decimal num7 = default(decimal);
						decimal num8 = default(decimal);
						decimal num9 = default(decimal);
						decimal num10 = default(decimal);
						decimal num11 = default(decimal);
						decimal num12 = default(decimal);
						decimal num13 = default(decimal);
						decimal num14 = default(decimal);
						decimal num15 = default(decimal);
						decimal num16 = default(decimal);
						int num17 = 0;
						int num18 = 0;
						int num19 = 0;
						int num20 = 0;
						int num21 = 0;
						if (this.DGVSaleInv.Rows[i].Cells["ColQnty"].Value != null)
						{
							num = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColQnty"].Value);
						}
						if (this.DGVSaleInv.Rows[i].Cells["ColFree"].Value != null)
						{
							num2 = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColFree"].Value);
						}
						if (this.DGVSaleInv.Rows[i].Cells["ColUnit"].Value != null)
						{
							num16 = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColUnit"].Value);
						}
						// The sold quantity and the free quantity are combined through
						// GlobalClass.Qnty2Lose and Lose2Qnty using the row's unit. The result is
						// passed to taxcal as the second argument.
						d = GlobalClass.Lose2Qnty(GlobalClass.Qnty2Lose(num, num16) + GlobalClass.Qnty2Lose(num2, num16), num16);
						if (this.DGVSaleInv.Rows[i].Cells["ColDisc"].Value != null && this.DGVSaleInv.Rows[i].Cells["ColDisc"].Value.ToString() != "")
						{
							num5 = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColDisc"].Value);
						}
						if (this.DGVSaleInv.Rows[i].Cells["ColSDisc"].Value != null && this.DGVSaleInv.Rows[i].Cells["ColSDisc"].Value.ToString() != "")
						{
							num6 = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColSDisc"].Value);
						}
						if (this.DGVSaleInv.Rows[i].Cells["ColRate"].Value != null)
						{
							num3 = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColRate"].Value);
						}
						if (this.DGVSaleInv.Rows[i].Cells["ColMRP"].Value != null)
						{
							num4 = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColMRP"].Value);
						}
						if (this.DGVSaleInv.Rows[i].Cells["ColStkRate"].Value != null)
						{
							num8 = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColStkRate"].Value);
						}
						if (this.DGVSaleInv.Rows[i].Cells["ColTrnRate"].Value != null)
						{
							num9 = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColTrnRate"].Value);
						}
						if (this.DGVSaleInv.Rows[i].Cells["ColRate1"].Value != null)
						{
							num13 = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColRate1"].Value);
						}
						if (this.DGVSaleInv.Rows[i].Cells["ColRate2"].Value != null)
						{
							num14 = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColRate2"].Value);
						}
						if (this.DGVSaleInv.Rows[i].Cells["ColPrate"].Value != null && this.DGVSaleInv.Rows[i].Cells["ColPrate"].Value.ToString() != "")
						{
							num10 = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColPrate"].Value);
						}
						if (this.DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value != null)
						{
							num7 = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value);
						}
						if (this.DGVSaleInv.Rows[i].Cells["ColStype"].Value != null)
						{
							num20 = Convert.ToInt32(this.DGVSaleInv.Rows[i].Cells["ColStype"].Value);
						}
						if (this.DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value != null)
						{
							num19 = Convert.ToInt32(this.DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value);
						}
						if (this.DGVSaleInv.Rows[i].Cells["ColTxOnRt"].Value != null)
						{
							num18 = Convert.ToInt32(this.DGVSaleInv.Rows[i].Cells["ColTxOnRt"].Value);
						}
						if (this.DGVSaleInv.Rows[i].Cells["ColTxOnQty"].Value != null)
						{
							num17 = Convert.ToInt32(this.DGVSaleInv.Rows[i].Cells["ColTxOnQty"].Value);
						}
						if (this.DGVSaleInv.Rows[i].Cells["ColTxRt"].Value != null)
						{
							num11 = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColTxRt"].Value);
						}
						// num12 takes the row rate selected by the GlobalClass.POSON setting. If
						// the setting matches none of the six names, num12 stays 0.
						if (GlobalClass.POSON == "Retail Rate")
						{
							num12 = num3;
						}
						else if (GlobalClass.POSON == "MRP")
						{
							num12 = num4;
						}
						else if (GlobalClass.POSON == "Transfer Rate")
						{
							num12 = num9;
						}
						else if (GlobalClass.POSON == "Stock Rate")
						{
							num12 = num8;
						}
						else if (GlobalClass.POSON == "Rate 1")
						{
							num12 = num13;
						}
						else if (GlobalClass.POSON == "Rate 2")
						{
							num12 = num14;
						}
						// This is the 1-based position of the cmbsale selection. When nothing is
						// selected, SelectedIndex is −1 and this value becomes 0.
						num21 = this.cmbsale.SelectedIndex + 1;
						num15 = Convert.ToDecimal(this.txtdsc.Value);
						// taxcal receives these values positionally, so the argument order must
						// match its parameters. The row index i is passed so taxcal can target
						// this row.
						this.taxcal(num, d, num3, num12, num7, num5, num6, num15, num11, num17, num18, num19, num21, num20, i, num16);
					}
				}
			}
			// This condition holds for every subtotal value, so the total is recomputed even when
			// the grid is empty or no row has a batch id.
			if (this.txtsubtotal.Value == 0.0 || this.txtsubtotal.Value != 0.0)
			{
				// The total is subtotal plus txtrt minus the bill discount amount, read after
				// every row's taxcal call. Example: 1000 + 5.4 − 50 = 955.4, which becomes 955
				// when rounding applies.
				decimal num22 = Convert.ToDecimal(this.txtsubtotal.Value + this.txtrt.Value - this.txtDisAmt.Value);
				if (!GlobalClass.RemoveRoundoffSaleInvamt)
				{
					this.txttot.Value = Convert.ToDouble(Math.Round(num22, 0));
				}
				else
				{
					this.txttot.Value = Convert.ToDouble(num22);
				}
			}
		}
	}
}
