/*
 * Handles the end of an edit in the purchase grid of the debit-note form, one pass per committed
 * cell. The pass validates the bill date and cleans text cells. It recalculates derived selling
 * rates, cell colours, line amounts and tax for the edited row. It then writes the row to the
 * database: through SaveDataSinglePur for a first save, through UpdtSingleD for a changed row, or
 * through direct invtran updates. After that it moves the caret with simulated keys, and a size
 * range typed into the size cell is expanded into the size detail grid. Form state shared with
 * other handlers includes flag, flg, flgTax, RIndex, sysnoGlobal, the str result array and the
 * G-suffixed fields that hold earlier line values.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;

namespace Fenlevio.Entry
{
	public partial class DebitNotePur : Form
	{

				/// <summary>
				/// Three row references are mixed here: CurrentRow, the event's e.RowIndex and the
				/// form field RIndex. The derived-rate and colour steps read and write row RIndex,
				/// while the amount, save and scheme steps use e.RowIndex, so both must point at
				/// the edited row for the results to land together.
				/// </summary>
				private void DGV_Purchase_CellEndEdit (object sender, DataGridViewCellEventArgs e)
				{
					// The bill date is checked with GlobalClass.IsDate. On failure a message is
					// shown and the cell is set to an empty string, so the bad text is not kept.
					if (this.DGV_Purchase.CurrentCell == this.DGV_Purchase.CurrentRow.Cells["ColBillDate"]) {
						if (GlobalClass.IsDate (this.DGV_Purchase.CurrentRow.Cells["ColBillDate"].Value.ToString ()) == false) {
							MessageBox.Show ("Invalied Date", "Message");
							this.DGV_Purchase.CurrentRow.Cells["ColBillDate"].Value = "";
						}
					}

					// For the type, size and expiry cells that have a value, type and expiry text
					// is passed through GlobalClass.ReplaceChar. Size text is left as typed
					// because it is split on '-' and ',' at the end of this method to build the
					// size rows.
					if (this.DGV_Purchase.CurrentCell == this.DGV_Purchase.CurrentRow.Cells["ColumnType"] || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.CurrentRow.Cells["ColumnSize"] || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.CurrentRow.Cells["ColumnExDt"]) {
						if (this.DGV_Purchase.CurrentCell.Value != null) {
							var txt = this.DGV_Purchase.CurrentCell.Value.ToString ();
							if (this.DGV_Purchase.CurrentCell != this.DGV_Purchase.CurrentRow.Cells["ColumnSize"]) {
								this.DGV_Purchase.CurrentCell.Value = GlobalClass.ReplaceChar (txt);
							}
							this.DGV_Purchase.AllowUserToAddRows =false;
						}
					}
					// When flag is 3, all recalculation and saving below is skipped. Only the
					// caret movement and the size expansion at the end still run.
					if (this.flag != 3) {
						decimal TotalAmount = new decimal (0);
						if (this.DGV_Purchase.Rows.Count > 0) {
							// Editing any of these cells triggers the full recalculation of the
							// row. Edits to other cells only reach the scheme-discount step,
							// renumbering and subtotal below.
							if (this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnType"] || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSize"] || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnExDt"] || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"] || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMRP"] || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnReRate"] || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"] || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"] || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSDisc"] || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"] || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSqPer"] || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSqAmt"] || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"] || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxid"] || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate1"] || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate2"] || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate3"] || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTrRate"] || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnStkRate"] || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"] || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"] || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColBillNo"] || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColBillDate"]) {
								// flgTax is set to 1 here and is not changed before the change
								// test further down. Because that test starts with flgTax == 1,
								// its block runs on every pass that reaches this point.
								this.flgTax = 1;
								double ReRate = 0;
								double SlRateL = 0;
								double MRP = 0;
								var SlRtOn = Convert.ToDouble (this.DGV_Purchase.Rows[this.RIndex].Cells["ColSlRtOn"].Value);
								var StkRtOn = Convert.ToDouble (this.DGV_Purchase.Rows[this.RIndex].Cells["ColStkRtOn"].Value);
								var TrnRtOn = Convert.ToDouble (this.DGV_Purchase.Rows[this.RIndex].Cells["ColTrnRtOn"].Value);
								var Rt1RtOn = Convert.ToDouble (this.DGV_Purchase.Rows[this.RIndex].Cells["ColRt1RtOn"].Value);
								var Rt2RtOn = Convert.ToDouble (this.DGV_Purchase.Rows[this.RIndex].Cells["ColRt2RtOn"].Value);
								var SlRt = Convert.ToDouble (this.DGV_Purchase.Rows[this.RIndex].Cells["ColSlRt"].Value);
								var StkRt = Convert.ToDouble (this.DGV_Purchase.Rows[this.RIndex].Cells["ColStkRt"].Value);
								var TrnRt = Convert.ToDouble (this.DGV_Purchase.Rows[this.RIndex].Cells["ColTrnRt"].Value);
								var Rt1Rt = Convert.ToDouble (this.DGV_Purchase.Rows[this.RIndex].Cells["ColRt1Rt"].Value);
								var Rt2Rt = Convert.ToDouble (this.DGV_Purchase.Rows[this.RIndex].Cells["ColRt2Rt"].Value);
								var Qnty = Convert.ToDouble (this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnQnty"].Value);
								var QntyF = Convert.ToDouble (this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnFree"].Value);
								// This sets the quantity-to-free ratio cells. For qty 10 and free
								// 2, colShq is 5 and colShf is 1. For qty 2 and free 10, colShf is
								// 5 and colShq is 1. For equal values both are 1. For free 0 both
								// are 0.
								if (QntyF > 0 && Qnty > QntyF) {
									this.DGV_Purchase.Rows[this.RIndex].Cells["colShq"].Value = Qnty / QntyF;
									this.DGV_Purchase.Rows[this.RIndex].Cells["colShf"].Value = 1;
								} else if (QntyF == 0) {
									this.DGV_Purchase.Rows[this.RIndex].Cells["colShq"].Value = 0;
									this.DGV_Purchase.Rows[this.RIndex].Cells["colShf"].Value = 0;
								} else if (QntyF > Qnty) {
									this.DGV_Purchase.Rows[this.RIndex].Cells["colShf"].Value = QntyF / Qnty;
									this.DGV_Purchase.Rows[this.RIndex].Cells["colShq"].Value = 1;
								} else if (QntyF == Qnty) {
									this.DGV_Purchase.Rows[this.RIndex].Cells["colShq"].Value = 1;
									this.DGV_Purchase.Rows[this.RIndex].Cells["colShf"].Value = 1;
								}
								// A zero cell leaves the local at 0. These three doubles are read
								// before any derived update below, so the colour checks and the
								// invtran update use the values as they were on entry.
								if (Convert.ToDouble (this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnPRate"].Value) != 0) {
									SlRateL = Convert.ToDouble (this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnPRate"].Value);
								}
								if (Convert.ToDouble (this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnMRP"].Value) != 0) {
									MRP = Convert.ToDouble (this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnMRP"].Value);
								}
								if (Convert.ToDouble (this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnReRate"].Value) != 0) {
									ReRate = Convert.ToDouble (this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnReRate"].Value);
								}
								// After a purchase-rate edit, every derived rate whose base is 1
								// becomes a markup on it. For example, purchase rate 100 with SlRt
								// 20 gives a retail rate of 100 + 100 × 0.20 = 120.
								if (this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnPRate"]) {
									if (SlRtOn == 1 && SlRt != 0) {
										this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnReRate"].Value = Convert.ToDouble (SlRateL + (SlRateL * (SlRt / 100)));
									}
									if (StkRtOn == 1 && StkRt != 0) {
										this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnStkRate"].Value = Convert.ToDouble (SlRateL + (SlRateL * (StkRt / 100)));
									}
									if (TrnRtOn == 1 && TrnRt != 0) {
										this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnTrRate"].Value = Convert.ToDouble (SlRateL + (SlRateL * (TrnRt / 100)));
									}
									if (Rt1RtOn == 1 && Rt1Rt != 0) {
										this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnRate1"].Value = Convert.ToDouble (SlRateL + (SlRateL * (Rt1Rt / 100)));
									}
									if (Rt2RtOn == 1 && Rt2Rt != 0) {
										this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnRate2"].Value = Convert.ToDouble (SlRateL + (SlRateL * (Rt2Rt / 100)));
									}
									// A positive FixMrpPercntFormula setting also replaces MRP
									// with a markup on the purchase rate. For example, 100 with 25
									// gives 125. The default "0" leaves MRP as it is.
									var MrpC = Convert.ToDouble (GlobalClass.GetSetting ("section", "FixMrpPercntFormula", "0"));
									if (MrpC > 0) {
										this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnMRP"].Value = Convert.ToDouble (SlRateL + (SlRateL * (MrpC / 100)));
									}
								}
								// After an MRP edit, every derived rate whose base is 2 becomes a
								// markdown from MRP. For example, MRP 200 with StkRt 10 gives 200
								// − 20 = 180.
								if (this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnMRP"]) {
									if (SlRtOn == 2 && SlRt != 0) {
										this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnReRate"].Value = Convert.ToDouble (MRP - (MRP * (SlRt / 100)));
									}
									if (StkRtOn == 2 && StkRt != 0) {
										this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnStkRate"].Value = Convert.ToDouble (MRP - (MRP * (StkRt / 100)));
									}
									if (TrnRtOn == 2 && TrnRt != 0) {
										this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnTrRate"].Value = Convert.ToDouble (MRP - (MRP * (TrnRt / 100)));
									}
									if (Rt1RtOn == 2 && Rt1Rt != 0) {
										this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnRate1"].Value = Convert.ToDouble (MRP - (MRP * (Rt1Rt / 100)));
									}
									if (Rt2RtOn == 2 && Rt2Rt != 0) {
										this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnRate2"].Value = Convert.ToDouble (MRP - (MRP * (Rt2Rt / 100)));
									}
								}
								// After a retail-rate edit, every derived rate whose base is 3
								// becomes a markdown from the retail rate read on entry.
								if (this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnReRate"]) {
									if (SlRtOn == 3 && SlRt != 0) {
										this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnReRate"].Value = Convert.ToDouble (ReRate - (ReRate * (SlRt / 100)));
									}
									if (StkRtOn == 3 && StkRt != 0) {
										this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnStkRate"].Value = Convert.ToDouble (ReRate - (ReRate * (StkRt / 100)));
									}
									if (TrnRtOn == 3 && TrnRt != 0) {
										this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnTrRate"].Value = Convert.ToDouble (ReRate - (ReRate * (TrnRt / 100)));
									}
									if (Rt1RtOn == 3 && Rt1Rt != 0) {
										this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnRate1"].Value = Convert.ToDouble (ReRate - (ReRate * (Rt1Rt / 100)));
									}
									if (Rt2RtOn == 3 && Rt2Rt != 0) {
										this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnRate2"].Value = Convert.ToDouble (ReRate - (ReRate * (Rt2Rt / 100)));
									}
								}
								// MRP turns pink when it is below the purchase rate, for example
								// MRP 90 against purchase rate 100. Otherwise it is white.
								if (MRP < SlRateL) {
									this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnMRP"].Style.BackColor = Color.LightPink;
								} else {
									this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnMRP"].Style.BackColor = Color.White;
								}
								// The retail rate turns pink when it is below the purchase rate,
								// or when it is above a nonzero MRP. An MRP of 0 disables the
								// second check.
								if (ReRate < SlRateL || (MRP < ReRate && MRP != 0)) {
									this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnReRate"].Style.BackColor = Color.LightPink;
								} else {
									this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnReRate"].Style.BackColor = Color.White;
								}
								this.DGV_Purchase.AllowUserToAddRows = false;
								// Several decimals hold values other than their names suggest.
								// Rate is the quantity, Rate1 is the free quantity, MRP1 is the
								// retail rate, MrpRate is MRP, sRate is the purchase rate, RateB
								// is the discount amount and BDisper is the scheme amount.
								decimal Rate = new decimal (0);
								decimal Rate1 = new decimal (0);
								decimal MRP1 = new decimal (0);
								decimal MrpRate = new decimal (0);
								decimal RateB = new decimal (0);
								decimal DisCountP = new decimal (0);
								decimal DisCountN = new decimal (0);
								decimal SchDisp = new decimal (0);
								decimal BDisper = new decimal (0);
								decimal BillDisc = new decimal (0);
								decimal StkRate = new decimal (0);
								decimal TrnRate = new decimal (0);
								decimal Rt1 = new decimal (0);
								decimal Rt2 = new decimal (0);
								decimal Rt3 = new decimal (0);
								decimal sRate = new decimal (0);
								int LineInc = 0;
								int BillFDis = 0;
								int STaxType1 = 0;
								int SaltaxType1 = 0;
								int STaxid1 = 0;
								// Each value is read from row e.RowIndex. A null cell leaves 0,
								// and non-numeric text makes Convert.ToDecimal throw a
								// FormatException.
								if (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value != null) {
									Rate = Convert.ToDecimal (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value);
									this.DGV_Purchase.AllowUserToAddRows = false;
								}
								if (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value != null) {
									Rate1 = Convert.ToDecimal (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value);
								}
								// TotalAmount is quantity plus free, for example 10 + 2 = 12. It
								// decides below whether the row is saved or updated.
								TotalAmount = Rate + Rate1;
								if (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"].Value != null) {
									DisCountP = Convert.ToDecimal (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"].Value);
								}
								if (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSDisc"].Value != null) {
									DisCountN = Convert.ToDecimal (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSDisc"].Value);
								}
								if (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSqPer"].Value != null) {
									SchDisp = Convert.ToDecimal (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSqPer"].Value);
								}
								if (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSqAmt"].Value != null) {
									BDisper = Convert.ToDecimal (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSqAmt"].Value);
								}
								if (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnReRate"].Value != null) {
									MRP1 = Convert.ToDecimal (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnReRate"].Value);
								}
								if (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMRP"].Value != null) {
									MrpRate = Convert.ToDecimal (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMRP"].Value);
								}
								if (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnStkRate"].Value != null) {
									StkRate = Convert.ToDecimal (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnStkRate"].Value);
								}
								if (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTrRate"].Value != null) {
									TrnRate = Convert.ToDecimal (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTrRate"].Value);
								}
								if (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate1"].Value != null) {
									Rt1 = Convert.ToDecimal (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate1"].Value);
								}
								if (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate2"].Value != null) {
									Rt2 = Convert.ToDecimal (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate2"].Value);
								}
								if (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate3"].Value != null) {
									Rt3 = Convert.ToDecimal (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate3"].Value);
								}
								if (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"].Value != null) {
									sRate = Convert.ToDecimal (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"].Value);
								}
								if (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxid"].Value != null) {
									STaxid1 = Convert.ToInt32 (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxid"].Value);
								}
								if (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value != null) {
									RateB = Convert.ToDecimal (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value);
								}
								if (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColStype"].Value != null) {
									STaxType1 = Convert.ToInt32 (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColStype"].Value);
								}
								// The sale type is the combo index plus one. LineInc is always 0
								// and BillFDis is always 1 here, and BillDisc is the bill discount
								// percent from txtDiscp.
								SaltaxType1 = this.cmbSaletype.SelectedIndex + 1;
								LineInc = 0;
								BillFDis = 1;
								BillDisc = Convert.ToDecimal (this.txtDiscp.Value);
								decimal RateD = new decimal (0);
								// The G-suffixed fields hold earlier values of the same inputs and
								// are not assigned in this method. They matter again in the second
								// comparison further down.
								if (flgTax == 1 || Rate != qntyG || Rate1 != freeG || TotalAmount != totQntyG || MRP1 != SRateG || MrpRate != MRPG || TrnRate != TrnRtG || RateB != DiscAmtG || DisCountP != PdiscG || DisCountN != SdiscG || BillDisc != BdiscG || LineInc != TxBfDisG || BillFDis != ltInclG || STaxType1 != stypeG || SaltaxType1 != saltypeG || Rt1 != Rate1G || Rt2 != Rate2G || Rt3 != Rate3G) {
									// The line amount is the purchase rate times minus the
									// quantity. Purchase rate 50 and qty 4 give RateD = −200. A
									// 10% line discount then gives RateB = −20, and the scheme
									// amount is RateD times the scheme percent.
									RateD = Convert.ToDecimal (SlRateL) * -Rate;
									RateB = RateD * (DisCountP / 100);
									BDisper = RateD * (SchDisp / 100);
									// The tax from taxcal is written as text into ColumnTaxAmt. It
									// is added into ColumnTotal only in the discounted branch
									// below.
									var TaxAmt = taxcal (MRP1, MrpRate, sRate, StkRate, Rt1, Rt2, new decimal (0), Rate, TotalAmount, RateB, STaxid1, LineInc, BillFDis, STaxType1, SaltaxType1);
									this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxAmt"].Value = TaxAmt.ToString ();
									// With no line discount, DiscAmt is 0, Total is RateD and Net
									// is RateD − 0. With a discount, RateD −200 at 10% gives Value
									// = −(−200 + 20) = 180. Total is then 180 less the
									// bill-discount percent plus tax, and Net is −200 − (−20) =
									// −180.
									if (DisCountP == 0) {
										this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value = 0;
										this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTotal"].Value = RateD;
										this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnNetAmt"].Value = RateD - RateB;
									} else {
										var Value = -(RateD - (RateD * (DisCountP / 100)));
										this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTotal"].Value = Value - Value * (BillDisc / 100) + TaxAmt;
										this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnNetAmt"].Value = RateD - RateB;
										RateB = RateD * (DisCountP / 100);
										this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value = RateB;
									}
									// This step runs after the discount step. When the scheme
									// percent is 0 it overwrites Total and Net. For example, RateD
									// −200 and RateB −20 give a Total of −220 and a Net of −220 −
									// 0.
									if (SchDisp == 0) {
										this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSqAmt"].Value = 0;
										this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTotal"].Value = RateD + RateB;
										this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnNetAmt"].Value = RateD + RateB - BDisper;
									} else {
										BDisper = RateD * (SchDisp / 100);
										this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSqAmt"].Value = BDisper;
									}
									// A positive bill discount re-runs the bill-discount handler
									// with this event's arguments after the line values are set.
									if (txtDiscp.Value > 0) {
										this.txtDiscp_ValueChanged (sender, e);
									}
									// SourceC is the row's ColumnId, or "0" when the row has none.
									// "0" marks a row not yet stored.
									var SourceC = "0";
									if (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnId"].Value != null) {
										SourceC = this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnId"].Value.ToString ();
									}
									// This is a first save of a new bill: flg is 1, sysnoGlobal is
									// 0, the row has no id and qty plus free is positive.
									// InStantSave is true only during SaveDataSinglePur.
									// Afterwards each "id~batch" entry in str, up to the first
									// null, is written into the same row, so the last entry's
									// values remain. flg is then 0 and dtLPurchase is emptied.
									if (this.flg == 1 && sysnoGlobal == 0 && SourceC == "0" && TotalAmount > 0) {
										this.InStantSave = true;
										this.SaveDataSinglePur ();
										this.InStantSave = false;
										int i = 0;
										while (str[i] != null) {
											string[] split = null;
											split = str[i].Split ('~');
											try {
												this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnId"].Value = split[0];
												this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnBatchId"].Value = split[1];
												this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSysno"].Value = sysnoGlobal.ToString ();
												i = i + 1;
											} catch {
											}
										}
										flg = 0;
										dtLPurchase.Rows.Clear ();
									} else if (flg == 0 && TotalAmount != 0 && this.DGV_Purchase.Rows.Count > 0) {
										if (Rate != qntyG || Rate1 != freeG || TotalAmount != totQntyG || MRP1 != SRateG || MrpRate != MRPG || TrnRate != TrnRtG || RateB != DiscAmtG || DisCountP != PdiscG || DisCountN != SdiscG || BillDisc != BdiscG || LineInc != TxBfDisG || BillFDis != ltInclG || STaxType1 != stypeG || SaltaxType1 != saltypeG || Rt1 != Rate1G || Rt2 != Rate2G || Rt3 != Rate3G) {
											str = new string[9999];
											dtPurchase.Rows.Clear ();
											// Both dates are built as month/day/year without zero
											// padding, so month 3 and day 7 give "3/7/" followed
											// by the year.
											string DDate = txtBillDt.Value.Month.ToString () + "/" + txtBillDt.Value.Day.ToString () + "/" + txtBillDt.Value.Year.ToString ();
											string Dt = Dt_InputC.Value.Month.ToString () + "/" + Dt_InputC.Value.Day.ToString () + "/" + Dt_InputC.Value.Year.ToString ();
											this.DGV_Purchase.AllowUserToAddRows = false;
											UpdtSingleD (sysnoGlobal, Dt, DDate, e.RowIndex);
											int i = 0;
											while (str[i] != null) {
												string[] split = null;
												split = str[i].Split ('~');
												if (split.Length > 0) {
													this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnId"].Value = split[0];
													this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnBatchId"].Value = split[1];
													this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSysno"].Value = sysnoGlobal.ToString ();
													i = i + 1;
												}
											}
											dtLPurchase.Rows.Clear ();
										}
									}
									// Edits to quantity, free, discount percent, scheme percent,
									// purchase rate or MRP also update the stored invtran row
									// directly, matched by sysrec. This happens only when row
									// RIndex already has a nonempty id.
									if (this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"] || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"] || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"] || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSqPer"] || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPrate"] || this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMrp"]) {
										if (this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnId"].Value != null && this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnId"].Value.ToString () != "") {
											// The zero test compares the cell text with "0". A
											// value such as "0.00" therefore goes to the full
											// update instead of this one.
											if (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value != null && this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value != null && this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value.ToString () == "0" && this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value.ToString () == "0") {
												SqlCommand cmd = new SqlCommand ("update invtran set qty=0,free=0 where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
												cmd.Parameters.AddWithValue ("@sysrec", this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnId"].Value.ToString ());
												cmd.ExecuteNonQuery ();
											} else {
												// mrp, retrate and prate come from the doubles read
												// on entry, before any derived update. rq is the
												// signed line amount RateD, and disamnt is the
												// signed discount RateB.
												SqlCommand cmd = new SqlCommand ("update invtran set qty=@qty,free=@free,mrp=@mrp,retrate=@retrate,prate=@prate,rq=@rq,disper=@disper,disamnt=@disamnt,sqper=@sqper,sqAmt=@sqAmt  where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
												cmd.Parameters.AddWithValue ("@qty", Rate);
												cmd.Parameters.AddWithValue ("@free", Rate1);
												cmd.Parameters.AddWithValue ("@mrp", MRP);
												cmd.Parameters.AddWithValue ("@retrate", ReRate);
												cmd.Parameters.AddWithValue ("@prate", SlRateL);
												cmd.Parameters.AddWithValue ("@rq", RateD);
												cmd.Parameters.AddWithValue ("@disper", DisCountP);
												cmd.Parameters.AddWithValue ("@disamnt", RateB);
												cmd.Parameters.AddWithValue ("@sqper", SchDisp);
												cmd.Parameters.AddWithValue ("@sqAmt", BDisper);
												cmd.Parameters.AddWithValue ("@sysrec", this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnId"].Value.ToString ());
												cmd.ExecuteNonQuery ();
											}
										}
									}
									// GetTax runs for the edited row after the amounts and the
									// database writes are done.
									this.GetTax (e.RowIndex);
								}
							}
							// With GlobalClass.PurchaseSchemDisc on, ColumnDiscp acts as a
							// per-unit amount, and ColumnTotal is recomputed from MRP and the tax
							// rate. For example, MRP 50, qty 4 and discount 2 give a discount of 8
							// and a base of 192. At 5% tax the Total is 192 + 9.6 = 201.6. This
							// step runs after every edit that reaches this block, not only the
							// cells listed above.
							if (GlobalClass.PurchaseSchemDisc) {
								if (this.DGV_Purchase.Rows.Count > 0) {
									var PRate = Convert.ToDouble (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"].Value);
									var RePrate = Convert.ToDouble (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMrp"].Value);
									var Qty = Convert.ToDouble (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value);
									var prdis = Convert.ToDouble (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value) * Convert.ToDouble (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"].Value);
									this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value = prdis;
									var discount = Convert.ToDouble (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value);
									var taper = Convert.ToDouble (this.DGV_Purchase.Rows[e.RowIndex].Cells["ColTxRt"].Value);
									var bamkt = (RePrate * Qty) - prdis;
									var total = bamkt + ((RePrate * Qty) - prdis) * (taper / 100);
									this.DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTotal"].Value = total;
								}
							}

							// Serial numbers and the subtotal are refreshed after each edit that
							// passes the flag and row-count checks.
							this.UpdateSlno ();
							this.DispSubTotal ();
						}
					}
					// Finishing the total cell is treated as pressing Return in the grid's KeyDown
					// handler, with hunx cleared first. Any other cell sends an up key, unless the
					// edit was on the last row, and then a right key. SendKeys delivers these to
					// whichever control has focus.
					if (e.ColumnIndex == this.DGV_Purchase.Columns["ColumnTotal"].Index) {
						this.hunx = false;
						System.Windows.Forms.KeyEventArgs Key = new System.Windows.Forms.KeyEventArgs (Keys.Return);
						this.DGV_Purchase_KeyDown (this.DGV_Purchase, Key);
					} else {
						if (this.DGV_Purchase.Rows.Count > 0 && this.DGV_Purchase.CurrentCell.RowIndex < this.DGV_Purchase.RowCount - 1) {
							SendKeys.Send ("{up}");
						}
						SendKeys.Send ("{right}");
					}
					// A size entry such as "6-10" or "6-10-2" (or with commas) is expanded into
					// rows of the size grid. It needs both the size and a ColumnSysprd value, and
					// the current cell must be the size cell of row RIndex.
					if (this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnSize"].Value != null && this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnSysprd"].Value != null && this.DGV_Purchase.CurrentCell == this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnSize"]) {
						this.DGV_SizeD.Rows.Clear ();
						var size = this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnSize"].Value.ToString ();
						string[] lineSize = null;
						lineSize = size.Split ('-', ',');

						int i = 0;
						int j = 0;
						int inc = 0;
						// With fewer than two parts, both bounds stay 0 and no rows are added. A
						// non-numeric part makes Convert.ToInt32 throw. Reversed bounds are
						// swapped, so "10-6" behaves like "6-10".
						if (lineSize.Length > 1) {
							i = Convert.ToInt32 (lineSize[0]);
							j = Convert.ToInt32 (lineSize[1]);
						}
						if (lineSize.Length > 2) {
							inc = Convert.ToInt32 (lineSize[2]);
						}
						if (i > j) {
							var k = i;
							i = j;
							j = k;
						}
						var length = j - i;
						var cnt = 0;
						// The first row takes the lower bound. Each later row advances m by inc,
						// or by 1 when inc is 0, until m reaches the upper bound. So "6-10" gives
						// 6, 7, 8, 9, 10 and "6-10-2" gives 6, 8, 10. Equal bounds add no rows and
						// leave the panel hidden.
						for (int m = i; m < j; ) {
							this.PanelSize.Visible = true;
							PanelSize.Dock = DockStyle.Right;

							this.DGV_SizeD.Rows.Add (1);
							// Each size row copies the main row's type, rates, tax, ids and rate
							// settings. ColumnNB3 is always 1 for these rows.
							this.DGV_SizeD.Rows[cnt].Cells["ColumnType3"].Value = this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnType"].Value;
							if (cnt == 0) {
								this.DGV_SizeD.Rows[cnt].Cells["ColumnSize3"].Value = m;
							} else if (inc > 0) {
								this.DGV_SizeD.Rows[cnt].Cells["ColumnSize3"].Value = m + inc;
								m += inc;
							} else {
								this.DGV_SizeD.Rows[cnt].Cells["ColumnSize3"].Value = m + 1;
								m = m + 1;
							}
							this.DGV_SizeD.Rows[cnt].Cells["ColumnPRate3"].Value = this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnPRate"].Value;
							this.DGV_SizeD.Rows[cnt].Cells["ColumnMRP3"].Value = this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnMRP"].Value;
							this.DGV_SizeD.Rows[cnt].Cells["ColumnReRate3"].Value = this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnReRate"].Value;
							this.DGV_SizeD.Rows[cnt].Cells["ColumnStkRate3"].Value = this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnStkRate"].Value;
							this.DGV_SizeD.Rows[cnt].Cells["ColumnTrRate3"].Value = this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnTrRate"].Value;
							this.DGV_SizeD.Rows[cnt].Cells["ColumnTaxid3"].Value = this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnTaxid"].Value;

							this.DGV_SizeD.Rows[cnt].Cells["ColumnTaxType3"].Value = this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnTaxType"].Value;
							this.DGV_SizeD.Rows[cnt].Cells["ColPSys3"].Value = this.DGV_Purchase.Rows[this.RIndex].Cells["ColPSys"].Value;
							this.DGV_SizeD.Rows[cnt].Cells["ColSType3"].Value = this.DGV_Purchase.Rows[this.RIndex].Cells["ColSType"].Value;
							this.DGV_SizeD.Rows[cnt].Cells["ColumnNB3"].Value = 1;
							this.DGV_SizeD.Rows[cnt].Cells["ColumnBatchId3"].Value = this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnBatchId"].Value;
							this.DGV_SizeD.Rows[cnt].Cells["ColumnSysno3"].Value = this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnSysno"].Value;
							this.DGV_SizeD.Rows[cnt].Cells["ColumnId3"].Value = this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnId"].Value;
							this.DGV_SizeD.Rows[cnt].Cells["ColumnTaxAmt3"].Value = this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnTaxAmt"].Value;
							this.DGV_SizeD.Rows[cnt].Cells["ColumnMark3"].Value = this.DGV_Purchase.Rows[this.RIndex].Cells["ColumnMark"].Value;

							this.DGV_SizeD.Rows[cnt].Cells["ColSlRtOn3"].Value = this.DGV_Purchase.Rows[this.RIndex].Cells["ColSlRtOn"].Value;
							this.DGV_SizeD.Rows[cnt].Cells["ColStkRtOn3"].Value = this.DGV_Purchase.Rows[this.RIndex].Cells["ColStkRtOn"].Value;
							this.DGV_SizeD.Rows[cnt].Cells["ColTrnRtOn3"].Value = this.DGV_Purchase.Rows[this.RIndex].Cells["ColTrnRtOn"].Value;
							this.DGV_SizeD.Rows[cnt].Cells["ColRt1RtOn3"].Value = this.DGV_Purchase.Rows[this.RIndex].Cells["ColRt1RtOn"].Value;
							this.DGV_SizeD.Rows[cnt].Cells["ColRt2RtOn3"].Value = this.DGV_Purchase.Rows[this.RIndex].Cells["ColRt2RtOn"].Value;
							this.DGV_SizeD.Rows[cnt].Cells["ColSlRt3"].Value = this.DGV_Purchase.Rows[this.RIndex].Cells["ColSlRt"].Value;
							this.DGV_SizeD.Rows[cnt].Cells["ColStkRt3"].Value = this.DGV_Purchase.Rows[this.RIndex].Cells["ColStkRt"].Value;
							this.DGV_SizeD.Rows[cnt].Cells["ColTrnRt3"].Value = this.DGV_Purchase.Rows[this.RIndex].Cells["ColTrnRt"].Value;
							this.DGV_SizeD.Rows[cnt].Cells["ColRt1Rt3"].Value = this.DGV_Purchase.Rows[this.RIndex].Cells["ColRt1Rt"].Value;
							this.DGV_SizeD.Rows[cnt].Cells["ColRt2Rt3"].Value = this.DGV_Purchase.Rows[this.RIndex].Cells["ColRt2Rt"].Value;
							this.PanelSize.Size = new Size (550, 60);
							cnt = cnt + 1;
						}
						// Focus moves into the size grid. When rows were added, its first row's
						// type cell becomes the current cell so entry can continue there.
						this.PanelSize.Focus ();
						DGV_SizeD.Focus ();
						if (this.DGV_SizeD.Rows.Count > 0) {
							this.DGV_SizeD.CurrentCell = this.DGV_SizeD.Rows[0].Cells["ColumnType3"];
						}
					}
				}

	}
}
