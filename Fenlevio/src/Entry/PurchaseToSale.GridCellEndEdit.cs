/*
 * Handles the end of an edit in the purchase grid DGV_Purchase by recalculating the edited row and
 * passing the changes to the database and to the rest of the form. The row is tidied first. Its
 * free-to-quantity ratio and its dependent sale rates are derived next. Cells are then colored and
 * net and discount amounts are set. The row is then either saved at once through SaveDataSinglePur
 * or updated through UpdtSingleD, after which GetTax, a margin figure and DispSubTotalValue
 * follow. State is shared with the rest of the form through fields such as RIndex, flg,
 * sysnoGlobal, str, flgTax and values ending in G, and at the end focus is moved with keystrokes
 * and a size range can be expanded into DGV_SizeD inside PanelSize.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Microsoft.Office.Interop.Excel;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using System.Web.Script.Serialization;
using CrystalDecisions.CrystalReports.Engine;

namespace Fenlevio.Entry
{
    public partial class PurchaseToSale : Form
    {
        private void DGV_Purchase_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // dt_today is built from txtBillDt through GlobalClass.YYYY_MM_DD and
            // Convert.ToDateTime, so a bill date text that does not parse throws here, before any
            // cell is touched.
            DateTime dt_today = Convert.ToDateTime(GlobalClass.YYYY_MM_DD(txtBillDt));

            // An edit to the expiry cell is handed to CheckExpiry with the current row's index
            // before the cleanup and recalculation that follow.
            if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnExDt"])
            {
                CheckExpiry(DGV_Purchase.CurrentRow.Index);
            }



            // For the type, size and expiry cells, a non-null value is read as text. Type and
            // expiry are passed through GlobalClass.ReplaceChar and written back, while size is
            // left exactly as typed.
            if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnType"] || DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnSize"] || DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnExDt"])
            {
                if (DGV_Purchase.CurrentCell.Value != null)
                {
                    string s = DGV_Purchase.CurrentCell.Value.ToString(); 

                    if (!(DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnSize"]))
                    {
                        DGV_Purchase.CurrentCell.Value = GlobalClass.ReplaceChar(s);
                    }
                    
                    // Turning AllowUserToAddRows off removes the grid's empty new-row line, and
                    // nothing in this handler turns it back on.
                    DGV_Purchase.AllowUserToAddRows = false;
                }
            }


            // Everything from here to DispSubTotalValue needs at least one row, because e.RowIndex
            // and RIndex index Rows directly without their own range checks in most places.
            if (DGV_Purchase.Rows.Count > 0)
            {

                // Only edits to the listed code, rate, discount, free, tax, quantity and ratio
                // cells lead into the rate derivation and amount recalculation. Other columns,
                // ColumnTotal among them, go straight to the scheme-discount block and the
                // subtotal refresh.
                if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPrdCode"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnHsnCode"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnType"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSize"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnExDt"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMRP"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnReRate"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSDisc"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxid"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate1"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate2"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate3"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTrRate"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnStkRate"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["colShq"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["colShF"])
                {


                    // Setting flgTax to 1 makes the first clause of the change test further down
                    // true. Once rows exist, the amount recalculation and GetTax therefore run for
                    // every edit that reaches this branch, whether or not a compared value
                    // differs.
                    flgTax = 1;
                    double PRate = 0;
                    double MRP = 0;
                    double RRate = 0;
                    double ValrSLRtOn = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColSlRtOn"].Value);
                    double ValrSTRtOn = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColStkRtOn"].Value);
                    double ValrTRRtOn = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColTrnRtOn"].Value);
                    double ValrR1RtOn = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColRt1RtOn"].Value);
                    double ValrR2RtOn = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColRt2RtOn"].Value);
                    double ValrSLRt = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColSlRt"].Value);
                    double ValrSTRt = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColStkRt"].Value);
                    double ValrTRRt = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColTrnRt"].Value);
                    double ValrR1Rt = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColRt1Rt"].Value);
                    double ValrR2Rt = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColRt2Rt"].Value);

                    // ValrShQ and ValrShF are the row's quantity and free quantity, used to reduce
                    // the pair to a simple ratio in colShq and colShF.
                    double ValrShQ = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColumnQnty"].Value);
                    double ValrShF = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColumnFree"].Value);

                    double ShQ = 0;
                    double ShF = 0;

                    // The ratio is recomputed only when the edited row has both quantity and free
                    // above zero and one of those two cells was the one edited. Otherwise colShq
                    // and colShF keep their earlier values.
                    if (Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value) > 0 && Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value) > 0)
                    {
                        if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"])
                        {
                            // The larger value is divided by the smaller and the smaller side
                            // becomes 1. Quantity 10 with free 2 gives colShq 5 and colShF 1,
                            // quantity 2 with free 10 gives 1 and 5, and 6 against 6 gives 1 and
                            // 1. An uneven ratio stays fractional, so 10 against 4 gives 2.5 to 1.
                            if (ValrShF > 0 && ValrShQ > ValrShF)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["colShq"].Value = ValrShQ / ValrShF;
                                DGV_Purchase.Rows[RIndex].Cells["colShF"].Value = 1;
                            }
                            else if (ValrShF == 0)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["colShq"].Value = 0;
                                DGV_Purchase.Rows[RIndex].Cells["colShF"].Value = 0;
                            }
                            else if (ValrShF > ValrShQ)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["colShF"].Value = ValrShF / ValrShQ;
                                DGV_Purchase.Rows[RIndex].Cells["colShq"].Value = 1;
                            }
                            else if (ValrShF == ValrShQ)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["colShq"].Value = 1;
                                DGV_Purchase.Rows[RIndex].Cells["colShF"].Value = 1;
                            }




                            ShQ = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["colShq"].Value);
                            ShF = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["colShF"].Value);
                        }


                    }

                    // When quantity or free is edited to zero on a row that already has an id in
                    // ColumnId, the matching invtran record is zeroed at once, including its
                    // discount fields, and stamped with SessnId. The test compares the cell text
                    // with "0", so a value shown as 0.00 does not match.
                    if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"])
                    {
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value != null && DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value != null)
                        {
                            if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value.ToString() == "0" && DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value.ToString() == "0")
                            {
                                if (DGV_Purchase.Rows[RIndex].Cells["ColumnId"].Value != null && DGV_Purchase.Rows[RIndex].Cells["ColumnId"].Value.ToString() != "")
                                {
                                    // The record is found by sysrec, taken from ColumnId, and the
                                    // command runs on the shared GlobalClassSqlSev.Sqlcon
                                    // connection; ExecuteNonQuery throws if that connection is not
                                    // open.
                                    SqlCommand command1 = new SqlCommand("update invtran set sessnid=@sessnid, qty=0,free=0,rq=0,disper=0,disamnt=0,spldisamt=0 where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                                    command1.Parameters.AddWithValue("@sessnid", Convert.ToString(SessnId) ?? "");
                                    command1.Parameters.AddWithValue("@sysrec", DGV_Purchase.Rows[RIndex].Cells["ColumnId"].Value.ToString());
                                    command1.ExecuteNonQuery();
                                }
                            }


                        }

                    }

                    // Rows whose ColumnChladjsysid is set and not "0" end up with quantity plus
                    // free equal to ColumnTotalQnty, except when both quantity and free are zero.
                    if (DGV_Purchase.Rows[RIndex].Cells["ColumnChladjsysid"].Value != null && DGV_Purchase.Rows[RIndex].Cells["ColumnChladjsysid"].Value.ToString() != "0")
                    {
                        // With a ColumnTotalQnty of 12, a quantity of 10 sets free to 2. A
                        // quantity of 15 fails this test, so the else branch clamps quantity to 12
                        // and free to 0.
                        if (Convert.ToDecimal(DGV_Purchase.Rows[RIndex].Cells["ColumnQnty"].Value) <= Convert.ToDecimal(DGV_Purchase.Rows[RIndex].Cells["ColumnTotalQnty"].Value))
                        {
                            if (Convert.ToDecimal(DGV_Purchase.Rows[RIndex].Cells["ColumnQnty"].Value) != 0 || Convert.ToDecimal(DGV_Purchase.Rows[RIndex].Cells["ColumnFree"].Value) != 0)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnFree"].Value = Convert.ToDecimal(DGV_Purchase.Rows[RIndex].Cells["ColumnTotalQnty"].Value) - Convert.ToDecimal(DGV_Purchase.Rows[RIndex].Cells["ColumnQnty"].Value);
                            }
                            else
                            {
                                // When quantity and free are both zero, nothing is recalculated.
                                // Instead the existing invtran record gets sysno from
                                // ColumnChladjsysid along with the current SessnId.
                                if (DGV_Purchase.Rows[RIndex].Cells["ColumnId"].Value != null && DGV_Purchase.Rows[RIndex].Cells["ColumnId"].Value.ToString() != "")
                                {
                                    SqlCommand command1 = new SqlCommand("update invtran set  sessnid=@sessnid, sysno=@sysno where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                                    command1.Parameters.AddWithValue("@sessnid", Convert.ToString(SessnId) ?? "");
                                    command1.Parameters.AddWithValue("@sysno", DGV_Purchase.Rows[RIndex].Cells["ColumnChladjsysid"].Value.ToString());
                                    command1.Parameters.AddWithValue("@sysrec", DGV_Purchase.Rows[RIndex].Cells["ColumnId"].Value.ToString());
                                    command1.ExecuteNonQuery();
                                }
                            }
                        }
                        else
                        {
                            DGV_Purchase.Rows[RIndex].Cells["ColumnQnty"].Value = Convert.ToDecimal(DGV_Purchase.Rows[RIndex].Cells["ColumnTotalQnty"].Value);
                            DGV_Purchase.Rows[RIndex].Cells["ColumnFree"].Value = 0;
                        }
                    }


                    // PRate, MRP and RRate stay 0 when their cells are empty or zero. They are
                    // read once here and then used by the rate formulas and the color checks that
                    // follow.
                    if (Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColumnPRate"].Value) != 0)
                    {
                        PRate = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColumnPRate"].Value);
                    }
                    if (Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColumnMRP"].Value) != 0)
                    {
                        MRP = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColumnMRP"].Value);
                    }
                    if (Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColumnReRate"].Value) != 0)
                    {
                        RRate = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColumnReRate"].Value);
                    }

                    // Editing the purchase rate recomputes every derived rate whose On value is 1
                    // and whose percentage is non-zero, as PRate plus that percentage. For
                    // example, PRate 80 with ColSlRt 25 writes 100 into ColumnReRate.
                    if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[RIndex].Cells["ColumnPRate"])
                    {
                        if (ValrSLRtOn == 1 && ValrSLRt != 0)
                        {
                            // When GlobalClass.FormulaSaleRateRoundOff is set, results are rounded
                            // to whole units by Math.Round. Its default banker's rounding turns
                            // 82.5 into 82 and 83.5 into 84.
                            if (GlobalClass.FormulaSaleRateRoundOff == false)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnReRate"].Value = Convert.ToDouble(PRate + PRate * (ValrSLRt / 100));
                            }
                            else
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnReRate"].Value = Math.Round(Convert.ToDouble(PRate + PRate * (ValrSLRt / 100)), 0);
                            }
                        }
                        if (ValrSTRtOn == 1 && ValrSTRt != 0)
                        {
                            if (GlobalClass.FormulaSaleRateRoundOff == false)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnStkRate"].Value = Convert.ToDouble(PRate + PRate * (ValrSTRt / 100));
                            }
                            else
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnStkRate"].Value = Math.Round(Convert.ToDouble(PRate + PRate * (ValrSTRt / 100)), 0);
                            }
                        }

                        if (ValrTRRtOn == 1 && ValrTRRt != 0)
                        {
                            if (GlobalClass.FormulaSaleRateRoundOff == false)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnTrRate"].Value = Convert.ToDouble(PRate + PRate * (ValrTRRt / 100));
                            }
                            else
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnTrRate"].Value = Math.Round(Convert.ToDouble(PRate + PRate * (ValrTRRt / 100)), 0);
                            }

                        }
                        if (ValrR1RtOn == 1 && ValrR1Rt != 0)
                        {
                            if (GlobalClass.FormulaSaleRateRoundOff == false)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRate1"].Value = Convert.ToDouble(PRate + PRate * (ValrR1Rt / 100));
                            }
                            else
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRate1"].Value = Math.Round(Convert.ToDouble(PRate + PRate * (ValrR1Rt / 100)), 0);
                            }
                        }
                        if (ValrR2RtOn == 1 && ValrR2Rt != 0)
                        {
                            if (GlobalClass.FormulaSaleRateRoundOff == false)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRate2"].Value = Convert.ToDouble(PRate + PRate * (ValrR2Rt / 100));
                            }
                            else
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRate2"].Value = Math.Round(Convert.ToDouble(PRate + PRate * (ValrR2Rt / 100)), 0);
                            }
                        }
                        double DefaultMrpFormula = Convert.ToDouble(GlobalClass.GetSetting("section", "FixMrpPercntFormula", "0"));
                        if(DefaultMrpFormula>0)
                        {
                            DGV_Purchase.Rows[RIndex].Cells["ColumnMRP"].Value = Convert.ToDouble(PRate + PRate * (DefaultMrpFormula / 100));
                        }
                    }

                    // Editing MRP recomputes each derived rate whose On value is 2 as MRP less its
                    // percentage. MRP 200 with ColTrnRt 10 writes 180 into ColumnTrRate, and
                    // rounding follows the same FormulaSaleRateRoundOff switch.
                    if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[RIndex].Cells["ColumnMRP"])
                    {
                        if (ValrSLRtOn == 2 && ValrSLRt != 0)
                        {
                            if (GlobalClass.FormulaSaleRateRoundOff == false)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnReRate"].Value = Convert.ToDouble(MRP - MRP * (ValrSLRt / 100));
                            }
                            else
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnReRate"].Value = Math.Round(Convert.ToDouble(MRP - MRP * (ValrSLRt / 100)), 0);
                            }
                        }
                        if (ValrSTRtOn == 2 && ValrSTRt != 0)
                        {
                            if (GlobalClass.FormulaSaleRateRoundOff == false)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnStkRate"].Value = Convert.ToDouble(MRP - MRP * (ValrSTRt / 100));
                            }
                            else
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnStkRate"].Value = Math.Round(Convert.ToDouble(MRP - MRP * (ValrSTRt / 100)), 0);
                            }
                        }
                        if (ValrTRRtOn == 2 && ValrTRRt != 0)
                        {
                            if (GlobalClass.FormulaSaleRateRoundOff == false)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnTrRate"].Value = Convert.ToDouble(MRP - MRP * (ValrTRRt / 100));
                            }
                            else
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnTrRate"].Value = Math.Round(Convert.ToDouble(MRP - MRP * (ValrTRRt / 100)), 0);
                            }
                        }
                        if (ValrR1RtOn == 2 && ValrR1Rt != 0)
                        {
                            if (GlobalClass.FormulaSaleRateRoundOff == false)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRate1"].Value = Convert.ToDouble(MRP - MRP * (ValrR1Rt / 100));
                            }
                            else
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRate1"].Value = Math.Round(Convert.ToDouble(MRP - MRP * (ValrR1Rt / 100)), 0);
                            }
                        }
                        if (ValrR2RtOn == 2 && ValrR2Rt != 0)
                        {
                            if (GlobalClass.FormulaSaleRateRoundOff == false)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRate2"].Value = Convert.ToDouble(MRP - MRP * (ValrR2Rt / 100));
                            }
                            else
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRate2"].Value = Math.Round(Convert.ToDouble(MRP - MRP * (ValrR2Rt / 100)), 0);
                            }
                        }
                    }
                    // Editing the resale rate applies each On value of 3 as a reduction from
                    // RRate. With ColSlRtOn at 3 this also replaces the resale rate just typed, so
                    // 150 with ColSlRt 20 becomes 120, while the other targets are still computed
                    // from the typed 150.
                    if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[RIndex].Cells["ColumnReRate"])
                    {
                        if (ValrSLRtOn == 3 && ValrSLRt != 0)
                        {
                            if (GlobalClass.FormulaSaleRateRoundOff == false)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnReRate"].Value = Convert.ToDouble(RRate - RRate * (ValrSLRt / 100));
                            }
                            else
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnReRate"].Value = Math.Round(Convert.ToDouble(RRate - RRate * (ValrSLRt / 100)), 0);
                            }
                        }
                        if (ValrSTRtOn == 3 && ValrSTRt != 0)
                        {
                            if (GlobalClass.FormulaSaleRateRoundOff == false)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnStkRate"].Value = Convert.ToDouble(RRate - RRate * (ValrSTRt / 100));
                            }
                            else
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnStkRate"].Value = Math.Round(Convert.ToDouble(RRate - RRate * (ValrSTRt / 100)), 0);
                            }
                        }
                        if (ValrTRRtOn == 3 && ValrTRRt != 0)
                        {
                            if (GlobalClass.FormulaSaleRateRoundOff == false)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnTrRate"].Value = Convert.ToDouble(RRate - RRate * (ValrTRRt / 100));
                            }
                            else
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnTrRate"].Value = Math.Round(Convert.ToDouble(RRate - RRate * (ValrTRRt / 100)), 0);
                            }
                        }
                        if (ValrR1RtOn == 3 && ValrR1Rt != 0)
                        {
                            if (GlobalClass.FormulaSaleRateRoundOff == false)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRate1"].Value = Convert.ToDouble(RRate - RRate * (ValrR1Rt / 100));
                            }
                            else
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRate1"].Value = Math.Round(Convert.ToDouble(RRate - RRate * (ValrR1Rt / 100)), 0);
                            }
                        }
                        if (ValrR2RtOn == 3 && ValrR2Rt != 0)
                        {
                            if (GlobalClass.FormulaSaleRateRoundOff == false)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRate2"].Value = Convert.ToDouble(RRate - RRate * (ValrR2Rt / 100));
                            }
                            else
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRate2"].Value = Math.Round(Convert.ToDouble(RRate - RRate * (ValrR2Rt / 100)), 0);
                            }
                        }
                    }

                    // An MRP below the purchase rate turns the MRP cell light pink. Otherwise,
                    // when ColumnRate3 holds something other than empty or the text "0.00", MRP is
                    // compared with it: lower gives light green, higher gives pink and equal gives
                    // white. Without a Rate3 the cell is white.
                    if (MRP < PRate)
                    {
                        DGV_Purchase.Rows[RIndex].Cells["ColumnMRP"].Style.BackColor = Color.LightPink;
                    }
                    else
                    {
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate3"].Value != null && DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate3"].Value.ToString() != "" && DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate3"].Value.ToString() != "0.00")
                        {
                            if (Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMrp"].Value) < Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate3"].Value))
                            {
                                DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMrp"].Style.BackColor = Color.LightGreen;

                            }
                            else if (Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMrp"].Value) > Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate3"].Value))
                            {
                                DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMrp"].Style.BackColor = Color.Pink;

                            }
                            else
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnMRP"].Style.BackColor = Color.White;
                            }
                        }
                        else
                        {
                            DGV_Purchase.Rows[RIndex].Cells["ColumnMRP"].Style.BackColor = Color.White;
                        }
                    }



                    // The resale rate cell turns light pink when it is under the purchase rate, or
                    // when a non-zero MRP is under it, as with PRate 80 and RRate 75, or MRP 100
                    // and RRate 110. A zero MRP never triggers the second test.
                    if (RRate < PRate || (MRP < RRate && MRP != 0))
                    {
                        DGV_Purchase.Rows[RIndex].Cells["ColumnReRate"].Style.BackColor = Color.LightPink;
                    }
                    else
                    {
                        DGV_Purchase.Rows[RIndex].Cells["ColumnReRate"].Style.BackColor = Color.White;
                    }




                    DGV_Purchase.AllowUserToAddRows = false;
                    // These decimals are read again from the edited row e.RowIndex, so they
                    // include any rates, quantities and free values written back in the steps
                    // before. A null cell leaves its value at 0.
                    Decimal ColumnQnty = 0;
                    Decimal ColumnFree = 0;
                    Decimal ColumnTotal = 0;
                    Decimal SRate = 0;
                    Decimal MRP1 = 0;
                    Decimal Rate3 = 0;
                    Decimal TrnRt = 0;
                    Decimal StkRate = 0;
                    Decimal DiscAmt = 0;
                    Decimal Pdisc = 0;
                    Decimal Sdisc = 0;
                    Decimal Bdisc = 0;
                    Decimal Rate1 = 0;
                    Decimal Rate2 = 0;
                    Decimal PRate1 = 0;
                    int TaxId = 0;
                    int TxBfDis = 0;
                    int ltIncl = 0;
                    int stype = 0;
                    int saltype = 0;
                    if (DGV_Purchase.Rows.Count > 0)
                    {
                        // Convert.ToDecimal and Convert.ToInt32 accept numbers or numeric text
                        // here, and a cell holding text that is not a number throws
                        // FormatException.
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value != null)
                        {
                            ColumnQnty = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value);
                            DGV_Purchase.AllowUserToAddRows = false;
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value != null)
                        {
                            ColumnFree = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value);

                        }
                        ColumnTotal = (ColumnQnty + ColumnFree);
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"].Value != null)
                        {
                            Pdisc = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSDisc"].Value != null)
                        {
                            Sdisc = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSDisc"].Value);
                        }

                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnReRate"].Value != null)
                        {
                            SRate = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnReRate"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMRP"].Value != null)
                        {
                            MRP1 = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMRP"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnStkRate"].Value != null)
                        {
                            StkRate = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnStkRate"].Value);
                        }

                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTrRate"].Value != null)
                        {
                            TrnRt = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTrRate"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate1"].Value != null)
                        {
                            Rate1 = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate1"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate2"].Value != null)
                        {
                            Rate2 = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate2"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate3"].Value != null)
                        {
                            Rate3 = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate3"].Value);
                        }

                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"].Value != null)
                        {
                            PRate1 = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxid"].Value != null)
                        {
                            TaxId = Convert.ToInt32(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxid"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value != null)
                        {
                            DiscAmt = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColStype"].Value != null)
                        {
                            stype = Convert.ToInt32(DGV_Purchase.Rows[e.RowIndex].Cells["ColStype"].Value);
                        }
                        // The invtran zeroing for a quantity and free of "0" is repeated here.
                        // This time only qty and free are cleared, and RIndex is checked against
                        // the row count first.
                        if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"])
                        {
                            if (RIndex < DGV_Purchase.Rows.Count)
                            {
                                if (DGV_Purchase.Rows[RIndex].Cells["ColumnId"].Value != null && DGV_Purchase.Rows[RIndex].Cells["ColumnId"].Value.ToString() != "")
                                {
                                    if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value != null && DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value != null)
                                    {
                                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value.ToString() == "0" && DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value.ToString() == "0")
                                        {
                                            SqlCommand command1 = new SqlCommand("update invtran set sessnid=@sessnid, qty=0,free=0 where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                                            command1.Parameters.AddWithValue("@sessnid", Convert.ToString(SessnId) ?? "");
                                            command1.Parameters.AddWithValue("@sysrec", DGV_Purchase.Rows[RIndex].Cells["ColumnId"].Value.ToString());
                                            command1.ExecuteNonQuery();
                                        }
                                    }


                                }
                            }
                        }

                        // saltype is the sale-type combo's SelectedIndex plus one, so the first
                        // entry gives 1 and no selection gives 0. TxBfDis and ltIncl are fixed at
                        // 0 and 1 and, like saltype, take part only in the change tests. Bdisc is
                        // the bill discount from txtDiscp.
                        saltype = cmbSaletype.SelectedIndex + 1;
                        TxBfDis = 0;
                        ltIncl = 1;
                        Bdisc = Convert.ToDecimal(txtDiscp.Value);
                        Decimal subT = 0;


                        // Each value is compared with a field of the same name ending in G, and
                        // any difference, or flgTax at 1, starts the recalculation. The G fields
                        // are not assigned anywhere in this handler.
                        if (flgTax == 1 || ColumnQnty != qntyG || ColumnFree != freeG || ColumnTotal != totQntyG || SRate != SRateG || MRP1 != MRPG || TrnRt != TrnRtG || DiscAmt != DiscAmtG || Pdisc != PdiscG || Sdisc != SdiscG || Bdisc != BdiscG || TxBfDis != TxBfDisG || ltIncl != ltInclG || stype != stypeG || saltype != saltypeG || Rate1 != Rate1G || Rate2 != Rate2G || Rate3 != Rate3G)
                        {

                            if (stype == 4) //if stype is return then -qnty
                            {
                                // Quantity 5 with free 1 becomes -5 with a total of -6, while
                                // ColumnFree stays positive. Only these locals change here, and
                                // the negative values flow into subT, the instant-save test and
                                // the update test.
                                ColumnQnty = 0 - ColumnQnty;
                                ColumnTotal = 0 - ColumnTotal;
                            }


                            // Only paid quantity is charged, not free. PRate1 50 with quantity 10
                            // and ColumnDiscp 5 gives subT 500 and DiscAmt 25, and ColumnNetAmt
                            // receives subT before discount in both branches that follow.
                            subT = PRate1 * (ColumnQnty);
                            DiscAmt = (subT) * (Pdisc / 100);
                            // Rows with ColStype 9 skip writing ColumnNetAmt and ColumnDiscAmt, so
                            // those cells keep whatever they held.
                            if (stype != 9)
                            {
                                // With a zero discount percent, the discount amount is written
                                // back as 0 only when ColumnDiscp itself was edited. A value
                                // already in ColumnDiscAmt is left alone when another cell was
                                // edited.
                                if (Pdisc == 0)
                                {
                                    DGV_Purchase.Rows[e.RowIndex].Cells["ColumnNetAmt"].Value = subT;
                                    if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"])
                                    {
                                        DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value = DiscAmt;
                                    }
                                }
                                else
                                {
                                    Decimal Total = subT - (subT * (Pdisc / 100));
                                    DGV_Purchase.Rows[e.RowIndex].Cells["ColumnNetAmt"].Value = subT;
                                    DiscAmt = (subT) * (Pdisc / 100);
                                    DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value = DiscAmt;
                                }
                            }

                            // A positive bill discount in txtDiscp is applied again by calling
                            // txtDiscp_ValueChanged with this handler's own sender and event
                            // arguments.
                            if (txtDiscp.Value > 0)
                            {
                                txtDiscp_ValueChanged(sender, e);
                            }



                            // Id stays "0" when ColumnId is null. An id cell holding an empty
                            // string is not "0", so such a row never takes the instant-save path.
                            String Id = "0";
                            if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnId"].Value != null)
                            {
                                Id = DGV_Purchase.Rows[e.RowIndex].Cells["ColumnId"].Value.ToString();
                            }
                            // A row is saved at once only when flg is 1, sysnoGlobal is still 0,
                            // the row has no id and its total is non-zero. InStantSave is true
                            // just for the duration of the SaveDataSinglePur call, after which the
                            // entries left in str are copied into the row.
                            if (flg == 1 && sysnoGlobal == 0 && Id == "0" && ColumnTotal != 0)
                            {
                                InStantSave = true;
                                SaveDataSinglePur();
                                InStantSave = false;
                                int entryIdx = 0;

                                // str is expected to hold "id~batchId" entries ending in a null
                                // entry. Every entry is written into the same edited row, so the
                                // last one wins. An entry without '~' throws inside the try, and
                                // then entryIdx is not advanced.
                                while (str[entryIdx] != null)
                                {
                                    String[] arrSplit = null;
                                    arrSplit = str[entryIdx].Split(new char[] { '~' });
                                    try
                                    {

                                        DGV_Purchase.Rows[e.RowIndex].Cells["ColumnId"].Value = arrSplit[0];
                                        DGV_Purchase.Rows[e.RowIndex].Cells["ColumnBatchId"].Value = arrSplit[1];
                                        DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSysno"].Value = sysnoGlobal.ToString();
                                        entryIdx++;

                                    }
                                    catch { }
                                }
                                // Clearing flg means the instant save does not repeat until flg is
                                // set to 1 again. The update test just below then sees flg at 0
                                // and can call UpdtSingleD for the same row in the same pass.
                                flg = 0;
                                dtLPurchase.Rows.Clear();
                            }
                            // With flg at 0, the row is updated through UpdtSingleD only when its
                            // total is non-zero and at least one value differs from its G field;
                            // flgTax does not count in this test. dtPurchase is cleared before the
                            // call and dtLPurchase after it.
                            if (flg == 0 && ColumnTotal != 0 && DGV_Purchase.Rows.Count > 0 && (ColumnQnty != qntyG || ColumnFree != freeG || ColumnTotal != totQntyG || SRate != SRateG || MRP1 != MRPG || TrnRt != TrnRtG || DiscAmt != DiscAmtG || Pdisc != PdiscG || Sdisc != SdiscG || Bdisc != BdiscG || TxBfDis != TxBfDisG || ltIncl != ltInclG || stype != stypeG || saltype != saltypeG || Rate1 != Rate1G || Rate2 != Rate2G || Rate3 != Rate3G))
                            {
                                dtPurchase.Rows.Clear();
                                // Both dates are built month first as month/day/year from the
                                // pickers' numbers without zero padding, so a single-digit month
                                // or day stays one digit. sdate comes from txtBillDt and tdate
                                // from Dt_InputC.
                                string sdate = txtBillDt.Value.Month.ToString() + "/" + txtBillDt.Value.Day.ToString() + "/" + txtBillDt.Value.Year.ToString();
                                string tdate = Dt_InputC.Value.Month.ToString() + "/" + Dt_InputC.Value.Day.ToString() + "/" + Dt_InputC.Value.Year.ToString();
                                DGV_Purchase.AllowUserToAddRows = false;

                                // UpdtSingleD receives the bill number in sysnoGlobal, the two
                                // date strings with tdate before sdate, and the edited row's
                                // index.
                                UpdtSingleD(sysnoGlobal, tdate, sdate, e.RowIndex);

                                dtLPurchase.Rows.Clear();
                            }

                            // GetTax runs on every pass through the recalculation block, after any
                            // save or update, for the edited row.
                            GetTax(e.RowIndex);

                        }




                    }
                    // RowInsert is a field that this handler reads but never sets. When it is
                    // true, UpdatePurchase runs after the recalculation.
                    if (RowInsert)
                    {
                        UpdatePurchase();
                    }
                    // The margin is the share of MRP left after the unit cost, where the unit cost
                    // is ColumnTotal spread over quantity plus free. MRP 100 with a total of 880
                    // over 10 plus 1 units gives a unit cost of 80 and a margin of 20. A zero unit
                    // count or a zero MRP leaves ColumnMargin unchanged.
                    if (DGV_Purchase.Rows.Count > 0)
                    {
                        Decimal MRPValue = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMrp"].Value);
                        Decimal subTotal = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTotal"].Value);
                        Decimal prGetRate = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value) + Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value);
                        if (prGetRate != 0)
                        {
                            if (MRPValue != 0)
                            {
                                Decimal percentage = (100 * ((MRPValue - subTotal / prGetRate) / MRPValue));
                                DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMargin"].Value = percentage;
                            }
                        }
                    }

                }

                // With GlobalClass.PurchaseSchemDisc on, ColumnDiscp is multiplied by the quantity
                // instead of being taken as a percent, and ColumnTotal is rebuilt for any edited
                // column. PRate 50, quantity 10, ColumnDiscp 2 and ColTxRt 12 give a discount of
                // 20, a taxable 480 and a total of 537.6.
                if (GlobalClass.PurchaseSchemDisc)
                {
                    if (DGV_Purchase.Rows.Count > 0)
                    {
                        Double PRate = Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"].Value);
                        Double qnty = Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value);
                        Double ColumnDiscAmt = Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value) * Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"].Value);
                        DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value = ColumnDiscAmt;
                        Double ColumnDiscAmt1 = Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value);
                        Double TxRate = Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColTxRt"].Value);
                        Double Amt = (PRate * qnty) - ColumnDiscAmt;
                        Double Total = Amt + ((PRate * qnty) - ColumnDiscAmt) * (TxRate / 100);
                        DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTotal"].Value = Total;
                    }
                }
                // DispSubTotalValue is called after every edit while rows exist, after any
                // scheme-discount total has been written.
                DispSubTotalValue();

            }

            // Ending an edit in ColumnTotal is passed on, with hunx cleared first, as a Return key
            // press to DGV_Purchase_KeyDown. Every other column instead queues keystrokes that
            // move the current cell.
            if (e.ColumnIndex == DGV_Purchase.Columns["ColumnTotal"].Index)
            {
                hunx = false;
                KeyEventArgs e1 = new KeyEventArgs(Keys.Return);
                DGV_Purchase_KeyDown(DGV_Purchase, e1);
              
            }
            else
            {
                // SendKeys.Send queues the keys to the active window without waiting for them to
                // be handled. Up is skipped when the current cell is on the last row. Otherwise Up
                // comes first, which undoes a move to the row below if the grid made one when the
                // edit ended, and Right then moves one column on.
                if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.CurrentCell.RowIndex < DGV_Purchase.RowCount-1)
                {
                    SendKeys.Send("{up}");
                }
                SendKeys.Send("{right}");
            }
            if (DGV_Purchase.Rows.Count > 0)
            {

                // The size expansion runs only when row RIndex has both a size and a ColumnSysprd
                // value, and its size cell is the current cell at this point.
                if (DGV_Purchase.Rows[RIndex].Cells["ColumnSize"].Value != null && DGV_Purchase.Rows[RIndex].Cells["ColumnSysprd"].Value != null)
                {
                    if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[RIndex].Cells["ColumnSize"])
                    {

                        DGV_SizeD.Rows.Clear();
                        // The size text is split on both '-' and ',', so "6-10,2" and "6,10,2"
                        // both read as start, end and an optional step. With fewer than two parts,
                        // start and end stay 0 and no rows are made. An empty or non-numeric part
                        // makes Convert.ToInt32 throw.
                        string S1 = DGV_Purchase.Rows[RIndex].Cells["ColumnSize"].Value.ToString();
                        String[] arrSplit = null;
                        arrSplit = S1.Split(new char[] { '-', ',' });
                        int S = 0;
                        int E = 0;
                        int cn = 0;
                        if (arrSplit.Length > 1)
                        {
                            S = Convert.ToInt32(arrSplit[0]);
                            E = Convert.ToInt32(arrSplit[1]);
                        }
                        if (arrSplit.Length > 2)
                        {
                            cn = Convert.ToInt32(arrSplit[2]);
                        }

                        // A reversed range is swapped, so "10-6" gives the same sizes as "6-10".
                        if (S > E)
                        {
                            int t = S;
                            S = E;
                            E = t;
                        }
                        int Ln = E - S;
                        int n = 0;
                        // The first row takes the start size without advancing i. Each later row
                        // advances by the step, or by 1 when none is given, and the loop stops
                        // before a size would pass the end. "6-10" adds five rows with sizes 6 to
                        // 10, while "8-8" adds none and PanelSize is not shown.
                        for (int i = S; i < E && (n == 0 || i + (cn > 0 ? cn : 1) <= E); )
                        {
                            PanelSize.Visible = true;
                            PanelSize.Dock = DockStyle.Right;

                            DGV_SizeD.Rows.Add(1);
                            // Each new row copies the type, rates, tax, batch, id and rate-setting
                            // cells of row RIndex, so every size starts with the same prices and
                            // settings. ColumnNB3 is 1 on each row, and ColumnTaxType must be
                            // non-null because ToString is called on it.
                            DGV_SizeD.Rows[n].Cells["ColumnType3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnType"].Value;
                            if (n == 0)
                            {
                                DGV_SizeD.Rows[n].Cells["ColumnSize3"].Value = i;
                            }
                            else if (cn > 0)
                            {
                                // With a step that does not divide the range evenly, the last size
                                // stays at or before the end. For example, "6-11,2" gives 6, 8 and
                                // 10.
                                DGV_SizeD.Rows[n].Cells["ColumnSize3"].Value = i + cn;
                                i = i + cn;
                            }
                            else
                            {
                                DGV_SizeD.Rows[n].Cells["ColumnSize3"].Value = i + 1;
                                i++;
                            }

                            DGV_SizeD.Rows[n].Cells["ColumnPRate3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnPRate"].Value;
                            DGV_SizeD.Rows[n].Cells["ColumnMRP3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnMRP"].Value;
                            DGV_SizeD.Rows[n].Cells["ColumnReRate3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnReRate"].Value;
                            DGV_SizeD.Rows[n].Cells["ColumnStkRate3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnStkRate"].Value;
                            DGV_SizeD.Rows[n].Cells["ColumnTrRate3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnTrRate"].Value;
                            DGV_SizeD.Rows[n].Cells["ColumnTaxid3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnTaxid"].Value;
                            DGV_SizeD.Rows[n].Cells["ColumnTaxType3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnTaxType"].Value.ToString().Trim();
                            DGV_SizeD.Rows[n].Cells["ColPSys3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColPSys"].Value;
                            DGV_SizeD.Rows[n].Cells["ColSType3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColSType"].Value;
                            DGV_SizeD.Rows[n].Cells["ColumnNB3"].Value = 1;
                            DGV_SizeD.Rows[n].Cells["ColumnBatchId3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnBatchId"].Value;
                            DGV_SizeD.Rows[n].Cells["ColumnSysno3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnSysno"].Value;
                            DGV_SizeD.Rows[n].Cells["ColumnId3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnId"].Value;
                            DGV_SizeD.Rows[n].Cells["ColumnTaxAmt3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnTaxAmt"].Value;
                            DGV_SizeD.Rows[n].Cells["ColumnMark3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnMark"].Value;
                            DGV_SizeD.Rows[n].Cells["ColSlRtOn3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColSlRtOn"].Value;
                            DGV_SizeD.Rows[n].Cells["ColStkRtOn3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColStkRtOn"].Value;
                            DGV_SizeD.Rows[n].Cells["ColTrnRtOn3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColTrnRtOn"].Value;
                            DGV_SizeD.Rows[n].Cells["ColRt1RtOn3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColRt1RtOn"].Value;
                            DGV_SizeD.Rows[n].Cells["ColRt2RtOn3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColRt2RtOn"].Value;
                            DGV_SizeD.Rows[n].Cells["ColSlRt3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColSlRt"].Value;
                            DGV_SizeD.Rows[n].Cells["ColStkRt3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColStkRt"].Value;
                            DGV_SizeD.Rows[n].Cells["ColTrnRt3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColTrnRt"].Value;
                            DGV_SizeD.Rows[n].Cells["ColRt1Rt3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColRt1Rt"].Value;
                            DGV_SizeD.Rows[n].Cells["ColRt2Rt3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColRt2Rt"].Value;
                            // PanelSize is shown, docked right and sized 550 by 60 on every pass.
                            // Repeating the same values after the first row changes nothing
                            // further.
                            PanelSize.Size = new Size(550, 60);
                            n++;

                        }
                        // Focus moves into DGV_SizeD, and the first row's type cell becomes
                        // current when at least one size row was added.
                        PanelSize.Focus();
                        DGV_SizeD.Focus();
                        if (DGV_SizeD.Rows.Count > 0)
                        {
                            DGV_SizeD.CurrentCell = DGV_SizeD.Rows[0].Cells["ColumnType3"];
                        }
                    }
                }
            }
        }
    }
}
