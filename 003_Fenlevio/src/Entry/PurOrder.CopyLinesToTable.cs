#region

using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

#endregion

namespace Fenlevio.Entry
{
    /// <summary>
    /// Purchase-order entry form. CheckInvTran copies each line of DGV_PurOrd into dtPurOrd. A line
    /// that already has a record there is updated in place, and a line with no record gets a new
    /// one. Every value is stored as a trimmed string.
    /// </summary>
    public partial class PurOrder : Form
    {

        /// <summary>
        /// Walks the grid top to bottom, so line keys follow display order. Each line is keyed by
        /// its position: the first line is 1, the second 2, and so on. That position is stored in
        /// the "dramt" column and used to find the existing record. If rows are reordered or
        /// deleted in the grid, later lines match the records that earlier positions wrote. Nothing
        /// happens when flag is 1 or the grid is empty.
        /// </summary>
        private void CheckInvTran()
        {
            try
            {
                // Any exception in the pass is swallowed by the outer catch, so callers cannot
                // tell a complete copy from a partial one.
                if (flag != 1)
                {
                    var num = 0;
                    if (DGV_PurOrd.Rows.Count > 0)
                    {
                        for (var i = 0; i < DGV_PurOrd.Rows.Count; i++)
                        {
                            // Text cells pass through GlobalClass.ReplaceText before storing.
                            // Batch id, type, unit id and order id are copied as they stand. Each
                            // field defaults to an empty string when its cell is null.
                            var text = "";
                            if (DGV_PurOrd.Rows[i].Cells["ColumnSize"].Value != null)
                            {
                                text = GlobalClass.ReplaceText(DGV_PurOrd.Rows[i].Cells["ColumnSize"].Value.ToString());
                            }

                            var text2 = "";
                            if (DGV_PurOrd.Rows[i].Cells["ColumnPrdName"].Value != null)
                            {
                                text2 = GlobalClass.ReplaceText(DGV_PurOrd.Rows[i].Cells["ColumnPrdName"].Value
                                    .ToString());
                            }

                            var text3 = "";
                            if (DGV_PurOrd.Rows[i].Cells["ColPrdPack"].Value != null)
                            {
                                text3 =
                                    GlobalClass.ReplaceText(DGV_PurOrd.Rows[i].Cells["ColPrdPack"].Value.ToString());
                            }

                            var text4 = "";
                            if (DGV_PurOrd.Rows[i].Cells["ColumnPrdCode"].Value != null)
                            {
                                text4 = GlobalClass.ReplaceText(DGV_PurOrd.Rows[i].Cells["ColumnPrdCode"].Value
                                    .ToString());
                            }

                            var text5 = "";
                            if (DGV_PurOrd.Rows[i].Cells["ColumnTaxType"].Value != null)
                            {
                                text5 = GlobalClass.ReplaceText(DGV_PurOrd.Rows[i].Cells["ColumnTaxType"].Value
                                    .ToString());
                            }

                            // Convert.ToInt32 on the cell text throws if the text is not a whole
                            // number. The outer catch then ends the whole pass silently. Lines
                            // before this one stay written, and the lines after it are skipped.
                            // The other numeric conversions below behave the same way.
                            var num3 = 0;
                            if (DGV_PurOrd.Rows[i].Cells["ColumnNB"].Value != null)
                            {
                                num3 = Convert.ToInt32(DGV_PurOrd.Rows[i].Cells["ColumnNB"].Value.ToString());
                            }

                            var text6 = "";
                            if (DGV_PurOrd.Rows[i].Cells["ColumnMark"].Value != null)
                            {
                                text6 = GlobalClass.ReplaceText(DGV_PurOrd.Rows[i].Cells["ColumnMark"].Value
                                    .ToString());
                            }

                            // Unit id defaults to "0" rather than an empty string when the cell is
                            // null, so the "UnitId" column always holds a number-like value.
                            var text7 = "0";
                            if (DGV_PurOrd.Rows[i].Cells["ColUnitId"].Value != null)
                            {
                                text7 = DGV_PurOrd.Rows[i].Cells["ColUnitId"].Value.ToString();
                            }

                            var text9 = "";
                            if (DGV_PurOrd.Rows[i].Cells["ColumnType"].Value != null)
                            {
                                text9 = DGV_PurOrd.Rows[i].Cells["ColumnType"].Value.ToString();
                            }

                            var d = 0m;
                            if (!DGV_PurOrd.Rows[i].Cells["ColumnPRate"].Visible &&
                                Convert.ToDouble(DGV_PurOrd.Rows[i].Cells["ColumnPRate"].Value) == 0.0)
                            {
                                d = 0m;
                            }
                            else if (Convert.ToDouble(DGV_PurOrd.Rows[i].Cells["ColumnPRate"].Value) != 0.0)
                            {
                                d = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnPRate"].Value);
                            }

                            // MRP and ReRate have no fallback. Empty, zero or hidden-and-zero all
                            // store 0.
                            var d2 = 0m;
                            if (!DGV_PurOrd.Rows[i].Cells["ColumnMRP"].Visible &&
                                Convert.ToDouble(DGV_PurOrd.Rows[i].Cells["ColumnMRP"].Value) == 0.0)
                            {
                                d2 = 0m;
                            }
                            else if (Convert.ToDouble(DGV_PurOrd.Rows[i].Cells["ColumnMRP"].Value) != 0.0)
                            {
                                d2 = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnMRP"].Value);
                            }

                            var d3 = 0m;
                            if (!DGV_PurOrd.Rows[i].Cells["ColumnReRate"].Visible &&
                                Convert.ToDouble(DGV_PurOrd.Rows[i].Cells["ColumnReRate"].Value) == 0.0)
                            {
                                d3 = 0m;
                            }
                            else if (Convert.ToDouble(DGV_PurOrd.Rows[i].Cells["ColumnReRate"].Value) != 0.0)
                            {
                                d3 = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnReRate"].Value);
                            }

                            // Stock, trade, Rate1 and Rate2 fall back to the purchase rate
                            // whenever they are zero or empty, whether the column is visible or
                            // hidden. Example: PRate 12.50 with TrRate left blank stores "12.50"
                            // in "addr2". A purchase rate of 0 leaves all four at 0.
                            var d5 = 0m;
                            if (!DGV_PurOrd.Rows[i].Cells["ColumnStkRate"].Visible &&
                                Convert.ToDouble(DGV_PurOrd.Rows[i].Cells["ColumnStkRate"].Value) == 0.0)
                            {
                                d5 = d;
                            }
                            else if (Convert.ToDouble(DGV_PurOrd.Rows[i].Cells["ColumnStkRate"].Value) != 0.0)
                            {
                                d5 = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnStkRate"].Value);
                            }
                            else
                            {
                                d5 = d;
                            }

                            var d6 = 0m;
                            if (!DGV_PurOrd.Rows[i].Cells["ColumnTrRate"].Visible &&
                                Convert.ToDouble(DGV_PurOrd.Rows[i].Cells["ColumnTrRate"].Value) == 0.0)
                            {
                                d6 = d;
                            }
                            else if (Convert.ToDouble(DGV_PurOrd.Rows[i].Cells["ColumnTrRate"].Value) != 0.0)
                            {
                                d6 = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnTrRate"].Value);
                            }
                            else
                            {
                                d6 = d;
                            }

                            var d7 = 0m;
                            if (!DGV_PurOrd.Rows[i].Cells["ColumnRate1"].Visible &&
                                Convert.ToDouble(DGV_PurOrd.Rows[i].Cells["ColumnRate1"].Value) == 0.0)
                            {
                                d7 = d;
                            }
                            else if (Convert.ToDouble(DGV_PurOrd.Rows[i].Cells["ColumnRate1"].Value) != 0.0)
                            {
                                d7 = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnRate1"].Value);
                            }
                            else
                            {
                                d7 = d;
                            }

                            var d8 = 0m;
                            if (!DGV_PurOrd.Rows[i].Cells["ColumnRate2"].Visible &&
                                Convert.ToDouble(DGV_PurOrd.Rows[i].Cells["ColumnRate2"].Value) == 0.0)
                            {
                                d8 = d;
                            }
                            else if (Convert.ToDouble(DGV_PurOrd.Rows[i].Cells["ColumnRate2"].Value) != 0.0)
                            {
                                d8 = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnRate2"].Value);
                            }
                            else
                            {
                                d8 = d;
                            }

                            // Numeric cells that are null default to 0. Decimal values are stored
                            // through ToString, so their format follows the current culture.
                            var num4 = 0;
                            if (DGV_PurOrd.Rows[i].Cells["ColSType"].Value != null)
                            {
                                num4 = Convert.ToInt32(DGV_PurOrd.Rows[i].Cells["ColSType"].Value);
                            }

                            var num5 = 0m;
                            if (DGV_PurOrd.Rows[i].Cells["ColumnDiscp"].Value != null)
                            {
                                num5 = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnDiscp"].Value);
                            }

                            var num6 = 0m;
                            if (DGV_PurOrd.Rows[i].Cells["ColumnDiscAmt"].Value != null)
                            {
                                num6 = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnDiscAmt"].Value);
                            }

                            var num7 = 0m;
                            if (DGV_PurOrd.Rows[i].Cells["ColumnQnty"].Value != null)
                            {
                                num7 = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnQnty"].Value);
                            }

                            var num8 = 0m;
                            if (DGV_PurOrd.Rows[i].Cells["ColumnFree"].Value != null)
                            {
                                num8 = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnFree"].Value);
                            }

                            var num9 = 0m;
                            if (DGV_PurOrd.Rows[i].Cells["ColumnTotal"].Value != null)
                            {
                                num9 = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnTotal"].Value);
                            }

                            // Gross line value is the purchase rate times the quantity, not the
                            // grid's total cell. Example: rate 12.50 × qty 4 = 50.00, stored in
                            // "tin". The free quantity and discounts are not included. The grid
                            // total is copied separately into "invamt".
                            var num10 = 0m;
                            num10 = d * num7;
                            var num11 = 0;
                            if (DGV_PurOrd.Rows[i].Cells["ColumnTaxid"].Value != null)
                            {
                                num11 = Convert.ToInt32(DGV_PurOrd.Rows[i].Cells["ColumnTaxid"].Value);
                            }

                            var num12 = 0m;
                            if (DGV_PurOrd.Rows[i].Cells["ColumnTaxAmt"].Value != null)
                            {
                                num12 = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnTaxAmt"].Value);
                            }

                            var text10 = "";
                            if (DGV_PurOrd.Rows[i].Cells["ColumnBatchId"].Value != null)
                            {
                                text10 = DGV_PurOrd.Rows[i].Cells["ColumnBatchId"].Value.ToString();
                            }

                            var num13 = 0;
                            if (DGV_PurOrd.Rows[i].Cells["ColumnSysprd"].Value != null)
                            {
                                num13 = Convert.ToInt32(DGV_PurOrd.Rows[i].Cells["ColumnSysprd"].Value);
                            }

                            var num14 = 0;
                            if (DGV_PurOrd.Rows[i].Cells["ColumnId"].Value != null)
                            {
                                num14 = Convert.ToInt32(DGV_PurOrd.Rows[i].Cells["ColumnId"].Value);
                            }

                            var num15 = 0;
                            if (DGV_PurOrd.Rows[i].Cells["ColPSys"].Value != null)
                            {
                                num15 = Convert.ToInt32(DGV_PurOrd.Rows[i].Cells["ColPSys"].Value);
                            }

                            var text11 = "";
                            if (DGV_PurOrd.Rows[i].Cells["ColOrdId"].Value != null)
                            {
                                text11 = DGV_PurOrd.Rows[i].Cells["ColOrdId"].Value.ToString();
                            }

                            var num16 = 0;
                            if (DGV_PurOrd.Rows[i].Cells["ColumnSlNo"].Value != null)
                            {
                                num16 = Convert.ToInt32(DGV_PurOrd.Rows[i].Cells["ColumnSlNo"].Value);
                            }

                            var num17 = 0m;
                            if (DGV_PurOrd.Rows[i].Cells["ColumnSDisc"].Value != null)
                            {
                                num17 = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnSDisc"].Value);
                            }

                            var text12 = "";
                            if (DGV_PurOrd.Rows[i].Cells["ColTxOnQty"].Value != null)
                            {
                                text12 = GlobalClass.ReplaceText(DGV_PurOrd.Rows[i].Cells["ColTxOnQty"].Value
                                    .ToString());
                            }

                            var text13 = "";
                            if (DGV_PurOrd.Rows[i].Cells["ColTxOnRt"].Value != null)
                            {
                                text13 = GlobalClass.ReplaceText(DGV_PurOrd.Rows[i].Cells["ColTxOnRt"].Value
                                    .ToString());
                            }

                            var text14 = "";
                            if (DGV_PurOrd.Rows[i].Cells["ColTxAftDis"].Value != null)
                            {
                                text14 = GlobalClass.ReplaceText(DGV_PurOrd.Rows[i].Cells["ColTxAftDis"].Value
                                    .ToString());
                            }

                            var text15 = "";
                            if (DGV_PurOrd.Rows[i].Cells["ColTxBfDis"].Value != null)
                            {
                                text15 = GlobalClass.ReplaceText(DGV_PurOrd.Rows[i].Cells["ColTxBfDis"].Value
                                    .ToString());
                            }

                            var text16 = "";
                            if (DGV_PurOrd.Rows[i].Cells["ColTxRt"].Value != null)
                            {
                                text16 = GlobalClass.ReplaceText(DGV_PurOrd.Rows[i].Cells["ColTxRt"].Value.ToString());
                            }

                            // num is incremented before the lookup, so positions start at 1, not
                            // 0. Because of this, the "num > 0" tests below are always true, and
                            // only text11 decides which branch runs.
                            num++;
                            DataRow[] array;
                            DataRow row;
                            // Lines with an order id are stored under M = 'MBIU' and matched on
                            // both the order id ("sys") and the position. Lines without one are
                            // stored under M = 'MBI' and matched on position alone. The same
                            // position can therefore have one record of each kind.
                            if (text11 != "" && num > 0)
                            {
                                try
                                {
                                    // Single quotes in the order id are doubled so the id stays a
                                    // string literal inside the DataTable filter expression. The
                                    // position is compared as text ('1', '2', ...), which matches
                                    // how "dramt" is written below.
                                    array = dtPurOrd.Select(string.Concat("M = 'MBIU' and sys='", text11.Replace("'", "''"),
                                        "' and dramt='", num, "' "));
                                    // When Select finds nothing, array[0] throws. The catch below
                                    // then treats the line as new and adds a record. Any other
                                    // exception thrown part-way through these assignments also
                                    // leads to a new record being added, and the fields already
                                    // written to the matched record stay changed.
                                    array[0]["vctype"] = text10.Trim();
                                    array[0]["invno"] = text9.Trim();
                                    array[0]["cacr"] = num8.ToString().Trim();
                                    array[0]["fn_sysid"] = d3.ToString().Trim();
                                    array[0]["name"] = d.ToString().Trim();
                                    array[0]["addr1"] = d5.ToString().Trim();
                                    array[0]["addr2"] = d6.ToString().Trim();
                                    array[0]["town"] = d2.ToString().Trim();
                                    array[0]["mobile"] = num5.ToString().Trim();
                                    array[0]["tin"] = num10.ToString().Trim();
                                    array[0]["licno"] = num6.ToString().Trim();
                                    array[0]["invamt"] = num9.ToString().Trim();
                                    array[0]["crid"] = num4.ToString().Trim();
                                    array[0]["crnote"] = num11.ToString().Trim();
                                    array[0]["cramt"] = num15.ToString().Trim();
                                    array[0]["drid"] = num12.ToString().Trim();
                                    array[0]["Usrid"] = num13.ToString().Trim();
                                    array[0]["brnid"] = text2.Trim();
                                    array[0]["dramt"] = num.ToString().Trim();
                                    array[0]["acyear"] = text.Trim();
                                    array[0]["discper"] = text6.Trim();
                                    array[0]["rcvdt"] = num3.ToString().Trim();
                                    array[0]["invdt"] = d7.ToString().Trim();
                                    array[0]["pydis"] = d8.ToString().Trim();
                                    array[0]["unqbarcd"] = text4.Trim();
                                    array[0]["taxdesc"] = text5.Trim();
                                    array[0]["prdpack"] = text3.Trim();
                                    array[0]["sysrec"] = num14.ToString().Trim();
                                    array[0]["taxrt"] = text16.Trim();
                                    array[0]["TxBfDis"] = text15.Trim();
                                    array[0]["TxAftDis"] = text14.Trim();
                                    array[0]["TxOnRt"] = text13.Trim();
                                    array[0]["TxOnQty"] = text12.Trim();
                                    array[0]["UnitId"] = text7.Trim();
                                }
                                catch
                                {
                                    // Reached when no record exists yet for this order id and
                                    // position. The key fields "M" and "sys" are set only here.
                                    // The update path never changes them, so a record keeps its
                                    // kind and order id once added.
                                    row = dtPurOrd.NewRow();
                                    row["M"] = "MBIU";
                                    // The order id is stored untrimmed and unescaped. The lookup
                                    // above compares against this exact value, so trimming it here
                                    // would stop later passes from finding the record.
                                    row["sys"] = text11;
                                    row["vctype"] = text10.Trim();
                                    row["invno"] = text9.Trim();
                                    row["cacr"] = num8.ToString().Trim();
                                    row["fn_sysid"] = d3.ToString().Trim();
                                    row["name"] = d.ToString().Trim();
                                    row["addr1"] = d5.ToString().Trim();
                                    row["addr2"] = d6.ToString().Trim();
                                    row["town"] = d2.ToString().Trim();
                                    row["mobile"] = num5.ToString().Trim();
                                    row["tin"] = num10.ToString().Trim();
                                    row["licno"] = num6.ToString().Trim();
                                    row["invamt"] = num9.ToString().Trim();
                                    row["crid"] = num4.ToString().Trim();
                                    row["crnote"] = num11.ToString().Trim();
                                    row["cramt"] = num15.ToString().Trim();
                                    row["drid"] = num12.ToString().Trim();
                                    row["Usrid"] = num13.ToString().Trim();
                                    row["brnid"] = text2.Trim();
                                    row["dramt"] = num.ToString().Trim();
                                    row["acyear"] = text.Trim();
                                    row["discper"] = text6.Trim();
                                    row["rcvdt"] = num3.ToString().Trim();
                                    row["invdt"] = d7.ToString().Trim();
                                    row["pydis"] = d8.ToString().Trim();
                                    row["unqbarcd"] = text4.Trim();
                                    row["taxdesc"] = text5.Trim();
                                    row["prdpack"] = text3.Trim();
                                    row["sysrec"] = num14.ToString().Trim();
                                    row["taxrt"] = text16.Trim();
                                    row["TxBfDis"] = text15.Trim();
                                    row["TxAftDis"] = text14.Trim();
                                    row["TxOnRt"] = text13.Trim();
                                    row["TxOnQty"] = text12.Trim();
                                    row["UnitId"] = text7.Trim();
                                    dtPurOrd.Rows.Add(row);
                                }
                            }
                            else if (text11 == "" && num > 0)
                            {
                                try
                                {
                                    // Lines without an order id are matched on position only, so
                                    // the same position always updates the same 'MBI' record
                                    // across repeated passes.
                                    array = dtPurOrd.Select("M = 'MBI' and dramt='" + num + "'");
                                    array[0]["vctype"] = text10.Trim();
                                    array[0]["invno"] = text9.Trim();
                                    array[0]["cacr"] = num8.ToString().Trim();
                                    array[0]["fn_sysid"] = d3.ToString().Trim();
                                    array[0]["name"] = d.ToString().Trim();
                                    array[0]["addr1"] = d5.ToString().Trim();
                                    array[0]["addr2"] = d6.ToString().Trim();
                                    array[0]["town"] = d2.ToString().Trim();
                                    array[0]["mobile"] = num5.ToString().Trim();
                                    array[0]["tin"] = num10.ToString().Trim();
                                    array[0]["licno"] = num6.ToString().Trim();
                                    array[0]["invamt"] = num9.ToString().Trim();
                                    array[0]["crid"] = num4.ToString().Trim();
                                    array[0]["crnote"] = num11.ToString().Trim();
                                    array[0]["cramt"] = num15.ToString().Trim();
                                    array[0]["drid"] = num12.ToString().Trim();
                                    array[0]["Usrid"] = num13.ToString().Trim();
                                    array[0]["brnid"] = text2.Trim();
                                    array[0]["dramt"] = num.ToString().Trim();
                                    array[0]["acyear"] = text.Trim();
                                    array[0]["discper"] = text6.Trim();
                                    array[0]["rcvdt"] = num3.ToString().Trim();
                                    array[0]["invdt"] = d7.ToString().Trim();
                                    array[0]["pydis"] = d8.ToString().Trim();
                                    array[0]["unqbarcd"] = text4.Trim();
                                    array[0]["taxdesc"] = text5.Trim();
                                    array[0]["prdpack"] = text3.Trim();
                                    array[0]["sysrec"] = num14.ToString().Trim();
                                    array[0]["taxrt"] = text16.Trim();
                                    array[0]["TxBfDis"] = text15.Trim();
                                    array[0]["TxAftDis"] = text14.Trim();
                                    array[0]["TxOnRt"] = text13.Trim();
                                    array[0]["TxOnQty"] = text12.Trim();
                                    array[0]["UnitId"] = text7.Trim();
                                }
                                catch
                                {
                                    // New record for a line without an order id. "sys" is written
                                    // as an empty string, which keeps it out of the 'MBIU'
                                    // lookups.
                                    row = dtPurOrd.NewRow();
                                    row["M"] = "MBI";
                                    row["sys"] = text11;
                                    row["vctype"] = text10.Trim();
                                    row["invno"] = text9.Trim();
                                    row["cacr"] = num8.ToString().Trim();
                                    row["fn_sysid"] = d3.ToString().Trim();
                                    row["name"] = d.ToString().Trim();
                                    row["addr1"] = d5.ToString().Trim();
                                    row["addr2"] = d6.ToString().Trim();
                                    row["town"] = d2.ToString().Trim();
                                    row["mobile"] = num5.ToString().Trim();
                                    row["tin"] = num10.ToString().Trim();
                                    row["licno"] = num6.ToString().Trim();
                                    row["invamt"] = num9.ToString().Trim();
                                    row["crid"] = num4.ToString().Trim();
                                    row["crnote"] = num11.ToString().Trim();
                                    row["cramt"] = num15.ToString().Trim();
                                    row["drid"] = num12.ToString().Trim();
                                    row["Usrid"] = num13.ToString().Trim();
                                    row["brnid"] = text2.Trim();
                                    row["dramt"] = num.ToString().Trim();
                                    row["acyear"] = text.Trim();
                                    row["discper"] = text6.Trim();
                                    row["rcvdt"] = num3.ToString().Trim();
                                    row["invdt"] = d7.ToString().Trim();
                                    row["pydis"] = d8.ToString().Trim();
                                    row["unqbarcd"] = text4.Trim();
                                    row["taxdesc"] = text5.Trim();
                                    row["prdpack"] = text3.Trim();
                                    row["sysrec"] = num14.ToString().Trim();
                                    row["taxrt"] = text16.Trim();
                                    row["TxBfDis"] = text15.Trim();
                                    row["TxAftDis"] = text14.Trim();
                                    row["TxOnRt"] = text13.Trim();
                                    row["TxOnQty"] = text12.Trim();
                                    row["UnitId"] = text7.Trim();
                                    dtPurOrd.Rows.Add(row);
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
