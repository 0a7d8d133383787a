/*
 * Rebuilds the line rows of the DataTable passed in from the cells of the DGVSaleInv grid on the
 * GarmentPos form. The single method first deletes the rows whose M is MBI or MBIU. It then walks
 * the grid from top to bottom, turns each line's cells into local strings and decimals, and writes
 * them as text into one table row per line. Lines with a ColSysno value become MBIU rows, and
 * lines without one become MBI rows. The form's flag and sysnoGlobal fields and the grid's current
 * row decide whether and how this runs.
 */
using System;
using System.Data;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Microsoft.Win32;
using CrystalDecisions.CrystalReports.Engine;
using Fenlevio.Properties;
using JioMoneyWinSDK;
using CrystalDecisions.Shared;
using DevComponents.DotNetBar;
using System.CodeDom.Compiler;
using DevComponents.DotNetBar.SuperGrid;
using CrystalDecisions.ReportSource;

namespace Fenlevio.Entry
{
	public partial class GarmentPos : Form
	{
		/// <summary>
		/// Copies every line of the invoice grid into dtSaleU, one row per grid line. A line is
		/// matched by its table key M plus sysno plus dramt, and dramt holds the 1-based position
		/// of the line in the grid. The line rows of an earlier call are removed first, so a line
		/// deleted or moved in the grid leaves no row behind. Any exception thrown anywhere in here
		/// is swallowed, so a bad cell value can leave dtSaleU only partly updated with nothing
		/// reported to the caller.
		/// </summary>
		private void CheckInvTran(DataTable dtSaleU)
		{
			try
			{
				// The gate checks only the selected row. If that row has no product name, nothing
				// happens, and the line rows from the last call stay in the table even if other
				// lines changed. If the grid has no current row, CurrentRow is null and the
				// resulting NullReferenceException ends the method in the outer catch.
				if (this.DGVSaleInv.CurrentRow.Cells["ColPrdName"].Value != null)
				{
					// When flag is 1 the table is left exactly as it was, including any line rows
					// written by an earlier call.
					if (!(this.flag == 1))
					{
						// Select returns a separate array, so rows can be removed while it is
						// walked. Removing while enumerating dtSaleU.Rows itself would throw. Rows
						// with any other M value are kept.
						foreach (DataRow oldLine in dtSaleU.Select("M = 'MBI' or M = 'MBIU'"))
						{
							dtSaleU.Rows.Remove(oldLine);
						}
						// Counts every grid row, whatever its content, so the value stored in
						// dramt follows grid order and not ColSlno. If a row is deleted or
						// inserted, every later line moves to a new dramt; the rows of an earlier
						// call, kept by position, were removed above.
						int lineNo = 0;
						// With an empty grid, the table ends up with no MBI or MBIU rows at all,
						// because the removal above has already run.
						if (this.DGVSaleInv.Rows.Count > 0)
						{
							for (int i = 0; i < this.DGVSaleInv.Rows.Count; i++)
							{
								// Text cells follow one pattern: a null cell gives "", and
								// anything else is turned into a string with ToString and passed
								// through GlobalClass.ReplaceText. From ColType onward, cells are
								// copied without ReplaceText.
								string box = "";
								if (this.DGVSaleInv.Rows[i].Cells["ColBox"].Value != null)
								{
									box = GlobalClass.ReplaceText(this.DGVSaleInv.Rows[i].Cells["ColBox"].Value.ToString());
								}
								string expiryText = "";
								if (this.DGVSaleInv.Rows[i].Cells["ColExDt"].Value != null)
								{
									expiryText = GlobalClass.ReplaceText(this.DGVSaleInv.Rows[i].Cells["ColExDt"].Value.ToString());
								}
								string unit = "";
								if (this.DGVSaleInv.Rows[i].Cells["ColUnit"].Value != null)
								{
									unit = GlobalClass.ReplaceText(this.DGVSaleInv.Rows[i].Cells["ColUnit"].Value.ToString());
								}
								string caseText = "";
								if (this.DGVSaleInv.Rows[i].Cells["ColCase"].Value != null)
								{
									caseText = GlobalClass.ReplaceText(this.DGVSaleInv.Rows[i].Cells["ColCase"].Value.ToString());
								}
								string loose = "";
								if (this.DGVSaleInv.Rows[i].Cells["ColLoose"].Value != null)
								{
									loose = GlobalClass.ReplaceText(this.DGVSaleInv.Rows[i].Cells["ColLoose"].Value.ToString());
								}
								string size = "";
								if (this.DGVSaleInv.Rows[i].Cells["ColSize"].Value != null)
								{
									size = GlobalClass.ReplaceText(this.DGVSaleInv.Rows[i].Cells["ColSize"].Value.ToString());
								}
								string productName = "";
								if (this.DGVSaleInv.Rows[i].Cells["ColPrdName"].Value != null)
								{
									productName = GlobalClass.ReplaceText(this.DGVSaleInv.Rows[i].Cells["ColPrdName"].Value.ToString());
								}
								string packing = "";
								if (this.DGVSaleInv.Rows[i].Cells["ColPacking"].Value != null)
								{
									packing = GlobalClass.ReplaceText(this.DGVSaleInv.Rows[i].Cells["ColPacking"].Value.ToString());
								}
								string productCode = "";
								if (this.DGVSaleInv.Rows[i].Cells["ColPrdCode"].Value != null)
								{
									productCode = GlobalClass.ReplaceText(this.DGVSaleInv.Rows[i].Cells["ColPrdCode"].Value.ToString());
								}
								string tax = "";
								if (this.DGVSaleInv.Rows[i].Cells["ColTax"].Value != null)
								{
									tax = GlobalClass.ReplaceText(this.DGVSaleInv.Rows[i].Cells["ColTax"].Value.ToString());
								}
								// ColExDt is read twice. The ReplaceText form in expiryText is
								// stored in expmnth, and this raw form is stored in duedt.
								string expiryDate = "";
								if (this.DGVSaleInv.Rows[i].Cells["ColExDt"].Value != null)
								{
									expiryDate = this.DGVSaleInv.Rows[i].Cells["ColExDt"].Value.ToString();
								}
								string type = "";
								if (this.DGVSaleInv.Rows[i].Cells["ColType"].Value != null)
								{
									type = this.DGVSaleInv.Rows[i].Cells["ColType"].Value.ToString();
								}
								decimal purchaseRate = 0m;
								if (!this.DGVSaleInv.Rows[i].Cells["ColPrate"].Visible && Convert.ToDouble(this.DGVSaleInv.Rows[i].Cells["ColPrate"].Value) == 0.0)
								{
									purchaseRate = 0m;
								}
								else if (Convert.ToDouble(this.DGVSaleInv.Rows[i].Cells["ColPrate"].Value) != 0.0)
								{
									purchaseRate = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColPrate"].Value);
								}
								decimal mrp = 0m;
								// MRP and rate follow the same rule as the purchase rate: zero or
								// null gives 0.
								if (!this.DGVSaleInv.Rows[i].Cells["ColMRP"].Visible && Convert.ToDouble(this.DGVSaleInv.Rows[i].Cells["ColMRP"].Value) == 0.0)
								{
									mrp = 0m;
								}
								else if (Convert.ToDouble(this.DGVSaleInv.Rows[i].Cells["ColMRP"].Value) != 0.0)
								{
									mrp = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColMRP"].Value);
								}
								decimal rate = 0m;
								if (!this.DGVSaleInv.Rows[i].Cells["ColRate"].Visible && Convert.ToDouble(this.DGVSaleInv.Rows[i].Cells["ColRate"].Value) == 0.0)
								{
									rate = 0m;
								}
								else if (Convert.ToDouble(this.DGVSaleInv.Rows[i].Cells["ColRate"].Value) != 0.0)
								{
									rate = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColRate"].Value);
								}
								decimal stockRate = 0m;
								// A zero or null stock rate falls back to purchaseRate. For
								// example, ColPrate 120 with an empty ColStkRate gives stockRate
								// 120, while ColStkRate 95 gives 95. purchaseRate must therefore
								// be worked out before this block.
								if (!this.DGVSaleInv.Rows[i].Cells["ColStkRate"].Visible && Convert.ToDouble(this.DGVSaleInv.Rows[i].Cells["ColStkRate"].Value) == 0.0)
								{
									stockRate = purchaseRate;
								}
								else if (Convert.ToDouble(this.DGVSaleInv.Rows[i].Cells["ColStkRate"].Value) != 0.0)
								{
									stockRate = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColStkRate"].Value);
								}
								else
								{
									stockRate = purchaseRate;
								}
								decimal transferRate = 0m;
								// The transfer rate uses the same fallback to purchaseRate as the
								// stock rate.
								if (!this.DGVSaleInv.Rows[i].Cells["ColTrnRate"].Visible && Convert.ToDouble(this.DGVSaleInv.Rows[i].Cells["ColTrnRate"].Value) == 0.0)
								{
									transferRate = purchaseRate;
								}
								else if (Convert.ToDouble(this.DGVSaleInv.Rows[i].Cells["ColTrnRate"].Value) != 0.0)
								{
									transferRate = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColTrnRate"].Value);
								}
								else
								{
									transferRate = purchaseRate;
								}
								decimal rate1 = 0m;
								// Rate1 and Rate2 below also fall back to purchaseRate when their
								// cell is zero or null.
								if (!this.DGVSaleInv.Rows[i].Cells["ColRate1"].Visible && Convert.ToDouble(this.DGVSaleInv.Rows[i].Cells["ColRate1"].Value) == 0.0)
								{
									rate1 = purchaseRate;
								}
								else if (Convert.ToDouble(this.DGVSaleInv.Rows[i].Cells["ColRate1"].Value) != 0.0)
								{
									rate1 = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColRate1"].Value);
								}
								else
								{
									rate1 = purchaseRate;
								}
								decimal rate2 = 0m;
								if (!this.DGVSaleInv.Rows[i].Cells["ColRate2"].Visible && Convert.ToDouble(this.DGVSaleInv.Rows[i].Cells["ColRate2"].Value) == 0.0)
								{
									rate2 = purchaseRate;
								}
								else if (Convert.ToDouble(this.DGVSaleInv.Rows[i].Cells["ColRate2"].Value) != 0.0)
								{
									rate2 = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColRate2"].Value);
								}
								else
								{
									rate2 = purchaseRate;
								}
								int saleType = 0;
								if (this.DGVSaleInv.Rows[i].Cells["ColSType"].Value != null)
								{
									// Text in ColSType must be a whole number, or Convert.ToInt32
									// throws. A double value is rounded to the nearest integer,
									// with halves going to the even one, so 2.5 gives 2.
									saleType = Convert.ToInt32(this.DGVSaleInv.Rows[i].Cells["ColSType"].Value);
								}
								decimal discount = 0m;
								// The empty-string test matters because Convert.ToDecimal("")
								// throws FormatException. The numeric cells after this have only a
								// null test, so an empty string in one of them ends the method and
								// leaves the later lines uncopied.
								if (this.DGVSaleInv.Rows[i].Cells["ColDisc"].Value != null && this.DGVSaleInv.Rows[i].Cells["ColDisc"].Value.ToString() != "")
								{
									discount = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColDisc"].Value);
								}
								decimal discountAmount = 0m;
								if (this.DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value != null)
								{
									discountAmount = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value);
								}
								decimal quantity = 0m;
								if (this.DGVSaleInv.Rows[i].Cells["ColQnty"].Value != null)
								{
									quantity = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColQnty"].Value);
								}
								decimal quantityBackup = 0m;
								if (this.DGVSaleInv.Rows[i].Cells["ColQntyClone"].Value != null)
								{
									// The value is turned into a string first and then parsed with
									// the current culture's number format.
									quantityBackup = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColQntyClone"].Value.ToString());
								}
								decimal free = 0m;
								if (this.DGVSaleInv.Rows[i].Cells["ColFree"].Value != null)
								{
									free = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColFree"].Value);
								}
								decimal amount = 0m;
								if (this.DGVSaleInv.Rows[i].Cells["ColAmount"].Value != null)
								{
									amount = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColAmount"].Value);
								}
								decimal returnQuantity = 0m;
								if (this.DGVSaleInv.Rows[i].Cells["ColRQ"].Value != null)
								{
									returnQuantity = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColRQ"].Value);
								}
								int taxId = 0;
								if (this.DGVSaleInv.Rows[i].Cells["Coltaxid"].Value != null)
								{
									taxId = Convert.ToInt32(this.DGVSaleInv.Rows[i].Cells["Coltaxid"].Value);
								}
								decimal taxAmount = 0m;
								if (this.DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value != null)
								{
									taxAmount = Convert.ToDecimal(this.DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value);
								}
								string remarks = "";
								if (this.DGVSaleInv.Rows[i].Cells["ColRemarks"].Value != null)
								{
									remarks = this.DGVSaleInv.Rows[i].Cells["ColRemarks"].Value.ToString();
								}
								string batchId = "";
								if (this.DGVSaleInv.Rows[i].Cells["ColBatchid"].Value != null)
								{
									batchId = this.DGVSaleInv.Rows[i].Cells["ColBatchid"].Value.ToString();
								}
								int productId = 0;
								if (this.DGVSaleInv.Rows[i].Cells["ColPrdid"].Value != null)
								{
									productId = Convert.ToInt32(this.DGVSaleInv.Rows[i].Cells["ColPrdid"].Value);
								}
								string locBatchId = "";
								if (this.DGVSaleInv.Rows[i].Cells["ColLocBatchid"].Value != null)
								{
									locBatchId = this.DGVSaleInv.Rows[i].Cells["ColLocBatchid"].Value.ToString();
								}
								string locSysPrd = "";
								if (this.DGVSaleInv.Rows[i].Cells["ColLocSysprd"].Value != null)
								{
									locSysPrd = this.DGVSaleInv.Rows[i].Cells["ColLocSysprd"].Value.ToString();
								}
								string sysRec = "";
								if (this.DGVSaleInv.Rows[i].Cells["ColSysrec"].Value != null)
								{
									sysRec = this.DGVSaleInv.Rows[i].Cells["ColSysrec"].Value.ToString();
								}
								int saleSysId = 0;
								if (this.DGVSaleInv.Rows[i].Cells["colSsysid"].Value != null)
								{
									saleSysId = Convert.ToInt32(this.DGVSaleInv.Rows[i].Cells["colSsysid"].Value);
								}
								string sysNo = "";
								if (this.DGVSaleInv.Rows[i].Cells["ColSysno"].Value != null)
								{
									sysNo = this.DGVSaleInv.Rows[i].Cells["ColSysno"].Value.ToString();
								}
								int slNo = 0;
								if (this.DGVSaleInv.Rows[i].Cells["ColSlno"].Value != null)
								{
									slNo = Convert.ToInt32(this.DGVSaleInv.Rows[i].Cells["ColSlno"].Value);
								}
								string slNo1 = "";
								if (this.DGVSaleInv.Rows[i].Cells["ColSlNo1"].Value != null)
								{
									slNo1 = this.DGVSaleInv.Rows[i].Cells["ColSlNo1"].Value.ToString();
								}
								// These tax and amount fields default to "0" rather than "" when
								// the cell is null, so the stored row always holds a number-like
								// text for them.
								string taxOnQty = "0";
								if (this.DGVSaleInv.Rows[i].Cells["ColTxOnQty"].Value != null)
								{
									taxOnQty = this.DGVSaleInv.Rows[i].Cells["ColTxOnQty"].Value.ToString();
								}
								string taxOnRate = "0";
								if (this.DGVSaleInv.Rows[i].Cells["ColTxOnRt"].Value != null)
								{
									taxOnRate = this.DGVSaleInv.Rows[i].Cells["ColTxOnRt"].Value.ToString();
								}
								string taxAfterDisc = "0";
								if (this.DGVSaleInv.Rows[i].Cells["ColTxAftDis"].Value != null)
								{
									taxAfterDisc = this.DGVSaleInv.Rows[i].Cells["ColTxAftDis"].Value.ToString();
								}
								string taxBeforeDisc = "0";
								if (this.DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value != null)
								{
									taxBeforeDisc = this.DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value.ToString();
								}
								string sdAmount = "0";
								if (this.DGVSaleInv.Rows[i].Cells["ColSdamt"].Value != null)
								{
									sdAmount = this.DGVSaleInv.Rows[i].Cells["ColSdamt"].Value.ToString();
								}
								string tdAmount = "0";
								if (this.DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value != null)
								{
									tdAmount = this.DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value.ToString();
								}
								// RateVar, unlike its neighbours, defaults to an empty string.
								string rateVariation = "";
								if (this.DGVSaleInv.Rows[i].Cells["ColRateVar"].Value != null)
								{
									rateVariation = this.DGVSaleInv.Rows[i].Cells["ColRateVar"].Value.ToString();
								}
								string actualRate = "0";
								if (this.DGVSaleInv.Rows[i].Cells["ColActualRt"].Value != null)
								{
									actualRate = this.DGVSaleInv.Rows[i].Cells["ColActualRt"].Value.ToString();
								}
								string closingStock = "0";
								if (this.DGVSaleInv.Rows[i].Cells["ColClStk"].Value != null)
								{
									closingStock = this.DGVSaleInv.Rows[i].Cells["ColClStk"].Value.ToString();
								}
								string taxRate = "0";
								if (this.DGVSaleInv.Rows[i].Cells["ColTxRt"].Value != null)
								{
									taxRate = this.DGVSaleInv.Rows[i].Cells["ColTxRt"].Value.ToString();
								}
								string sDisc = "0";
								if (this.DGVSaleInv.Rows[i].Cells["ColSDisc"].Value != null)
								{
									sDisc = this.DGVSaleInv.Rows[i].Cells["ColSDisc"].Value.ToString();
								}
								string batchId1 = "";
								if (this.DGVSaleInv.Rows[i].Cells["ColBatchid1"].Value != null)
								{
									batchId1 = this.DGVSaleInv.Rows[i].Cells["ColBatchid1"].Value.ToString();
								}
								// lineNo is incremented before use, so the first grid line gets
								// dramt "1". Three grid lines give "1", "2" and "3".
								lineNo++;
								// The row key is M plus sysno plus dramt. A line with a system
								// number goes under MBIU, and a line without one goes to the
								// branch below under MBI.
								if (sysNo != "" && lineNo > 0)
								{
									// When no stored row matches, Select returns an empty array
									// and rows[0] throws IndexOutOfRangeException. The catch below
									// then adds a new row instead of updating one.
									try
									{
										DataRow[] rows;
										if (this.sysnoGlobal != 0.ToString() && this.sysnoGlobal != "")
										{
											// For sysNo "S12" on the third line, the filter reads
											// "M = 'MBIU' and sysno='S12' and dramt='3' ". sysNo
											// goes into the filter as read, but it is stored
											// trimmed.
											rows = dtSaleU.Select(string.Concat(new object[]
											{
												"M = 'MBIU' and sysno='",
												sysNo,
												"' and dramt='",
												lineNo,
												"' "
											}));
											rows[0]["sysno"] = sysNo.Trim();
										}
										else
										{
											rows = dtSaleU.Select(string.Concat(new object[]
											{
												"M = 'MBIU' and sysno='",
												sysNo,
												"' and dramt='",
												lineNo,
												"' "
											}));
											rows[0]["sysno"] = sysNo.Trim();
										}
										// Each grid value goes into a table column with an
										// unrelated name. The batch id goes into vctype, the type
										// into invno, the quantity into invform, free into cacr,
										// rate into fn_sysid and purchase rate into name. Code
										// that reads these rows must use the same mapping.
										rows[0]["vctype"] = batchId.Trim();
										rows[0]["invno"] = type.Trim();
										// decimal.ToString uses the current culture, so the
										// decimal separator in the stored text follows the
										// machine's settings.
										rows[0]["invform"] = quantity.ToString().Trim();
										rows[0]["cacr"] = free.ToString().Trim();
										rows[0]["fn_sysid"] = rate.ToString().Trim();
										rows[0]["name"] = purchaseRate.ToString().Trim();
										rows[0]["addr1"] = stockRate.ToString().Trim();
										rows[0]["addr2"] = transferRate.ToString().Trim();
										rows[0]["town"] = mrp.ToString().Trim();
										// The discount is written both here and to discper. The
										// return quantity is likewise written to tin and to RQ.
										rows[0]["mobile"] = discount.ToString().Trim();
										rows[0]["tin"] = returnQuantity.ToString().Trim();
										rows[0]["licno"] = discountAmount.ToString().Trim();
										rows[0]["invamt"] = amount.ToString().Trim();
										rows[0]["crid"] = saleType.ToString().Trim();
										rows[0]["crnote"] = taxId.ToString().Trim();
										rows[0]["cramt"] = saleSysId.ToString().Trim();
										rows[0]["drid"] = taxAmount.ToString().Trim();
										rows[0]["Usrid"] = productId.ToString().Trim();
										rows[0]["brnid"] = productName.Trim();
										// dramt carries the line position that the filter above
										// matches on.
										rows[0]["dramt"] = lineNo.ToString().Trim();
										rows[0]["acyear"] = unit.Trim();
										rows[0]["discper"] = discount.ToString().Trim();
										rows[0]["duedt"] = expiryDate.Trim();
										rows[0]["invdt"] = rate1.ToString().Trim();
										rows[0]["pydis"] = rate2.ToString().Trim();
										rows[0]["unqbarcd"] = productCode.Trim();
										rows[0]["taxdesc"] = tax.Trim();
										rows[0]["prdpack"] = packing.Trim();
										rows[0]["sysrec"] = sysRec.Trim();
										rows[0]["TxOnQty"] = taxOnQty.Trim();
										rows[0]["TxOnRt"] = taxOnRate.Trim();
										rows[0]["TxAftDis"] = taxAfterDisc.Trim();
										rows[0]["TxBfDis"] = taxBeforeDisc.Trim();
										rows[0]["Sdamt"] = sdAmount.Trim();
										rows[0]["TdAmt"] = tdAmount.Trim();
										rows[0]["RateVar"] = rateVariation.Trim();
										rows[0]["ActualRt"] = actualRate.Trim();
										rows[0]["ClStk"] = closingStock.Trim();
										rows[0]["TxRt"] = taxRate.Trim();
										rows[0]["RQ"] = returnQuantity.ToString().Trim();
										rows[0]["SDisc"] = sDisc.Trim();
										rows[0]["QtyBack"] = quantityBackup.ToString().Trim();
										rows[0]["batchid1"] = batchId1.Trim();
										rows[0]["Box"] = box.Trim();
										rows[0]["Case"] = caseText.Trim();
										rows[0]["Loose"] = loose.Trim();
										rows[0]["site"] = remarks.Trim();
										// These last five values are stored without Trim, unlike
										// the fields above them.
										rows[0]["SlNo1"] = slNo1;
										rows[0]["size"] = size;
										rows[0]["LocSysprd"] = locSysPrd;
										rows[0]["LocBatchid"] = locBatchId;
										rows[0]["expmnth"] = expiryText;
									}
									catch
									{
										// NewRow creates a row with the table's column defaults,
										// and it is not part of the table until Rows.Add. If the
										// table lacks one of the named columns, the indexer throws
										// from inside this catch and the outer catch ends the
										// method.
										DataRow dataRow = dtSaleU.NewRow();
										// MBIU marks a line that has a system number. The removal
										// at the start of the next call deletes it again.
										dataRow["M"] = "MBIU";
										if (this.sysnoGlobal != 0.ToString() && this.sysnoGlobal != "")
										{
											dataRow["sysno"] = sysNo.Trim();
										}
										else
										{
											dataRow["sysno"] = sysNo.Trim();
										}
										dataRow["vctype"] = batchId.Trim();
										dataRow["invno"] = type.Trim();
										dataRow["invform"] = quantity.ToString().Trim();
										dataRow["cacr"] = free.ToString().Trim();
										dataRow["fn_sysid"] = rate.ToString().Trim();
										dataRow["name"] = purchaseRate.ToString().Trim();
										dataRow["addr1"] = stockRate.ToString().Trim();
										dataRow["addr2"] = transferRate.ToString().Trim();
										dataRow["town"] = mrp.ToString().Trim();
										dataRow["mobile"] = discount.ToString().Trim();
										dataRow["tin"] = returnQuantity.ToString().Trim();
										dataRow["licno"] = discountAmount.ToString().Trim();
										dataRow["invamt"] = amount.ToString().Trim();
										dataRow["crid"] = saleType.ToString().Trim();
										dataRow["crnote"] = taxId.ToString().Trim();
										dataRow["cramt"] = saleSysId.ToString().Trim();
										dataRow["drid"] = taxAmount.ToString().Trim();
										dataRow["Usrid"] = productId.ToString().Trim();
										dataRow["brnid"] = productName.Trim();
										// The new row gets the same dramt value that the MBIU
										// filter above looks up, so the line can be matched by
										// position.
										dataRow["dramt"] = lineNo.ToString().Trim();
										dataRow["acyear"] = unit.Trim();
										dataRow["discper"] = discount.ToString().Trim();
										dataRow["duedt"] = expiryDate.Trim();
										dataRow["invdt"] = rate1.ToString().Trim();
										dataRow["pydis"] = rate2.ToString().Trim();
										dataRow["unqbarcd"] = productCode.Trim();
										dataRow["taxdesc"] = tax.Trim();
										dataRow["prdpack"] = packing.Trim();
										dataRow["sysrec"] = sysRec.Trim();
										dataRow["TxOnQty"] = taxOnQty.Trim();
										dataRow["TxOnRt"] = taxOnRate.Trim();
										dataRow["TxAftDis"] = taxAfterDisc.Trim();
										dataRow["TxBfDis"] = taxBeforeDisc.Trim();
										dataRow["Sdamt"] = sdAmount.Trim();
										dataRow["TdAmt"] = tdAmount.Trim();
										dataRow["RateVar"] = rateVariation.Trim();
										dataRow["ActualRt"] = actualRate.Trim();
										dataRow["ClStk"] = closingStock.Trim();
										dataRow["TxRt"] = taxRate.Trim();
										dataRow["RQ"] = returnQuantity.ToString().Trim();
										dataRow["SDisc"] = sDisc.Trim();
										dataRow["QtyBack"] = quantityBackup.ToString().Trim();
										dataRow["batchid1"] = batchId1.Trim();
										dataRow["Box"] = box.Trim();
										dataRow["Case"] = caseText.Trim();
										dataRow["Loose"] = loose.Trim();
										dataRow["site"] = remarks.Trim();
										dataRow["SlNo1"] = slNo1;
										dataRow["size"] = size;
										dataRow["LocSysprd"] = locSysPrd;
										dataRow["LocBatchid"] = locBatchId;
										dataRow["expmnth"] = expiryText;
										// The row joins the table only here. A failure at any
										// earlier assignment means no row is added for this line.
										dtSaleU.Rows.Add(dataRow);
									}
								}
								else if (sysNo == "" && lineNo > 0)
								{
									try
									{
										DataRow[] rows;
										if (this.sysnoGlobal != 0.ToString() && this.sysnoGlobal != "")
										{
											// On the second line, the filter reads "M = 'MBI' and
											// sysno='' and dramt='2' ".
											rows = dtSaleU.Select(string.Concat(new object[]
											{
												"M = 'MBI' and sysno='",
												sysNo,
												"' and dramt='",
												lineNo,
												"' "
											}));
											rows[0]["sysno"] = sysNo.Trim();
										}
										else
										{
											rows = dtSaleU.Select(string.Concat(new object[]
											{
												"M = 'MBI' and sysno='",
												sysNo,
												"' and dramt='",
												lineNo,
												"' "
											}));
											rows[0]["sysno"] = sysNo.Trim();
										}
										// This uses the same column mapping as the MBIU branch, so
										// both kinds of line can be read back the same way.
										rows[0]["vctype"] = batchId.Trim();
										rows[0]["invno"] = type.Trim();
										rows[0]["invform"] = quantity.ToString().Trim();
										rows[0]["cacr"] = free.ToString().Trim();
										rows[0]["fn_sysid"] = rate.ToString().Trim();
										rows[0]["name"] = purchaseRate.ToString().Trim();
										rows[0]["addr1"] = stockRate.ToString().Trim();
										rows[0]["addr2"] = transferRate.ToString().Trim();
										rows[0]["town"] = mrp.ToString().Trim();
										rows[0]["mobile"] = discount.ToString().Trim();
										rows[0]["tin"] = returnQuantity.ToString().Trim();
										rows[0]["licno"] = discountAmount.ToString().Trim();
										rows[0]["invamt"] = amount.ToString().Trim();
										rows[0]["crid"] = saleType.ToString().Trim();
										rows[0]["crnote"] = taxId.ToString().Trim();
										rows[0]["cramt"] = saleSysId.ToString().Trim();
										rows[0]["drid"] = taxAmount.ToString().Trim();
										rows[0]["Usrid"] = productId.ToString().Trim();
										rows[0]["brnid"] = productName.Trim();
										rows[0]["dramt"] = lineNo.ToString().Trim();
										rows[0]["acyear"] = unit.Trim();
										rows[0]["discper"] = discount.ToString().Trim();
										rows[0]["duedt"] = expiryDate.Trim();
										rows[0]["invdt"] = rate1.ToString().Trim();
										rows[0]["pydis"] = rate2.ToString().Trim();
										rows[0]["unqbarcd"] = productCode.Trim();
										rows[0]["taxdesc"] = tax.Trim();
										rows[0]["prdpack"] = packing.Trim();
										rows[0]["sysrec"] = sysRec.Trim();
										rows[0]["TxOnQty"] = taxOnQty.Trim();
										rows[0]["TxOnRt"] = taxOnRate.Trim();
										rows[0]["TxAftDis"] = taxAfterDisc.Trim();
										rows[0]["TxBfDis"] = taxBeforeDisc.Trim();
										rows[0]["Sdamt"] = sdAmount.Trim();
										rows[0]["TdAmt"] = tdAmount.Trim();
										rows[0]["RateVar"] = rateVariation.Trim();
										rows[0]["ActualRt"] = actualRate.Trim();
										rows[0]["ClStk"] = closingStock.Trim();
										rows[0]["TxRt"] = taxRate.Trim();
										rows[0]["RQ"] = returnQuantity.ToString().Trim();
										rows[0]["SDisc"] = sDisc.Trim();
										rows[0]["QtyBack"] = quantityBackup.ToString().Trim();
										rows[0]["batchid1"] = batchId1.Trim();
										rows[0]["Box"] = box.Trim();
										rows[0]["Case"] = caseText.Trim();
										rows[0]["Loose"] = loose.Trim();
										rows[0]["site"] = remarks.Trim();
										rows[0]["SlNo1"] = slNo1;
										rows[0]["size"] = size;
										rows[0]["LocSysprd"] = locSysPrd;
										rows[0]["LocBatchid"] = locBatchId;
										rows[0]["expmnth"] = expiryText;
									}
									catch
									{
										// A new row for a line that has no system number. sysno is
										// stored as empty, as the filter sysno='' expects.
										DataRow dataRow = dtSaleU.NewRow();
										dataRow["M"] = "MBI";
										dataRow["sysno"] = "";
										dataRow["vctype"] = batchId.Trim();
										dataRow["invno"] = type.Trim();
										dataRow["invform"] = quantity.ToString().Trim();
										dataRow["cacr"] = free.ToString().Trim();
										dataRow["fn_sysid"] = rate.ToString().Trim();
										dataRow["name"] = purchaseRate.ToString().Trim();
										dataRow["addr1"] = stockRate.ToString().Trim();
										dataRow["addr2"] = transferRate.ToString().Trim();
										dataRow["town"] = mrp.ToString().Trim();
										dataRow["mobile"] = discount.ToString().Trim();
										dataRow["tin"] = returnQuantity.ToString().Trim();
										dataRow["licno"] = discountAmount.ToString().Trim();
										dataRow["invamt"] = amount.ToString().Trim();
										dataRow["crid"] = saleType.ToString().Trim();
										dataRow["crnote"] = taxId.ToString().Trim();
										dataRow["cramt"] = saleSysId.ToString().Trim();
										dataRow["drid"] = taxAmount.ToString().Trim();
										dataRow["Usrid"] = productId.ToString().Trim();
										dataRow["brnid"] = productName.Trim();
										dataRow["dramt"] = lineNo.ToString().Trim();
										dataRow["acyear"] = unit.Trim();
										dataRow["discper"] = discount.ToString().Trim();
										dataRow["duedt"] = expiryDate.Trim();
										dataRow["invdt"] = rate1.ToString().Trim();
										dataRow["pydis"] = rate2.ToString().Trim();
										dataRow["unqbarcd"] = productCode.Trim();
										dataRow["taxdesc"] = tax.Trim();
										dataRow["prdpack"] = packing.Trim();
										dataRow["sysrec"] = sysRec.Trim();
										dataRow["TxOnQty"] = taxOnQty.Trim();
										dataRow["TxOnRt"] = taxOnRate.Trim();
										dataRow["TxAftDis"] = taxAfterDisc.Trim();
										dataRow["TxBfDis"] = taxBeforeDisc.Trim();
										dataRow["Sdamt"] = sdAmount.Trim();
										dataRow["TdAmt"] = tdAmount.Trim();
										dataRow["RateVar"] = rateVariation.Trim();
										dataRow["ActualRt"] = actualRate.Trim();
										dataRow["ClStk"] = closingStock.Trim();
										dataRow["TxRt"] = taxRate.Trim();
										dataRow["RQ"] = returnQuantity.ToString().Trim();
										dataRow["SDisc"] = sDisc.Trim();
										dataRow["QtyBack"] = quantityBackup.ToString().Trim();
										dataRow["batchid1"] = batchId1.Trim();
										dataRow["Box"] = box.Trim();
										dataRow["Case"] = caseText.Trim();
										dataRow["Loose"] = loose.Trim();
										dataRow["site"] = remarks.Trim();
										dataRow["SlNo1"] = slNo1;
										dataRow["size"] = size;
										dataRow["LocSysprd"] = locSysPrd;
										dataRow["LocBatchid"] = locBatchId;
										dataRow["expmnth"] = expiryText;
										// As in the MBIU branch, the line exists in the table only
										// once this Add succeeds.
										dtSaleU.Rows.Add(dataRow);
									}
								}
							}
						}
					}
				}
			}
			catch
			{
			}
		}
	}
}
