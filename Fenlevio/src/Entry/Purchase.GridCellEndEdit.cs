/*
 * Handles the end of a cell edit in the purchase grid: it tidies the edited value, recomputes the
 * row's derived rates, quantities, discounts and margin, and writes some changes straight to the
 * database through the shared connection GlobalClassSqlSev.Sqlcon. Which steps run depends on the
 * edited column. Rack edits update stockinfo, quantity and free edits can zero or move invtran
 * lines, rate edits spread into other rate columns by percentage, and a size edit expands a range
 * into the DGV_SizeD side panel. Row changes are detected by comparing working values with the
 * form's G-suffixed fields; when they differ, the row is saved for the first time through
 * SaveDataSinglePur or updated through UpdtSingleD, and then tax and stock rate are recalculated.
 * Afterwards the sub-totals are refreshed and the selection is moved, either by a synthetic Return
 * key or by queued arrow keys.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class Purchase : Form
    {
        /// <summary>
        /// Runs for every committed cell edit. e.RowIndex and e.ColumnIndex identify the edited
        /// cell, but most tests compare DGV_Purchase.CurrentCell against named cells of the current
        /// row, so the handler relies on the current cell still being the one just edited when it
        /// fires.
        /// </summary>
        private void DGV_Purchase_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Turning off the new-row placeholder keeps Rows.Count and RowCount limited to real
            // rows for the index checks further down.
            DGV_Purchase.AllowUserToAddRows = false;
            // Parses the bill date text through GlobalClass.YYYY_MM_DD; text that
            // Convert.ToDateTime cannot parse throws here, before any other step runs.
            DateTime dttim_Inp = Convert.ToDateTime(GlobalClass.YYYY_MM_DD(txtBillDt));
            // An edit of the expiry column first runs CheckExpiry on the current row.
            if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnExDt"])
            {
                bool fExpiredate = CheckExpiry(DGV_Purchase.CurrentRow.Index);
            }

            // Type, size and expiry edits share this post-processing; a null cell value is left
            // untouched.
            if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnType"]
                || DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnSize"]
                || DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnExDt"])
            {
                if (DGV_Purchase.CurrentCell.Value != null)
                {
                    string celvalue = DGV_Purchase.CurrentCell.Value.ToString();

                    // Size text is kept exactly as typed, and the size expansion at the end of the
                    // handler splits it on '-' and ','. Type and expiry values are rewritten
                    // through GlobalClass.ReplaceChar.
                    if (DGV_Purchase.CurrentCell != DGV_Purchase.CurrentRow.Cells["ColumnSize"])
                        DGV_Purchase.CurrentCell.Value = GlobalClass.ReplaceChar(celvalue);
                    DGV_Purchase.AllowUserToAddRows = false;
                }
            }

            // Update the stock rack
            if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnRack"])
            {
                string spdcod, rack;
                // Both the product code and the rack cells must hold values here, since ToString
                // is called on them directly; a null cell throws NullReferenceException.
                spdcod = DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString();
                rack = DGV_Purchase.CurrentRow.Cells["ColumnRack"].Value.ToString();
                // Sets the rack on the stockinfo row for this branch and product. The shared
                // connection must already be open, because ExecuteNonQuery does not open it;
                // matching no row changes nothing and raises no error.
                SqlCommand cmd = new SqlCommand("update stockinfo set srack=@srack where brnid=@brnid and sysprd=@sysprd", GlobalClassSqlSev.Sqlcon);
                cmd.Parameters.AddWithValue("@srack", rack);
                cmd.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
                cmd.Parameters.AddWithValue("@sysprd", spdcod);
                cmd.ExecuteNonQuery();
            }

            // A row that carries a batch id, combined with an edit of type, size or expiry, is
            // checked against existing invtran usage before anything else runs.
            if (DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value != null && (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnType"]
                || DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnSize"]
                || DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnExDt"]))
            {
                string batid = "0";

                // Looks for invtran lines joined to invmaster with vctype 1 in the current
                // accounting year and branch, carrying the bound batch id. Any hit asks the user
                // whether to continue. Answering No returns at once, so none of the price,
                // quantity, save or navigation steps below run for this edit.
                SqlDataAdapter ad = new SqlDataAdapter("select invtran.batchid from invtran,invmaster where invmaster.sysno=invtran.sysno" +
                " and invmaster.acyear=@acyear and invmaster.brnid=@brnid" +
                " and invmaster.vctype=1 and invtran.batchid=@batchid", GlobalClassSqlSev.Sqlcon);
                ad.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear) ?? "");
                ad.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
                ad.SelectCommand.Parameters.AddWithValue("@batchid", batid);
                    DataTable dt = new DataTable();
                    ad.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        if (DialogResult.Yes == MessageBox.Show("Current Batch Already Use in Sales\nDo You Want To Change Batch ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                        {

                        }
                        else
                        {
                            return;
                        }
                    }
            }

            Decimal exdt = 0;

            // All recalculation is skipped when the grid has no rows.
            if (DGV_Purchase.Rows.Count > 0)
            {
                // Only edits of these pricing, quantity, discount, tax and rate columns open the
                // recalculation block. Other columns fall through to the scheme discount,
                // sub-total, navigation and size steps.
                if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPrdCode"]
                                || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnHsnCode"]
                                || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnType"]
                                || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSize"]
                                || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnExDt"]
                                || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"]
                                || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMRP"]
                                || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnReRate"]
                                || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"]
                                || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"]
                                || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColStkDis"]
                                || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSDisc"]
                                || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"]
                                || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"]
                                || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxid"]
                                || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate1"]
                                || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate2"]
                                || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate3"]
                                || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTrRate"]
                                || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnStkRate"]
                                || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"]
                                || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"]
                                || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["colShq"]
                                || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["colShF"]
                                )
                {
                    // flgTax is set on every pass through this block and is one of the conditions
                    // that opens the amount and save block further down.
                    flgTax = 1;

                    double pRateC = 0, mrpC = 0, SRateC = 0;
                    double Srt_On = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColSlRtOn"].Value);
                    double Stk_On = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColStkRtOn"].Value);
                    double Trn_On = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColTrnRtOn"].Value);
                    double Rt1_On = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColRt1RtOn"].Value);
                    double Rt2_On = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColRt2RtOn"].Value);

                    // StkRt holds the ColSlRt percentage and is applied to ColumnReRate, while Srt
                    // holds ColStkRt and is applied to ColumnStkRate.
                    double StkRt = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColSlRt"].Value);
                    double Srt = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColStkRt"].Value);
                    double trrate = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColTrnRt"].Value);
                    double rt1rate = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColRt1Rt"].Value);
                    double rt2rate = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColRt2Rt"].Value);
                    double qty = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColumnQnty"].Value);
                    double free = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColumnFree"].Value);
                    double colNum, colden;

                    colNum = 0;
                    colden = 0;


                    // When quantity and free are both positive and one of them was just edited,
                    // the scheme cells colShq:colShF are rewritten as a ratio with 1 on the
                    // smaller side. For qty 10 and free 2 the ratio becomes 5:1, for qty 2 and
                    // free 6 it becomes 1:3, and equal values give 1:1.
                    if (Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value) > 0 &&
                            Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value) > 0 &&
                            (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"] ||
                            DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"]))
                    {
                        if (free > 0 && qty > free)
                        {
                            DGV_Purchase.Rows[RIndex].Cells["colShq"].Value = qty / free;
                            DGV_Purchase.Rows[RIndex].Cells["colShF"].Value = 1;
                        }
                        else if (free == 0)
                        {
                            DGV_Purchase.Rows[RIndex].Cells["colShq"].Value = 0;
                            DGV_Purchase.Rows[RIndex].Cells["colShF"].Value = 0;
                        }
                        else if (free > qty)
                        {
                            DGV_Purchase.Rows[RIndex].Cells["colShF"].Value = free / qty;
                            DGV_Purchase.Rows[RIndex].Cells["colShq"].Value = 1;
                        }
                        else if (free == qty)
                        {
                            DGV_Purchase.Rows[RIndex].Cells["colShq"].Value = 1;
                            DGV_Purchase.Rows[RIndex].Cells["colShF"].Value = 1;
                        }
                        colNum = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["colShq"].Value);
                        colden = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["colShF"].Value);
                    }

                    if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"] ||
                       DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"])
                    {
                        // With both quantity and free reading "0" on a row that already has an
                        // invtran line, the stored line is zeroed at once, including rq and the
                        // discount fields, and stamped with SessnId. The test compares text, so a
                        // cell showing "0.00" does not match.
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value != null &&
                                DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value != null && DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value.ToString() == "0" && DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value.ToString() == "0"
                            )
                        {
                            // ColumnId holds the invtran sysrec of a saved line; a null or empty
                            // id means the line has not been written yet.
                            if (DGV_Purchase.Rows[RIndex].Cells["ColumnId"].Value != null &&
                                DGV_Purchase.Rows[RIndex].Cells["ColumnId"].Value.ToString() != "")
                            {
                                SqlCommand cmdup1 = new SqlCommand("update invtran set sessnid=@sessnid, qty=0,free=0,rq=0,disper=0,disamnt=0,spldisamt=0 where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                                cmdup1.Parameters.AddWithValue("@sessnid", Convert.ToString(SessnId) ?? "");
                                cmdup1.Parameters.AddWithValue("@sysrec", DGV_Purchase.Rows[RIndex].Cells["ColumnId"].Value.ToString());
                                cmdup1.ExecuteNonQuery();
                            }
                        }
                    }

                    // Rows linked through a non-zero ColumnChladjsysid keep quantity plus free
                    // equal to ColumnTotalQnty.
                    if (DGV_Purchase.Rows[RIndex].Cells["ColumnChladjsysid"].Value != null &&
                            DGV_Purchase.Rows[RIndex].Cells["ColumnChladjsysid"].Value.ToString() != "0")
                    {

                        // If the quantity fits within the total, free takes the remainder: a total
                        // of 10 with qty 7 gives free 3.
                        if (Convert.ToDecimal(DGV_Purchase.Rows[RIndex].Cells["ColumnQnty"].Value) <=
                                        Convert.ToDecimal(DGV_Purchase.Rows[RIndex].Cells["ColumnTotalQnty"].Value))
                        {
                            if (Convert.ToDecimal(DGV_Purchase.Rows[RIndex].Cells["ColumnQnty"].Value) != 0 ||
                                Convert.ToDecimal(DGV_Purchase.Rows[RIndex].Cells["ColumnFree"].Value) != 0)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnFree"].Value =
                                            Convert.ToDecimal(DGV_Purchase.Rows[RIndex].Cells["ColumnTotalQnty"].Value) -
                                                    Convert.ToDecimal(DGV_Purchase.Rows[RIndex].Cells["ColumnQnty"].Value);
                            }
                            else
                            {
                                // With both quantity and free at zero, the saved invtran line is
                                // moved to the sysno held in ColumnChladjsysid instead.
                                if (DGV_Purchase.Rows[RIndex].Cells["ColumnId"].Value != null &&
                                DGV_Purchase.Rows[RIndex].Cells["ColumnId"].Value.ToString() != "")
                                {
                                    SqlCommand cmdup1 = new SqlCommand("update invtran set  sessnid=@sessnid, sysno=@sysno where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                                    cmdup1.Parameters.AddWithValue("@sessnid", Convert.ToString(SessnId) ?? "");
                                    cmdup1.Parameters.AddWithValue("@sysno", DGV_Purchase.Rows[RIndex].Cells["ColumnChladjsysid"].Value.ToString());
                                    cmdup1.Parameters.AddWithValue("@sysrec", DGV_Purchase.Rows[RIndex].Cells["ColumnId"].Value.ToString());
                                    cmdup1.ExecuteNonQuery();
                                }
                            }
                        }
                        else
                        {
                            // A quantity above the total is clamped: a total of 10 with qty 12
                            // becomes qty 10 and free 0.
                            DGV_Purchase.Rows[RIndex].Cells["ColumnQnty"].Value =
                                        Convert.ToDecimal(DGV_Purchase.Rows[RIndex].Cells["ColumnTotalQnty"].Value);
                            DGV_Purchase.Rows[RIndex].Cells["ColumnFree"].Value = 0;
                        }
                    }

                    // Takes a snapshot of purchase rate, MRP and sale rate before any
                    // recomputation in this pass. The colour checks below use these snapshot
                    // values, so an MRP or sale rate rewritten in this pass shows in the highlight
                    // only after a later edit.
                    if (Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColumnPRate"].Value) != 0)
                        pRateC = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColumnPRate"].Value);
                    if (Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColumnMRP"].Value) != 0)
                        mrpC = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColumnMRP"].Value);
                    if (Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColumnReRate"].Value) != 0)
                        SRateC = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColumnReRate"].Value);



                    // Editing the purchase rate recomputes each rate in mode 1 as a markup on it:
                    // rate = PRate + PRate × percent / 100, so PRate 100 at 20 percent gives 120.
                    // With FormulaSaleRateRoundOff set, Math.Round rounds to whole units using
                    // banker's rounding, so 120.5 becomes 120 and 121.5 becomes 122. A zero
                    // percentage leaves the target column as it was.
                    if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[RIndex].Cells["ColumnPRate"])
                    {
                        if (Srt_On == 1 && StkRt != 0)
                        {
                            if (!GlobalClass.FormulaSaleRateRoundOff)
                                DGV_Purchase.Rows[RIndex].Cells["ColumnReRate"].Value =
                                        Convert.ToDouble(pRateC + pRateC * (StkRt / 100));
                            else
                                DGV_Purchase.Rows[RIndex].Cells["ColumnReRate"].Value =
                                        Math.Round(Convert.ToDouble(pRateC + pRateC * (StkRt / 100)), 0);
                        }

                        if (Stk_On == 1 && Srt != 0)
                        {
                            if (!GlobalClass.FormulaSaleRateRoundOff)
                                DGV_Purchase.Rows[RIndex].Cells["ColumnStkRate"].Value =
                                        Convert.ToDouble(pRateC + pRateC * (Srt / 100));
                            else
                                DGV_Purchase.Rows[RIndex].Cells["ColumnStkRate"].Value =
                                        Math.Round(Convert.ToDouble(pRateC + pRateC * (Srt / 100)), 0);
                        }

                        if (Trn_On == 1 && trrate != 0)
                        {
                            if (!GlobalClass.FormulaSaleRateRoundOff)
                                DGV_Purchase.Rows[RIndex].Cells["ColumnTrRate"].Value =
                                        Convert.ToDouble(pRateC + pRateC * (trrate / 100));
                            else
                                DGV_Purchase.Rows[RIndex].Cells["ColumnTrRate"].Value =
                                        Math.Round(Convert.ToDouble(pRateC + pRateC * (trrate / 100)), 0);
                        }

                        if (Rt1_On == 1 && rt1rate != 0)
                        {
                            if (!GlobalClass.FormulaSaleRateRoundOff)
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRate1"].Value =
                                        Convert.ToDouble(pRateC + pRateC * (rt1rate / 100));
                            else
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRate1"].Value =
                                        Math.Round(Convert.ToDouble(pRateC + pRateC * (rt1rate / 100)), 0);
                        }

                        if (Rt2_On == 1 && rt2rate != 0)
                        {
                            if (!GlobalClass.FormulaSaleRateRoundOff)
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRate2"].Value =
                                        Convert.ToDouble(pRateC + pRateC * (rt2rate / 100));
                            else
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRate2"].Value =
                                        Math.Round(Convert.ToDouble(pRateC + pRateC * (rt2rate / 100)), 0);
                        }

                        // A positive FixMrpPercntFormula setting (default "0") also resets MRP as
                        // an unrounded markup on the purchase rate: PRate 100 at 50 percent gives
                        // MRP 150.
                        double fixedmrp_toadd = Convert.ToDouble(GlobalClass.GetSetting("section", "FixMrpPercntFormula", "0"));
                        if (fixedmrp_toadd > 0)
                        {
                            DGV_Purchase.Rows[RIndex].Cells["ColumnMRP"].Value = Convert.ToDouble(pRateC + pRateC * (fixedmrp_toadd / 100));
                        }
                    }

                    // Editing MRP recomputes each rate in mode 2 as a discount from it: rate = MRP
                    // − MRP × percent / 100, so MRP 200 at 10 percent gives 180, rounded as above
                    // when configured.
                    if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[RIndex].Cells["ColumnMRP"])
                    {
                        if (Srt_On == 2 && StkRt != 0)
                        {
                            if (!GlobalClass.FormulaSaleRateRoundOff)
                                DGV_Purchase.Rows[RIndex].Cells["ColumnReRate"].Value =
                                        Convert.ToDouble(mrpC - mrpC * (StkRt / 100));
                            else
                                DGV_Purchase.Rows[RIndex].Cells["ColumnReRate"].Value =
                                        Math.Round(Convert.ToDouble(mrpC - mrpC * (StkRt / 100)), 0);
                        }

                        if (Stk_On == 2 && Srt != 0)
                        {
                            if (!GlobalClass.FormulaSaleRateRoundOff)
                                DGV_Purchase.Rows[RIndex].Cells["ColumnStkRate"].Value =
                                        Convert.ToDouble(mrpC - mrpC * (Srt / 100));
                            else
                                DGV_Purchase.Rows[RIndex].Cells["ColumnStkRate"].Value =
                                        Math.Round(Convert.ToDouble(mrpC - mrpC * (Srt / 100)), 0);
                        }

                        if (Trn_On == 2 && trrate != 0)
                        {
                            if (!GlobalClass.FormulaSaleRateRoundOff)
                                DGV_Purchase.Rows[RIndex].Cells["ColumnTrRate"].Value =
                                        Convert.ToDouble(mrpC - mrpC * (trrate / 100));
                            else
                                DGV_Purchase.Rows[RIndex].Cells["ColumnTrRate"].Value =
                                        Math.Round(Convert.ToDouble(mrpC - mrpC * (trrate / 100)), 0);
                        }

                        if (Rt1_On == 2 && rt1rate != 0)
                        {
                            if (!GlobalClass.FormulaSaleRateRoundOff)
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRate1"].Value =
                                        Convert.ToDouble(mrpC - mrpC * (rt1rate / 100));
                            else
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRate1"].Value =
                                        Math.Round(Convert.ToDouble(mrpC - mrpC * (rt1rate / 100)), 0);
                        }

                        if (Rt2_On == 2 && rt2rate != 0)
                        {
                            if (!GlobalClass.FormulaSaleRateRoundOff)
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRate2"].Value =
                                        Convert.ToDouble(mrpC - mrpC * (rt2rate / 100));
                            else
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRate2"].Value =
                                        Math.Round(Convert.ToDouble(mrpC - mrpC * (rt2rate / 100)), 0);
                        }
                    }

                    // Editing the sale rate recomputes each rate in mode 3 as a discount from the
                    // value just entered. In this mode ColumnReRate is also reduced from its own
                    // value, so entering 150 with a 10 percent ColSlRt leaves 135 in the cell.
                    if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[RIndex].Cells["ColumnReRate"])
                    {
                        if (Srt_On == 3 && StkRt != 0)
                        {
                            if (!GlobalClass.FormulaSaleRateRoundOff)
                                DGV_Purchase.Rows[RIndex].Cells["ColumnReRate"].Value =
                                        Convert.ToDouble(SRateC - SRateC * (StkRt / 100));
                            else
                                DGV_Purchase.Rows[RIndex].Cells["ColumnReRate"].Value =
                                        Math.Round(Convert.ToDouble(SRateC - SRateC * (StkRt / 100)), 0);
                        }

                        if (Stk_On == 3 && Srt != 0)
                        {
                            if (!GlobalClass.FormulaSaleRateRoundOff)
                                DGV_Purchase.Rows[RIndex].Cells["ColumnStkRate"].Value =
                                        Convert.ToDouble(SRateC - SRateC * (Srt / 100));
                            else
                                DGV_Purchase.Rows[RIndex].Cells["ColumnStkRate"].Value =
                                        Math.Round(Convert.ToDouble(SRateC - SRateC * (Srt / 100)), 0);
                        }

                        if (Trn_On == 3 && trrate != 0)
                        {
                            if (!GlobalClass.FormulaSaleRateRoundOff)
                                DGV_Purchase.Rows[RIndex].Cells["ColumnTrRate"].Value =
                                        Convert.ToDouble(SRateC - SRateC * (trrate / 100));
                            else
                                DGV_Purchase.Rows[RIndex].Cells["ColumnTrRate"].Value =
                                        Math.Round(Convert.ToDouble(SRateC - SRateC * (trrate / 100)), 0);
                        }

                        if (Rt1_On == 3 && rt1rate != 0)
                        {
                            if (!GlobalClass.FormulaSaleRateRoundOff)
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRate1"].Value =
                                        Convert.ToDouble(SRateC - SRateC * (rt1rate / 100));
                            else
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRate1"].Value =
                                        Math.Round(Convert.ToDouble(SRateC - SRateC * (rt1rate / 100)), 0);
                        }

                        if (Rt2_On == 3 && rt2rate != 0)
                        {
                            if (!GlobalClass.FormulaSaleRateRoundOff)
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRate2"].Value =
                                        Convert.ToDouble(SRateC - SRateC * (rt2rate / 100));
                            else
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRate2"].Value =
                                        Math.Round(Convert.ToDouble(SRateC - SRateC * (rt2rate / 100)), 0);
                        }
                    }

                    // An MRP below the purchase rate turns the MRP cell pink. Otherwise, when
                    // ColumnRate3 holds something other than empty or "0.00", MRP is shaded green
                    // if below Rate3, salmon if above and white if equal; without a usable Rate3
                    // it is white. Convert.ToDecimal throws here on non-numeric text.
                    if (mrpC < pRateC)
                        DGV_Purchase.Rows[RIndex].Cells["ColumnMRP"].Style.BackColor = Color.LightPink;
                    else
                    {
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate3"].Value != null &&
                            DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate3"].Value.ToString() != "" && DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate3"].Value.ToString() != "0.00")
                        {
                            if (Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMrp"].Value) <
                                               Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate3"].Value))
                            {
                                DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMrp"].Style.BackColor = Color.LightGreen;
                            }
                            else if (Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMrp"].Value) >
                                               Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate3"].Value))
                            {
                                DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMrp"].Style.BackColor = Color.LightSalmon;
                            }
                            else
                                DGV_Purchase.Rows[RIndex].Cells["ColumnMRP"].Style.BackColor = Color.White;
                        }
                        else
                            DGV_Purchase.Rows[RIndex].Cells["ColumnMRP"].Style.BackColor = Color.White;
                    }
                    // The sale rate is flagged pink when it is below the purchase rate or above a
                    // non-zero MRP; an MRP of 0 turns off the upper check.
                    if (SRateC < pRateC || (SRateC > mrpC && mrpC != 0))
                        DGV_Purchase.Rows[RIndex].Cells["ColumnReRate"].Style.BackColor = Color.LightPink;
                    else
                        DGV_Purchase.Rows[RIndex].Cells["ColumnReRate"].Style.BackColor = Color.White;

                    if (DGV_Purchase.Rows[RIndex].Cells["ColumnQnty"].Value != null &&
                                Convert.ToDecimal(DGV_Purchase.Rows[RIndex].Cells["ColumnQnty"].Value) != 0)
                    {
                        DGV_Purchase.AllowUserToAddRows = false;
                    }
                    // Decimal working copies of the row, each left at 0 where its cell is null.
                    // txbefordis, ltIncl and flt are set below only so that they can take part in
                    // the change comparison.
                    Decimal qnty = 0, fre = 0, totalqnty = 0, SRate = 0, MRP = 0, PRate = 0, discAmt = 0,
                        Sdisc = 0, TotalAmv = 0, ItemWisedisc = 0, trnrt = 0, eortr = 0, discperLast = 0,
                        rate1 = 0, rate2 = 0, Rate3 = 0;
                    int txbefordis = 0, flt = 0, ltIncl = 0;
                    int txid = 0, Stype = 0;
                    if (DGV_Purchase.Rows.Count > 0)
                    {
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value != null)
                        {
                            qnty = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value);
                            if (Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value) != 0)
                            {
                                DGV_Purchase.AllowUserToAddRows = false;
                            }
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value != null)
                        {
                            fre = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value);
                        }


                        // totalqnty is quantity plus free before any sign change, e.g. 10 + 2 =
                        // 12.
                        totalqnty = qnty + fre;
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"].Value != null)
                        {
                            ItemWisedisc = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"].Value);
                        }

                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSDisc"].Value != null)
                        {
                            Sdisc = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSDisc"].Value);
                        }
                        // SRate and MRP are read before CalcStkRate and AutoCalPrateAndSRate run.
                        // The stock, transfer and extra rates are read after those calls, so they
                        // reflect whatever the calls wrote.
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnReRate"].Value != null)
                        {
                            SRate = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnReRate"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMRP"].Value != null)
                        {
                            MRP = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMRP"].Value);
                        }

                        // Stock rate is recalculated for the edited row before the automatic
                        // purchase and sale rate pass, which runs only when
                        // GlobalClass.AutoCalcPrateSRate is set.
                        CalcStkRate(e.RowIndex);

                        if (GlobalClass.AutoCalcPrateSRate == true)
                        {
                            AutoCalPrateAndSRate(e);
                        }

                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnStkRate"].Value != null)
                        {
                            eortr = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnStkRate"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTrRate"].Value != null)
                        {
                            trnrt = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTrRate"].Value);
                        }

                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate1"].Value != null)
                        {
                            rate1 = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate1"].Value);
                        }

                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate2"].Value != null)
                        {
                            rate2 = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate2"].Value);
                        }


                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate3"].Value != null)
                        {
                            Rate3 = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate3"].Value);
                        }

                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"].Value != null)
                        {
                            PRate = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"].Value);
                        }

                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxid"].Value != null)
                        {
                            txid = Convert.ToInt32(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxid"].Value);
                        }

                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value != null)
                        {
                            discAmt = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value);
                        }


                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColStype"].Value != null)
                        {
                            Stype = Convert.ToInt32(DGV_Purchase.Rows[e.RowIndex].Cells["ColStype"].Value);
                        }

                        // Second zeroing path for a saved line whose quantity and free both read
                        // "0": this one clears only qty and free. The RIndex bound check guards
                        // the row access.
                        if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"] ||
                          DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"])
                        {
                            if (RIndex < DGV_Purchase.Rows.Count)
                            {
                                if (DGV_Purchase.Rows[RIndex].Cells["ColumnId"].Value != null &&
                                DGV_Purchase.Rows[RIndex].Cells["ColumnId"].Value.ToString() != "")
                                {
                                    if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value != null &&
                                       DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value != null &&
                                       DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value.ToString() == "0" &&
                                        DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value.ToString() == "0"
                                    )
                                    {
                                        SqlCommand cmdup1 = new SqlCommand("update invtran set sessnid=@sessnid, qty=0,free=0 where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                                        cmdup1.Parameters.AddWithValue("@sessnid", Convert.ToString(SessnId) ?? "");
                                        cmdup1.Parameters.AddWithValue("@sysrec", DGV_Purchase.Rows[RIndex].Cells["ColumnId"].Value.ToString());
                                        cmdup1.ExecuteNonQuery();
                                    }
                                }
                            }
                        }

                        // flt is the sale type combo's position counted from 1; with nothing
                        // selected, SelectedIndex is -1 and flt becomes 0.
                        flt = (cmbSaletype.SelectedIndex + 1);
                        txbefordis = 0;
                        ltIncl = 1;
                        // The bill-level discount is included so that a change there also counts
                        // as a row change.
                        discperLast = Convert.ToDecimal(txtDiscp.Value);

                        // sno stays "0" unless the row carries a ColumnId; "0" is what the
                        // first-save test below looks for.
                        string sno = "0";

                        // Compares each working value with its G-suffixed form field. This method
                        // reads those fields but never assigns them, so they are kept elsewhere.
                        // Any difference, or flgTax being 1, runs the amount, save and tax steps.
                        if (flgTax == 1 || qnty != qntyG || fre != freeG
                         || totalqnty != totQntyG || SRate != SRateG || MRP != MRPG
                         || trnrt != TrnRtG || discAmt != DiscAmtG || ItemWisedisc != PdiscG
                         || Sdisc != SdiscG || discperLast != BdiscG || txbefordis != TxBfDisG
                         || ltIncl != ltInclG || Stype != stypeG || flt != saltypeG || rate1 != Rate1G
                         || rate2 != Rate2G || Rate3 != Rate3G)
                        {
                            // From here on, Stype 4 rows carry negative quantities, so amounts and
                            // the later margin use the signed value: qty 5 becomes −5.
                            if (Stype == 4)
                            {
                                qnty = (0 - qnty);
                                totalqnty = (0 - totalqnty);
                            }
                            // Gross amount and item discount: PRate 50 × qty 10 = 500, and a 5
                            // percent item discount gives 25.
                            TotalAmv = PRate * qnty;
                            discAmt = TotalAmv * (ItemWisedisc / 100);

                            // Stype 9 rows keep their stored net and discount amounts. For other
                            // rows ColumnNetAmt is set to the gross 500, not the discounted
                            // figure. With no item discount, ColumnDiscAmt is written (as 0) only
                            // when the discount percent column itself was edited, so a
                            // hand-entered amount survives edits to other columns.
                            if (Stype != 9)
                            {
                                if (ItemWisedisc == 0)
                                {
                                    DGV_Purchase.Rows[e.RowIndex].Cells["ColumnNetAmt"].Value = TotalAmv;
                                    if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"])
                                    {
                                        DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value = discAmt;
                                    }
                                }
                                else
                                {

                                    decimal dataamt = TotalAmv - (TotalAmv * (ItemWisedisc / 100));
                                    DGV_Purchase.Rows[e.RowIndex].Cells["ColumnNetAmt"].Value = TotalAmv;
                                    discAmt = TotalAmv * (ItemWisedisc / 100);
                                    DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value = discAmt;
                                }

                            }

                            // A positive bill discount is spread again by calling its ValueChanged
                            // handler with this event's arguments.
                            if (txtDiscp.Value > 0)
                            {
                                txtDiscp_ValueChanged(sender, e);
                            }

                            if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnId"].Value != null)
                            {
                                sno = DGV_Purchase.Rows[e.RowIndex].Cells["ColumnId"].Value.ToString();
                            }
                            // First save of the bill happens when flg is 1, no bill sysno exists
                            // yet, the row has no id and its total quantity is non-zero.
                            // InStantSave is raised only for the duration of SaveDataSinglePur.
                            if (flg == 1 &&
                                sysnoGlobal == 0 && sno == "0"
                                && totalqnty != 0
                                )
                            {
                                InStantSave = true;
                                SaveDataSinglePur();
                                InStantSave = false;
                                // Each str entry is split on '~' into an id and a batch id and
                                // written to the edited row. The loop stops at the first null
                                // entry, and later entries overwrite earlier ones. An entry with
                                // fewer than two parts throws after its id has already been
                                // written, and the empty catch skips it.
                                for (int i = 0; str[i] != null; i++)
                                {
                                    string[] s1 = null;
                                    s1 = str[i].Split('~');
                                    try
                                    {
                                        DGV_Purchase.Rows[e.RowIndex].Cells["ColumnId"].Value = s1[0];
                                        DGV_Purchase.Rows[e.RowIndex].Cells["ColumnBatchId"].Value = s1[1];
                                        DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSysno"].Value = sysnoGlobal.ToString();
                                    }
                                    catch { }
                                }
                                // Clearing flg lets the update block just below run in this same
                                // pass when the row differs from the G fields.
                                flg = 0;
                                dtLPurchase.Rows.Clear();
                            }

                            // For an existing bill, a row with a non-zero total that differs from
                            // the G fields is rewritten through UpdtSingleD. flgTax is not part of
                            // this test, so a pass that opened the outer block only through flgTax
                            // skips the update.
                            if (flg == 0 && totalqnty != 0 && DGV_Purchase.Rows.Count > 0 &&
                                (qnty != qntyG || fre != freeG || totalqnty != totQntyG || SRate != SRateG || MRP != MRPG
                                || trnrt != TrnRtG || discAmt != DiscAmtG || ItemWisedisc != PdiscG
                                || Sdisc != SdiscG || discperLast != BdiscG || txbefordis != TxBfDisG
                                || ltIncl != ltInclG || Stype != stypeG || flt != saltypeG || rate1 != Rate1G
                                || rate2 != Rate2G || Rate3 != Rate3G)
                                )
                            {
                                dtPurchase.Rows.Clear();

                                string pdate;
                                // Both dates are built as month/day/year with no zero padding.
                                // dtPurchase is emptied before the UpdtSingleD call and
                                // dtLPurchase after it.
                                pdate = txtBillDt.Value.Month.ToString() + "/" + txtBillDt.Value.Day.ToString() + "/" + txtBillDt.Value.Year.ToString();

                                string expdate;

                                expdate = Dt_InputC.Value.Month.ToString() + "/" + Dt_InputC.Value.Day.ToString() + "/" + Dt_InputC.Value.Year.ToString();

                                DGV_Purchase.AllowUserToAddRows = false;

                                UpdtSingleD(sysnoGlobal, expdate, pdate, e.RowIndex);

                                dtLPurchase.Rows.Clear();
                            }


                            // Tax is recalculated after any save or update, followed by a second
                            // stock rate pass.
                            GetTax(e.RowIndex);
                            CalcStkRate(e.RowIndex);
                        }
                    }

                    // When RowInsert is set, the whole purchase is updated through UpdatePurchase,
                    // whether or not this row changed.
                    if ((RowInsert == true))
                    {
                        UpdatePurchase();
                    }

                    if (DGV_Purchase.Rows.Count > 0)
                    {
                        Decimal pRate = 0;
                        Decimal mrp = 0;
                        Decimal taxrte = 0;
                        Decimal exVatRate = 0;

                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColTxRt"].Value != null &&
                        DGV_Purchase.Rows[e.RowIndex].Cells["ColTxRt"].Value.ToString() != "")
                        {
                            // taxrte is twice the ColTxRt value, e.g. 9 becomes 18.
                            taxrte = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColTxRt"].Value) * 2;
                        }

                        // For Stype 4 rows, MRP and the discount amount are negated to match the
                        // negative quantity set earlier.
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColSType"].Value != null &&
                        DGV_Purchase.Rows[e.RowIndex].Cells["ColSType"].Value.ToString() == "4")
                        {
                            mrp = -Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMrp"].Value);
                        }
                        else
                        {
                            mrp = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMrp"].Value);
                        }
                        exVatRate = (mrp) * 100 / (100 + taxrte);
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColSType"].Value != null &&
                            DGV_Purchase.Rows[e.RowIndex].Cells["ColSType"].Value.ToString() == "4")
                        {
                            pRate = -Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value);
                        }
                        else
                        {
                            pRate = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value);
                        }

                        // Margin uses ColumnTotal as the earlier steps left it. By default it is
                        // 100 × (MRP − Total / (qty + free)) / MRP: MRP 100, total 600, qty 10 and
                        // free 2 give a cost of 50 per unit and a 50 percent margin. No margin is
                        // written when quantity plus free or MRP is zero.
                        Decimal TotAmt = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTotal"].Value);
                        Decimal net_qnty = qnty + fre;
                        // Profit percentage
                        if (net_qnty != 0 && mrp != 0)
                        {
                            // With ShowMarginWithoutDisc set, the discount amount is added back to
                            // the total and free goods are left out. MRP 100, total 450, discount
                            // 50 and qty 10 give (100 − 50) / 100 × 100 = 50 percent; a zero
                            // quantity writes 0.
                            if (!GlobalClass.ShowMarginWithoutDisc)
                            {
                                Decimal ProfPer = ((new Decimal(100)) * ((mrp - (TotAmt) / (net_qnty)) / mrp));

                                DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMargin"].Value = ProfPer;
                            }
                            else
                            {
                                if (qnty != 0)
                                {
                                    Decimal ProfPer = ((((mrp - ((TotAmt + (pRate)) / (qnty))) / mrp)) * new Decimal(100));
                                    DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMargin"].Value = ProfPer;
                                }
                                else
                                {
                                    DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMargin"].Value = 0;
                                }

                            }
                        }
                    }


                }
                //For Purchase Scheme Discount Against Item
                if (GlobalClass.PurchaseSchemDisc == true)
                {
                    // In scheme mode this runs after any column edit on a non-empty grid and
                    // overwrites ColumnDiscAmt and ColumnTotal. ColumnDiscp is taken as a per-unit
                    // amount: qty 10 × 2 = 20. The total is (PRate × qty − discount) plus tax at
                    // the ColTxRt percent: 50 × 10 − 20 = 480, and at 12 percent that is 480 +
                    // 57.6 = 537.6.
                    if (DGV_Purchase.Rows.Count > 0)
                    {
                        double pRateC = Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"].Value);
                        double qty1 = Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value);
                        double discper = Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value) *
                            Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"].Value);
                        DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value = discper;
                        double discamt = Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value);
                        double gstrate = Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColTxRt"].Value);
                        double taxamt = (pRateC * qty1) - discper;

                        double total = taxamt + ((pRateC * qty1 - discper) * (gstrate / 100));

                        DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTotal"].Value = total;
                    }
                }
                // Sub-totals are refreshed after every edit on a non-empty grid, whichever column
                // changed.
                DispSubTotalValue();
            }

            // Finishing an edit in the total column clears hunx and passes a synthetic Return key
            // to the grid's KeyDown handler. Any other column queues keystrokes with SendKeys,
            // which the focused window processes after this handler returns: first Up, only when
            // the current row is not the last, then Right.
            if (e.ColumnIndex == DGV_Purchase.Columns["ColumnTotal"].Index)
            {
                hunx = false;
                KeyEventArgs k = new KeyEventArgs(Keys.Return);
                DGV_Purchase_KeyDown(DGV_Purchase, k);
            }
            else
            {
                if (DGV_Purchase.Rows.Count > 0)
                {
                    if (DGV_Purchase.CurrentCell.RowIndex < DGV_Purchase.RowCount - 1)
                    {
                        SendKeys.Send("{up}");
                    }
                }
                SendKeys.Send("{right}");
            }

            // A size edit on a row with a product expands the size text into DGV_SizeD, one row
            // per size, each copying the purchase row's rates, rate modes, tax, batch and ids.
            if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.Rows[RIndex].Cells["ColumnSize"].Value != null &&
                DGV_Purchase.Rows[RIndex].Cells["ColumnSysprd"].Value != null && DGV_Purchase.CurrentCell == DGV_Purchase.Rows[RIndex].Cells["ColumnSize"])
            {
                DGV_SizeD.Rows.Clear();
                string gridsiz = DGV_Purchase.Rows[RIndex].Cells["ColumnSize"].Value.ToString();
                string[] szwawo = null;
                // The text is split on '-' and ','. "10-14" gives 10, 11, 12, 13, 14, and
                // "10-14,2" steps by 2 to give 10, 12, 14. "10-15,2" gives 10, 12, 14, 16, because
                // the last step can pass the upper bound. Non-numeric parts make Convert.ToInt32
                // throw FormatException, and a single value leaves both bounds at 0, so no rows
                // are added.
                szwawo = gridsiz.Split('-', ',');

                int size1 = 0, size2 = 0, size3 = 0;

                if (szwawo.Length > 1)
                {
                    size1 = Convert.ToInt32(szwawo[0]);
                    size2 = Convert.ToInt32(szwawo[1]);
                }
                if (szwawo.Length > 2)
                {
                    size3 = Convert.ToInt32(szwawo[2]);
                }

                // Bounds given in reverse order are swapped, so "14-10" expands the same way as
                // "10-14".
                if (size1 > size2)
                {
                    int temp = size1;
                    size1 = size2;
                    size2 = temp;
                }

                int sizdiff = size2 - size1;

                int var = 0;

                int i = size1;
                // The first row uses the lower bound itself. Each later row first advances i by
                // the step (size3, or 1 when size3 is 0) and writes the new value, and the loop
                // stops once i reaches size2. Equal bounds add no rows.
                while (i < size2)
                {
                    // The panel is shown and docked right inside the loop, so it appears only when
                    // at least one size row is added.
                    PanelSize.Visible = true;
                    PanelSize.Dock = DockStyle.Right;

                    DGV_SizeD.Rows.Add(1);
                    DGV_SizeD.Rows[var].Cells["ColumnType3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnType"].Value;

                    if (var == 0)
                    {
                        DGV_SizeD.Rows[var].Cells["ColumnSize3"].Value = i;
                    }
                    else
                    {
                        if (size3 > 0)
                        {
                            DGV_SizeD.Rows[var].Cells["ColumnSize3"].Value = i + size3;
                            i = i + size3;
                        }
                        else
                        {
                            DGV_SizeD.Rows[var].Cells["ColumnSize3"].Value = i + 1;
                            i = i + 1;
                        }
                    }

                    DGV_SizeD.Rows[var].Cells["ColumnPRate3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnPRate"].Value;
                    DGV_SizeD.Rows[var].Cells["ColumnMRP3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnMRP"].Value;
                    DGV_SizeD.Rows[var].Cells["ColumnReRate3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnReRate"].Value;
                    DGV_SizeD.Rows[var].Cells["ColumnStkRate3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnStkRate"].Value;
                    DGV_SizeD.Rows[var].Cells["ColumnTrRate3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnTrRate"].Value;
                    DGV_SizeD.Rows[var].Cells["ColumnTaxid3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnTaxid"].Value;
                    // ColumnTaxType is trimmed as text, so it must hold a value; the other cells
                    // are copied as they are.
                    DGV_SizeD.Rows[var].Cells["ColumnTaxType3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnTaxType"].Value.ToString().Trim();
                    DGV_SizeD.Rows[var].Cells["ColPSys3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColPSys"].Value;
                    DGV_SizeD.Rows[var].Cells["ColSType3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColSType"].Value;
                    DGV_SizeD.Rows[var].Cells["ColumnNB3"].Value = 1;
                    DGV_SizeD.Rows[var].Cells["ColumnBatchId3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnBatchId"].Value;
                    DGV_SizeD.Rows[var].Cells["ColumnSysno3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnSysno"].Value;
                    DGV_SizeD.Rows[var].Cells["ColumnId3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnId"].Value;
                    DGV_SizeD.Rows[var].Cells["ColumnTaxAmt3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnTaxAmt"].Value;
                    DGV_SizeD.Rows[var].Cells["ColumnMark3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnMark"].Value;
                    DGV_SizeD.Rows[var].Cells["ColSlRtOn3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColSlRtOn"].Value;
                    DGV_SizeD.Rows[var].Cells["ColStkRtOn3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColStkRtOn"].Value;
                    DGV_SizeD.Rows[var].Cells["ColTrnRtOn3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColTrnRtOn"].Value;
                    DGV_SizeD.Rows[var].Cells["ColRt1RtOn3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColRt1RtOn"].Value;
                    DGV_SizeD.Rows[var].Cells["ColRt2RtOn3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColRt2RtOn"].Value;
                    DGV_SizeD.Rows[var].Cells["ColSlRt3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColSlRt"].Value;
                    DGV_SizeD.Rows[var].Cells["ColStkRt3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColStkRt"].Value;
                    DGV_SizeD.Rows[var].Cells["ColTrnRt3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColTrnRt"].Value;
                    DGV_SizeD.Rows[var].Cells["ColRt1Rt3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColRt1Rt"].Value;
                    DGV_SizeD.Rows[var].Cells["ColRt2Rt3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColRt2Rt"].Value;

                    PanelSize.Size = new Size(550, 60);
                    var++;

                }

                // Focus moves to the size grid and then to its first row's type cell, so entry
                // continues there.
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
