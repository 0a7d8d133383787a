/*
 * Handles the point-of-sale product lookup grids: moving through them with the arrow keys, laying
 * out the batch grid, and opening a sale-line cell for editing. UpDown keeps the shared RowIndex
 * inside the grid's bounds and copies the chosen row's values into txtBarcdPrd, SysprdGlobal,
 * UnitIdGlobal and the rack, maker and tax panels. It then selects the part of txtBarcdPrd beyond
 * the first gbstr.Length characters. Which columns it reads depends on bartf and on whether
 * DGV_Batch is visible. batchshow sets which batch columns show and how they are titled, and
 * btnchangeQty_Click puts the current sale row's quantity or rate cell into edit mode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Fenlevio.Reports;

namespace Fenlevio.Entry
{
	public partial class PhPos : Form
	{
		/// <summary>
		/// Runs on a key press in a lookup grid. F7 leaves for the sale grid, and Up or Down move
		/// RowIndex and load that row. For Up and any other key except Return it then reloads the
		/// current row, and it ends by setting the text box selection. RowIndex is shared state, so
		/// its value carries over between calls and between grids.
		/// </summary>
		private void UpDown(DataGridViewX Grid, KeyEventArgs e)
		{
			// F7 jumps to the sale grid's ColSMan cell, when there is a row, and to tab 2,
			// skipping all lookup work.
			if (e.KeyCode == Keys.F7)
			{
				if (DGV_Sale.Rows.Count > 0)
				{
					DGV_Sale.CurrentRow.Cells["ColSMan"].Selected = true;
				}
				tabControl1.SelectedTabIndex = 2;
				return;
			}
			if (e.KeyCode == Keys.Down)
			{
				// Down stops at the last row instead of wrapping. On an empty grid Count - 1 is
				// -1, so an empty grid resets RowIndex and leaves before any row is read.
				if (Grid.Rows.Count == 0)
				{
					RowIndex = 0;
					return;
				}
				// Example: with 5 rows, RowIndex 2 becomes 3, and RowIndex 4 stays 4.
				if (RowIndex != Grid.Rows.Count - 1)
				{
					RowIndex = checked(RowIndex + 1);
				}
				else
				{
					RowIndex = checked(Grid.Rows.Count - 1);
				}
				// bartf picks the layout. With 0 the visible-batch case is tried first, with 1 the
				// product-list case. Either way a visible batch grid puts the row's barcode into
				// txtBarcdPrd and focuses clstk, and a hidden one puts the product name in and
				// focuses prdname.
				if (bartf == 0)
				{
					if (DGV_Batch.Visible)
					{
						Grid.Rows[RowIndex].Cells["clstk"].Selected = true;
						Grid.CurrentCell = Grid.Rows[RowIndex].Cells["clstk"];
						txtBarcdPrd.Text = Grid.Rows[RowIndex].Cells["barcode"].Value.ToString();
						SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
						UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
						if (!DGV_Batch.Visible)
						{
							panelRack.Text = Grid.Rows[RowIndex].Cells["srack"].Value.ToString();
							panelMfg.Text = Grid.Rows[RowIndex].Cells["mfgname"].Value.ToString();
							panelTax.Text = Grid.Rows[RowIndex].Cells["StkGrpName"].Value.ToString();
						}
						else
						{
							// Inside this branch DGV_Batch is visible, so the rack shown comes
							// from the batch column Brack.
							panelRack.Text = Grid.Rows[RowIndex].Cells["Brack"].Value.ToString();
						}
					}
					else if (!DGV_Batch.Visible)
					{
						// This is always true after the clamp above.
						if (RowIndex < Grid.Rows.Count)
						{
							Grid.Rows[RowIndex].Cells["prdname"].Selected = true;
							Grid.CurrentCell = Grid.Rows[RowIndex].Cells["prdname"];
							txtBarcdPrd.Text = Grid.Rows[RowIndex].Cells["prdname"].Value.ToString();
							SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
							// Only this path checks that the optional columns exist. A grid
							// without unitid, srack, mfgname or StkGrpName leaves the earlier
							// values in those globals and panels.
							if (Grid.Columns.Contains("unitid"))
							{
								UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
							}
							if (Grid.Columns.Contains("srack"))
							{
								panelRack.Text = Grid.Rows[RowIndex].Cells["srack"].Value.ToString();
							}
							if (Grid.Columns.Contains("mfgname"))
							{
								panelMfg.Text = Grid.Rows[RowIndex].Cells["mfgname"].Value.ToString();
							}
							if (Grid.Columns.Contains("StkGrpName"))
							{
								panelTax.Text = Grid.Rows[RowIndex].Cells["StkGrpName"].Value.ToString();
							}
						}
					}
				}
				// Here the batch-visible case also needs a barcode column. Without one, Down
				// changes RowIndex but loads nothing for bartf 1.
				if (bartf == 1)
				{
					if (!DGV_Batch.Visible)
					{
						Grid.Rows[RowIndex].Cells["prdname"].Selected = true;
						Grid.CurrentCell = Grid.Rows[RowIndex].Cells["prdname"];
						txtBarcdPrd.Text = Grid.Rows[RowIndex].Cells["prdname"].Value.ToString();
						SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
						UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
						if (!DGV_Batch.Visible)
						{
							panelRack.Text = Grid.Rows[RowIndex].Cells["srack"].Value.ToString();
							panelMfg.Text = Grid.Rows[RowIndex].Cells["mfgname"].Value.ToString();
							panelTax.Text = Grid.Rows[RowIndex].Cells["StkGrpName"].Value.ToString();
						}
						else
						{
							panelRack.Text = Grid.Rows[RowIndex].Cells["Brack"].Value.ToString();
						}
					}
					else if (DGV_Batch.Visible && Grid.Columns.Contains("barcode"))
					{
						Grid.Rows[RowIndex].Cells["clstk"].Selected = true;
						Grid.CurrentCell = Grid.Rows[RowIndex].Cells["clstk"];
						txtBarcdPrd.Text = Grid.Rows[RowIndex].Cells["barcode"].Value.ToString();
						SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
						UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
					}
				}
				// On the batch grid itself the clstk cell is focused, SysprdGlobal and the rack
				// are set, and the method returns. The later checks and the text selection are
				// skipped. Other grids fall through, and since Down is not Return, the row is read
				// again below.
				if (Grid.Name == "DGV_Batch")
				{
					Grid.Rows[RowIndex].Cells["clstk"].Selected = true;
					Grid.CurrentCell = Grid.Rows[RowIndex].Cells["clstk"];
					SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
					panelRack.Text = Grid.Rows[RowIndex].Cells["Brack"].Value.ToString();
					return;
				}
			}
			else if (e.KeyCode == Keys.Up)
			{
				// Up stops at row 0 and never goes negative. The branches below guard against
				// an empty grid.
				if (RowIndex != 0)
				{
					// Example: RowIndex 3 becomes 2, and RowIndex 0 stays 0.
					RowIndex = checked(RowIndex - 1);
				}
				else
				{
					RowIndex = 0;
				}
				// Same choice as for Down, except that every branch here first checks that the
				// grid has rows, because RowIndex 0 on an empty grid would throw.
				if (bartf == 0)
				{
					if (!DGV_Batch.Visible)
					{
						if (Grid.Rows.Count > 0)
						{
							Grid.Rows[RowIndex].Cells["prdname"].Selected = true;
							Grid.CurrentCell = Grid.Rows[RowIndex].Cells["prdname"];
							txtBarcdPrd.Text = Grid.Rows[RowIndex].Cells["prdname"].Value.ToString();
							SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
							UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
							panelRack.Text = Grid.Rows[RowIndex].Cells["srack"].Value.ToString();
							panelMfg.Text = Grid.Rows[RowIndex].Cells["mfgname"].Value.ToString();
							panelTax.Text = Grid.Rows[RowIndex].Cells["StkGrpName"].Value.ToString();
						}
					}
					else if (DGV_Batch.Visible && Grid.Rows.Count > 0)
					{
						Grid.Rows[RowIndex].Cells["clstk"].Selected = true;
						Grid.CurrentCell = Grid.Rows[RowIndex].Cells["clstk"];
						txtBarcdPrd.Text = Grid.Rows[RowIndex].Cells["barcode"].Value.ToString();
						SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
						UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
						// Only Up with bartf 0 writes the row's product name into panelBatchTop.
						// Down leaves it as it was.
						panelBatchTop.Text = Grid.Rows[RowIndex].Cells["prdname"].Value.ToString();
					}
				}
				if (bartf == 1)
				{
					if (!DGV_Batch.Visible)
					{
						if (Grid.Rows.Count > 0)
						{
							Grid.Rows[RowIndex].Cells["prdname"].Selected = true;
							Grid.CurrentCell = Grid.Rows[RowIndex].Cells["prdname"];
							txtBarcdPrd.Text = Grid.Rows[RowIndex].Cells["prdname"].Value.ToString();
							SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
							UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
							if (!DGV_Batch.Visible)
							{
								panelRack.Text = Grid.Rows[RowIndex].Cells["srack"].Value.ToString();
								panelMfg.Text = Grid.Rows[RowIndex].Cells["mfgname"].Value.ToString();
								panelTax.Text = Grid.Rows[RowIndex].Cells["StkGrpName"].Value.ToString();
							}
							else
							{
								panelRack.Text = Grid.Rows[RowIndex].Cells["Brack"].Value.ToString();
							}
						}
					}
					else if (DGV_Batch.Visible && Grid.Rows.Count > 0)
					{
						Grid.Rows[RowIndex].Cells["clstk"].Selected = true;
						Grid.CurrentCell = Grid.Rows[RowIndex].Cells["clstk"];
						txtBarcdPrd.Text = Grid.Rows[RowIndex].Cells["barcode"].Value.ToString();
						SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
						UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
						panelRack.Text = Grid.Rows[RowIndex].Cells["Brack"].Value.ToString();
					}
				}
				// Unlike the Down case, this also refreshes UnitIdGlobal before returning.
				if (Grid.Name == "DGV_Batch" && Grid.Rows.Count > 0)
				{
					Grid.Rows[RowIndex].Cells["clstk"].Selected = true;
					Grid.CurrentCell = Grid.Rows[RowIndex].Cells["clstk"];
					SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
					UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
					panelRack.Text = Grid.Rows[RowIndex].Cells["Brack"].Value.ToString();
					return;
				}
			}
			// An empty gbstr with an empty text box stops the method before any row is reread or
			// any selection changes.
			if (gbstr == "" && txtBarcdPrd.Text == "")
			{
				gbstr = "";
				return;
			}
			// Return does no row lookup. With empty text it clears gbstr and leaves, otherwise it
			// goes straight to the selection step.
			if (e.KeyCode == Keys.Return)
			{
				if (txtBarcdPrd.Text == "")
				{
					gbstr = "";
					return;
				}
			}
			else
			{
				// Every key except Return lands here, including Up and Down on a grid other than
				// DGV_Batch, so the row at RowIndex is loaded a second time.
				if (bartf == 0)
				{
					// Text of three characters or fewer is read as a short code. The row's stock
					// cell is focused and its barcode replaces the text, if that column exists.
					// Longer text goes to the name branch, which runs only while BarSearch is 0.
					if (txtBarcdPrd.Text.Length <= 3)
					{
						if (Grid.Rows.Count > 0 && Grid.Columns.Contains("unitid"))
						{
							Grid.Rows[RowIndex].Cells["clstk"].Selected = true;
							Grid.CurrentCell = Grid.Rows[RowIndex].Cells["clstk"];
							if (Grid.Columns.Contains("barcode"))
							{
								txtBarcdPrd.Text = Grid.Rows[RowIndex].Cells["barcode"].Value.ToString();
							}
							SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
							UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
							if (Grid.Columns.Contains("srack"))
							{
								panelRack.Text = Grid.Rows[RowIndex].Cells["srack"].Value.ToString();
							}
							else
							{
								panelRack.Text = "";
							}
							panelMfg.Text = Grid.Rows[RowIndex].Cells["mfgname"].Value.ToString();
							panelTax.Text = Grid.Rows[RowIndex].Cells["StkGrpName"].Value.ToString();
						}
					}
					else if (Grid.Rows.Count > 0 && BarSearch == 0 && Grid.Rows.Count > 0)
					{
						// This branch selects the prdname cell but does not make it the current
						// cell, and it reads the rack from Brack.
						Grid.Rows[RowIndex].Cells["prdname"].Selected = true;
						txtBarcdPrd.Text = Grid.Rows[RowIndex].Cells["prdname"].Value.ToString();
						SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
						UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
						panelRack.Text = Grid.Rows[RowIndex].Cells["Brack"].Value.ToString();
					}
				}
				if (bartf == 1)
				{
					// This branch reads itemgrd, not the Grid argument, at the same RowIndex. The
					// bound check against itemgrd's row count stops an index taken from a longer
					// grid from going past its end.
					if (RowIndex < itemgrd.Rows.Count && !DGV_Batch.Visible)
					{
						itemgrd.Rows[RowIndex].Cells["prdname"].Selected = true;
						itemgrd.CurrentCell = itemgrd.Rows[RowIndex].Cells["prdname"];
						txtBarcdPrd.Text = itemgrd.Rows[RowIndex].Cells["prdname"].Value.ToString();
						SysprdGlobal = itemgrd.Rows[RowIndex].Cells["sysprd"].Value.ToString();
						UnitIdGlobal = itemgrd.Rows[RowIndex].Cells["unitid"].Value.ToString();
						if (!DGV_Batch.Visible)
						{
							panelRack.Text = itemgrd.Rows[RowIndex].Cells["srack"].Value.ToString();
						}
						else
						{
							panelRack.Text = DGV_Batch.Rows[RowIndex].Cells["Brack"].Value.ToString();
						}
					}
					else if (DGV_Batch.Visible)
					{
						if (txtBarcdPrd.Text.Length <= 3)
						{
							if (Grid.Rows.Count > 0)
							{
								Grid.Rows[RowIndex].Cells["clstk"].Selected = true;
								Grid.CurrentCell = Grid.Rows[RowIndex].Cells["clstk"];
								txtBarcdPrd.Text = Grid.Rows[RowIndex].Cells["barcode"].Value.ToString();
								SysprdGlobal = Grid.Rows[RowIndex].Cells["sysprd"].Value.ToString();
								UnitIdGlobal = Grid.Rows[RowIndex].Cells["unitid"].Value.ToString();
								if (!DGV_Batch.Visible)
								{
									panelRack.Text = Grid.Rows[RowIndex].Cells["srack"].Value.ToString();
									panelMfg.Text = Grid.Rows[RowIndex].Cells["mfgname"].Value.ToString();
									panelTax.Text = Grid.Rows[RowIndex].Cells["StkGrpName"].Value.ToString();
								}
								else
								{
									panelRack.Text = Grid.Rows[RowIndex].Cells["Brack"].Value.ToString();
								}
							}
						}
					}
				}
			}
			// This selects the tail beyond the first gbstr.Length characters, so the next
			// keystroke replaces it. Example: gbstr "par" (3) and text "paracetamol" (11) give
			// SelectionStart 3 and SelectionLength 8. When gbstr is empty or longer than the text,
			// only the caret moves to 0.
			if (gbstr.Length > 0 && txtBarcdPrd.Text.Length > 0 && txtBarcdPrd.Text.Length >= gbstr.Length)
			{
				txtBarcdPrd.SelectionStart = gbstr.Length;
				txtBarcdPrd.SelectionLength = checked(txtBarcdPrd.Text.Length - gbstr.Length);
			}
			else
			{
				txtBarcdPrd.SelectionStart = 0;
			}
		}

		/// <summary>
		/// Prepares the batch grid for one product. It does nothing when there are no batch rows,
		/// because the header text is built from row 0.
		/// </summary>
		private void batchshow()
		{
			if (DGV_Batch.Rows.Count <= 0)
			{
				return;
			}
			// The header is taken from the first batch row, so every row in the grid is expected
			// to belong to the same product and pack.
			panelBatchTop.Text = DGV_Batch.Rows[0].Cells["Prdname"].Value.ToString() + ", " + DGV_Batch.Rows[0].Cells["PrdPack"].Value.ToString();
			txtBatch.Text = "";
			panelBat.Visible = true;
			// Only expdt and Size are checked before use. Every other column named below is read
			// without a check, so the batch grid's source must provide all of them.
			if (DGV_Batch.Columns.Contains("expdt"))
			{
				DGV_Batch.Columns["expdt"].Visible = false;
			}
			DGV_Batch.Columns["h1"].Visible = false;
			DGV_Batch.Columns["srack"].Visible = false;
			DGV_Batch.Columns["batchid"].Visible = false;
			DGV_Batch.Columns["sysprd"].Visible = false;
			DGV_Batch.Columns["brnid"].Visible = false;
			DGV_Batch.Columns["acyear"].Visible = false;
			DGV_Batch.Columns["batchno"].Visible = true;
			// With expiry off, the batchno column is retitled "Type" and the expiry month is
			// hidden, so the same column is used for two meanings.
			if (GlobalClass.AllowExpiry)
			{
				DGV_Batch.Columns["batchno"].HeaderText = "Batch";
				DGV_Batch.Columns["expmnth"].Visible = true;
				DGV_Batch.Columns["expmnth"].Width = 20;
				DGV_Batch.Columns["expmnth"].HeaderText = "Exp";
			}
			else
			{
				DGV_Batch.Columns["batchno"].HeaderText = "Type";
				DGV_Batch.Columns["expmnth"].Visible = false;
			}
			if (GlobalClass.ShowSizeInPos)
			{
				if (DGV_Batch.Columns.Contains("Size"))
				{
					DGV_Batch.Columns["Size"].Visible = true;
				}
			}
			else if (DGV_Batch.Columns.Contains("Size"))
			{
				DGV_Batch.Columns["Size"].Visible = false;
			}
			DGV_Batch.Columns["Brack"].Visible = false;
			DGV_Batch.Columns["PRate"].Visible = false;
			DGV_Batch.Columns["MRP"].Visible = true;
			DGV_Batch.Columns["MRP"].HeaderText = "MRP";
			DGV_Batch.Columns["clstk"].Visible = true;
			DGV_Batch.Columns["clstk"].HeaderText = "Stock";
			// Stock cells are tinted so the quantity on hand stands out among the visible columns.
			DGV_Batch.Columns["clstk"].DefaultCellStyle.BackColor = Color.LightPink;
			DGV_Batch.Columns["stkrate"].Visible = false;
			DGV_Batch.Columns["transrate"].Visible = false;
			DGV_Batch.Columns["rate1"].Visible = false;
			DGV_Batch.Columns["rate2"].Visible = false;
			DGV_Batch.Columns["rate3"].Visible = false;
			DGV_Batch.Columns["prdname"].Visible = false;
			DGV_Batch.Columns["prdpack"].Visible = false;
			DGV_Batch.Columns["salDis"].HeaderText = "Dis%";
			DGV_Batch.Columns["salDis"].Width = 40;
			DGV_Batch.Columns["salDis"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			DGV_Batch.Columns["mfgid"].Visible = false;
			DGV_Batch.Columns["ssysid"].Visible = false;
			DGV_Batch.Columns["staxid"].Visible = false;
			DGV_Batch.Columns["stkgrpid"].Visible = false;
			DGV_Batch.Columns["box"].Visible = false;
			DGV_Batch.Columns["unitid"].Visible = false;
			DGV_Batch.Columns["SchQty"].Visible = false;
			DGV_Batch.Columns["SchFree"].Visible = false;
			DGV_Batch.Columns["cldfstk"].Visible = false;
			// A new Font is made on every call and is disposed when an equal one is already set.
			Font font = new Font("Arial", 9f, FontStyle.Bold);
			// Font.Equals compares family, size and style, so an unchanged header font is kept and
			// the new copy is disposed rather than swapped in on every call.
			if (font.Equals(DGV_Batch.ColumnHeadersDefaultCellStyle.Font))
			{
				font.Dispose();
			}
			else
			{
				DGV_Batch.ColumnHeadersDefaultCellStyle.Font = font;
			}
			// These columns are reset to NotSet so they follow the grid's own sizing mode rather
			// than a column-level one when the widths below are set.
			DGV_Batch.Columns["retrate"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
			DGV_Batch.Columns["batchno"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
			DGV_Batch.Columns["retrate"].HeaderText = "Rate";
			DGV_Batch.Columns["retrate"].Visible = true;
			DGV_Batch.Columns["retrate"].Width = 60;
			DGV_Batch.Columns["batchno"].Width = 100;
			DGV_Batch.Columns["barcode"].HeaderText = "Barcode";
			DGV_Batch.Columns["prdbarcd"].HeaderText = "PrdBarCd";
			DGV_Batch.Columns["MRP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			DGV_Batch.Columns["clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			DGV_Batch.Columns["retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
		}

		/// <summary>
		/// Opens a cell of the current sale row for editing and does nothing when the sale grid is
		/// empty.
		/// </summary>
		private void btnchangeQty_Click(object sender, EventArgs e)
		{
			if (DGV_Sale.Rows.Count <= 0)
			{
				return;
			}
			// With multi-rate on, a line whose rate is still zero is sent to the rate cell first.
			// Example: a rate of 0 opens ColRate, and a rate of 12.50 opens ColQnty.
			// Convert.ToDecimal turns a null value into 0, which also leads to the rate cell.
			if (GlobalClass.AllowMultiRate)
			{
				if (Convert.ToDecimal(DGV_Sale.CurrentRow.Cells["ColRate"].Value) != 0M)
				{
					DGV_Sale.CurrentCell = DGV_Sale.CurrentRow.Cells["ColQnty"];
					DGV_Sale.CurrentRow.Cells["ColQnty"].ReadOnly = false;
				}
				else
				{
					// The rate cell is unlocked only in this case, so a priced line keeps its rate
					// cell as it was.
					DGV_Sale.CurrentCell = DGV_Sale.CurrentRow.Cells["ColRate"];
					DGV_Sale.CurrentRow.Cells["ColRate"].ReadOnly = false;
				}
				// BeginEdit(true) selects all of the cell's content, so typing replaces the old
				// value.
				DGV_Sale.BeginEdit(true);
				return;
			}
			// Without multi-rate the quantity cell is always the one unlocked and edited.
			DGV_Sale.CurrentCell = DGV_Sale.CurrentRow.Cells["ColQnty"];
			DGV_Sale.CurrentRow.Cells["ColQnty"].ReadOnly = false;
			DGV_Sale.BeginEdit(true);
		}
	}
}
