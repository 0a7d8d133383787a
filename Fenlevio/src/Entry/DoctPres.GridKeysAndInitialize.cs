/*
 * Drives keyboard entry on the sale grid and keeps its side tables current. Typing in the product
 * cell queries up to 100 products by name prefix into DgvPrd. txtProduct_KeyDown then walks
 * GlobalClass.SetRowIndex through that list or the batch list, copying the chosen row's ids, stock
 * and details into SysprdL, batchidGlobal and the labels. Enter moves the cursor along a row
 * through rowindx and colindx, the same trackers the arrow-key handler keeps, and ending entry
 * rebuilds the per-tax summary in DGV_InvTax through addInvTax. NewParty edits or inserts a party
 * in fmaster and fmtran after a duplicate check.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

namespace Fenlevio.Entry
{
    /// <summary>
    /// The sale grid, product box and party handlers that DoctPres's designer wires and its code
    /// calls, written after the same handlers of PharmaPos, the sale form it follows.
    /// </summary>
    public partial class DoctPres : Form
    {
		/// <summary>
		/// Rebuilds DGV_InvTax from scratch with one row per distinct tax id. Each row sums product
		/// value (amount minus tax), tax amount and MRP value over the sale lines that carry that
		/// id. For example, two lines under tax id 5 with amounts 112 and 56 and taxes 12 and 6
		/// give product value 150 and tax 18.
		/// </summary>
		private void addInvTax()
		{
			DGV_InvTax.Rows.Clear();
			// ridx is reused, first as the sale-grid row index and then as the summary-row index
			// in the inner loop.
			int ridx = -1;
			decimal td = 0;
			decimal tr = 0;
			decimal tm = 0;
			string ttype;
			int tid;
			foreach (DataGridViewRow DGrow in DGVSaleInv.Rows)
			{
				// The per-line totals are reset for every row, so td, tr and tm hold only the
				// current line's values when they are merged below.
				td = 0;
				tr = 0;
				tm = 0;
				ttype = "";
				tid = 0;
				// A row with no tax id keeps tid 0, so blank rows, including the new-row
				// placeholder, are added under tax id 0 with zero values.
				if (DGrow.Cells["Coltaxid"].Value != null)
				{
					tid = Convert.ToInt32(DGrow.Cells["Coltaxid"].Value);
				}
				// Values are summed only when the tax id text equals the plain form of its parsed
				// integer. "05" parses to 5 but fails the comparison, so that line still adds a
				// summary entry under 5, with zero values.
				if (DGrow.Cells["Coltaxid"].Value != null && DGrow.Cells["Coltaxid"].Value.ToString().Equals(tid.ToString()))
				{
					decimal addval = 0;
					decimal vatval = 0;
					decimal mrpvl = 0;
					decimal qty = 0;
					// PackIn defaults to 1 and is replaced only by a non-blank, non-"0" unit.
					int PackIn = 1;
					ridx = DGrow.Index;
					if (DGVSaleInv.Rows[ridx].Cells["ColUnit"].Value != null && DGVSaleInv.Rows[ridx].Cells["ColUnit"].Value.ToString() != "0")
					{
						PackIn = Convert.ToInt32(DGVSaleInv.Rows[ridx].Cells["ColUnit"].Value);
					}
					if (DGVSaleInv.Rows[ridx].Cells["ColQnty"].Value != null)
					{
						qty = Convert.ToDecimal(DGVSaleInv.Rows[ridx].Cells["ColQnty"].Value);
					}
					if (DGVSaleInv.Rows[ridx].Cells["ColAmount"].Value != null)
					{
						addval = Convert.ToDecimal(DGVSaleInv.Rows[ridx].Cells["ColAmount"].Value);
					}
					if (DGVSaleInv.Rows[ridx].Cells["ColTaxamt"].Value != null)
					{
						vatval = Convert.ToDecimal(DGVSaleInv.Rows[ridx].Cells["ColTaxamt"].Value);
					}
					if (DGVSaleInv.Rows[ridx].Cells["ColMRP"].Value != null)
					{
						mrpvl = Convert.ToDecimal(DGVSaleInv.Rows[ridx].Cells["ColMRP"].Value);
						// MRP is per pack, so it is divided by units per pack and multiplied by
						// quantity. For example, MRP 100 with 10 units and quantity 3 gives 30.
						// PackIn stays 1 when the unit is blank or "0", which avoids dividing by
						// zero.
						mrpvl = mrpvl / PackIn * qty;
					}
					// The amount cell includes tax, so subtracting the tax amount leaves the
					// taxable product value. Amount 112 with tax 12 gives 100.
					td = td + (addval - vatval);
					tr = tr + vatval;
					tm = tm + mrpvl;
				}
				// add marks whether an existing summary row for this tax id took the values. If
				// none did, a new row is appended afterwards.
				int add = 0;
				if (DGV_InvTax.Rows.Count > 0)
				{
					foreach (DataGridViewRow rows in DGV_InvTax.Rows)
					{
						ridx = rows.Index;
						// Adds into the existing summary row for this tax id, and appends a new
						// row only when none matched.
						if (rows.Cells["CTaxid"].Value.ToString().Equals(tid.ToString()))
						{
							DGV_InvTax.Rows[ridx].Cells["CTaxid"].Value = tid.ToString();
							DGV_InvTax.Rows[ridx].Cells["ColTaxType"].Value = ttype;
							DGV_InvTax.Rows[ridx].Cells["ColPrdVal"].Value = Convert.ToDecimal(DGV_InvTax.Rows[ridx].Cells["ColPrdVal"].Value) + td;
							DGV_InvTax.Rows[ridx].Cells["ColTaxVal"].Value = Convert.ToDecimal(DGV_InvTax.Rows[ridx].Cells["ColTaxVal"].Value) + tr;
							DGV_InvTax.Rows[ridx].Cells["ColMRP1"].Value = Convert.ToDecimal(DGV_InvTax.Rows[ridx].Cells["ColMRP1"].Value) + tm;
							add = 1;
						}
					}
					if (add == 0)
					{
						// A new tax id gets one appended row, filled through the last index.
						DGV_InvTax.Rows.Add(1);
						DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["CTaxid"].Value = tid.ToString();
						DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = ttype;
						DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = ttype;
						DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColPrdVal"].Value = td;
						DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxVal"].Value = tr;
						DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColMRP1"].Value = tm;
					}
				}
				else
				{
					// With an empty summary grid the first line always starts a new row, whatever
					// its tax id.
					DGV_InvTax.Rows.Add(1);
					DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["CTaxid"].Value = tid.ToString();
					DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxType"].Value = ttype;
					DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColPrdVal"].Value = td;
					DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColTaxVal"].Value = tr;
					DGV_InvTax.Rows[DGV_InvTax.Rows.Count - 1].Cells["ColMRP1"].Value = tm;
				}
			}
		}

		/// <summary>
		/// Serial numbers are rewritten from 1 on every row enter, so after inserts or deletes the
		/// lines read 1, 2, 3 again.
		/// </summary>
		private void DGVSaleInv_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			for (int i = 0; i <= DGVSaleInv.Rows.Count - 1; i++)
			{
				DGVSaleInv.Rows[i].Cells["ColSlno"].Value = i + 1;
			}
		}

		private void DGVSaleInv_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Esc, brackets and the apostrophe are swallowed so they never reach the grid or the
			// product search.
			if (e.KeyChar == 27 | e.KeyChar == '[' | e.KeyChar == ']' | e.KeyChar == '\'')
			{
				e.Handled = true;
			}
			else if (!(e.KeyChar == 13) && e.KeyChar != 18)
			{
				// Typing in the product cell of the tracked row opens the product panel and
				// disables the sale grid until a product is chosen.
				if (DGVSaleInv.Rows.Count > 0 && rowindx >= 0 && rowindx < DGVSaleInv.Rows.Count && DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColPrdName"])
				{
					if (DGVSaleInv.CurrentRow.Cells["ColPrdName"].Selected)
					{
						DGVSaleInv.Enabled = false;
						PanelPrd.Visible = true;
						PanelStkDtlB.Visible = false;
						txtProduct.Text = "";
						DgvPrd.Visible = true;
						DgvPrd.Dock = DockStyle.Fill;
						DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColPrdName"];
						colindx = DGVSaleInv.Columns["ColPrdName"].Index;
						GlobalClass.SetRowIndex = 0;

					}
				}
				// gbstr is rebuilt from this one key on each press, so the query below searches by
				// the single typed character, or by prevPrd through the shortcuts.
				gbstr = "";
				gbstr += e.KeyChar.ToString();
				// A space or "/" repeats the previous successful search prefix instead of
				// searching for that character.
				if (gbstr == " " && prevPrd != "")
				{
					gbstr = prevPrd;
				}
				else if (gbstr == "/")
				{
					gbstr = prevPrd;
				}
				else if (e.KeyChar == 8 && gbstr.Length > 1)
				{
					// Drops the last two characters, but gbstr was just reset to the one typed
					// key, so it is never longer than one character here. This branch only changes
					// anything when the space or slash shortcut has loaded prevPrd.
					gbstr = gbstr.Substring(0, gbstr.Length - 2);
				}
				// The product table is cleared before each fill so results from earlier keys do
				// not pile up.
				stkprddt.Rows.Clear();
				// At most 100 products of the current branch are fetched, ordered by name and then
				// pack. The prefix is bound as a parameter, but a % or _ inside it still acts as a
				// LIKE wildcard.
				SqlDataAdapter stkdataadp = new SqlDataAdapter("select top 100 prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,mfgid,box,unitid,stkgrpid,h1 from viewprdlst where Brnid=@Brnid and prdname like @prdname order by prdname,prdpack", GlobalClassSqlSev.Sqlcon);
				stkdataadp.SelectCommand.Parameters.AddWithValue("@Brnid", Convert.ToString(GlobalClass.GlobalBrID));
				stkdataadp.SelectCommand.Parameters.AddWithValue("@prdname", gbstr + "%");
				stkdataadp.Fill(stkprddt);
				// A prefix with no match gives up its last character, so the filter falls back to
				// the longest prefix that still matched. An empty prefix ("/" before any search)
				// finds nothing only where the branch has no products, and stays empty.
				if (stkprddt.Rows.Count == 0)
					gbstr = gbstr.Length > 0 ? gbstr.Substring(0, gbstr.Length - 1) : gbstr;
				else
				{
					DgvPrd.DataSource = stkprddt;
					if (DgvPrd.Rows.Count > 0)
					{
						// The first matching product's rack, maker, tax group, remark and stock
						// are shown at once, before any row is chosen with the arrow keys.
						lblRack.Text = DgvPrd.Rows[0].Cells["SRack"].Value.ToString();
						lblMfg.Text = DgvPrd.Rows[0].Cells["mfgname"].Value.ToString();
						lblTaxP.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString();
						txtPrdRemrk.Text = DgvPrd.Rows[0].Cells["prdRemark"].Value.ToString();
						// Stock is shown with three decimals, so 12.5 appears as 12.500.
						lblStock.Text = string.Format("{0:n3}", DgvPrd.Rows[0].Cells["clstk"].Value).ToString();
						panelTaxPB.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString();
						PanelStockB.Text = DgvPrd.Rows[0].Cells["clstk"].Value.ToString();
						// prevPrd changes only after a search that returned rows, so the space and
						// slash shortcuts always repeat the last prefix that found something.
						prevPrd = gbstr;
						showPrdTableSales(DgvPrd, DgvBatch);
					}
					else DgvPrd.Visible = false;
					txtProduct.Text = gbstr;
				}
				// Selecting from the end of the prefix to the end of the text leaves the unmatched
				// tail highlighted, so the next keystroke overwrites it.
				txtProduct.SelectionStart = gbstr.Length;
				txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
				txtProduct.Focus();
			}
			else if (e.KeyChar == 13)
			{
				// Enter on an empty product cell in a grid that has more than one row ends line
				// entry. The new-row placeholder is switched off, focus moves to the patient or
				// party field, and the tax summary is rebuilt.
				if (rowindx < DGVSaleInv.Rows.Count && DGVSaleInv.Rows.Count > 1 && DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColPrdName"] && DGVSaleInv.Rows[rowindx].Cells["ColPrdName"].Value == null)
				{
					if (!GlobalClass.AllowMultiRate)
					{
						DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["Colqnty"];
						colindx = DGVSaleInv.Columns["ColQnty"].Index;
					}
					else
					{
						DGVSaleInv.CurrentCell = DGVSaleInv.Rows[DGVSaleInv.Rows.Count - 1].Cells["ColRate"];
						colindx = DGVSaleInv.Columns["ColRate"].Index;
					}
					DGVSaleInv.AllowUserToAddRows = false;
					// Sale type index 1 or 2 sends focus to the patient box. Any other index,
					// including -1 when nothing is selected, goes to the party name.
					if (cmbcrd.SelectedIndex == 1 | cmbcrd.SelectedIndex == 2)
					{
						txtPatient.Focus();
					}
					else
					{
						txtPartyName.Focus();
					}
					// The tax summary is rebuilt here because line entry for the bill has just
					// ended.
					addInvTax();
				}
				else
				{
					// Both batch ids are cleared together, so a batch picked for an earlier line
					// is not carried over. An empty BatchIDGlbOld, or a batch equal to the current
					// one, leaves them untouched.
					if (DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColQnty"] && BatchIDGlbOld != "" && BatchIDGlbOld != batchidGlobal)
					{
						BatchIDGlbOld = "";
						batchidGlobal = "";
					}
					// FlgDis == 5 consumes exactly one Enter press without moving the cursor, then
					// resets.
					if (FlgDis == 5)
						FlgDis = 0;
					else
					{
						// On the amount or margin cell, a zero or blank quantity sends the cursor
						// back to quantity. Only a row with a product and a quantity moves on to
						// the serial cell of the next row.
						if (rowindx < DGVSaleInv.Rows.Count && DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColAmount"])
						{
							if (DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value == null || Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value) == 0.0)
							{
								DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
								colindx = DGVSaleInv.Columns["ColQnty"].Index;
								return;
							}
							else if (DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value != null)
							{
								if (DGVSaleInv.Rows[rowindx].Cells["ColPrdName"].Value != null)
								{
									// On the last row the new-row placeholder is switched on, so
									// rowindx + 1 can land on it. The finished row is tinted by
									// StypeG: 1 white, 8 pink, 11 light goldenrod, and any other
									// value keeps its colour.
									if (DGVSaleInv.CurrentCell.RowIndex == DGVSaleInv.Rows.Count - 1)
									{
										//-------POS COLOR
										#region Pos Colors
										DGVSaleInv.AllowUserToAddRows = true;
										if (StypeG == 1)
										{
											DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = Color.White;
										}
										if (StypeG == 8)
										{
											DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = Color.Pink;
										}
										if (StypeG == 11)
										{
											DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
										}
										#endregion

									}
									DGVSaleInv.AllowUserToAddRows = true;
									// If the next index is still inside the grid, the cursor moves
									// to that row's serial cell. Otherwise rowindx stays one past
									// the end, and the rowindx < Rows.Count checks elsewhere guard
									// against it.
									rowindx += 1;
									if (rowindx < DGVSaleInv.Rows.Count)
									{
										DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColSlno"];
										colindx = DGVSaleInv.Columns["ColSlno"].Index;
										DGVSaleInv.Focus();
										lblMsg.Text = "";
									}
									// Returning here skips the column-stepping logic below,
									// because the row is complete.
									return;
								}
							}
						}
						else if (rowindx < DGVSaleInv.Rows.Count && DGVSaleInv.Columns.Contains("ColMargin") && DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColMargin"])
						{
							if (DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value == null || Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value) == 0.0)
							{
								DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColQnty"];
								colindx = DGVSaleInv.Columns["ColQnty"].Index;
								return;
							}
							else if (DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value != null)
							{
								if (DGVSaleInv.Rows[rowindx].Cells["ColPrdName"].Value != null)
								{
									if (DGVSaleInv.CurrentCell.RowIndex == DGVSaleInv.Rows.Count - 1)
									{
										//-------POS COLOR
										#region Pos Colors
										DGVSaleInv.AllowUserToAddRows = true;
										if (StypeG == 1)
										{
											DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = Color.White;
										}
										if (StypeG == 8)
										{
											DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = Color.Pink;
										}
										if (StypeG == 11)
										{
											DGVSaleInv.CurrentRow.DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
										}
										#endregion

									}
									DGVSaleInv.AllowUserToAddRows = true;
									rowindx += 1;
									if (rowindx < DGVSaleInv.Rows.Count)
									{
										DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColSlno"];
										colindx = DGVSaleInv.Columns["ColSlno"].Index;
										DGVSaleInv.Focus();
										lblMsg.Text = "";
									}
									return;
								}
							}
						}
						else if (rowindx < DGVSaleInv.Rows.Count && DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColTaxamt"])
						{
							// colindx moves one column here, and the step below adds one more
							// unless it already equals ColAmount's index. Enter on the tax amount
							// cell therefore advances two columns, or wraps to the next row if the
							// first step reaches ColAmount.
							colindx += 1;
						}
						// Leaving the amount column wraps to the product column of the next row.
						// Otherwise the cursor steps right, skipping hidden cells, and may jump to
						// the amount column after discount or tax.
						if (DGVSaleInv.Columns["ColAmount"].Index == colindx)
						{
							// Only rowindx and colindx change on these paths; this handler does
							// not set CurrentCell after them.
							rowindx += 1;
							colindx = DGVSaleInv.Columns["ColPrdName"].Index;
						}
						else
						{
							// A positive discount jumps to the second discount cell when it is
							// visible, otherwise straight to the amount. A zero, blank or null
							// discount steps to the next column as usual.
							if (rowindx < DGVSaleInv.Rows.Count && DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColDisc"] && DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value.ToString() != "" && Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value) > 0.0)
							{
								if (DGVSaleInv.Rows[rowindx].Cells["ColSDisc"].Visible == true)
								{
									colindx = DGVSaleInv.Columns["ColSDisc"].Index;
								}
								else
								{
									colindx = DGVSaleInv.Columns["ColAmount"].Index;
								}
							}
							else if (rowindx < DGVSaleInv.Rows.Count && DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColTax"])
							{
								colindx = DGVSaleInv.Columns["ColAmount"].Index;
							}
							else
							{
								colindx = colindx + 1;
							}
							// The loop stops at the column count, so colindx can end up one past
							// the last column, and callers must bounds-check it.
							while (rowindx < DGVSaleInv.Rows.Count && colindx < DGVSaleInv.Columns.Count && !DGVSaleInv.Rows[rowindx].Cells[colindx].Visible)
								colindx += 1;
						}
					}
				}
			}
			else if (e.KeyChar == 18)
			{
				DGVSaleInv.Columns["ColRate"].ReadOnly = false;
				DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
				colindx = DGVSaleInv.Columns["ColRate"].Index;
			}
		}

        /// <summary>
        /// The product grid and the batch grid share GlobalClass.SetRowIndex as their selected-row
        /// index. Up and Down move it by one, PageUp and PageDown by ten, and each move is clamped
        /// to the list.
        /// </summary>
        private void txtProduct_KeyDown(object sender, KeyEventArgs e)
        {
            #region ProductGrid

            if (DgvPrd.Visible == true)
            {
                // Up at row 0 stays at 0, so the index never goes negative from a single step.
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
                    // PageUp from row 4 gives -6, which is clamped to 0.
                    GlobalClass.SetRowIndex = GlobalClass.SetRowIndex - 10;
                    if (GlobalClass.SetRowIndex <= 0)
                    {
                        GlobalClass.SetRowIndex = 0;
                    }
                }
                else if (e.KeyCode == Keys.PageDown)
                {
                    // PageDown from row 95 in a list of 100 gives 105, which is clamped to 99.
                    GlobalClass.SetRowIndex = GlobalClass.SetRowIndex + 10;
                    if (GlobalClass.SetRowIndex >= DgvPrd.Rows.Count)
                    {
                        GlobalClass.SetRowIndex = DgvPrd.Rows.Count - 1;
                    }
                }
                // Return records the typed text and the product id of the grid's current row, then
                // leaves the method. The batch section below is not reached on Return.
                if (e.KeyCode == Keys.Return)
                {
                    gbstr = txtProduct.Text.Trim();
                    if (xBatchflg == 1)
                    {

                    }
                    else
                    {
                        if (DgvPrd.Rows.Count > 0)
                        {
                            SysprdL = DgvPrd.CurrentRow.Cells["sysprd"].Value.ToString();
                        }
                    }
                    return;
                }

                else
                {
                    if (xBatchflg == 1)
                    {
                    }
                    else
                    {
                        // Any other key, arrows included, selects the product at SetRowIndex and
                        // copies its id and details into the labels. The count check avoids
                        // indexing past the list.
                        if (DgvPrd.Rows.Count > GlobalClass.SetRowIndex)
                        {
                            // With no search prefix, the text box is cleared and the method
                            // returns, which also skips the batch section.
                            if (gbstr == "")
                            {
                                txtProduct.Text = "";
                                return;
                            }
                            else
                            {
                                DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["prdname"].Selected = true;
                                DgvPrd.CurrentCell = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["prdname"];
                                txtProduct.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["prdname"].Value.ToString();

                                SysprdL = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString();
                                lblRack.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["SRack"].Value.ToString();
                                lblMfg.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["mfgname"].Value.ToString();
                                lblTaxP.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["stkgrpName"].Value.ToString();
                                txtPrdRemrk.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["prdRemark"].Value.ToString();

                                lblStock.Text = string.Format("{0:n3}", DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["clstk"].Value).ToString();
                                panelTaxPB.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["stkgrpName"].Value.ToString();
                                PanelStockB.Text = DgvPrd.Rows[GlobalClass.SetRowIndex].Cells["clstk"].Value.ToString();

                                // prevPrd takes the prefix here, so a later space or slash in the
                                // grid repeats this search.
                                prevPrd = gbstr;
                            }
                        }
                    }
                }
            }
            #endregion

            #region Batchwise

            if (DgvBatch.Visible == true)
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
                    GlobalClass.SetRowIndex = GlobalClass.SetRowIndex - 10;
                    if (GlobalClass.SetRowIndex <= 0)
                    {
                        GlobalClass.SetRowIndex = 0;
                    }
                }
                else if (e.KeyCode == Keys.PageDown)
                {
                    GlobalClass.SetRowIndex = GlobalClass.SetRowIndex + 10;
                    if (GlobalClass.SetRowIndex >= DgvBatch.Rows.Count)
                    {
                        GlobalClass.SetRowIndex = DgvBatch.Rows.Count - 1;
                    }
                }
                // In the batch list, Return only records the text. It does not return, and it does
                // not change the selected batch.
                if (e.KeyCode == Keys.Return)
                {
                    gbstr = txtProduct.Text.Trim();
                }
                else
                {
                    // Other keys select the batch at SetRowIndex and take its batch id, product id
                    // and stock. This is where batchidGlobal is set from the keyboard.
                    if (DgvBatch.Rows.Count > 0)
                    {
                        DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["mrp"].Selected = true;
                        DgvBatch.CurrentCell = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["mrp"];
                        batchidGlobal = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["batchid"].Value.ToString();
                        SysprdL = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["sysprd"].Value.ToString();
                        lblStock.Text = string.Format("{0:n3}", DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["ClStk"].Value).ToString();
                        PanelStockB.Text = DgvBatch.Rows[GlobalClass.SetRowIndex].Cells["ClStk"].Value.ToString();
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// With FlgParty 0 it edits party FnSysid; otherwise it inserts a new party. On success it
        /// returns the party id as text, such as "57". A duplicate name returns "Party Name Already
        /// Exists" in edit mode and "Party Name Already Exists~Data" in insert mode. data,
        /// FTranFlds and FTranData are placed into the statements as SQL text, so they must be
        /// valid SQL fragments.
        /// </summary>
        private string NewParty(string data, string FTranFlds, string FTranData, string partyName, int FnSysid, string Date, string Town, int FlgParty)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            string status = "";
            // These parameters are added once and reused as CommandText changes across several
            // statements. @dupid is added later, only when a duplicate is found.
            cmd.Parameters.AddWithValue("@fnsysid", FnSysid);
            cmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            cmd.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            cmd.Parameters.AddWithValue("@disc", dblDisc.Value);
            cmd.Parameters.AddWithValue("@fname", partyName ?? "");
            if (FlgParty == 0)
            {
                // The caller's SET list is applied before the duplicate check, so it is already
                // saved even when a duplicate is reported below.
                cmd.CommandText = "update fmaster set " + data + ",updt=getdate() where Fn_sysId=@fnsysid and brnid=@brnid";
                cmd.ExecuteNonQuery();
                DataTable dt = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter("exec ChkDuplPartyU @brnid,@fname,@fnsysid,@town", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                da.SelectCommand.Parameters.AddWithValue("@fname", partyName ?? "");
                da.SelectCommand.Parameters.AddWithValue("@fnsysid", FnSysid);
                da.SelectCommand.Parameters.AddWithValue("@town", Town ?? "");
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    // The first column of the first row returned by the check is taken as the
                    // duplicate party's id.
                    cmd.Parameters.AddWithValue("@dupid", dt.Rows[0].ItemArray[0]);
                    cmd.CommandText = "update fmaster set updt=getdate() where fn_sysid= @dupid";
                    cmd.ExecuteNonQuery();
                    // The discount is updated only in the current account year's fmtran row.
                    cmd.CommandText = "update fmtran set updt=getdate(),discntper=@disc where fn_sysid= @dupid and acyear=@acyear";
                    cmd.ExecuteNonQuery();

                    // GlobalClass.GId carries the duplicate's id out, because status holds only
                    // the message in this case.
                    GlobalClass.GId = dt.Rows[0].ItemArray[0].ToString();
                    status = "Party Name Already Exists";
                }
                else
                {
                    cmd.CommandText = "update fmaster set fname=@fname,updt=getdate() where Fn_sysId=@fnsysid and brnid=@brnid";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "update fmtran set updt=getdate(),discntper=@disc where fn_sysid= @fnsysid and acyear=@acyear";
                    cmd.ExecuteNonQuery();
                }
                // status becomes the edited party's id only when no duplicate was found.
                if (dt.Rows.Count == 0) { status = FnSysid.ToString(); }
            }
            else
            {
                DataTable dt = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter("exec ChkDuplParty @brnid,@fname,@town", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                da.SelectCommand.Parameters.AddWithValue("@fname", partyName ?? "");
                da.SelectCommand.Parameters.AddWithValue("@town", Town ?? "");
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    cmd.Parameters.AddWithValue("@dupid", dt.Rows[0].ItemArray[0]);
                    cmd.CommandText = "update fmaster set updt=getdate() where fn_sysid= @dupid";
                    cmd.ExecuteNonQuery();
                    // In insert mode a duplicate touches fmtran rows for every year, without
                    // changing the discount.
                    cmd.CommandText = "update fmtran set updt=getdate() where fn_sysid= @dupid";
                    cmd.ExecuteNonQuery();
                    status = "Party Name Already Exists" + "~Data";
                    // This early return skips GlobalClass.fetchfnames, unlike every other path.
                    return status;
                }
                else
                {
                    // The insert lists twelve columns and updt is filled by getdate(), so data
                    // must supply exactly eleven values, from fname through brnid. The new id is
                    // read back in the same batch through scope_identity.
                    cmd.CommandText = "insert into fmaster (fname,add1,add2,town,tin,srin,lic1,telno,grpid,usrid,brnid,updt) values (" + data + ",getdate());select scope_identity()";
                    Object FnSIdRA = cmd.ExecuteScalar();
                    FnSysid = Convert.ToInt32(FnSIdRA.ToString());
                    status = FnSysid.ToString();
                    // The shared @fnsysid parameter takes the new id, so the fmtran row is linked
                    // to the party just inserted.
                    cmd.Parameters["@fnsysid"].Value = FnSysid;
                    cmd.CommandText = "insert into fmtran(Fn_sysId," + FTranFlds + ",opdate,updt,discntper) values (@fnsysid," + FTranData + ",getdate(),getdate(),@disc)";
                    cmd.ExecuteNonQuery();
                }
            }
            // GlobalClass.fetchfnames runs after every path except the insert-mode duplicate
            // return.
            GlobalClass.fetchfnames();
            return status;
        }

        /// <summary>
        /// Creates every control and suspends layout before InitializeComponentPart2 to Part7
        /// configure them; those parts expect the controls to exist already.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelTop = new DevComponents.DotNetBar.PanelEx();
            this.btnsave = new DevComponents.DotNetBar.ButtonX();
            this.panelInvMast = new DevComponents.DotNetBar.PanelEx();
            this.PanelParty = new DevComponents.DotNetBar.PanelEx();
            this.DGVSaleInv = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.PanelPrd = new DevComponents.DotNetBar.PanelEx();
            this.lblInvDiry = new DevComponents.DotNetBar.LabelX();
            this.PanelStkDtlB = new DevComponents.DotNetBar.PanelEx();
            this.PanelFind = new System.Windows.Forms.Panel();
            this.dgvsale = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.txtfind = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.MskFDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.MskTDt = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.cmbGender = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ColSysrec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSysno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAlDis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTxOnQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTxOnRt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTxAftDis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTxBfDis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Coltaxid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColBatchid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPrdid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSlno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPrdName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPacking = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColUnit = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColPrdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColBox = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColHsn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColExDt = new DevComponents.DotNetBar.Controls.DataGridViewMaskedTextBoxAdvColumn();
            this.ColSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMRP = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColRate = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColCase = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColLoose = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColQnty = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColFree = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColDisc = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColSDisc = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColDiscAmt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColNetAmt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColTaxamt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColCgst = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColSgst = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColAmount = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColSdamt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColTdAmt = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colSsysid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRateVar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColActualRt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColClStk = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColTxRt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRQ = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColPrate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStkRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTrnRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRate1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRate2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColQntyClone = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.ColBatchid1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColRemarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSlNo1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColLocRec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColLocSysprd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColLocBatchid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelBtn = new PanelEx();
            this.btnFind = new ButtonX();
            this.btn_Print = new ButtonX();
            this.comboItem10 = new ComboItem();
            this.comboItem9 = new ComboItem();
            this.cmbcrd = new ComboBoxEx();
            this.panelTot = new PanelEx();
            this.panel2 = new Panel();
            this.labelX3 = new LabelX();
            this.panelDisc = new Panel();
            this.panelDiscAmt = new Panel();
            this.panelTotAmt = new Panel();
            this.txtdsc = new DoubleInput();
            this.txttot = new DoubleInput();
            this.cmbsale = new ComboBoxEx();
            this.comboItem1 = new ComboItem();
            this.comboItem2 = new ComboItem();
            this.panelSubTot = new Panel();
            this.txtsubtotal = new DoubleInput();
            this.PanelPart = new PanelEx();
            this.txtOtherLic = new TextBoxX();
            this.txtSrin = new TextBoxX();
            this.txtTin = new TextBoxX();
            this.dblDisc = new DoubleInput();
            this.txtPhNo = new TextBoxX();
            this.txtTwnCty = new TextBoxX();
            this.txtAddrr2 = new TextBoxX();
            this.txtAddrr1 = new TextBoxX();
            this.txtSuplName = new TextBoxX();
            this.DgvParty = new DataGridViewX();
            this.PanelPButton = new PanelEx();
            this.btnPCancel = new ButtonX();
            this.btnNewParty = new ButtonX();
            this.btnEditParty = new ButtonX();
            this.lblMsg = new LabelX();
            this.cmsGrdClm = new ContextMenuStrip(this.components);
            this.tSMI_Save = new ToolStripMenuItem();
            this.cancelToolStripMenuItem = new ToolStripMenuItem();
            this.cmStype = new ContextMenuStrip(this.components);
            this.toolStripMenuItem7 = new ToolStripMenuItem();
            this.toolStripMenuItem8 = new ToolStripSeparator();
            this.SaleToolStripMenuItem = new ToolStripMenuItem();
            this.SaleReturnToolStripMenuItem = new ToolStripMenuItem();
            this.defectiveReturnToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripSeparator();
            this.CustClmSetting = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripSeparator();
            this.PanelChkLDgv = new PanelEx();
            this.chklPrdLis = new CheckedListBox();
            this.DgvPrd = new DataGridViewX();
            this.PanelStockDetl = new PanelEx();
            this.panel4 = new Panel();
            this.lblMfg = new LabelX();
            this.panel5 = new Panel();
            this.lblStock = new LabelX();
            this.panel3 = new Panel();
            this.lblRack = new LabelX();
            this.PanelStkDtl2 = new PanelEx();
            this.panel6 = new Panel();
            this.lblTaxP = new LabelX();
            this.panel7 = new Panel();
            this.labelX13 = new LabelX();
            this.panel8 = new Panel();
            this.txtPrdRemrk = new TextBoxX();
            this.DgvBatch = new DataGridViewX();
            this.txtProduct = new TextBoxX();
            this.PanelStkDetail = new PanelEx();
            this.PaneOldInv = new PanelEx();
            this.DgvBarCD = new DataGridViewX();
            this.PanelRemarks = new PanelEx();
            this.contextMenuBar1 = new ContextMenuBar();
            this.cmSaleInv = new ButtonItem();
            this.chkStype = new CheckBoxItem();
            this.chkTaxType = new CheckBoxItem();
            this.txtRemks = new TextBoxX();
            this.panelRemEnd = new PanelEx();
            this.btnCancelRemark = new ButtonX();
            this.btnOK = new ButtonX();
            this.lbl_Sysno = new LabelX();
            this.contxMnuStrpDefault1 = new ContextMenuStrip(this.components);
            this.saveToolStripMenuItem = new ToolStripMenuItem();
            this.txtDscAmt = new DoubleInput();
            this.ColSelect = new DataGridViewCheckBoxColumn();
            this.cntxMenuSort1 = new ContextMenuStrip(this.components);
            this.dateWiseSortInvoiceToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem6 = new ToolStripSeparator();
            this.refreshDataToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem9 = new ToolStripSeparator();
            this.cmSendEmail = new ToolStripMenuItem();
            this.txtrt = new DoubleInput();
            this.comboItem3 = new ComboItem();
            this.Panel_StockInfo = new PanelEx();
            this.PanelCompany = new PanelEx();
            this.txtCompany = new TextBoxX();
            this.btnSaveCompany = new ButtonX();
            this.btn_CancelComp = new ButtonX();
            this.PanelStkTop = new PanelEx();
            this.exPanFormula = new ExpandablePanel();
            this.panelStkFormula = new PanelEx();
            this.grpBox_Rate2 = new GroupBox();
            this.txtR2Rt = new DoubleInput();
            this.cmbR2Rt = new ComboBoxEx();
            this.comboItem14 = new ComboItem();
            this.comboItem15 = new ComboItem();
            this.comboItem16 = new ComboItem();
            this.grpBox_Rate1 = new GroupBox();
            this.txtR1Rt = new DoubleInput();
            this.cmbR1Rt = new ComboBoxEx();
            this.comboItem11 = new ComboItem();
            this.comboItem12 = new ComboItem();
            this.comboItem13 = new ComboItem();
            this.grpBox_TrRate = new GroupBox();
            this.txtTrnRt = new DoubleInput();
            this.cmbTrRt = new ComboBoxEx();
            this.comboItem17 = new ComboItem();
            this.comboItem18 = new ComboItem();
            this.comboItem19 = new ComboItem();
            this.grpBox_StkRate = new GroupBox();
            this.txtStkrt = new DoubleInput();
            this.cmbStkRt = new ComboBoxEx();
            this.comboItem20 = new ComboItem();
            this.comboItem21 = new ComboItem();
            this.comboItem22 = new ComboItem();
            this.grpBox_SaleRate = new GroupBox();
            this.txtSlrt = new DoubleInput();
            this.cmbSRt = new ComboBoxEx();
            this.citemPur = new ComboItem();
            this.citemMRP = new ComboItem();
            this.labelX18 = new LabelX();
            this.labelX19 = new LabelX();
            this.labelX20 = new LabelX();
            this.numRate1 = new DoubleInput();
            this.numRate2 = new DoubleInput();
            this.numOpStk = new DoubleInput();
            this.labelX21 = new LabelX();
            this.numTrRate = new DoubleInput();
            this.numMrp = new DoubleInput();
            this.numStkRate = new DoubleInput();
            this.numSaleRate = new DoubleInput();
            this.numPRate = new DoubleInput();
            this.labelX12 = new LabelX();
            this.labelX17 = new LabelX();
            this.labelX16 = new LabelX();
            this.labelX15 = new LabelX();
            this.labelX14 = new LabelX();
            this.txtUnit = new IntegerInput();
            this.txtBox = new IntegerInput();
            this.txtSRack = new TextBoxX();
            this.textBoxX1 = new TextBoxX();
            this.CmbGrpName = new ComboBoxEx();
            this.CmbMFName = new ComboBoxEx();
            this.txtUBarcode = new TextBoxX();
            this.txtPrd = new TextBoxX();
            this.txtPack = new TextBoxX();
            this.panel_Check = new PanelEx();
            this.chkKeepStk = new CheckBoxX();
            this.chkTaxBDisc = new CheckBoxX();
            this.chkAlwDisc = new CheckBoxX();
            this.PanelStkButton = new PanelEx();
            this.btnSavePrd = new ButtonX();
            this.btnExit = new ButtonX();
            this.panelPrdTop1 = new PanelEx();
            this.btnPrdClose = new ButtonX();
            this.panelClmnSet = new PanelEx();
            this.btnClmClose = new ButtonX();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.panelPartyTop = new PanelEx();
            this.btnPartyClose = new ButtonX();
            this.PanelDoctor = new PanelEx();
            this.PanelDoc = new PanelEx();
            this.txtDocPhNo = new TextBoxX();
            this.txtDocTwnCty = new TextBoxX();
            this.txtDocAddrr2 = new TextBoxX();
            this.txtDocAddrr1 = new TextBoxX();
            this.txtDocName = new TextBoxX();
            this.dataGridViewX1 = new DataGridViewX();
            this.panelEx1 = new PanelEx();
            this.btnDCancel = new ButtonX();
            this.btnEditDoc = new ButtonX();
            this.btnNewDoc = new ButtonX();
            this.panelTaxPB = new PanelEx();
            this.PanelStockB = new PanelEx();
            this.dgvDoctor = new DataGridViewX();
            this.panelEx2 = new PanelEx();
            this.buttonX1 = new ButtonX();
            this.panelBillNo = new PanelEx();
            this.panelBillnoDt = new PanelEx();
            this.txtBillNo = new TextBoxX();
            this.lblBillNo = new LabelX();
            this.txtInvDt = new DateTimeInput();
            this.labelX6 = new LabelX();
            this.panelD = new Panel();
            this.txtDoctorName = new TextBoxX();
            this.txtPatientTown = new TextBoxX();
            this.panelFindTop = new PanelEx();
            this.panelSerch = new PanelEx();
            this.labelX11 = new LabelX();
            this.labelX7 = new LabelX();
            this.toolStripMenuItem5 = new ToolStripMenuItem();
            this.toolStripMenuItem10 = new ToolStripSeparator();
            this.DGV_InvTax = new DataGridViewX();
            this.CTaxid = new DataGridViewTextBoxColumn();
            this.ColTaxType = new DataGridViewTextBoxColumn();
            this.ColPrdVal = new DataGridViewDoubleInputColumn();
            this.ColTaxVal = new DataGridViewDoubleInputColumn();
            this.ColMRP1 = new DataGridViewDoubleInputColumn();
            this.ColDrNote = new DataGridViewTextBoxColumn();
            this.ColCrNote = new DataGridViewTextBoxColumn();
            this.txtCurDt = new DateTimeInput();
            this.txtRefNo = new TextBoxX();
            this.txtPatient = new TextBoxX();
            this.label1 = new Label();
            this.btnPrevious = new ButtonX();
            this.btnNext = new ButtonX();
            this.txtMobno = new TextBoxX();
            this.btnClear = new ButtonX();
            this.txtDisAmt = new DoubleInput();
            this.txtPartyName = new TextBoxX();
            this.txtBillFormatName = new TextBox();
            this.tolstripSalesOnRetRate = new ToolStripMenuItem();
            this.restoreFileToolStripMenuItem = new ToolStripMenuItem();
            this.restoreFileToolStripMenuItem1 = new ToolStripMenuItem();
            this.txtRemark = new TextBoxX();
            this.btnFindInv = new ButtonX();
            this.BtnSwitchInv = new SwitchButton();
            this.dblAge = new DoubleInput();
            this.lblGender = new Label();
            this.comboItem4 = new ComboItem();
            this.comboItem5 = new ComboItem();
            this.comboItem6 = new ComboItem();
            this.ColSysprd = new DataGridViewTextBoxColumn();
            this.ColStkgrpid = new DataGridViewTextBoxColumn();
            this.ColSRack = new DataGridViewTextBoxColumn();
            this.panelClmSetDown = new PanelEx();
            this.nmRFont = new NumericUpDown();
            this.label4 = new Label();
            this.nmRWidth = new NumericUpDown();
            this.label3 = new Label();
            this.nmWidth = new NumericUpDown();
            this.label2 = new Label();
            this.btnClmSetSave = new ButtonX();
            this.SuspendLayout();
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
