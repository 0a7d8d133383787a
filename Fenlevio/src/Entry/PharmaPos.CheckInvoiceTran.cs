/*
 * Copies the sale invoice grid DGVSaleInv into a DataTable that the caller supplies, with one row
 * per grid line and every value written as a string. The method first removes all rows with M
 * equal to "MBI" or "MBIU". It then reads each grid line's cells into locals, applying null
 * defaults and rate fallbacks, and stores them under "MBI" when the line has no sysno and "MBIU"
 * when it does. The pass runs only when the current grid row has a product name and the form field
 * flag is not 1. Rows in dtSaleU with any other M value are left in place.
 */
using DevComponents.DotNetBar;
using Fenlevio.Properties;
using Fenlevio.Reports;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO.Compression;
using System.Data.SqlTypes;
namespace Fenlevio.Entry
{
    public partial class PharmaPos : Form
    {
        /// <summary>
        /// Copies every line of DGVSaleInv into dtSaleU, one working row per grid line. A row is
        /// keyed by M, sysno and dramt, where dramt holds the 1-based grid position. Lines with no
        /// sysno go to "MBI" rows; lines with a sysno go to "MBIU" rows. The line rows of an
        /// earlier call are removed first, so a line deleted or moved in the grid leaves no row
        /// behind. An existing matching row is overwritten in place, otherwise a new row is
        /// appended. Any exception ends the whole
        /// pass silently, so grid lines before the failing one stay written and later ones are
        /// skipped.
        /// </summary>
        private void CheckInvTran(DataTable dtSaleU)
        {
            // Two levels of catch are used. The inner catches handle a failed lookup of one line.
            // This outer catch takes everything else, including exceptions raised inside those
            // inner catch blocks, and returns with dtSaleU holding whatever the pass had written
            // up to that point.
            try
            {
                // The gate checks only the current grid row, not every line. If no row is current,
                // CurrentRow is null and this line throws, so the outer catch returns before any
                // old rows are removed. When flag is 1, or the current line's product name cell is
                // null, the table is also left as it was, including its line rows from an earlier
                // pass.
                if (DGVSaleInv.CurrentRow.Cells["ColPrdName"].Value != null && flag != 1)
                {
                    // DataTable.Select returns an array, so removing rows while iterating over it
                    // does not disturb the loop. Rows.Remove takes each row out of the table
                    // outright rather than marking it deleted. Rows with any other M value are
                    // kept.
                    foreach (DataRow oldLine in dtSaleU.Select("M = 'MBI' or M = 'MBIU'"))
                    {
                        dtSaleU.Rows.Remove(oldLine);
                    }
                    // rowNumber runs beside the loop index i and becomes the 1-based dramt key. It
                    // is incremented once per iteration, so after the increment it always equals i
                    // + 1. For example, the third grid line gets dramt "3".
                    int rowNumber = 0;
                    // With an empty grid the loop body never runs. dtSaleU is then left with no
                    // MBI or MBIU rows at all, because they were already removed.
                    if (DGVSaleInv.Rows.Count > 0)
                    {
                        // Every grid row is visited, including one whose cells are all null. Such
                        // a line still produces a row, holding empty texts, "0" strings and zero
                        // amounts.
                        for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
                        {
                            // Each cell is read into a local, with a default used when the cell
                            // value is null. The text cells from box through tax pass through
                            // GlobalClass.ReplaceText before they are stored. The later string
                            // cells are stored exactly as ToString returns them.
                            string boxText = "";
                            if (DGVSaleInv.Rows[i].Cells["ColBox"].Value != null)
                            {
                                boxText = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColBox"].Value.ToString());
                            }
                            // ColExDt is read twice. This copy passes through ReplaceText and is
                            // stored in expmnth. The copy read further down keeps the cell's plain
                            // ToString and is stored in duedt.
                            string expiryText = "";
                            if (DGVSaleInv.Rows[i].Cells["ColExDt"].Value != null)
                            {
                                expiryText = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColExDt"].Value.ToString());
                            }
                            string unitText = "";
                            if (DGVSaleInv.Rows[i].Cells["ColUnit"].Value != null)
                            {
                                unitText = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColUnit"].Value.ToString());
                            }
                            string caseText = "";
                            if (DGVSaleInv.Rows[i].Cells["ColCase"].Value != null)
                            {
                                caseText = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColCase"].Value.ToString());
                            }
                            string looseText = "";
                            if (DGVSaleInv.Rows[i].Cells["ColLoose"].Value != null)
                            {
                                looseText = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColLoose"].Value.ToString());
                            }
                            string sizeText = "";
                            if (DGVSaleInv.Rows[i].Cells["ColSize"].Value != null)
                            {
                                sizeText = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColSize"].Value.ToString());
                            }
                            // The product name is read again for every line here. The gate above
                            // tested only the current row's product name, so a line whose name
                            // cell is null still gets a row, with an empty brnid.
                            string productName = "";
                            if (DGVSaleInv.Rows[i].Cells["ColPrdName"].Value != null)
                            {
                                productName = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColPrdName"].Value.ToString());
                            }
                            string packing = "";
                            if (DGVSaleInv.Rows[i].Cells["ColPacking"].Value != null)
                            {
                                packing = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColPacking"].Value.ToString());
                            }
                            string productCode = "";
                            if (DGVSaleInv.Rows[i].Cells["ColPrdCode"].Value != null)
                            {
                                productCode = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColPrdCode"].Value.ToString());
                            }
                            string taxText = "";
                            if (DGVSaleInv.Rows[i].Cells["ColTax"].Value != null)
                            {
                                taxText = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColTax"].Value.ToString());
                            }
                            // This is the unfiltered copy of the expiry cell, kept separate from
                            // expiryText so that duedt receives the text as it appears in the
                            // grid.
                            string expiryRaw = "";
                            if (DGVSaleInv.Rows[i].Cells["ColExDt"].Value != null)
                            {
                                expiryRaw = DGVSaleInv.Rows[i].Cells["ColExDt"].Value.ToString();
                            }
                            // The type cell is stored in invno. It is trimmed there but not passed
                            // through ReplaceText.
                            string typeText = "";
                            if (DGVSaleInv.Rows[i].Cells["ColType"].Value != null)
                            {
                                typeText = DGVSaleInv.Rows[i].Cells["ColType"].Value.ToString();
                            }
                            decimal purchaseRate = 0;
                            if (!DGVSaleInv.Rows[i].Cells["ColPrate"].Visible && Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColPrate"].Value) == 0)
                            {
                                purchaseRate = 0;
                            }
                            else if (Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColPrate"].Value) != 0)
                            {
                                purchaseRate = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColPrate"].Value);
                            }
                            // MRP follows the same rule as the purchase rate. A zero or null cell
                            // gives 0, and the visibility check does not change the result.
                            decimal mrp = 0;
                            if (!DGVSaleInv.Rows[i].Cells["ColMRP"].Visible && Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColMRP"].Value) == 0)
                            {
                                mrp = 0;
                            }
                            else if (Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColMRP"].Value) != 0)
                            {
                                mrp = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColMRP"].Value);
                            }
                            // The sale rate follows the same zero-or-value rule. It ends up in
                            // fn_sysid.
                            decimal rate = 0;
                            if (!DGVSaleInv.Rows[i].Cells["ColRate"].Visible && Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColRate"].Value) == 0)
                            {
                                rate = 0;
                            }
                            else if (Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColRate"].Value) != 0)
                            {
                                rate = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate"].Value);
                            }
                            // From here on, each rate falls back to purchaseRate, so purchaseRate
                            // must be computed before these blocks. A zero or null ColStkRate
                            // cell, hidden or shown, makes stockRate equal to purchaseRate, and a
                            // nonzero cell takes precedence. With purchaseRate 12.5, a stock rate
                            // cell of 0 stores 12.5, while a cell of 14 stores 14.
                            decimal stockRate = 0;
                            if (!DGVSaleInv.Rows[i].Cells["ColStkRate"].Visible && Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColStkRate"].Value) == 0)
                            {
                                stockRate = purchaseRate;
                            }
                            else if (Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColStkRate"].Value) != 0)
                            {
                                stockRate = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColStkRate"].Value);
                            }
                            else
                            {
                                stockRate = purchaseRate;
                            }
                            // The transfer rate uses the same fallback to purchaseRate as the
                            // stock rate. It is stored in addr2.
                            decimal transferRate = 0;
                            if (!DGVSaleInv.Rows[i].Cells["ColTrnRate"].Visible && Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColTrnRate"].Value) == 0)
                            {
                                transferRate = purchaseRate;
                            }
                            else if (Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColTrnRate"].Value) != 0)
                            {
                                transferRate = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTrnRate"].Value);
                            }
                            else
                            {
                                transferRate = purchaseRate;
                            }
                            // Rate1 uses the same fallback and is stored in invdt. If the purchase
                            // rate cell was itself zero, then all four fallbacks in these blocks
                            // store 0.
                            decimal rate1 = 0;
                            if (!DGVSaleInv.Rows[i].Cells["ColRate1"].Visible && Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColRate1"].Value) == 0)
                            {
                                rate1 = purchaseRate;
                            }
                            else if (Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColRate1"].Value) != 0)
                            {
                                rate1 = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate1"].Value);
                            }
                            else
                            {
                                rate1 = purchaseRate;
                            }
                            // Rate2 uses the same fallback to purchaseRate and is stored in pydis.
                            decimal rate2 = 0;
                            if (!DGVSaleInv.Rows[i].Cells["ColRate2"].Visible && Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColRate2"].Value) == 0)
                            {
                                rate2 = purchaseRate;
                            }
                            else if (Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColRate2"].Value) != 0)
                            {
                                rate2 = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate2"].Value);
                            }
                            else
                            {
                                rate2 = purchaseRate;
                            }
                            // The sale type is converted with Convert.ToInt32. A string with a
                            // fractional part, or any non-numeric string, throws and ends the
                            // pass. A null cell leaves the value at 0.
                            int saleType = 0;
                            if (DGVSaleInv.Rows[i].Cells["ColSType"].Value != null)
                            {
                                saleType = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColSType"].Value);
                            }
                            decimal discount = 0;
                            // Only the discount cell is guarded against an empty string, because
                            // Convert.ToDecimal("") throws. The other numeric cells below are
                            // guarded against null only. An empty-string value in any of them
                            // therefore ends the pass at that line, and every later grid line gets
                            // no row.
                            if (DGVSaleInv.Rows[i].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[i].Cells["ColDisc"].Value.ToString() != "")
                            {
                                discount = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDisc"].Value);
                            }
                            // The discount amount is stored in licno.
                            decimal discountAmount = 0;
                            if (DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value != null)
                            {
                                discountAmount = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value);
                            }
                            // The quantity is stored in invform. The separate clone cell below is
                            // stored in QtyBack.
                            decimal quantity = 0;
                            if (DGVSaleInv.Rows[i].Cells["ColQnty"].Value != null)
                            {
                                quantity = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColQnty"].Value);
                            }
                            // quantityClone is parsed from the cell's text rather than from the
                            // raw value. A non-numeric text still throws and ends the pass.
                            decimal quantityClone = 0;
                            if (DGVSaleInv.Rows[i].Cells["ColQntyClone"].Value != null)
                            {
                                quantityClone = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColQntyClone"].Value.ToString());
                            }
                            // The free quantity is stored in cacr.
                            decimal freeQty = 0;
                            if (DGVSaleInv.Rows[i].Cells["ColFree"].Value != null)
                            {
                                freeQty = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColFree"].Value);
                            }
                            // The line amount is stored in invamt.
                            decimal amount = 0;
                            if (DGVSaleInv.Rows[i].Cells["ColAmount"].Value != null)
                            {
                                amount = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColAmount"].Value);
                            }
                            // rq is written twice to the row, once to tin and once to RQ.
                            decimal rq = 0;
                            if (DGVSaleInv.Rows[i].Cells["ColRQ"].Value != null)
                            {
                                rq = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRQ"].Value);
                            }
                            // The tax id is converted to int and stored in crnote. A fractional or
                            // non-numeric string ends the pass.
                            int taxId = 0;
                            if (DGVSaleInv.Rows[i].Cells["Coltaxid"].Value != null)
                            {
                                taxId = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["Coltaxid"].Value);
                            }
                            // The tax amount is stored in drid.
                            decimal taxAmount = 0;
                            if (DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value != null)
                            {
                                taxAmount = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value);
                            }
                            // The remarks are stored in site, trimmed but not passed through
                            // ReplaceText.
                            string remarks = "";
                            if (DGVSaleInv.Rows[i].Cells["ColRemarks"].Value != null)
                            {
                                remarks = DGVSaleInv.Rows[i].Cells["ColRemarks"].Value.ToString();
                            }
                            // The batch id is stored in vctype. The second batch id below is
                            // stored in batchid1.
                            string batchId = "";
                            if (DGVSaleInv.Rows[i].Cells["ColBatchid"].Value != null)
                            {
                                batchId = DGVSaleInv.Rows[i].Cells["ColBatchid"].Value.ToString();
                            }
                            // The product id is stored in Usrid.
                            int productId = 0;
                            if (DGVSaleInv.Rows[i].Cells["ColPrdid"].Value != null)
                            {
                                productId = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColPrdid"].Value);
                            }
                            // sysRec is stored in sysrec after trimming.
                            string sysRec = "";
                            if (DGVSaleInv.Rows[i].Cells["ColSysrec"].Value != null)
                            {
                                sysRec = DGVSaleInv.Rows[i].Cells["ColSysrec"].Value.ToString();
                            }
                            // The ssysid cell is converted to int and stored in cramt.
                            int ssysId = 0;
                            if (DGVSaleInv.Rows[i].Cells["colSsysid"].Value != null)
                            {
                                ssysId = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["colSsysid"].Value);
                            }
                            // sysNo decides which branch the line takes: empty goes to an MBI row,
                            // and anything else goes to an MBIU row keyed by it. It is not trimmed
                            // here, so a value made only of spaces counts as non-empty. That value
                            // takes the MBIU branch and is then stored trimmed, as an empty sysno.
                            string sysNo = "";
                            if (DGVSaleInv.Rows[i].Cells["ColSysno"].Value != null)
                            {
                                sysNo = DGVSaleInv.Rows[i].Cells["ColSysno"].Value.ToString();
                            }
                            int slNo = 0;
                            if (DGVSaleInv.Rows[i].Cells["ColSlno"].Value != null)
                            {
                                slNo = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColSlno"].Value);
                            }
                            // SlNo1 is kept as text and later stored without Trim.
                            string slNo1 = "";
                            if (DGVSaleInv.Rows[i].Cells["ColSlNo1"].Value != null)
                            {
                                slNo1 = DGVSaleInv.Rows[i].Cells["ColSlNo1"].Value.ToString();
                            }
                            // From here, the string cells default to "0" when null. rateVar and
                            // batchId1 are the exceptions and default to an empty string. These
                            // values are copied as text without parsing, so no format check is
                            // applied to them.
                            string taxOnQty = "0";
                            if (DGVSaleInv.Rows[i].Cells["ColTxOnQty"].Value != null)
                            {
                                taxOnQty = DGVSaleInv.Rows[i].Cells["ColTxOnQty"].Value.ToString();
                            }
                            string taxOnRate = "0";
                            if (DGVSaleInv.Rows[i].Cells["ColTxOnRt"].Value != null)
                            {
                                taxOnRate = DGVSaleInv.Rows[i].Cells["ColTxOnRt"].Value.ToString();
                            }
                            // The tax-after and tax-before discount cells are stored in TxAftDis
                            // and TxBfDis.
                            string taxAfterDisc = "0";
                            if (DGVSaleInv.Rows[i].Cells["ColTxAftDis"].Value != null)
                            {
                                taxAfterDisc = DGVSaleInv.Rows[i].Cells["ColTxAftDis"].Value.ToString();
                            }
                            string taxBeforeDisc = "0";
                            if (DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value != null)
                            {
                                taxBeforeDisc = DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value.ToString();
                            }
                            // The two amount cells here are stored in Sdamt and TdAmt as text.
                            string sdAmt = "0";
                            if (DGVSaleInv.Rows[i].Cells["ColSdamt"].Value != null)
                            {
                                sdAmt = DGVSaleInv.Rows[i].Cells["ColSdamt"].Value.ToString();
                            }
                            string tdAmt = "0";
                            if (DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value != null)
                            {
                                tdAmt = DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value.ToString();
                            }
                            // rateVar is stored in RateVar and defaults to empty rather than "0".
                            string rateVar = "";
                            if (DGVSaleInv.Rows[i].Cells["ColRateVar"].Value != null)
                            {
                                rateVar = DGVSaleInv.Rows[i].Cells["ColRateVar"].Value.ToString();
                            }
                            // The actual rate, closing stock, tax rate and SDisc cells below are
                            // stored as text in the columns that share their names.
                            string actualRate = "0";
                            if (DGVSaleInv.Rows[i].Cells["ColActualRt"].Value != null)
                            {
                                actualRate = DGVSaleInv.Rows[i].Cells["ColActualRt"].Value.ToString();
                            }
                            string closingStock = "0";
                            if (DGVSaleInv.Rows[i].Cells["ColClStk"].Value != null)
                            {
                                closingStock = DGVSaleInv.Rows[i].Cells["ColClStk"].Value.ToString();
                            }
                            string taxRate = "0";
                            if (DGVSaleInv.Rows[i].Cells["ColTxRt"].Value != null)
                            {
                                taxRate = DGVSaleInv.Rows[i].Cells["ColTxRt"].Value.ToString();
                            }
                            string sDisc = "0";
                            if (DGVSaleInv.Rows[i].Cells["ColSDisc"].Value != null)
                            {
                                sDisc = DGVSaleInv.Rows[i].Cells["ColSDisc"].Value.ToString();
                            }
                            // batchId1 defaults to empty when null and is stored in batchid1.
                            string batchId1 = "";
                            if (DGVSaleInv.Rows[i].Cells["ColBatchid1"].Value != null)
                            {
                                batchId1 = DGVSaleInv.Rows[i].Cells["ColBatchid1"].Value.ToString();
                            }
                            // rowNumber counts every grid row, blank ones included, and is at
                            // least 1 from here on. That makes the dramt key equal to the row's
                            // position in the grid. Inserting, deleting or re-sorting grid lines
                            // shifts these positions, so the rows of an earlier pass, kept by
                            // position, were removed above.
                            rowNumber++;
                            // rowNumber is always at least 1 at this point. This branch is
                            // therefore taken exactly when sysNo is empty, and the inner test
                            // below holds for every such line.
                            if (sysNo == "" || rowNumber <= 0)
                            {
                                if (sysNo == "" && rowNumber > 0)
                                {
                                    // Each line follows an update-or-append pattern. An exception
                                    // thrown anywhere in this try, including from the lookup
                                    // itself, sends control to the catch, which appends a fresh
                                    // row.
                                    try
                                    {
                                        // Because sysNo is empty here, the filter reduces to the M
                                        // and dramt tests. The start of the pass removed all MBI
                                        // rows, and each dramt is used once per pass. So when no
                                        // row matches, matchedRows is empty, matchedRows[0] throws
                                        // IndexOutOfRangeException, and the catch appends the line
                                        // instead.
                                        DataRow[] matchedRows = dtSaleU.Select(string.Concat("M = 'MBI' and sysno='", sysNo, "' and dramt='", rowNumber, "' "));
                                        // The column names here do not describe the grid values
                                        // they hold. For example, quantity goes into invform,
                                        // purchase rate into name, stock rate into addr1, MRP into
                                        // town, product name into brnid and remarks into site. Any
                                        // code that reads dtSaleU must use this same mapping.
                                        matchedRows[0]["sysno"] = "";
                                        matchedRows[0]["vctype"] = batchId.Trim();
                                        matchedRows[0]["invno"] = typeText.Trim();
                                        matchedRows[0]["invform"] = quantity.ToString().Trim();
                                        matchedRows[0]["cacr"] = freeQty.ToString().Trim();
                                        matchedRows[0]["fn_sysid"] = rate.ToString().Trim();
                                        matchedRows[0]["name"] = purchaseRate.ToString().Trim();
                                        matchedRows[0]["addr1"] = stockRate.ToString().Trim();
                                        matchedRows[0]["addr2"] = transferRate.ToString().Trim();
                                        matchedRows[0]["town"] = mrp.ToString().Trim();
                                        // The discount is stored twice, in mobile and in discper.
                                        matchedRows[0]["mobile"] = discount.ToString().Trim();
                                        matchedRows[0]["tin"] = rq.ToString().Trim();
                                        matchedRows[0]["licno"] = discountAmount.ToString().Trim();
                                        // Decimal ToString keeps the value's scale and uses the
                                        // current culture's decimal separator. An amount entered
                                        // as 12.50 is therefore stored as "12.50".
                                        matchedRows[0]["invamt"] = amount.ToString().Trim();
                                        matchedRows[0]["crid"] = saleType.ToString().Trim();
                                        matchedRows[0]["crnote"] = taxId.ToString().Trim();
                                        matchedRows[0]["cramt"] = ssysId.ToString().Trim();
                                        matchedRows[0]["drid"] = taxAmount.ToString().Trim();
                                        matchedRows[0]["Usrid"] = productId.ToString().Trim();
                                        matchedRows[0]["brnid"] = productName.Trim();
                                        // dramt is rewritten with the same key value it was
                                        // matched on.
                                        matchedRows[0]["dramt"] = rowNumber.ToString().Trim();
                                        matchedRows[0]["acyear"] = unitText.Trim();
                                        matchedRows[0]["discper"] = discount.ToString().Trim();
                                        // duedt receives the raw expiry text. expmnth, written
                                        // further down, receives the ReplaceText version.
                                        matchedRows[0]["duedt"] = expiryRaw.ToString().Trim();
                                        matchedRows[0]["invdt"] = rate1.ToString().Trim();
                                        matchedRows[0]["pydis"] = rate2.ToString().Trim();
                                        matchedRows[0]["unqbarcd"] = productCode.Trim();
                                        matchedRows[0]["taxdesc"] = taxText.Trim();
                                        matchedRows[0]["prdpack"] = packing.Trim();
                                        matchedRows[0]["sysrec"] = sysRec.ToString().Trim();
                                        matchedRows[0]["TxOnQty"] = taxOnQty.Trim();
                                        matchedRows[0]["TxOnRt"] = taxOnRate.Trim();
                                        matchedRows[0]["TxAftDis"] = taxAfterDisc.Trim();
                                        matchedRows[0]["TxBfDis"] = taxBeforeDisc.Trim();
                                        matchedRows[0]["Sdamt"] = sdAmt.Trim();
                                        matchedRows[0]["TdAmt"] = tdAmt.Trim();
                                        matchedRows[0]["RateVar"] = rateVar.Trim();
                                        matchedRows[0]["ActualRt"] = actualRate.Trim();
                                        matchedRows[0]["ClStk"] = closingStock.Trim();
                                        matchedRows[0]["TxRt"] = taxRate.Trim();
                                        matchedRows[0]["RQ"] = rq.ToString().Trim();
                                        matchedRows[0]["SDisc"] = sDisc.Trim();
                                        matchedRows[0]["QtyBack"] = quantityClone.ToString().Trim();
                                        matchedRows[0]["batchid1"] = batchId1.Trim();
                                        matchedRows[0]["Box"] = boxText.Trim();
                                        matchedRows[0]["Case"] = caseText.Trim();
                                        matchedRows[0]["Loose"] = looseText.Trim();
                                        matchedRows[0]["site"] = remarks.Trim();
                                        // SlNo1, Size and expmnth are stored without Trim, unlike
                                        // the other columns, so any surrounding spaces from the
                                        // grid remain in them.
                                        matchedRows[0]["SlNo1"] = slNo1;
                                        matchedRows[0]["Size"] = sizeText;
                                        matchedRows[0]["expmnth"] = expiryText;
                                    }
                                    catch
                                    {
                                        // NewRow builds the row from the table's schema. An
                                        // unknown column name or a value that does not fit a
                                        // column throws here. That exception is not caught
                                        // locally, so it ends the whole pass through the outer
                                        // catch.
                                        DataRow newRow = dtSaleU.NewRow();
                                        newRow["M"] = "MBI";
                                        // sysno is set to an empty string, as the "sysno=''"
                                        // filter expects.
                                        newRow["sysno"] = "";
                                        // The column mapping here is the same as in the update
                                        // block above. Any change to one block must be made in the
                                        // other two as well.
                                        newRow["vctype"] = batchId.Trim();
                                        newRow["invno"] = typeText.Trim();
                                        newRow["invform"] = quantity.ToString().Trim();
                                        newRow["cacr"] = freeQty.ToString().Trim();
                                        newRow["fn_sysid"] = rate.ToString().Trim();
                                        newRow["name"] = purchaseRate.ToString().Trim();
                                        newRow["addr1"] = stockRate.ToString().Trim();
                                        newRow["addr2"] = transferRate.ToString().Trim();
                                        newRow["town"] = mrp.ToString().Trim();
                                        newRow["mobile"] = discount.ToString().Trim();
                                        newRow["tin"] = rq.ToString().Trim();
                                        newRow["licno"] = discountAmount.ToString().Trim();
                                        newRow["invamt"] = amount.ToString().Trim();
                                        newRow["crid"] = saleType.ToString().Trim();
                                        newRow["crnote"] = taxId.ToString().Trim();
                                        newRow["cramt"] = ssysId.ToString().Trim();
                                        newRow["drid"] = taxAmount.ToString().Trim();
                                        newRow["Usrid"] = productId.ToString().Trim();
                                        newRow["brnid"] = productName.Trim();
                                        // dramt stores the 1-based grid position as text, so the
                                        // next pass could find this row with the dramt='n' filter.
                                        newRow["dramt"] = rowNumber.ToString().Trim();
                                        newRow["acyear"] = unitText.Trim();
                                        newRow["discper"] = discount.ToString().Trim();
                                        newRow["duedt"] = expiryRaw.ToString().Trim();
                                        newRow["invdt"] = rate1.ToString().Trim();
                                        newRow["pydis"] = rate2.ToString().Trim();
                                        newRow["unqbarcd"] = productCode.Trim();
                                        newRow["taxdesc"] = taxText.Trim();
                                        newRow["prdpack"] = packing.Trim();
                                        newRow["sysrec"] = sysRec.ToString().Trim();
                                        newRow["TxOnQty"] = taxOnQty.Trim();
                                        newRow["TxOnRt"] = taxOnRate.Trim();
                                        newRow["TxAftDis"] = taxAfterDisc.Trim();
                                        newRow["TxBfDis"] = taxBeforeDisc.Trim();
                                        newRow["Sdamt"] = sdAmt.Trim();
                                        newRow["TdAmt"] = tdAmt.Trim();
                                        newRow["RateVar"] = rateVar.Trim();
                                        newRow["ActualRt"] = actualRate.Trim();
                                        newRow["ClStk"] = closingStock.Trim();
                                        newRow["TxRt"] = taxRate.Trim();
                                        newRow["RQ"] = rq.ToString().Trim();
                                        newRow["SDisc"] = sDisc.Trim();
                                        newRow["QtyBack"] = quantityClone.ToString().Trim();
                                        newRow["batchid1"] = batchId1.Trim();
                                        newRow["Box"] = boxText.Trim();
                                        newRow["Case"] = caseText.Trim();
                                        newRow["Loose"] = looseText.Trim();
                                        newRow["site"] = remarks.Trim();
                                        newRow["SlNo1"] = slNo1;
                                        newRow["Size"] = sizeText;
                                        newRow["expmnth"] = expiryText;
                                        // Rows.Add appends the row at the end of the table. The
                                        // line rows from this pass therefore follow grid order,
                                        // after any rows with other M values that remain. A
                                        // constraint violation here is handled by the outer catch.
                                        dtSaleU.Rows.Add(newRow);
                                    }
                                }
                            }
                            else
                            {
                                // This follows the same update-or-append pattern as the MBI
                                // branch. The filter also matches on sysNo, which is concatenated
                                // into the expression inside single quotes exactly as it was read,
                                // untrimmed.
                                try
                                {
                                    DataRow[] matchedRows = dtSaleU.Select(string.Concat("M = 'MBIU' and sysno='", sysNo, "' and dramt='", rowNumber, "' "));
                                    // sysNo is written back as it was matched.
                                    matchedRows[0]["sysno"] = sysNo.Trim();
                                    matchedRows[0]["vctype"] = batchId.Trim();
                                    matchedRows[0]["invno"] = typeText.Trim();
                                    matchedRows[0]["invform"] = quantity.ToString().Trim();
                                    matchedRows[0]["cacr"] = freeQty.ToString().Trim();
                                    matchedRows[0]["fn_sysid"] = rate.ToString().Trim();
                                    matchedRows[0]["name"] = purchaseRate.ToString().Trim();
                                    matchedRows[0]["addr1"] = stockRate.ToString().Trim();
                                    matchedRows[0]["addr2"] = transferRate.ToString().Trim();
                                    matchedRows[0]["town"] = mrp.ToString().Trim();
                                    matchedRows[0]["mobile"] = discount.ToString().Trim();
                                    matchedRows[0]["tin"] = rq.ToString().Trim();
                                    matchedRows[0]["licno"] = discountAmount.ToString().Trim();
                                    matchedRows[0]["invamt"] = amount.ToString().Trim();
                                    matchedRows[0]["crid"] = saleType.ToString().Trim();
                                    matchedRows[0]["crnote"] = taxId.ToString().Trim();
                                    matchedRows[0]["cramt"] = ssysId.ToString().Trim();
                                    matchedRows[0]["drid"] = taxAmount.ToString().Trim();
                                    matchedRows[0]["Usrid"] = productId.ToString().Trim();
                                    matchedRows[0]["brnid"] = productName.Trim();
                                    // dramt keeps the line's grid position, so after the pass the
                                    // MBIU and MBI rows together number 1 through the grid row
                                    // count.
                                    matchedRows[0]["dramt"] = rowNumber.ToString().Trim();
                                    matchedRows[0]["acyear"] = unitText.Trim();
                                    matchedRows[0]["discper"] = discount.ToString().Trim();
                                    matchedRows[0]["duedt"] = expiryRaw.ToString().Trim();
                                    matchedRows[0]["invdt"] = rate1.ToString().Trim();
                                    matchedRows[0]["pydis"] = rate2.ToString().Trim();
                                    matchedRows[0]["unqbarcd"] = productCode.Trim();
                                    matchedRows[0]["taxdesc"] = taxText.Trim();
                                    matchedRows[0]["prdpack"] = packing.Trim();
                                    matchedRows[0]["sysrec"] = sysRec.ToString().Trim();
                                    matchedRows[0]["TxOnQty"] = taxOnQty.Trim();
                                    matchedRows[0]["TxOnRt"] = taxOnRate.Trim();
                                    matchedRows[0]["TxAftDis"] = taxAfterDisc.Trim();
                                    matchedRows[0]["TxBfDis"] = taxBeforeDisc.Trim();
                                    matchedRows[0]["Sdamt"] = sdAmt.Trim();
                                    matchedRows[0]["TdAmt"] = tdAmt.Trim();
                                    matchedRows[0]["RateVar"] = rateVar.Trim();
                                    matchedRows[0]["ActualRt"] = actualRate.Trim();
                                    matchedRows[0]["ClStk"] = closingStock.Trim();
                                    matchedRows[0]["TxRt"] = taxRate.Trim();
                                    matchedRows[0]["RQ"] = rq.ToString().Trim();
                                    matchedRows[0]["SDisc"] = sDisc.Trim();
                                    // QtyBack receives the clone quantity, while invform received
                                    // the quantity itself.
                                    matchedRows[0]["QtyBack"] = quantityClone.ToString().Trim();
                                    matchedRows[0]["batchid1"] = batchId1.Trim();
                                    matchedRows[0]["Box"] = boxText.Trim();
                                    matchedRows[0]["Case"] = caseText.Trim();
                                    matchedRows[0]["Loose"] = looseText.Trim();
                                    matchedRows[0]["site"] = remarks.Trim();
                                    matchedRows[0]["SlNo1"] = slNo1;
                                    matchedRows[0]["Size"] = sizeText;
                                    matchedRows[0]["expmnth"] = expiryText;
                                }
                                catch
                                {
                                    // Every grid line that reaches this point gets a new MBIU row
                                    // carrying its own trimmed sysNo. Whatever sysnoGlobal holds,
                                    // the value stored in sysno is the same.
                                    DataRow newRow = dtSaleU.NewRow();
                                    newRow["M"] = "MBIU";
                                    if (sysnoGlobal != 0.ToString() && sysnoGlobal != "")
                                    {
                                        newRow["sysno"] = sysNo.Trim();
                                    }
                                    else
                                    {
                                        newRow["sysno"] = sysNo.Trim();
                                    }
                                    // The remaining columns follow the same mapping as every other
                                    // write block in this method.
                                    newRow["vctype"] = batchId.Trim();
                                    newRow["invno"] = typeText.Trim();
                                    newRow["invform"] = quantity.ToString().Trim();
                                    newRow["cacr"] = freeQty.ToString().Trim();
                                    newRow["fn_sysid"] = rate.ToString().Trim();
                                    newRow["name"] = purchaseRate.ToString().Trim();
                                    newRow["addr1"] = stockRate.ToString().Trim();
                                    newRow["addr2"] = transferRate.ToString().Trim();
                                    newRow["town"] = mrp.ToString().Trim();
                                    newRow["mobile"] = discount.ToString().Trim();
                                    newRow["tin"] = rq.ToString().Trim();
                                    newRow["licno"] = discountAmount.ToString().Trim();
                                    newRow["invamt"] = amount.ToString().Trim();
                                    newRow["crid"] = saleType.ToString().Trim();
                                    newRow["crnote"] = taxId.ToString().Trim();
                                    newRow["cramt"] = ssysId.ToString().Trim();
                                    newRow["drid"] = taxAmount.ToString().Trim();
                                    newRow["Usrid"] = productId.ToString().Trim();
                                    newRow["brnid"] = productName.Trim();
                                    newRow["dramt"] = rowNumber.ToString().Trim();
                                    newRow["acyear"] = unitText.Trim();
                                    newRow["discper"] = discount.ToString().Trim();
                                    newRow["duedt"] = expiryRaw.ToString().Trim();
                                    newRow["invdt"] = rate1.ToString().Trim();
                                    newRow["pydis"] = rate2.ToString().Trim();
                                    newRow["unqbarcd"] = productCode.Trim();
                                    newRow["taxdesc"] = taxText.Trim();
                                    newRow["prdpack"] = packing.Trim();
                                    newRow["sysrec"] = sysRec.ToString().Trim();
                                    newRow["TxOnQty"] = taxOnQty.Trim();
                                    newRow["TxOnRt"] = taxOnRate.Trim();
                                    newRow["TxAftDis"] = taxAfterDisc.Trim();
                                    newRow["TxBfDis"] = taxBeforeDisc.Trim();
                                    newRow["Sdamt"] = sdAmt.Trim();
                                    newRow["TdAmt"] = tdAmt.Trim();
                                    newRow["RateVar"] = rateVar.Trim();
                                    newRow["ActualRt"] = actualRate.Trim();
                                    newRow["ClStk"] = closingStock.Trim();
                                    newRow["TxRt"] = taxRate.Trim();
                                    newRow["RQ"] = rq.ToString().Trim();
                                    newRow["SDisc"] = sDisc.Trim();
                                    newRow["QtyBack"] = quantityClone.ToString().Trim();
                                    newRow["batchid1"] = batchId1.Trim();
                                    newRow["Box"] = boxText.Trim();
                                    newRow["Case"] = caseText.Trim();
                                    newRow["Loose"] = looseText.Trim();
                                    newRow["site"] = remarks.Trim();
                                    newRow["SlNo1"] = slNo1;
                                    newRow["Size"] = sizeText;
                                    // expmnth receives the ReplaceText version of the expiry,
                                    // untrimmed.
                                    newRow["expmnth"] = expiryText;
                                    // After the last grid line, the table holds one MBI or MBIU
                                    // row per grid line, unless an exception ended the pass early.
                                    dtSaleU.Rows.Add(newRow);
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
