/*
 * Rebuilds the grid-line rows of the DataTable passed in from DGV_Purchase, but only while flag is
 * not 1. It deletes the rows marked "MBI" or "MBIU", then walks the grid from top to bottom. For
 * each line it reads every cell into a local, using a default when the cell is null, and turns
 * zero rate cells into either zero or the line's purchase rate. It then looks for a matching row
 * with Select and fills it, or builds and adds a new row in the catch block when the lookup finds
 * none. ColumnId alone decides which marker a line gets.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class PurchaseToSale : Form
    {
        /// <summary>
        /// Copies every row of DGV_Purchase into dtPurU, one working row per grid line, keyed by
        /// the line's position in the grid. A line with a nonzero ColumnId updates or adds an
        /// "MBIU" row; a line whose ColumnId is zero or empty updates or adds an "MBI" row. The
        /// line rows of an earlier call are removed first, so a line deleted or moved in the grid
        /// leaves no row behind. Numbers are written as
        /// strings via ToString(), so their decimal separator follows the current culture.
        /// </summary>
        private void CheckInvTran(DataTable dtPurU)
        {
            // When flag equals 1, the method returns without touching dtPurU: no row is removed,
            // updated or added, and the grid is not read.
            if (flag != 1)
            {
                // Select returns an array of matching rows, not the live collection, so
                // Rows.Remove inside the loop does not disturb the enumeration. Only rows whose
                // "M" is exactly "MBI" or "MBIU" are removed; every other row in dtPurU is kept
                // unchanged.
                foreach (DataRow oldLine in dtPurU.Select("M = 'MBI' or M = 'MBIU'"))
                {
                    dtPurU.Rows.Remove(oldLine);
                }
                // lineNo is the 1-based position of the grid row. It is written into "dramt" and
                // used as the lookup key there; the rows of an earlier call, kept by position,
                // were removed above.
                int lineNo = 0;
                // With an empty grid, nothing more happens, so after the removal above the table
                // holds no "MBI" or "MBIU" rows at all.
                if (DGV_Purchase.Rows.Count > 0)
                {
                    // rowIndex counts up by one at the end of each pass and is never skipped. Each
                    // grid row therefore leads to exactly one table row being written, because
                    // lineNo is at least 1 and the two branches below split on ColumnId being zero
                    // or not. If the grid shows its new-row line, that line is counted too. With
                    // all its cells null it becomes an "MBI" row of zeros and empty strings.
                    int rowIndex = 0;
                    while (rowIndex < DGV_Purchase.Rows.Count)
                    {
                        // A null cell leaves 0. Unlike the other numbers, this value goes into
                        // "Spldisamt" as a decimal object, not as a trimmed string.
                        decimal splDisAmt = new decimal(0);
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColSpldisamt"].Value != null)
                        {
                            splDisAmt = Convert.ToDecimal(DGV_Purchase.Rows[rowIndex].Cells["ColSpldisamt"].Value);
                        }
                        // Text cells such as this one pass through GlobalClass.ReplaceText before
                        // they are stored. The cells read as plain ToString() (sale-tax flag,
                        // match, manufacturer, VAT, type, unit, batch, sys number and the rate
                        // strings) do not.
                        string size = "";
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColumnSize"].Value != null)
                        {
                            size = GlobalClass.ReplaceText(DGV_Purchase.Rows[rowIndex].Cells["ColumnSize"].Value.ToString());
                        }
                        // Stored in "IsSaleTx" as read, without Trim, unlike most of the other
                        // string fields.
                        string isSaleTax = "";
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColIsSaleTax"].Value != null)
                        {
                            isSaleTax = DGV_Purchase.Rows[rowIndex].Cells["ColIsSaleTax"].Value.ToString();
                        }
                        string match = "";
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColMatch"].Value != null)
                        {
                            match = DGV_Purchase.Rows[rowIndex].Cells["ColMatch"].Value.ToString();
                        }
                        string mfg = "";
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColMfg"].Value != null)
                        {
                            mfg = DGV_Purchase.Rows[rowIndex].Cells["ColMfg"].Value.ToString();
                        }
                        string vat = "";
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColVat"].Value != null)
                        {
                            vat = DGV_Purchase.Rows[rowIndex].Cells["ColVat"].Value.ToString();
                        }
                        // A null cell gives an empty string, which ends up in "expmnth".
                        string expiryDate = "";
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColumnExDt"].Value != null)
                        {
                            expiryDate = GlobalClass.ReplaceText(DGV_Purchase.Rows[rowIndex].Cells["ColumnExDt"].Value.ToString());
                        }
                        string productName = "";
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColumnPrdName"].Value != null)
                        {
                            productName = GlobalClass.ReplaceText(DGV_Purchase.Rows[rowIndex].Cells["ColumnPrdName"].Value.ToString());
                        }
                        string productPack = "";
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColPrdPack"].Value != null)
                        {
                            productPack = GlobalClass.ReplaceText(DGV_Purchase.Rows[rowIndex].Cells["ColPrdPack"].Value.ToString());
                        }
                        string productCode = "";
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColumnPrdCode"].Value != null)
                        {
                            productCode = GlobalClass.ReplaceText(DGV_Purchase.Rows[rowIndex].Cells["ColumnPrdCode"].Value.ToString());
                        }
                        string taxType = "";
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColumnTaxType"].Value != null)
                        {
                            taxType = GlobalClass.ReplaceText(DGV_Purchase.Rows[rowIndex].Cells["ColumnTaxType"].Value.ToString());
                        }
                        // Convert.ToInt32 parses the cell's text. A value such as "2.5", or any
                        // non-integer text, throws FormatException. The throw happens outside the
                        // try blocks, so it leaves the method with the earlier lines already
                        // written and the rest of the grid unprocessed.
                        int nb = 0;
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColumnNB"].Value != null)
                        {
                            nb = Convert.ToInt32(DGV_Purchase.Rows[rowIndex].Cells["ColumnNB"].Value.ToString());
                        }
                        string mark = "";
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColumnMark"].Value != null)
                        {
                            mark = GlobalClass.ReplaceText(DGV_Purchase.Rows[rowIndex].Cells["ColumnMark"].Value.ToString());
                        }
                        string billNo = "";
                        if (txtBillNo.Text != "")
                        {
                            billNo = txtBillNo.Text;
                        }
                        string itemType = "";
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColumnType"].Value != null)
                        {
                            itemType = DGV_Purchase.Rows[rowIndex].Cells["ColumnType"].Value.ToString();
                        }
                        // Unlike most text fields, a null unit cell gives "0" rather than an empty
                        // string.
                        string unitId = "0";
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColUnit"].Value != null)
                        {
                            unitId = DGV_Purchase.Rows[rowIndex].Cells["ColUnit"].Value.ToString();
                        }
                        decimal purchaseRate = new decimal(0);
                        if (!DGV_Purchase.Rows[rowIndex].Cells["ColumnPRate"].Visible && Convert.ToDouble(DGV_Purchase.Rows[rowIndex].Cells["ColumnPRate"].Value) == 0)
                        {
                            purchaseRate = new decimal(0);
                        }
                        else if (Convert.ToDouble(DGV_Purchase.Rows[rowIndex].Cells["ColumnPRate"].Value) != 0)
                        {
                            purchaseRate = Convert.ToDecimal(DGV_Purchase.Rows[rowIndex].Cells["ColumnPRate"].Value);
                        }
                        // Same rule as the purchase rate: a zero or null cell gives 0 with no
                        // fallback, and a nonzero cell is copied as a decimal. The value goes into
                        // "town".
                        decimal mrp = new decimal(0);
                        if (!DGV_Purchase.Rows[rowIndex].Cells["ColumnMRP"].Visible && Convert.ToDouble(DGV_Purchase.Rows[rowIndex].Cells["ColumnMRP"].Value) == 0)
                        {
                            mrp = new decimal(0);
                        }
                        else if (Convert.ToDouble(DGV_Purchase.Rows[rowIndex].Cells["ColumnMRP"].Value) != 0)
                        {
                            mrp = Convert.ToDecimal(DGV_Purchase.Rows[rowIndex].Cells["ColumnMRP"].Value);
                        }
                        // Same zero-stays-zero rule. The result is stored in "fn_sysid".
                        decimal reRate = new decimal(0);
                        if (!DGV_Purchase.Rows[rowIndex].Cells["ColumnReRate"].Visible && Convert.ToDouble(DGV_Purchase.Rows[rowIndex].Cells["ColumnReRate"].Value) == 0)
                        {
                            reRate = new decimal(0);
                        }
                        else if (Convert.ToDouble(DGV_Purchase.Rows[rowIndex].Cells["ColumnReRate"].Value) != 0)
                        {
                            reRate = Convert.ToDecimal(DGV_Purchase.Rows[rowIndex].Cells["ColumnReRate"].Value);
                        }
                        // Whenever the stock-rate cell is zero or null, hidden or visible,
                        // stockRate falls back to the purchase rate, so it is never left at 0
                        // unless the purchase rate is 0 too. Example: purchase rate 12.5 and stock
                        // cell 0 give 12.5 in "addr1". Purchase rate 12.5 and stock cell 11 give
                        // 11.
                        decimal stockRateValue = new decimal(0);
                        decimal stockRate = new decimal(0);
                        if (!DGV_Purchase.Rows[rowIndex].Cells["ColumnStkRate"].Visible && Convert.ToDouble(DGV_Purchase.Rows[rowIndex].Cells["ColumnStkRate"].Value) == 0)
                        {
                            stockRate = purchaseRate;
                            stockRateValue = new decimal(0);
                        }
                        else if (Convert.ToDouble(DGV_Purchase.Rows[rowIndex].Cells["ColumnStkRate"].Value) != 0)
                        {
                            stockRate = Convert.ToDecimal(DGV_Purchase.Rows[rowIndex].Cells["ColumnStkRate"].Value);
                            stockRateValue = Convert.ToDecimal(DGV_Purchase.Rows[rowIndex].Cells["ColumnStkRate"].Value);
                        }
                        else
                        {
                            stockRate = purchaseRate;
                            stockRateValue = new decimal(0);
                        }
                        // Falls back to the purchase rate on a zero or null cell in the same way
                        // as the stock rate. The result goes into "addr2".
                        decimal transferRate = new decimal(0);
                        if (!DGV_Purchase.Rows[rowIndex].Cells["ColumnTrRate"].Visible && Convert.ToDouble(DGV_Purchase.Rows[rowIndex].Cells["ColumnTrRate"].Value) == 0)
                        {
                            transferRate = purchaseRate;
                        }
                        else if (Convert.ToDouble(DGV_Purchase.Rows[rowIndex].Cells["ColumnTrRate"].Value) != 0)
                        {
                            transferRate = Convert.ToDecimal(DGV_Purchase.Rows[rowIndex].Cells["ColumnTrRate"].Value);
                        }
                        else
                        {
                            transferRate = purchaseRate;
                        }
                        // Rates 1 to 3 each fall back to the purchase rate on their own. Example:
                        // purchase rate 8, Rate1 cell 0 and Rate2 cell 9.5 store "8" in "invdt"
                        // and "9.5" in "pydis", and Rate3 cell 0 stores "8" in "Rate3".
                        decimal rate1 = new decimal(0);
                        if (!DGV_Purchase.Rows[rowIndex].Cells["ColumnRate1"].Visible && Convert.ToDouble(DGV_Purchase.Rows[rowIndex].Cells["ColumnRate1"].Value) == 0)
                        {
                            rate1 = purchaseRate;
                        }
                        else if (Convert.ToDouble(DGV_Purchase.Rows[rowIndex].Cells["ColumnRate1"].Value) != 0)
                        {
                            rate1 = Convert.ToDecimal(DGV_Purchase.Rows[rowIndex].Cells["ColumnRate1"].Value);
                        }
                        else
                        {
                            rate1 = purchaseRate;
                        }
                        decimal rate2 = new decimal(0);
                        if (!DGV_Purchase.Rows[rowIndex].Cells["ColumnRate2"].Visible && Convert.ToDouble(DGV_Purchase.Rows[rowIndex].Cells["ColumnRate2"].Value) == 0)
                        {
                            rate2 = purchaseRate;
                        }
                        else if (Convert.ToDouble(DGV_Purchase.Rows[rowIndex].Cells["ColumnRate2"].Value) != 0)
                        {
                            rate2 = Convert.ToDecimal(DGV_Purchase.Rows[rowIndex].Cells["ColumnRate2"].Value);
                        }
                        else
                        {
                            rate2 = purchaseRate;
                        }
                        decimal rate3 = new decimal(0);
                        if (!DGV_Purchase.Rows[rowIndex].Cells["ColumnRate3"].Visible && Convert.ToDouble(DGV_Purchase.Rows[rowIndex].Cells["ColumnRate3"].Value) == 0)
                        {
                            rate3 = purchaseRate;
                        }
                        else if (Convert.ToDouble(DGV_Purchase.Rows[rowIndex].Cells["ColumnRate3"].Value) != 0)
                        {
                            rate3 = Convert.ToDecimal(DGV_Purchase.Rows[rowIndex].Cells["ColumnRate3"].Value);
                        }
                        else
                        {
                            rate3 = purchaseRate;
                        }
                        // Convert.ToInt32 on the cell object; a value such as 1.6 is rounded to 2
                        // rather than rejected. The value goes into "crid".
                        int saleType = 0;
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColSType"].Value != null)
                        {
                            saleType = Convert.ToInt32(DGV_Purchase.Rows[rowIndex].Cells["ColSType"].Value);
                        }
                        // The percentage is copied as entered, not recomputed from amounts, and
                        // stored in "mobile".
                        decimal discPercent = new decimal(0);
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColumnDiscp"].Value != null)
                        {
                            discPercent = Convert.ToDecimal(DGV_Purchase.Rows[rowIndex].Cells["ColumnDiscp"].Value);
                        }
                        decimal discAmount = new decimal(0);
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColumnDiscAmt"].Value != null)
                        {
                            discAmount = Convert.ToDecimal(DGV_Purchase.Rows[rowIndex].Cells["ColumnDiscAmt"].Value);
                        }
                        decimal qty = new decimal(0);
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColumnQnty"].Value != null)
                        {
                            qty = Convert.ToDecimal(DGV_Purchase.Rows[rowIndex].Cells["ColumnQnty"].Value);
                        }
                        decimal freeQty = new decimal(0);
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColumnFree"].Value != null)
                        {
                            freeQty = Convert.ToDecimal(DGV_Purchase.Rows[rowIndex].Cells["ColumnFree"].Value);
                        }
                        // The line total is taken from the grid as it stands and is not checked
                        // against quantity, rate, discount or tax. It goes into "invamt".
                        decimal total = new decimal(0);
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColumnTotal"].Value != null)
                        {
                            total = Convert.ToDecimal(DGV_Purchase.Rows[rowIndex].Cells["ColumnTotal"].Value);
                        }
                        // The gross amount is always computed here from the derived purchase rate
                        // and the quantity cell; no grid cell holds it. Decimal multiplication
                        // keeps the scale of its operands. Example: 12.50 × 4 = 50.00, written to
                        // "tin" as "50.00", or "50,00" under a culture that uses a comma.
                        decimal grossAmount = new decimal(0);
                        grossAmount = purchaseRate * qty;
                        // Stored as text in "crnote". A null cell gives "0".
                        int taxId = 0;
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColumnTaxid"].Value != null)
                        {
                            taxId = Convert.ToInt32(DGV_Purchase.Rows[rowIndex].Cells["ColumnTaxid"].Value);
                        }
                        decimal taxAmount = new decimal(0);
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColumnTaxAmt"].Value != null)
                        {
                            taxAmount = Convert.ToDecimal(DGV_Purchase.Rows[rowIndex].Cells["ColumnTaxAmt"].Value);
                        }
                        // The batch id is kept as the cell's raw text and written, trimmed, to
                        // "vctype".
                        string batchId = "";
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColumnBatchId"].Value != null)
                        {
                            batchId = DGV_Purchase.Rows[rowIndex].Cells["ColumnBatchId"].Value.ToString();
                        }
                        int sysPrd = 0;
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColumnSysprd"].Value != null)
                        {
                            sysPrd = Convert.ToInt32(DGV_Purchase.Rows[rowIndex].Cells["ColumnSysprd"].Value);
                        }
                        // itemId alone chooses the branch below: any nonzero value leads to an
                        // "MBIU" row keyed by sysNo and line number, and zero or null leads to an
                        // "MBI" row keyed by line number only. The value is also written to
                        // "sysrec".
                        int itemId = 0;
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColumnId"].Value != null)
                        {
                            itemId = Convert.ToInt32(DGV_Purchase.Rows[rowIndex].Cells["ColumnId"].Value);
                        }
                        // Written as text to "cramt" in both branches.
                        int pSys = 0;
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColPSys"].Value != null)
                        {
                            pSys = Convert.ToInt32(DGV_Purchase.Rows[rowIndex].Cells["ColPSys"].Value);
                        }
                        // Used untrimmed both in the "MBIU" lookup filter and in the "sys" column
                        // of every new row. A lookup for a value with leading or trailing spaces
                        // must therefore match those spaces exactly.
                        string sysNo = "";
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColumnSysno"].Value != null)
                        {
                            sysNo = DGV_Purchase.Rows[rowIndex].Cells["ColumnSysno"].Value.ToString();
                        }
                        int slNo = 0;
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColumnSlNo"].Value != null)
                        {
                            slNo = Convert.ToInt32(DGV_Purchase.Rows[rowIndex].Cells["ColumnSlNo"].Value);
                        }
                        decimal sDisc = new decimal(0);
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColumnSDisc"].Value != null)
                        {
                            sDisc = Convert.ToDecimal(DGV_Purchase.Rows[rowIndex].Cells["ColumnSDisc"].Value);
                        }
                        // The four tax flags, the tax rate, and the rate-on and rate strings below
                        // are copied through as text without any numeric check. An empty string is
                        // kept only for the tax flags and tax rate; the rate-on and rate strings
                        // default to "0".
                        string txOnQty = "";
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColTxOnQty"].Value != null)
                        {
                            txOnQty = GlobalClass.ReplaceText(DGV_Purchase.Rows[rowIndex].Cells["ColTxOnQty"].Value.ToString());
                        }
                        string txOnRt = "";
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColTxOnRt"].Value != null)
                        {
                            txOnRt = GlobalClass.ReplaceText(DGV_Purchase.Rows[rowIndex].Cells["ColTxOnRt"].Value.ToString());
                        }
                        string txAftDis = "";
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColTxAftDis"].Value != null)
                        {
                            txAftDis = GlobalClass.ReplaceText(DGV_Purchase.Rows[rowIndex].Cells["ColTxAftDis"].Value.ToString());
                        }
                        string txBfDis = "";
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColTxBfDis"].Value != null)
                        {
                            txBfDis = GlobalClass.ReplaceText(DGV_Purchase.Rows[rowIndex].Cells["ColTxBfDis"].Value.ToString());
                        }
                        string taxRate = "";
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColTxRt"].Value != null)
                        {
                            taxRate = GlobalClass.ReplaceText(DGV_Purchase.Rows[rowIndex].Cells["ColTxRt"].Value.ToString());
                        }
                        // The six rate-on values and the six rate values that follow all default
                        // to "0" for a null cell and are written, trimmed, to columns of the same
                        // names.
                        string slRtOn = "0";
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColSlRtOn"].Value != null)
                        {
                            slRtOn = DGV_Purchase.Rows[rowIndex].Cells["ColSlRtOn"].Value.ToString();
                        }
                        string stkRtOn = "0";
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColStkRtOn"].Value != null)
                        {
                            stkRtOn = DGV_Purchase.Rows[rowIndex].Cells["ColStkRtOn"].Value.ToString();
                        }
                        string trnRtOn = "0";
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColTrnRtOn"].Value != null)
                        {
                            trnRtOn = DGV_Purchase.Rows[rowIndex].Cells["ColTrnRtOn"].Value.ToString();
                        }
                        string rt1RtOn = "0";
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColRt1RtOn"].Value != null)
                        {
                            rt1RtOn = DGV_Purchase.Rows[rowIndex].Cells["ColRt1RtOn"].Value.ToString();
                        }
                        string rt2RtOn = "0";
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColRt2RtOn"].Value != null)
                        {
                            rt2RtOn = DGV_Purchase.Rows[rowIndex].Cells["ColRt2RtOn"].Value.ToString();
                        }
                        string rt3RtOn = "0";
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColRt3RtOn"].Value != null)
                        {
                            rt3RtOn = DGV_Purchase.Rows[rowIndex].Cells["ColRt3RtOn"].Value.ToString();
                        }
                        string slRt = "0";
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColSlRt"].Value != null)
                        {
                            slRt = DGV_Purchase.Rows[rowIndex].Cells["ColSlRt"].Value.ToString();
                        }
                        string stkRt = "0";
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColStkRt"].Value != null)
                        {
                            stkRt = DGV_Purchase.Rows[rowIndex].Cells["ColStkRt"].Value.ToString();
                        }
                        string trnRt = "0";
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColTrnRt"].Value != null)
                        {
                            trnRt = DGV_Purchase.Rows[rowIndex].Cells["ColTrnRt"].Value.ToString();
                        }
                        string rt1Rt = "0";
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColRt1Rt"].Value != null)
                        {
                            rt1Rt = DGV_Purchase.Rows[rowIndex].Cells["ColRt1Rt"].Value.ToString();
                        }
                        string rt2Rt = "0";
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColRt2Rt"].Value != null)
                        {
                            rt2Rt = DGV_Purchase.Rows[rowIndex].Cells["ColRt2Rt"].Value.ToString();
                        }
                        string rt3Rt = "0";
                        if (DGV_Purchase.Rows[rowIndex].Cells["ColRt3Rt"].Value != null)
                        {
                            rt3Rt = DGV_Purchase.Rows[rowIndex].Cells["ColRt3Rt"].Value.ToString();
                        }
                        // lineNo goes up before the branch, so the first grid line is written as
                        // "1". That keeps the lineNo > 0 tests true on every pass.
                        lineNo++;
                        // itemId.ToString() != "0" holds exactly when itemId is nonzero, including
                        // negative values, which therefore also take the "MBIU" path.
                        if (itemId.ToString() != "0" && lineNo > 0)
                        {
                            // The update path depends on Select returning at least one row. With
                            // no match, existingRows[0] throws IndexOutOfRangeException and the
                            // catch builds a new row instead. The catch has no filter, so any
                            // exception raised partway through these assignments also ends here. A
                            // fresh row is then added even though the row found may already hold
                            // some of the new values.
                            try
                            {
                                // The filter is built by plain concatenation. Example: sysNo "45"
                                // on the third line gives "M = 'MBIU' and sys='45' and dramt='3'
                                // ". Only the first match is written when more than one row fits.
                                DataRow[] existingRows = dtPurU.Select(string.Concat(new object[] { "M = 'MBIU' and sys='", sysNo, "' and dramt='", lineNo, "' " }));
                                // The table's column names do not describe what goes into them
                                // here. "vctype" gets the batch id, "invno" the item type,
                                // "invform" the quantity and "cacr" the free quantity. The same
                                // mapping is repeated exactly in the three other blocks below, so
                                // a change to one column must be made in all four.
                                existingRows[0]["vctype"] = batchId.Trim();
                                existingRows[0]["invno"] = itemType.Trim();
                                existingRows[0]["invform"] = qty.ToString().Trim();
                                existingRows[0]["cacr"] = freeQty.ToString().Trim();
                                existingRows[0]["fn_sysid"] = reRate.ToString().Trim();
                                // Rates go into "name" (purchase), "addr1" (stock), "addr2"
                                // (transfer) and "town" (MRP), and the discount percentage into
                                // "mobile". Every number is turned to text with the current
                                // culture's format.
                                existingRows[0]["name"] = purchaseRate.ToString().Trim();
                                existingRows[0]["addr1"] = stockRate.ToString().Trim();
                                existingRows[0]["addr2"] = transferRate.ToString().Trim();
                                existingRows[0]["town"] = mrp.ToString().Trim();
                                existingRows[0]["mobile"] = discPercent.ToString().Trim();
                                // "tin" takes the computed gross amount, "licno" the discount
                                // amount and "invamt" the grid total. These three need not agree,
                                // since none is derived from the others here.
                                existingRows[0]["tin"] = grossAmount.ToString().Trim();
                                existingRows[0]["licno"] = discAmount.ToString().Trim();
                                existingRows[0]["invamt"] = total.ToString().Trim();
                                // "crid" takes the sale type, "crnote" the tax id, "cramt" the
                                // pSys value, "drid" the tax amount and "Usrid" the sysPrd value,
                                // each as text.
                                existingRows[0]["crid"] = saleType.ToString().Trim();
                                existingRows[0]["crnote"] = taxId.ToString().Trim();
                                existingRows[0]["cramt"] = pSys.ToString().Trim();
                                existingRows[0]["drid"] = taxAmount.ToString().Trim();
                                existingRows[0]["Usrid"] = sysPrd.ToString().Trim();
                                existingRows[0]["brnid"] = productName.Trim();
                                // "dramt" is rewritten with the same line number it was found by.
                                existingRows[0]["dramt"] = lineNo.ToString().Trim();
                                existingRows[0]["acyear"] = size.Trim();
                                existingRows[0]["discper"] = mark.Trim();
                                // "rcvdt" takes the parsed NB integer, and "invdt", "pydis" and
                                // "Rate3" take rates 1 to 3 after their fallback to the purchase
                                // rate.
                                existingRows[0]["rcvdt"] = nb.ToString().Trim();
                                existingRows[0]["invdt"] = rate1.ToString().Trim();
                                existingRows[0]["pydis"] = rate2.ToString().Trim();
                                existingRows[0]["Rate3"] = rate3.ToString().Trim();
                                // Product code, tax type and pack come from ReplaceText output and
                                // are trimmed again here.
                                existingRows[0]["unqbarcd"] = productCode.Trim();
                                existingRows[0]["taxdesc"] = taxType.Trim();
                                existingRows[0]["prdpack"] = productPack.Trim();
                                existingRows[0]["sysrec"] = itemId.ToString().Trim();
                                existingRows[0]["taxrt"] = taxRate.Trim();
                                existingRows[0]["TxBfDis"] = txBfDis.Trim();
                                existingRows[0]["TxAftDis"] = txAftDis.Trim();
                                existingRows[0]["TxOnRt"] = txOnRt.Trim();
                                existingRows[0]["TxOnQty"] = txOnQty.Trim();
                                existingRows[0]["SlRtOn"] = slRtOn.Trim();
                                existingRows[0]["StkRtOn"] = stkRtOn.Trim();
                                existingRows[0]["TrnRtOn"] = trnRtOn.Trim();
                                existingRows[0]["Rt1RtOn"] = rt1RtOn.Trim();
                                existingRows[0]["Rt2RtOn"] = rt2RtOn.Trim();
                                existingRows[0]["Rt3RtOn"] = rt3RtOn.Trim();
                                existingRows[0]["SlRt"] = slRt.Trim();
                                existingRows[0]["StkRt"] = stkRt.Trim();
                                existingRows[0]["TrnRt"] = trnRt.Trim();
                                existingRows[0]["Rt1Rt"] = rt1Rt.Trim();
                                existingRows[0]["Rt2Rt"] = rt2Rt.Trim();
                                existingRows[0]["Rt3Rt"] = rt3Rt.Trim();
                                // "UnitId" is "0" when the unit cell was null. "expmnth" is empty
                                // when the expiry cell was null.
                                existingRows[0]["UnitId"] = unitId.Trim();
                                existingRows[0]["expmnth"] = expiryDate.Trim();
                                // These four are written differently from the rest: "IsSaleTx",
                                // "Mfg" and "Vat" are not trimmed, and "Spldisamt" receives the
                                // decimal itself rather than a string.
                                existingRows[0]["IsSaleTx"] = isSaleTax;
                                existingRows[0]["Spldisamt"] = splDisAmt;
                                existingRows[0]["Match"] = match.Trim();
                                existingRows[0]["Mfg"] = mfg;
                                existingRows[0]["Vat"] = vat;
                            }
                            catch
                            {
                                // The fresh row gets the marker "M" and the key "sys", which are
                                // never rewritten on update, before it is added with Rows.Add.
                                DataRow newRow = dtPurU.NewRow();
                                newRow["M"] = "MBIU";
                                newRow["sys"] = sysNo;
                                // Apart from "M" and "sys", the new row gets the same values, in
                                // the same columns, as the update block above, so the two must
                                // change together.
                                newRow["vctype"] = batchId.Trim();
                                newRow["invno"] = itemType.Trim();
                                newRow["invform"] = qty.ToString().Trim();
                                newRow["cacr"] = freeQty.ToString().Trim();
                                newRow["fn_sysid"] = reRate.ToString().Trim();
                                newRow["name"] = purchaseRate.ToString().Trim();
                                newRow["addr1"] = stockRate.ToString().Trim();
                                newRow["addr2"] = transferRate.ToString().Trim();
                                newRow["town"] = mrp.ToString().Trim();
                                newRow["mobile"] = discPercent.ToString().Trim();
                                newRow["tin"] = grossAmount.ToString().Trim();
                                newRow["licno"] = discAmount.ToString().Trim();
                                newRow["invamt"] = total.ToString().Trim();
                                newRow["crid"] = saleType.ToString().Trim();
                                newRow["crnote"] = taxId.ToString().Trim();
                                newRow["cramt"] = pSys.ToString().Trim();
                                newRow["drid"] = taxAmount.ToString().Trim();
                                newRow["Usrid"] = sysPrd.ToString().Trim();
                                newRow["brnid"] = productName.Trim();
                                newRow["dramt"] = lineNo.ToString().Trim();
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
                                newRow["TxBfDis"] = txBfDis.Trim();
                                newRow["TxAftDis"] = txAftDis.Trim();
                                newRow["TxOnRt"] = txOnRt.Trim();
                                newRow["TxOnQty"] = txOnQty.Trim();
                                newRow["SlRtOn"] = slRtOn.Trim();
                                newRow["StkRtOn"] = stkRtOn.Trim();
                                newRow["TrnRtOn"] = trnRtOn.Trim();
                                newRow["Rt1RtOn"] = rt1RtOn.Trim();
                                newRow["Rt2RtOn"] = rt2RtOn.Trim();
                                newRow["Rt3RtOn"] = rt3RtOn.Trim();
                                newRow["SlRt"] = slRt.Trim();
                                newRow["StkRt"] = stkRt.Trim();
                                newRow["TrnRt"] = trnRt.Trim();
                                newRow["Rt1Rt"] = rt1Rt.Trim();
                                newRow["Rt2Rt"] = rt2Rt.Trim();
                                newRow["Rt3Rt"] = rt3Rt.Trim();
                                newRow["UnitId"] = unitId.Trim();
                                newRow["expmnth"] = expiryDate.Trim();
                                newRow["IsSaleTx"] = isSaleTax;
                                newRow["Spldisamt"] = splDisAmt;
                                newRow["Match"] = match.Trim();
                                newRow["Mfg"] = mfg;
                                newRow["Vat"] = vat;
                                // The row joins dtPurU only here, after every field is set. Any
                                // constraint on the table is therefore checked against the
                                // finished row.
                                dtPurU.Rows.Add(newRow);
                            }
                        }
                        else if (itemId.ToString() == "0" && lineNo > 0)
                        {
                            // Same update-or-add pattern as the "MBIU" branch: an empty Select
                            // result makes existingNewRows[0] throw, and the catch adds the row.
                            try
                            {
                                // The "MBI" lookup ignores sysNo and matches on marker and line
                                // number alone. Example: the second grid line gives "M = 'MBI' and
                                // dramt='2'".
                                DataRow[] existingNewRows = dtPurU.Select(string.Concat("M = 'MBI' and dramt='", lineNo, "'"));
                                // The field mapping repeats the "MBIU" branch column for column.
                                existingNewRows[0]["vctype"] = batchId.Trim();
                                existingNewRows[0]["invno"] = itemType.Trim();
                                existingNewRows[0]["invform"] = qty.ToString().Trim();
                                existingNewRows[0]["cacr"] = freeQty.ToString().Trim();
                                existingNewRows[0]["fn_sysid"] = reRate.ToString().Trim();
                                existingNewRows[0]["name"] = purchaseRate.ToString().Trim();
                                existingNewRows[0]["addr1"] = stockRate.ToString().Trim();
                                existingNewRows[0]["addr2"] = transferRate.ToString().Trim();
                                existingNewRows[0]["town"] = mrp.ToString().Trim();
                                existingNewRows[0]["mobile"] = discPercent.ToString().Trim();
                                existingNewRows[0]["tin"] = grossAmount.ToString().Trim();
                                existingNewRows[0]["licno"] = discAmount.ToString().Trim();
                                existingNewRows[0]["invamt"] = total.ToString().Trim();
                                existingNewRows[0]["crid"] = saleType.ToString().Trim();
                                existingNewRows[0]["crnote"] = taxId.ToString().Trim();
                                existingNewRows[0]["cramt"] = pSys.ToString().Trim();
                                existingNewRows[0]["drid"] = taxAmount.ToString().Trim();
                                existingNewRows[0]["Usrid"] = sysPrd.ToString().Trim();
                                existingNewRows[0]["brnid"] = productName.Trim();
                                existingNewRows[0]["dramt"] = lineNo.ToString().Trim();
                                existingNewRows[0]["acyear"] = size.Trim();
                                existingNewRows[0]["discper"] = mark.Trim();
                                existingNewRows[0]["rcvdt"] = nb.ToString().Trim();
                                existingNewRows[0]["invdt"] = rate1.ToString().Trim();
                                existingNewRows[0]["pydis"] = rate2.ToString().Trim();
                                existingNewRows[0]["Rate3"] = rate3.ToString().Trim();
                                existingNewRows[0]["unqbarcd"] = productCode.Trim();
                                existingNewRows[0]["taxdesc"] = taxType.Trim();
                                existingNewRows[0]["prdpack"] = productPack.Trim();
                                // In this branch itemId is 0, so "sysrec" is always written as
                                // "0".
                                existingNewRows[0]["sysrec"] = itemId.ToString().Trim();
                                existingNewRows[0]["taxrt"] = taxRate.Trim();
                                existingNewRows[0]["TxBfDis"] = txBfDis.Trim();
                                existingNewRows[0]["TxAftDis"] = txAftDis.Trim();
                                existingNewRows[0]["TxOnRt"] = txOnRt.Trim();
                                existingNewRows[0]["TxOnQty"] = txOnQty.Trim();
                                existingNewRows[0]["SlRtOn"] = slRtOn.Trim();
                                existingNewRows[0]["StkRtOn"] = stkRtOn.Trim();
                                existingNewRows[0]["TrnRtOn"] = trnRtOn.Trim();
                                existingNewRows[0]["Rt1RtOn"] = rt1RtOn.Trim();
                                existingNewRows[0]["Rt2RtOn"] = rt2RtOn.Trim();
                                existingNewRows[0]["Rt3RtOn"] = rt3RtOn.Trim();
                                existingNewRows[0]["SlRt"] = slRt.Trim();
                                existingNewRows[0]["StkRt"] = stkRt.Trim();
                                existingNewRows[0]["TrnRt"] = trnRt.Trim();
                                existingNewRows[0]["Rt1Rt"] = rt1Rt.Trim();
                                existingNewRows[0]["Rt2Rt"] = rt2Rt.Trim();
                                existingNewRows[0]["Rt3Rt"] = rt3Rt.Trim();
                                existingNewRows[0]["UnitId"] = unitId.Trim();
                                existingNewRows[0]["expmnth"] = expiryDate.Trim();
                                // As in the other branch, these four skip Trim or stay a decimal.
                                existingNewRows[0]["IsSaleTx"] = isSaleTax;
                                existingNewRows[0]["Spldisamt"] = splDisAmt;
                                existingNewRows[0]["Match"] = match.Trim();
                                existingNewRows[0]["Mfg"] = mfg;
                                existingNewRows[0]["Vat"] = vat;
                            }
                            catch
                            {
                                // The new row is marked "MBI" and given the line number in
                                // "dramt". Its "sys" still takes sysNo, even though the lookup
                                // above ignores it.
                                DataRow newItemRow = dtPurU.NewRow();
                                newItemRow["M"] = "MBI";
                                newItemRow["sys"] = sysNo;
                                // Filled exactly like the update block just above, after the
                                // marker and "sys" set here.
                                newItemRow["vctype"] = batchId.Trim();
                                newItemRow["invno"] = itemType.Trim();
                                newItemRow["invform"] = qty.ToString().Trim();
                                newItemRow["cacr"] = freeQty.ToString().Trim();
                                newItemRow["fn_sysid"] = reRate.ToString().Trim();
                                newItemRow["name"] = purchaseRate.ToString().Trim();
                                newItemRow["addr1"] = stockRate.ToString().Trim();
                                newItemRow["addr2"] = transferRate.ToString().Trim();
                                newItemRow["town"] = mrp.ToString().Trim();
                                newItemRow["mobile"] = discPercent.ToString().Trim();
                                newItemRow["tin"] = grossAmount.ToString().Trim();
                                newItemRow["licno"] = discAmount.ToString().Trim();
                                newItemRow["invamt"] = total.ToString().Trim();
                                newItemRow["crid"] = saleType.ToString().Trim();
                                newItemRow["crnote"] = taxId.ToString().Trim();
                                newItemRow["cramt"] = pSys.ToString().Trim();
                                newItemRow["drid"] = taxAmount.ToString().Trim();
                                newItemRow["Usrid"] = sysPrd.ToString().Trim();
                                newItemRow["brnid"] = productName.Trim();
                                newItemRow["dramt"] = lineNo.ToString().Trim();
                                newItemRow["acyear"] = size.Trim();
                                newItemRow["discper"] = mark.Trim();
                                newItemRow["rcvdt"] = nb.ToString().Trim();
                                newItemRow["invdt"] = rate1.ToString().Trim();
                                newItemRow["pydis"] = rate2.ToString().Trim();
                                newItemRow["Rate3"] = rate3.ToString().Trim();
                                newItemRow["unqbarcd"] = productCode.Trim();
                                newItemRow["taxdesc"] = taxType.Trim();
                                newItemRow["prdpack"] = productPack.Trim();
                                newItemRow["sysrec"] = itemId.ToString().Trim();
                                newItemRow["taxrt"] = taxRate.Trim();
                                newItemRow["TxBfDis"] = txBfDis.Trim();
                                newItemRow["TxAftDis"] = txAftDis.Trim();
                                newItemRow["TxOnRt"] = txOnRt.Trim();
                                newItemRow["TxOnQty"] = txOnQty.Trim();
                                newItemRow["SlRtOn"] = slRtOn.Trim();
                                newItemRow["StkRtOn"] = stkRtOn.Trim();
                                newItemRow["TrnRtOn"] = trnRtOn.Trim();
                                newItemRow["Rt1RtOn"] = rt1RtOn.Trim();
                                newItemRow["Rt2RtOn"] = rt2RtOn.Trim();
                                newItemRow["Rt3RtOn"] = rt3RtOn.Trim();
                                newItemRow["SlRt"] = slRt.Trim();
                                newItemRow["StkRt"] = stkRt.Trim();
                                newItemRow["TrnRt"] = trnRt.Trim();
                                newItemRow["Rt1Rt"] = rt1Rt.Trim();
                                newItemRow["Rt2Rt"] = rt2Rt.Trim();
                                newItemRow["Rt3Rt"] = rt3Rt.Trim();
                                newItemRow["UnitId"] = unitId.Trim();
                                newItemRow["expmnth"] = expiryDate.Trim();
                                newItemRow["IsSaleTx"] = isSaleTax;
                                newItemRow["Spldisamt"] = splDisAmt;
                                newItemRow["Match"] = match.Trim();
                                newItemRow["Mfg"] = mfg;
                                newItemRow["Vat"] = vat;
                                // Appended at the end of dtPurU, so the new "MBI" rows follow the
                                // table's existing rows in grid order.
                                dtPurU.Rows.Add(newItemRow);
                            }
                        }
                        // Advancing here, after both branches, means a grid line is never read
                        // twice and never skipped. An exception from a cell conversion above still
                        // ends the whole loop.
                        rowIndex++;
                    }
                }
            }
        }
    }
}
