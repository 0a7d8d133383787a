/*
 * Copies each line of the purchase-order grid DGV_PurOrd into the in-memory DataTable dtPurOrd,
 * one record per grid line. CheckInvTran walks the grid rows in order and reads every cell, using
 * a default when the cell is null. It derives the gross value and the fallback rates, then either
 * overwrites a matching dtPurOrd record or adds a new one. Records are matched by the M marker,
 * the line's order id in sys, and the line's 1-based position stored as text in dramt. The method
 * shares DGV_PurOrd, dtPurOrd and flag with the rest of the PurOrd form, and its result is the
 * changed contents of dtPurOrd.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

#endregion

namespace Fenlevio.Entry
{
    public partial class PurOrder : Form
    {

        /// <summary>
        /// Brings dtPurOrd in line with the grid without deleting anything. Each grid line either
        /// updates the record at its position or adds one. Calling it again after edits rewrites
        /// the same records instead of duplicating them, as long as each line keeps its position
        /// and order id. Records for positions beyond the current grid length are left as they
        /// were.
        /// </summary>
        private void CheckInvTran()
        {
            // Any exception not handled by an inner catch, such as cell text that Convert cannot
            // parse, ends the loop at that row. Earlier rows keep their changes, later rows are
            // not copied, and the empty catch at the end returns without any message.
            try
            {
                // When flag is 1 the whole copy is skipped and dtPurOrd is left untouched.
                if (flag != 1)
                {
                    // Counts every grid row across both branches below, so MBI and MBIU records
                    // share one sequence of positions and are told apart by their M value.
                    var linePos = 0;
                    // With no grid rows nothing is read or written.
                    if (DGV_PurOrd.Rows.Count > 0)
                    {
                        // Rows are handled top to bottom, and the row index order fixes each
                        // line's position number. Sorting or removing grid rows therefore changes
                        // which record a line updates.
                        for (var i = 0; i < DGV_PurOrd.Rows.Count; i++)
                        {
                            // Every text field starts empty and keeps that value when its cell
                            // holds null, so these columns never receive null from this method.
                            var lineSize = "";
                            if (DGV_PurOrd.Rows[i].Cells["ColumnSize"].Value != null)
                            {
                                // Size, product name, pack, code, tax type, mark and the tax-flag
                                // cells go through GlobalClass.ReplaceText before storing.
                                // ColUnitId, ColumnType, ColumnBatchId and ColOrdId are stored
                                // exactly as ToString gives them.
                                lineSize = GlobalClass.ReplaceText(DGV_PurOrd.Rows[i].Cells["ColumnSize"].Value.ToString());
                            }

                            // Same null-to-empty rule as the size cell, applied to the product
                            // name.
                            var linePrdName = "";
                            if (DGV_PurOrd.Rows[i].Cells["ColumnPrdName"].Value != null)
                            {
                                linePrdName = GlobalClass.ReplaceText(DGV_PurOrd.Rows[i].Cells["ColumnPrdName"].Value
                                    .ToString());
                            }

                            var linePrdPack = "";
                            if (DGV_PurOrd.Rows[i].Cells["ColPrdPack"].Value != null)
                            {
                                linePrdPack =
                                    GlobalClass.ReplaceText(DGV_PurOrd.Rows[i].Cells["ColPrdPack"].Value.ToString());
                            }

                            var linePrdCode = "";
                            if (DGV_PurOrd.Rows[i].Cells["ColumnPrdCode"].Value != null)
                            {
                                linePrdCode = GlobalClass.ReplaceText(DGV_PurOrd.Rows[i].Cells["ColumnPrdCode"].Value
                                    .ToString());
                            }

                            var lineTaxType = "";
                            if (DGV_PurOrd.Rows[i].Cells["ColumnTaxType"].Value != null)
                            {
                                lineTaxType = GlobalClass.ReplaceText(DGV_PurOrd.Rows[i].Cells["ColumnTaxType"].Value
                                    .ToString());
                            }

                            // Unlike the other integer cells, this one is converted from its text.
                            // An empty string or a value like 2.5 throws FormatException and stops
                            // the whole copy through the outer catch, while null still gives 0.
                            var lineNb = 0;
                            if (DGV_PurOrd.Rows[i].Cells["ColumnNB"].Value != null)
                            {
                                lineNb = Convert.ToInt32(DGV_PurOrd.Rows[i].Cells["ColumnNB"].Value.ToString());
                            }

                            var lineMark = "";
                            if (DGV_PurOrd.Rows[i].Cells["ColumnMark"].Value != null)
                            {
                                lineMark = GlobalClass.ReplaceText(DGV_PurOrd.Rows[i].Cells["ColumnMark"].Value
                                    .ToString());
                            }

                            // Defaults to the text 0 rather than empty, so a grid row with no unit
                            // is stored with a unit id of 0.
                            var lineUnitId = "0";
                            if (DGV_PurOrd.Rows[i].Cells["ColUnitId"].Value != null)
                            {
                                lineUnitId = DGV_PurOrd.Rows[i].Cells["ColUnitId"].Value.ToString();
                            }

                            var lineType = "";
                            if (DGV_PurOrd.Rows[i].Cells["ColumnType"].Value != null)
                            {
                                lineType = DGV_PurOrd.Rows[i].Cells["ColumnType"].Value.ToString();
                            }

                            var linePRate = 0m;
                            if (!DGV_PurOrd.Rows[i].Cells["ColumnPRate"].Visible &&
                                Convert.ToDouble(DGV_PurOrd.Rows[i].Cells["ColumnPRate"].Value) == 0.0)
                            {
                                linePRate = 0m;
                            }
                            else if (Convert.ToDouble(DGV_PurOrd.Rows[i].Cells["ColumnPRate"].Value) != 0.0)
                            {
                                linePRate = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnPRate"].Value);
                            }

                            // Same rule as the purchase rate: a non-zero cell value is kept and
                            // anything else gives 0.
                            var lineMrp = 0m;
                            if (!DGV_PurOrd.Rows[i].Cells["ColumnMRP"].Visible &&
                                Convert.ToDouble(DGV_PurOrd.Rows[i].Cells["ColumnMRP"].Value) == 0.0)
                            {
                                lineMrp = 0m;
                            }
                            else if (Convert.ToDouble(DGV_PurOrd.Rows[i].Cells["ColumnMRP"].Value) != 0.0)
                            {
                                lineMrp = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnMRP"].Value);
                            }

                            var lineReRate = 0m;
                            if (!DGV_PurOrd.Rows[i].Cells["ColumnReRate"].Visible &&
                                Convert.ToDouble(DGV_PurOrd.Rows[i].Cells["ColumnReRate"].Value) == 0.0)
                            {
                                lineReRate = 0m;
                            }
                            else if (Convert.ToDouble(DGV_PurOrd.Rows[i].Cells["ColumnReRate"].Value) != 0.0)
                            {
                                lineReRate = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnReRate"].Value);
                            }

                            // Unlike the purchase rate and MRP, a zero or null stock rate falls
                            // back to the purchase rate read above, so linePRate must be computed
                            // first. Example: a purchase rate of 12.50 with a stock-rate cell of 0
                            // stores 12.50, while a stock-rate cell of 11 stores 11. The
                            // hidden-and-zero branch and the final else give the same result.
                            var lineStkRate = 0m;
                            if (!DGV_PurOrd.Rows[i].Cells["ColumnStkRate"].Visible &&
                                Convert.ToDouble(DGV_PurOrd.Rows[i].Cells["ColumnStkRate"].Value) == 0.0)
                            {
                                lineStkRate = linePRate;
                            }
                            else if (Convert.ToDouble(DGV_PurOrd.Rows[i].Cells["ColumnStkRate"].Value) != 0.0)
                            {
                                lineStkRate = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnStkRate"].Value);
                            }
                            else
                            {
                                lineStkRate = linePRate;
                            }

                            // Same fallback as the stock rate: zero or null takes linePRate, and
                            // any other number is kept.
                            var lineTrRate = 0m;
                            if (!DGV_PurOrd.Rows[i].Cells["ColumnTrRate"].Visible &&
                                Convert.ToDouble(DGV_PurOrd.Rows[i].Cells["ColumnTrRate"].Value) == 0.0)
                            {
                                lineTrRate = linePRate;
                            }
                            else if (Convert.ToDouble(DGV_PurOrd.Rows[i].Cells["ColumnTrRate"].Value) != 0.0)
                            {
                                lineTrRate = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnTrRate"].Value);
                            }
                            else
                            {
                                lineTrRate = linePRate;
                            }

                            // Rate1 and Rate2 also fall back to the purchase rate. With a purchase
                            // rate of 8 and both cells empty, both fields are stored as 8.
                            var lineRate1 = 0m;
                            if (!DGV_PurOrd.Rows[i].Cells["ColumnRate1"].Visible &&
                                Convert.ToDouble(DGV_PurOrd.Rows[i].Cells["ColumnRate1"].Value) == 0.0)
                            {
                                lineRate1 = linePRate;
                            }
                            else if (Convert.ToDouble(DGV_PurOrd.Rows[i].Cells["ColumnRate1"].Value) != 0.0)
                            {
                                lineRate1 = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnRate1"].Value);
                            }
                            else
                            {
                                lineRate1 = linePRate;
                            }

                            var lineRate2 = 0m;
                            if (!DGV_PurOrd.Rows[i].Cells["ColumnRate2"].Visible &&
                                Convert.ToDouble(DGV_PurOrd.Rows[i].Cells["ColumnRate2"].Value) == 0.0)
                            {
                                lineRate2 = linePRate;
                            }
                            else if (Convert.ToDouble(DGV_PurOrd.Rows[i].Cells["ColumnRate2"].Value) != 0.0)
                            {
                                lineRate2 = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnRate2"].Value);
                            }
                            else
                            {
                                lineRate2 = linePRate;
                            }

                            // Integer cells from here on use Convert.ToInt32 on the cell object.
                            // Null gives 0, while a string that is not a whole number throws and
                            // ends the copy.
                            var lineSType = 0;
                            if (DGV_PurOrd.Rows[i].Cells["ColSType"].Value != null)
                            {
                                lineSType = Convert.ToInt32(DGV_PurOrd.Rows[i].Cells["ColSType"].Value);
                            }

                            // Discount percent and amount, quantity, free quantity, total and tax
                            // amount are copied as the grid holds them; none of them is recomputed
                            // here.
                            var lineDiscPer = 0m;
                            if (DGV_PurOrd.Rows[i].Cells["ColumnDiscp"].Value != null)
                            {
                                lineDiscPer = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnDiscp"].Value);
                            }

                            var lineDiscAmt = 0m;
                            if (DGV_PurOrd.Rows[i].Cells["ColumnDiscAmt"].Value != null)
                            {
                                lineDiscAmt = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnDiscAmt"].Value);
                            }

                            var lineQty = 0m;
                            if (DGV_PurOrd.Rows[i].Cells["ColumnQnty"].Value != null)
                            {
                                // Quantity feeds the gross value below, so a null quantity cell
                                // makes the gross value 0.
                                lineQty = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnQnty"].Value);
                            }

                            var lineFree = 0m;
                            if (DGV_PurOrd.Rows[i].Cells["ColumnFree"].Value != null)
                            {
                                lineFree = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnFree"].Value);
                            }

                            // The total comes straight from the grid and is not checked against
                            // the gross value computed here.
                            var lineTotal = 0m;
                            if (DGV_PurOrd.Rows[i].Cells["ColumnTotal"].Value != null)
                            {
                                lineTotal = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnTotal"].Value);
                            }

                            var lineGrossValue = 0m;
                            // Gross value is purchase rate times quantity only, before discount
                            // and tax and without the free quantity. Example: a purchase rate of
                            // 12.50 and a quantity of 4 give 50.00, even when the free quantity is
                            // 1 and a discount is set.
                            lineGrossValue = linePRate * lineQty;
                            var lineTaxId = 0;
                            if (DGV_PurOrd.Rows[i].Cells["ColumnTaxid"].Value != null)
                            {
                                lineTaxId = Convert.ToInt32(DGV_PurOrd.Rows[i].Cells["ColumnTaxid"].Value);
                            }

                            var lineTaxAmt = 0m;
                            if (DGV_PurOrd.Rows[i].Cells["ColumnTaxAmt"].Value != null)
                            {
                                lineTaxAmt = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnTaxAmt"].Value);
                            }

                            // Batch id is kept as raw text, and an empty cell is stored as an
                            // empty string rather than null.
                            var lineBatchId = "";
                            if (DGV_PurOrd.Rows[i].Cells["ColumnBatchId"].Value != null)
                            {
                                lineBatchId = DGV_PurOrd.Rows[i].Cells["ColumnBatchId"].Value.ToString();
                            }

                            var lineSysprd = 0;
                            if (DGV_PurOrd.Rows[i].Cells["ColumnSysprd"].Value != null)
                            {
                                lineSysprd = Convert.ToInt32(DGV_PurOrd.Rows[i].Cells["ColumnSysprd"].Value);
                            }

                            // ColumnId gives lineId, which is stored in sysrec. It plays no part
                            // in matching records, which use only the position, the M marker and
                            // the order id.
                            var lineId = 0;
                            if (DGV_PurOrd.Rows[i].Cells["ColumnId"].Value != null)
                            {
                                lineId = Convert.ToInt32(DGV_PurOrd.Rows[i].Cells["ColumnId"].Value);
                            }

                            var linePSys = 0;
                            if (DGV_PurOrd.Rows[i].Cells["ColPSys"].Value != null)
                            {
                                linePSys = Convert.ToInt32(DGV_PurOrd.Rows[i].Cells["ColPSys"].Value);
                            }

                            // An empty order id sends the line to the MBI branch and a non-empty
                            // one to the MBIU branch. The id is not passed through ReplaceText and
                            // is compared with sys as it stands.
                            var lineOrdId = "";
                            if (DGV_PurOrd.Rows[i].Cells["ColOrdId"].Value != null)
                            {
                                lineOrdId = DGV_PurOrd.Rows[i].Cells["ColOrdId"].Value.ToString();
                            }

                            var lineSlNo = 0;
                            if (DGV_PurOrd.Rows[i].Cells["ColumnSlNo"].Value != null)
                            {
                                lineSlNo = Convert.ToInt32(DGV_PurOrd.Rows[i].Cells["ColumnSlNo"].Value);
                            }

                            var lineSDisc = 0m;
                            if (DGV_PurOrd.Rows[i].Cells["ColumnSDisc"].Value != null)
                            {
                                lineSDisc = Convert.ToDecimal(DGV_PurOrd.Rows[i].Cells["ColumnSDisc"].Value);
                            }

                            // The four tax-flag cells and the tax rate are stored as text after
                            // ReplaceText, not converted to numbers or booleans.
                            var lineTxOnQty = "";
                            if (DGV_PurOrd.Rows[i].Cells["ColTxOnQty"].Value != null)
                            {
                                lineTxOnQty = GlobalClass.ReplaceText(DGV_PurOrd.Rows[i].Cells["ColTxOnQty"].Value
                                    .ToString());
                            }

                            var lineTxOnRt = "";
                            if (DGV_PurOrd.Rows[i].Cells["ColTxOnRt"].Value != null)
                            {
                                lineTxOnRt = GlobalClass.ReplaceText(DGV_PurOrd.Rows[i].Cells["ColTxOnRt"].Value
                                    .ToString());
                            }

                            var lineTxAftDis = "";
                            if (DGV_PurOrd.Rows[i].Cells["ColTxAftDis"].Value != null)
                            {
                                lineTxAftDis = GlobalClass.ReplaceText(DGV_PurOrd.Rows[i].Cells["ColTxAftDis"].Value
                                    .ToString());
                            }

                            var lineTxBfDis = "";
                            if (DGV_PurOrd.Rows[i].Cells["ColTxBfDis"].Value != null)
                            {
                                lineTxBfDis = GlobalClass.ReplaceText(DGV_PurOrd.Rows[i].Cells["ColTxBfDis"].Value
                                    .ToString());
                            }

                            var lineTxRt = "";
                            if (DGV_PurOrd.Rows[i].Cells["ColTxRt"].Value != null)
                            {
                                lineTxRt = GlobalClass.ReplaceText(DGV_PurOrd.Rows[i].Cells["ColTxRt"].Value.ToString());
                            }

                            // linePos is incremented before the lookup, so positions start at 1, not
                            // 0. Because of this, the "linePos > 0" tests below are always true, and
                            // only lineOrdId decides which branch runs.
                            linePos++;
                            // Declared outside the branches so the update and add paths can share
                            // them. matchedRows holds the Select result, and row holds the record
                            // built when there is no match.
                            DataRow[] matchedRows;
                            DataRow row;
                            if (lineOrdId != "" && linePos > 0)
                            {
                                try
                                {
                                    // Single quotes in the order id are doubled, which is how
                                    // DataTable.Select escapes a quote inside a string literal.
                                    // Example: order id 42 at position 3 gives the filter M =
                                    // 'MBIU' and sys='42' and dramt='3'. If more than one record
                                    // matches, only the first is updated.
                                    matchedRows = dtPurOrd.Select(string.Concat("M = 'MBIU' and sys='", lineOrdId.Replace("'", "''"),
                                        "' and dramt='", linePos, "' "));
                                    // When Select finds nothing, matchedRows[0] throws. The catch below
                                    // then treats the line as new and adds a record. Any other
                                    // exception thrown part-way through these assignments also
                                    // leads to a new record being added, and the fields already
                                    // written to the matched record stay changed.
                                    matchedRows[0]["vctype"] = lineBatchId.Trim();
                                    matchedRows[0]["invno"] = lineType.Trim();
                                    // Numbers are written as text through ToString with the
                                    // current culture, so 12.5 may be stored as 12,5 on a system
                                    // whose decimal separator is a comma.
                                    matchedRows[0]["cacr"] = lineFree.ToString().Trim();
                                    matchedRows[0]["fn_sysid"] = lineReRate.ToString().Trim();
                                    // Each grid field goes into the dtPurOrd column named here,
                                    // whatever that column's name; for example, the purchase rate
                                    // goes into name and the stock rate into addr1.
                                    matchedRows[0]["name"] = linePRate.ToString().Trim();
                                    matchedRows[0]["addr1"] = lineStkRate.ToString().Trim();
                                    matchedRows[0]["addr2"] = lineTrRate.ToString().Trim();
                                    matchedRows[0]["town"] = lineMrp.ToString().Trim();
                                    matchedRows[0]["mobile"] = lineDiscPer.ToString().Trim();
                                    matchedRows[0]["tin"] = lineGrossValue.ToString().Trim();
                                    matchedRows[0]["licno"] = lineDiscAmt.ToString().Trim();
                                    matchedRows[0]["invamt"] = lineTotal.ToString().Trim();
                                    matchedRows[0]["crid"] = lineSType.ToString().Trim();
                                    matchedRows[0]["crnote"] = lineTaxId.ToString().Trim();
                                    matchedRows[0]["cramt"] = linePSys.ToString().Trim();
                                    matchedRows[0]["drid"] = lineTaxAmt.ToString().Trim();
                                    matchedRows[0]["Usrid"] = lineSysprd.ToString().Trim();
                                    matchedRows[0]["brnid"] = linePrdName.Trim();
                                    // dramt is rewritten with the same position it was found by,
                                    // which keeps the key stable for the next call.
                                    matchedRows[0]["dramt"] = linePos.ToString().Trim();
                                    matchedRows[0]["acyear"] = lineSize.Trim();
                                    matchedRows[0]["discper"] = lineMark.Trim();
                                    matchedRows[0]["rcvdt"] = lineNb.ToString().Trim();
                                    matchedRows[0]["invdt"] = lineRate1.ToString().Trim();
                                    matchedRows[0]["pydis"] = lineRate2.ToString().Trim();
                                    matchedRows[0]["unqbarcd"] = linePrdCode.Trim();
                                    matchedRows[0]["taxdesc"] = lineTaxType.Trim();
                                    matchedRows[0]["prdpack"] = linePrdPack.Trim();
                                    // sysrec receives ColumnId, while cramt and Usrid receive
                                    // ColPSys and ColumnSysprd. The column pairing is repeated in
                                    // all four blocks, so changing one mapping means changing it
                                    // in each block.
                                    matchedRows[0]["sysrec"] = lineId.ToString().Trim();
                                    matchedRows[0]["taxrt"] = lineTxRt.Trim();
                                    matchedRows[0]["TxBfDis"] = lineTxBfDis.Trim();
                                    matchedRows[0]["TxAftDis"] = lineTxAftDis.Trim();
                                    matchedRows[0]["TxOnRt"] = lineTxOnRt.Trim();
                                    matchedRows[0]["TxOnQty"] = lineTxOnQty.Trim();
                                    matchedRows[0]["UnitId"] = lineUnitId.Trim();
                                }
                                catch
                                {
                                    // Reached when no record matched and matchedRows[0] threw.
                                    // NewRow gives a record with the table's schema that is not
                                    // yet part of dtPurOrd.
                                    row = dtPurOrd.NewRow();
                                    // M and sys are set only when adding, because they are keys
                                    // used by Select; an update leaves them unchanged.
                                    row["M"] = "MBIU";
                                    row["sys"] = lineOrdId;
                                    row["vctype"] = lineBatchId.Trim();
                                    row["invno"] = lineType.Trim();
                                    row["cacr"] = lineFree.ToString().Trim();
                                    row["fn_sysid"] = lineReRate.ToString().Trim();
                                    row["name"] = linePRate.ToString().Trim();
                                    row["addr1"] = lineStkRate.ToString().Trim();
                                    row["addr2"] = lineTrRate.ToString().Trim();
                                    row["town"] = lineMrp.ToString().Trim();
                                    row["mobile"] = lineDiscPer.ToString().Trim();
                                    row["tin"] = lineGrossValue.ToString().Trim();
                                    row["licno"] = lineDiscAmt.ToString().Trim();
                                    row["invamt"] = lineTotal.ToString().Trim();
                                    row["crid"] = lineSType.ToString().Trim();
                                    row["crnote"] = lineTaxId.ToString().Trim();
                                    row["cramt"] = linePSys.ToString().Trim();
                                    row["drid"] = lineTaxAmt.ToString().Trim();
                                    row["Usrid"] = lineSysprd.ToString().Trim();
                                    row["brnid"] = linePrdName.Trim();
                                    // Storing the position in dramt is what lets the next call
                                    // find and update this record instead of adding a duplicate.
                                    row["dramt"] = linePos.ToString().Trim();
                                    row["acyear"] = lineSize.Trim();
                                    row["discper"] = lineMark.Trim();
                                    row["rcvdt"] = lineNb.ToString().Trim();
                                    row["invdt"] = lineRate1.ToString().Trim();
                                    row["pydis"] = lineRate2.ToString().Trim();
                                    row["unqbarcd"] = linePrdCode.Trim();
                                    row["taxdesc"] = lineTaxType.Trim();
                                    row["prdpack"] = linePrdPack.Trim();
                                    row["sysrec"] = lineId.ToString().Trim();
                                    row["taxrt"] = lineTxRt.Trim();
                                    row["TxBfDis"] = lineTxBfDis.Trim();
                                    row["TxAftDis"] = lineTxAftDis.Trim();
                                    row["TxOnRt"] = lineTxOnRt.Trim();
                                    row["TxOnQty"] = lineTxOnQty.Trim();
                                    row["UnitId"] = lineUnitId.Trim();
                                    // The record joins dtPurOrd only here. If any assignment above
                                    // throws, for example because a column is missing from the
                                    // table, the new record is dropped and the exception reaches
                                    // the outer catch, ending the copy.
                                    dtPurOrd.Rows.Add(row);
                                }
                            }
                            else if (lineOrdId == "" && linePos > 0)
                            {
                                try
                                {
                                    // No sys condition or quote escaping is needed, since the
                                    // filter uses only the constant MBI and the integer position.
                                    // Example: the second grid line gives M = 'MBI' and dramt='2'.
                                    // A failed match throws on matchedRows[0] and falls to the
                                    // catch, as in the branch above.
                                    matchedRows = dtPurOrd.Select("M = 'MBI' and dramt='" + linePos + "'");
                                    // Uses the same field mapping as the MBIU update. M and sys
                                    // are not touched, so a record found here keeps its existing
                                    // sys value.
                                    matchedRows[0]["vctype"] = lineBatchId.Trim();
                                    matchedRows[0]["invno"] = lineType.Trim();
                                    matchedRows[0]["cacr"] = lineFree.ToString().Trim();
                                    matchedRows[0]["fn_sysid"] = lineReRate.ToString().Trim();
                                    matchedRows[0]["name"] = linePRate.ToString().Trim();
                                    matchedRows[0]["addr1"] = lineStkRate.ToString().Trim();
                                    matchedRows[0]["addr2"] = lineTrRate.ToString().Trim();
                                    matchedRows[0]["town"] = lineMrp.ToString().Trim();
                                    matchedRows[0]["mobile"] = lineDiscPer.ToString().Trim();
                                    matchedRows[0]["tin"] = lineGrossValue.ToString().Trim();
                                    matchedRows[0]["licno"] = lineDiscAmt.ToString().Trim();
                                    matchedRows[0]["invamt"] = lineTotal.ToString().Trim();
                                    matchedRows[0]["crid"] = lineSType.ToString().Trim();
                                    matchedRows[0]["crnote"] = lineTaxId.ToString().Trim();
                                    matchedRows[0]["cramt"] = linePSys.ToString().Trim();
                                    matchedRows[0]["drid"] = lineTaxAmt.ToString().Trim();
                                    matchedRows[0]["Usrid"] = lineSysprd.ToString().Trim();
                                    matchedRows[0]["brnid"] = linePrdName.Trim();
                                    matchedRows[0]["dramt"] = linePos.ToString().Trim();
                                    matchedRows[0]["acyear"] = lineSize.Trim();
                                    matchedRows[0]["discper"] = lineMark.Trim();
                                    matchedRows[0]["rcvdt"] = lineNb.ToString().Trim();
                                    matchedRows[0]["invdt"] = lineRate1.ToString().Trim();
                                    matchedRows[0]["pydis"] = lineRate2.ToString().Trim();
                                    matchedRows[0]["unqbarcd"] = linePrdCode.Trim();
                                    matchedRows[0]["taxdesc"] = lineTaxType.Trim();
                                    matchedRows[0]["prdpack"] = linePrdPack.Trim();
                                    matchedRows[0]["sysrec"] = lineId.ToString().Trim();
                                    matchedRows[0]["taxrt"] = lineTxRt.Trim();
                                    matchedRows[0]["TxBfDis"] = lineTxBfDis.Trim();
                                    matchedRows[0]["TxAftDis"] = lineTxAftDis.Trim();
                                    matchedRows[0]["TxOnRt"] = lineTxOnRt.Trim();
                                    matchedRows[0]["TxOnQty"] = lineTxOnQty.Trim();
                                    matchedRows[0]["UnitId"] = lineUnitId.Trim();
                                }
                                catch
                                {
                                    // Builds a new MBI record for a position that has none yet.
                                    row = dtPurOrd.NewRow();
                                    row["M"] = "MBI";
                                    // lineOrdId is always empty on this path, so sys is stored as
                                    // an empty string.
                                    row["sys"] = lineOrdId;
                                    row["vctype"] = lineBatchId.Trim();
                                    row["invno"] = lineType.Trim();
                                    row["cacr"] = lineFree.ToString().Trim();
                                    row["fn_sysid"] = lineReRate.ToString().Trim();
                                    row["name"] = linePRate.ToString().Trim();
                                    row["addr1"] = lineStkRate.ToString().Trim();
                                    row["addr2"] = lineTrRate.ToString().Trim();
                                    row["town"] = lineMrp.ToString().Trim();
                                    row["mobile"] = lineDiscPer.ToString().Trim();
                                    row["tin"] = lineGrossValue.ToString().Trim();
                                    row["licno"] = lineDiscAmt.ToString().Trim();
                                    row["invamt"] = lineTotal.ToString().Trim();
                                    row["crid"] = lineSType.ToString().Trim();
                                    row["crnote"] = lineTaxId.ToString().Trim();
                                    row["cramt"] = linePSys.ToString().Trim();
                                    row["drid"] = lineTaxAmt.ToString().Trim();
                                    row["Usrid"] = lineSysprd.ToString().Trim();
                                    row["brnid"] = linePrdName.Trim();
                                    // As in the MBIU branch, later calls match on this position in
                                    // dramt.
                                    row["dramt"] = linePos.ToString().Trim();
                                    row["acyear"] = lineSize.Trim();
                                    row["discper"] = lineMark.Trim();
                                    row["rcvdt"] = lineNb.ToString().Trim();
                                    row["invdt"] = lineRate1.ToString().Trim();
                                    row["pydis"] = lineRate2.ToString().Trim();
                                    row["unqbarcd"] = linePrdCode.Trim();
                                    row["taxdesc"] = lineTaxType.Trim();
                                    row["prdpack"] = linePrdPack.Trim();
                                    row["sysrec"] = lineId.ToString().Trim();
                                    row["taxrt"] = lineTxRt.Trim();
                                    row["TxBfDis"] = lineTxBfDis.Trim();
                                    row["TxAftDis"] = lineTxAftDis.Trim();
                                    row["TxOnRt"] = lineTxOnRt.Trim();
                                    row["TxOnQty"] = lineTxOnQty.Trim();
                                    row["UnitId"] = lineUnitId.Trim();
                                    // Added last, after all fields are set. A failure before this
                                    // point leaves dtPurOrd without the record and ends the copy
                                    // through the outer catch.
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
