/*
 * Handles the end of each cell edit in the purchase grid DGV_Purchase. It checks and tidies text
 * cells, derives selling rates from purchase rate, MRP or retail rate, works out the line's
 * discount, tax, total and net amount, and may save a new line at once. It then recomputes the
 * bill totals, moves the cursor on, and can expand a size range into rows of DGV_SizeD. State is
 * shared with the rest of the form through fields such as RIndex, flag, flg, flgTax, sysnoGlobal,
 * str and the ...G comparison fields. Helpers such as taxcal, SaveDataSinglePur, UpdtSingleD,
 * GetTax and UpdateSlno do the rest of the work.
 */
#region Using Directives
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;

#endregion

namespace Fenlevio.Entry
{
    public partial class PurRtnAllParty : Form
    {
        #region Methods

        /// <summary>
        /// Steps run in a fixed order: checks on the edited cell, then line amounts when flag is
        /// not 3, then the bill totals, then navigation, then size expansion. Some parts read the
        /// row through the form field RIndex and others through e.RowIndex, so both must point at
        /// the edited line for the figures to land on one row.
        /// </summary>
        private void DGV_Purchase_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

            // Only the bill date column gets a date check. When GlobalClass.IsDate rejects the
            // text, a message is shown and the cell is emptied, so no bad date stays in the row.
            if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColBillDate"])
            {
                if (!GlobalClass.IsDate(DGV_Purchase.CurrentRow.Cells["ColBillDate"].Value.ToString()))
                {
                    MessageBox.Show("Invalied Date", "Message");
                    DGV_Purchase.CurrentRow.Cells["ColBillDate"].Value = "";
                }
            }
            // Type, size and expiry are text columns. They are tidied here before any amounts are
            // worked out.
            if (DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnType"] || DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnSize"] || DGV_Purchase.CurrentCell == DGV_Purchase.CurrentRow.Cells["ColumnExDt"])
            {

                if (DGV_Purchase.CurrentCell.Value != null)
                {
                    string ss = DGV_Purchase.CurrentCell.Value.ToString();

                    // GlobalClass.ReplaceChar is applied to type and expiry only. A size value
                    // keeps its text as typed because the size expansion at the end of this method
                    // splits it on '-' and ','.
                    if (DGV_Purchase.CurrentCell != DGV_Purchase.CurrentRow.Cells["ColumnSize"])
                    {
                        DGV_Purchase.CurrentCell.Value = GlobalClass.ReplaceChar(ss);
                    }
                    // With AllowUserToAddRows off, the grid has no blank new-row placeholder.
                    // Rows.Count and RowCount then count only real lines, which the totals loop
                    // and the last-row check below rely on.
                    DGV_Purchase.AllowUserToAddRows = false;

                }
            }
            // With flag equal to 3, every pricing, tax, save and totals step is skipped, and only
            // navigation and size expansion run.
            if (flag != 3)
            {
                decimal totQnty = 0;
                if (DGV_Purchase.Rows.Count > 0)
                {

                    // The recalculation runs only when the edited cell is one of the quantity,
                    // rate, discount or tax columns of the edited row.
                    if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnType"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSize"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnExDt"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMRP"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRetRate"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSDisc"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxid"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate1"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate2"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate3"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTrRate"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnStkRate"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"])
                    {

                        // flgTax is set to 1 here, before the change test further down reads it.
                        flgTax = 1;
                        double mPrt3 = 0;
                        double retailrate3 = 0;
                        double mrp3 = 0;

                        double slsRateOn = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColSlRtOn"].Value);
                        double stkRateOn = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColStkRtOn"].Value);
                        double trRateOn = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColTrnRtOn"].Value);
                        double rate1rateOn = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColRt1RtOn"].Value);
                        double rate2rateOn = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColRt2RtOn"].Value);

                        double persSplRate = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColSlRt"].Value);
                        double perStkRate = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColStkRt"].Value);
                        double perTrRate = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColTrnRt"].Value);
                        double perRate1 = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColRt1Rt"].Value);
                        double perRate2 = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColRt2Rt"].Value);
                        double quantity_New = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColumnQnty"].Value);
                        double free = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColumnFree"].Value);

                        // The quantity to free ratio is stored in colShq and colShf with the
                        // smaller side as 1. For example, quantity 10 with free 2 gives colShq 5
                        // and colShf 1. Quantity 2 with free 5 gives colShq 1 and colShf 2.5. No
                        // free goods gives 0 and 0.
                        if (free > 0 && quantity_New > free)
                        {

                            DGV_Purchase.Rows[RIndex].Cells["colShq"].Value = (quantity_New / free);
                            DGV_Purchase.Rows[RIndex].Cells["colShf"].Value = 1;

                        }
                        else if (free == 0)
                        {
                            DGV_Purchase.Rows[RIndex].Cells["colShq"].Value = 0;
                            DGV_Purchase.Rows[RIndex].Cells["colShf"].Value = 0;
                        }
                        else if (free > quantity_New)
                        {
                            DGV_Purchase.Rows[RIndex].Cells["colShf"].Value = (free / quantity_New);
                            DGV_Purchase.Rows[RIndex].Cells["colShq"].Value = 1;
                        }
                        else if (free == quantity_New)
                        {
                            DGV_Purchase.Rows[RIndex].Cells["colShq"].Value = 1;
                            DGV_Purchase.Rows[RIndex].Cells["colShf"].Value = 1;
                        }
                        // A zero or null purchase rate, MRP or retail rate leaves the matching
                        // variable at 0. These three values are read before any derived rate below
                        // is written, so the pink checks further down compare the values as they
                        // stood before this edit's updates.
                        if (!(Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColumnPRate"].Value) == 0))
                        {
                            mPrt3 = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColumnPRate"].Value);
                        }


                        if (!(Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColumnMRP"].Value) == 0))
                        {
                            mrp3 = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColumnMRP"].Value);
                        }

                        if (!(Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColumnRetRate"].Value) == 0))
                        {
                            retailrate3 = Convert.ToDouble(DGV_Purchase.Rows[RIndex].Cells["ColumnRetRate"].Value);
                        }
                        // Mode 1 marks each rate up from the purchase rate, and it applies only
                        // when the purchase rate itself was edited. For example, purchase rate 100
                        // with a percentage of 20 writes 120.
                        if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[RIndex].Cells["ColumnPRate"])
                        {
                            if (slsRateOn == 1 && persSplRate != 0)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRetRate"].Value = Convert.ToDouble(mPrt3 + (mPrt3 * (persSplRate / 100)));
                            }
                            if (stkRateOn == 1 && (perStkRate != 0))
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnStkRate"].Value = Convert.ToDouble(mPrt3 + (mPrt3 * (perStkRate / 100)));
                            }
                            if (trRateOn == 1 && (perTrRate != 0))
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnTrRate"].Value = Convert.ToDouble(mPrt3 + (mPrt3 * (perTrRate / 100)));
                            }
                            if (rate1rateOn == 1 && (perRate1 != 0))
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRate1"].Value = Convert.ToDouble(mPrt3 + (mPrt3 * (perRate1 / 100)));
                            }
                            if (rate2rateOn == 1 && (perRate2 != 0))
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRate2"].Value = Convert.ToDouble(mPrt3 + (mPrt3 * (perRate2 / 100)));
                            }

                            // The FixMrpPercntFormula setting defaults to "0", which leaves the
                            // MRP alone. A positive value marks the MRP up from the purchase rate,
                            // so 100 with 25 gives 125.
                            double perMrpPlus = Convert.ToDouble(GlobalClass.GetSetting("section", "FixMrpPercntFormula", "0"));
                            if (perMrpPlus > 0)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnMRP"].Value = Convert.ToDouble(mPrt3 + (mPrt3 * (perMrpPlus / 100)));
                            }

                        }
                        // Mode 2 marks rates down from the MRP when the MRP was edited. For
                        // example, MRP 200 with 10 percent writes 180.
                        if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[RIndex].Cells["ColumnMRP"])
                        {
                            if (slsRateOn == 2 && persSplRate != 0)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRetRate"].Value = Convert.ToDouble(mrp3 - (mrp3 * (persSplRate / 100)));
                            }
                            if (stkRateOn == 2 && (perStkRate != 0))
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnStkRate"].Value = Convert.ToDouble(mrp3 - (mrp3 * (perStkRate / 100)));
                            }
                            if (trRateOn == 2 && (perTrRate != 0))
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnTrRate"].Value = Convert.ToDouble(mrp3 - (mrp3 * (perTrRate / 100)));
                            }
                            if (rate1rateOn == 2 && (perRate1 != 0))
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRate1"].Value = Convert.ToDouble(mrp3 - (mrp3 * (perRate1 / 100)));
                            }
                            if (rate2rateOn == 2 && (perRate2 != 0))
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRate2"].Value = Convert.ToDouble(mrp3 - (mrp3 * (perRate2 / 100)));
                            }
                        }
                        // Mode 3 marks rates down from the retail rate when the retail rate was
                        // edited. Because the retail rate is also written back here, each finished
                        // edit of that cell cuts the value it holds. For example, 150 at 10
                        // percent becomes 135.
                        if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[RIndex].Cells["ColumnRetRate"])
                        {
                            if (slsRateOn == 3 && persSplRate != 0)
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRetRate"].Value = Convert.ToDouble(retailrate3 - (retailrate3 * (persSplRate / 100)));
                            }
                            if (stkRateOn == 3 && (perStkRate != 0))
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnStkRate"].Value = Convert.ToDouble(retailrate3 - (retailrate3 * (perStkRate / 100)));
                            }
                            if (trRateOn == 3 && (perTrRate != 0))
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnTrRate"].Value = Convert.ToDouble(retailrate3 - (retailrate3 * (perTrRate / 100)));
                            }
                            if (rate1rateOn == 3 && (perRate1 != 0))
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRate1"].Value = Convert.ToDouble(retailrate3 - (retailrate3 * (perRate1 / 100)));
                            }
                            if (rate2rateOn == 3 && (perRate2 != 0))
                            {
                                DGV_Purchase.Rows[RIndex].Cells["ColumnRate2"].Value = Convert.ToDouble(retailrate3 - (retailrate3 * (perRate2 / 100)));
                            }

                        }

                        // The MRP cell turns pink when it is below the purchase rate. The retail
                        // rate cell turns pink when it is below the purchase rate or above a
                        // non-zero MRP. Otherwise both are reset to white.
                        if (mrp3 < mPrt3)
                        {
                            DGV_Purchase.Rows[RIndex].Cells["ColumnMRP"].Style.BackColor = Color.Pink;
                        }
                        else
                        {
                            DGV_Purchase.Rows[RIndex].Cells["ColumnMRP"].Style.BackColor = Color.White;
                        }
                        if (retailrate3 < mPrt3 || (mrp3 < retailrate3 && mrp3 != 0))
                        {
                            DGV_Purchase.Rows[RIndex].Cells["ColumnRetRate"].Style.BackColor = Color.Pink;
                        }
                        else
                        {
                            DGV_Purchase.Rows[RIndex].Cells["ColumnRetRate"].Style.BackColor = Color.White;
                        }

                        DGV_Purchase.AllowUserToAddRows = false;

                        decimal pqnty = 0;
                        decimal ppRate = 0;
                        decimal ppMRP = 0;
                        decimal pRetailRate = 0;
                        decimal ptrRate = 0;
                        decimal dcAmt = 0;
                        decimal pFree = 0;


                        decimal psdisc = 0;  //Schem Discount 
                        decimal pdisc = 0;
                        decimal rate1 = 0; decimal rate2 = 0; decimal rate3 = 0;
                        decimal ptrRate6 = 0;
                        int pTaxid = 0;

                        int pTaxBfDis = 0;
                        int pltIncl = 0;
                        int pstype = 0;
                        // Each cell that is null leaves its variable at 0. Note the mapping:
                        // ppRate holds the retail rate column, pRetailRate holds the stock rate
                        // column, and ptrRate6 holds the purchase rate.
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value != null)
                        {
                            pqnty = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value);
                            DGV_Purchase.AllowUserToAddRows = false;
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value != null)
                        {

                            pFree = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value);
                        }
                        // totQnty includes free goods, and it is passed to taxcal as well as the
                        // quantity. For example, 10 bought plus 2 free gives 12.
                        totQnty = pqnty + pFree;
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"].Value != null)
                        {
                            pdisc = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSDisc"].Value != null)
                        {
                            psdisc = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSDisc"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRetRate"].Value != null)
                        {
                            ppRate = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRetRate"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMRP"].Value != null)
                        {
                            ppMRP = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMRP"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnStkRate"].Value != null)
                        {
                            pRetailRate = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnStkRate"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTrRate"].Value != null)
                        {
                            ptrRate = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTrRate"].Value);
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
                            rate3 = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate3"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"].Value != null)
                        {
                            ptrRate6 = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxid"].Value != null)
                        {
                            pTaxid = Convert.ToInt32(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxid"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value != null)
                        {
                            dcAmt = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value);
                        }


                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColStype"].Value != null)
                        {
                            pstype = Convert.ToInt32(DGV_Purchase.Rows[e.RowIndex].Cells["ColStype"].Value);
                        }

                        // cmbSaletype's position becomes a one-based sale type, so the first item
                        // gives 1. With nothing selected, SelectedIndex is -1 and the result is 0.
                        int plstype = 1 + cmbSaletype.SelectedIndex;
                        // pTaxBfDis and pltIncl are fixed at 0 and 1 for every call to taxcal from
                        // here.
                        pTaxBfDis = 0;
                        pltIncl = 1;
                        decimal pcdisc = Convert.ToDecimal(txtDiscp.Value);
                        decimal calpp = 0;

                        // flgTax was set to 1 above, so this test passes whether or not the
                        // current values differ from the ...G fields.
                        if (flgTax == 1 || pqnty != qntyG || pFree != freeG || totQnty != totQntyG || ppRate != SRateG || ppMRP != MRPG || ptrRate != TrnRtG || dcAmt != DiscAmtG || pdisc != PdiscG || psdisc != SdiscG || pcdisc != BdiscG || pTaxBfDis != TxBfDisG || pltIncl != ltInclG || pstype != stypeG || plstype != saltypeG || rate1 != Rate1G || rate2 != Rate2G || rate3 != Rate3G)
                        {

                            // The gross line value is the purchase rate times the bought quantity.
                            // Free goods are not charged. With rate 50 and quantity 4, calpp is
                            // 200, and a discount of 10 percent gives dcAmt 20.
                            calpp = Convert.ToDecimal(mPrt3) * pqnty;

                            if (pdisc > 0)
                            {
                                //Calculating Discount Amount 
                                dcAmt = calpp * (pdisc / 100);
                            }


                            //Getting The Taxamount
                            decimal pptaxamt = taxcal(ppRate, ppMRP, ptrRate6, pRetailRate, rate1, rate2, 0, pqnty, totQnty, dcAmt, pTaxid, pTaxBfDis, pltIncl, pstype, plstype);

                            // The tax amount is stored as text in ColumnTaxAmt.
                            DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxAmt"].Value = pptaxamt.ToString();


                            // With no line discount, the total is the gross value without tax.
                            // With a discount, the bill discount txtDiscp is also taken off, and
                            // then tax is added. For example, 200 less 10 percent gives 180, less
                            // a bill discount of 5 percent gives 171, plus the tax amount. The net
                            // amount in both branches is gross minus the discount amount.
                            if (pdisc == 0)
                            {
                                DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTotal"].Value = calpp;
                                DGV_Purchase.Rows[e.RowIndex].Cells["ColumnNetAmt"].Value = calpp - dcAmt;
                            }
                            else
                            {
                                decimal pdisc1 = calpp - (calpp * (pdisc / 100));
                                DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTotal"].Value = (pdisc1 - (pdisc1 * (pcdisc / 100))) + pptaxamt;
                                DGV_Purchase.Rows[e.RowIndex].Cells["ColumnNetAmt"].Value = calpp - dcAmt;
                                dcAmt = calpp * (pdisc / 100);
                                DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value = dcAmt;
                            }
                            // When a bill discount is set, its handler is run again so that it
                            // takes in the changed line.
                            if (txtDiscp.Value > 0)
                            {
                                txtDiscp_ValueChanged(sender, e);
                            }

                            string cs = "0";

                            // A row without a ColumnId keeps cs as "0". Together with flg 1,
                            // sysnoGlobal 0 and a positive quantity, that marks a line that has
                            // not been saved yet.
                            if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnId"].Value != null)
                            {
                                cs = DGV_Purchase.Rows[e.RowIndex].Cells["ColumnId"].Value.ToString();
                            }

                            if (flg == 1 && sysnoGlobal == 0 && cs == "0" && totQnty > 0)
                            {
                                // InStantSave is true only while SaveDataSinglePur runs.
                                // Afterwards, entries of str are read until a null one, each split
                                // on '~' into an id and a batch id. Every entry writes to the same
                                // row, so the last entry's values stay.
                                InStantSave = true;

                                SaveDataSinglePur();
                                InStantSave = false;
                                int iq = 0;
                                string[] sarr;
                                while (str[iq] != null)
                                {
                                    sarr = null;
                                    sarr = str[iq].Split('~');
                                    try
                                    {
                                        DGV_Purchase.Rows[e.RowIndex].Cells["ColumnId"].Value = sarr[0];
                                        DGV_Purchase.Rows[e.RowIndex].Cells["ColumnBatchId"].Value = sarr[1];
                                        DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSysno"].Value = sysnoGlobal.ToString();
                                        iq++;
                                    }
                                    catch
                                    {
                                    }
                                }
                                // flg is cleared and dtLPurchase emptied, so the instant save runs
                                // once and later edits go through UpdtSingleD only.
                                flg = 0;
                                dtLPurchase.Rows.Clear();
                            }

                            // Both dates are built as month/day/year with no zero padding. The
                            // input date Dt13 goes to UpdtSingleD before the bill date Dt12.
                            string Dt12 = txtBillDt.Value.Month.ToString() + "/" + txtBillDt.Value.Day.ToString() + "/" + txtBillDt.Value.Year.ToString();
                            string Dt13 = Dt_InputC.Value.Month.ToString() + "/" + Dt_InputC.Value.Day.ToString() + "/" + Dt_InputC.Value.Year.ToString();

                            DGV_Purchase.AllowUserToAddRows = false;

                            UpdtSingleD(sysnoGlobal, Dt13, Dt12, e.RowIndex);

                            GetTax(e.RowIndex);
                        }
                    }
                    // When PurchaseSchemDisc is on, the discount amount is replaced by quantity
                    // times ColumnDiscp, and the total is rebuilt from the MRP plus the ColTxRt
                    // percentage. For example, MRP 100, quantity 3 and ColumnDiscp 5 give a
                    // discount of 15 and a base of 285. At 12 percent that makes 319.2.
                    if (GlobalClass.PurchaseSchemDisc == true)
                    {
                        if (DGV_Purchase.Rows.Count > 0)
                        {

                            double pRate = Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"].Value);
                            double ppMRP = Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMrp"].Value);
                            double qty1 = Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value);
                            double dcRate = Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value) * Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"].Value);
                            DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value = dcRate;
                            double TotDisc = Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value);
                            double taxedRate = Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColTxRt"].Value);
                            double totalAmt1 = (ppMRP * qty1) - dcRate;
                            double totalAmt2 = totalAmt1 + (((ppMRP * qty1) - dcRate) * (taxedRate / 100));
                            DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTotal"].Value = totalAmt2;
                        }
                    }
                    // The serial numbers are renumbered before the totals are summed.
                    UpdateSlno();
                    decimal aa = 0;
                    decimal qnty = 0;
                    // Only rows with a non-empty total add to the sums. The quantity of a row with
                    // an empty total is left out, even when that row has a quantity.
                    for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
                    {

                        if ((DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value != null) && (string.IsNullOrEmpty(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value.ToString()) == false))
                        {
                            aa = aa + Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
                            qnty = qnty + Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);
                        }

                        SqlCommand cmd32 = new SqlCommand();
                        cmd32.Connection = GlobalClassSqlSev.Sqlcon;
                        // For a bill that already has a number, this update runs on a row only
                        // while the running quantity summed so far is still 0 and that row's
                        // quantity cell is not null. It zeroes the invtran record whose sysrec
                        // equals the row's ColumnId and copies its qty into tqty. Once a positive
                        // quantity has been added, later rows are not touched. ExecuteNonQuery
                        // needs GlobalClassSqlSev.Sqlcon to be open.
                        if (sysnoGlobal != 0)
                        {
                            if (qnty == 0 && (DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value != null))
                            {
                                cmd32 = new SqlCommand("update invtran set sysno=0,tqty=qty,qty=0 where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                                cmd32.Parameters.AddWithValue("@sysrec", Convert.ToString(DGV_Purchase.Rows[i].Cells["ColumnId"].Value));
                                cmd32.ExecuteNonQuery();
                            }
                        }
                    }
                    // The subtotal and the total both receive the same sum of line totals.
                    txtsubtotal.Value = Convert.ToDouble(aa);
                    txttot.Value = Convert.ToDouble(aa);
                    lblMsg.Text = "Total Qnty :" + qnty.ToString();
                }
            }
            // Finishing an edit in the total column is handled like an Enter key in the grid's
            // KeyDown handler, with hunx and notlastColumn cleared first.
            if (e.ColumnIndex == DGV_Purchase.Columns["ColumnTotal"].Index)
            {
                hunx = false;
                KeyEventArgs kk = new KeyEventArgs(Keys.Enter);
                notlastColumn = false;
                DGV_Purchase_KeyDown(DGV_Purchase, kk);

            }
            else
            {
                // SendKeys queues the keystrokes to the active window, so they act after this
                // handler returns. The up key is left out on the last row, and the cursor then
                // moves one column right.
                if (DGV_Purchase.Rows.Count > 0)
                {
                    if (DGV_Purchase.CurrentCell.RowIndex < DGV_Purchase.RowCount - 1)
                    {
                        SendKeys.Send("{up}");
                    }
                }
                SendKeys.Send("{right}");
            }
            // Size expansion runs only when the edited cell is the size column and both size and
            // ColumnSysprd hold values.
            if (DGV_Purchase.Rows[RIndex].Cells["ColumnSize"].Value != null && DGV_Purchase.Rows[RIndex].Cells["ColumnSysprd"].Value != null && DGV_Purchase.CurrentCell == DGV_Purchase.Rows[RIndex].Cells["ColumnSize"])
            {
                if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[RIndex].Cells["ColumnSize"])
                {
                    DGV_SizeD.Rows.Clear();
                    string sszz = DGV_Purchase.Rows[RIndex].Cells["ColumnSize"].Value.ToString();
                    string[] splitsize = null;
                    // The size text is split on '-' or ','. The first two parts are the bounds and
                    // the optional third part is the step. A text with a single part leaves both
                    // bounds at 0, so no rows are added. A part that is not a whole number makes
                    // Convert.ToInt32 throw.
                    splitsize = sszz.Split('-', ',');
                    int noOfSizes = 0;
                    int minSize = 0;
                    int maxSize = 0;
                    int splitVal = 0;
                    if (splitsize.Length > 1)
                    {
                        minSize = Convert.ToInt32(splitsize[0]);
                        maxSize = Convert.ToInt32(splitsize[1]);

                    }
                    if (splitsize.Length > 2)
                    {
                        splitVal = Convert.ToInt32(splitsize[2]);

                    }
                    // Bounds given in reverse order are swapped, so "10-6" works the same as
                    // "6-10".
                    if (minSize > maxSize)
                    {
                        int mm;
                        mm = minSize;
                        minSize = maxSize;
                        maxSize = mm;
                    }
                    noOfSizes = maxSize - minSize;

                    int y = 0;
                    // The first row holds the lower bound without stepping. Each later row first
                    // adds the step, or 1 if there is none, and the loop stops once cs reaches the
                    // upper bound. For example, "6-10-2" gives rows 6, 8 and 10, and "6-9" gives
                    // 6, 7, 8 and 9.
                    for (int cs = minSize; cs < maxSize; )
                    {
                        PanelSize.Visible = true;
                        PanelSize.Dock = DockStyle.Right;

                        DGV_SizeD.Rows.Add(1);

                        // Each size row copies the product, rate, tax, batch, id and rate-rule
                        // cells from the purchase row, so the sizes start with the same prices.
                        // ColumnNB3 is set to 1.
                        DGV_SizeD.Rows[y].Cells["ColumnType3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnType"].Value;
                        if (y == 0)
                        {
                            DGV_SizeD.Rows[y].Cells["ColumnSize3"].Value = cs;
                        }
                        else
                        {
                            if (splitVal > 0)
                            {
                                DGV_SizeD.Rows[y].Cells["ColumnSize3"].Value = cs + splitVal;
                                cs = cs + splitVal;

                            }
                            else
                            {
                                DGV_SizeD.Rows[y].Cells["ColumnSize3"].Value = cs + 1;
                                cs = cs + 1;
                            }
                        }
                        DGV_SizeD.Rows[y].Cells["ColumnPRate3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnPRate"].Value;
                        DGV_SizeD.Rows[y].Cells["ColumnMRP3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnMRP"].Value;
                        DGV_SizeD.Rows[y].Cells["ColumnRetRate3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnRetRate"].Value;
                        DGV_SizeD.Rows[y].Cells["ColumnStkRate3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnStkRate"].Value;
                        DGV_SizeD.Rows[y].Cells["ColumnTrRate3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnTrRate"].Value;
                        DGV_SizeD.Rows[y].Cells["ColumnTaxid3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnTaxid"].Value;
                        DGV_SizeD.Rows[y].Cells["ColumnTaxType3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnTaxType"].Value.ToString().Trim();
                        DGV_SizeD.Rows[y].Cells["ColPSys3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColPSys"].Value;
                        DGV_SizeD.Rows[y].Cells["ColSType3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColSType"].Value;
                        DGV_SizeD.Rows[y].Cells["ColumnNB3"].Value = 1;
                        DGV_SizeD.Rows[y].Cells["ColumnBatchId3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnBatchId"].Value;
                        DGV_SizeD.Rows[y].Cells["ColumnSysno3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnSysno"].Value;
                        DGV_SizeD.Rows[y].Cells["ColumnId3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnId"].Value;
                        DGV_SizeD.Rows[y].Cells["ColumnTaxAmt3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnTaxAmt"].Value;
                        DGV_SizeD.Rows[y].Cells["ColumnMark3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColumnMark"].Value;
                        DGV_SizeD.Rows[y].Cells["ColSlRtOn3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColSlRtOn"].Value;
                        DGV_SizeD.Rows[y].Cells["ColStkRtOn3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColStkRtOn"].Value;
                        DGV_SizeD.Rows[y].Cells["ColTrnRtOn3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColTrnRtOn"].Value;
                        DGV_SizeD.Rows[y].Cells["ColRt1RtOn3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColRt1RtOn"].Value;
                        DGV_SizeD.Rows[y].Cells["ColRt2RtOn3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColRt2RtOn"].Value;
                        DGV_SizeD.Rows[y].Cells["ColSlRt3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColSlRt"].Value;
                        DGV_SizeD.Rows[y].Cells["ColStkRt3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColStkRt"].Value;
                        DGV_SizeD.Rows[y].Cells["ColTrnRt3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColTrnRt"].Value;
                        DGV_SizeD.Rows[y].Cells["ColRt1Rt3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColRt1Rt"].Value;
                        DGV_SizeD.Rows[y].Cells["ColRt2Rt3"].Value = DGV_Purchase.Rows[RIndex].Cells["ColRt2Rt"].Value;

                        PanelSize.Size = new Size(550, 60);
                        y = y + 1;
                    }

                    // Focus moves to the size grid, and its first type cell is selected when any
                    // size rows were added.
                    PanelSize.Focus();
                    DGV_SizeD.Focus();

                    if (DGV_SizeD.Rows.Count > 0)
                    {
                        DGV_SizeD.CurrentCell = DGV_SizeD.Rows[0].Cells["ColumnType3"];
                    }
                }

            }

        }
        #endregion
    }
}
