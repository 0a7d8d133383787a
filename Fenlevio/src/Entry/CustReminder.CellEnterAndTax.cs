/*
 * Fills and recalculates rows of the purchase-order grid on this form. When the user enters a
 * cell, the enter handler copies the product's rates from the batch lookup table. If no batch
 * matches, it uses the product purchase table instead. It then copies the row's numeric cells into
 * form-level fields and finally records the current row and column, which the next entry compares
 * against. The row-level tax routine reads one row's cells, gets the tax from the overload, and
 * writes back the tax, total and discount. The overload adds up one tax amount for each component
 * row stored in the database for the tax id.
 */
using System;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
	public partial class CustReminder: Form
	{
		/// <summary>
		/// Runs on every cell entry, and checked arithmetic makes any overflow throw instead of
		/// wrapping. RIndex is read before it is overwritten at the end, so during the checks it
		/// still holds the row of the previously entered cell.
		/// </summary>
		private void DGV_PurOrd_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			checked
			{
				if (DGV_PurOrd.Rows.Count > 0)
				{
					// Rates are copied only when the column at index 5 is entered and flg is 1.
					// The lookup keys are read from e.RowIndex, while all writes go to CurrentRow.
					if (e.ColumnIndex == 5 && flg == 1)
					{
						// The match uses both the product id and the ColumnType cell as the batch
						// number, and only the first matching row is used.
						DataRow[] i = GlobalDataTable.BatchInfoDt.Select("sysprd='" + DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnSysprd"].Value + "' and batchno='" + DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnType"].Value + "'");
						if (i.Length > 0)
						{
							DGV_PurOrd.CurrentRow.Cells["ColumnBatchId"].Value = i[0]["batchid"].ToString();
							// Every rate follows the same rule: an empty value becomes the number
							// 0, and any other value is stored as its text, so a rate cell may
							// hold either an int or a string.
							if (i[0]["prate"].ToString() == "")
							{
								DGV_PurOrd.CurrentRow.Cells["ColumnPRate"].Value = 0;
							}
							else
							{
								DGV_PurOrd.CurrentRow.Cells["ColumnPRate"].Value = i[0]["prate"].ToString();
							}
							if (i[0]["MRP"].ToString() == "")
							{
								DGV_PurOrd.CurrentRow.Cells["ColumnMRP"].Value = 0;
							}
							else
							{
								DGV_PurOrd.CurrentRow.Cells["ColumnMRP"].Value = i[0]["MRP"].ToString();
							}
							if (i[0]["retrate"].ToString() == "")
							{
								DGV_PurOrd.CurrentRow.Cells["ColumnReRate"].Value = 0;
							}
							else
							{
								DGV_PurOrd.CurrentRow.Cells["ColumnReRate"].Value = i[0]["retrate"].ToString();
							}
							if (i[0]["stkrate"].ToString() == "")
							{
								DGV_PurOrd.CurrentRow.Cells["ColumnStkRate"].Value = 0;
							}
							else
							{
								DGV_PurOrd.CurrentRow.Cells["ColumnStkRate"].Value = i[0]["stkrate"].ToString();
							}
							if (i[0]["transrate"].ToString() == "")
							{
								DGV_PurOrd.CurrentRow.Cells["ColumnTrRate"].Value = 0;
							}
							else
							{
								DGV_PurOrd.CurrentRow.Cells["ColumnTrRate"].Value = i[0]["transrate"].ToString();
							}
							if (i[0]["SDisc"].ToString() == "")
							{
								DGV_PurOrd.CurrentRow.Cells["ColumnSDisc"].Value = 0;
							}
							else
							{
								DGV_PurOrd.CurrentRow.Cells["ColumnSDisc"].Value = i[0]["SDisc"].ToString();
							}
							if (i[0]["purdis"].ToString() == "")
							{
								DGV_PurOrd.CurrentRow.Cells["ColumnDiscp"].Value = 0;
							}
							else
							{
								DGV_PurOrd.CurrentRow.Cells["ColumnDiscp"].Value = i[0]["purdis"].ToString();
							}
						}
						else
						{
							// No batch row matched, so rates come from the product's purchase row.
							// If the product has no row there either, none of the cells are
							// written and they keep their earlier values.
							DataRow[] p = GlobalDataTable.ProductPurchase.Select("sysprd='" + DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnSysprd"].Value + "'");
							if (p.Length > 0 && p[0]["Pur Rate"].ToString() == "")
							{
								DGV_PurOrd.CurrentRow.Cells["ColumnPRate"].Value = 0;
							}
							else if (p.Length > 0 && p[0]["Pur Rate"].ToString() != "")
							{
								DGV_PurOrd.CurrentRow.Cells["ColumnPRate"].Value = p[0]["Pur Rate"].ToString();
							}
							if (p.Length > 0 && p[0]["M R P"].ToString() == "")
							{
								DGV_PurOrd.CurrentRow.Cells["ColumnMRP"].Value = 0;
							}
							else if (p.Length > 0 && p[0]["M R P"].ToString() != "")
							{
								DGV_PurOrd.CurrentRow.Cells["ColumnMRP"].Value = p[0]["M R P"].ToString();
							}
							if (p.Length > 0 && p[0]["Sale Rate"].ToString() == "")
							{
								DGV_PurOrd.CurrentRow.Cells["ColumnReRate"].Value = 0;
							}
							else if (p.Length > 0 && p[0]["Sale Rate"].ToString() != "")
							{
								DGV_PurOrd.CurrentRow.Cells["ColumnReRate"].Value = p[0]["Sale Rate"].ToString();
							}
							if (p.Length > 0 && p[0]["Stock Rate"].ToString() == "")
							{
								DGV_PurOrd.CurrentRow.Cells["ColumnStkRate"].Value = 0;
							}
							else if (p.Length > 0 && p[0]["Stock Rate"].ToString() != "")
							{
								DGV_PurOrd.CurrentRow.Cells["ColumnStkRate"].Value = p[0]["Stock Rate"].ToString();
							}
							if (p.Length > 0 && p[0]["Transfer Rate"].ToString() == "")
							{
								DGV_PurOrd.CurrentRow.Cells["ColumnTrRate"].Value = 0;
							}
							else if (p.Length > 0 && p[0]["Transfer Rate"].ToString() != "")
							{
								DGV_PurOrd.CurrentRow.Cells["ColumnTrRate"].Value = p[0]["Transfer Rate"].ToString();
							}
							if (p.Length > 0 && p[0]["Sale Discount"].ToString() == "")
							{
								DGV_PurOrd.CurrentRow.Cells["ColumnSDisc"].Value = 0;
							}
							else if (p.Length > 0 && p[0]["Sale Discount"].ToString() != "")
							{
								DGV_PurOrd.CurrentRow.Cells["ColumnSDisc"].Value = p[0]["Sale Discount"].ToString();
							}
							if (p.Length > 0 && p[0]["purdis"].ToString() == "")
							{
								DGV_PurOrd.CurrentRow.Cells["ColumnDiscp"].Value = 0;
							}
							else if (p.Length > 0 && p[0]["purdis"].ToString() != "")
							{
								DGV_PurOrd.CurrentRow.Cells["ColumnDiscp"].Value = p[0]["purdis"].ToString();
							}
							// The rate-basis and rate cells are filled only on this fallback path,
							// so a batch match leaves them as they were.
							if (p.Length > 0)
							{
								DGV_PurOrd.CurrentRow.Cells["ColSlRtOn"].Value = p[0]["SlRtOn"].ToString();
								DGV_PurOrd.CurrentRow.Cells["ColStkRtOn"].Value = p[0]["StkRtOn"].ToString();
								DGV_PurOrd.CurrentRow.Cells["ColTrnRtOn"].Value = p[0]["TrnRtOn"].ToString();
								DGV_PurOrd.CurrentRow.Cells["ColRt1RtOn"].Value = p[0]["Rt1RtOn"].ToString();
								DGV_PurOrd.CurrentRow.Cells["ColRt2RtOn"].Value = p[0]["Rt2RtOn"].ToString();
								DGV_PurOrd.CurrentRow.Cells["ColSlRt"].Value = p[0]["SlRt"].ToString();
								DGV_PurOrd.CurrentRow.Cells["ColStkRt"].Value = p[0]["StkRt"].ToString();
								DGV_PurOrd.CurrentRow.Cells["ColTrnRt"].Value = p[0]["TrnRt"].ToString();
								DGV_PurOrd.CurrentRow.Cells["ColRt1Rt"].Value = p[0]["Rt1Rt"].ToString();
								DGV_PurOrd.CurrentRow.Cells["ColRt2Rt"].Value = p[0]["Rt2Rt"].ToString();
								DGV_PurOrd.CurrentRow.Cells["ColumnRate1"].Value = p[0]["Rate1"].ToString();
								DGV_PurOrd.CurrentRow.Cells["ColumnRate2"].Value = p[0]["Rate2"].ToString();
							}
						}
					}
					// The snapshot is taken only when the entered cell is one of the listed
					// editable cells and sits in the same row as the previously entered cell.
					if (e.RowIndex == RIndex && (DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnPRate"] || DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnReRate"] || DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnDiscp"] || DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnMRP"] || DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnQnty"] || DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnSDisc"] || DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnFree"] || DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnDiscAmt"] || DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnTotal"]))
					{
						// The sale type is stored one-based, so the first combo entry gives 1,
						// which matches the saltype codes in the tax overload.
						saltypeG = cmbSaletype.SelectedIndex + 1;
						// A null cell skips its assignment, so the field keeps what it held from
						// an earlier snapshot instead of resetting to zero. Convert.ToDecimal
						// throws on text that is not a number.
						if (DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnQnty"].Value != null)
						{
							qntyG = Convert.ToDecimal(DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnQnty"].Value);
						}
						if (DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnFree"].Value != null)
						{
							freeG = Convert.ToDecimal(DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnFree"].Value);
						}
						// Total quantity includes free units: 4 billed plus 1 free gives 5.
						totQntyG = qntyG + freeG;
						if (DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnDiscp"].Value != null)
						{
							PdiscG = Convert.ToDecimal(DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnDiscp"].Value);
						}
						if (DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnSDisc"].Value != null)
						{
							SdiscG = Convert.ToDecimal(DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnSDisc"].Value);
						}
						if (DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnPRate"].Value != null)
						{
							PRateG = Convert.ToDecimal(DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnPRate"].Value);
						}
						if (DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnReRate"].Value != null)
						{
							SRateG = Convert.ToDecimal(DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnReRate"].Value);
						}
						if (DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnStkRate"].Value != null)
						{
							StkRtG = Convert.ToDecimal(DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnStkRate"].Value);
						}
						if (DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnTrRate"].Value != null)
						{
							TrnRtG = Convert.ToDecimal(DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnTrRate"].Value);
						}
						if (DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnMRP"].Value != null)
						{
							MRPG = Convert.ToDecimal(DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnMRP"].Value);
						}
						if (DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnRate1"].Value != null)
						{
							Rate1G = Convert.ToDecimal(DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnRate1"].Value);
						}
						if (DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnRate2"].Value != null)
						{
							Rate2G = Convert.ToDecimal(DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnRate2"].Value);
						}
						if (DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnTaxid"].Value != null)
						{
							taxIdG = Convert.ToInt32(DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnTaxid"].Value);
						}
						if (DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value != null)
						{
							DiscAmtG = Convert.ToDecimal(DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value);
						}
						// These three are reset on every snapshot rather than read from the grid.
						TxBfDisG = 0;
						ltInclG = 1;
						BdiscG = default(decimal);
					}
				}
				// Recorded after the checks, so the next entry compares against this row.
				RIndex = DGV_PurOrd.CurrentRow.Index;
				CIndex = DGV_PurOrd.CurrentCell.ColumnIndex;
			}
		}
		/// <summary>
		/// Recomputes the tax, total and discount for the row at indx. rate1 and rate2 are never
		/// assigned, and the seventh rate is passed as zero, so any component based on them taxes a
		/// zero base. txon is 1, so the overload always adds tax on top of the base.
		/// </summary>
		private void taxcal(int indx)
		{
			decimal pRate = default(decimal);
			decimal mrp = default(decimal);
			decimal saleRate = default(decimal);
			decimal stkRate = default(decimal);
			decimal rate1 = default(decimal);
			decimal rate2 = default(decimal);
			decimal qnty = default(decimal);
			decimal free = default(decimal);
			decimal totQnty = default(decimal);
			decimal discPer = default(decimal);
			decimal disc = default(decimal);
			int tax = 0;
			int salType = cmbSaletype.SelectedIndex + 1;
			int txofftype = 0;
			int txon = 1;
			checked
			{
				if (DGV_PurOrd.Rows[indx].Cells["ColumnTaxid"].Value != null)
				{
					tax = Convert.ToInt32(DGV_PurOrd.Rows[indx].Cells["ColumnTaxid"].Value.ToString());
				}
				int txbfdis = 0;
				salType = cmbSaletype.SelectedIndex + 1;
				if (DGV_PurOrd.Rows[indx].Cells["ColumnPRate"].Value != null)
				{
					pRate = Convert.ToDecimal(DGV_PurOrd.Rows[indx].Cells["ColumnPRate"].Value);
				}
				if (DGV_PurOrd.Rows[indx].Cells["ColumnMRP"].Value != null)
				{
					mrp = Convert.ToDecimal(DGV_PurOrd.Rows[indx].Cells["ColumnMRP"].Value);
				}
				if (DGV_PurOrd.Rows[indx].Cells["ColumnReRate"].Value != null)
				{
					saleRate = Convert.ToDecimal(DGV_PurOrd.Rows[indx].Cells["ColumnReRate"].Value);
				}
				if (DGV_PurOrd.Rows[indx].Cells["ColumnStkRate"].Value != null)
				{
					stkRate = Convert.ToDecimal(DGV_PurOrd.Rows[indx].Cells["ColumnStkRate"].Value);
				}
				if (DGV_PurOrd.Rows[indx].Cells["ColumnQnty"].Value != null)
				{
					qnty = Convert.ToDecimal(DGV_PurOrd.Rows[indx].Cells["ColumnQnty"].Value);
				}
				if (DGV_PurOrd.Rows[indx].Cells["ColumnFree"].Value != null)
				{
					free = Convert.ToDecimal(DGV_PurOrd.Rows[indx].Cells["ColumnFree"].Value);
				}
				totQnty = qnty + free;
				if (DGV_PurOrd.Rows[indx].Cells["ColumnDiscp"].Value != null)
				{
					discPer = Convert.ToDecimal(DGV_PurOrd.Rows[indx].Cells["ColumnDiscp"].Value);
				}
				if (DGV_PurOrd.Rows[indx].Cells["ColumnDiscAmt"].Value != null)
				{
					disc = Convert.ToDecimal(DGV_PurOrd.Rows[indx].Cells["ColumnDiscAmt"].Value);
				}
				decimal amount = new decimal(0);
				// The line amount is MRP times billed quantity, so free units are not charged.
				amount = mrp * qnty;
				// The tax uses the discount amount already in ColumnDiscAmt, before the percentage
				// branch below recomputes it.
				decimal taxAmt = taxcal(saleRate, mrp, pRate, stkRate, rate1, rate2, default(decimal), qnty, totQnty, disc, tax, txbfdis, txon, txofftype, salType);
				DGV_PurOrd.Rows[indx].Cells["ColumnTaxAmt"].Value = taxAmt.ToString();
				decimal extraDiscPer = default(decimal);
				// Without a percentage, the typed discount amount is subtracted directly: MRP 50,
				// quantity 4, tax 10 and discount 20 give 200 + 10 - 20 = 190.
				if (discPer == new decimal(0))
				{
					DGV_PurOrd.Rows[indx].Cells["ColumnTotal"].Value = amount + taxAmt - disc;
				}
				else
				{
					// With a percentage, the discount is taken off the amount and ColumnDiscAmt is
					// overwritten. MRP 50, quantity 4 and 10 % give a net of 180 and a discount of
					// 20, and with tax 9 the total is 189. extraDiscPer stays zero, so its term
					// subtracts nothing.
					decimal netAmount = amount - amount * (discPer / new decimal(100));
					DGV_PurOrd.Rows[indx].Cells["ColumnTotal"].Value = netAmount - netAmount * (extraDiscPer / new decimal(100)) + taxAmt;
					disc = amount * (discPer / new decimal(100));
					DGV_PurOrd.Rows[indx].Cells["ColumnDiscAmt"].Value = disc;
				}
			}
		}
		/// <summary>
		/// Returns the total tax for tax id txid. Each component row picks a base from one of the
		/// passed rates times either billed or total quantity, optionally subtracts the discount,
		/// and then extracts or adds tax at the rate column chosen by saltype.
		/// </summary>
		private decimal taxcal(decimal retrate, decimal mrp, decimal prate, decimal stkrate, decimal rt1, decimal rt2, decimal rt3, decimal qnty, decimal tqnty, decimal disc, int txid, int txbfdis, int ltexin, int stype, int saltype)
		{
			decimal result = default(decimal);
			// The shared connection is reopened only when its state is exactly Closed.
			if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
			{
				GlobalClassSqlSev.OpenSqlCon();
			}
			// Rows come back sorted by txorder. Each component's tax uses only the passed values,
			// not the tax of earlier components.
			SqlCommand sqlCommand = new SqlCommand("Select * from  taxinfo where  taxid=@taxid order by  txorder", GlobalClassSqlSev.Sqlcon)
			{
				Connection = GlobalClassSqlSev.Sqlcon
			};
			sqlCommand.Parameters.AddWithValue("@taxid", txid);
			// The using block disposes the reader, which frees the shared connection for the next
			// command.
			using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
			{
				checked
				{
					decimal taxAmt = default(decimal);
					decimal taxRate = default(decimal);
					while (sqlDataReader.Read())
					{
						// baseAmt starts at 1, so a txonrt outside 1 to 7 taxes a base of one
						// unit, less the discount when that applies.
						decimal baseAmt = new decimal(1);
						int taxOnRate = Convert.ToInt32(sqlDataReader["txonrt"].ToString());
						int taxOnQty = 0;
						if (sqlDataReader["txonqty"].ToString() != 0.ToString() || sqlDataReader["txonqty"] != null)
						{
							taxOnQty = Convert.ToInt32(sqlDataReader["txonqty"].ToString());
						}
						int taxAfterDisc = 0;
						if (sqlDataReader["txaftdisc"].ToString() != 0.ToString() || sqlDataReader["txaftdisc"] != null)
						{
							taxAfterDisc = Convert.ToInt32(sqlDataReader["txaftdisc"].ToString());
						}
						// taxRate is declared outside the loop, so a saltype outside 1 to 4 keeps
						// the previous component's rate, or zero on the first row.
						if (saltype == 1)
						{
							taxRate = Convert.ToDecimal(sqlDataReader["taxcalcrt"]);
						}
						else if (saltype == 2)
						{
							taxRate = Convert.ToDecimal(sqlDataReader["fc"]);
						}
						else if (saltype == 3)
						{
							taxRate = Convert.ToDecimal(sqlDataReader["fwc"]);
						}
						else if (saltype == 4)
						{
							taxRate = Convert.ToDecimal(sqlDataReader["ff"]);
						}
						// txonrt chooses the rate: 1 is the sale rate, 2 MRP, 3 the purchase rate,
						// 4 the stock rate, and 5 to 7 the extra rates. txonqty 1 uses billed
						// quantity, and any other value adds the free units: MRP 50, quantity 4
						// and total 5 give a base of 200 or 250.
						if (taxOnRate == 1)
						{
							if (taxOnQty == 1)
							{
								baseAmt = retrate * qnty;
							}
							else
							{
								baseAmt = retrate * tqnty;
							}
						}
						if (taxOnRate == 2)
						{
							if (taxOnQty == 1)
							{
								baseAmt = mrp * qnty;
							}
							else
							{
								baseAmt = mrp * tqnty;
							}
						}
						if (taxOnRate == 3)
						{
							if (taxOnQty == 1)
							{
								baseAmt = prate * qnty;
							}
							else
							{
								baseAmt = prate * tqnty;
							}
						}
						if (taxOnRate == 4)
						{
							if (taxOnQty == 1)
							{
								baseAmt = stkrate * qnty;
							}
							else
							{
								baseAmt = stkrate * tqnty;
							}
						}
						if (taxOnRate == 5)
						{
							if (taxOnQty == 1)
							{
								baseAmt = rt1 * qnty;
							}
							else
							{
								baseAmt = rt1 * tqnty;
							}
						}
						if (taxOnRate == 6)
						{
							if (taxOnQty == 1)
							{
								baseAmt = rt2 * qnty;
							}
							else
							{
								baseAmt = rt2 * tqnty;
							}
						}
						if (taxOnRate == 7)
						{
							if (taxOnQty == 1)
							{
								baseAmt = rt3 * qnty;
							}
							else
							{
								baseAmt = rt3 * tqnty;
							}
						}
						// When txaftdisc is 1, the discount amount comes off the base, so 250 with
						// a discount of 20 becomes 230.
						if (taxAfterDisc == 1)
						{
							baseAmt -= disc;
						}
						// ltexin 0 treats the base as tax-inclusive and extracts the tax share: a
						// base of 118 at 18 % gives 118 - 118 * 100/118, about 18. Otherwise tax
						// is added on top, so 230 at 5 % gives 11.5.
						if (ltexin == 0)
						{
							taxAmt += baseAmt - baseAmt * (new decimal(100) / (new decimal(100) + taxRate));
						}
						else
						{
							taxAmt += baseAmt * (taxRate / new decimal(100));
						}
					}
					// Every taxinfo row read adds its tax to taxAmt, so the result sums all the
					// components. result is always zero here, and with no matching rows the
					// method returns zero.
					return result + taxAmt;
				}
			}
		}
	}
}
