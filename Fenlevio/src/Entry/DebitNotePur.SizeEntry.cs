/*
 * The code handles the size breakdown panel of the debit note form and copies its result into the
 * main purchase grid. Editing a rate cell in DGV_SizeD derives the other rates from per-row
 * rate-on codes and percentages, and colours the MRP and retail rate cells when they fall out of
 * order. Editing any column from 2 to 13 recomputes tax through taxcal and then the row total.
 * btnOk_Click writes the size rows back into DGV_Purchase, hides PanelSize and sets CIndex and
 * RIndex to the cell it focuses. The other handlers open the barcode window, hide PanelChkLDgv,
 * and pass key presses to GlobalClass.navi with the next control in a fixed chain.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Microsoft.SqlServer.Server;

namespace Fenlevio.Entry
{
    public partial class DebitNotePur : Form
    {
        /// <summary>
        /// Writes DGV_SizeD into DGV_Purchase. Size row 0 overwrites the current purchase row, and
        /// every later size row is appended as a new purchase row. The appended rows copy the
        /// product columns that were on the current row.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // strget, strgett and strgettt hold the ColumnSysprd, ColumnPrdName and ColPrdPack
            // values of the current row. They are read while handling size row 0 and then reused
            // on every appended row.
            string strget = "";
            string strgett = "";
            string strgettt = "";
            for (int i = 0; i < DGV_SizeD.Rows.Count; i++)
            {
                // When DGV_Purchase has no rows, size row 0 also goes to the append branch, and it
                // runs with all three captured strings still empty.
                if (i == 0 && DGV_Purchase.Rows.Count > 0)
                {
                    DGV_Purchase.CurrentRow.Cells["ColumnPrdCode"].Value = DGV_SizeD.Rows[i].Cells["ColumnType3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnSize"].Value = DGV_SizeD.Rows[i].Cells["ColumnSize3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnPRate3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value = DGV_SizeD.Rows[i].Cells["ColumnMRP3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnReRate3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnStkRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnStkRate3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnTrRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnTrRate3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxid3"].Value;
                    // The tax type is trimmed before storing, so any padding in the size grid
                    // value is not copied.
                    DGV_Purchase.CurrentRow.Cells["ColumnTaxType"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxType3"].Value.ToString().Trim();
                    DGV_Purchase.CurrentRow.Cells["ColPSys"].Value = DGV_SizeD.Rows[i].Cells["ColPSys3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColSType"].Value = DGV_SizeD.Rows[i].Cells["ColSType3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnNB"].Value = DGV_SizeD.Rows[i].Cells["ColumnNB3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnBatchId"].Value = DGV_SizeD.Rows[i].Cells["ColumnBatchId3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnSysno"].Value = DGV_SizeD.Rows[i].Cells["ColumnSysno3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnId"].Value = DGV_SizeD.Rows[i].Cells["ColumnId3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnTaxAmt"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxAmt3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnMark"].Value = DGV_SizeD.Rows[i].Cells["ColumnMark3"].Value;

                    DGV_Purchase.CurrentRow.Cells["ColumnQnty"].Value = DGV_SizeD.Rows[i].Cells["ColumnQnty3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnFree"].Value = DGV_SizeD.Rows[i].Cells["ColumnFree3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnDiscp"].Value = DGV_SizeD.Rows[i].Cells["ColumnDiscp3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnTotal"].Value = DGV_SizeD.Rows[i].Cells["ColumnTotal3"].Value;
                    DGV_Purchase.CurrentRow.Cells["ColumnDiscAmt"].Value = DGV_SizeD.Rows[i].Cells["ColumnDiscAmt3"].Value;
                    // The three product columns are read after the copy because the size grid does
                    // not supply them. They stay as they were on the current row.
                    strget = DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value.ToString();
                    strgett = DGV_Purchase.CurrentRow.Cells["ColumnPrdName"].Value.ToString();
                    strgettt = DGV_Purchase.CurrentRow.Cells["ColPrdPack"].Value.ToString();
                }
                else
                {
                    // Rows.Add(1) appends one row, so j - 1 after the add is the index of the new
                    // row.
                    DGV_Purchase.Rows.Add(1);
                    int j = DGV_Purchase.Rows.Count;
                    // The new row is filled from stock info first. Each assignment after this call
                    // overwrites whatever GetDataFromStockInfo put in the same column.
                    GetDataFromStockInfo(DGV_Purchase, strget, "", j - 1);

                    DGV_Purchase.Rows[j - 1].Cells["ColumnPrdCode"].Value = DGV_SizeD.Rows[i].Cells["ColumnType3"].Value;
                    DGV_Purchase.Rows[j - 1].Cells["ColumnSize"].Value = DGV_SizeD.Rows[i].Cells["ColumnSize3"].Value;
                    DGV_Purchase.Rows[j - 1].Cells["ColumnPRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnPRate3"].Value;
                    DGV_Purchase.Rows[j - 1].Cells["ColumnMRP"].Value = DGV_SizeD.Rows[i].Cells["ColumnMRP3"].Value;
                    DGV_Purchase.Rows[j - 1].Cells["ColumnReRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnReRate3"].Value;
                    DGV_Purchase.Rows[j - 1].Cells["ColumnStkRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnStkRate3"].Value;
                    DGV_Purchase.Rows[j - 1].Cells["ColumnTrRate"].Value = DGV_SizeD.Rows[i].Cells["ColumnTrRate3"].Value;
                    DGV_Purchase.Rows[j - 1].Cells["ColumnTaxid"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxid3"].Value;
                    DGV_Purchase.Rows[j - 1].Cells["ColumnTaxType"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxType3"].Value.ToString().Trim();
                    DGV_Purchase.Rows[j - 1].Cells["ColPSys"].Value = DGV_SizeD.Rows[i].Cells["ColPSys3"].Value;
                    DGV_Purchase.Rows[j - 1].Cells["ColSType"].Value = DGV_SizeD.Rows[i].Cells["ColSType3"].Value;
                    DGV_Purchase.Rows[j - 1].Cells["ColumnNB"].Value = DGV_SizeD.Rows[i].Cells["ColumnNB3"].Value;
                    DGV_Purchase.Rows[j - 1].Cells["ColumnBatchId"].Value = DGV_SizeD.Rows[i].Cells["ColumnBatchId3"].Value;
                    DGV_Purchase.Rows[j - 1].Cells["ColumnSysno"].Value = DGV_SizeD.Rows[i].Cells["ColumnSysno3"].Value;
                    DGV_Purchase.Rows[j - 1].Cells["ColumnId"].Value = DGV_SizeD.Rows[i].Cells["ColumnId3"].Value;
                    DGV_Purchase.Rows[j - 1].Cells["ColumnTaxAmt"].Value = DGV_SizeD.Rows[i].Cells["ColumnTaxAmt3"].Value;
                    DGV_Purchase.Rows[j - 1].Cells["ColumnMark"].Value = DGV_SizeD.Rows[i].Cells["ColumnMark3"].Value;

                    DGV_Purchase.Rows[j - 1].Cells["ColumnQnty"].Value = DGV_SizeD.Rows[i].Cells["ColumnQnty3"].Value;
                    DGV_Purchase.Rows[j - 1].Cells["ColumnFree"].Value = DGV_SizeD.Rows[i].Cells["ColumnFree3"].Value;
                    DGV_Purchase.Rows[j - 1].Cells["ColumnDiscp"].Value = DGV_SizeD.Rows[i].Cells["ColumnDiscp3"].Value;
                    DGV_Purchase.Rows[j - 1].Cells["ColumnTotal"].Value = DGV_SizeD.Rows[i].Cells["ColumnTotal3"].Value;
                    DGV_Purchase.Rows[j - 1].Cells["ColumnDiscAmt"].Value = DGV_SizeD.Rows[i].Cells["ColumnDiscAmt3"].Value;
                    // The serial number is the 1-based row count. For example, a row appended when
                    // the grid already held two rows gets 3.
                    DGV_Purchase.Rows[j - 1].Cells["ColumnSlNo"].Value = j;
                    DGV_Purchase.Rows[j - 1].Cells["ColumnSysprd"].Value = strget;
                    DGV_Purchase.Rows[j - 1].Cells["ColumnPrdName"].Value = strgett;
                    DGV_Purchase.Rows[j - 1].Cells["ColPrdPack"].Value = strgettt;
                }
            }

            // The panel is hidden only after all size rows are copied, and focus then returns to
            // the purchase grid.
            PanelSize.Visible = false;

            DGV_Purchase.Focus();

            // The cursor goes to the last row, which is the last appended row whenever more than
            // one size row was copied. It lands on ColumnMark when that column is visible and on
            // ColumnQnty otherwise, and CIndex and RIndex record the chosen cell.
            if (DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnMark"].Visible)
            {
                this.DGV_Purchase.CurrentCell = this.DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnMark"];
                CIndex = this.DGV_Purchase.Columns["ColumnMark"].Index;
                RIndex = this.DGV_Purchase.Rows.Count - 1;
            }
            else
            {
                this.DGV_Purchase.CurrentCell = this.DGV_Purchase.Rows[DGV_Purchase.Rows.Count - 1].Cells["ColumnQnty"];
                CIndex = this.DGV_Purchase.Columns["ColumnQnty"].Index;
                RIndex = this.DGV_Purchase.Rows.Count - 1;
            }
            
        }



        /// <summary>
        /// Runs after a size grid cell is edited, in two stages. The first stage derives the other
        /// rates when a rate cell was edited. The second stage recomputes tax, total and discount
        /// when the edited column is from 2 to 13.
        /// </summary>
        private void DGV_SizeD_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_SizeD.Rows.Count > 0)
            {
                // Adding new rows by hand is switched off as soon as any edit ends on a non-empty
                // grid.
                DGV_SizeD.AllowUserToAddRows = false;
                // Only an edit that ends on the purchase rate, MRP or retail rate cell of the
                // edited row starts the rate derivation.
                if (DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"] || DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"] || DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"])
                {
                    // flgTax is set to 1 whenever one of these three rate cells is edited.
                    flgTax = 1;
                    double ppp = 0;
                    double ssss = 0;
                    double mmmm = 0;

                    // Each of the five rate-on values chooses a base for one derived rate: 1 is
                    // the purchase rate, 2 is MRP and 3 is the retail rate. Any other value leaves
                    // that rate untouched.
                    double rtOn1 = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColSlRtOn3"].Value);
                    double rtOn2 = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColStkRtOn3"].Value);
                    double rtOn3 = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColTrnRtOn3"].Value);
                    double rtOn4 = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColRt1RtOn3"].Value);
                    double rtOn5 = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColRt2RtOn3"].Value);

                    // These are the percentages for each derived rate. A percentage of 0 also
                    // leaves the derived rate untouched.
                    double rtPer1 = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColSlRt3"].Value);
                    double rtPer2 = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColStkRt3"].Value);
                    double rtPer3 = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColTrnRt3"].Value);
                    double rtPer4 = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColRt1Rt3"].Value);
                    double rtPer5 = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColRt2Rt3"].Value);

                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value) != 0)
                    {
                        ppp = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value);
                    }
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Value) != 0)
                    {
                        mmmm = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Value);
                    }
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value) != 0)
                    {
                        ssss = Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value);
                    }

                    if (DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"])
                    {
                        // Code 1 adds a markup on the purchase rate. For example, a purchase rate
                        // of 100 with rtPer1 = 20 gives a retail rate of 100 + 100 * 0.20 = 120.
                        if (rtOn1 == 1 && rtPer1 != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value = Convert.ToDouble(ppp + ppp * (rtPer1 / 100));
                        }

                        if (rtOn2 == 1 && rtPer2 != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value = Convert.ToDouble(ppp + ppp * (rtPer2 / 100));
                        }

                        if (rtOn3 == 1 && rtPer3 != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTrRate3"].Value = Convert.ToDouble(ppp + ppp * (rtPer3 / 100));
                        }

                        if (rtOn4 == 1 && rtPer4 != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate13"].Value = Convert.ToDouble(ppp + ppp * (rtPer4 / 100));
                        }

                        if (rtOn5 == 1 && rtPer5 != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate23"].Value = Convert.ToDouble(ppp + ppp * (rtPer5 / 100));
                        }
                    }



                    if (DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"])
                    {
                        // Code 2 takes a discount off MRP. For example, an MRP of 200 with rtPer2
                        // = 10 gives a stock rate of 200 - 200 * 0.10 = 180.
                        if (rtOn1 == 2 && rtPer1 != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value = Convert.ToDouble(mmmm - mmmm * (rtPer1 / 100));
                        }

                        if (rtOn2 == 2 && rtPer2 != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value = Convert.ToDouble(mmmm - mmmm * (rtPer2 / 100));
                        }

                        if (rtOn3 == 2 && rtPer3 != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTrRate3"].Value = Convert.ToDouble(mmmm - mmmm * (rtPer3 / 100));
                        }

                        if (rtOn4 == 2 && rtPer4 != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate13"].Value = Convert.ToDouble(mmmm - mmmm * (rtPer4 / 100));
                        }

                        if (rtOn5 == 2 && rtPer5 != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate23"].Value = Convert.ToDouble(mmmm - mmmm * (rtPer5 / 100));
                        }
                    }



                    if (DGV_SizeD.CurrentCell == DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"])
                    {
                        // Code 3 discounts from the retail rate that was just entered. Its first
                        // branch writes the result back into ColumnReRate3 itself.
                        if (rtOn1 == 3 && rtPer1 != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value = Convert.ToDouble(ssss - ssss * (rtPer1 / 100));
                        }

                        if (rtOn2 == 3 && rtPer2 != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value = Convert.ToDouble(ssss - ssss * (rtPer2 / 100));
                        }

                        if (rtOn3 == 3 && rtPer3 != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTrRate3"].Value = Convert.ToDouble(ssss - ssss * (rtPer3 / 100));
                        }

                        if (rtOn4 == 3 && rtPer4 != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate13"].Value = Convert.ToDouble(ssss - ssss * (rtPer4 / 100));
                        }

                        if (rtOn5 == 3 && rtPer5 != 0)
                        {
                            DGV_SizeD.Rows[e.RowIndex].Cells["ColumnRate23"].Value = Convert.ToDouble(ssss - ssss * (rtPer5 / 100));
                        }
                    }
                    // MRP turns pink when it is below the purchase rate, for example MRP 90
                    // against a purchase rate of 100. Otherwise it is reset to white.
                    if (mmmm < ppp)
                    {
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Style.BackColor = Color.LightPink;
                    }
                    else
                    {
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Style.BackColor = Color.White;
                    }

                    // Because && binds tighter than ||, the condition reads as ssss < ppp || (mmmm
                    // < ssss && mmmm != 0). The retail rate turns pink when it is below the
                    // purchase rate, or when it is above a non-zero MRP.
                    if (ssss < ppp || mmmm < ssss && mmmm != 0)
                    {
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Style.BackColor = Color.LightPink;
                    }
                    else
                    {

                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Style.BackColor = Color.White;
                    }


                }




                // The totals are recomputed after an edit in the rate to mark columns (2 to 13).
                if (e.ColumnIndex >= 2 && e.ColumnIndex <= 13)
                {
                    // The trade rate and the two extra rates stay at 0 in this block, and they are
                    // passed to taxcal at that value.
                    decimal itemPrate = 0;
                    decimal itemMrp = 0;
                    decimal itemSrate = 0;
                    decimal itemStRate = 0;
                    decimal itemtrRate = 0;
                    decimal itemr1Rate = 0;
                    decimal itemr2Rate = 0;
                    decimal qty = 0;
                    decimal free = 0;
                    decimal totalqty;
                    decimal itemPer = 0;
                    decimal itemPerc = 0;
                    int intTax = 0;
                    int pur = 1;
                    int Fqty = 0;
                    int saletype = 0;

                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxid3"].Value != null)
                    {
                        intTax = Convert.ToInt32(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxid3"].Value.ToString());
                    }

                    int ctaxtype = 0;
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColSType3"].Value != null)
                    {
                        ctaxtype = Convert.ToInt32(DGV_SizeD.Rows[e.RowIndex].Cells["ColSType3"].Value);
                    }

                    // The sale type is the position in cmbSaletype plus one, so the first entry
                    // gives 1.
                    saletype = cmbSaletype.SelectedIndex + 1;


                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value) != 0)
                    {
                        itemPrate = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnPRate3"].Value);
                    }
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Value) != 0)
                    {
                        itemMrp = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnMRP3"].Value);
                    }
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value) != 0)
                    {
                        itemSrate = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnReRate3"].Value);
                    }
                    if (Convert.ToDouble(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value) != 0)
                    {
                        itemStRate = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnStkRate3"].Value);
                    }
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnQnty3"].Value != null)
                    {
                        qty = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnQnty3"].Value);
                    }
                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnFree3"].Value != null)
                    {
                        free = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnFree3"].Value);
                    }

                    // Free quantity is added to the quantity passed to taxcal, but it is not part
                    // of the charged Total.
                    totalqty = qty + free;

                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscp3"].Value != null)
                    {
                        itemPer = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscp3"].Value);
                    }

                    if (DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscAmt3"].Value != null)
                    {
                        itemPerc = Convert.ToDecimal(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscAmt3"].Value);
                    }
                    intTax = Convert.ToInt32(DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxid3"].Value.ToString());

                    decimal Total = 0;
                    // Total is the purchase rate times the paid quantity. For example, a purchase
                    // rate of 100 and a quantity of 10 give 1000.
                    Total = itemPrate * qty;

                    // The discount amount is recomputed from the percentage, which replaces the
                    // value read from ColumnDiscAmt3. Continuing the example, 10 percent of 1000
                    // gives 100.
                    itemPerc = Total * (itemPer / 100);

                    // taxcal is called with pur = 1 and Fqty = 0. Its result is stored as text in
                    // the tax amount cell.
                    decimal tax = taxcal(itemSrate, itemMrp, itemPrate, itemStRate, itemtrRate, itemr1Rate, itemr2Rate, qty, totalqty, itemPerc, intTax, Fqty, pur, ctaxtype, saletype);

                    DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTaxAmt3"].Value = tax.ToString();
                    // The form-level discount in txtDiscp is applied only in the branch below,
                    // where a line discount percentage is set.
                    decimal discp = Convert.ToDecimal(txtDiscp.Value);
                    // With no line percentage, itemPerc is 0, so the total is just Total + tax.
                    if (itemPer == 0)
                    {
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTotal3"].Value = Total + tax - itemPerc;
                    }
                    else
                    {
                        // The line discount comes off first and the form discount second, and tax
                        // is added after both. Continuing the example with txtDiscp = 5, dtl =
                        // 900, and the total is 900 - 45 + tax = 855 + tax.
                        decimal dtl = Total - Total * (itemPer / 100);
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnTotal3"].Value = dtl - dtl * ((discp) / 100) + tax;
                        itemPerc = Total * (itemPer / 100);
                        DGV_SizeD.Rows[e.RowIndex].Cells["ColumnDiscAmt3"].Value = itemPerc;
                    }
                }
            }
        }

        /// <summary>
        /// Each click creates and shows a new, non-modal BarcodePrint window. It does not save
        /// anything here.
        /// </summary>
        private void BtnSavePrint_Click(object sender, EventArgs e)
        {
            BarcodePrint Bar = new BarcodePrint();
            Bar.Show();
        }


        /// <summary>
        /// Hides PanelChkLDgv, the panel holding the check list grid.
        /// </summary>
        private void cancelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PanelChkLDgv.Visible = false;
        }

        #region CODE FOR NAVIGATION FOR REMAINING CTRLS


        /// <summary>
        /// Each handler passes the key event and the next control to GlobalClass.navi. This chain
        /// runs numPRate, numSaleRate, numMrp, numTrRate, numStkRate, numOpStk and ends at
        /// btnSavePrd.
        /// </summary>
        private void numPRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numSaleRate);
        }

        private void numSaleRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numMrp);
        }

        private void numMrp_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numTrRate);
        }

        private void numTrRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numStkRate);
        }

        private void numStkRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, numOpStk);
        }

        private void numOpStk_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnSavePrd);
        }

        /// <summary>
        /// This chain runs cmbSRt, txtSlrt, cmbStkRt, txtStkrt, cmbTrRt, txtTrnRt and then moves on
        /// to cmbR1Rt.
        /// </summary>
        private void cmbSRt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtSlrt);
        }

        private void txtSlrt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbStkRt);
        }

        private void cmbStkRt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtStkrt);
        }

        private void txtStkrt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbTrRt);
        }

        private void cmbTrRt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtTrnRt);
        }

        private void txtTrnRt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, cmbR1Rt);
        }

        #endregion CODE FOR NAVIGATION FOR REMAINING CTRLS
    }

}
