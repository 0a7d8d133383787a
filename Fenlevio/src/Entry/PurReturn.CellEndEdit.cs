/*
 * Ends a cell edit in the DGV_Purchase grid: it recalculates the edited line, derives dependent
 * rates, expands a size range into DGV_SizeD, and then picks the next cell for keyboard entry.
 * RIndex and CIndex carry the current row and column across calls. They are read before being
 * refreshed and are written back at the end, so each pass starts from the previous pass's
 * position. The static PurReturn.flag set to 50 suppresses one pass, because it is always cleared
 * on exit. FlgEdit and SetEnter together enable a one-time column advance that skips hidden
 * columns.
 */
using DevComponents.DotNetBar.Controls;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Fenlevio.Entry
{
	public partial class PurReturn : Form
	{
		/// <summary>
		/// Runs after each committed cell edit. All work targets one row, RIndex, and the column
		/// the user edited decides which branches run. Several branches can fire in one pass; for
		/// example, any edit that passes the checks calls taxcal first and then reaches the
		/// navigation block.
		/// </summary>
		private void DGV_Purchase_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			// flgTax is raised on every pass, including passes that stop early because the grid is
			// empty or flag is 50.
			this.flgTax = 1;
			if (DGV_Purchase.Rows.Count > 0)
			{
				// RIndex has not yet been refreshed from e at this point, so this compares against
				// the row recorded by the previous pass.
				if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[this.RIndex].Cells["ColumnType"])
				{
					// When the row has no system product value, the lookup runs with sysprd "0"
					// and an empty batch number. The batch is read only when sysprd is present.
					string rowSysprd = "0";
					string rowBatch = "";
					if (DGV_Purchase.Rows[this.RIndex].Cells["ColumnSysprd"].Value != null && DGV_Purchase.Rows[this.RIndex].Cells["ColumnSysprd"].Value.ToString() != "")
					{
						rowSysprd = DGV_Purchase.Rows[this.RIndex].Cells["ColumnSysprd"].Value.ToString();
						rowBatch = DGV_Purchase.Rows[this.RIndex].Cells["ColumnType"].Value.ToString();
					}
					// Joins invoice master, invoice lines and batch info for the product and
					// batch, keeps only vctype 5 invoices, and sorts by invoice date. The date is
					// formatted with SQL style 103, which is day/month/year.
					string selectCommandText = "SELECT invno  as \'BillNo\',convert(nvarchar(10),invdt,103) as \'Bill Date\', Invtran.Batchno, Invtran.expmnth as \'Expiry\',Invtran.mrp as \'MRP\',Invtran.prate as \'PRate\',Invtran.retrate as \'Retrate\', Invtran.qty as Qty,Invtran.free as Free, Invtran.disper as \'Disc%\', Invtran.stype, Invtran.amt as \'Bill Amount\',name as Name,Town, batchinfo.sysprd  FROM INVMASTER, Invtran, Batchinfo  WHERE Batchinfo.sysprd = @sysprd AND batchinfo.batchno=@batchno and Invtran.batchid=Batchinfo.batchid and Invmaster.Sysno = Invtran.sysno and Invmaster.vctype =5 order by Invmaster.invdt";
					SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommandText, GlobalClassSqlSev.Sqlcon);
					sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@sysprd", rowSysprd);
					sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@batchno", rowBatch);
					System.Data.DataTable dataTable = new System.Data.DataTable();
					sqlDataAdapter.Fill(dataTable);
				}
				// The product name column and a pending flag of 50 both skip the recalculation and
				// navigation below.
				if (DGV_Purchase.CurrentCell != DGV_Purchase.Rows[this.RIndex].Cells["ColumnPrdName"] && PurReturn.flag != 50)
				{
					if (DGV_Purchase.CurrentCell.Selected)
					{
						// taxcal is given e.RowIndex directly, before RIndex and CIndex are moved
						// to the edited cell on the next lines.
						this.taxcal(DGV_Purchase, e.RowIndex, "");
						DGV_Purchase.AllowUserToAddRows = false;
						this.RIndex = e.RowIndex;
						this.CIndex = e.ColumnIndex;
						// Leaving the Total cell with no quantity sends the cursor back to Qty.
						// Leaving it with both quantity and product filled opens the product
						// picker for a new line.
						if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[this.RIndex].Cells["ColumnTotal"])
						{
							if (DGV_Purchase.Rows[this.RIndex].Cells["ColumnQnty"].Value == null)
							{
								DGV_Purchase.CurrentCell = DGV_Purchase.Rows[this.RIndex].Cells["ColumnQnty"];
								this.CIndex = DGV_Purchase.Columns["ColumnQnty"].Index;
							}
							if (DGV_Purchase.Rows[this.RIndex].Cells["ColumnQnty"].Value != null && DGV_Purchase.Rows[this.RIndex].Cells["ColumnPrdName"].Value != null)
							{
								// Re-enabling added rows here gives the grid a new row for the
								// RIndex++ step in the navigation block below.
								DGV_Purchase.AllowUserToAddRows = true;
								this.gbstr = "";
								this.SelRowIndex = 0;
								DGV_Purchase.Enabled = false;
								PanelPrd.Visible = true;
								DGV_Prd.Visible = true;
								DgvBatch.Visible = false;
								DGV_Prd.BringToFront();
								DGV_Purchase.Focus();
							}
						}
						// Editing purchase rate, MRP or retail rate updates the sale, stock,
						// transfer, Rate1 and Rate2 columns. Each has an On mode and a percentage,
						// and only rates whose mode matches the edited column and whose percentage
						// is nonzero change.
						if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[this.RIndex].Cells["ColumnPRate"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[this.RIndex].Cells["ColumnMRP"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[this.RIndex].Cells["ColumnReRate"])
						{
							this.flgTax = 1;
							double basePRate = 0.0;
							double baseReRate = 0.0;
							double baseMrp = 0.0;
							double slRtOn = Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColSlRtOn"].Value);
							double stkRtOn = Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColStkRtOn"].Value);
							double trnRtOn = Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColTrnRtOn"].Value);
							double rt1RtOn = Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColRt1RtOn"].Value);
							double rt2RtOn = Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColRt2RtOn"].Value);
							double slRtPct = Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColSlRt"].Value);
							double stkRtPct = Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColStkRt"].Value);
							double trnRtPct = Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColTrnRt"].Value);
							double rt1RtPct = Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColRt1Rt"].Value);
							double rt2RtPct = Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColRt2Rt"].Value);
							if (Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColumnPRate"].Value) != 0.0)
							{
								basePRate = Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColumnPRate"].Value);
							}
							if (Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColumnMRP"].Value) != 0.0)
							{
								baseMrp = Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColumnMRP"].Value);
							}
							if (Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColumnReRate"].Value) != 0.0)
							{
								baseReRate = Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColumnReRate"].Value);
							}
							// Mode 1 example: PRate 100 with a 20 percent sale rate gives a retail
							// rate of 100 + 100 × 0.20 = 120.
							if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[this.RIndex].Cells["ColumnPRate"])
							{
								if (slRtOn == 1.0 && slRtPct != 0.0)
								{
									DGV_Purchase.Rows[this.RIndex].Cells["ColumnReRate"].Value = Convert.ToDouble(basePRate + basePRate * (slRtPct / 100.0));
								}
								if (stkRtOn == 1.0 && stkRtPct != 0.0)
								{
									DGV_Purchase.Rows[this.RIndex].Cells["ColumnStkRate"].Value = Convert.ToDouble(basePRate + basePRate * (stkRtPct / 100.0));
								}
								if (trnRtOn == 1.0 && trnRtPct != 0.0)
								{
									DGV_Purchase.Rows[this.RIndex].Cells["ColumnTrRate"].Value = Convert.ToDouble(basePRate + basePRate * (trnRtPct / 100.0));
								}
								if (rt1RtOn == 1.0 && rt1RtPct != 0.0)
								{
									DGV_Purchase.Rows[this.RIndex].Cells["ColumnRate1"].Value = Convert.ToDouble(basePRate + basePRate * (rt1RtPct / 100.0));
								}
								if (rt2RtOn == 1.0 && rt2RtPct != 0.0)
								{
									DGV_Purchase.Rows[this.RIndex].Cells["ColumnRate2"].Value = Convert.ToDouble(basePRate + basePRate * (rt2RtPct / 100.0));
								}
							}
							// Mode 2 example: MRP 200 with a 10 percent stock rate gives 200 - 200
							// × 0.10 = 180 in the stock rate column.
							if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[this.RIndex].Cells["ColumnMRP"])
							{
								if (slRtOn == 2.0 && slRtPct != 0.0)
								{
									DGV_Purchase.Rows[this.RIndex].Cells["ColumnReRate"].Value = Convert.ToDouble(baseMrp - baseMrp * (slRtPct / 100.0));
								}
								if (stkRtOn == 2.0 && stkRtPct != 0.0)
								{
									DGV_Purchase.Rows[this.RIndex].Cells["ColumnStkRate"].Value = Convert.ToDouble(baseMrp - baseMrp * (stkRtPct / 100.0));
								}
								if (trnRtOn == 2.0 && trnRtPct != 0.0)
								{
									DGV_Purchase.Rows[this.RIndex].Cells["ColumnTrRate"].Value = Convert.ToDouble(baseMrp - baseMrp * (trnRtPct / 100.0));
								}
								if (rt1RtOn == 2.0 && rt1RtPct != 0.0)
								{
									DGV_Purchase.Rows[this.RIndex].Cells["ColumnRate1"].Value = Convert.ToDouble(baseMrp - baseMrp * (rt1RtPct / 100.0));
								}
								if (rt2RtOn == 2.0 && rt2RtPct != 0.0)
								{
									DGV_Purchase.Rows[this.RIndex].Cells["ColumnRate2"].Value = Convert.ToDouble(baseMrp - baseMrp * (rt2RtPct / 100.0));
								}
							}
							// In mode 3 the retail rate itself can be reduced by its own
							// percentage: an entered 100 at 10 percent becomes 90. Entering 90
							// again would give 81.
							if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[this.RIndex].Cells["ColumnReRate"])
							{
								if (slRtOn == 3.0 && slRtPct != 0.0)
								{
									DGV_Purchase.Rows[this.RIndex].Cells["ColumnReRate"].Value = Convert.ToDouble(baseReRate - baseReRate * (slRtPct / 100.0));
								}
								if (stkRtOn == 3.0 && stkRtPct != 0.0)
								{
									DGV_Purchase.Rows[this.RIndex].Cells["ColumnStkRate"].Value = Convert.ToDouble(baseReRate - baseReRate * (stkRtPct / 100.0));
								}
								if (trnRtOn == 3.0 && trnRtPct != 0.0)
								{
									DGV_Purchase.Rows[this.RIndex].Cells["ColumnTrRate"].Value = Convert.ToDouble(baseReRate - baseReRate * (trnRtPct / 100.0));
								}
								if (rt1RtOn == 3.0 && rt1RtPct != 0.0)
								{
									DGV_Purchase.Rows[this.RIndex].Cells["ColumnRate1"].Value = Convert.ToDouble(baseReRate - baseReRate * (rt1RtPct / 100.0));
								}
								if (rt2RtOn == 3.0 && rt2RtPct != 0.0)
								{
									DGV_Purchase.Rows[this.RIndex].Cells["ColumnRate2"].Value = Convert.ToDouble(baseReRate - baseReRate * (rt2RtPct / 100.0));
								}
							}
							// A zero MRP with a positive purchase rate is also shown in pink here,
							// unlike the retail rate check below.
							if (baseMrp < basePRate)
							{
								DGV_Purchase.Rows[this.RIndex].Cells["ColumnMRP"].Style.BackColor = Color.LightPink;
							}
							else
							{
								DGV_Purchase.Rows[this.RIndex].Cells["ColumnMRP"].Style.BackColor = Color.White;
							}
							// The retail rate is flagged when it is below the purchase rate, or
							// above a nonzero MRP. The MRP check is skipped when MRP is 0, so a
							// missing MRP does not flag every rate. The retail rate is read again
							// after the recalculation above.
							baseReRate = Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColumnReRate"].Value);
							if (baseReRate < basePRate || (baseMrp < baseReRate && baseMrp != 0.0))
							{
								DGV_Purchase.Rows[this.RIndex].Cells["ColumnReRate"].Style.BackColor = Color.LightPink;
							}
							else
							{
								DGV_Purchase.Rows[this.RIndex].Cells["ColumnReRate"].Style.BackColor = Color.White;
							}
						}
						double discPct = 0.0;
						// A zero or empty discount percent also zeroes the discount amount. A
						// nonzero percent leaves the amount as taxcal set it.
						if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[this.RIndex].Cells["ColumnDiscp"])
						{
							if (Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColumnDiscp"].Value) != 0.0)
							{
								discPct = Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColumnDiscp"].Value);
							}
							if (discPct == 0.0)
							{
								DGV_Purchase.Rows[this.RIndex].Cells["ColumnDiscAmt"].Value = 0;
							}
						}
						if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[this.RIndex].Cells["ColumnSize"])
						{
							DGV_SizeD.Rows.Clear();
							// Accepts "from-to" or "from,to", with an optional third part as the
							// step, such as "10,20,2". The first two parts must be integers.
							string[] sizeParts = DGV_Purchase.Rows[this.RIndex].Cells["ColumnSize"].Value.ToString().Split(new char[]
							{
								'-',
								','
							});
							int sizeFrom = Convert.ToInt32(sizeParts[0]);
							int sizeTo = Convert.ToInt32(sizeParts[1]);
							int sizeStep = 0;
							try
							{
								// The step is optional. A missing third part leaves sizeStep at 0,
								// and the loop then falls back to a step of 1.
								sizeStep = Convert.ToInt32(sizeParts[2]);
							}
							catch
							{
							}
							// Reversed bounds are swapped, so "14-10" expands the same as "10-14".
							if (sizeFrom > sizeTo)
							{
								int swapSize = sizeFrom;
								sizeFrom = sizeTo;
								sizeTo = swapSize;
							}
							PanelSize.Visible = true;
							PanelSize.Dock = DockStyle.Right;
							int sizeRow = 0;
							int sizeValue = sizeFrom;
							// Rows run while sizeValue < sizeTo, so the upper bound is excluded and at
							// most sizeTo - sizeFrom rows are added. For "10-14" the sizes are 10, 11,
							// 12, 13. With a step of 2 the sizes are 10, 12, 14, 16, because the
							// count stays fixed and only the value advances.
							while (sizeValue < sizeTo)
							{
								// The loop condition tests the last size written, so the upper
								// bound is included. "10-14" with no step gives 10, 11, 12, 13,
								// 14. A step of 2 gives 10, 12, 14. A step of 3 gives 10, 13, 16,
								// so the last size can pass the bound. Equal bounds add no rows.
								DGV_SizeD.Rows.Add(1);
								// Every size row copies type, rates, tax, ids and mark from the
								// purchase row. Only the size differs, and ColumnNB3 is fixed at
								// 1.
								DGV_SizeD.Rows[sizeRow].Cells["ColumnType3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColumnType"].Value;				
								if (sizeRow == 0)
								{
									// The first row takes the lower bound unchanged. Later rows
									// add the step before writing, so sizeValue always holds the last
									// size written.
									DGV_SizeD.Rows[sizeRow].Cells["ColumnSize3"].Value = sizeValue;
								}
								else
								{
									if (sizeStep > 0)
									{
										DGV_SizeD.Rows[sizeRow].Cells["ColumnSize3"].Value = sizeValue + sizeStep;
										sizeValue += sizeStep;
									}
									else
									{
										DGV_SizeD.Rows[sizeRow].Cells["ColumnSize3"].Value = sizeValue + 1;
										sizeValue++;
									}
								}
								DGV_SizeD.Rows[sizeRow].Cells["ColumnPRate3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColumnPRate"].Value;	

								DGV_SizeD.Rows[sizeRow].Cells["ColumnMRP3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColumnMRP"].Value;							
								DGV_SizeD.Rows[sizeRow].Cells["ColumnReRate3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColumnReRate"].Value;		
								DGV_SizeD.Rows[sizeRow].Cells["ColumnStkRate3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColumnStkRate"].Value;	
								DGV_SizeD.Rows[sizeRow].Cells["ColumnTrRate3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColumnTrRate"].Value;	
								DGV_SizeD.Rows[sizeRow].Cells["ColumnTaxid3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColumnTaxid"].Value;							
								DGV_SizeD.Rows[sizeRow].Cells["ColumnTaxType3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColumnTaxType"].Value;									
								DGV_SizeD.Rows[sizeRow].Cells["ColPSys3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColPSys"].Value;							
								DGV_SizeD.Rows[sizeRow].Cells["ColSType3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColSType"].Value;				
								
								DGV_SizeD.Rows[sizeRow].Cells["ColumnNB3"].Value = 1;
								DGV_SizeD.Rows[sizeRow].Cells["ColumnBatchId3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColumnBatchId"].Value;
								DGV_SizeD.Rows[sizeRow].Cells["ColumnSysno3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColumnSysno"].Value;
								DGV_SizeD.Rows[sizeRow].Cells["ColumnId3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColumnId"].Value;
								DGV_SizeD.Rows[sizeRow].Cells["ColumnTaxAmt3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColumnTaxAmt"].Value;
								DGV_SizeD.Rows[sizeRow].Cells["ColumnMark3"].Value = DGV_Purchase.Rows[this.RIndex].Cells["ColumnMark"].Value;
								
								PanelSize.Size = new Size(550, 60);
								sizeRow++;
							}
							PanelSize.Focus();
							DGV_SizeD.Focus();
							// Focus moves to the first generated size row so the sizes can be
							// reviewed in DGV_SizeD.
							DGV_SizeD.CurrentCell = DGV_SizeD.Rows[0].Cells["ColumnType3"];
						}
						// The navigation chain picks the target column. Leaving Total moves to the
						// product name of the next row, which the product picker branch above has
						// allowed the grid to add.
						if (DGV_Purchase.Columns["ColumnTotal"].Index == this.CIndex)
						{
							this.RIndex++;
							this.CIndex = DGV_Purchase.Columns["ColumnPrdName"].Index;
						}
						else if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[this.RIndex].Cells["ColumnDiscp"] && Convert.ToDouble(DGV_Purchase.Rows[this.RIndex].Cells["ColumnDiscp"].Value) > 0.0)
						{
							if (DGV_Purchase.Rows[this.RIndex].Cells["ColumnSDisc"].Visible)
							{
								this.CIndex = DGV_Purchase.Columns["ColumnSDisc"].Index;
							}
							else
							{
								this.CIndex = DGV_Purchase.Columns["ColumnTotal"].Index;
							}
							this.flgTax = 1;
						}
						else if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[this.RIndex].Cells["ColumnDiscAmt"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[this.RIndex].Cells["ColumnSDisc"])
						{
							this.CIndex = DGV_Purchase.Columns["ColumnTotal"].Index;
							this.flgTax = 1;
						}
						// For any other column, RIndex and CIndex still match the edited cell, so
						// the cursor stays put until the advance below.
						DGV_Purchase.CurrentCell = DGV_Purchase.Rows[this.RIndex].Cells[this.CIndex];
						// Runs once while FlgEdit is 0. It restarts from the edited cell and moves
						// right, but only the last row of the grid actually receives the moved
						// cursor.
						if (this.FlgEdit == 0 && this.SetEnter)
						{
							this.FlgEdit = 1;
							this.CIndex = e.ColumnIndex;
							this.RIndex = e.RowIndex;
							// Hidden columns are skipped so the cursor lands on the next visible
							// column. The skip stops at ColumnTotal.
							while (!DGV_Purchase.Columns[this.CIndex + 1].Visible && this.CIndex < DGV_Purchase.Columns["ColumnTotal"].Index)
							{
								this.CIndex++;
							}
							if (this.RIndex == DGV_Purchase.Rows.Count - 1)
							{
								DGV_Purchase.CurrentCell = DGV_Purchase.Rows[this.RIndex].Cells[this.CIndex + 1];
							}
						}
						// RIndex and CIndex are resynced to wherever the cursor ended, because the
						// next pass reads them before e.
						this.CIndex = DGV_Purchase.CurrentCell.ColumnIndex;
						this.RIndex = DGV_Purchase.CurrentRow.Index;
					}
				}
			}
			// Clearing flag here means a value of 50 suppresses exactly one end-of-edit pass.
			PurReturn.flag = 0;
		}
	}
}
