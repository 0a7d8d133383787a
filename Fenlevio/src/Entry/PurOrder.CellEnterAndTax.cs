/*
 * Handles a purchase-order grid. When the user enters a cell, it fills the row's rates and
 * discounts from batch or product tables and saves the row's numeric values into form fields. It
 * also works out the row's tax and total from the taxinfo rows linked to the row's tax id.
 * DGV_PurOrd_CellEnter runs on the grid event and uses RIndex and CIndex to remember the last cell
 * entered. taxcal(int) reads one row's cells, passes them to the query-based taxcal overload, and
 * writes ColumnTaxAmt, ColumnTotal and sometimes ColumnDiscAmt back to the grid.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;
using DevComponents.DotNetBar;

namespace Fenlevio.Entry
{
    public partial class PurOrder : Form
    {
        #region TemplateEvents

        /// <summary>
        /// Runs each time a grid cell gains focus. It has two jobs: loading rates for a batch, and
        /// saving the row's numbers into the form's G fields. Both are done before RIndex and
        /// CIndex are updated.
        /// </summary>
        private void DGV_PurOrd_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
                // Stops the event doing anything while the grid has no rows.
                if (DGV_PurOrd.Rows.Count > 0)
                {
                    // The lookup runs only on entering column index 5, and only while flg is 1.
                    // The other paths through this handler leave the rate cells alone.
                    if (e.ColumnIndex == 5 && flg == 1)
                    {
                        // Finds the batch row whose sysprd matches the product and whose batchno
                        // matches the value in ColumnType. When there are several matches, only
                        // the first is used.
                        DataRow[] dr1 = GlobalDataTable.BatchInfoDt.Select("sysprd='" + DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnSysprd"].Value + "' and batchno='" + DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnType"].Value + "'");
                        if (dr1.Length > 0)
                        {
                            // CurrentRow is the row that fired the event, so these writes go to
                            // e.RowIndex.
                            DGV_PurOrd.CurrentRow.Cells["ColumnBatchId"].Value = dr1[0]["batchid"].ToString();
                            // In the batch table an empty price becomes 0, not an empty cell, so
                            // the Convert.ToDecimal calls later never see "". The fields below
                            // follow the same pattern.
                            if (dr1[0]["prate"].ToString() == "")
                                DGV_PurOrd.CurrentRow.Cells["ColumnPRate"].Value = 0;
                            else
                                DGV_PurOrd.CurrentRow.Cells["ColumnPRate"].Value = dr1[0]["prate"].ToString();

                            if (dr1[0]["MRP"].ToString() == "")
                                DGV_PurOrd.CurrentRow.Cells["ColumnMRP"].Value = 0;
                            else
                                DGV_PurOrd.CurrentRow.Cells["ColumnMRP"].Value = dr1[0]["MRP"].ToString();

                            if (dr1[0]["retrate"].ToString() == "")
                                DGV_PurOrd.CurrentRow.Cells["ColumnReRate"].Value = 0;
                            else
                                DGV_PurOrd.CurrentRow.Cells["ColumnReRate"].Value = dr1[0]["retrate"].ToString();

                            if (dr1[0]["stkrate"].ToString() == "")
                                DGV_PurOrd.CurrentRow.Cells["ColumnStkRate"].Value = 0;
                            else
                                DGV_PurOrd.CurrentRow.Cells["ColumnStkRate"].Value = dr1[0]["stkrate"].ToString();

                            if (dr1[0]["transrate"].ToString() == "")
                                DGV_PurOrd.CurrentRow.Cells["ColumnTrRate"].Value = 0;
                            else
                                DGV_PurOrd.CurrentRow.Cells["ColumnTrRate"].Value = dr1[0]["transrate"].ToString();

                            if (dr1[0]["SDisc"].ToString() == "")
                                DGV_PurOrd.CurrentRow.Cells["ColumnSDisc"].Value = 0;
                            else
                                DGV_PurOrd.CurrentRow.Cells["ColumnSDisc"].Value = dr1[0]["SDisc"].ToString();

                            if (dr1[0]["purdis"].ToString() == "")
                                DGV_PurOrd.CurrentRow.Cells["ColumnDiscp"].Value = 0;
                            else
                                DGV_PurOrd.CurrentRow.Cells["ColumnDiscp"].Value = dr1[0]["purdis"].ToString();
                        }
                        else
                        {
                            // There is no matching batch, so the product's purchase defaults are
                            // used instead. The column names here contain spaces, unlike the batch
                            // table's names.
                            DataRow[] drA = GlobalDataTable.ProductPurchase.Select("sysprd='" + DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnSysprd"].Value + "'");
                            // Each pair of tests writes a cell only when a product row exists.
                            // With no product row, the rate cells keep whatever they already held.
                            if (drA.Length > 0 && drA[0]["Pur Rate"].ToString() == "")
                                DGV_PurOrd.CurrentRow.Cells["ColumnPRate"].Value = 0;
                            else if (drA.Length > 0 && drA[0]["Pur Rate"].ToString() != "")
                                DGV_PurOrd.CurrentRow.Cells["ColumnPRate"].Value = drA[0]["Pur Rate"].ToString();

                            if (drA.Length > 0 && drA[0]["M R P"].ToString() == "")
                                DGV_PurOrd.CurrentRow.Cells["ColumnMRP"].Value = 0;
                            else if (drA.Length > 0 && drA[0]["M R P"].ToString() != "")
                                DGV_PurOrd.CurrentRow.Cells["ColumnMRP"].Value = drA[0]["M R P"].ToString();

                            if (drA.Length > 0 && drA[0]["Sale Rate"].ToString() == "")
                                DGV_PurOrd.CurrentRow.Cells["ColumnReRate"].Value = 0;
                            else if (drA.Length > 0 && drA[0]["Sale Rate"].ToString() != "")
                                DGV_PurOrd.CurrentRow.Cells["ColumnReRate"].Value = drA[0]["Sale Rate"].ToString();

                            if (drA.Length > 0 && drA[0]["Stock Rate"].ToString() == "")
                                DGV_PurOrd.CurrentRow.Cells["ColumnStkRate"].Value = 0;
                            else if (drA.Length > 0 && drA[0]["Stock Rate"].ToString() != "")
                                DGV_PurOrd.CurrentRow.Cells["ColumnStkRate"].Value = drA[0]["Stock Rate"].ToString();

                            if (drA.Length > 0 && drA[0]["Transfer Rate"].ToString() == "")
                                DGV_PurOrd.CurrentRow.Cells["ColumnTrRate"].Value = 0;
                            else if (drA.Length > 0 && drA[0]["Transfer Rate"].ToString() != "")
                                DGV_PurOrd.CurrentRow.Cells["ColumnTrRate"].Value = drA[0]["Transfer Rate"].ToString();

                            if (drA.Length > 0 && drA[0]["Sale Discount"].ToString() == "")
                                DGV_PurOrd.CurrentRow.Cells["ColumnSDisc"].Value = 0;
                            else if (drA.Length > 0 && drA[0]["Sale Discount"].ToString() != "")
                                DGV_PurOrd.CurrentRow.Cells["ColumnSDisc"].Value = drA[0]["Sale Discount"].ToString();

                            if (drA.Length > 0 && drA[0]["purdis"].ToString() == "")
                                DGV_PurOrd.CurrentRow.Cells["ColumnDiscp"].Value = 0;
                            else if (drA.Length > 0 && drA[0]["purdis"].ToString() != "")
                                DGV_PurOrd.CurrentRow.Cells["ColumnDiscp"].Value = drA[0]["purdis"].ToString();

                            // The rate-basis settings and Rate1 and Rate2 are copied only on this
                            // fallback path. The batch path leaves these cells unchanged.
                            if (drA.Length > 0)
                            {
                                DGV_PurOrd.CurrentRow.Cells["ColSlRtOn"].Value = drA[0]["SlRtOn"].ToString();
                                DGV_PurOrd.CurrentRow.Cells["ColStkRtOn"].Value = drA[0]["StkRtOn"].ToString();
                                DGV_PurOrd.CurrentRow.Cells["ColTrnRtOn"].Value = drA[0]["TrnRtOn"].ToString();
                                DGV_PurOrd.CurrentRow.Cells["ColRt1RtOn"].Value = drA[0]["Rt1RtOn"].ToString();
                                DGV_PurOrd.CurrentRow.Cells["ColRt2RtOn"].Value = drA[0]["Rt2RtOn"].ToString();
                                DGV_PurOrd.CurrentRow.Cells["ColSlRt"].Value = drA[0]["SlRt"].ToString();
                                DGV_PurOrd.CurrentRow.Cells["ColStkRt"].Value = drA[0]["StkRt"].ToString();
                                DGV_PurOrd.CurrentRow.Cells["ColTrnRt"].Value = drA[0]["TrnRt"].ToString();
                                DGV_PurOrd.CurrentRow.Cells["ColRt1Rt"].Value = drA[0]["Rt1Rt"].ToString();
                                DGV_PurOrd.CurrentRow.Cells["ColRt2Rt"].Value = drA[0]["Rt2Rt"].ToString();
                                DGV_PurOrd.CurrentRow.Cells["ColumnRate1"].Value = drA[0]["Rate1"].ToString();
                                DGV_PurOrd.CurrentRow.Cells["ColumnRate2"].Value = drA[0]["Rate2"].ToString();
                            }
                        }
                    }
                    // RIndex still holds the row entered last time. So values are saved only when
                    // focus moves within the same row, not on the first entry into a new row.
                    if (e.RowIndex == RIndex)
                    {
                        // Values are saved only when the focused cell is one of the editable
                        // price, quantity, discount or total columns.
                        if (DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnPRate"] || DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnReRate"]
                      || DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnDiscp"] || DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnMRP"]
                       || DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnQnty"] || DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnSDisc"]
                       || DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnFree"] || DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnDiscAmt"]
                       || DGV_PurOrd.CurrentCell == DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnTotal"])
                        {
                            // The combo index starts at zero, so adding 1 gives the sale type 1 to
                            // 4 that the tax overload matches against taxinfo columns.
                            saltypeG = cmbSaletype.SelectedIndex + 1;

                            // A field changes only when its cell is not null. A null cell leaves
                            // the field with the value it had before.
                            if (DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnQnty"].Value != null)
                                qntyG = Convert.ToDecimal(DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnQnty"].Value);
                            if (DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnFree"].Value != null)
                                freeG = Convert.ToDecimal(DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnFree"].Value);
                            // The total quantity counts free goods. For example, quantity 10 plus
                            // free 2 gives 12.
                            totQntyG = qntyG + freeG;
                            if (DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnDiscp"].Value != null)
                                PdiscG = Convert.ToDecimal(DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnDiscp"].Value);
                            if (DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnSDisc"].Value != null)
                                SdiscG = Convert.ToDecimal(DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnSDisc"].Value);
                            if (DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnPRate"].Value != null)
                                PRateG = Convert.ToDecimal(DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnPRate"].Value);
                            if (DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnReRate"].Value != null)
                                SRateG = Convert.ToDecimal(DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnReRate"].Value);
                            if (DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnStkRate"].Value != null)
                                StkRtG = Convert.ToDecimal(DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnStkRate"].Value);
                            if (DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnTrRate"].Value != null)
                                TrnRtG = Convert.ToDecimal(DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnTrRate"].Value);
                            if (DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnMRP"].Value != null)
                                MRPG = Convert.ToDecimal(DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnMRP"].Value);
                            if (DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnRate1"].Value != null)
                                Rate1G = Convert.ToDecimal(DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnRate1"].Value);
                            if (DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnRate2"].Value != null)
                                Rate2G = Convert.ToDecimal(DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnRate2"].Value);
                            if (DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnTaxid"].Value != null)
                                taxIdG = Convert.ToInt32(DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnTaxid"].Value);
                            if (DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value != null)
                                DiscAmtG = Convert.ToDecimal(DGV_PurOrd.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value);

                            // Fixed settings: tax is not worked out before discount, the rate is
                            // treated as tax-exclusive, and no bill discount applies.
                            TxBfDisG = 0;
                            ltInclG = 1;
                            BdiscG = 0;
                        }
                    }
                    // Saves the cell just entered, so the next CellEnter can tell whether focus
                    // stayed in the same row.
                    RIndex = DGV_PurOrd.CurrentRow.Index;
                    CIndex = DGV_PurOrd.CurrentCell.ColumnIndex;
                }
        }

        #endregion
        #region FunctionCal
        /// <summary>
        /// Works out tax and total for the grid row at indx. It reads the row's cells, gets the tax
        /// from the query-based overload, and writes the tax amount, the total and, when a
        /// percentage discount is set, the discount amount.
        /// </summary>
        private void taxcal(int indx)
        {
            int StType = 0, saltype = 0;
            decimal Perdisc = 0, DiscAmt = 0;

            int txid = 0;
            // A null tax id stays 0, and that 0 is passed to the tax query.
            if (DGV_PurOrd.Rows[indx].Cells["ColumnTaxid"].Value != null)
                txid = Convert.ToInt32(DGV_PurOrd.Rows[indx].Cells["ColumnTaxid"].Value.ToString());

            int txbfdis = 0, ltexin = 1;
            // Uses the same 1-to-4 sale-type mapping as the CellEnter handler.
            saltype = cmbSaletype.SelectedIndex + 1;

            decimal PRate = 0, MRP = 0, SRate = 0, StkRt = 0, Rt1 = 0, Rt2 = 0, TrnRt = 0, Qnty = 0, Free = 0, TotQty = 0;
            // Each value is read only when its cell is not null. Otherwise it stays 0, and
            // Convert.ToDecimal will throw on text that is not a number.
            if (DGV_PurOrd.Rows[indx].Cells["ColumnPRate"].Value != null)
                PRate = Convert.ToDecimal(DGV_PurOrd.Rows[indx].Cells["ColumnPRate"].Value);
            if (DGV_PurOrd.Rows[indx].Cells["ColumnMRP"].Value != null)
                MRP = Convert.ToDecimal(DGV_PurOrd.Rows[indx].Cells["ColumnMRP"].Value);
            if (DGV_PurOrd.Rows[indx].Cells["ColumnReRate"].Value != null)
                SRate = Convert.ToDecimal(DGV_PurOrd.Rows[indx].Cells["ColumnReRate"].Value);
            if (DGV_PurOrd.Rows[indx].Cells["ColumnStkRate"].Value != null)
                StkRt = Convert.ToDecimal(DGV_PurOrd.Rows[indx].Cells["ColumnStkRate"].Value);

            if (DGV_PurOrd.Rows[indx].Cells["ColumnQnty"].Value != null)
                Qnty = Convert.ToDecimal(DGV_PurOrd.Rows[indx].Cells["ColumnQnty"].Value);
            if (DGV_PurOrd.Rows[indx].Cells["ColumnFree"].Value != null)
                Free = Convert.ToDecimal(DGV_PurOrd.Rows[indx].Cells["ColumnFree"].Value);
            // The tax overload can base tax on billed quantity or on billed-plus-free quantity, so
            // both are passed in.
            TotQty = Qnty + Free;

            if (DGV_PurOrd.Rows[indx].Cells["ColumnDiscp"].Value != null)
                Perdisc = Convert.ToDecimal(DGV_PurOrd.Rows[indx].Cells["ColumnDiscp"].Value);
            if (DGV_PurOrd.Rows[indx].Cells["ColumnDiscAmt"].Value != null)
                DiscAmt = Convert.ToDecimal(DGV_PurOrd.Rows[indx].Cells["ColumnDiscAmt"].Value);


            decimal prt = 0;

            // The line value is MRP times billed quantity; free goods are not counted. For
            // example, MRP 50 and quantity 4 give 200.
            prt = MRP * Qnty;

            // Tax is worked out before the percentage branch below rewrites ColumnDiscAmt. A rule
            // that taxes after discount uses the amount from the percentage when one is set.
            if (Perdisc != 0)
                DiscAmt = (prt) * (Perdisc / 100);
            // Tax is requested for every line, using the tax id, sale type and discount worked out
            // above.
            decimal TaxAmt = taxcal(SRate, MRP, PRate, StkRt, Rt1, Rt2, TrnRt, Qnty, TotQty, DiscAmt, txid, txbfdis, ltexin, StType, saltype);
            // Tax is stored as a string, while the total and discount amount below are stored as
            // decimals.
            DGV_PurOrd.Rows[indx].Cells["ColumnTaxAmt"].Value = TaxAmt.ToString();

            decimal SubTotal = 0;
            // With no percentage discount, the discount amount typed into the cell is taken off
            // directly. For example, 200 + 10 tax - 15 gives 195.
            if (Perdisc == 0)
            {
                DGV_PurOrd.Rows[indx].Cells["ColumnTotal"].Value = ((prt) + (TaxAmt)) - DiscAmt;
            }
            else
            {
                // The line value less the percentage discount. For example, 200 less 10% gives
                // 180, and adding 9 of tax makes a total of 189.
                decimal Totdisc = (prt) - ((prt) * (Perdisc / 100));
                DGV_PurOrd.Rows[indx].Cells["ColumnTotal"].Value = (Totdisc - (Totdisc * (SubTotal / 100))) + (TaxAmt);
                // Writes the discount worked out from the percentage back to ColumnDiscAmt, so the
                // cell matches the total. With the example above, it writes 20.
                DiscAmt = (prt) * (Perdisc / 100);
                DGV_PurOrd.Rows[indx].Cells["ColumnDiscAmt"].Value = DiscAmt;
            }

        }

        /// <summary>
        /// Adds up the tax from every taxinfo row for txid, taken in txorder. Each row uses the
        /// same inputs and its own rate, so one row's tax does not become part of another row's
        /// base. The result is 0 when no rows match.
        /// </summary>
        private decimal taxcal(decimal retrate, decimal mrp, decimal prate, decimal stkrate, decimal rt1, decimal rt2, decimal rt3,
                decimal qnty, decimal tqnty, decimal disc,
               int txid, int txbfdis, int ltexin, int stype, int saltype)
        {
            decimal taxAmt = 0;

            // The tax id is put straight into the SQL text, and rows come back in the order given
            // by their txorder column.
            string cmdcalc = @"select * from taxinfo where taxid=" + txid + " order by txorder";
            // Opens the shared connection only if it is closed and leaves it open afterwards.
            // Other code using GlobalClassSqlSev.Sqlcon depends on this.
            if (GlobalClassSqlSev.Sqlcon.State.ToString() == "Closed")
            {
                GlobalClassSqlSev.OpenSqlCon();
            }

            int rtby = 0, totqtyby = 0, txaftdis = 0;
            decimal basetot = 0, nd = 0;
            decimal txrt = 0;
            SqlDataReader dr1 = null;

            SqlCommand cmd1 = new SqlCommand(cmdcalc, GlobalClassSqlSev.Sqlcon);
            cmd1.Connection = GlobalClassSqlSev.Sqlcon;
            // The reader is opened before the try block, so if ExecuteReader throws there is no
            // reader to close.
            dr1 = cmd1.ExecuteReader();
            try
            {
                while (dr1.Read())
                {

                    // The base defaults to 1, so a txonrt value outside 1 to 7 taxes a base of 1
                    // rather than the line value.
                    txrt = 1;
                    // txonrt picks the rate used as the base: 1 sale rate, 2 MRP, 3 purchase rate,
                    // 4 stock rate, 5 rt1, 6 rt2, 7 rt3.
                    rtby = Convert.ToInt32(dr1["txonrt"].ToString());
                    totqtyby = 0;
                    if (dr1["txonqty"].ToString() != 0.ToString() || dr1["txonqty"] != null)
                        totqtyby = Convert.ToInt32(dr1["txonqty"].ToString());
                    txaftdis = 0;
                    if (dr1["txaftdisc"].ToString() != 0.ToString() || dr1["txaftdisc"] != null)
                        txaftdis = Convert.ToInt32(dr1["txaftdisc"].ToString());


                    decimal CalRt = 0;

                    // Each sale type reads the tax percentage from a different taxinfo column. Any
                    // other sale type leaves the rate at 0.
                    if (saltype == 1)
                        CalRt = Convert.ToDecimal(dr1["taxcalcrt"]);
                    else if (saltype == 2)
                        CalRt = Convert.ToDecimal(dr1["fc"]);
                    else if (saltype == 3)
                        CalRt = Convert.ToDecimal(dr1["fwc"]);
                    else if (saltype == 4)
                        CalRt = Convert.ToDecimal(dr1["ff"]);


                    if (rtby == 1)
                    {
                        // When txonqty is 1 only billed quantity is used; otherwise free goods are
                        // included. For example, rate 10 with quantity 5 and free 1 gives 50 or
                        // 60.
                        if (totqtyby == 1)
                            txrt = retrate * qnty;
                        else
                            txrt = retrate * tqnty;
                    }
                    if (rtby == 2)
                    {
                        if (totqtyby == 1)
                            txrt = mrp * qnty;
                        else
                            txrt = mrp * tqnty;
                    }
                    if (rtby == 3)
                    {
                        if (totqtyby == 1)
                            txrt = prate * qnty;
                        else
                            txrt = prate * tqnty;
                    }
                    if (rtby == 4)
                    {
                        if (totqtyby == 1)
                            txrt = stkrate * qnty;
                        else
                            txrt = stkrate * tqnty;
                    }
                    if (rtby == 5)
                    {
                        if (totqtyby == 1)
                            txrt = rt1 * qnty;
                        else
                            txrt = rt1 * tqnty;
                    }
                    if (rtby == 6)
                    {
                        if (totqtyby == 1)
                            txrt = rt2 * qnty;
                        else
                            txrt = rt2 * tqnty;
                    }
                    if (rtby == 7)
                    {
                        if (totqtyby == 1)
                            txrt = rt3 * qnty;
                        else
                            txrt = rt3 * tqnty;
                    }

                    // When txaftdisc is 1, tax is charged on the base less the discount passed in.
                    // For example, 200 - 20 leaves 180.
                    if (txaftdis == 1)
                    {
                        txrt = txrt - disc;
                    }

                    // Reset for each taxinfo row, so the amounts from one row do not carry into
                    // the next.
                    basetot = 0; nd = 0;
                    // When ltexin is 0 the base already includes tax, and the tax part is taken
                    // out of it. For example, 118 at 18% gives 118 - 118×100/118, about 18, with
                    // any difference coming from decimal division.
                    if (ltexin == 0)
                    {
                        basetot = txrt - (txrt * (100 / (100 + CalRt)));
                        nd += basetot;
                    }
                    else
                    {
                        // Otherwise tax is added on top of the base. For example, 200 at 5% gives
                        // 10.
                        nd += txrt * (CalRt / 100);
                    }

                    taxAmt += nd;
                }
            }
            finally
            {
                // The reader is closed even on error. This frees the shared connection, because a
                // SqlConnection allows only one open reader at a time unless multiple active
                // result sets are turned on.
                if (dr1 != null)
                    dr1.Close();
            }

            return taxAmt;
        }

        #endregion
    }
}
