/*
 * Drives a sale invoice grid from the keyboard, keeps its totals and a per-tax-id summary up to
 * date, and runs a branch-limited product search in a side grid. Enter moves through the row's
 * visible cells or on to the next row. Typing in the product cell opens the product panel and
 * re-queries stkprddt by name prefix. Enter on an empty product cell ends item entry and rebuilds
 * DGV_InvTax through addInvTax. The handlers share the form fields rowindx, colindx, gbstr,
 * prevPrd, FlgDis and stkprddt, so a change to one path affects the others.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Linq;
using System.Data.SqlClient;

namespace Fenlevio.Entry
{
	public partial class PharmaPos : Form
	{
		/// <summary>
		/// Recomputes the invoice totals from scratch on every cell change by summing amount,
		/// discount, tax and margin over all rows. It then writes the subtotal and discount boxes
		/// and shows the margin total in lblSelectItemAmnts.
		/// </summary>
		private void DGVSaleInv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			txtsubtotal.Value = 0;
			txtDscAmt.Value = 0;
			decimal V_SubTot = 0;
			decimal V_DisAmt = 0;
			decimal V_TaxAmt = 0;
			decimal V_MarginAmt = 0;
			// Convert.ToDecimal turns a null cell into 0, so empty cells and the blank new row add
			// nothing to the sums.
			for (int i = 0; i <= DGVSaleInv.Rows.Count - 1; i++)
			{
				V_SubTot += Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColAmount"].Value);
				V_DisAmt += Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value);
				V_TaxAmt += Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value);
                V_MarginAmt = V_MarginAmt + Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColMargin"].Value);
			}
			// lblSelectItemAmnts is also written by SelectItemValue, so whichever method runs last
			// decides what it shows. Green marks a margin figure and purple a checked-rows total.
			if (!(V_MarginAmt == 0))
			{
				lblSelectItemAmnts.ForeColor = Color.Green;
				lblSelectItemAmnts.Text = Math.Round(V_MarginAmt, 2).ToString();
			}
			else
			{
				lblSelectItemAmnts.Text = "";
			}
			txtsubtotal.Value = Convert.ToDouble(V_SubTot);
			txtDscAmt.Value = Convert.ToDouble(V_DisAmt);
		}
		/// <summary>
		/// Sums ColAmount over the rows whose ColChkRow value reads "1" and shows the sum in
		/// purple. It does nothing at all while the check column is hidden, so the label keeps its
		/// old text.
		/// </summary>
		private void SelectItemValue()
		{
			decimal V_SubTot = 0;
			if (DGVSaleInv.Columns["ColChkRow"].Visible)
			{
				for (int i = 0; i <= DGVSaleInv.Rows.Count - 1; i++)
				{
					if (DGVSaleInv.Columns["ColChkRow"].Visible)
					{
						if (DGVSaleInv.Rows[i].Cells["ColChkRow"].Value != null && DGVSaleInv.Rows[i].Cells["ColChkRow"].Value.ToString() == "1")
						{
							// Each amount is rounded to two decimals through its text form before
							// it is added. The formatting and the parsing both use the current
							// culture.
							V_SubTot += Convert.ToDecimal(string.Format("{0:0.00}", DGVSaleInv.Rows[i].Cells["ColAmount"].Value));
						}
					}
				}
				// A zero total, such as when nothing is checked, clears the label instead of
				// showing 0.
				if (DGVSaleInv.Columns["ColChkRow"].Visible && V_SubTot != 0m)
				{
					lblSelectItemAmnts.ForeColor = Color.Purple;
					lblSelectItemAmnts.Text = V_SubTot.ToString();
				}
				else
				{
					lblSelectItemAmnts.Text = "";
				}
			}
		}
		/// <summary>
		/// Loads up to 100 products of the current branch into stkprddt, binds them to DgvPrd
		/// sorted by name, and shows the first product's rack, maker, tax group, remark and stock
		/// in the side labels.
		/// </summary>
		public void FetchPRD()
		{
			txtPrdRemrk.Text = "";
			lblRack.Text = "";
			lblMfg.Text = "";
			lblTaxP.Text = "";
			txtPrdRemrk.Text = "";
			lblStock.Text = "";
			// DataAdapter.Fill adds rows to the table it is given, so stkprddt is emptied first to
			// keep earlier results from piling up.
			stkprddt.Rows.Clear();
			SqlDataAdapter stkdataadp = new SqlDataAdapter("select top 100 prdname,prdpack,unqbarcd,staxid,mfgname,sysprd ,txbfdis,saldis,Brnid,ssysid,round(mrp,2) as MRP,round(retrate,2) as retrate,round(stkrate,2) as stkrate,round(trnrate,2) as trnrate,round(rate1,2) as rate1,round(rate2,2) as rate2,round(prate,2) as PRate,stkgrpName,Altprd,SRack,prdRemark,clstk,OrdQty,mfgid,box,unitid,stkgrpid,h1 from viewprdlst where Brnid=@Brnid order by prdname,prdpack " + "", GlobalClassSqlSev.Sqlcon);
			stkdataadp.SelectCommand.Parameters.AddWithValue("@Brnid", Convert.ToString(GlobalClass.GlobalBrID));
			stkdataadp.Fill(stkprddt);
			DataView dview = new DataView(stkprddt);
			// The view is sorted only when it has rows. An empty result is bound unsorted, and
			// DgvPrd is then hidden below.
			if (dview.Count > 0)
			{
				dview.Sort = "prdname";
			}
			DgvPrd.DataSource = dview;
			txtProduct.Focus();
			showPrdTableSales(DgvPrd, DgvBatch);
			if (DgvPrd.Rows.Count > 0)
			{
				txtProduct.Text = DgvPrd.Rows[0].Cells["prdname"].Value.ToString();
				SysprdL = DgvPrd.Rows[0].Cells["sysprd"].Value.ToString();
				lblRack.Text = DgvPrd.Rows[0].Cells["SRack"].Value.ToString();
				lblMfg.Text = DgvPrd.Rows[0].Cells["mfgname"].Value.ToString();
				lblTaxP.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString();
				txtPrdRemrk.Text = DgvPrd.Rows[0].Cells["prdRemark"].Value.ToString();
				// Stock is shown with three decimals, so a closing stock of 12.5 reads as 12.500
				// in the culture's number format.
				lblStock.Text = string.Format("{0:n3}", DgvPrd.Rows[0].Cells["clstk"].Value).ToString();
			}
			else
				DgvPrd.Visible = false;
			// SetRowIndex goes back to 0 to match the first product row, whose details were just
			// shown.
			GlobalClass.SetRowIndex = 0;
		}
		/// <summary>
		/// Handles keys typed in the sale grid. Certain character codes are swallowed. Enter (13)
		/// moves the cursor or finishes entry, character 18 opens the rate cell, and any other key
		/// runs the product search.
		/// </summary>
		private void DGVSaleInv_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Character code 27 and the characters [, ] and ' are marked handled, so they reach
			// neither the grid nor the search.
			if (e.KeyChar == 27 | e.KeyChar == '[' | e.KeyChar == ']' | e.KeyChar == '\'')
			{
				e.Handled = true;
			}
			else if (!(e.KeyChar == 13) && e.KeyChar != 18)
			{
				// A key typed in the product cell of the tracked row opens the product picker. The
				// sale grid is disabled and PanelPrd fills with DgvPrd.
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
				// gbstr is reset and holds only the character just typed, so each key starts a
				// fresh prefix search. Typing "a" queries names starting with "a%".
				gbstr = "";
				gbstr += e.KeyChar.ToString();
				// A space re-runs the last successful prefix stored in prevPrd. "/" does the same
				// and also sets ShowPreviousPrd.
				if (gbstr == " " && prevPrd != "")
				{
					gbstr = prevPrd;
				}
				else if (gbstr == "/")
				{
					ShowPreviousPrd = true;
					gbstr = prevPrd;
				}
				else if (e.KeyChar == 8 && gbstr.Length > 1)
				{
					gbstr = gbstr.Substring(0, gbstr.Length - 2);
				}
				// The product query is parameterised on branch and prefix and returns at most 100
				// rows ordered by name and pack.
				stkprddt.Rows.Clear();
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
					// On a match, the side labels and panels take the first product's rack, maker,
					// tax group, remark and stock.
					DgvPrd.DataSource = stkprddt;
					if (DgvPrd.Rows.Count > 0)
					{
						lblRack.Text = DgvPrd.Rows[0].Cells["SRack"].Value.ToString();
						lblMfg.Text = DgvPrd.Rows[0].Cells["mfgname"].Value.ToString();
						lblTaxP.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString();
						txtPrdRemrk.Text = DgvPrd.Rows[0].Cells["prdRemark"].Value.ToString();
						lblStock.Text = string.Format("{0:n3}", DgvPrd.Rows[0].Cells["clstk"].Value).ToString();
						panelTaxPB.Text = DgvPrd.Rows[0].Cells["stkgrpName"].Value.ToString();
						PanelStockB.Text = DgvPrd.Rows[0].Cells["clstk"].Value.ToString();
						// Only a prefix that found products is remembered, so space or "/" later
						// repeats a search known to match.
						prevPrd = gbstr;
						showPrdTableSales(DgvPrd, DgvBatch);
					}
					else DgvPrd.Visible = false;
					// txtProduct shows the prefix only when something matched; otherwise it keeps
					// its previous text.
					txtProduct.Text = gbstr;
				}
				// The text after the prefix is selected, so the next key replaces it. With "a"
				// typed and txtProduct holding "a", the selection starts at 1 and has length 0.
				txtProduct.SelectionStart = gbstr.Length;
				txtProduct.SelectionLength = txtProduct.Text.Length - gbstr.Length;
				txtProduct.Focus();
			}
			else if (e.KeyChar == 13)
			{
				// Enter on the empty product cell of the tracked row, with more than one row
				// present, ends item entry. The cursor goes to the last row's quantity cell, or
				// its rate cell when multi-rate is allowed.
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
					// New rows are turned off before the tax summary is built, so the summary
					// works only on the entered rows.
					DGVSaleInv.AllowUserToAddRows = false;
					// Credit-type index 1 or 2 sends focus to the patient box; any other index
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
					// Leaving a quantity cell after the batch changed clears both batch ids, so
					// the next quantity does not carry the old batch.
					if (DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColQnty"] && BatchIDGlbOld != "" && BatchIDGlbOld != batchidGlobal)
					{
						BatchIDGlbOld = "";
						batchidGlobal = "";
					}
					// FlgDis equal to 5 swallows exactly one Enter. It is reset to 0 and nothing
					// moves.
					if (FlgDis == 5)
						FlgDis = 0;
					else
					{
						// Enter on the amount cell needs a quantity: an empty or zero quantity
						// sends the cursor back to ColQnty. If a product is present, the cursor
						// moves to the serial cell of the next row and the method returns.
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
									// The last row is coloured by sale type before new rows are
									// allowed: 1 white, 8 pink, 11 light goldenrod yellow. Other
									// values leave the colour unchanged.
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
									// rowindx is advanced even when no next row exists yet.
									// CurrentCell is set only when that row is present.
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
						else if (rowindx < DGVSaleInv.Rows.Count && DGVSaleInv.CurrentCell == DGVSaleInv.Rows[rowindx].Cells["ColMargin"])
						{
							// Enter on the margin cell follows the same rules as on the amount
							// cell.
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
							// From the tax amount cell, the column index is stepped once here and
							// then stepped or wrapped again below.
							colindx += 1;
						}
						// Reaching the amount column wraps to the product name column of the next
						// row. Only rowindx and colindx change in this path; CurrentCell is not
						// set here.
						if (DGVSaleInv.Columns["ColAmount"].Index == colindx)
						{
							rowindx += 1;
							colindx = DGVSaleInv.Columns["ColPrdName"].Index;
						}
						else
						{
							// A positive discount jumps to the second discount column when it is
							// visible, otherwise straight to the amount.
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
							// Hidden cells are skipped by stepping colindx until a visible cell or
							// the last column is reached.
							while (rowindx < DGVSaleInv.Rows.Count && colindx < DGVSaleInv.Columns.Count && !DGVSaleInv.Rows[rowindx].Cells[colindx].Visible)
								colindx += 1;
						}
					}
				}
			}
			else if (e.KeyChar == 18)
			{
				// Character 18 unlocks the rate column and puts the cursor on the current row's
				// rate cell.
				DGVSaleInv.Columns["ColRate"].ReadOnly = false;
				DGVSaleInv.CurrentCell = DGVSaleInv.CurrentRow.Cells["ColRate"];
				colindx = DGVSaleInv.Columns["ColRate"].Index;
			}
		}
		/// <summary>
		/// Rebuilds DGV_InvTax with one row per tax id, holding summed taxable value, tax and MRP
		/// value across the sale rows. Rows with no tax id add a zero entry under id 0.
		/// </summary>
		private void addInvTax()
		{
			DGV_InvTax.Rows.Clear();
			int ridx = -1;
			decimal td = 0;
			decimal tr = 0;
			decimal tm = 0;
			string ttype;
			int tid;
			foreach (DataGridViewRow DGrow in DGVSaleInv.Rows)
			{
				td = 0;
				tr = 0;
				tm = 0;
				ttype = "";
				tid = 0;
				if (DGrow.Cells["Coltaxid"].Value != null)
				{
					tid = Convert.ToInt32(DGrow.Cells["Coltaxid"].Value);
				}
				// A row contributes values only when its tax id text is the same as its integer
				// form.
				if (DGrow.Cells["Coltaxid"].Value != null && DGrow.Cells["Coltaxid"].Value.ToString().Equals(tid.ToString()))
				{
					decimal addval = 0;
					decimal vatval = 0;
					decimal mrpvl = 0;
					decimal qty = 0;
					// The pack size defaults to 1 when ColUnit is empty or "0", which keeps the
					// MRP division below from dividing by zero.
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
						// MRP is per pack, so it is scaled to the units sold. With MRP 100, a pack
						// of 10 and a quantity of 3, the result is 100 / 10 * 3 = 30.
						mrpvl = mrpvl / PackIn * qty;
					}
					// The taxable value is the amount minus its tax. An amount of 112 with tax 12
					// adds 100 to ColPrdVal and 12 to ColTaxVal.
					td = td + (addval - vatval);
					tr = tr + vatval;
					tm = tm + mrpvl;
				}
				// The summary is searched by CTaxid. A matching row has this row's values added to
				// it; otherwise a new summary row is appended.
				int add = 0;
				if (DGV_InvTax.Rows.Count > 0)
				{
					foreach (DataGridViewRow rows in DGV_InvTax.Rows)
					{
						ridx = rows.Index;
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
					// The first sale row always creates the first summary row, whatever its tax
					// id.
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
		/// Renumbers ColSlno 1 to n over all rows each time a row is entered. After a row is
		/// deleted from four, the remaining three read 1, 2, 3.
		/// </summary>
		private void DGVSaleInv_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			for (int i = 0; i <= DGVSaleInv.Rows.Count - 1; i++)
			{
				DGVSaleInv.Rows[i].Cells["ColSlno"].Value = i + 1;
			}
		}
	}
	
}
