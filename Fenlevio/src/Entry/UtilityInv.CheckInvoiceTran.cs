/*
 * Turns the rows of the DGVSaleInv grid into working rows of a DataTable that the caller passes
 * in, in one pass per call. For each line, every cell is read into a local with a default for
 * empty cells, and several secondary rates fall back to the purchase rate. All values are then
 * written as text into fixed columns. A line is looked up by its set tag, sysno and grid position;
 * when the lookup finds nothing, the resulting exception leads to a fresh row built from the same
 * values. The form fields flag and OrdIdGlobal and the grid's current row are read as shared state
 * at call time.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class UtilityInv : Form
    {
        /// <summary>
        /// Copies every grid line into dtSaleU, one working row per grid line, keyed by its line
        /// position. Lines carrying a sysno are kept under M = 'MBIU' and lines without one under M
        /// = 'MBI', so existing and new entries stay apart. A row already in the table is
        /// overwritten in place; if no row matches, a new one is appended. Nothing happens unless
        /// the current grid row has a product name and flag is not 1. Any exception ends the method
        /// in the outer catch with its message shown, so the table may be left partly updated.
        /// </summary>
        private void CheckInvTran(DataTable dtSaleU)
        {
            // Covers the whole pass. Cells are converted line by line, so when one conversion
            // throws, lines already handled keep what was written for them, while that line and
            // every line after it are not copied on this call.
            try
            {
                // CurrentRow is read before anything else. Without one the method ends with no
                // change to the table.
                if (DGVSaleInv.CurrentRow != null && DGVSaleInv.CurrentRow.Cells["ColPrdName"].Value != null)
                {
                    // flag is a form field, not a parameter, so its value at the moment of the
                    // call decides whether any line is copied.
                    if (!(flag == 1))
                    {
                        // Position counter that becomes the key stored in dramt. It is raised
                        // before each line is written, so the first grid line is 1, the second 2,
                        // and so on.
                        int lineNo = 0;
                        if (DGVSaleInv.Rows.Count > 0)
                        {
                            int i = 0;
                            // Every grid row is visited, not just the current one. Only the
                            // current row was checked for a product name, so another line with an
                            // empty ColPrdName is still copied, with brnid set to empty text.
                            for (int rowIndex = 0; rowIndex < DGVSaleInv.Rows.Count; rowIndex++)
                            {
                                DataGridViewRow gridRow = DGVSaleInv.Rows[rowIndex];
                                // Text cells default to empty text when null and are otherwise
                                // passed through GlobalClass.ReplaceText. A DBNull cell value is
                                // not null, so it reaches ToString and yields empty text.
                                string boxText = "";
                                if (gridRow.Cells["ColBox"].Value != null) { boxText = GlobalClass.ReplaceText(gridRow.Cells["ColBox"].Value.ToString()); }
                                string expiryText = "";
                                if (gridRow.Cells["ColExDt"].Value != null) { expiryText = GlobalClass.ReplaceText(gridRow.Cells["ColExDt"].Value.ToString()); }
                                string unitText = "";
                                if (gridRow.Cells["ColUnit"].Value != null) { unitText = GlobalClass.ReplaceText(gridRow.Cells["ColUnit"].Value.ToString()); }
                                string caseText = "";
                                if (gridRow.Cells["ColCase"].Value != null) { caseText = GlobalClass.ReplaceText(gridRow.Cells["ColCase"].Value.ToString()); }
                                string looseText = "";
                                if (gridRow.Cells["ColLoose"].Value != null) { looseText = GlobalClass.ReplaceText(gridRow.Cells["ColLoose"].Value.ToString()); }
                                string sizeText = "";
                                if (gridRow.Cells["ColSize"].Value != null) { sizeText = GlobalClass.ReplaceText(gridRow.Cells["ColSize"].Value.ToString()); }
                                string productName = "";
                                // The processed product name is what later goes to brnid; packing
                                // goes to prdpack and the product code to unqbarcd.
                                if (gridRow.Cells["ColPrdName"].Value != null) { productName = GlobalClass.ReplaceText(gridRow.Cells["ColPrdName"].Value.ToString()); }
                                string packing = "";
                                if (gridRow.Cells["ColPacking"].Value != null) { packing = GlobalClass.ReplaceText(gridRow.Cells["ColPacking"].Value.ToString()); }
                                string productCode = "";
                                if (gridRow.Cells["ColPrdCode"].Value != null) { productCode = GlobalClass.ReplaceText(gridRow.Cells["ColPrdCode"].Value.ToString()); }
                                string taxText = "";
                                if (gridRow.Cells["ColTax"].Value != null) { taxText = GlobalClass.ReplaceText(gridRow.Cells["ColTax"].Value.ToString()); }
                                // Reads the same ColExDt cell as expiryText but skips
                                // GlobalClass.ReplaceText. The raw text goes to duedt and the
                                // processed text to expmnth.
                                string expiryDate = "";
                                if (gridRow.Cells["ColExDt"].Value != null) { expiryDate = gridRow.Cells["ColExDt"].Value.ToString(); }
                                string billNo = "";
                                if (txtBillNo.Text != "") { billNo = txtBillNo.Text.ToString(); }
                                string itemType = "";
                                // Item type and the other plain text cells below are taken as the
                                // cell's ToString with no further processing.
                                if (gridRow.Cells["ColType"].Value != null) { itemType = gridRow.Cells["ColType"].Value.ToString(); }
                                decimal purchaseRate = new decimal(0);
                                if (!gridRow.Cells["ColPrate"].Visible && Convert.ToDouble(gridRow.Cells["ColPrate"].Value) == 0.0) { purchaseRate = new decimal(0); }
                                else
                                {
                                    if (!(Convert.ToDouble(gridRow.Cells["ColPrate"].Value) == 0.0)) { purchaseRate = Convert.ToDecimal(gridRow.Cells["ColPrate"].Value); }
                                }
                                // MRP follows the same rule as the purchase rate: 0 for a zero or
                                // empty cell, otherwise the cell's value. It is written to town.
                                decimal mrp = new decimal(0);
                                if (!gridRow.Cells["ColMRP"].Visible && Convert.ToDouble(gridRow.Cells["ColMRP"].Value) == 0.0) { mrp = new decimal(0); }
                                else
                                {
                                    if (!(Convert.ToDouble(gridRow.Cells["ColMRP"].Value) == 0.0)) { mrp = Convert.ToDecimal(gridRow.Cells["ColMRP"].Value); }
                                }
                                // The sale rate follows the same rule and is written to fn_sysid.
                                decimal rate = new decimal(0);
                                if (!gridRow.Cells["ColRate"].Visible && Convert.ToDouble(gridRow.Cells["ColRate"].Value) == 0.0) { rate = new decimal(0); }
                                else
                                {
                                    if (!(Convert.ToDouble(gridRow.Cells["ColRate"].Value) == 0.0)) { rate = Convert.ToDecimal(gridRow.Cells["ColRate"].Value); }
                                }
                                // The stock rate falls back to purchaseRate whenever its cell is
                                // zero or empty, whether the column is visible or not, so
                                // purchaseRate must already be set here. Example: ColPrate 12.5
                                // and ColStkRate 0 give stockRate 12.5 and enteredStockRate 0;
                                // ColStkRate 14 gives 14 for both.
                                decimal enteredStockRate = new decimal(0);
                                decimal stockRate = new decimal(0);
                                if (!gridRow.Cells["ColStkRate"].Visible && Convert.ToDouble(gridRow.Cells["ColStkRate"].Value) == 0.0) { stockRate = purchaseRate; enteredStockRate = new decimal(0); }
                                else
                                {
                                    if (!(Convert.ToDouble(gridRow.Cells["ColStkRate"].Value) == 0.0)) { stockRate = Convert.ToDecimal(gridRow.Cells["ColStkRate"].Value); enteredStockRate = Convert.ToDecimal(gridRow.Cells["ColStkRate"].Value); }
                                    else { stockRate = purchaseRate; enteredStockRate = new decimal(0); }
                                }
                                // The transfer rate uses the same fallback: a zero or empty
                                // ColTrnRate takes purchaseRate, for example 12.5, and any other
                                // value is used as entered. It is written to addr2.
                                decimal transferRate = new decimal(0);
                                if (!gridRow.Cells["ColTrnRate"].Visible && Convert.ToDouble(gridRow.Cells["ColTrnRate"].Value) == 0.0) { transferRate = purchaseRate; }
                                else
                                {
                                    if (!(Convert.ToDouble(gridRow.Cells["ColTrnRate"].Value) == 0.0)) { transferRate = Convert.ToDecimal(gridRow.Cells["ColTrnRate"].Value); }
                                    else { transferRate = purchaseRate; }
                                }
                                // Rate1 and rate2 repeat the fallback to purchaseRate. With every
                                // secondary rate cell left at 0, the stock, transfer, rate1 and
                                // rate2 values all equal the purchase rate.
                                decimal rate1 = new decimal(0);
                                if (!gridRow.Cells["ColRate1"].Visible && Convert.ToDouble(gridRow.Cells["ColRate1"].Value) == 0.0) { rate1 = purchaseRate; }
                                else
                                {
                                    if (!(Convert.ToDouble(gridRow.Cells["ColRate1"].Value) == 0.0)) { rate1 = Convert.ToDecimal(gridRow.Cells["ColRate1"].Value); }
                                    else { rate1 = purchaseRate; }
                                }
                                decimal rate2 = new decimal(0);
                                if (!gridRow.Cells["ColRate2"].Visible && Convert.ToDouble(gridRow.Cells["ColRate2"].Value) == 0.0) { rate2 = purchaseRate; }
                                else
                                {
                                    if (!(Convert.ToDouble(gridRow.Cells["ColRate2"].Value) == 0.0)) { rate2 = Convert.ToDecimal(gridRow.Cells["ColRate2"].Value); }
                                    else { rate2 = purchaseRate; }
                                }
                                // Integer cells go through Convert.ToInt32, which throws on text
                                // that is not a whole number; the pass then ends in the outer
                                // catch.
                                int saleType = 0;
                                if (gridRow.Cells["ColSType"].Value != null) { saleType = Convert.ToInt32(gridRow.Cells["ColSType"].Value); }
                                // The numeric cells below default to 0 when null and are otherwise
                                // converted directly with Convert.ToDecimal. The rate cells above
                                // were first compared as double.
                                decimal discount = new decimal(0);
                                if (gridRow.Cells["ColDisc"].Value != null) { discount = Convert.ToDecimal(gridRow.Cells["ColDisc"].Value); }
                                decimal discountAmount = new decimal(0);
                                // The discount amount is stored in licno and the line amount in
                                // invamt.
                                if (gridRow.Cells["ColDiscAmt"].Value != null) { discountAmount = Convert.ToDecimal(gridRow.Cells["ColDiscAmt"].Value); }
                                decimal quantity = new decimal(0);
                                if (gridRow.Cells["ColQnty"].Value != null) { quantity = Convert.ToDecimal(gridRow.Cells["ColQnty"].Value); }
                                decimal quantityBackup = new decimal(0);
                                // This cell is converted from its text form, so empty text throws
                                // FormatException, and a number is parsed with the current
                                // culture's format.
                                if (gridRow.Cells["ColQntyClone"].Value != null) { quantityBackup = Convert.ToDecimal(gridRow.Cells["ColQntyClone"].Value.ToString()); }
                                decimal freeQuantity = new decimal(0);
                                if (gridRow.Cells["ColFree"].Value != null) { freeQuantity = Convert.ToDecimal(gridRow.Cells["ColFree"].Value); }
                                decimal amount = new decimal(0);
                                if (gridRow.Cells["ColAmount"].Value != null) { amount = Convert.ToDecimal(gridRow.Cells["ColAmount"].Value); }
                                decimal requestedQuantity = new decimal(0);
                                if (gridRow.Cells["ColRQ"].Value != null) { requestedQuantity = Convert.ToDecimal(gridRow.Cells["ColRQ"].Value); }
                                int taxId = 0;
                                if (gridRow.Cells["Coltaxid"].Value != null) { taxId = Convert.ToInt32(gridRow.Cells["Coltaxid"].Value); }
                                decimal taxAmount = new decimal(0);
                                if (gridRow.Cells["ColTaxamt"].Value != null) { taxAmount = Convert.ToDecimal(gridRow.Cells["ColTaxamt"].Value); }
                                string remarks = "";
                                if (gridRow.Cells["ColRemarks"].Value != null) { remarks = gridRow.Cells["ColRemarks"].Value.ToString(); }
                                string batchId = "";
                                // batchId is stored in vctype, and batchId1 further down in
                                // batchid1.
                                if (gridRow.Cells["ColBatchid"].Value != null) { batchId = gridRow.Cells["ColBatchid"].Value.ToString(); }
                                int productId = 0;
                                // The product id ends up in Usrid as decimal text, and the sale
                                // sys id in cramt.
                                if (gridRow.Cells["ColPrdid"].Value != null) { productId = Convert.ToInt32(gridRow.Cells["ColPrdid"].Value); }
                                string sysRec = "";
                                if (gridRow.Cells["ColSysrec"].Value != null) { sysRec = gridRow.Cells["ColSysrec"].Value.ToString(); }
                                int saleSysId = 0;
                                if (gridRow.Cells["colSsysid"].Value != null) { saleSysId = Convert.ToInt32(gridRow.Cells["colSsysid"].Value); }
                                string sysNo = "";
                                // A cell holding only spaces gives a non-empty sysNo and sends the
                                // line to the 'MBIU' branch.
                                if (gridRow.Cells["ColSysno"].Value != null) { sysNo = gridRow.Cells["ColSysno"].Value.ToString(); }
                                int slNo = 0;
                                if (gridRow.Cells["ColSlno"].Value != null) { slNo = Convert.ToInt32(gridRow.Cells["ColSlno"].Value); }
                                string slNo1 = "";
                                if (gridRow.Cells["ColSlNo1"].Value != null) { slNo1 = gridRow.Cells["ColSlNo1"].Value.ToString(); }
                                // Most fields from here on default to the text "0" rather than
                                // empty text when their cell is null; rateVariance and batchId1
                                // default to empty text. All are copied as text with no numeric
                                // conversion.
                                string taxOnQty = "0";
                                if (gridRow.Cells["ColTxOnQty"].Value != null) { taxOnQty = gridRow.Cells["ColTxOnQty"].Value.ToString(); }
                                string taxOnRate = "0";
                                if (gridRow.Cells["ColTxOnRt"].Value != null) { taxOnRate = gridRow.Cells["ColTxOnRt"].Value.ToString(); }
                                string taxAfterDisc = "0";
                                if (gridRow.Cells["ColTxAftDis"].Value != null) { taxAfterDisc = gridRow.Cells["ColTxAftDis"].Value.ToString(); }
                                string taxBeforeDisc = "0";
                                if (gridRow.Cells["ColTxBfDis"].Value != null) { taxBeforeDisc = gridRow.Cells["ColTxBfDis"].Value.ToString(); }
                                string sdAmount = "0";
                                if (gridRow.Cells["ColSdamt"].Value != null) { sdAmount = gridRow.Cells["ColSdamt"].Value.ToString(); }
                                string tdAmount = "0";
                                if (gridRow.Cells["ColTdAmt"].Value != null) { tdAmount = gridRow.Cells["ColTdAmt"].Value.ToString(); }
                                string rateVariance = "";
                                if (gridRow.Cells["ColRateVar"].Value != null) { rateVariance = gridRow.Cells["ColRateVar"].Value.ToString(); }
                                string actualRate = "0";
                                if (gridRow.Cells["ColActualRt"].Value != null) { actualRate = gridRow.Cells["ColActualRt"].Value.ToString(); }
                                string closingStock = "0";
                                if (gridRow.Cells["ColClStk"].Value != null) { closingStock = gridRow.Cells["ColClStk"].Value.ToString(); }
                                string taxRate = "0";
                                if (gridRow.Cells["ColTxRt"].Value != null) { taxRate = gridRow.Cells["ColTxRt"].Value.ToString(); }
                                string specialDisc = "0";
                                if (gridRow.Cells["ColSDisc"].Value != null) { specialDisc = gridRow.Cells["ColSDisc"].Value.ToString(); }
                                string batchId1 = "";
                                if (gridRow.Cells["ColBatchid1"].Value != null) { batchId1 = gridRow.Cells["ColBatchid1"].Value.ToString(); }
                                // For the third grid line, lineNo becomes 3, and its row is
                                // searched for and stored with dramt "3". Because the key is the
                                // position, a row is tied to where a line sits in the grid, not to
                                // what the line contains.
                                lineNo++;
                                DataRow[] foundRows;
                                // The two sets are searched separately, so a line is only ever
                                // matched against rows carrying its own M tag.
                                if (sysNo != "" && lineNo > 0)
                                {
                                    // Lookup or insert: an existing row is updated inside this
                                    // try, and the catch builds a new one. Any exception raised in
                                    // the try, not only a missing row, sends control to the catch.
                                    try
                                    {
                                        // The filter asks for M 'MBIU', a sysno equal to the
                                        // line's sysno with single quotes doubled so the
                                        // expression stays well formed, and a dramt equal to the
                                        // position. With no match, foundRows is empty and
                                        // foundRows[0] throws IndexOutOfRangeException. With
                                        // several matches, only the first is written.
                                        if (OrdIdGlobal != 0.ToString() && OrdIdGlobal != "") { foundRows = dtSaleU.Select("M = 'MBIU' and sysno='" + sysNo.Replace("'", "''") + "' and dramt='" + lineNo + "' "); foundRows[0]["sysno"] = sysNo.Trim(); }
                                        else { foundRows = dtSaleU.Select("M = 'MBIU' and sysno='" + sysNo.Replace("'", "''") + "' and dramt='" + lineNo + "' "); foundRows[0]["sysno"] = sysNo.Trim(); }
                                        // The column names of dtSaleU do not describe what they
                                        // hold here: batch id goes to vctype, item type to invno,
                                        // quantity to invform, purchase rate to name and product
                                        // name to brnid. All four blocks use the same mapping, so
                                        // a change in one must be made in the other three.
                                        foundRows[0]["vctype"] = batchId.Trim();
                                        foundRows[0]["invno"] = itemType.Trim();
                                        // Decimals are turned into text with the current culture,
                                        // so 12.5 may be stored as "12,5" under a culture that
                                        // uses a decimal comma.
                                        foundRows[0]["invform"] = quantity.ToString().Trim();
                                        foundRows[0]["cacr"] = freeQuantity.ToString().Trim();
                                        foundRows[0]["fn_sysid"] = Convert.ToDecimal(rate).ToString().Trim();
                                        foundRows[0]["name"] = Convert.ToDecimal(purchaseRate).ToString().Trim();
                                        foundRows[0]["addr1"] = Convert.ToDecimal(stockRate).ToString().Trim();
                                        foundRows[0]["addr2"] = Convert.ToDecimal(transferRate).ToString().Trim();
                                        foundRows[0]["town"] = Convert.ToDecimal(mrp).ToString().Trim();
                                        // Discount is written twice: here as decimal text and
                                        // again in discper.
                                        foundRows[0]["mobile"] = Convert.ToDecimal(discount).ToString().Trim();
                                        // Requested quantity is likewise stored in both tin and
                                        // RQ.
                                        foundRows[0]["tin"] = Convert.ToDecimal(requestedQuantity).ToString().Trim();
                                        foundRows[0]["licno"] = Convert.ToDecimal(discountAmount).ToString().Trim();
                                        foundRows[0]["invamt"] = Convert.ToDecimal(amount).ToString().Trim();
                                        // Integer values such as sale type and tax id are stored
                                        // as decimal text, so 3 becomes "3".
                                        foundRows[0]["crid"] = Convert.ToDecimal(saleType).ToString().Trim();
                                        foundRows[0]["crnote"] = Convert.ToDecimal(taxId).ToString().Trim();
                                        foundRows[0]["cramt"] = Convert.ToDecimal(saleSysId).ToString().Trim();
                                        foundRows[0]["drid"] = Convert.ToDecimal(taxAmount).ToString().Trim();
                                        foundRows[0]["Usrid"] = Convert.ToDecimal(productId).ToString().Trim();
                                        foundRows[0]["brnid"] = productName.Trim();
                                        // Rewrites the key with the same position, so the next
                                        // call finds the row again at the same line.
                                        foundRows[0]["dramt"] = lineNo.ToString().Trim();
                                        foundRows[0]["acyear"] = unitText.Trim();
                                        foundRows[0]["discper"] = discount.ToString().Trim();
                                        foundRows[0]["duedt"] = expiryDate.ToString().Trim();
                                        // rate1 is stored as its decimal text in invdt, and rate2
                                        // goes to pydis.
                                        foundRows[0]["invdt"] = rate1.ToString().Trim();
                                        foundRows[0]["pydis"] = Convert.ToDecimal(rate2).ToString().Trim();
                                        foundRows[0]["unqbarcd"] = productCode.Trim();
                                        foundRows[0]["taxdesc"] = taxText.Trim();
                                        foundRows[0]["prdpack"] = packing.Trim();
                                        // sysrec and the tax flags that follow are stored exactly
                                        // as read from the grid, trimmed but not parsed.
                                        foundRows[0]["sysrec"] = sysRec.ToString().Trim();
                                        foundRows[0]["TxOnQty"] = taxOnQty.Trim();
                                        foundRows[0]["TxOnRt"] = taxOnRate.Trim();
                                        foundRows[0]["TxAftDis"] = taxAfterDisc.Trim();
                                        foundRows[0]["TxBfDis"] = taxBeforeDisc.Trim();
                                        foundRows[0]["Sdamt"] = sdAmount.Trim();
                                        foundRows[0]["TdAmt"] = tdAmount.Trim();
                                        foundRows[0]["RateVar"] = rateVariance.Trim();
                                        foundRows[0]["ActualRt"] = actualRate.Trim();
                                        foundRows[0]["ClStk"] = closingStock.Trim();
                                        foundRows[0]["TxRt"] = taxRate.Trim();
                                        foundRows[0]["RQ"] = Convert.ToDecimal(requestedQuantity).ToString().Trim();
                                        foundRows[0]["SDisc"] = specialDisc.Trim();
                                        // The backup quantity from ColQntyClone sits in QtyBack
                                        // next to the current quantity in invform, so both travel
                                        // with the row.
                                        foundRows[0]["QtyBack"] = Convert.ToDecimal(quantityBackup).ToString().Trim();
                                        foundRows[0]["batchid1"] = batchId1.Trim();
                                        // Box, Case and Loose take the text that went through
                                        // GlobalClass.ReplaceText.
                                        foundRows[0]["Box"] = boxText.Trim();
                                        foundRows[0]["Case"] = caseText.Trim();
                                        foundRows[0]["Loose"] = looseText.Trim();
                                        // Remarks are kept in the site column.
                                        foundRows[0]["site"] = remarks.Trim();
                                        // The last three fields are stored without Trim, unlike
                                        // those above, so leading or trailing spaces in SlNo1,
                                        // size and expiry text are kept.
                                        foundRows[0]["SlNo1"] = slNo1;
                                        foundRows[0]["size"] = sizeText;
                                        foundRows[0]["expmnth"] = expiryText;
                                    }
                                    catch
                                    {
                                        // No matching 'MBIU' row: a new row is built from the same
                                        // values with the same mapping as the update above. It is
                                        // tagged 'MBIU' so that the filter on the next call finds
                                        // it.
                                        DataRow dr1 = dtSaleU.NewRow();
                                        dr1["M"] = "MBIU";
                                        if (OrdIdGlobal != 0.ToString() && OrdIdGlobal != "") { dr1["sysno"] = sysNo.Trim(); }
                                        else { dr1["sysno"] = sysNo.Trim(); }
                                        dr1["vctype"] = batchId.Trim();
                                        dr1["invno"] = itemType.Trim();
                                        dr1["invform"] = quantity.ToString().Trim();
                                        dr1["cacr"] = freeQuantity.ToString().Trim();
                                        dr1["fn_sysid"] = Convert.ToDecimal(rate).ToString().Trim();
                                        dr1["name"] = Convert.ToDecimal(purchaseRate).ToString().Trim();
                                        dr1["addr1"] = Convert.ToDecimal(stockRate).ToString().Trim();
                                        dr1["addr2"] = Convert.ToDecimal(transferRate).ToString().Trim();
                                        dr1["town"] = Convert.ToDecimal(mrp).ToString().Trim();
                                        dr1["mobile"] = Convert.ToDecimal(discount).ToString().Trim();
                                        dr1["tin"] = Convert.ToDecimal(requestedQuantity).ToString().Trim();
                                        dr1["licno"] = Convert.ToDecimal(discountAmount).ToString().Trim();
                                        dr1["invamt"] = Convert.ToDecimal(amount).ToString().Trim();
                                        dr1["crid"] = Convert.ToDecimal(saleType).ToString().Trim();
                                        dr1["crnote"] = Convert.ToDecimal(taxId).ToString().Trim();
                                        dr1["cramt"] = Convert.ToDecimal(saleSysId).ToString().Trim();
                                        dr1["drid"] = Convert.ToDecimal(taxAmount).ToString().Trim();
                                        dr1["Usrid"] = Convert.ToDecimal(productId).ToString().Trim();
                                        dr1["brnid"] = productName.Trim();
                                        // dramt carries the position and completes the key that
                                        // the filter searches on.
                                        dr1["dramt"] = lineNo.ToString().Trim();
                                        dr1["acyear"] = unitText.Trim();
                                        dr1["discper"] = discount.ToString().Trim();
                                        dr1["duedt"] = expiryDate.ToString().Trim();
                                        dr1["invdt"] = rate1.ToString().Trim();
                                        dr1["pydis"] = Convert.ToDecimal(rate2).ToString().Trim();
                                        dr1["unqbarcd"] = productCode.Trim();
                                        dr1["taxdesc"] = taxText.Trim();
                                        dr1["prdpack"] = packing.Trim();
                                        dr1["sysrec"] = sysRec.ToString().Trim();
                                        dr1["TxOnQty"] = taxOnQty.Trim();
                                        dr1["TxOnRt"] = taxOnRate.Trim();
                                        dr1["TxAftDis"] = taxAfterDisc.Trim();
                                        dr1["TxBfDis"] = taxBeforeDisc.Trim();
                                        dr1["Sdamt"] = sdAmount.Trim();
                                        dr1["TdAmt"] = tdAmount.Trim();
                                        dr1["RateVar"] = rateVariance.Trim();
                                        dr1["ActualRt"] = actualRate.Trim();
                                        dr1["ClStk"] = closingStock.Trim();
                                        dr1["TxRt"] = taxRate.Trim();
                                        dr1["RQ"] = Convert.ToDecimal(requestedQuantity).ToString().Trim();
                                        dr1["SDisc"] = specialDisc.Trim();
                                        dr1["QtyBack"] = Convert.ToDecimal(quantityBackup).ToString().Trim();
                                        dr1["batchid1"] = batchId1.Trim();
                                        dr1["Box"] = boxText.Trim();
                                        dr1["Case"] = caseText.Trim();
                                        dr1["Loose"] = looseText.Trim();
                                        dr1["site"] = remarks.Trim();
                                        dr1["SlNo1"] = slNo1;
                                        dr1["size"] = sizeText;
                                        dr1["expmnth"] = expiryText;
                                        // The row joins the table only after every column is set.
                                        // If an assignment above throws, the row is never added
                                        // and the exception leaves this catch for the outer one.
                                        dtSaleU.Rows.Add(dr1);
                                    }
                                }
                                else if (sysNo == "" && lineNo > 0)
                                {
                                    // Lines without a sysno go through the same lookup or insert,
                                    // limited to rows tagged 'MBI'.
                                    try
                                    {
                                        // With sysNo empty, the filter asks for sysno='' and the
                                        // given position, so new lines in this set are told apart
                                        // only by dramt.
                                        if (OrdIdGlobal != 0.ToString() && OrdIdGlobal != "") { foundRows = dtSaleU.Select("M = 'MBI' and sysno='" + sysNo.Replace("'", "''") + "' and dramt='" + lineNo + "' "); foundRows[0]["sysno"] = sysNo.Trim(); }
                                        else { foundRows = dtSaleU.Select("M = 'MBI' and sysno='" + sysNo.Replace("'", "''") + "' and dramt='" + lineNo + "' "); foundRows[0]["sysno"] = sysNo.Trim(); }
                                        foundRows[0]["vctype"] = batchId.Trim();
                                        foundRows[0]["invno"] = itemType.Trim();
                                        foundRows[0]["invform"] = quantity.ToString().Trim();
                                        foundRows[0]["cacr"] = freeQuantity.ToString().Trim();
                                        foundRows[0]["fn_sysid"] = Convert.ToDecimal(rate).ToString().Trim();
                                        foundRows[0]["name"] = Convert.ToDecimal(purchaseRate).ToString().Trim();
                                        foundRows[0]["addr1"] = Convert.ToDecimal(stockRate).ToString().Trim();
                                        foundRows[0]["addr2"] = Convert.ToDecimal(transferRate).ToString().Trim();
                                        foundRows[0]["town"] = Convert.ToDecimal(mrp).ToString().Trim();
                                        foundRows[0]["mobile"] = Convert.ToDecimal(discount).ToString().Trim();
                                        foundRows[0]["tin"] = Convert.ToDecimal(requestedQuantity).ToString().Trim();
                                        foundRows[0]["licno"] = Convert.ToDecimal(discountAmount).ToString().Trim();
                                        foundRows[0]["invamt"] = Convert.ToDecimal(amount).ToString().Trim();
                                        foundRows[0]["crid"] = Convert.ToDecimal(saleType).ToString().Trim();
                                        foundRows[0]["crnote"] = Convert.ToDecimal(taxId).ToString().Trim();
                                        foundRows[0]["cramt"] = Convert.ToDecimal(saleSysId).ToString().Trim();
                                        foundRows[0]["drid"] = Convert.ToDecimal(taxAmount).ToString().Trim();
                                        foundRows[0]["Usrid"] = Convert.ToDecimal(productId).ToString().Trim();
                                        foundRows[0]["brnid"] = productName.Trim();
                                        foundRows[0]["dramt"] = lineNo.ToString().Trim();
                                        foundRows[0]["acyear"] = unitText.Trim();
                                        foundRows[0]["discper"] = discount.ToString().Trim();
                                        foundRows[0]["duedt"] = expiryDate.ToString().Trim();
                                        foundRows[0]["invdt"] = rate1.ToString().Trim();
                                        foundRows[0]["pydis"] = Convert.ToDecimal(rate2).ToString().Trim();
                                        foundRows[0]["unqbarcd"] = productCode.Trim();
                                        foundRows[0]["taxdesc"] = taxText.Trim();
                                        foundRows[0]["prdpack"] = packing.Trim();
                                        foundRows[0]["sysrec"] = sysRec.ToString().Trim();
                                        foundRows[0]["TxOnQty"] = taxOnQty.Trim();
                                        foundRows[0]["TxOnRt"] = taxOnRate.Trim();
                                        foundRows[0]["TxAftDis"] = taxAfterDisc.Trim();
                                        foundRows[0]["TxBfDis"] = taxBeforeDisc.Trim();
                                        foundRows[0]["Sdamt"] = sdAmount.Trim();
                                        foundRows[0]["TdAmt"] = tdAmount.Trim();
                                        foundRows[0]["RateVar"] = rateVariance.Trim();
                                        foundRows[0]["ActualRt"] = actualRate.Trim();
                                        foundRows[0]["ClStk"] = closingStock.Trim();
                                        foundRows[0]["TxRt"] = taxRate.Trim();
                                        foundRows[0]["RQ"] = Convert.ToDecimal(requestedQuantity).ToString().Trim();
                                        foundRows[0]["SDisc"] = specialDisc.Trim();
                                        foundRows[0]["QtyBack"] = Convert.ToDecimal(quantityBackup).ToString().Trim();
                                        foundRows[0]["batchid1"] = batchId1.Trim();
                                        foundRows[0]["Box"] = boxText.Trim();
                                        foundRows[0]["Case"] = caseText.Trim();
                                        foundRows[0]["Loose"] = looseText.Trim();
                                        foundRows[0]["site"] = remarks.Trim();
                                        foundRows[0]["SlNo1"] = slNo1;
                                        foundRows[0]["size"] = sizeText;
                                        foundRows[0]["expmnth"] = expiryText;
                                    }
                                    catch
                                    {
                                        // No matching 'MBI' row: a new one is built with the same
                                        // mapping as the update above and then appended.
                                        DataRow dr2 = dtSaleU.NewRow();
                                        dr2["M"] = "MBI";
                                        // Written as literal empty text, which equals sysNo in
                                        // this branch and matches the sysno='' filter on later
                                        // calls.
                                        dr2["sysno"] = "";
                                        dr2["vctype"] = batchId.Trim();
                                        dr2["invno"] = itemType.Trim();
                                        dr2["invform"] = quantity.ToString().Trim();
                                        dr2["cacr"] = freeQuantity.ToString().Trim();
                                        dr2["fn_sysid"] = Convert.ToDecimal(rate).ToString().Trim();
                                        dr2["name"] = Convert.ToDecimal(purchaseRate).ToString().Trim();
                                        dr2["addr1"] = Convert.ToDecimal(stockRate).ToString().Trim();
                                        dr2["addr2"] = Convert.ToDecimal(transferRate).ToString().Trim();
                                        dr2["town"] = Convert.ToDecimal(mrp).ToString().Trim();
                                        dr2["mobile"] = Convert.ToDecimal(discount).ToString().Trim();
                                        dr2["tin"] = Convert.ToDecimal(requestedQuantity).ToString().Trim();
                                        dr2["licno"] = Convert.ToDecimal(discountAmount).ToString().Trim();
                                        dr2["invamt"] = Convert.ToDecimal(amount).ToString().Trim();
                                        dr2["crid"] = Convert.ToDecimal(saleType).ToString().Trim();
                                        dr2["crnote"] = Convert.ToDecimal(taxId).ToString().Trim();
                                        dr2["cramt"] = Convert.ToDecimal(saleSysId).ToString().Trim();
                                        dr2["drid"] = Convert.ToDecimal(taxAmount).ToString().Trim();
                                        dr2["Usrid"] = Convert.ToDecimal(productId).ToString().Trim();
                                        dr2["brnid"] = productName.Trim();
                                        // The position stored here is what lets the next call
                                        // update this row instead of adding another.
                                        dr2["dramt"] = lineNo.ToString().Trim();
                                        dr2["acyear"] = unitText.Trim();
                                        dr2["discper"] = discount.ToString().Trim();
                                        dr2["duedt"] = expiryDate.ToString().Trim();
                                        dr2["invdt"] = rate1.ToString().Trim();
                                        dr2["pydis"] = Convert.ToDecimal(rate2).ToString().Trim();
                                        dr2["unqbarcd"] = productCode.Trim();
                                        dr2["taxdesc"] = taxText.Trim();
                                        dr2["prdpack"] = packing.Trim();
                                        dr2["sysrec"] = sysRec.ToString().Trim();
                                        dr2["TxOnQty"] = taxOnQty.Trim();
                                        dr2["TxOnRt"] = taxOnRate.Trim();
                                        dr2["TxAftDis"] = taxAfterDisc.Trim();
                                        dr2["TxBfDis"] = taxBeforeDisc.Trim();
                                        dr2["Sdamt"] = sdAmount.Trim();
                                        dr2["TdAmt"] = tdAmount.Trim();
                                        dr2["RateVar"] = rateVariance.Trim();
                                        dr2["ActualRt"] = actualRate.Trim();
                                        dr2["ClStk"] = closingStock.Trim();
                                        dr2["TxRt"] = taxRate.Trim();
                                        dr2["RQ"] = Convert.ToDecimal(requestedQuantity).ToString().Trim();
                                        dr2["SDisc"] = specialDisc.Trim();
                                        dr2["QtyBack"] = Convert.ToDecimal(quantityBackup).ToString().Trim();
                                        dr2["batchid1"] = batchId1.Trim();
                                        dr2["Box"] = boxText.Trim();
                                        dr2["Case"] = caseText.Trim();
                                        dr2["Loose"] = looseText.Trim();
                                        dr2["site"] = remarks.Trim();
                                        dr2["SlNo1"] = slNo1;
                                        dr2["size"] = sizeText;
                                        dr2["expmnth"] = expiryText;
                                        // As with the 'MBIU' insert, a failure while filling the
                                        // row leaves the table without it and ends the pass in the
                                        // outer catch.
                                        dtSaleU.Rows.Add(dr2);
                                    }
                                }
                                i++;
                            }
                        }
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
    }
}
