/*
 * Copies the lines of the DGV_Purchase grid into rows of a DataTable that the caller supplies, and
 * does nothing when the form's flag field equals 1. For each grid line it reads each needed cell
 * into a local, giving a null cell a default of zero, an empty string or "0". It then settles the
 * rate values, so that a zero stock, trade or numbered rate takes the purchase rate instead. The
 * locals are written into dtPurU under column names that differ from the meaning of the values,
 * for example quantity in invform and purchase rate in name, so code that reads the table must use
 * the same mapping. An exception at any step ends the copy without a message.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PurchaseReturn : Form
    {
        /// <summary>
        /// Copies every grid line of the return into dtPurU. A line whose ColumnId is non-zero goes
        /// in as an "MBIU" row and is matched on sys plus dramt. A line whose ColumnId is zero goes
        /// in as an "MBI" row and is matched on dramt alone. The line rows of an earlier call are
        /// removed first, so a line deleted or moved in the grid leaves no row behind. A matching
        /// row is overwritten in place; otherwise a new row is appended. Values are stored mostly
        /// as trimmed strings, so the table's columns must accept text for the numeric fields.
        /// </summary>
        private void CheckInvTran(DataTable dtPurU)
        {
            // The empty catch at the end swallows every exception, including a failed cell
            // conversion. When that happens, the old line rows have already been removed and only
            // the lines before the failing one have been written. The caller gets no sign that the
            // copy is incomplete.
            try
            {
                // When flag is 1, dtPurU is left exactly as passed in: no rows are removed, added
                // or changed.
                if (!(flag == 1))
                {
                    // Select returns a DataRow array rather than a live view, so removing rows
                    // from dtPurU.Rows while looping over that array does not disturb the loop.
                    foreach (DataRow oldLine in dtPurU.Select("M = 'MBI' or M = 'MBIU'"))
                    {
                        // Rows.Remove takes the row out of the collection instead of marking it
                        // Deleted. No deleted-state row stays behind for a data adapter or a later
                        // Select to see.
                        dtPurU.Rows.Remove(oldLine);
                    }
                    // rowNo is the 1-based position of the grid line being copied. It is written
                    // into dramt and used as the lookup key; the rows of an earlier call, kept by
                    // position, were removed above.
                    int rowNo = 0;
                    // An empty grid copies no line. Rows of lines since removed from the grid
                    // were deleted above.
                    if (DGV_Purchase.Rows.Count > 0)
                    {
                        // Lines are visited in grid index order. Together with rowNo, this ties
                        // each table row to the line at index i, and rowNo ends equal to i + 1.
                        for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
                        {
                            // A null cell keeps the default shown here, but the check covers only
                            // null. A DBNull or non-numeric value makes Convert.ToDecimal throw,
                            // and the outer catch then ends the whole copy.
                            decimal splDisAmt = new decimal(0);
                            if (DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value != null)
                            {
                                splDisAmt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value);
                            }
                            // Size, expiry, product name, pack, code, tax type, mark and the
                            // tax-basis fields pass through GlobalClass.ReplaceText before
                            // storing. isSaleTax, match, mfg, vat, batchId, itemType, unitId and
                            // sysNo are stored as the raw cell text.
                            var size = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnSize"].Value != null)
                            {
                                size = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnSize"].Value.ToString());
                            }
                            // Stored later in IsSaleTx without Trim, unlike most other text
                            // fields, so surrounding spaces in the cell are kept.
                            var isSaleTax = "";
                            if (DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value != null)
                            {
                                isSaleTax = DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value.ToString();
                            }
                            var match = "";
                            if (DGV_Purchase.Rows[i].Cells["ColMatch"].Value != null)
                            {
                                match = DGV_Purchase.Rows[i].Cells["ColMatch"].Value.ToString();
                            }
                            var mfg = "";
                            if (DGV_Purchase.Rows[i].Cells["ColMfg"].Value != null)
                            {
                                mfg = DGV_Purchase.Rows[i].Cells["ColMfg"].Value.ToString();
                            }
                            var vat = "";
                            if (DGV_Purchase.Rows[i].Cells["ColVat"].Value != null)
                            {
                                vat = DGV_Purchase.Rows[i].Cells["ColVat"].Value.ToString();
                            }
                            var expiry = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value != null)
                            {
                                expiry = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value.ToString());
                            }
                            var productName = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnPrdName"].Value != null)
                            {
                                productName = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnPrdName"].Value.ToString());
                            }
                            var productPack = "";
                            if (DGV_Purchase.Rows[i].Cells["ColPrdPack"].Value != null)
                            {
                                productPack = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColPrdPack"].Value.ToString());
                            }
                            var productCode = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value != null)
                            {
                                productCode = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value.ToString());
                            }
                            var taxType = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnTaxType"].Value != null)
                            {
                                taxType = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnTaxType"].Value.ToString());
                            }
                            // Convert.ToInt32 on a string accepts only integer text. A cell
                            // showing "2.0" or "" throws a FormatException here and stops the copy
                            // through the outer catch.
                            var nb = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnNB"].Value != null)
                            {
                                nb = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnNB"].Value.ToString());
                            }
                            var mark = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnMark"].Value != null)
                            {
                                mark = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnMark"].Value.ToString());
                            }
                            var itemType = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnType"].Value != null)
                            {
                                itemType = DGV_Purchase.Rows[i].Cells["ColumnType"].Value.ToString();
                            }
                            // A missing unit is stored as the text "0" rather than as an empty
                            // string. This matches the "0" defaults of the rate-basis fields
                            // further down.
                            var unitId = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColUnit"].Value != null)
                            {
                                unitId = DGV_Purchase.Rows[i].Cells["ColUnit"].Value.ToString();
                            }
                            decimal purchaseRate;
                            if (!DGV_Purchase.Rows[i].Cells["ColumnPRate"].Visible &&
                                Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value) == 0.0)
                            {
                                purchaseRate = new decimal(0);
                            }
                            else
                            {
                                purchaseRate = ((Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value) == 0.0)
                                    ? new decimal(0)
                                    : Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value));
                            }
                            // Same pattern as the purchase rate: a cell reading 0 or null gives an
                            // MRP of 0, with no fallback to another rate.
                            decimal mrp;
                            if (!DGV_Purchase.Rows[i].Cells["ColumnMRP"].Visible &&
                                Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value) == 0.0)
                            {
                                mrp = new decimal(0);
                            }
                            else
                            {
                                mrp = ((Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value) == 0.0)
                                    ? new decimal(0)
                                    : Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value));
                            }
                            // Retail rate also stays 0 when its cell reads 0. Unlike the stock,
                            // trade and numbered rates below, it does not take the purchase rate.
                            decimal retailRate;
                            if (!DGV_Purchase.Rows[i].Cells["ColumnRetRate"].Visible &&
                                Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRetRate"].Value) == 0.0)
                            {
                                retailRate = new decimal(0);
                            }
                            else
                            {
                                retailRate = ((Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRetRate"].Value) == 0.0)
                                    ? new decimal(0)
                                    : Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRetRate"].Value));
                            }
                            // A stock rate cell that reads 0, whether hidden or shown, takes the
                            // purchase rate. For example, with a purchase rate of 12.50 and a
                            // stock cell of 0, addr1 receives "12.50". A non-zero stock cell keeps
                            // its own value.
                            decimal stockRate;
                            if (!DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Visible &&
                                Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value) == 0.0)
                            {
                                stockRate = purchaseRate;
                            }
                            else if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value) != 0.0)
                            {
                                stockRate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value);
                            }
                            else
                            {
                                stockRate = purchaseRate;
                            }
                            // Trade rate follows the same fallback as the stock rate. A zero or
                            // null cell takes purchaseRate, so it depends on purchaseRate being
                            // settled first.
                            decimal tradeRate;
                            if (!DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Visible &&
                                Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value) == 0.0)
                            {
                                tradeRate = purchaseRate;
                            }
                            else
                            {
                                tradeRate = ((Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value) != 0.0)
                                    ? Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value)
                                    : purchaseRate);
                            }
                            // Rate1, and rate2 and rate3 after it, use the same
                            // zero-to-purchase-rate fallback. They are stored in invdt, pydis and
                            // Rate3 respectively.
                            decimal rate1;
                            if (!DGV_Purchase.Rows[i].Cells["ColumnRate1"].Visible &&
                                Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) == 0.0)
                            {
                                rate1 = purchaseRate;
                            }
                            else
                            {
                                rate1 = ((Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) != 0.0)
                                    ? Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value)
                                    : purchaseRate);
                            }
                            decimal rate2;
                            if (!DGV_Purchase.Rows[i].Cells["ColumnRate2"].Visible &&
                                Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) == 0.0)
                            {
                                rate2 = purchaseRate;
                            }
                            else
                            {
                                rate2 = ((Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) != 0.0)
                                    ? Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value)
                                    : purchaseRate);
                            }
                            decimal rate3;
                            if (!DGV_Purchase.Rows[i].Cells["ColumnRate3"].Visible &&
                                Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value) == 0.0)
                            {
                                rate3 = purchaseRate;
                            }
                            else
                            {
                                rate3 = ((Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value) != 0.0)
                                    ? Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value)
                                    : purchaseRate);
                            }
                            // Convert.ToInt32 on the cell object needs a value that converts to an
                            // integer. Text such as "1.5" throws and stops the copy.
                            var sType = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColSType"].Value != null)
                            {
                                sType = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColSType"].Value);
                            }
                            // The discount percent is stored in the mobile column and the discount
                            // amount in licno, both as decimal text.
                            decimal discPercent = new decimal(0);
                            if (DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value != null)
                            {
                                discPercent = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value);
                            }
                            decimal discAmount = new decimal(0);
                            if (DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value != null)
                            {
                                discAmount = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value);
                            }
                            // The quantity goes to invform and the free quantity to cacr. Free
                            // units are not part of the gross amount computed below.
                            decimal quantity = new decimal(0);
                            if (DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value != null)
                            {
                                quantity = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);
                            }
                            decimal free = new decimal(0);
                            if (DGV_Purchase.Rows[i].Cells["ColumnFree"].Value != null)
                            {
                                free = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnFree"].Value);
                            }
                            // The total is copied from the grid as shown and is not recomputed
                            // from rate, quantity, discount or tax here.
                            decimal total = new decimal(0);
                            if (DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value != null)
                            {
                                total = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
                            }
                            // The gross amount is recomputed as purchase rate times quantity and
                            // takes no account of the grid's own amounts. For example, 12.50 × 4
                            // gives 50.00, and decimal keeps the two decimal places, so tin
                            // receives "50.00". A free quantity of 1 adds nothing.
                            decimal grossAmount = new decimal(0);
                            grossAmount = purchaseRate * quantity;
                            // The tax id is stored in crnote and the tax amount in drid.
                            var taxId = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value != null)
                            {
                                taxId = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value);
                            }
                            decimal taxAmount = new decimal(0);
                            if (DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value != null)
                            {
                                taxAmount = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value);
                            }
                            // The batch id is stored untrimmed in the local and trimmed on write
                            // into vctype.
                            var batchId = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value != null)
                            {
                                batchId = DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value.ToString();
                            }
                            // The product value goes to Usrid and pSys to cramt, each as integer
                            // text.
                            var sysProduct = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value != null)
                            {
                                sysProduct = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value);
                            }
                            // itemId selects the row kind. A non-zero value makes an MBIU row
                            // keyed on sys and line position, and zero makes an MBI row keyed on
                            // line position only. It is also written to sysrec.
                            var itemId = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnId"].Value != null)
                            {
                                itemId = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnId"].Value);
                            }
                            var pSys = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColPSys"].Value != null)
                            {
                                pSys = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColPSys"].Value);
                            }
                            // sysNo is part of the MBIU lookup key and is stored in sys as read,
                            // without trimming, so the lookup compares the exact cell text.
                            var sysNo = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value != null)
                            {
                                sysNo = DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value.ToString();
                            }
                            var serialNo = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value != null)
                            {
                                serialNo = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value);
                            }
                            decimal sDisc = new decimal(0);
                            if (DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value != null)
                            {
                                sDisc = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value);
                            }
                            // These tax-basis flags and the tax rate are copied as text into
                            // TxOnQty, TxOnRt, TxAftDis, TxBfDis and taxrt. They are not
                            // interpreted here.
                            var taxOnQty = "";
                            if (DGV_Purchase.Rows[i].Cells["ColTxOnQty"].Value != null)
                            {
                                taxOnQty =
                                    GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColTxOnQty"].Value.ToString());
                            }

                            var taxOnRate = "";
                            if (DGV_Purchase.Rows[i].Cells["ColTxOnRt"].Value != null)
                            {
                                taxOnRate =
                                    GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColTxOnRt"].Value.ToString());
                            }

                            var taxAfterDisc = "";
                            if (DGV_Purchase.Rows[i].Cells["ColTxAftDis"].Value != null)
                            {
                                taxAfterDisc =
                                    GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColTxAftDis"].Value.ToString());
                            }

                            var taxBeforeDisc = "";
                            if (DGV_Purchase.Rows[i].Cells["ColTxBfDis"].Value != null)
                            {
                                taxBeforeDisc =
                                    GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColTxBfDis"].Value.ToString());
                            }

                            var taxRate = "";
                            if (DGV_Purchase.Rows[i].Cells["ColTxRt"].Value != null)
                            {
                                taxRate = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColTxRt"].Value.ToString());
                            }

                            // Each of the rate-basis values here and the *Rt values below defaults
                            // to the text "0" when its cell is null, so the table never receives
                            // an empty string for them from a null cell.
                            var saleRateOn = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColSlRtOn"].Value != null)
                            {
                                saleRateOn = DGV_Purchase.Rows[i].Cells["ColSlRtOn"].Value.ToString();
                            }

                            var stockRateOn = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColStkRtOn"].Value != null)
                            {
                                stockRateOn = DGV_Purchase.Rows[i].Cells["ColStkRtOn"].Value.ToString();
                            }

                            var tradeRateOn = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColTrnRtOn"].Value != null)
                            {
                                tradeRateOn = DGV_Purchase.Rows[i].Cells["ColTrnRtOn"].Value.ToString();
                            }

                            var rate1On = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColRt1RtOn"].Value != null)
                            {
                                rate1On = DGV_Purchase.Rows[i].Cells["ColRt1RtOn"].Value.ToString();
                            }

                            var rate2On = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColRt2RtOn"].Value != null)
                            {
                                rate2On = DGV_Purchase.Rows[i].Cells["ColRt2RtOn"].Value.ToString();
                            }

                            var rate3On = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColRt3RtOn"].Value != null)
                            {
                                rate3On = DGV_Purchase.Rows[i].Cells["ColRt3RtOn"].Value.ToString();
                            }

                            var saleRt = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColSlRt"].Value != null)
                            {
                                saleRt = DGV_Purchase.Rows[i].Cells["ColSlRt"].Value.ToString();
                            }

                            var stockRt = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColStkRt"].Value != null)
                            {
                                stockRt = DGV_Purchase.Rows[i].Cells["ColStkRt"].Value.ToString();
                            }

                            var tradeRt = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColTrnRt"].Value != null)
                            {
                                tradeRt = DGV_Purchase.Rows[i].Cells["ColTrnRt"].Value.ToString();
                            }

                            var rate1Rt = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColRt1Rt"].Value != null)
                            {
                                rate1Rt = DGV_Purchase.Rows[i].Cells["ColRt1Rt"].Value.ToString();
                            }

                            var rate2Rt = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColRt2Rt"].Value != null)
                            {
                                rate2Rt = DGV_Purchase.Rows[i].Cells["ColRt2Rt"].Value.ToString();
                            }

                            var rate3Rt = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColRt3Rt"].Value != null)
                            {
                                rate3Rt = DGV_Purchase.Rows[i].Cells["ColRt3Rt"].Value.ToString();
                            }

                            // rowNo is incremented before use, so the first grid line is 1. Every
                            // line is counted whatever its kind, so MBI and MBIU rows share one
                            // numbering sequence.
                            rowNo++;
                            // After the increment rowNo is at least 1, so the choice between the
                            // two branches depends only on whether itemId is zero.
                            if (itemId != 0 && rowNo > 0)
                            {
                                try
                                {
                                    // The filter compares dramt with the line number as quoted
                                    // text, for example dramt='3'. When no row matches, Select
                                    // returns an empty array, rows[0] throws
                                    // IndexOutOfRangeException, and the catch below appends the
                                    // line as a new row.
                                    var rows = dtPurU.Select(string.Concat(new object[]
                                    {
                                        "M = 'MBIU' and sys='",
                                        sysNo,
                                        "' and dramt='",
                                        rowNo,
                                        "' "
                                    }));
                                    // The update writes the same columns as the insert below,
                                    // except M and sys, which form the match key and stay as
                                    // found. Any new column added to one path has to be added to
                                    // the other three as well.
                                    rows[0]["vctype"] = batchId.Trim();
                                    rows[0]["invno"] = itemType.Trim();
                                    rows[0]["invform"] = quantity.ToString().Trim();
                                    rows[0]["cacr"] = free.ToString().Trim();
                                    rows[0]["fn_sysid"] = retailRate.ToString().Trim();
                                    rows[0]["name"] = purchaseRate.ToString().Trim();
                                    rows[0]["addr1"] = stockRate.ToString().Trim();
                                    rows[0]["addr2"] = tradeRate.ToString().Trim();
                                    rows[0]["town"] = mrp.ToString().Trim();
                                    rows[0]["mobile"] = discPercent.ToString().Trim();
                                    rows[0]["tin"] = grossAmount.ToString().Trim();
                                    rows[0]["licno"] = discAmount.ToString().Trim();
                                    rows[0]["invamt"] = total.ToString().Trim();
                                    rows[0]["crid"] = sType.ToString().Trim();
                                    rows[0]["crnote"] = taxId.ToString().Trim();
                                    rows[0]["cramt"] = pSys.ToString().Trim();
                                    rows[0]["drid"] = taxAmount.ToString().Trim();
                                    rows[0]["Usrid"] = sysProduct.ToString().Trim();
                                    rows[0]["brnid"] = productName.Trim();
                                    // dramt is written back with the line number it was matched
                                    // on, so the row keeps its position key.
                                    rows[0]["dramt"] = rowNo.ToString().Trim();
                                    rows[0]["acyear"] = size.Trim();
                                    rows[0]["discper"] = mark.Trim();
                                    rows[0]["rcvdt"] = nb.ToString().Trim();
                                    rows[0]["invdt"] = rate1.ToString().Trim();
                                    rows[0]["pydis"] = rate2.ToString().Trim();
                                    rows[0]["Rate3"] = rate3.ToString().Trim();
                                    rows[0]["unqbarcd"] = productCode.Trim();
                                    rows[0]["taxdesc"] = taxType.Trim();
                                    rows[0]["prdpack"] = productPack.Trim();
                                    // For an MBIU row, sysrec receives the non-zero item id that
                                    // caused this branch.
                                    rows[0]["sysrec"] = itemId.ToString().Trim();
                                    rows[0]["taxrt"] = taxRate.Trim();
                                    rows[0]["TxBfDis"] = taxBeforeDisc.Trim();
                                    rows[0]["TxAftDis"] = taxAfterDisc.Trim();
                                    rows[0]["TxOnRt"] = taxOnRate.Trim();
                                    rows[0]["TxOnQty"] = taxOnQty.Trim();
                                    rows[0]["SlRtOn"] = saleRateOn.Trim();
                                    rows[0]["StkRtOn"] = stockRateOn.Trim();
                                    rows[0]["TrnRtOn"] = tradeRateOn.Trim();
                                    rows[0]["Rt1RtOn"] = rate1On.Trim();
                                    rows[0]["Rt2RtOn"] = rate2On.Trim();
                                    rows[0]["Rt3RtOn"] = rate3On.Trim();
                                    rows[0]["SlRt"] = saleRt.Trim();
                                    rows[0]["StkRt"] = stockRt.Trim();
                                    rows[0]["TrnRt"] = tradeRt.Trim();
                                    rows[0]["Rt1Rt"] = rate1Rt.Trim();
                                    rows[0]["Rt2Rt"] = rate2Rt.Trim();
                                    rows[0]["Rt3Rt"] = rate3Rt.Trim();
                                    rows[0]["UnitId"] = unitId.Trim();
                                    rows[0]["expmnth"] = expiry.Trim();
                                    rows[0]["IsSaleTx"] = isSaleTax.ToString();
                                    // Spldisamt receives the decimal itself rather than text, so
                                    // that column must accept a decimal value.
                                    rows[0]["Spldisamt"] = splDisAmt;
                                    rows[0]["Match"] = match.Trim();
                                    rows[0]["Mfg"] = mfg.ToString();
                                    rows[0]["Vat"] = vat.ToString();
                                }
                                catch
                                {
                                    // This catch receives any exception from the lookup or from
                                    // the assignments above, and always appends one new MBIU row
                                    // for the line.
                                    var newRow = dtPurU.NewRow();
                                    // M and sys are set only here. Together with dramt, they form
                                    // the key the MBIU lookup above searches on.
                                    newRow["M"] = "MBIU";
                                    newRow["sys"] = sysNo;
                                    newRow["vctype"] = batchId.Trim();
                                    newRow["invno"] = itemType.Trim();
                                    newRow["invform"] = quantity.ToString().Trim();
                                    newRow["cacr"] = free.ToString().Trim();
                                    newRow["fn_sysid"] = retailRate.ToString().Trim();
                                    newRow["name"] = purchaseRate.ToString().Trim();
                                    newRow["addr1"] = stockRate.ToString().Trim();
                                    newRow["addr2"] = tradeRate.ToString().Trim();
                                    newRow["town"] = mrp.ToString().Trim();
                                    newRow["mobile"] = discPercent.ToString().Trim();
                                    newRow["tin"] = grossAmount.ToString().Trim();
                                    newRow["licno"] = discAmount.ToString().Trim();
                                    newRow["invamt"] = total.ToString().Trim();
                                    newRow["crid"] = sType.ToString().Trim();
                                    newRow["crnote"] = taxId.ToString().Trim();
                                    newRow["cramt"] = pSys.ToString().Trim();
                                    newRow["drid"] = taxAmount.ToString().Trim();
                                    newRow["Usrid"] = sysProduct.ToString().Trim();
                                    newRow["brnid"] = productName.Trim();
                                    // dramt records the line's 1-based grid position and is the
                                    // value later lookups match on.
                                    newRow["dramt"] = rowNo.ToString().Trim();
                                    newRow["acyear"] = size.Trim();
                                    newRow["discper"] = mark.Trim();
                                    newRow["rcvdt"] = nb.ToString().Trim();
                                    newRow["invdt"] = rate1.ToString().Trim();
                                    newRow["pydis"] = rate2.ToString().Trim();
                                    newRow["Rate3"] = rate3.ToString().Trim();
                                    newRow["unqbarcd"] = productCode.Trim();
                                    newRow["taxdesc"] = taxType.Trim();
                                    newRow["prdpack"] = productPack.Trim();
                                    newRow["sysrec"] = itemId.ToString().Trim();
                                    newRow["taxrt"] = taxRate.Trim();
                                    newRow["TxBfDis"] = taxBeforeDisc.Trim();
                                    newRow["TxAftDis"] = taxAfterDisc.Trim();
                                    newRow["TxOnRt"] = taxOnRate.Trim();
                                    newRow["TxOnQty"] = taxOnQty.Trim();
                                    newRow["SlRtOn"] = saleRateOn.Trim();
                                    newRow["StkRtOn"] = stockRateOn.Trim();
                                    newRow["TrnRtOn"] = tradeRateOn.Trim();
                                    newRow["Rt1RtOn"] = rate1On.Trim();
                                    newRow["Rt2RtOn"] = rate2On.Trim();
                                    newRow["Rt3RtOn"] = rate3On.Trim();
                                    newRow["SlRt"] = saleRt.Trim();
                                    newRow["StkRt"] = stockRt.Trim();
                                    newRow["TrnRt"] = tradeRt.Trim();
                                    newRow["Rt1Rt"] = rate1Rt.Trim();
                                    newRow["Rt2Rt"] = rate2Rt.Trim();
                                    newRow["Rt3Rt"] = rate3Rt.Trim();
                                    newRow["UnitId"] = unitId.Trim();
                                    newRow["expmnth"] = expiry.Trim();
                                    newRow["IsSaleTx"] = isSaleTax.ToString();
                                    newRow["Spldisamt"] = splDisAmt;
                                    newRow["Match"] = match.Trim();
                                    newRow["Mfg"] = mfg.ToString();
                                    newRow["Vat"] = vat.ToString();
                                    // Rows.Add appends the row at the end of dtPurU. If it throws,
                                    // for instance on a constraint of the table, the outer catch
                                    // ends the copy with the remaining lines unwritten.
                                    dtPurU.Rows.Add(newRow);
                                }
                            }
                            else if (itemId == 0 && rowNo > 0)
                            {
                                // Lines with a zero item id are handled here. They are matched on
                                // M = 'MBI' and the line number alone, since sys plays no part in
                                // this key.
                                try
                                {
                                    // As in the MBIU branch, an empty result makes rows[0] throw,
                                    // and the catch below appends the line instead.
                                    var rows = dtPurU.Select(string.Concat("M = 'MBI' and dramt='", rowNo, "'"));
                                    // The column mapping is identical to the MBIU paths, so
                                    // quantity lands in invform, purchase rate in name, stock rate
                                    // in addr1 and so on.
                                    rows[0]["vctype"] = batchId.Trim();
                                    rows[0]["invno"] = itemType.Trim();
                                    rows[0]["invform"] = quantity.ToString().Trim();
                                    rows[0]["cacr"] = free.ToString().Trim();
                                    rows[0]["fn_sysid"] = retailRate.ToString().Trim();
                                    rows[0]["name"] = purchaseRate.ToString().Trim();
                                    rows[0]["addr1"] = stockRate.ToString().Trim();
                                    rows[0]["addr2"] = tradeRate.ToString().Trim();
                                    rows[0]["town"] = mrp.ToString().Trim();
                                    rows[0]["mobile"] = discPercent.ToString().Trim();
                                    rows[0]["tin"] = grossAmount.ToString().Trim();
                                    rows[0]["licno"] = discAmount.ToString().Trim();
                                    rows[0]["invamt"] = total.ToString().Trim();
                                    rows[0]["crid"] = sType.ToString().Trim();
                                    rows[0]["crnote"] = taxId.ToString().Trim();
                                    rows[0]["cramt"] = pSys.ToString().Trim();
                                    rows[0]["drid"] = taxAmount.ToString().Trim();
                                    rows[0]["Usrid"] = sysProduct.ToString().Trim();
                                    rows[0]["brnid"] = productName.Trim();
                                    rows[0]["dramt"] = rowNo.ToString().Trim();
                                    rows[0]["acyear"] = size.Trim();
                                    rows[0]["discper"] = mark.Trim();
                                    rows[0]["rcvdt"] = nb.ToString().Trim();
                                    rows[0]["invdt"] = rate1.ToString().Trim();
                                    rows[0]["pydis"] = rate2.ToString().Trim();
                                    rows[0]["Rate3"] = rate3.ToString().Trim();
                                    rows[0]["unqbarcd"] = productCode.Trim();
                                    rows[0]["taxdesc"] = taxType.Trim();
                                    rows[0]["prdpack"] = productPack.Trim();
                                    // For an MBI row itemId is zero, so sysrec always receives "0"
                                    // here.
                                    rows[0]["sysrec"] = itemId.ToString().Trim();
                                    rows[0]["taxrt"] = taxRate.Trim();
                                    rows[0]["TxBfDis"] = taxBeforeDisc.Trim();
                                    rows[0]["TxAftDis"] = taxAfterDisc.Trim();
                                    rows[0]["TxOnRt"] = taxOnRate.Trim();
                                    rows[0]["TxOnQty"] = taxOnQty.Trim();
                                    rows[0]["SlRtOn"] = saleRateOn.Trim();
                                    rows[0]["StkRtOn"] = stockRateOn.Trim();
                                    rows[0]["TrnRtOn"] = tradeRateOn.Trim();
                                    rows[0]["Rt1RtOn"] = rate1On.Trim();
                                    rows[0]["Rt2RtOn"] = rate2On.Trim();
                                    rows[0]["Rt3RtOn"] = rate3On.Trim();
                                    rows[0]["SlRt"] = saleRt.Trim();
                                    rows[0]["StkRt"] = stockRt.Trim();
                                    rows[0]["TrnRt"] = tradeRt.Trim();
                                    rows[0]["Rt1Rt"] = rate1Rt.Trim();
                                    rows[0]["Rt2Rt"] = rate2Rt.Trim();
                                    rows[0]["Rt3Rt"] = rate3Rt.Trim();
                                    rows[0]["UnitId"] = unitId.Trim();
                                    rows[0]["expmnth"] = expiry.Trim();
                                    rows[0]["IsSaleTx"] = isSaleTax.ToString();
                                    rows[0]["Spldisamt"] = splDisAmt;
                                    rows[0]["Match"] = match.Trim();
                                    rows[0]["Mfg"] = mfg.ToString();
                                    rows[0]["Vat"] = vat.ToString();
                                }
                                catch
                                {
                                    // This catch appends the line as an MBI row whenever the
                                    // lookup or the assignments above throw.
                                    var newRow = dtPurU.NewRow();
                                    newRow["M"] = "MBI";
                                    // sys is still filled for MBI rows even though their lookup
                                    // uses only M and dramt.
                                    newRow["sys"] = sysNo;
                                    newRow["vctype"] = batchId.Trim();
                                    newRow["invno"] = itemType.Trim();
                                    newRow["invform"] = quantity.ToString().Trim();
                                    newRow["cacr"] = free.ToString().Trim();
                                    newRow["fn_sysid"] = retailRate.ToString().Trim();
                                    newRow["name"] = purchaseRate.ToString().Trim();
                                    newRow["addr1"] = stockRate.ToString().Trim();
                                    newRow["addr2"] = tradeRate.ToString().Trim();
                                    newRow["town"] = mrp.ToString().Trim();
                                    newRow["mobile"] = discPercent.ToString().Trim();
                                    newRow["tin"] = grossAmount.ToString().Trim();
                                    newRow["licno"] = discAmount.ToString().Trim();
                                    newRow["invamt"] = total.ToString().Trim();
                                    newRow["crid"] = sType.ToString().Trim();
                                    newRow["crnote"] = taxId.ToString().Trim();
                                    newRow["cramt"] = pSys.ToString().Trim();
                                    newRow["drid"] = taxAmount.ToString().Trim();
                                    newRow["Usrid"] = sysProduct.ToString().Trim();
                                    newRow["brnid"] = productName.Trim();
                                    newRow["dramt"] = rowNo.ToString().Trim();
                                    newRow["acyear"] = size.Trim();
                                    newRow["discper"] = mark.Trim();
                                    newRow["rcvdt"] = nb.ToString().Trim();
                                    newRow["invdt"] = rate1.ToString().Trim();
                                    newRow["pydis"] = rate2.ToString().Trim();
                                    newRow["Rate3"] = rate3.ToString().Trim();
                                    newRow["unqbarcd"] = productCode.Trim();
                                    newRow["taxdesc"] = taxType.Trim();
                                    newRow["prdpack"] = productPack.Trim();
                                    newRow["sysrec"] = itemId.ToString().Trim();
                                    newRow["taxrt"] = taxRate.Trim();
                                    newRow["TxBfDis"] = taxBeforeDisc.Trim();
                                    newRow["TxAftDis"] = taxAfterDisc.Trim();
                                    newRow["TxOnRt"] = taxOnRate.Trim();
                                    newRow["TxOnQty"] = taxOnQty.Trim();
                                    newRow["SlRtOn"] = saleRateOn.Trim();
                                    newRow["StkRtOn"] = stockRateOn.Trim();
                                    newRow["TrnRtOn"] = tradeRateOn.Trim();
                                    newRow["Rt1RtOn"] = rate1On.Trim();
                                    newRow["Rt2RtOn"] = rate2On.Trim();
                                    newRow["Rt3RtOn"] = rate3On.Trim();
                                    newRow["SlRt"] = saleRt.Trim();
                                    newRow["StkRt"] = stockRt.Trim();
                                    newRow["TrnRt"] = tradeRt.Trim();
                                    newRow["Rt1Rt"] = rate1Rt.Trim();
                                    newRow["Rt2Rt"] = rate2Rt.Trim();
                                    newRow["Rt3Rt"] = rate3Rt.Trim();
                                    newRow["UnitId"] = unitId.Trim();
                                    newRow["expmnth"] = expiry.Trim();
                                    newRow["IsSaleTx"] = isSaleTax.ToString();
                                    newRow["Spldisamt"] = splDisAmt;
                                    newRow["Match"] = match.Trim();
                                    newRow["Mfg"] = mfg.ToString();
                                    newRow["Vat"] = vat.ToString();
                                    // The new MBI row goes to the end of dtPurU. An exception here
                                    // ends the loop through the outer catch, so later lines are
                                    // not copied.
                                    dtPurU.Rows.Add(newRow);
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
