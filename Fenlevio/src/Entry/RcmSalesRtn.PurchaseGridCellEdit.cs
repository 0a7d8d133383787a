/*
 * Handles the end of a cell edit in the purchase grid of the sales-return form, working on the
 * edited row and a running set of form fields. It checks the bill date and cleans up the typed
 * text. It then derives the selling, stock, trade and extra rates from the purchase rate, MRP or
 * retail rate using each row's percentage settings, and works out the line amounts. The row is
 * written to the database through SaveDataSinglePur, UpdtSingleD or direct invtran updates, and
 * the id and batch pairs come back through the shared str array. Finally it recomputes the grand
 * totals, moves the cursor, and can expand a size range into the size-detail grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.AdvTree;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using System.Linq;
using Ionic.Zip;
using System.Web.Script;
using MySql.Data.MySqlClient;
using RtnPrice;
using System.Data.Odbc;
using System.Net.Mail;
using Fenlevio;
using Microsoft.Win32;
using Fenlevio.Properties;
namespace Fenlevio.Entry
{
    public partial class RcmSalesRtn : Form
    {
        private void DGV_Purchase_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only a bill-date edit is checked here. A value that GlobalClass.IsDate rejects is
            // blanked after the message, so the row is left without a bill date, and the read-only
            // check further down then locks quantity and free.
            if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColBillDate"])
            {
                if (GlobalClass.IsDate(DGV_Purchase.CurrentRow.Cells["ColBillDate"].Value.ToString()) == false)
                {
                    MessageBox.Show("Invalid Date", "Message");
                    DGV_Purchase.CurrentRow.Cells["ColBillDate"].Value = "";
                }
            }
            // Type, size and expiry edits are treated as text. Type and expiry go through
            // GlobalClass.ReplaceChar. Size is kept as typed, because the size-range expansion at
            // the end of the handler splits it on '-' and ','.
            if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnType"] || DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnSize"] || DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnExDt"])
            {
                if (DGV_Purchase.CurrentCell.Value != null)
                {
                    string strType = DGV_Purchase.CurrentCell.Value.ToString();
                    if (DGV_Purchase.CurrentCell != DGV_Purchase.CurrentRow.Cells["ColumnSize"])
                    {
                        DGV_Purchase.CurrentCell.Value = GlobalClass.ReplaceChar(strType);
                    }
                    // AllowUserToAddRows is switched off again and again in this handler, so no
                    // blank new-entry row appears under the row being edited.
                    DGV_Purchase.AllowUserToAddRows = false;
                }
            }
            // When flag is 3, the rate derivation, amount calculation, saving and grand-total pass
            // are all skipped. Only the cursor movement and the size expansion below still run.
            if (flag != 3)
            {
                decimal decTotQnty = new decimal(0);
                if (DGV_Purchase.Rows.Count > 0)
                {
                    // The recalculation runs only when the current cell is one of the listed
                    // price, discount, quantity, tax, bill or descriptive columns of the edited
                    // row. Edits to any other column skip straight to the cursor handling.
                    if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnType"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSize"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnExDt"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMRP"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnReRate"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSDisc"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSqPer"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSqAmt"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxid"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate1"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate2"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate3"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTrRate"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnStkRate"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColBillNo"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColBillDate"])
                    {
                        // flgTax is set here and is tested again in the change check before the
                        // amount calculation.
                        flgTax = 1;
                        double prate = 0, retrate = 0, mrp = 0;
                        // aa to ee take the mode from the RtOn column for sales, stock, trade,
                        // rate 1 and rate 2. The mode picks what the percentage works from: 1
                        // means the purchase rate, 2 the MRP and 3 the retail rate. ff to jj hold
                        // the matching percentages. These reads use the row given by the RIndex
                        // field, while the amount section below reads e.RowIndex.
                        double aa = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColSlRtOn"].Value);
                        double bb = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColStkRtOn"].Value);
                        double cc = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColTrnRtOn"].Value);
                        double dd = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColRt1RtOn"].Value);
                        double ee = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColRt2RtOn"].Value);
                        double ff = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColSlRt"].Value);
                        double gg = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColStkRt"].Value);
                        double hh = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColTrnRt"].Value);
                        double ii = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColRt1Rt"].Value);
                        double jj = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColRt2Rt"].Value);
                        double dshq = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColumnQnty"].Value);
                        double dshf = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColumnFree"].Value);
                        // colShq and colShf hold the quantity-to-free ratio with the smaller side
                        // set to 1. For example, qty 10 with free 2 gives colShq 5 and colShf 1.
                        // Qty 4 with free 12 gives colShq 1 and colShf 3. Equal counts give 1 and
                        // 1, and free 0 clears both to 0.
                        if (dshf > 0 && dshq > dshf)
                        {
                            DGV_Purchase.Rows[RIndex].Cells["colShq"].Value = dshq / dshf;
                            DGV_Purchase.Rows[RIndex].Cells["colShf"].Value = 1;
                        }
                        else if (dshf == 0)
                        {
                            DGV_Purchase.Rows[RIndex].Cells["colShq"].Value = 0;
                            DGV_Purchase.Rows[RIndex].Cells["colShf"].Value = 0;
                        }
                        else if (dshf > dshq)
                        {
                            DGV_Purchase.Rows[RIndex].Cells["colShf"].Value = dshf / dshq;
                            DGV_Purchase.Rows[RIndex].Cells["colShq"].Value = 1;
                        }
                        else if (dshf == dshq)
                        {
                            DGV_Purchase.Rows[RIndex].Cells["colShq"].Value = 1;
                            DGV_Purchase.Rows[RIndex].Cells["colShf"].Value = 1;
                        }
                        // prate, mrp and retrate stay 0 unless the cell holds a nonzero number. A
                        // null cell converts to 0. These values are captured before any derived
                        // rate is written back, so the colour checks below compare the values as
                        // they were at entry.
                        if (Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColumnPRate"].Value) != 0)
                        {
                            prate = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColumnPRate"].Value);
                        }
                        if (Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColumnMRP"].Value) != 0)
                        {
                            mrp = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColumnMRP"].Value);
                        }
                        if (Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColumnReRate"].Value) != 0)
                        {
                            retrate = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColumnReRate"].Value);
                        }
                        // Editing the purchase rate marks up every rate whose mode is 1 and whose
                        // percentage is nonzero. For example, a purchase rate of 100 with a sales
                        // percentage of 20 sets the retail rate to 100 + 100 × 0.20 = 120.
                        if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[RIndex].Cells["ColumnPRate"])
                        {
                            if (aa == 1 && ff != 0)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnReRate"].Value = Convert.ToDouble(prate + prate * (ff / 100));
                            }
                            if (bb == 1 && gg != 0)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnStkRate"].Value = Convert.ToDouble(prate + prate * (gg / 100));
                            }
                            if (cc == 1 && hh != 0)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnTrRate"].Value = Convert.ToDouble(prate + prate * (hh / 100));
                            }
                            if (dd == 1 && ii != 0)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRate1"].Value = Convert.ToDouble(prate + prate * (ii / 100));
                            }
                            if (ee == 1 && jj != 0)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRate2"].Value = Convert.ToDouble(prate + prate * (jj / 100));
                            }
                            // The FixMrpPercntFormula setting defaults to "0", which leaves the
                            // MRP alone. With a positive value the MRP is rebuilt from the
                            // purchase rate; a setting of 25 on a purchase rate of 100 gives an
                            // MRP of 125.
                            double FixMrpPercntFormula = Convert.ToDouble(GlobalClass.GetSetting("section", "FixMrpPercntFormula", "0"));
                            if (FixMrpPercntFormula > 0)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnMRP"].Value = Convert.ToDouble(prate + prate * (FixMrpPercntFormula / 100));
                            }
                        }
                        // Editing the MRP marks down every rate whose mode is 2. For example, an
                        // MRP of 150 with a stock percentage of 20 sets the stock rate to 150 − 30
                        // = 120.
                        if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[RIndex].Cells["ColumnMRP"])
                        {
                            if (aa == 2 && ff != 0)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnReRate"].Value = Convert.ToDouble(mrp - mrp * (ff / 100));
                            }
                            if (bb == 2 && gg != 0)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnStkRate"].Value = Convert.ToDouble(mrp - mrp * (gg / 100));
                            }
                            if (cc == 2 && hh != 0)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnTrRate"].Value = Convert.ToDouble(mrp - mrp * (hh / 100));
                            }
                            if (dd == 2 && ii != 0)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRate1"].Value = Convert.ToDouble(mrp - mrp * (ii / 100));
                            }
                            if (ee == 2 && jj != 0)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRate2"].Value = Convert.ToDouble(mrp - mrp * (jj / 100));
                            }
                        }
                        // Editing the retail rate marks down every rate whose mode is 3, and that
                        // includes the retail rate itself when the sales mode is 3. For example, a
                        // retail rate of 200 with a trade percentage of 10 sets the trade rate to
                        // 180.
                        if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[RIndex].Cells["ColumnReRate"])
                        {
                            if (aa == 3 && ff != 0)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnReRate"].Value = Convert.ToDouble(retrate - retrate * (ff / 100));
                            }
                            if (bb == 3 && gg != 0)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnStkRate"].Value = Convert.ToDouble(retrate - retrate * (gg / 100));
                            }
                            if (cc == 3 && hh != 0)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnTrRate"].Value = Convert.ToDouble(retrate - retrate * (hh / 100));
                            }
                            if (dd == 3 && ii != 0)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRate1"].Value = Convert.ToDouble(retrate - retrate * (ii / 100));
                            }
                            if (ee == 3 && jj != 0)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRate2"].Value = Convert.ToDouble(retrate - retrate * (jj / 100));
                            }
                        }
                        // The MRP cell turns pink when it is below the purchase rate. With the MRP
                        // still 0 and any positive purchase rate it is highlighted.
                        if (mrp < prate)
                        {
                            DGV_Purchase.Rows[RIndex].Cells["ColumnMRP"].Style.BackColor = Color.LightPink;
                        }
                        else
                        {
                            DGV_Purchase.Rows[RIndex].Cells["ColumnMRP"].Style.BackColor = Color.White;
                        }
                        // The retail-rate cell turns pink when it is below the purchase rate, or
                        // when a nonzero MRP is below it. An MRP of 0 is ignored for the second
                        // test only.
                        if (retrate < prate || (mrp < retrate && mrp != 0))
                        {
                            DGV_Purchase.Rows[RIndex].Cells["ColumnReRate"].Style.BackColor = Color.LightPink;
                        }
                        else
                        {
                            DGV_Purchase.Rows[RIndex].Cells["ColumnReRate"].Style.BackColor = Color.White;
                        }
                        DGV_Purchase.AllowUserToAddRows = false;
                        // From here the line values are read as decimals from the e.RowIndex row.
                        // A null cell keeps its 0 default.
                        decimal decQnty = new decimal(0);
                        decimal decFree = new decimal(0);
                        decimal decSDisc = new decimal(0);
                        decimal decSQPer = new decimal(0);
                        decimal decSQAmt = new decimal(0);
                        decimal decRetrate = new decimal(0);
                        decimal decMrp = new decimal(0);
                        decimal decCg = new decimal(0);
                        
                        decimal decTrade = new decimal(0);
                        decimal decRet = new decimal(0);
                        decimal decWhole = new decimal(0);
                        decimal decRate = new decimal(0);
                        decimal decretRate = new decimal(0);
                        decimal decPrate = new decimal(0);
                        int tax = 0;
                        decimal DecDiscAmt = new decimal(0);
                        int intstype = 0;
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value != null)
                        {
                            decQnty = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value);
                            DGV_Purchase.AllowUserToAddRows = false;
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value != null)
                        {
                            decFree = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value);
                        }
                        // The total quantity counts free units as well as billed ones, so qty 10
                        // with free 2 gives 12. The save branches below test this sum, not the
                        // billed quantity.
                        decTotQnty = decQnty + decFree;
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"].Value != null)
                        {
                            decCg = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSDisc"].Value != null)
                        {
                            decSDisc = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSDisc"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSqPer"].Value != null)
                        {
                            decSQPer = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSqPer"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSqAmt"].Value != null)
                        {
                            decSQAmt = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSqAmt"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnReRate"].Value != null)
                        {
                            decRetrate = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnReRate"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMRP"].Value != null)
                        {
                            decMrp = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMRP"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnStkRate"].Value != null)
                        {
                            decRet = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnStkRate"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTrRate"].Value != null)
                        {
                            decTrade = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTrRate"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate1"].Value != null)
                        {
                            decWhole = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate1"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate2"].Value != null)
                        {
                            decRate = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate2"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate3"].Value != null)
                        {
                            decretRate = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate3"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"].Value != null)
                        {
                            decPrate = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxid"].Value != null)
                        {
                            tax = Convert.ToInt32(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxid"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value != null)
                        {
                            DecDiscAmt = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColStype"].Value != null)
                        {
                            intstype = Convert.ToInt32(DGV_Purchase.Rows[e.RowIndex].Cells["ColStype"].Value);
                        }
                        // The sale type is stored as SelectedIndex + 1, so the first entry in
                        // cmbSaletype compares as 1.
                        int intsaltype = cmbSaletype.SelectedIndex + 1;
                        // intInc and sctaxin are fixed at 0 and 1 here. They are compared only
                        // against TxBfDisG and ltInclG in the change checks.
                        int intInc = 0;
                        int sctaxin = 1;
                        decimal dectxdis = Convert.ToDecimal(txtDiscp.Value);
                        decimal decimltot = 0;
                        // The ...G fields are the last values seen for the row, and any difference
                        // forces a recalculation. Because flgTax is set to 1 at the top of this
                        // block, the first test passes whenever flgTax has kept that value.
                        if (flgTax == 1 || decQnty != qntyG || decFree != freeG || decTotQnty != totQntyG || decRetrate != SRateG || decMrp != MRPG || decTrade != TrnRtG || DecDiscAmt != DiscAmtG || decCg != PdiscG || decSDisc != SdiscG || dectxdis != BdiscG || intInc != TxBfDisG || sctaxin != ltInclG || intstype != stypeG || intsaltype != saltypeG || decWhole != Rate1G || decRate != Rate2G || decretRate != Rate3G)
                        {
                            // The gross line amount is purchase rate × billed quantity; free units
                            // add nothing. For example, a rate of 100 with qty 10 gives 1000. A 5
                            // percent discount then gives a discount amount of 50, and a 2 percent
                            // scheme gives a scheme amount of 20.
                            decimltot = Convert.ToDecimal(prate) * decQnty;
                            if (decCg > 0)
                            {
                                DecDiscAmt = decimltot * (decCg / 100);
                            }
                            if (decSQPer > 0)
                            {
                                decSQAmt = decimltot * (decSQPer / 100);
                            }
                            // With no discount percent, the total is the gross amount and the net
                            // amount subtracts any discount amount already in the cell. With a
                            // percent, the net amount is gross minus the computed discount (1000 −
                            // 50 = 950), and that discount is written back to the discount-amount
                            // column.
                            if (decCg == 0)
                            {
                                DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTotal"].Value = decimltot;
                                DGV_Purchase.Rows[e.RowIndex].Cells["ColumnNetAmt"].Value = (decimltot - DecDiscAmt);
                            }
                            else
                            {
                                decimal netprate = decimltot - decimltot * (decCg / 100);
                                DGV_Purchase.Rows[e.RowIndex].Cells["ColumnNetAmt"].Value = (decimltot - DecDiscAmt);
                                DecDiscAmt = decimltot * (decCg / 100);
                                DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value = DecDiscAmt;
                            }
                            if (decSQPer == 0)
                            {
                                DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTotal"].Value = decimltot + DecDiscAmt;
                                DGV_Purchase.Rows[e.RowIndex].Cells["ColumnNetAmt"].Value = (decimltot + DecDiscAmt) - decSQAmt;
                            }
                            else
                            {
                                decSQAmt = decimltot * (decSQPer / 100);
                                DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSqAmt"].Value = decSQAmt;
                            }
                            // A bill-level discount percent is re-applied through
                            // txtDiscp_ValueChanged after every line change, so the bill totals
                            // follow the edited line.
                            if (txtDiscp.Value > 0)
                            {
                                txtDiscp_ValueChanged(sender, e);
                            }
                            // An empty ColumnId cell leaves strSysrec as "0". That marks the row
                            // as not yet saved for the instant-save test below.
                            string strSysrec = "0";
                            if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnId"].Value != null)
                            {
                                strSysrec = DGV_Purchase.Rows[e.RowIndex].Cells["ColumnId"].Value.ToString();
                            }
                            // This is the first save of a new bill: flg is 1, no bill number is
                            // held in sysnoGlobal, the row has no id and some quantity is entered.
                            // SaveDataSinglePur runs with InStantSave set and then cleared.
                            // Setting flg to 0 afterwards sends later edits to the update branch
                            // instead.
                            if (flg == 1 && sysnoGlobal == 0 && strSysrec == "0" && decTotQnty > 0)
                            {
                                InStantSave = true;
                                SaveDataSinglePur();
                                InStantSave = false;
                                // str is read until its first null entry. Each entry is split on
                                // '~' into an id and a batch id, which are written into the edited
                                // row together with sysnoGlobal. With several entries, the values
                                // from the last one are the ones left in the row.
                                for (int i = 0; str[i] != null; )
                                {
                                    string[] strSpt = null;

                                    strSpt = str[i].Split('~');
                                    try
                                    {
                                        DGV_Purchase.Rows[e.RowIndex].Cells["ColumnId"].Value = strSpt[0];
                                        DGV_Purchase.Rows[e.RowIndex].Cells["ColumnBatchId"].Value = strSpt[1];
                                        DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSysno"].Value = sysnoGlobal.ToString();
                                        i++;
                                    }
                                    catch { }

                                }
                                flg = 0;
                                dtLPurchase.Rows.Clear();
                            }
                            else if (flg == 0 && decTotQnty != 0 && DGV_Purchase.Rows.Count > 0 && (decQnty != qntyG || decFree != freeG || decTotQnty != totQntyG || decRetrate != SRateG || decMrp != MRPG || decTrade != TrnRtG || DecDiscAmt != DiscAmtG || decCg != PdiscG || decSDisc != SdiscG || dectxdis != BdiscG || intInc != TxBfDisG || sctaxin != ltInclG || intstype != stypeG || intsaltype != saltypeG || decWhole != Rate1G || decRate != Rate2G || decretRate != Rate3G))
                            {
                                // A fresh 9999-slot str array and a cleared dtPurchase are set up
                                // before UpdtSingleD runs. The copy loop that follows stops at the
                                // first null slot, so only entries filled by that call are read.
                                str = new string[9999];
                                dtPurchase.Rows.Clear();
                                // Both dates are built as month/day/year with no zero padding and
                                // passed to UpdtSingleD as text.
                                string billdt = txtBillDt.Value.Month + "/" + txtBillDt.Value.Day + "/" + txtBillDt.Value.Year;
                                string stkdt = Dt_InputC.Value.Month + "/" + Dt_InputC.Value.Day + "/" + Dt_InputC.Value.Year;

                                DGV_Purchase.AllowUserToAddRows = false;
                                UpdtSingleD(sysnoGlobal, stkdt, billdt,e.RowIndex);
                              
                                for (int i = 0; str[i] != null; )
                                {
                                    string[] strSpt = null;
                                    strSpt = str[i].Split('~');
                                    if (strSpt.Length > 0)
                                    {
                                        DGV_Purchase.Rows[e.RowIndex].Cells["ColumnId"].Value = strSpt[0];
                                        DGV_Purchase.Rows[e.RowIndex].Cells["ColumnBatchId"].Value = strSpt[1];
                                        DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSysno"].Value = sysnoGlobal.ToString();
                                        i++;
                                    }
                                }
                                dtLPurchase.Rows.Clear();
                            }
                            // Edits to quantity, free, discount, scheme or the listed rate columns
                            // of a row that already has an id are also written straight to
                            // invtran, keyed by that id as sysrec.
                            if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSqPer"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPrate"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMrp"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRetRate"])
                            {
                                if (DGV_Purchase.Rows[RIndex].Cells["ColumnId"].Value != null && DGV_Purchase.Rows[RIndex].Cells["ColumnId"].Value.ToString() != "")
                                {
                                    // The zeroing update runs only when both cells read exactly
                                    // "0" as text. A value such as "0.00" takes the full update
                                    // path instead.
                                    if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value != null && DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value != null && DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value.ToString() == "0" && DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value.ToString() == "0")
                                    {
                                        SqlCommand cmdp = new SqlCommand("update invtran set qty=0,free=0 where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                                        cmdp.Parameters.AddWithValue("@sysrec", DGV_Purchase.Rows[RIndex].Cells["ColumnId"].Value.ToString());
                                        cmdp.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        // The full update stores the billed and free quantities,
                                        // the captured MRP, retail and purchase rates, the gross
                                        // amount as rq, and both discount and scheme percent and
                                        // amount pairs.
                                        SqlCommand cmdp = new SqlCommand("update invtran set qty=@qty,free=@free,mrp=@mrp,retrate=@retrate,prate=@prate,rq=@rq,disper=@disper,disamnt=@disamnt,sqper=@sqper,sqAmt=@sqAmt  where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                                        cmdp.Parameters.AddWithValue("@qty", decQnty);
                                        cmdp.Parameters.AddWithValue("@free", decFree);
                                        cmdp.Parameters.AddWithValue("@mrp", mrp);
                                        cmdp.Parameters.AddWithValue("@retrate", retrate);
                                        cmdp.Parameters.AddWithValue("@prate", prate);
                                        cmdp.Parameters.AddWithValue("@rq", decimltot);
                                        cmdp.Parameters.AddWithValue("@disper", decCg);
                                        cmdp.Parameters.AddWithValue("@disamnt", DecDiscAmt);
                                        cmdp.Parameters.AddWithValue("@sqper", decSQPer);
                                        cmdp.Parameters.AddWithValue("@sqAmt", decSQAmt);
                                        cmdp.Parameters.AddWithValue("@sysrec", DGV_Purchase.Rows[RIndex].Cells["ColumnId"].Value.ToString());
                                        cmdp.ExecuteNonQuery();
                                    }
                                }
                            }
                            // GetTax runs after the amounts are set and is given the edited row
                            // index.
                            GetTax(e.RowIndex);
                        }
                    
                        // Quantity and free stay read-only until the row has both a bill number
                        // and a bill date. Clearing either one locks them again on the next edit.
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColBillNo"].Value == null || DGV_Purchase.Rows[e.RowIndex].Cells["ColBillNo"].Value.ToString() == "" || DGV_Purchase.Rows[e.RowIndex].Cells["ColBillDate"].Value == null || DGV_Purchase.Rows[e.RowIndex].Cells["ColBillDate"].Value.ToString() == "")
                        {
                            DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].ReadOnly = true;
                            DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].ReadOnly = true;
                        }
                        else
                        {
                            DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].ReadOnly = false;
                            DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].ReadOnly = false;
                        }
                    }
                    // With PurchaseSchemDisc on, the total is rebuilt from the MRP, and the
                    // discount column is used as an amount per unit. For example, an MRP of 50,
                    // qty 10, a per-unit discount of 2 and tax 12 give 500 − 20 = 480, and 480 ×
                    // 1.12 = 537.6.
                    if (GlobalClass.PurchaseSchemDisc == true)
                    {
                        if (DGV_Purchase.Rows.Count > 0)
                        {
                            double prate = Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"].Value);
                            double mrp = Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMrp"].Value);
                            double nQy = Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value);
                            double proRat = Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value) * Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"].Value);
                            DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value = proRat;
                            double procDisc = (Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value));
                            double taxper = Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColTxRt"].Value);
                            double proTot = ((mrp * nQy) - proRat);
                            double GTot = proTot + ((mrp * nQy) - proRat) * (taxper / 100);
                            DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTotal"].Value = GTot;
                        }
                    }
                    // Serial numbers are refreshed before the totals are summed over every grid
                    // row.
                    UpdateSlno();
                    decimal decGrandTot = new decimal(0);
                    decTotQnty = new decimal(0);
                    for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
                    {
                        // decTotQnty starts again from 0 here and sums billed quantity only,
                        // without free units. A null cell adds 0.
                        decGrandTot = decGrandTot + Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
                        decTotQnty = decTotQnty + Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);
                        SqlCommand sdp = new SqlCommand();

                        sdp.Connection = GlobalClassSqlSev.Sqlcon;

                        // decTotQnty is the running sum up to row i at this point. So when a bill
                        // number exists, the invtran reset runs for each row while every row so
                        // far has zero quantity: it clears qty and free and detaches the record by
                        // setting sysno to 0.
                        if (sysnoGlobal != 0)
                        {
                            if (decTotQnty == 0 && DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value != null)
                            {
                                sdp = new SqlCommand("update invtran set qty=0,free=0 where sysrec=@sysrec;update invtran set sysno=0 where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                                sdp.Parameters.AddWithValue("@sysrec", Convert.ToString(DGV_Purchase.Rows[i].Cells["ColumnId"].Value));
                                sdp.ExecuteNonQuery();
                            }
                        }
                    }
                    // The sub-total and total fields both get the same grand total of the line
                    // totals. The bill-level discount effect comes only from the
                    // txtDiscp_ValueChanged call above.
                    txtsubtotal.Value = Convert.ToDouble(decGrandTot);
                    txttot.Value = Convert.ToDouble(decGrandTot);
                    lblMsg.Text = "Total Qnty :" + decTotQnty.ToString();
                }
            }
            // Finishing an edit in the total column is handed to DGV_Purchase_KeyDown as if Enter
            // were pressed, with hunx cleared first.
            if (e.ColumnIndex == DGV_Purchase.Columns["ColumnTotal"].Index)
            {
                hunx = false;
                KeyEventArgs key = new KeyEventArgs(Keys.Enter);
                DGV_Purchase_KeyDown(DGV_Purchase, key);
            }
            else
            {
                // For other columns, Up and then Right are sent as keystrokes, which steps the
                // cursor one cell right on the edited row after the grid moves down. On the last
                // row only Right is sent.
                if (DGV_Purchase.Rows.Count > 0 && DGV_Purchase.CurrentCell.RowIndex < DGV_Purchase.RowCount - 1)
                {
                    SendKeys.Send("{up}");
                }
                SendKeys.Send("{right}");
            }
            // The size-range expansion needs both a size value and a ColumnSysprd value on the
            // RIndex row. It runs only while the current cell is that row's size cell.
            if (DGV_Purchase.Rows[RIndex].Cells["ColumnSize"].Value != null && DGV_Purchase.Rows[RIndex].Cells["ColumnSysprd"].Value != null)
            {
                if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[RIndex].Cells["ColumnSize"])
                {
                    DGV_SizeD.Rows.Clear();
                    string strsize = DGV_Purchase.Rows[RIndex].Cells["ColumnSize"].Value.ToString();
                    string[] strsz = null;
                    // Sizes are split on '-' or ','. "6-10" gives from 6 and to 10, and a third
                    // part is the step, as in "6-10-2". A single number leaves both bounds 0, so
                    // no rows are added and the panel is not shown. A part that is not a number
                    // throws from Convert.ToInt32.
                    strsz = strsize.Split(new char[] { '-', ',' });
                    int fsz = 0;
                    int tsz = 0;
                    int stp = 0;
                    if (strsz.Length > 1)
                    {
                        fsz = Convert.ToInt32(strsz[0]);
                        tsz = Convert.ToInt32(strsz[1]);

                    }
                    if (strsz.Length > 2)
                    {
                        stp = Convert.ToInt32(strsz[2]);
                    }
                    // A range typed high to low, such as "10-6", is swapped to 6 to 10 before the
                    // loop.
                    if (fsz > tsz)
                    {
                        int fsz1 = fsz;
                        fsz = tsz;
                        tsz = fsz1;
                    }
                    int rws = tsz - fsz;
                    int in22 = 0;
                    // The first row takes the lower bound without advancing i. Each later row adds
                    // the step, or 1 when there is none, and the loop stops once i reaches the
                    // upper bound. "6-10" gives rows 6, 7, 8, 9 and 10, and "6-10-2" gives 6, 8
                    // and 10. With "6-11-2", the last row is 12, past the upper bound.
                    for (int i = fsz; i < tsz; )
                    {
                        // The size panel is shown, docked right and resized to 550 by 60 inside
                        // the loop, so it appears only when at least one row is added.
                        PanelSize.Visible = true;
                        PanelSize.Dock = DockStyle.Right;

                        DGV_SizeD.Rows.Add(1);
                        // Each size row copies the type, rates, tax, batch, ids and the rate-mode
                        // and percentage settings from the purchase row. ColumnNB3 is set to 1 on
                        // every row.
                        DGV_SizeD.Rows[in22].Cells["ColumnType3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnType"].Value;
                        if (in22 == 0)
                        {
                            DGV_SizeD.Rows[in22].Cells["ColumnSize3"].Value = i;
                        }
                        else
                        {
                            if (stp > 0)
                            {
                                DGV_SizeD.Rows[in22].Cells["ColumnSize3"].Value = (i + stp);
                                i = i + stp;
                            }
                            else
                            {
                                DGV_SizeD.Rows[in22].Cells["ColumnSize3"].Value = (i + 1);
                                i = i + 1;
                            }
                        }
                        DGV_SizeD.Rows[in22].Cells["ColumnPRate3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnPRate"].Value;                        
                        DGV_SizeD.Rows[in22].Cells["ColumnMRP3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnMRP"].Value;                       
                        DGV_SizeD.Rows[in22].Cells["ColumnReRate3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnReRate"].Value;                        
                        DGV_SizeD.Rows[in22].Cells["ColumnStkRate3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnStkRate"].Value;                        
                        DGV_SizeD.Rows[in22].Cells["ColumnTrRate3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnTrRate"].Value;                        
                        DGV_SizeD.Rows[in22].Cells["ColumnTaxid3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnTaxid"].Value;                        
                        DGV_SizeD.Rows[in22].Cells["ColumnTaxType3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnTaxType"].Value;
                        DGV_SizeD.Rows[in22].Cells["ColPSys3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColPSys"].Value;
                        DGV_SizeD.Rows[in22].Cells["ColSType3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColSType"].Value;
                        DGV_SizeD.Rows[in22].Cells["ColumnNB3"].Value = 1;
                        DGV_SizeD.Rows[in22].Cells["ColumnBatchId3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnBatchId"].Value;
                        DGV_SizeD.Rows[in22].Cells["ColumnSysno3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnSysno"].Value;
                        DGV_SizeD.Rows[in22].Cells["ColumnId3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnId"].Value;
                        DGV_SizeD.Rows[in22].Cells["ColumnTaxAmt3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnTaxAmt"].Value;
                        DGV_SizeD.Rows[in22].Cells["ColumnMark3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnMark"].Value;
                        DGV_SizeD.Rows[in22].Cells["ColSlRtOn3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColSlRtOn"].Value;
                        DGV_SizeD.Rows[in22].Cells["ColStkRtOn3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColStkRtOn"].Value;
                        DGV_SizeD.Rows[in22].Cells["ColTrnRtOn3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColTrnRtOn"].Value;
                        DGV_SizeD.Rows[in22].Cells["ColRt1RtOn3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColRt1RtOn"].Value;
                        DGV_SizeD.Rows[in22].Cells["ColRt2RtOn3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColRt2RtOn"].Value;
                        DGV_SizeD.Rows[in22].Cells["ColSlRt3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColSlRt"].Value;
                        DGV_SizeD.Rows[in22].Cells["ColStkRt3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColStkRt"].Value;
                        DGV_SizeD.Rows[in22].Cells["ColTrnRt3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColTrnRt"].Value;
                        DGV_SizeD.Rows[in22].Cells["ColRt1Rt3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColRt1Rt"].Value;
                        DGV_SizeD.Rows[in22].Cells["ColRt2Rt3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColRt2Rt"].Value;
                        PanelSize.Size = new Size(550, 60);
                        in22++;
                    }

                    // Focus moves to the size grid, and its first row's type cell becomes current
                    // when any rows were added.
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
