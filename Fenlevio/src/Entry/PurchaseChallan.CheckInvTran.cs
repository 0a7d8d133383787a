/*
 * Flattens the purchase grid into line records of a DataTable owned by the caller, tagging each
 * record in column M as 'MBIU' when its grid row has a non-zero ColumnId and 'MBI' when it does
 * not. Control passes the flag check, removes the line rows of an earlier call, and then makes one
 * pass over the grid. For each grid row it reads every cell into a typed local with a default,
 * derives the fallback rates and the gross amount, and writes the same fixed set of table columns.
 * It reads the grid and the flag field and writes its results into the table passed in. Removal
 * comes before any cell is read, so an exception from a bad cell leaves the old line rows gone and
 * only the lines before the failing one written back.
 */
namespace Fenlevio.Entry
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using DevComponents.DotNetBar;
    using MySql.Data.MySqlClient;
    using Fenlevio;
    using RtnPrice;
    using System;
    using System.Data;
    using System.Web.Script.Serialization;
    using System.Windows.Forms;
    public partial class PurchaseChallan : Form
    {
        /// <summary>
        /// Copies every line of DGV_Purchase into dtPurU before saving. A line whose ColumnId is
        /// non-zero is matched to an 'MBIU' row by sys and line number. A line whose ColumnId is
        /// zero is matched to an 'MBI' row by line number alone. The line rows of an earlier call
        /// are removed first, so a line deleted or moved in the grid leaves no row behind. If a
        /// match is found it is
        /// overwritten in place; if not, a new row is appended. dtPurU is changed directly and
        /// nothing is returned. Everything except Spldisamt is stored as text, so the numbers take
        /// the current culture's formatting.
        /// </summary>
        private void CheckInvTran(DataTable dtPurU)
        {
            // When flag equals 1 the whole method is skipped, and dtPurU keeps its line rows
            // exactly as they were, including stale ones.
            if (this.flag != 1)
            {
                // Select returns a separate array of the matching rows, so removing rows inside
                // this foreach is allowed; removing them while enumerating dtPurU.Rows itself
                // would throw. Rows with any other M value stay in the table untouched.
                foreach (DataRow oldLine in dtPurU.Select("M = 'MBI' or M = 'MBIU'"))
                {
                    // Rows.Remove acts like Delete followed by AcceptChanges, so the row leaves
                    // the table entirely rather than staying in the Deleted state. A later
                    // DataAdapter update therefore gets no delete for it, and later Select calls
                    // in this method cannot find it.
                    dtPurU.Rows.Remove(oldLine);
                }
                // lineNo is the 1-based position of the grid row and is the key written to and
                // searched in dramt. It counts every row, including ones that end up matching
                // nothing, so grid order decides which stored row a line updates. The rows of an
                // earlier call, kept by position, were removed above.
                int lineNo = 0;
                // With an empty grid the loop never runs and dtPurU keeps no line rows.
                if (this.DGV_Purchase.Rows.Count > 0)
                {
                    // When the grid allows users to add rows, Rows.Count includes its blank
                    // new-row line. Every cell there is null, so that line would be written with
                    // the default values read below.
                    for (int i = 0; i < this.DGV_Purchase.Rows.Count; i++)
                    {
                        // Only a null cell counts as empty in these reads. A DBNull or non-numeric
                        // cell reaches Convert and throws, and because these reads sit outside any
                        // try the exception leaves the method.
                        decimal specialDiscAmt = (decimal) 0M;
                        if (this.DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value != null)
                        {
                            // Convert.ToDecimal parses string cell values with the current
                            // culture, so text such as "1,5" is read by that culture's decimal
                            // separator.
                            specialDiscAmt = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value);
                        }
                        string size = "";
                        if (this.DGV_Purchase.Rows[i].Cells["ColumnSize"].Value != null)
                        {
                            // Size, expiry date, product name, pack, code, tax type, mark and the
                            // tax flag texts go through GlobalClass.ReplaceText. Batch id, item
                            // type, sys number, unit, the sale-tax, match, Mfg and Vat texts, and
                            // all the RtOn and Rt values are copied raw.
                            size = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColumnSize"].Value.ToString());
                        }
                        string isSaleTax = "";
                        if (this.DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value != null)
                        {
                            // isSaleTax, like mfg and vat further down, is stored later without
                            // Trim. match is trimmed when it is stored.
                            isSaleTax = this.DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value.ToString();
                        }
                        string match = "";
                        if (this.DGV_Purchase.Rows[i].Cells["ColMatch"].Value != null)
                        {
                            match = this.DGV_Purchase.Rows[i].Cells["ColMatch"].Value.ToString();
                        }
                        string mfg = "";
                        if (this.DGV_Purchase.Rows[i].Cells["ColMfg"].Value != null)
                        {
                            mfg = this.DGV_Purchase.Rows[i].Cells["ColMfg"].Value.ToString();
                        }
                        string vat = "";
                        if (this.DGV_Purchase.Rows[i].Cells["ColVat"].Value != null)
                        {
                            vat = this.DGV_Purchase.Rows[i].Cells["ColVat"].Value.ToString();
                        }
                        string expiryDate = "";
                        if (this.DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value != null)
                        {
                            expiryDate = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value.ToString());
                        }
                        string productName = "";
                        if (this.DGV_Purchase.Rows[i].Cells["ColumnPrdName"].Value != null)
                        {
                            productName = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColumnPrdName"].Value.ToString());
                        }
                        string productPack = "";
                        if (this.DGV_Purchase.Rows[i].Cells["ColPrdPack"].Value != null)
                        {
                            productPack = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColPrdPack"].Value.ToString());
                        }
                        string productCode = "";
                        if (this.DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value != null)
                        {
                            productCode = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value.ToString());
                        }
                        string taxType = "";
                        if (this.DGV_Purchase.Rows[i].Cells["ColumnTaxType"].Value != null)
                        {
                            taxType = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColumnTaxType"].Value.ToString());
                        }
                        int nb = 0;
                        if (this.DGV_Purchase.Rows[i].Cells["ColumnNB"].Value != null)
                        {
                            // nb is converted from its text form, so the cell must hold
                            // whole-number text. A value shown as "2.0" makes
                            // Convert.ToInt32(string) throw a FormatException.
                            nb = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColumnNB"].Value.ToString());
                        }
                        string mark = "";
                        if (this.DGV_Purchase.Rows[i].Cells["ColumnMark"].Value != null)
                        {
                            mark = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColumnMark"].Value.ToString());
                        }
                        string itemType = "";
                        if (this.DGV_Purchase.Rows[i].Cells["ColumnType"].Value != null)
                        {
                            itemType = this.DGV_Purchase.Rows[i].Cells["ColumnType"].Value.ToString();
                        }
                        // unitId and the RtOn and Rt texts below default to "0" when their cell is
                        // null. The descriptive text fields default to an empty string.
                        string unitId = "0";
                        if (this.DGV_Purchase.Rows[i].Cells["ColUnit"].Value != null)
                        {
                            unitId = this.DGV_Purchase.Rows[i].Cells["ColUnit"].Value.ToString();
                        }
                        decimal purchaseRate = 0M;
                        if (!this.DGV_Purchase.Rows[i].Cells["ColumnPRate"].Visible && (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value) == 0.0))
                        {
                            purchaseRate = 0M;
                        }
                        else if (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value) != 0.0)
                        {
                            purchaseRate = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value);
                        }
                        decimal mrp = 0M;
                        // MRP follows the same rule as the purchase rate. A non-zero cell is kept,
                        // and a zero or empty cell leaves 0.
                        if (!this.DGV_Purchase.Rows[i].Cells["ColumnMRP"].Visible && (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value) == 0.0))
                        {
                            mrp = 0M;
                        }
                        else if (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value) != 0.0)
                        {
                            mrp = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value);
                        }
                        decimal retailRate = 0M;
                        // The retail rate also keeps its cell value when it is non-zero and 0
                        // otherwise. Unlike the stock, transfer and numbered rates below, it does
                        // not fall back to the purchase rate.
                        if (!this.DGV_Purchase.Rows[i].Cells["ColumnReRate"].Visible && (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value) == 0.0))
                        {
                            retailRate = 0M;
                        }
                        else if (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value) != 0.0)
                        {
                            retailRate = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value);
                        }
                        decimal stockRate = 0M;
                        // A zero or empty stock rate falls back to purchaseRate whether the column
                        // is hidden or shown. With a purchase rate of 12.50 and an empty
                        // ColumnStkRate, stockRate becomes 12.50. A stock rate of 13 is kept as
                        // 13.
                        if (!this.DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Visible && (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value) == 0.0))
                        {
                            // purchaseRate has to be computed before this point, because it is the
                            // fallback here and for the transfer rate and the three numbered
                            // rates.
                            stockRate = purchaseRate;
                        }
                        else if (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value) != 0.0)
                        {
                            stockRate = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value);
                        }
                        else
                        {
                            stockRate = purchaseRate;
                        }
                        decimal transferRate = 0M;
                        // The transfer rate uses the same fallback as the stock rate. A zero or
                        // empty cell copies purchaseRate, and a non-zero cell is kept.
                        if (!this.DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Visible && (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value) == 0.0))
                        {
                            transferRate = purchaseRate;
                        }
                        else if (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value) != 0.0)
                        {
                            transferRate = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value);
                        }
                        else
                        {
                            transferRate = purchaseRate;
                        }
                        decimal rate1 = 0M;
                        // Rate1, Rate2 and Rate3 repeat the same pattern. Each is its own cell
                        // value when non-zero, otherwise purchaseRate.
                        if (!this.DGV_Purchase.Rows[i].Cells["ColumnRate1"].Visible && (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) == 0.0))
                        {
                            rate1 = purchaseRate;
                        }
                        else if (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) != 0.0)
                        {
                            rate1 = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value);
                        }
                        else
                        {
                            rate1 = purchaseRate;
                        }
                        decimal rate2 = 0M;
                        if (!this.DGV_Purchase.Rows[i].Cells["ColumnRate2"].Visible && (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) == 0.0))
                        {
                            rate2 = purchaseRate;
                        }
                        else if (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) != 0.0)
                        {
                            rate2 = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value);
                        }
                        else
                        {
                            rate2 = purchaseRate;
                        }
                        decimal rate3 = 0M;
                        if (!this.DGV_Purchase.Rows[i].Cells["ColumnRate3"].Visible && (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value) == 0.0))
                        {
                            rate3 = purchaseRate;
                        }
                        else if (Convert.ToDouble(this.DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value) != 0.0)
                        {
                            rate3 = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value);
                        }
                        else
                        {
                            rate3 = purchaseRate;
                        }
                        int saleType = 0;
                        if (this.DGV_Purchase.Rows[i].Cells["ColSType"].Value != null)
                        {
                            // Convert.ToInt32 on a non-string object rounds to the nearest even
                            // integer. A decimal cell holding 2.5 gives 2 and one holding 3.5
                            // gives 4. A string cell must hold whole-number text or the call
                            // throws.
                            saleType = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColSType"].Value);
                        }
                        decimal discPercent = 0M;
                        if (this.DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value != null)
                        {
                            discPercent = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value);
                        }
                        decimal discAmount = 0M;
                        if (this.DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value != null)
                        {
                            discAmount = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value);
                        }
                        decimal quantity = 0M;
                        if (this.DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value != null)
                        {
                            quantity = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);
                        }
                        decimal free = 0M;
                        if (this.DGV_Purchase.Rows[i].Cells["ColumnFree"].Value != null)
                        {
                            free = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnFree"].Value);
                        }
                        decimal total = 0M;
                        if (this.DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value != null)
                        {
                            total = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
                        }
                        // grossAmount is always derived from the grid and never read from a cell.
                        // A purchase rate of 12.50 and a quantity of 4 give 50.00, which keeps the
                        // larger decimal scale of its two factors.
                        decimal grossAmount = 0M;
                        // The product uses the resolved purchaseRate, so a zero rate gives a gross
                        // amount of 0 whatever the quantity is.
                        grossAmount = purchaseRate * quantity;
                        int taxId = 0;
                        if (this.DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value != null)
                        {
                            taxId = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value);
                        }
                        decimal taxAmount = 0M;
                        if (this.DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value != null)
                        {
                            taxAmount = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value);
                        }
                        string batchId = "";
                        if (this.DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value != null)
                        {
                            batchId = this.DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value.ToString();
                        }
                        int sysProduct = 0;
                        if (this.DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value != null)
                        {
                            sysProduct = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value);
                        }
                        int itemId = 0;
                        if (this.DGV_Purchase.Rows[i].Cells["ColumnId"].Value != null)
                        {
                            // itemId alone decides which branch below runs. Non-zero selects the
                            // 'MBIU' path and zero selects the 'MBI' path.
                            itemId = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColumnId"].Value);
                        }
                        int purchaseSys = 0;
                        if (this.DGV_Purchase.Rows[i].Cells["ColPSys"].Value != null)
                        {
                            purchaseSys = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColPSys"].Value);
                        }
                        string sysNo = "";
                        if (this.DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value != null)
                        {
                            // sysNo is copied untrimmed and is placed directly inside the quoted
                            // filter expression of the 'MBIU' lookup below.
                            sysNo = this.DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value.ToString();
                        }
                        int slNo = 0;
                        if (this.DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value != null)
                        {
                            slNo = Convert.ToInt32(this.DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value);
                        }
                        decimal saleDisc = 0M;
                        if (this.DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value != null)
                        {
                            saleDisc = Convert.ToDecimal(this.DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value);
                        }
                        string taxOnQty = "";
                        if (this.DGV_Purchase.Rows[i].Cells["ColTxOnQty"].Value != null)
                        {
                            taxOnQty = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColTxOnQty"].Value.ToString());
                        }
                        string taxOnRate = "";
                        if (this.DGV_Purchase.Rows[i].Cells["ColTxOnRt"].Value != null)
                        {
                            taxOnRate = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColTxOnRt"].Value.ToString());
                        }
                        string taxAfterDisc = "";
                        if (this.DGV_Purchase.Rows[i].Cells["ColTxAftDis"].Value != null)
                        {
                            taxAfterDisc = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColTxAftDis"].Value.ToString());
                        }
                        string taxBeforeDisc = "";
                        if (this.DGV_Purchase.Rows[i].Cells["ColTxBfDis"].Value != null)
                        {
                            taxBeforeDisc = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColTxBfDis"].Value.ToString());
                        }
                        string taxRate = "";
                        if (this.DGV_Purchase.Rows[i].Cells["ColTxRt"].Value != null)
                        {
                            taxRate = GlobalClass.ReplaceText(this.DGV_Purchase.Rows[i].Cells["ColTxRt"].Value.ToString());
                        }
                        // The six RtOn and six Rt strings are copied as text from their cells.
                        // They are not parsed or checked here.
                        string saleRateOn = "0";
                        if (this.DGV_Purchase.Rows[i].Cells["ColSlRtOn"].Value != null)
                        {
                            saleRateOn = this.DGV_Purchase.Rows[i].Cells["ColSlRtOn"].Value.ToString();
                        }
                        string stockRateOn = "0";
                        if (this.DGV_Purchase.Rows[i].Cells["ColStkRtOn"].Value != null)
                        {
                            stockRateOn = this.DGV_Purchase.Rows[i].Cells["ColStkRtOn"].Value.ToString();
                        }
                        string transferRateOn = "0";
                        if (this.DGV_Purchase.Rows[i].Cells["ColTrnRtOn"].Value != null)
                        {
                            transferRateOn = this.DGV_Purchase.Rows[i].Cells["ColTrnRtOn"].Value.ToString();
                        }
                        string rate1On = "0";
                        if (this.DGV_Purchase.Rows[i].Cells["ColRt1RtOn"].Value != null)
                        {
                            rate1On = this.DGV_Purchase.Rows[i].Cells["ColRt1RtOn"].Value.ToString();
                        }
                        string rate2On = "0";
                        if (this.DGV_Purchase.Rows[i].Cells["ColRt2RtOn"].Value != null)
                        {
                            rate2On = this.DGV_Purchase.Rows[i].Cells["ColRt2RtOn"].Value.ToString();
                        }
                        string rate3On = "0";
                        if (this.DGV_Purchase.Rows[i].Cells["ColRt3RtOn"].Value != null)
                        {
                            rate3On = this.DGV_Purchase.Rows[i].Cells["ColRt3RtOn"].Value.ToString();
                        }
                        string saleRt = "0";
                        if (this.DGV_Purchase.Rows[i].Cells["ColSlRt"].Value != null)
                        {
                            saleRt = this.DGV_Purchase.Rows[i].Cells["ColSlRt"].Value.ToString();
                        }
                        string stockRt = "0";
                        if (this.DGV_Purchase.Rows[i].Cells["ColStkRt"].Value != null)
                        {
                            stockRt = this.DGV_Purchase.Rows[i].Cells["ColStkRt"].Value.ToString();
                        }
                        string transferRt = "0";
                        if (this.DGV_Purchase.Rows[i].Cells["ColTrnRt"].Value != null)
                        {
                            transferRt = this.DGV_Purchase.Rows[i].Cells["ColTrnRt"].Value.ToString();
                        }
                        string rate1Rt = "0";
                        if (this.DGV_Purchase.Rows[i].Cells["ColRt1Rt"].Value != null)
                        {
                            rate1Rt = this.DGV_Purchase.Rows[i].Cells["ColRt1Rt"].Value.ToString();
                        }
                        string rate2Rt = "0";
                        if (this.DGV_Purchase.Rows[i].Cells["ColRt2Rt"].Value != null)
                        {
                            rate2Rt = this.DGV_Purchase.Rows[i].Cells["ColRt2Rt"].Value.ToString();
                        }
                        string rate3Rt = "0";
                        if (this.DGV_Purchase.Rows[i].Cells["ColRt3Rt"].Value != null)
                        {
                            rate3Rt = this.DGV_Purchase.Rows[i].Cells["ColRt3Rt"].Value.ToString();
                        }
                        // The increment comes before the branches, so the first grid row uses line
                        // number 1, the second uses 2, and so on. A row with every cell empty
                        // still uses up a number.
                        lineNo++;
                        // lineNo is at least 1 here, so the branch depends only on whether
                        // ColumnId read as a non-zero number.
                        if ((itemId.ToString() != "0") && (lineNo > 0))
                        {
                            try
                            {
                                // When no row matches, Select returns an empty array, and indexing
                                // [0] throws IndexOutOfRangeException, which sends control to the
                                // catch below. A single quote inside sysNo breaks the filter
                                // syntax, and that exception also lands in the catch.
                                DataRow[] foundRows = dtPurU.Select("M = 'MBIU' and sys='" + sysNo + "' and dramt='" + lineNo + "' ");
                                // Values go into columns whose names do not describe them. Batch
                                // id goes to vctype, item type to invno, quantity to invform and
                                // free quantity to cacr. Readers of dtPurU must use this same
                                // mapping.
                                foundRows[0]["vctype"] = batchId.Trim();
                                foundRows[0]["invno"] = itemType.Trim();
                                foundRows[0]["invform"] = quantity.ToString().Trim();
                                foundRows[0]["cacr"] = free.ToString().Trim();
                                // The retail rate goes to fn_sysid, the purchase rate to name, the
                                // stock and transfer rates to addr1 and addr2, and MRP to town.
                                foundRows[0]["fn_sysid"] = retailRate.ToString().Trim();
                                foundRows[0]["name"] = purchaseRate.ToString().Trim();
                                foundRows[0]["addr1"] = stockRate.ToString().Trim();
                                foundRows[0]["addr2"] = transferRate.ToString().Trim();
                                foundRows[0]["town"] = mrp.ToString().Trim();
                                // The discount percent goes to mobile, the gross amount to tin,
                                // the discount amount to licno and the line total to invamt.
                                foundRows[0]["mobile"] = discPercent.ToString().Trim();
                                foundRows[0]["tin"] = grossAmount.ToString().Trim();
                                foundRows[0]["licno"] = discAmount.ToString().Trim();
                                foundRows[0]["invamt"] = total.ToString().Trim();
                                // The sale type, tax id and purchase sys number go to crid, crnote
                                // and cramt. The tax amount goes to drid and the product sys
                                // number to Usrid.
                                foundRows[0]["crid"] = saleType.ToString().Trim();
                                foundRows[0]["crnote"] = taxId.ToString().Trim();
                                foundRows[0]["cramt"] = purchaseSys.ToString().Trim();
                                foundRows[0]["drid"] = taxAmount.ToString().Trim();
                                foundRows[0]["Usrid"] = sysProduct.ToString().Trim();
                                // The product name is stored in brnid. On this path M and sys are
                                // not written, because the row was found by those values.
                                foundRows[0]["brnid"] = productName.Trim();
                                // dramt is rewritten with the same line number it was found by.
                                foundRows[0]["dramt"] = lineNo.ToString().Trim();
                                // Size goes to acyear, mark to discper, and nb to rcvdt as text.
                                // Rate1 and Rate2 go to invdt and pydis, and Rate3 goes to its own
                                // Rate3 column.
                                foundRows[0]["acyear"] = size.Trim();
                                foundRows[0]["discper"] = mark.Trim();
                                foundRows[0]["rcvdt"] = nb.ToString().Trim();
                                foundRows[0]["invdt"] = rate1.ToString().Trim();
                                foundRows[0]["pydis"] = rate2.ToString().Trim();
                                foundRows[0]["Rate3"] = rate3.ToString().Trim();
                                // The product code goes to unqbarcd, the tax type to taxdesc and
                                // the pack to prdpack. sysrec keeps the ColumnId value that chose
                                // this branch.
                                foundRows[0]["unqbarcd"] = productCode.Trim();
                                foundRows[0]["taxdesc"] = taxType.Trim();
                                foundRows[0]["prdpack"] = productPack.Trim();
                                foundRows[0]["sysrec"] = itemId.ToString().Trim();
                                // The tax flags and all the RtOn and Rt texts are copied into
                                // columns with matching names, trimmed but otherwise as typed.
                                foundRows[0]["taxrt"] = taxRate.Trim();
                                foundRows[0]["TxBfDis"] = taxBeforeDisc.Trim();
                                foundRows[0]["TxAftDis"] = taxAfterDisc.Trim();
                                foundRows[0]["TxOnRt"] = taxOnRate.Trim();
                                foundRows[0]["TxOnQty"] = taxOnQty.Trim();
                                foundRows[0]["SlRtOn"] = saleRateOn.Trim();
                                foundRows[0]["StkRtOn"] = stockRateOn.Trim();
                                foundRows[0]["TrnRtOn"] = transferRateOn.Trim();
                                foundRows[0]["Rt1RtOn"] = rate1On.Trim();
                                foundRows[0]["Rt2RtOn"] = rate2On.Trim();
                                foundRows[0]["Rt3RtOn"] = rate3On.Trim();
                                foundRows[0]["SlRt"] = saleRt.Trim();
                                foundRows[0]["StkRt"] = stockRt.Trim();
                                foundRows[0]["TrnRt"] = transferRt.Trim();
                                foundRows[0]["Rt1Rt"] = rate1Rt.Trim();
                                foundRows[0]["Rt2Rt"] = rate2Rt.Trim();
                                foundRows[0]["Rt3Rt"] = rate3Rt.Trim();
                                // IsSaleTx, Mfg and Vat are stored without Trim. Spldisamt is the
                                // only value stored as a decimal instead of text.
                                foundRows[0]["UnitId"] = unitId.Trim();
                                foundRows[0]["expmnth"] = expiryDate.Trim();
                                foundRows[0]["IsSaleTx"] = isSaleTax;
                                foundRows[0]["Spldisamt"] = specialDiscAmt;
                                foundRows[0]["Match"] = match.Trim();
                                foundRows[0]["Mfg"] = mfg;
                                foundRows[0]["Vat"] = vat;
                                // continue ends the work for this grid row, so the 'MBI' test
                                // below is not reached for it.
                                continue;
                            }
                            catch
                            {
                                // Any exception inside the try, not only an empty match, brings
                                // control here. Assignments already made to a found row stay in
                                // place, and a new row is appended as well.
                                DataRow newRow = dtPurU.NewRow();
                                // New rows get their tag and sys number here, so a later lookup
                                // with the same sys and line number can find this row.
                                newRow["M"] = "MBIU";
                                newRow["sys"] = sysNo;
                                newRow["vctype"] = batchId.Trim();
                                newRow["invno"] = itemType.Trim();
                                newRow["invform"] = quantity.ToString().Trim();
                                newRow["cacr"] = free.ToString().Trim();
                                newRow["fn_sysid"] = retailRate.ToString().Trim();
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
                                newRow["cramt"] = purchaseSys.ToString().Trim();
                                newRow["drid"] = taxAmount.ToString().Trim();
                                newRow["Usrid"] = sysProduct.ToString().Trim();
                                newRow["brnid"] = productName.Trim();
                                // Line numbers stored in dramt are unique within one call, so the
                                // rows appended here never match the lookups made for later grid
                                // rows.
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
                                newRow["TxBfDis"] = taxBeforeDisc.Trim();
                                newRow["TxAftDis"] = taxAfterDisc.Trim();
                                newRow["TxOnRt"] = taxOnRate.Trim();
                                newRow["TxOnQty"] = taxOnQty.Trim();
                                newRow["SlRtOn"] = saleRateOn.Trim();
                                newRow["StkRtOn"] = stockRateOn.Trim();
                                newRow["TrnRtOn"] = transferRateOn.Trim();
                                newRow["Rt1RtOn"] = rate1On.Trim();
                                newRow["Rt2RtOn"] = rate2On.Trim();
                                newRow["Rt3RtOn"] = rate3On.Trim();
                                newRow["SlRt"] = saleRt.Trim();
                                newRow["StkRt"] = stockRt.Trim();
                                newRow["TrnRt"] = transferRt.Trim();
                                newRow["Rt1Rt"] = rate1Rt.Trim();
                                newRow["Rt2Rt"] = rate2Rt.Trim();
                                newRow["Rt3Rt"] = rate3Rt.Trim();
                                newRow["UnitId"] = unitId.Trim();
                                newRow["expmnth"] = expiryDate.Trim();
                                newRow["IsSaleTx"] = isSaleTax;
                                newRow["Spldisamt"] = specialDiscAmt;
                                newRow["Match"] = match.Trim();
                                newRow["Mfg"] = mfg;
                                newRow["Vat"] = vat;
                                // Rows.Add places the row in the table immediately. An exception
                                // from Add, such as a constraint failure, is not caught here and
                                // leaves the method.
                                dtPurU.Rows.Add(newRow);
                                // continue skips the 'MBI' test, which would be false for this row
                                // in any case.
                                continue;
                            }
                        }
                        // This branch handles grid rows whose ColumnId is zero or empty. Rows with
                        // a non-zero id never reach it because of the continue statements above.
                        if ((itemId.ToString() == "0") && (lineNo > 0))
                        {
                            try
                            {
                                // The 'MBI' lookup uses the line number only, so any 'MBI' row
                                // whose dramt text equals this number matches, whatever its sys
                                // value is.
                                DataRow[] foundRows2 = dtPurU.Select("M = 'MBI' and dramt='" + lineNo + "'");
                                // The values written here follow the same column mapping as the
                                // 'MBIU' branch. Readers can treat both row kinds alike.
                                foundRows2[0]["vctype"] = batchId.Trim();
                                // As in the branch above, only the first matching row is updated.
                                // Any further rows with the same line number are left as they are.
                                foundRows2[0]["invno"] = itemType.Trim();
                                foundRows2[0]["invform"] = quantity.ToString().Trim();
                                foundRows2[0]["cacr"] = free.ToString().Trim();
                                foundRows2[0]["fn_sysid"] = retailRate.ToString().Trim();
                                foundRows2[0]["name"] = purchaseRate.ToString().Trim();
                                foundRows2[0]["addr1"] = stockRate.ToString().Trim();
                                foundRows2[0]["addr2"] = transferRate.ToString().Trim();
                                foundRows2[0]["town"] = mrp.ToString().Trim();
                                foundRows2[0]["mobile"] = discPercent.ToString().Trim();
                                foundRows2[0]["tin"] = grossAmount.ToString().Trim();
                                foundRows2[0]["licno"] = discAmount.ToString().Trim();
                                foundRows2[0]["invamt"] = total.ToString().Trim();
                                foundRows2[0]["crid"] = saleType.ToString().Trim();
                                foundRows2[0]["crnote"] = taxId.ToString().Trim();
                                foundRows2[0]["cramt"] = purchaseSys.ToString().Trim();
                                foundRows2[0]["drid"] = taxAmount.ToString().Trim();
                                foundRows2[0]["Usrid"] = sysProduct.ToString().Trim();
                                foundRows2[0]["brnid"] = productName.Trim();
                                // dramt is written back with the same line number it was found by.
                                foundRows2[0]["dramt"] = lineNo.ToString().Trim();
                                foundRows2[0]["acyear"] = size.Trim();
                                foundRows2[0]["discper"] = mark.Trim();
                                foundRows2[0]["rcvdt"] = nb.ToString().Trim();
                                foundRows2[0]["invdt"] = rate1.ToString().Trim();
                                foundRows2[0]["pydis"] = rate2.ToString().Trim();
                                foundRows2[0]["Rate3"] = rate3.ToString().Trim();
                                foundRows2[0]["unqbarcd"] = productCode.Trim();
                                foundRows2[0]["taxdesc"] = taxType.Trim();
                                foundRows2[0]["prdpack"] = productPack.Trim();
                                // sysrec receives the text "0" here, because this branch only runs
                                // when itemId is zero.
                                foundRows2[0]["sysrec"] = itemId.ToString().Trim();
                                foundRows2[0]["taxrt"] = taxRate.Trim();
                                foundRows2[0]["TxBfDis"] = taxBeforeDisc.Trim();
                                foundRows2[0]["TxAftDis"] = taxAfterDisc.Trim();
                                foundRows2[0]["TxOnRt"] = taxOnRate.Trim();
                                foundRows2[0]["TxOnQty"] = taxOnQty.Trim();
                                foundRows2[0]["SlRtOn"] = saleRateOn.Trim();
                                foundRows2[0]["StkRtOn"] = stockRateOn.Trim();
                                foundRows2[0]["TrnRtOn"] = transferRateOn.Trim();
                                foundRows2[0]["Rt1RtOn"] = rate1On.Trim();
                                foundRows2[0]["Rt2RtOn"] = rate2On.Trim();
                                foundRows2[0]["Rt3RtOn"] = rate3On.Trim();
                                foundRows2[0]["SlRt"] = saleRt.Trim();
                                foundRows2[0]["StkRt"] = stockRt.Trim();
                                foundRows2[0]["TrnRt"] = transferRt.Trim();
                                foundRows2[0]["Rt1Rt"] = rate1Rt.Trim();
                                foundRows2[0]["Rt2Rt"] = rate2Rt.Trim();
                                foundRows2[0]["Rt3Rt"] = rate3Rt.Trim();
                                foundRows2[0]["UnitId"] = unitId.Trim();
                                foundRows2[0]["expmnth"] = expiryDate.Trim();
                                foundRows2[0]["IsSaleTx"] = isSaleTax;
                                // Spldisamt keeps its decimal type on both paths, so any column
                                // type check applies the same way to both row kinds.
                                foundRows2[0]["Spldisamt"] = specialDiscAmt;
                                foundRows2[0]["Match"] = match.Trim();
                                foundRows2[0]["Mfg"] = mfg;
                                foundRows2[0]["Vat"] = vat;
                                // continue is the last statement in the loop body, so it only ends
                                // this grid row.
                                continue;
                            }
                            catch
                            {
                                // Just as in the 'MBIU' catch, this runs for any exception in the
                                // try above, and fields already assigned to a found row stay
                                // changed.
                                DataRow newRow2 = dtPurU.NewRow();
                                newRow2["M"] = "MBI";
                                // sys is stored on 'MBI' rows even though the 'MBI' lookup never
                                // filters on it.
                                newRow2["sys"] = sysNo;
                                newRow2["vctype"] = batchId.Trim();
                                newRow2["invno"] = itemType.Trim();
                                newRow2["invform"] = quantity.ToString().Trim();
                                newRow2["cacr"] = free.ToString().Trim();
                                newRow2["fn_sysid"] = retailRate.ToString().Trim();
                                newRow2["name"] = purchaseRate.ToString().Trim();
                                newRow2["addr1"] = stockRate.ToString().Trim();
                                newRow2["addr2"] = transferRate.ToString().Trim();
                                newRow2["town"] = mrp.ToString().Trim();
                                newRow2["mobile"] = discPercent.ToString().Trim();
                                newRow2["tin"] = grossAmount.ToString().Trim();
                                newRow2["licno"] = discAmount.ToString().Trim();
                                newRow2["invamt"] = total.ToString().Trim();
                                newRow2["crid"] = saleType.ToString().Trim();
                                newRow2["crnote"] = taxId.ToString().Trim();
                                newRow2["cramt"] = purchaseSys.ToString().Trim();
                                newRow2["drid"] = taxAmount.ToString().Trim();
                                newRow2["Usrid"] = sysProduct.ToString().Trim();
                                newRow2["brnid"] = productName.Trim();
                                // The line number written to dramt is the key that a later 'MBI'
                                // lookup with the same number would use.
                                newRow2["dramt"] = lineNo.ToString().Trim();
                                newRow2["acyear"] = size.Trim();
                                newRow2["discper"] = mark.Trim();
                                newRow2["rcvdt"] = nb.ToString().Trim();
                                newRow2["invdt"] = rate1.ToString().Trim();
                                newRow2["pydis"] = rate2.ToString().Trim();
                                newRow2["Rate3"] = rate3.ToString().Trim();
                                newRow2["unqbarcd"] = productCode.Trim();
                                newRow2["taxdesc"] = taxType.Trim();
                                newRow2["prdpack"] = productPack.Trim();
                                // sysrec stores "0", which marks the row as coming from a grid
                                // line without an id.
                                newRow2["sysrec"] = itemId.ToString().Trim();
                                newRow2["taxrt"] = taxRate.Trim();
                                newRow2["TxBfDis"] = taxBeforeDisc.Trim();
                                newRow2["TxAftDis"] = taxAfterDisc.Trim();
                                newRow2["TxOnRt"] = taxOnRate.Trim();
                                newRow2["TxOnQty"] = taxOnQty.Trim();
                                newRow2["SlRtOn"] = saleRateOn.Trim();
                                newRow2["StkRtOn"] = stockRateOn.Trim();
                                newRow2["TrnRtOn"] = transferRateOn.Trim();
                                newRow2["Rt1RtOn"] = rate1On.Trim();
                                newRow2["Rt2RtOn"] = rate2On.Trim();
                                newRow2["Rt3RtOn"] = rate3On.Trim();
                                newRow2["SlRt"] = saleRt.Trim();
                                newRow2["StkRt"] = stockRt.Trim();
                                newRow2["TrnRt"] = transferRt.Trim();
                                newRow2["Rt1Rt"] = rate1Rt.Trim();
                                newRow2["Rt2Rt"] = rate2Rt.Trim();
                                newRow2["Rt3Rt"] = rate3Rt.Trim();
                                newRow2["UnitId"] = unitId.Trim();
                                newRow2["expmnth"] = expiryDate.Trim();
                                newRow2["IsSaleTx"] = isSaleTax;
                                newRow2["Spldisamt"] = specialDiscAmt;
                                newRow2["Match"] = match.Trim();
                                newRow2["Mfg"] = mfg;
                                newRow2["Vat"] = vat;
                                // The appended row stays in dtPurU for the caller to use. Nothing
                                // is accepted or committed here.
                                dtPurU.Rows.Add(newRow2);
                            }
                        }
                    }
                }
            }
        }
    }
}
