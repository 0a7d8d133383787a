/*
 * Handles the sale grid on the UtilityInv form: rebuilding a summary per tax id from the line
 * rows, moving the cursor through cells on Enter, running a product search from keystrokes,
 * stepping through the product and batch pick lists, and saving a party record. A keystroke in the
 * grid's product cell opens the product panel and queries viewprdlst by name prefix into stkprddt,
 * which DgvPrd then shows. txtProduct_KeyDown moves the shared index GlobalClass.SetRowIndex
 * through DgvPrd or DgvBatch and copies the chosen row's details into labels and fields. The form
 * fields rowindx and colindx carry the cursor position between key events, and gbstr and prevPrd
 * hold the current and last matched search prefix. Ending line entry rebuilds the tax summary
 * through addInvTax, and NewParty updates or inserts a party after a duplicate check and returns
 * its id or a duplicate message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Fenlevio.Entry
{
    /// <summary>
    /// The sale grid, product box and party handlers that UtilityInv's designer wires and its code
    /// calls, as the sale screen it follows (PharmaPos) holds them.
    /// </summary>
    public partial class UtilityInv : Form
    {
		/// <summary>
		/// Rebuilds the tax summary grid from scratch, with one row per tax id. Each row holds the
		/// net value (amount minus tax), the tax, and the MRP value scaled to quantity.
		/// </summary>
		private void addInvTax()
		{
			// Clearing first makes each call a full rebuild, so calling it again does not add the
			// same values twice.
			DGV_InvTax.Rows.Clear();
			// ridx serves as a row index in both the sale grid and the summary grid, and each use
			// reassigns it before reading it.
			int ridx = -1;
			decimal td = 0;
			decimal tr = 0;
			decimal tm = 0;
			string ttype;
			int tid;
			foreach (DataGridViewRow DGrow in DGVSaleInv.Rows)
			{
				// The totals reset for every sale row, so td, tr and tm hold one row's values
				// only, and the running sums build up in the summary grid cells.
				td = 0;
				tr = 0;
				tm = 0;
				ttype = "";
				tid = 0;
				// A row with no tax id keeps tid 0, so blank rows, including the new-row
				// placeholder, are added under tax id 0 with zero values.
				if (DGrow.Cells["Coltaxid"].Value != null)
				{
					// Convert.ToInt32 throws on text that is not a whole number, so such a tax id
					// stops the rebuild with an exception.
					tid = Convert.ToInt32(DGrow.Cells["Coltaxid"].Value);
				}
				if (DGrow.Cells["Coltaxid"].Value != null && DGrow.Cells["Coltaxid"].Value.ToString().Equals(tid.ToString()))
				{
					// A missing cell leaves its value at zero, and a blank quantity makes the
					// scaled MRP zero whatever the MRP is.
					decimal addval = 0;
					decimal vatval = 0;
					decimal mrpvl = 0;
					decimal qty = 0;
					int PackIn = 1;
					ridx = DGrow.Index;
					// A unit of "0" is treated like a blank one, so PackIn stays 1.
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
					// The net value is the amount with tax taken out. For example, amount 118 with
					// tax 18 adds 100 to ColPrdVal and 18 to ColTaxVal.
					td = td + (addval - vatval);
					tr = tr + vatval;
					tm = tm + mrpvl;
				}
				// add records whether some summary row already matched this tax id, so the row is
				// appended only when it stays 0.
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
							// The tax type written here is always the empty string, because ttype
							// is never set to anything else in this method.
							DGV_InvTax.Rows[ridx].Cells["CTaxid"].Value = tid.ToString();
							DGV_InvTax.Rows[ridx].Cells["ColTaxType"].Value = ttype;
							// Convert.ToDecimal of a null cell gives 0. Two sale rows under tax id
							// 5 with net values 100 and 50 therefore leave 150 in ColPrdVal.
							DGV_InvTax.Rows[ridx].Cells["ColPrdVal"].Value = Convert.ToDecimal(DGV_InvTax.Rows[ridx].Cells["ColPrdVal"].Value) + td;
							DGV_InvTax.Rows[ridx].Cells["ColTaxVal"].Value = Convert.ToDecimal(DGV_InvTax.Rows[ridx].Cells["ColTaxVal"].Value) + tr;
							DGV_InvTax.Rows[ridx].Cells["ColMRP1"].Value = Convert.ToDecimal(DGV_InvTax.Rows[ridx].Cells["ColMRP1"].Value) + tm;
							add = 1;
						}
					}
					if (add == 0)
					{
						// Rows.Add(1) appends one blank row, which is then the last row, so
						// Rows.Count - 1 addresses it in the lines below.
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
					// Because the summary was cleared at the start, the first sale row always
					// creates the first summary row on this branch.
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
		/// Renumbers the serial column from 1 every time a row is entered, so numbering stays
		/// gapless after rows are deleted.
		/// </summary>
		private void DGVSaleInv_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			// The loop also numbers the new-row placeholder when AllowUserToAddRows is on. After
			// the second of four rows is deleted, the remaining three read 1, 2, 3.
			for (int i = 0; i <= DGVSaleInv.Rows.Count - 1; i++)
			{
				DGVSaleInv.Rows[i].Cells["ColSlno"].Value = i + 1;
			}
		}

		/// <summary>
		/// Sorts each key into one of four paths: swallowed characters, ordinary characters that
		/// start a product search, Enter, which either ends line entry or moves the cursor, and
		/// character 18, which unlocks the rate column.
		/// </summary>
		private void DGVSaleInv_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Esc, brackets and the apostrophe are swallowed so they never reach the grid or the
			// product search.
			if (e.KeyChar == 27 | e.KeyChar == '[' | e.KeyChar == ']' | e.KeyChar == '\'')
			{
				// Setting Handled stops the grid's default processing of the key.
				e.Handled = true;
			}
			else if (!(e.KeyChar == 13) && e.KeyChar != 18)
			{
				// Typing in the product cell of the tracked row opens the product panel and
				// disables the sale grid until a product is chosen.
				if (DGVSaleInv.Rows.Count > 0 && rowindx >= 0 && rowindx < DGVSaleInv.Rows.Count && DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColPrdName"])
				{
					// The product cell must be selected as well as current before the panel opens.
					if (DGVSaleInv.CurrentRow.Cells["ColPrdName"].Selected)
					{
						// The grid stays disabled while the product panel is shown, and txtProduct
						// receives focus at the end of this branch. SetRowIndex goes back to 0 so
						// that selection in the list starts at the top.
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
				// gbstr is rebuilt from only the key just pressed, so a search started from the
				// grid always begins with a one-character prefix.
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
				// DataAdapter.Fill adds to the rows already in the table, so the old results are
				// cleared first to stop them mixing with the new ones.
				stkprddt.Rows.Clear();
				// Returns at most 100 products of the current branch whose names begin with gbstr,
				// sorted by name and then pack. The branch and the prefix go in as parameters, and
				// the trailing "%" added below makes LIKE a prefix match.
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
					// Binding the results replaces whatever DgvPrd showed before.
					DgvPrd.DataSource = stkprddt;
					if (DgvPrd.Rows.Count > 0)
					{
						// The detail labels describe the first match, row 0, which agrees with
						// SetRowIndex having been reset to 0.
						lblRack.Text = DgvPrd.Rows[0].Cells["SRack"].Value.ToString();
						lblMfg.Text = DgvPrd.Rows[0].Cells["mfgname"].Value.ToString();
						lblTaxP.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString();
						txtPrdRemrk.Text = DgvPrd.Rows[0].Cells["prdRemark"].Value.ToString();
						lblStock.Text = string.Format("{0:n3}", DgvPrd.Rows[0].Cells["clstk"].Value).ToString();
						panelTaxPB.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString();
						PanelStockB.Text = DgvPrd.Rows[0].Cells["clstk"].Value.ToString();
						// prevPrd changes only when the search found rows, so a space or "/"
						// always replays the last prefix that matched something.
						prevPrd = gbstr;
						showPrdTableSales(DgvPrd, DgvBatch);
					}
					else DgvPrd.Visible = false;
					// After a match the text box holds exactly the prefix that matched.
					txtProduct.Text = gbstr;
				}
				// Selecting from the end of the prefix to the end of the text leaves the unmatched
				// tail highlighted, so the next keystroke overwrites it.
				txtProduct.SelectionStart = gbstr.Length;
				// After a successful search Text equals gbstr, so the length is 0 and the caret
				// simply sits at the end. For example, "PA" gives start 2 and length 0.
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
					// With AllowMultiRate on, the cursor lands on the last row's rate cell,
					// otherwise on its quantity cell. DataGridView column-name lookups ignore
					// case, so "Colqnty" names the same column as "ColQnty".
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
					// The placeholder is switched off before addInvTax runs, so the rebuild does
					// not walk an empty new row.
					DGVSaleInv.AllowUserToAddRows = false;
					// cmbcrd index 1 or 2 sends focus to the patient field, and any other index
					// sends it to the party name.
					if (cmbcrd.SelectedIndex == 1 | cmbcrd.SelectedIndex == 2)
					{
						txtPatient.Focus();
					}
					else
					{
						txtPartyName.Focus();
					}
					addInvTax();
				}
				else
				{
					// Enter on the quantity cell after the chosen batch has changed from
					// BatchIDGlbOld clears both batch ids.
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
									// On the last row the placeholder is switched back on and the
									// row is coloured by StypeG: 1 white, 8 pink, 11 light
									// goldenrod yellow. Any other value keeps its current colour.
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
									// Turning AllowUserToAddRows on adds a placeholder below an
									// unbound grid, and that is what lets rowindx + 1 fall inside
									// Rows.Count when Enter was pressed on the last row.
									rowindx += 1;
									if (rowindx < DGVSaleInv.Rows.Count)
									{
										DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells["ColSlno"];
										colindx = DGVSaleInv.Columns["ColSlno"].Index;
										DGVSaleInv.Focus();
										lblMsg.Text = "";
									}
									// Returning here skips the general column step below, so this
									// path sets the cursor itself.
									return;
								}
							}
						}
						else if (rowindx < DGVSaleInv.Rows.Count && DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColMargin"])
						{
							// The margin cell follows the same rules as the amount cell: zero or
							// blank quantity returns to quantity, and a completed row moves to the
							// next row's serial cell.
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
							// On the tax amount cell colindx moves one here and again in the
							// general step, two columns in all. If the first move lands on the
							// amount column, the cursor wraps to the next row's product cell
							// instead.
							colindx += 1;
						}
						// Leaving the amount column wraps to the product column of the next row.
						// Otherwise the cursor steps right, skipping hidden cells, and may jump to
						// the amount column after discount or tax.
						if (DGVSaleInv.Columns["ColAmount"].Index == colindx)
						{
							// rowindx can reach Rows.Count here, which the while condition below
							// checks before it reads any cell.
							rowindx += 1;
							colindx = DGVSaleInv.Columns["ColPrdName"].Index;
						}
						else
						{
							if (rowindx < DGVSaleInv.Rows.Count && DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColDisc"] && Convert.ToDouble(DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value) > 0.0)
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
								// From the tax percent cell the cursor always jumps to the amount
								// column.
								colindx = DGVSaleInv.Columns["ColAmount"].Index;
							}
							else
							{
								// The general case steps right by one column, and the loop below
								// then skips any hidden cells.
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
				// This unlocks the rate column and moves to it whether or not AllowMultiRate is
				// set.
				DGVSaleInv.Columns["ColRate"].ReadOnly = false;
				DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
				colindx = DGVSaleInv.Columns["ColRate"].Index;
			}
		}

        /// <summary>
        /// Moves the shared SetRowIndex through whichever pick list is visible and copies the
        /// selected row's details into the form. Arrow keys move one row and page keys ten, each
        /// clamped to the ends of the list. If both lists are visible, both blocks act on the same
        /// index.
        /// </summary>
        private void txtProduct_KeyDown(object sender, KeyEventArgs e)
        {
            #region ProductGrid

            if (DgvPrd.Visible == true)
            {
                if (e.KeyCode == Keys.Up)
                {
                    // Up stops at row 0.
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

                    // Down stops at the last row. With 5 rows, index 4 stays 4.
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
                    // The index is clamped at the top. For example, 7 - 10 = -3 becomes 0.
                    GlobalClass.SetRowIndex = GlobalClass.SetRowIndex - 10;
                    if (GlobalClass.SetRowIndex <= 0)
                    {
                        GlobalClass.SetRowIndex = 0;
                    }
                }
                else if (e.KeyCode == Keys.PageDown)
                {
                    // The index is clamped at the bottom. For example, 95 + 10 = 105 in a list of
                    // 100 rows becomes 99.
                    GlobalClass.SetRowIndex = GlobalClass.SetRowIndex + 10;
                    if (GlobalClass.SetRowIndex >= DgvPrd.Rows.Count)
                    {
                        GlobalClass.SetRowIndex = DgvPrd.Rows.Count - 1;
                    }
                }
                // This test is separate from the arrow chain above, so arrow and page keys also
                // reach the else branch, which applies the index they just changed.
                if (e.KeyCode == Keys.Return)
                {
                    // On Return, SysprdL is read from DgvPrd's current row, which the earlier key
                    // presses set to SetRowIndex. The return below also skips the batch block.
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
                        // This guards the index against a list shorter than SetRowIndex.
                        if (DgvPrd.Rows.Count > GlobalClass.SetRowIndex)
                        {
                            // With no search prefix, the text is cleared and the method returns
                            // without selecting anything, which also skips the batch block.
                            if (gbstr == "")
                            {
                                txtProduct.Text = "";
                                return;
                            }
                            else
                            {
                                // Selecting the cell and making it current keeps the grid's
                                // highlight on the same row that SetRowIndex points to.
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

                                // prevPrd receives the search prefix, not the full product name
                                // now shown in txtProduct.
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
                // Return in the batch list only copies the trimmed text into gbstr, and
                // batchidGlobal keeps the batch of the last row moved to.
                if (e.KeyCode == Keys.Return)
                {
                    gbstr = txtProduct.Text.Trim();
                }
                else
                {
                    if (DgvBatch.Rows.Count > 0)
                    {
                        // Every other key, arrows included, applies SetRowIndex, which sets
                        // batchidGlobal, SysprdL and the stock display from that batch row.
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
        /// Saves a party: FlgParty 0 updates the party FnSysid, and any other value inserts a new
        /// one. data is placed into the SQL text as a SET list for the update or as a value list
        /// for the insert. The result is the party id as text or a duplicate message, and on the
        /// insert path that message carries a "~Data" suffix.
        /// </summary>
        private string NewParty(string data, string FTranFlds, string FTranData, string partyName, int FnSysid, string Date, string Town, int FlgParty)
        {
            // One command runs every statement. The parameters added here stay attached, so each
            // later CommandText can use any of them, and @dupid is added only when a duplicate is
            // found.
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = GlobalClassSqlSev.Sqlcon;
            string status = "";
            cmd.Parameters.AddWithValue("@fnsysid", FnSysid);
            cmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            cmd.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear));
            cmd.Parameters.AddWithValue("@disc", dblDisc.Value);
            cmd.Parameters.AddWithValue("@fname", partyName ?? "");
            if (FlgParty == 0)
            {
                // The fields in data are written before the duplicate check, which also receives
                // this party's own id along with name and town.
                cmd.CommandText = "update fmaster set " + data + ",updt=getdate() where Fn_sysId=@fnsysid and brnid=@brnid";
                cmd.ExecuteNonQuery();
                DataTable dt = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter("exec ChkDuplPartyU @brnid,@fname,@fnsysid,@town", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                da.SelectCommand.Parameters.AddWithValue("@fname", partyName ?? "");
                da.SelectCommand.Parameters.AddWithValue("@fnsysid", FnSysid);
                da.SelectCommand.Parameters.AddWithValue("@town", Town ?? "");
                da.Fill(dt);
                // On a duplicate, the typed name is not written to this party's fname, but the
                // fields from data already were. The duplicate's timestamps and this year's
                // discount are updated, and GId receives the duplicate's id.
                if (dt.Rows.Count > 0)
                {
                    cmd.Parameters.AddWithValue("@dupid", dt.Rows[0].ItemArray[0]);
                    cmd.CommandText = "update fmaster set updt=getdate() where fn_sysid= @dupid";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "update fmtran set updt=getdate(),discntper=@disc where fn_sysid= @dupid and acyear=@acyear";
                    cmd.ExecuteNonQuery();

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
                // The own id becomes the result only when no duplicate was found. Otherwise the
                // message set above stands.
                if (dt.Rows.Count == 0) { status = FnSysid.ToString(); }
            }
            else
            {
                DataTable dt = new DataTable();
                // The insert path checks only by branch, name and town, since no id exists yet.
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
                    cmd.CommandText = "update fmtran set updt=getdate() where fn_sysid= @dupid";
                    cmd.ExecuteNonQuery();
                    // Returning here skips fetchfnames, so the cached party names are not
                    // refreshed on this path.
                    status = "Party Name Already Exists" + "~Data";
                    return status;
                }
                else
                {
                    // data must supply 11 values for fname through brnid, since updt is filled by
                    // getdate(). ExecuteScalar returns the first column of the first row, which is
                    // the identity that scope_identity gives for this insert.
                    cmd.CommandText = "insert into fmaster (fname,add1,add2,town,tin,srin,lic1,telno,grpid,usrid,brnid,updt) values (" + data + ",getdate());select scope_identity()";
                    Object FnSIdRA = cmd.ExecuteScalar();
                    FnSysid = Convert.ToInt32(FnSIdRA.ToString());
                    status = FnSysid.ToString();
                    // The new id replaces @fnsysid before the fmtran insert, so the transaction
                    // row links to the party just created.
                    cmd.Parameters["@fnsysid"].Value = FnSysid;
                    // FTranFlds and FTranData must list the same number of columns and values, and
                    // they sit between Fn_sysId and opdate.
                    cmd.CommandText = "insert into fmtran(Fn_sysId," + FTranFlds + ",opdate,updt,discntper) values (@fnsysid," + FTranData + ",getdate(),getdate(),@disc)";
                    cmd.ExecuteNonQuery();
                }
            }
            // The cached party names are refreshed after every save except the duplicate found on
            // the insert path.
            GlobalClass.fetchfnames();
            return status;
        }

    }
}
