/*
 * Turns each line of the purchase-return grid DGV_Purchase into one row of the caller's DataTable
 * dtPurU, storing almost every value as trimmed text in the columns named by the assignments
 * below. CheckInvTran runs only when the form field flag is not 1. It first drops every row whose
 * M is MBI or MBIU, then walks the grid in display order. For each line it reads every cell with a
 * default for null, falls back to the purchase rate for the other rates, computes the line amount
 * and writes one row numbered in dramt. Rows with any other M are left alone, so the table can
 * carry other data beside the lines. dtPurU must already have every column assigned here; a
 * missing one raises an exception that the outer catch swallows, ending the copy at that line.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data.SQLite;
using Microsoft.Office.Interop.Excel;
using System.Linq;
using DataTable = System.Data.DataTable;


namespace Fenlevio.Entry
{
    public partial class PurRtnAllParty : Form
    {
        /// <summary>
        /// Copies every line of DGV_Purchase into dtPurU. Lines whose ColumnId is non-zero are kept
        /// as "MBIU" rows and new lines as "MBI" rows, so the two sets never overwrite each other.
        /// The line rows of an earlier call are removed first, so a line deleted or moved in the
        /// grid leaves no row behind. A matching row is updated in place; if there is no match, a
        /// new row is appended. Any
        /// exception escaping a row stops the loop and is swallowed by the outer catch, so rows
        /// already written stay in dtPurU and later grid rows are not copied.
        /// </summary>
        private void CheckInvTran(DataTable dtPurU)
        {
            // Nothing below is rethrown or reported, so a caller that goes on to save dtPurU
            // cannot tell a full copy from one cut short; only comparing the MBI and MBIU rows
            // left in the table with the grid shows how far the copy got.
            try
            {
                // flag is a form field read on every call; when it equals 1 the method leaves
                // dtPurU as it is, so MBI and MBIU rows written by an earlier call stay, even if
                // the grid has changed since.
                if (flag != 1)
                {
                    // Select returns an array that is separate from the Rows collection, so rows
                    // can be removed while looping over it; a foreach over dtPurU.Rows itself
                    // would throw once the collection changed. Rows whose M holds any other value
                    // stay in place.
                    foreach (DataRow oldLine in dtPurU.Select("M = 'MBI' or M = 'MBIU'"))
                    {
                        // DataRowCollection.Remove is Delete followed by AcceptChanges on that
                        // row, so the row leaves the table at once instead of staying in the
                        // Deleted state; a DataAdapter.Update on dtPurU therefore issues no delete
                        // for these rows.
                        dtPurU.Rows.Remove(oldLine);
                    }
                    // lineNo restarts at zero on every call and rises by one for each grid row, so
                    // a grid of three rows gets dramt "1", "2" and "3".
                    int lineNo = 0;
                    // An empty grid copies no line, and the line rows of earlier calls were
                    // removed above.
                    if (DGV_Purchase.Rows.Count > 0)
                    {
                        int j = 0;
                        // Rows are read in display order. The line number given to each row comes
                        // from this order; the rows of earlier calls, kept by position, were
                        // removed above.
                        for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
                        {
                            // A null cell leaves 0, but only null is tested: a cell holding
                            // DBNull.Value or text that is not a number reaches Convert.ToDecimal
                            // and throws before any row is written for this line, which ends the
                            // whole copy through the outer catch. The same holds for every numeric
                            // cell read below.
                            decimal splDiscAmt = new decimal(0);
                            if (DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value != null)
                            {
                                splDiscAmt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value);
                            }
                            string size = "";
                            // The text cells passed through GlobalClass.ReplaceText (size, expiry
                            // date, product name, pack, code, tax type, mark and the five tax flag
                            // cells) are trimmed again when written; type, batchId, match,
                            // isSaleTax, mfg and vat are not passed through ReplaceText.
                            if (DGV_Purchase.Rows[i].Cells["ColumnSize"].Value != null)
                            {
                                // size is written to acyear.
                                size = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnSize"].Value.ToString());
                            }
                            // isSaleTax, mfg and vat are the only text values written exactly as
                            // the cell's ToString returns them, with neither ReplaceText nor Trim.
                            string isSaleTax = "";
                            if (DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value != null)
                            {
                                isSaleTax = DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value.ToString();
                            }
                            string match = "";
                            if (DGV_Purchase.Rows[i].Cells["ColMatch"].Value != null)
                            {
                                match = DGV_Purchase.Rows[i].Cells["ColMatch"].Value.ToString();
                            }
                            string mfg = "";
                            if (DGV_Purchase.Rows[i].Cells["ColMfg"].Value != null)
                            {
                                mfg = DGV_Purchase.Rows[i].Cells["ColMfg"].Value.ToString();
                            }
                            string vat = "";
                            if (DGV_Purchase.Rows[i].Cells["ColVat"].Value != null)
                            {
                                vat = DGV_Purchase.Rows[i].Cells["ColVat"].Value.ToString();
                            }
                            string expDate = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value != null)
                            {
                                // The expiry text is written to expmnth.
                                expDate = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value.ToString());
                            }
                            string prdName = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnPrdName"].Value != null)
                            {
                                prdName = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnPrdName"].Value.ToString());
                            }
                            string prdPack = "";
                            if (DGV_Purchase.Rows[i].Cells["ColPrdPack"].Value != null)
                            {
                                // prdPack goes to prdpack, prdCode to unqbarcd and prdName to
                                // brnid.
                                prdPack = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColPrdPack"].Value.ToString());
                            }
                            string prdCode = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value != null)
                            {
                                prdCode = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value.ToString());
                            }
                            string taxType = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnTaxType"].Value != null)
                            {
                                // Tax type is trimmed before ReplaceText and again when written,
                                // so both the raw cell text and the ReplaceText result lose
                                // surrounding spaces; it is stored in taxdesc.
                                taxType = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnTaxType"].Value.ToString().Trim());
                            }
                            int nb = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnNB"].Value != null)
                            {
                                // Unlike the other integer cells, this one goes through ToString
                                // first, so Convert.ToInt32 parses text: "3" gives 3, but "",
                                // "3.0" or a decimal 3.0m, whose text is "3.0", throws
                                // FormatException and ends the copy. nb is written to rcvdt.
                                nb = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnNB"].Value.ToString());
                            }
                            string mark = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnMark"].Value != null)
                            {
                                // mark is written to discper.
                                mark = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnMark"].Value.ToString());
                            }
                            string billNo = "";
                            if (txtBillNo.Text != "")
                            {
                                billNo = txtBillNo.Text;
                            }
                            string type = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnType"].Value != null)
                            {
                                type = DGV_Purchase.Rows[i].Cells["ColumnType"].Value.ToString();
                            }
                            // unit, like the rate-on and rate fields further down, defaults to the
                            // text "0" rather than to an empty string when the cell is null; it is
                            // written to UnitId.
                            string unit = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColUnit"].Value != null)
                            {
                                unit = DGV_Purchase.Rows[i].Cells["ColUnit"].Value.ToString();
                            }
                            decimal pRate = new decimal(0);
                            if (!DGV_Purchase.Rows[i].Cells["ColumnPRate"].Visible && (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value) == 0.0))
                            {
                                pRate = new decimal(0);
                            }
                            else if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value) != 0.0)
                            {
                                pRate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value);
                            }
                            decimal mrp = new decimal(0);
                            // MRP follows the same rule as the purchase rate: a zero or empty cell
                            // gives 0, never a value taken from pRate. It is written to town.
                            if (!DGV_Purchase.Rows[i].Cells["ColumnMRP"].Visible && (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value) == 0.0))
                            {
                                mrp = new decimal(0);
                            }
                            else if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value) != 0.0)
                            {
                                mrp = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value);
                            }
                            decimal retRate = new decimal(0);
                            // Return rate is read like MRP, defaulting to 0 and not to pRate; it
                            // is written to fn_sysid.
                            if (!DGV_Purchase.Rows[i].Cells["ColumnRetRate"].Visible && (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRetRate"].Value) == 0.0))
                            {
                                retRate = new decimal(0);
                            }
                            else if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRetRate"].Value) != 0.0)
                            {
                                retRate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRetRate"].Value);
                            }
                            decimal stkRateValue = new decimal(0);
                            decimal stkRate = new decimal(0);
                            // Stock rate falls back to pRate both in the hidden-and-zero branch
                            // and in the final else, so a zero or empty cell gives pRate whether
                            // or not the column is visible. Example: pRate 12.5 with an empty
                            // stock-rate cell gives stkRate 12.5, while a cell holding 11 gives
                            // 11. stkRate is written to addr1.
                            if (!DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Visible && (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value) == 0.0))
                            {
                                stkRate = pRate;
                                stkRateValue = new decimal(0);
                            }
                            else if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value) != 0.0)
                            {
                                stkRate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value);
                                stkRateValue = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value);
                            }
                            else
                            {
                                stkRate = pRate;
                                stkRateValue = new decimal(0);
                            }
                            decimal trRate = new decimal(0);
                            // Transfer rate uses the same fallback to pRate as the stock rate and
                            // is written to addr2.
                            if (!DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Visible && (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value) == 0.0))
                            {
                                trRate = pRate;
                            }
                            else if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value) != 0.0)
                            {
                                trRate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value);
                            }
                            else
                            {
                                trRate = pRate;
                            }
                            decimal rate1 = new decimal(0);
                            // Rate1, Rate2 and Rate3 repeat this fallback one by one; with pRate
                            // 12.5 and cells holding 0, nothing and 14 they come out as 12.5, 12.5
                            // and 14. They are written to invdt, pydis and Rate3.
                            if (!DGV_Purchase.Rows[i].Cells["ColumnRate1"].Visible && (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) == 0.0))
                            {
                                rate1 = pRate;
                            }
                            else if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) != 0.0)
                            {
                                rate1 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value);
                            }
                            else
                            {
                                rate1 = pRate;
                            }
                            decimal rate2 = new decimal(0);
                            if (!DGV_Purchase.Rows[i].Cells["ColumnRate2"].Visible && (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) == 0.0))
                            {
                                rate2 = pRate;
                            }
                            else if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) != 0.0)
                            {
                                rate2 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value);
                            }
                            else
                            {
                                rate2 = pRate;
                            }
                            decimal rate3 = new decimal(0);
                            if (!DGV_Purchase.Rows[i].Cells["ColumnRate3"].Visible && (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value) == 0.0))
                            {
                                rate3 = pRate;
                            }
                            else if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value) != 0.0)
                            {
                                rate3 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value);
                            }
                            else
                            {
                                rate3 = pRate;
                            }
                            int sType = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColSType"].Value != null)
                            {
                                // Convert.ToInt32 on a non-integer number rounds to the nearest
                                // integer, with halves going to the even one, so 2.5 gives 2 and
                                // 3.5 gives 4; text that is not a whole number throws. The same
                                // applies to taxId, sysPrd, id and pSys. sType is written to crid.
                                sType = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColSType"].Value);
                            }
                            decimal discPer = new decimal(0);
                            if (DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value != null)
                            {
                                // Discount percent and discount amount are copied as entered into
                                // mobile and licno; nothing here checks that they agree with each
                                // other or with pRate and qty.
                                discPer = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value);
                            }
                            decimal discAmt = new decimal(0);
                            if (DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value != null)
                            {
                                discAmt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value);
                            }
                            decimal qty = new decimal(0);
                            if (DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value != null)
                            {
                                // An empty quantity gives 0, which in turn makes amount 0 for that
                                // line.
                                qty = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);
                            }
                            decimal free = new decimal(0);
                            if (DGV_Purchase.Rows[i].Cells["ColumnFree"].Value != null)
                            {
                                // free is written to cacr on its own and plays no part in amount.
                                free = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnFree"].Value);
                            }
                            decimal total = new decimal(0);
                            if (DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value != null)
                            {
                                // total is taken from the grid as it stands and written to invamt;
                                // it is not recomputed from amount, discounts or tax.
                                total = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
                            }
                            decimal amount = new decimal(0);
                            // amount is pRate times qty only, without free quantity, discounts or
                            // tax. Example: pRate 12.5 and qty 4 give 50.0, because decimal
                            // multiplication keeps the scale, so tin receives "50.0". Like every
                            // decimal written through ToString, the text follows the current
                            // culture, so a comma separator is possible.
                            amount = pRate * qty;
                            int taxId = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value != null)
                            {
                                // taxId goes to crnote and taxAmt to drid, both as text; taxAmt is
                                // copied from the grid, not worked out from taxId.
                                taxId = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value);
                            }
                            decimal taxAmt = new decimal(0);
                            if (DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value != null)
                            {
                                taxAmt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value);
                            }
                            string batchId = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value != null)
                            {
                                // batchId is written to vctype after Trim, and type to invno.
                                batchId = DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value.ToString();
                            }
                            int sysPrd = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value != null)
                            {
                                // sysPrd goes to Usrid and pSys to cramt.
                                sysPrd = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value);
                            }
                            int id = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnId"].Value != null)
                            {
                                // id chooses the branch below. A non-zero id keeps the line as an
                                // MBIU row matched by sysNo and line number, and zero keeps it as
                                // an MBI row matched by line number alone. It is also written to
                                // sysrec.
                                id = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnId"].Value);
                            }
                            int pSys = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColPSys"].Value != null)
                            {
                                pSys = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColPSys"].Value);
                            }
                            string sysNo = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value != null)
                            {
                                // sysNo is part of the MBIU lookup filter and is written to sys on
                                // appended rows; the update blocks leave sys as it was.
                                sysNo = DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value.ToString();
                            }
                            int slNo = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value != null)
                            {
                                slNo = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value);
                            }
                            decimal sDisc = new decimal(0);
                            if (DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value != null)
                            {
                                sDisc = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value);
                            }
                            string txOnQty = "";
                            if (DGV_Purchase.Rows[i].Cells["ColTxOnQty"].Value != null)
                            {
                                // The five tax flag cells read here go through ReplaceText and are
                                // written to TxOnQty, TxOnRt, TxAftDis, TxBfDis and taxrt.
                                txOnQty = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColTxOnQty"].Value.ToString());
                            }
                            string txOnRt = "";
                            if (DGV_Purchase.Rows[i].Cells["ColTxOnRt"].Value != null)
                            {
                                txOnRt = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColTxOnRt"].Value.ToString());
                            }
                            string txAftDis = "";
                            if (DGV_Purchase.Rows[i].Cells["ColTxAftDis"].Value != null)
                            {
                                txAftDis = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColTxAftDis"].Value.ToString());
                            }
                            string txBfDis = "";
                            if (DGV_Purchase.Rows[i].Cells["ColTxBfDis"].Value != null)
                            {
                                txBfDis = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColTxBfDis"].Value.ToString());
                            }
                            string txRt = "";
                            if (DGV_Purchase.Rows[i].Cells["ColTxRt"].Value != null)
                            {
                                txRt = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColTxRt"].Value.ToString());
                            }
                            string slRtOn = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColSlRtOn"].Value != null)
                            {
                                // The six rate-on cells and the six rate cells that follow are
                                // copied as text with a "0" default and no ReplaceText, then
                                // trimmed into the columns of the same names.
                                slRtOn = DGV_Purchase.Rows[i].Cells["ColSlRtOn"].Value.ToString();
                            }
                            string stkRtOn = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColStkRtOn"].Value != null)
                            {
                                stkRtOn = DGV_Purchase.Rows[i].Cells["ColStkRtOn"].Value.ToString();
                            }
                            string trnRtOn = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColTrnRtOn"].Value != null)
                            {
                                trnRtOn = DGV_Purchase.Rows[i].Cells["ColTrnRtOn"].Value.ToString();
                            }
                            string rt1RtOn = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColRt1RtOn"].Value != null)
                            {
                                rt1RtOn = DGV_Purchase.Rows[i].Cells["ColRt1RtOn"].Value.ToString();
                            }
                            string rt2RtOn = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColRt2RtOn"].Value != null)
                            {
                                rt2RtOn = DGV_Purchase.Rows[i].Cells["ColRt2RtOn"].Value.ToString();
                            }
                            string rt3RtOn = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColRt3RtOn"].Value != null)
                            {
                                rt3RtOn = DGV_Purchase.Rows[i].Cells["ColRt3RtOn"].Value.ToString();
                            }
                            string slRt = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColSlRt"].Value != null)
                            {
                                slRt = DGV_Purchase.Rows[i].Cells["ColSlRt"].Value.ToString();
                            }
                            string stkRt = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColStkRt"].Value != null)
                            {
                                stkRt = DGV_Purchase.Rows[i].Cells["ColStkRt"].Value.ToString();
                            }
                            string trnRt = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColTrnRt"].Value != null)
                            {
                                trnRt = DGV_Purchase.Rows[i].Cells["ColTrnRt"].Value.ToString();
                            }
                            string rt1Rt = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColRt1Rt"].Value != null)
                            {
                                rt1Rt = DGV_Purchase.Rows[i].Cells["ColRt1Rt"].Value.ToString();
                            }
                            string rt2Rt = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColRt2Rt"].Value != null)
                            {
                                rt2Rt = DGV_Purchase.Rows[i].Cells["ColRt2Rt"].Value.ToString();
                            }
                            string rt3Rt = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColRt3Rt"].Value != null)
                            {
                                rt3Rt = DGV_Purchase.Rows[i].Cells["ColRt3Rt"].Value.ToString();
                            }
                            lineNo++;
                            DataRow[] rowArray;
                            DataRow row;
                            if ((id.ToString() != "0") && (lineNo > 0))
                            {
                                try
                                {
                                    // The filter compares sys and dramt with quoted text. When no
                                    // row matches, Select returns an empty array and rowArray[0]
                                    // throws IndexOutOfRangeException. That exception, not a count
                                    // check, sends control to the catch that appends a new row.
                                    rowArray = dtPurU.Select("M = 'MBIU' and sys='" + sysNo + "' and dramt='" + lineNo + "' ");
                                    // qty goes to invform, free to cacr, pRate to name and amount
                                    // to tin. All four write blocks in this method assign each
                                    // value to the same column, so a field added or moved in one
                                    // block must be changed in all four.
                                    rowArray[0]["vctype"] = batchId.Trim();
                                    rowArray[0]["invno"] = type.Trim();
                                    rowArray[0]["invform"] = qty.ToString().Trim();
                                    rowArray[0]["cacr"] = free.ToString().Trim();
                                    rowArray[0]["fn_sysid"] = retRate.ToString().Trim();
                                    rowArray[0]["name"] = pRate.ToString().Trim();
                                    rowArray[0]["addr1"] = stkRate.ToString().Trim();
                                    rowArray[0]["addr2"] = trRate.ToString().Trim();
                                    rowArray[0]["town"] = mrp.ToString().Trim();
                                    rowArray[0]["mobile"] = discPer.ToString().Trim();
                                    rowArray[0]["tin"] = amount.ToString().Trim();
                                    rowArray[0]["licno"] = discAmt.ToString().Trim();
                                    rowArray[0]["invamt"] = total.ToString().Trim();
                                    rowArray[0]["crid"] = sType.ToString().Trim();
                                    rowArray[0]["crnote"] = taxId.ToString().Trim();
                                    rowArray[0]["cramt"] = pSys.ToString().Trim();
                                    rowArray[0]["drid"] = taxAmt.ToString().Trim();
                                    rowArray[0]["Usrid"] = sysPrd.ToString().Trim();
                                    // The column a value lands in is set only by these
                                    // assignments, so read them rather than the column names when
                                    // tracing where a grid value is stored.
                                    rowArray[0]["brnid"] = prdName.Trim();
                                    // dramt is written again with the same lineNo.
                                    rowArray[0]["dramt"] = lineNo.ToString().Trim();
                                    rowArray[0]["acyear"] = size.Trim();
                                    rowArray[0]["discper"] = mark.Trim();
                                    rowArray[0]["rcvdt"] = nb.ToString().Trim();
                                    rowArray[0]["invdt"] = rate1.ToString().Trim();
                                    rowArray[0]["pydis"] = rate2.ToString().Trim();
                                    rowArray[0]["Rate3"] = rate3.ToString().Trim();
                                    rowArray[0]["unqbarcd"] = prdCode.Trim();
                                    rowArray[0]["taxdesc"] = taxType.Trim();
                                    rowArray[0]["prdpack"] = prdPack.Trim();
                                    rowArray[0]["sysrec"] = id.ToString().Trim();
                                    rowArray[0]["taxrt"] = txRt.Trim();
                                    rowArray[0]["TxBfDis"] = txBfDis.Trim();
                                    rowArray[0]["TxAftDis"] = txAftDis.Trim();
                                    rowArray[0]["TxOnRt"] = txOnRt.Trim();
                                    rowArray[0]["TxOnQty"] = txOnQty.Trim();
                                    rowArray[0]["SlRtOn"] = slRtOn.Trim();
                                    rowArray[0]["StkRtOn"] = stkRtOn.Trim();
                                    rowArray[0]["TrnRtOn"] = trnRtOn.Trim();
                                    rowArray[0]["Rt1RtOn"] = rt1RtOn.Trim();
                                    rowArray[0]["Rt2RtOn"] = rt2RtOn.Trim();
                                    rowArray[0]["Rt3RtOn"] = rt3RtOn.Trim();
                                    rowArray[0]["SlRt"] = slRt.Trim();
                                    rowArray[0]["StkRt"] = stkRt.Trim();
                                    rowArray[0]["TrnRt"] = trnRt.Trim();
                                    rowArray[0]["Rt1Rt"] = rt1Rt.Trim();
                                    rowArray[0]["Rt2Rt"] = rt2Rt.Trim();
                                    rowArray[0]["Rt3Rt"] = rt3Rt.Trim();
                                    rowArray[0]["UnitId"] = unit.Trim();
                                    rowArray[0]["expmnth"] = expDate.Trim();
                                    rowArray[0]["IsSaleTx"] = isSaleTax;
                                    // Spldisamt is assigned the decimal itself rather than its
                                    // text, unlike the other numeric values; the column's type
                                    // decides how it is stored.
                                    rowArray[0]["Spldisamt"] = splDiscAmt;
                                    rowArray[0]["Match"] = match.Trim();
                                    rowArray[0]["Mfg"] = mfg;
                                    rowArray[0]["Vat"] = vat;

                                }
                                catch
                                {
                                    // The catch takes any exception from the try, not only the
                                    // empty lookup. If an assignment fails after a row was found,
                                    // that row keeps the values already written, and a second MBIU
                                    // row with the same sys and dramt is appended.
                                    row = dtPurU.NewRow();
                                    // An appended row must set M and sys itself, since no existing
                                    // row supplied them. M is also what the removal step at the
                                    // start of the next call selects on.
                                    row["M"] = "MBIU";
                                    row["sys"] = sysNo;
                                    row["vctype"] = batchId.Trim();
                                    row["invno"] = type.Trim();
                                    row["invform"] = qty.ToString().Trim();
                                    row["cacr"] = free.ToString().Trim();
                                    row["fn_sysid"] = retRate.ToString().Trim();
                                    row["name"] = pRate.ToString().Trim();
                                    row["addr1"] = stkRate.ToString().Trim();
                                    row["addr2"] = trRate.ToString().Trim();
                                    row["town"] = mrp.ToString().Trim();
                                    row["mobile"] = discPer.ToString().Trim();
                                    row["tin"] = amount.ToString().Trim();
                                    row["licno"] = discAmt.ToString().Trim();
                                    row["invamt"] = total.ToString().Trim();
                                    row["crid"] = sType.ToString().Trim();
                                    row["crnote"] = taxId.ToString().Trim();
                                    row["cramt"] = pSys.ToString().Trim();
                                    row["drid"] = taxAmt.ToString().Trim();
                                    row["Usrid"] = sysPrd.ToString().Trim();
                                    row["brnid"] = prdName.Trim();
                                    // dramt holds the line number as text, the same form the
                                    // lookup filter above compares against.
                                    row["dramt"] = lineNo.ToString().Trim();
                                    row["acyear"] = size.Trim();
                                    row["discper"] = mark.Trim();
                                    row["rcvdt"] = nb.ToString().Trim();
                                    row["invdt"] = rate1.ToString().Trim();
                                    row["pydis"] = rate2.ToString().Trim();
                                    row["Rate3"] = rate3.ToString().Trim();
                                    row["unqbarcd"] = prdCode.Trim();
                                    row["taxdesc"] = taxType.Trim();
                                    row["prdpack"] = prdPack.Trim();
                                    // sysrec receives the grid's ColumnId, so an MBIU row always
                                    // has a non-zero sysrec and an MBI row has "0".
                                    row["sysrec"] = id.ToString().Trim();
                                    row["taxrt"] = txRt.Trim();
                                    row["TxBfDis"] = txBfDis.Trim();
                                    row["TxAftDis"] = txAftDis.Trim();
                                    row["TxOnRt"] = txOnRt.Trim();
                                    row["TxOnQty"] = txOnQty.Trim();
                                    row["SlRtOn"] = slRtOn.Trim();
                                    row["StkRtOn"] = stkRtOn.Trim();
                                    row["TrnRtOn"] = trnRtOn.Trim();
                                    row["Rt1RtOn"] = rt1RtOn.Trim();
                                    row["Rt2RtOn"] = rt2RtOn.Trim();
                                    row["Rt3RtOn"] = rt3RtOn.Trim();
                                    row["SlRt"] = slRt.Trim();
                                    row["StkRt"] = stkRt.Trim();
                                    row["TrnRt"] = trnRt.Trim();
                                    row["Rt1Rt"] = rt1Rt.Trim();
                                    row["Rt2Rt"] = rt2Rt.Trim();
                                    row["Rt3Rt"] = rt3Rt.Trim();
                                    row["UnitId"] = unit.Trim();
                                    row["expmnth"] = expDate.Trim();
                                    row["IsSaleTx"] = isSaleTax;
                                    row["Spldisamt"] = splDiscAmt;
                                    row["Match"] = match.Trim();
                                    row["Mfg"] = mfg;
                                    row["Vat"] = vat;
                                    // If dtPurU has a constraint, such as a unique key, that this
                                    // row breaks, Add throws from inside the catch; the exception
                                    // reaches the outer catch and the remaining grid rows are not
                                    // copied.
                                    dtPurU.Rows.Add(row);
                                }
                            }
                            else if ((id.ToString() == "0") && (lineNo > 0))
                            {
                                try
                                {
                                    // The MBI lookup has no sys condition, so any MBI row with
                                    // this line number is taken, whatever its sys holds.
                                    rowArray = dtPurU.Select("M = 'MBI' and dramt='" + lineNo + "'");
                                    // Values and columns here match the MBIU update; only the
                                    // marker and the lookup differ.
                                    rowArray[0]["vctype"] = batchId.Trim();
                                    rowArray[0]["invno"] = type.Trim();
                                    rowArray[0]["invform"] = qty.ToString().Trim();
                                    rowArray[0]["cacr"] = free.ToString().Trim();
                                    rowArray[0]["fn_sysid"] = retRate.ToString().Trim();
                                    rowArray[0]["name"] = pRate.ToString().Trim();
                                    rowArray[0]["addr1"] = stkRate.ToString().Trim();
                                    rowArray[0]["addr2"] = trRate.ToString().Trim();
                                    rowArray[0]["town"] = mrp.ToString().Trim();
                                    rowArray[0]["mobile"] = discPer.ToString().Trim();
                                    rowArray[0]["tin"] = amount.ToString().Trim();
                                    rowArray[0]["licno"] = discAmt.ToString().Trim();
                                    rowArray[0]["invamt"] = total.ToString().Trim();
                                    rowArray[0]["crid"] = sType.ToString().Trim();
                                    rowArray[0]["crnote"] = taxId.ToString().Trim();
                                    rowArray[0]["cramt"] = pSys.ToString().Trim();
                                    rowArray[0]["drid"] = taxAmt.ToString().Trim();
                                    rowArray[0]["Usrid"] = sysPrd.ToString().Trim();
                                    rowArray[0]["brnid"] = prdName.Trim();
                                    rowArray[0]["dramt"] = lineNo.ToString().Trim();
                                    rowArray[0]["acyear"] = size.Trim();
                                    rowArray[0]["discper"] = mark.Trim();
                                    rowArray[0]["rcvdt"] = nb.ToString().Trim();
                                    rowArray[0]["invdt"] = rate1.ToString().Trim();
                                    rowArray[0]["pydis"] = rate2.ToString().Trim();
                                    rowArray[0]["Rate3"] = rate3.ToString().Trim();
                                    rowArray[0]["unqbarcd"] = prdCode.Trim();
                                    rowArray[0]["taxdesc"] = taxType.Trim();
                                    rowArray[0]["prdpack"] = prdPack.Trim();
                                    rowArray[0]["sysrec"] = id.ToString().Trim();
                                    rowArray[0]["taxrt"] = txRt.Trim();
                                    rowArray[0]["TxBfDis"] = txBfDis.Trim();
                                    rowArray[0]["TxAftDis"] = txAftDis.Trim();
                                    rowArray[0]["TxOnRt"] = txOnRt.Trim();
                                    rowArray[0]["TxOnQty"] = txOnQty.Trim();
                                    rowArray[0]["SlRtOn"] = slRtOn.Trim();
                                    rowArray[0]["StkRtOn"] = stkRtOn.Trim();
                                    rowArray[0]["TrnRtOn"] = trnRtOn.Trim();
                                    rowArray[0]["Rt1RtOn"] = rt1RtOn.Trim();
                                    rowArray[0]["Rt2RtOn"] = rt2RtOn.Trim();
                                    rowArray[0]["Rt3RtOn"] = rt3RtOn.Trim();
                                    rowArray[0]["SlRt"] = slRt.Trim();
                                    rowArray[0]["StkRt"] = stkRt.Trim();
                                    rowArray[0]["TrnRt"] = trnRt.Trim();
                                    rowArray[0]["Rt1Rt"] = rt1Rt.Trim();
                                    rowArray[0]["Rt2Rt"] = rt2Rt.Trim();
                                    rowArray[0]["Rt3Rt"] = rt3Rt.Trim();
                                    rowArray[0]["UnitId"] = unit.Trim();
                                    rowArray[0]["expmnth"] = expDate.Trim();
                                    rowArray[0]["IsSaleTx"] = isSaleTax;
                                    rowArray[0]["Spldisamt"] = splDiscAmt;
                                    rowArray[0]["Match"] = match.Trim();
                                    rowArray[0]["Mfg"] = mfg;
                                    rowArray[0]["Vat"] = vat;

                                }
                                catch
                                {
                                    // As in the MBIU branch, any exception from the try lands
                                    // here, including a failed column assignment on a row that was
                                    // found.
                                    row = dtPurU.NewRow();
                                    row["M"] = "MBI";
                                    // A new MBI row still records sysNo in sys; it is an empty
                                    // string when the grid's ColumnSysno cell is null.
                                    row["sys"] = sysNo;
                                    row["vctype"] = batchId.Trim();
                                    row["invno"] = type.Trim();
                                    row["invform"] = qty.ToString().Trim();
                                    row["cacr"] = free.ToString().Trim();
                                    row["fn_sysid"] = retRate.ToString().Trim();
                                    row["name"] = pRate.ToString().Trim();
                                    row["addr1"] = stkRate.ToString().Trim();
                                    row["addr2"] = trRate.ToString().Trim();
                                    row["town"] = mrp.ToString().Trim();
                                    row["mobile"] = discPer.ToString().Trim();
                                    row["tin"] = amount.ToString().Trim();
                                    row["licno"] = discAmt.ToString().Trim();
                                    row["invamt"] = total.ToString().Trim();
                                    row["crid"] = sType.ToString().Trim();
                                    row["crnote"] = taxId.ToString().Trim();
                                    row["cramt"] = pSys.ToString().Trim();
                                    row["drid"] = taxAmt.ToString().Trim();
                                    row["Usrid"] = sysPrd.ToString().Trim();
                                    row["brnid"] = prdName.Trim();
                                    row["dramt"] = lineNo.ToString().Trim();
                                    row["acyear"] = size.Trim();
                                    row["discper"] = mark.Trim();
                                    row["rcvdt"] = nb.ToString().Trim();
                                    row["invdt"] = rate1.ToString().Trim();
                                    row["pydis"] = rate2.ToString().Trim();
                                    row["Rate3"] = rate3.ToString().Trim();
                                    row["unqbarcd"] = prdCode.Trim();
                                    row["taxdesc"] = taxType.Trim();
                                    row["prdpack"] = prdPack.Trim();
                                    row["sysrec"] = id.ToString().Trim();
                                    row["taxrt"] = txRt.Trim();
                                    row["TxBfDis"] = txBfDis.Trim();
                                    row["TxAftDis"] = txAftDis.Trim();
                                    row["TxOnRt"] = txOnRt.Trim();
                                    row["TxOnQty"] = txOnQty.Trim();
                                    row["SlRtOn"] = slRtOn.Trim();
                                    row["StkRtOn"] = stkRtOn.Trim();
                                    row["TrnRtOn"] = trnRtOn.Trim();
                                    row["Rt1RtOn"] = rt1RtOn.Trim();
                                    row["Rt2RtOn"] = rt2RtOn.Trim();
                                    row["Rt3RtOn"] = rt3RtOn.Trim();
                                    row["SlRt"] = slRt.Trim();
                                    row["StkRt"] = stkRt.Trim();
                                    row["TrnRt"] = trnRt.Trim();
                                    row["Rt1Rt"] = rt1Rt.Trim();
                                    row["Rt2Rt"] = rt2Rt.Trim();
                                    row["Rt3Rt"] = rt3Rt.Trim();
                                    row["UnitId"] = unit.Trim();
                                    row["expmnth"] = expDate.Trim();
                                    row["IsSaleTx"] = isSaleTax;
                                    row["Spldisamt"] = splDiscAmt;
                                    row["Match"] = match.Trim();
                                    row["Mfg"] = mfg;
                                    row["Vat"] = vat;
                                    // As in the MBIU branch, an exception from Add or from a
                                    // missing column leaves this catch and ends the loop through
                                    // the outer catch.
                                    dtPurU.Rows.Add(row);
                                }
                            }
                            j++;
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
