/*
 * Builds a per-tax summary grid from the sale invoice grid, keeps the invoice serial numbers
 * current, and lets the product text box drive keyboard selection in the product and batch lookup
 * grids. addInvTax rebuilds DGV_InvTax from scratch. For each tax id it sums the net value, the
 * tax, and the MRP scaled to the quantity sold, so each id gets one summary row. The key handler
 * moves the shared GlobalClass.SetRowIndex over whichever lookup grid is visible. It then copies
 * the highlighted row's ids and details into form fields and labels.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using MySql.Data.MySqlClient;
using CrystalDecisions.Windows.Forms;
using DevComponents.DotNetBar.Controls;

using RtnPrice;
using DevComponents.DotNetBar;
using System.Linq;
using Fenlevio.Entry;

namespace Fenlevio.Entry
{
	public partial class GarmentPos : Form
	{
		/// <summary>
		/// Rebuilds the tax summary from every invoice row. Clearing first means a repeat call
		/// gives fresh totals rather than doubling them.
		/// </summary>
		private void addInvTax()
		{
			this.DGV_InvTax.Rows.Clear();
			int cIndex = -1;
			int taxId;
			foreach (DataGridViewRow row in DGVSaleInv.Rows)
			{
				decimal prdValue = new decimal(0);
				decimal taxValue = new decimal(0);
				decimal mrpValue = new decimal(0);
				string taxType = "";
				// Reset for each row, so a row with no tax id is grouped under id 0 with zero
				// values, since the block below is skipped.
				taxId = 0;
				if (row.Cells["Coltaxid"].Value != null)
				{
					taxId = Convert.ToInt32(row.Cells["Coltaxid"].Value);
				}
				// Holds when the cell's text survives the int round-trip, e.g. "5" but not "05".
				// Only then are the row's amounts read.
				if (row.Cells["Coltaxid"].Value != null && row.Cells["Coltaxid"].Value.ToString().Equals(taxId.ToString()))
				{
					decimal amount = new decimal(0);
					decimal taxAmount = new decimal(0);
					decimal mrp = new decimal(0);
					decimal qty = new decimal(0);
					// Defaults to 1, so a missing or zero unit cannot cause a divide by zero in
					// the MRP scaling below.
					int unit = 1;
					cIndex = row.Index;
					if (DGVSaleInv.Rows[cIndex].Cells["ColUnit"].Value != null && DGVSaleInv.Rows[cIndex].Cells["ColUnit"].Value.ToString() != "0")
					{
						unit = Convert.ToInt32(DGVSaleInv.Rows[cIndex].Cells["ColUnit"].Value);
					}
					if (DGVSaleInv.Rows[cIndex].Cells["ColQnty"].Value != null)
					{
						qty = Convert.ToDecimal(DGVSaleInv.Rows[cIndex].Cells["ColQnty"].Value);
					}
					if (DGVSaleInv.Rows[cIndex].Cells["ColAmount"].Value != null)
					{
						amount = Convert.ToDecimal(DGVSaleInv.Rows[cIndex].Cells["ColAmount"].Value);
					}
					if (DGVSaleInv.Rows[cIndex].Cells["ColTaxamt"].Value != null)
					{
						taxAmount = Convert.ToDecimal(DGVSaleInv.Rows[cIndex].Cells["ColTaxamt"].Value);
					}
					if (DGVSaleInv.Rows[cIndex].Cells["ColMRP"].Value != null)
					{
						mrp = Convert.ToDecimal(DGVSaleInv.Rows[cIndex].Cells["ColMRP"].Value);
						// Converts the pack MRP to the value of the quantity sold: MRP 120 for a
						// unit of 12 with qty 3 gives 120/12*3 = 30.
						mrp = mrp / (decimal)unit * qty;
					}
					// Amount is treated as tax-inclusive, so the net product value is amount minus
					// tax: 118 with tax 18 gives 100.
					prdValue += amount - taxAmount;
					taxValue += taxAmount;
					mrpValue += mrp;
				}
				// Set when an existing summary row for this tax id absorbs the values. Otherwise a
				// new row is appended, so each tax id keeps exactly one row.
				int found = 0;
				if (DGV_InvTax.Rows.Count > 0)
				{
					foreach (DataGridViewRow row2 in DGV_InvTax.Rows)
					{
						cIndex = row2.Index;
						if (row2.Cells["CTaxid"].Value.ToString().Equals(taxId.ToString()))
						{
							DGV_InvTax.Rows[cIndex].Cells["CTaxid"].Value = taxId.ToString();
							// taxType is never read from the invoice row, so the tax type column
							// is always written blank.
							DGV_InvTax.Rows[cIndex].Cells["ColTaxType"].Value = taxType;
							DGV_InvTax.Rows[cIndex].Cells["ColPrdVal"].Value = Convert.ToDecimal(DGV_InvTax.Rows[cIndex].Cells["ColPrdVal"].Value) + prdValue;
							DGV_InvTax.Rows[cIndex].Cells["ColTaxVal"].Value = Convert.ToDecimal(DGV_InvTax.Rows[cIndex].Cells["ColTaxVal"].Value) + taxValue;
							DGV_InvTax.Rows[cIndex].Cells["ColMRP1"].Value = Convert.ToDecimal(DGV_InvTax.Rows[cIndex].Cells["ColMRP1"].Value) + mrpValue;
							found = 1;
						}
					}
					if (found == 0)
					{
						DGV_InvTax.Rows.Add(1);
						DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["CTaxid"].Value = taxId.ToString();
						DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = taxType;
						DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = taxType;
						DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColPrdVal"].Value = prdValue;
						DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxVal"].Value = taxValue;
						DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColMRP1"].Value = mrpValue;
					}
				}
				else
				{
					DGV_InvTax.Rows.Add(1);
					DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["CTaxid"].Value = taxId.ToString();
					DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = taxType;
					DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColPrdVal"].Value = prdValue;
					DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxVal"].Value = taxValue;
					DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColMRP1"].Value = mrpValue;
				}
			}
		}

		/// <summary>
		/// Renumbers the serial column 1..n on every row entry, so numbering stays consecutive
		/// after rows are added or removed. Any exception is swallowed, so the row entry itself
		/// still proceeds.
		/// </summary>
		private void DGVSaleInv_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				for (int cIndex = 0; cIndex < DGVSaleInv.Rows.Count; cIndex++)
				{
					DGVSaleInv.Rows[cIndex].Cells["ColSlno"].Value = cIndex + 1;
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Both lookup grids share GlobalClass.SetRowIndex. If both are visible, each block below
		/// runs in turn against the same index.
		/// </summary>
		private void txtProduct_KeyDown(object sender, KeyEventArgs e)
		{
			if (DgvPrd.Visible)
			{
				if (e.KeyCode == Keys.Up)
				{
					if (GlobalClass.SetRowIndex != 0)
					{
						GlobalClass.SetRowIndex--;
					}
					else
					{
						GlobalClass.SetRowIndex = 0;
					}
				}
				else if (e.KeyCode == Keys.Down)
				{
					if (GlobalClass.SetRowIndex != DgvPrd.Rows.Count - 1)
					{
						GlobalClass.SetRowIndex++;
					}
					else
					{
						GlobalClass.SetRowIndex = DgvPrd.Rows.Count - 1;
					}
				}
				else if (e.KeyCode == Keys.PageUp)
				{
					// Moves up a page of 10 rows and clamps: from 3 it goes to -7 and is reset to
					// 0.
					GlobalClass.SetRowIndex -= 10;
					if (GlobalClass.SetRowIndex <= 0)
					{
						GlobalClass.SetRowIndex = 0;
					}
				}
				else if (e.KeyCode == Keys.PageDown)
				{
					// From 5 in a 12-row grid, 15 is past the end and is clamped to the last
					// index, 11.
					GlobalClass.SetRowIndex += 10;
					if (GlobalClass.SetRowIndex >= DgvPrd.Rows.Count)
					{
						GlobalClass.SetRowIndex = DgvPrd.Rows.Count - 1;
					}
				}
				// Enter only records the trimmed search text and, outside batch mode, the ids of
				// the grid's current row. It does not move the highlight.
				if (e.KeyCode == Keys.Return)
				{
					gbstr = txtProduct.Text.Trim();
					if (xBatchflg != 1 && DgvPrd.Rows.Count > 0)
					{
						SysprdL = DgvPrd.CurrentRow.Cells["sysprd"].Value.ToString();
						LocSysprdL = DgvPrd.CurrentRow.Cells["LocSysprd"].Value.ToString();
					}
					return;
				}
				// Any key other than Enter, including plain typing, reaches here. It syncs the
				// text box and details with the row at the shared index, but only when batch mode
				// is off and the index is in range.
				if (xBatchflg != 1 && DgvPrd.Rows.Count > GlobalClass.SetRowIndex)
				{
					// gbstr holds the text captured on the last Enter. While it is empty, the box
					// is cleared instead of being filled from the grid.
					if (gbstr == "")
					{
						txtProduct.Text = "";
						return;
					}
					DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["prdname"].Selected = true;
					DgvPrd.CurrentCell = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["prdname"];
					txtProduct.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["prdname"].Value.ToString();
					SysprdL = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString();
					LocSysprdL = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["LocSysprd"].Value.ToString();
					lblRack.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["SRack"].Value.ToString();
					lblMfg.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["mfgname"].Value.ToString();
					lblTaxP.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["stkgrpName"].Value.ToString();
					txtPrdRemrk.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["prdRemark"].Value.ToString();
					lblStock.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["clstk"].Value.ToString();
					panelTaxPB.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["stkgrpName"].Value.ToString();
					PanelStockB.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["clstk"].Value.ToString();
					// Records the search text that led to this selection.
					prevPrd = gbstr;
				}
			}
			if (DgvBatch.Visible)
			{
				if (e.KeyCode == Keys.Up)
				{
					if (GlobalClass.SetRowIndex != 0)
					{
						GlobalClass.SetRowIndex--;
					}
					else
					{
						GlobalClass.SetRowIndex = 0;
					}
				}
				else if (e.KeyCode == Keys.Down)
				{
					if (GlobalClass.SetRowIndex != DgvBatch.Rows.Count - 1)
					{
						GlobalClass.SetRowIndex++;
					}
					else
					{
						GlobalClass.SetRowIndex = DgvBatch.Rows.Count - 1;
					}
				}
				else if (e.KeyCode == Keys.PageUp)
				{
					GlobalClass.SetRowIndex -= 10;
					if (GlobalClass.SetRowIndex <= 0)
					{
						GlobalClass.SetRowIndex = 0;
					}
				}
				else if (e.KeyCode == Keys.PageDown)
				{
					GlobalClass.SetRowIndex += 10;
					if (GlobalClass.SetRowIndex >= DgvBatch.Rows.Count)
					{
						GlobalClass.SetRowIndex = DgvBatch.Rows.Count - 1;
					}
				}
				// In the batch grid, Enter only captures the trimmed text, because the batch
				// picked by the arrows is already stored below.
				if (e.KeyCode == Keys.Return)
				{
					gbstr = txtProduct.Text.Trim();
					return;
				}
				// Copies the highlighted batch's ids and closing stock. SysprdL and LocSysprdL are
				// overwritten here, replacing any values set from the product grid above.
				if (DgvBatch.Rows.Count > GlobalClass.SetRowIndex)
				{
					DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["mrp"].Selected = true;
					DgvBatch.CurrentCell = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["mrp"];
					batchidGlobal = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["batchid"].Value.ToString();
					SysprdL = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString();
					LocBatchidGlobal = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["LocBatchid"].Value.ToString();
					LocSysprdL = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["LocSysprd"].Value.ToString();
					lblStock.Text = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["ClStk"].Value.ToString();
					PanelStockB.Text = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["ClStk"].Value.ToString();
				}
			}
		}
	}
}
