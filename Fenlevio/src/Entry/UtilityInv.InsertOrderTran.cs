/*
 * Turns one row of the DGVSaleInv grid into an ordertran record. insertToOrdtran reads the row's
 * cells into locals, recomputes the gross, discount, tax and line amounts, and writes those
 * results back into the row. It then updates, deletes or inserts the matching ordertran row
 * through GlobalClassSqlSev.Sqlcon. The form flag CopyToSaleReturn switches the read-in to
 * sale-return mode, which negates the stored amounts and forces the sale type to 8. Rows that
 * already carry a ColSysrec take the update-or-delete path; rows without one are inserted only for
 * sale types 1 and 8, and the new identity is written back into ColSysrec.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using MySql.Data.MySqlClient;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class UtilityInv : Form
    {
        /// <summary>
        /// Reads, recomputes and saves the grid row at rowindx, which must be a valid index into
        /// DGVSaleInv.Rows. A null cell keeps the default set beside it, while a cell holding text
        /// that is not a number makes its Convert call throw. The method stops before any database
        /// work when the batch check fails. It also returns right after the update-or-delete of an
        /// existing record, and after any sale-type 1 save attempt.
        /// </summary>
        private void insertToOrdtran(int rowindx)
        {
            int i = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["ColSlno"].Value != null)
            {
                // i starts as the grid's serial number; both insert paths replace it with rowindx
                // + 1 before it is written to slno.
                i = Convert.ToInt32(DGVSaleInv.Rows[rowindx].Cells["ColSlno"].Value);
            }
            // The unit later divides the rate, so it defaults to 1 rather than 0; an explicit 0 is
            // also turned back into 1 before that division.
            decimal rowUnit = 1m;
            if (DGVSaleInv.Rows[rowindx].Cells["ColUnit"].Value != null)
            {
                rowUnit = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColUnit"].Value);
            }
            string p = "0";
            string r = "0";
            string s = "0";
            // p, r, s and chlAdjSysId are never changed in this method, so stkdis, shq, shf and
            // chladjsysid are written as '0' wherever they appear.
            string chlAdjSysId = "0";
            int rowBatchId = 0;
            // A batch id that is explicitly 0 stops the save with a message. A missing or empty
            // batch cell leaves rowBatchId at 0 and continues.
            if (DGVSaleInv.Rows[rowindx].Cells["ColBatchid"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColBatchid"].Value.ToString() != "")
            {
                // rowBatchId only feeds this zero check; the batchid column is later filled from
                // rowSysPrd, the ColSysprd value.
                rowBatchId = Convert.ToInt32(DGVSaleInv.Rows[rowindx].Cells["ColBatchid"].Value.ToString());
                if (rowBatchId == 0)
                {
                    // rowindx + 1 gives the user a one-based row number, so index 4 is reported as
                    // row 5.
                    MessageBox.Show("Blank Batch Should Not Allowed.Check Row " + (rowindx + 1));
                    return;
                }
            }
            int rowSysPrd = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["ColSysprd"].Value != null)
            {
                rowSysPrd = Convert.ToInt32(DGVSaleInv.Rows[rowindx].Cells["ColSysprd"].Value.ToString());
            }
            string rowHsnCode = "";
            if (DGVSaleInv.Rows[rowindx].Cells["ColHsn"].Value != null)
            {
                rowHsnCode = DGVSaleInv.Rows[rowindx].Cells["ColHsn"].Value.ToString();
            }
            string rowStkGrpId = "0";
            if (DGVSaleInv.Rows[rowindx].Cells["ColStkgrpid"].Value != null)
            {
                rowStkGrpId = DGVSaleInv.Rows[rowindx].Cells["ColStkgrpid"].Value.ToString();
            }
            string rowBatchNo = "";
            if (DGVSaleInv.Rows[rowindx].Cells["ColType"].Value != null)
            {
                rowBatchNo = DGVSaleInv.Rows[rowindx].Cells["ColType"].Value.ToString();
            }
            string rowExpMonth = "";
            if (DGVSaleInv.Rows[rowindx].Cells["ColExDt"].Value != null)
            {
                rowExpMonth = DGVSaleInv.Rows[rowindx].Cells["ColExDt"].Value.ToString();
            }
            string rowPrdBarcode = "";
            if (DGVSaleInv.Rows[rowindx].Cells["ColPrdCode"].Value != null)
            {
                rowPrdBarcode = DGVSaleInv.Rows[rowindx].Cells["ColPrdCode"].Value.ToString();
            }
            decimal rowRate = 0m;
            if (DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value != null)
            {
                rowRate = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColRate"].Value);
            }
            decimal rowQty = 0m;
            if (DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value != null)
            {
                rowQty = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColQnty"].Value);
            }
            int rowStype = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value != null)
            {
                // Outside return mode the sale type comes from the cell. In return mode any
                // non-null cell is replaced by 8, so such a row takes the sale-type 8 paths below.
                // A null cell leaves the type at 0 in both modes.
                if (!CopyToSaleReturn)
                {
                    rowStype = Convert.ToInt32(DGVSaleInv.Rows[rowindx].Cells["ColStype"].Value);
                }
                else if (CopyToSaleReturn)
                {
                    rowStype = 8;
                }
            }
            decimal rowMrp = 0m;
            if (DGVSaleInv.Rows[rowindx].Cells["ColMRP"].Value != null)
            {
                rowMrp = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColMRP"].Value);
            }
            decimal rowAmount = 0m;
            if (DGVSaleInv.Rows[rowindx].Cells["ColAmount"].Value != null)
            {
                if (!CopyToSaleReturn)
                {
                   
                    // TaxCalculation runs on this row before ColAmount is read, so rowAmount holds
                    // the cell value as it stands after that call.
                    TaxCalculation(rowindx);
                    rowAmount = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColAmount"].Value);
                }
                else if (CopyToSaleReturn)
                {
                    // In return mode the stored amounts are negated as they are read, so a
                    // ColAmount of 250 becomes -250. The same holds for the tax, the discount
                    // percents and the discount amounts below.
                    rowAmount = 0m - Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColAmount"].Value);
                }
            }
            decimal rowTaxAmt = 0m;
            if (DGVSaleInv.Rows[rowindx].Cells["ColTaxamt"].Value != null)
            {
                if (!CopyToSaleReturn)
                {
                    rowTaxAmt = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColTaxamt"].Value);
                }
                else if (CopyToSaleReturn)
                {
                    rowTaxAmt = 0m - Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColTaxamt"].Value);
                }
            }
            decimal rowDiscPer = 0m;
            // ColDisc treats both null and empty text as no discount, while ColDiscAmt, ColSdamt
            // and ColTdAmt below only test for null.
            if (DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value == null || DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value.ToString() == "")
            {
                rowDiscPer = 0m;
            }
            else
            {
                if (!CopyToSaleReturn)
                {
                    rowDiscPer = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value);
                }
                else if (CopyToSaleReturn)
                {
                    rowDiscPer = 0m - Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColDisc"].Value);
                }
            }
            decimal rowDiscAmt = 0m;
            if (DGVSaleInv.Rows[rowindx].Cells["ColDiscAmt"].Value == null)
            {
                rowDiscAmt = 0m;
            }
            else
            {
                if (!CopyToSaleReturn)
                {
                    rowDiscAmt = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColDiscAmt"].Value);
                }
                else if (CopyToSaleReturn)
                {
                    rowDiscAmt = 0m - Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColDiscAmt"].Value);
                }
            }
            decimal rowSdAmt = 0m;
            if (DGVSaleInv.Rows[rowindx].Cells["ColSdamt"].Value == null)
            {
                rowSdAmt = 0m;
            }
            else
            {
                if (!CopyToSaleReturn)
                {
                    rowSdAmt = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColSdamt"].Value);
                }
                else if (CopyToSaleReturn)
                {
                    rowSdAmt = 0m - Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColSdamt"].Value);
                }
            }
            decimal rowTdAmt = 0m;
            if (DGVSaleInv.Rows[rowindx].Cells["ColTdAmt"].Value == null)
            {
                rowTdAmt = 0m;
            }
            else
            {
                if (!CopyToSaleReturn)
                {
                    rowTdAmt = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColTdAmt"].Value);
                }
                else if (CopyToSaleReturn)
                {
                    rowTdAmt = 0m - Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColTdAmt"].Value);
                }
            }
            decimal rowSDiscPer = 0m;
            if (DGVSaleInv.Rows[rowindx].Cells["ColSDisc"].Value == null)
            {
                rowSDiscPer = 0m;
            }
            else
            {
                if (!CopyToSaleReturn && DGVSaleInv.Rows[rowindx].Cells["ColSDisc"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColSDisc"].Value.ToString() != "")
                {
                    rowSDiscPer = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColSDisc"].Value);
                }
                else if (CopyToSaleReturn)
                {
                    rowSDiscPer = 0m - Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColSDisc"].Value);
                }
            }
            decimal rowFreeQty = 0m;
            if (DGVSaleInv.Rows[rowindx].Cells["ColFree"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColFree"].Value.ToString() != "")
            {
                rowFreeQty = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColFree"].Value);
            }
            string rowRemarks = "";
            // Remarks are taken from the grid only when GlobalClass.AllowSaleAddNote is set;
            // otherwise an empty string is saved.
            if (GlobalClass.AllowSaleAddNote)
            {
                if (DGVSaleInv.Rows[rowindx].Cells["ColRemarks"].Value != null)
                {
                    rowRemarks = DGVSaleInv.Rows[rowindx].Cells["ColRemarks"].Value.ToString();
                }
            }
            string rowSysRec = "0";
            // rowSysRec keeps "0" when the cell is null or empty, and otherwise holds the cell
            // text.
            if (DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value.ToString() != "")
            {
                rowSysRec = DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value.ToString();
            }
            int rowFnSysId = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["colSsysid"].Value != null && DGVSaleInv.Rows[rowindx].Cells["colSsysid"].Value.ToString() != "")
            {
                rowFnSysId = Convert.ToInt32(DGVSaleInv.Rows[rowindx].Cells["colSsysid"].Value);
            }
            decimal rowActualRate = 0m;
            int rowRateVar = 0;
            if (DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value != null)
            {
                rowActualRate = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColActualRt"].Value);
            }
            if (DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value != null)
            {
                rowRateVar = Convert.ToInt32(DGVSaleInv.Rows[rowindx].Cells["ColRateVar"].Value);
            }
            // Coltaxid is read with no null test; Convert.ToInt32 turns a null cell value into 0.
            int rowTaxId = Convert.ToInt32(DGVSaleInv.Rows[rowindx].Cells["Coltaxid"].Value);
            decimal grossAmt = 0m;
            if (DGVSaleInv.Rows[rowindx].Cells["ColRQ"].Value != null)
            {
                if (!CopyToSaleReturn)
                {
                    // This value is replaced by the recomputation of grossAmt further down before
                    // it is ever used.
                    grossAmt = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColRQ"].Value);
                }
                else if (CopyToSaleReturn)
                {
                    grossAmt = 0m - Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColRQ"].Value);
                }
            }
            int taxMode = 1;
            // cmbsale picks the tax mode: index 0 gives mode 1 and index 1 gives mode 2, and any
            // other index keeps mode 1.
            if (cmbsale.SelectedIndex == 0)
            {
                taxMode = 1;
            }
            else if (cmbsale.SelectedIndex == 1)
            {
                taxMode = 2;
            }
            decimal taxRatePct = 0m;
            if (DGVSaleInv.Rows[rowindx].Cells["ColTxRt"].Value != null && DGVSaleInv.Rows[rowindx].Cells["ColTxRt"].Value.ToString() != "")
            {
                taxRatePct = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColTxRt"].Value);
            }
            // Guards the division by rowUnit in the gross calculation. With a unit cell of 0, rate
            // 40 and quantity 3 give 120 instead of a DivideByZeroException.
            if (rowUnit == 0m)
            {
                rowUnit = 1m;
            }
            decimal secondDiscAmt = 0m;
            decimal thirdDiscAmt = 0m;
            decimal taxableValue = 0m;
            decimal halfTax = 0m;
            decimal lineAmount = 0m;
            decimal firstDiscAmt = 0m;
            decimal secondDiscPer = 0m;
            decimal thirdDiscPer = 0m;
            // Gross is the per-unit rate times the quantity: rate 60, unit 2 and quantity 5 give
            // 60 / 2 * 5 = 150. The free quantity plays no part in any value.
            grossAmt = rowRate / rowUnit * rowQty;
            if (rowDiscPer != 0m)
            {
                // The first discount is a percentage of gross, so 10 percent of 150 is 15.
                firstDiscAmt = grossAmt * (rowDiscPer / 100m);
            }
            if (secondDiscPer != 0m)
            {
                // Each further discount is taken on what remains after the earlier ones, so the
                // discounts compound rather than add.
                secondDiscAmt = (grossAmt - firstDiscAmt) * secondDiscPer / 100m;
            }
            if (thirdDiscPer != 0m)
            {
                thirdDiscAmt = (grossAmt - secondDiscAmt - firstDiscAmt) * thirdDiscPer / 100m;
            }
            // The taxable value is the rate per unit times the quantity, as taxcal takes it (grossAmt is that already).
            taxableValue = rowRate / rowUnit * rowQty;
            // Discounts come off the taxable value; with the figures above, 150 - 15 leaves 135.
            taxableValue -= firstDiscAmt + secondDiscAmt + thirdDiscAmt;
            // The rate cell is doubled before use, so a cell of 9 is treated as 18 percent. The
            // result is then halved into halfTax, and that half goes into both ColCgst and
            // ColSgst.
            taxRatePct *= 2m;
            if (taxMode == 1)
            {
                if (taxRatePct != 0m)
                {
                    // Mode 1 treats the taxable value as already including tax and extracts that
                    // tax: 118 at 18 percent gives 118 * 100 / 118 = 100, times 0.18 = 18, halved
                    // to 9.
                    halfTax = taxableValue * 100m / (100m + taxRatePct) * (taxRatePct / 100m) / 2m;
                }
            }
            else if (taxMode == 2)
            {
                if (taxRatePct != 0m)
                {
                    // Mode 2 adds tax on top: 135 at 18 percent gives 24.3, halved to 12.15.
                    halfTax = taxableValue * (taxRatePct / 100m) / 2m;
                }
            }
            if (taxMode == 2)
            {
                // Only mode 2 adds the full tax (both halves) to the line amount, for example 135
                // + 24.3 = 159.3. In mode 1 the line amount is the discounted value, which already
                // carries the tax.
                lineAmount = grossAmt - (firstDiscAmt + secondDiscAmt + thirdDiscAmt) + halfTax * 2m;
            }
            else
            {
                lineAmount = grossAmt - (firstDiscAmt + secondDiscAmt + thirdDiscAmt);
            }
            // Sale types 8 and 11 show every computed figure with a negative sign. The computation
            // works on rate and quantity, which are not negated in return mode, so it yields
            // positive values that are flipped only here.
            if (rowStype == 8 || rowStype == 11)
            {
                DGVSaleInv.Rows[rowindx].Cells["ColDiscAmt"].Value = Convert.ToDouble(0m - firstDiscAmt);
                DGVSaleInv.Rows[rowindx].Cells["ColSdamt"].Value = Convert.ToDouble(0m - secondDiscAmt);
                DGVSaleInv.Rows[rowindx].Cells["ColTdAmt"].Value = Convert.ToDouble(0m - thirdDiscAmt);
                DGVSaleInv.Rows[rowindx].Cells["ColRQ"].Value = Convert.ToDouble(0m - grossAmt);
                DGVSaleInv.Rows[rowindx].Cells["ColTaxamt"].Value = Convert.ToDouble(0m - halfTax);
                // ColNetAmt is the discounted value before any tax is added.
                DGVSaleInv.Rows[rowindx].Cells["ColNetAmt"].Value = Convert.ToDouble(0m - (grossAmt - (firstDiscAmt + secondDiscAmt + thirdDiscAmt)));
                DGVSaleInv.Rows[rowindx].Cells["ColAmount"].Value = Convert.ToDouble(0m - lineAmount);
            }
            else
            {
                DGVSaleInv.Rows[rowindx].Cells["ColDiscAmt"].Value = Convert.ToDouble(firstDiscAmt);
                DGVSaleInv.Rows[rowindx].Cells["ColSdamt"].Value = Convert.ToDouble(secondDiscAmt);
                DGVSaleInv.Rows[rowindx].Cells["ColTdAmt"].Value = Convert.ToDouble(thirdDiscAmt);
                DGVSaleInv.Rows[rowindx].Cells["ColRQ"].Value = Convert.ToDouble(grossAmt);
                DGVSaleInv.Rows[rowindx].Cells["ColTaxamt"].Value = Convert.ToDouble(halfTax);
                DGVSaleInv.Rows[rowindx].Cells["ColNetAmt"].Value = Convert.ToDouble(grossAmt - (firstDiscAmt + secondDiscAmt + thirdDiscAmt));
                DGVSaleInv.Rows[rowindx].Cells["ColAmount"].Value = Convert.ToDouble(lineAmount);
            }
            // In mode 2, ColAmount is written again as text from the same sum as lineAmount,
            // replacing the value the branch above stored for this row.
            if (taxMode == 2)
            {
                DGVSaleInv.Rows[rowindx].Cells["ColCgst"].Value = halfTax.ToString();
                DGVSaleInv.Rows[rowindx].Cells["ColSgst"].Value = halfTax.ToString();
                DGVSaleInv.Rows[rowindx].Cells["ColAmount"].Value = (grossAmt - (firstDiscAmt + secondDiscAmt + thirdDiscAmt) + halfTax * 2m).ToString();
            }
            else if (taxMode == 1)
            {
                DGVSaleInv.Rows[rowindx].Cells["ColCgst"].Value = halfTax.ToString();
                DGVSaleInv.Rows[rowindx].Cells["ColSgst"].Value = halfTax.ToString();
            }
            // The two tax values saved to the table are read back from the cells just filled, so
            // they hold halfTax converted from text. Because taxMode is always 1 or 2, both cells
            // have been set by this point.
            decimal sgst = 0m;
            if (DGVSaleInv.Rows[rowindx].Cells["ColSgst"].Value != null)
            {
                sgst = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["ColSgst"].Value);
            }
            decimal cgst = 0m;
            if (DGVSaleInv.Rows[rowindx].Cells["Colcgst"].Value != null)
            {
                cgst = Convert.ToDecimal(DGVSaleInv.Rows[rowindx].Cells["Colcgst"].Value);
            }
            // A row that already has a saved record id takes this path and never reaches the
            // insert code; it ends at the return below whatever the quantities are.
            if (DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value != null && Convert.ToInt32(DGVSaleInv.Rows[DGVSaleInv.CurrentRow.Index].Cells["ColSysrec"].Value) > 0)
            {
                // A positive quantity plus free quantity rewrites the stored record with the
                // figures. A total of exactly zero deletes the record, and a negative total
                // changes nothing.
                if (rowQty + rowFreeQty > 0m)
                {
                    // Text fields go in as parameters while the numbers are joined into the SQL
                    // text. The quantity passes through dbo.l2q together with the unit, batchid
                    // receives rowSysPrd, and rq receives the recomputed grossAmt.
                    SqlCommand sqlCommand = new SqlCommand("Update ordertran set  stkgrpid=@stkgrpid, unitid='" + rowUnit + "',remarks=@remarks,rq='" + grossAmt + "',stype='" + rowStype + "', batchno=@batchno,hsncode=@hsncode,qty= dbo.l2q(" + rowQty + "," + rowUnit + ",3),retrate=" + rowRate + ",mrp=" + rowMrp + ",disamnt =" + rowDiscAmt + ",disper=" + rowDiscPer + ",amt=" + rowAmount + " ,batchid=" + rowSysPrd + ",taxid='" + rowTaxId + "',fn_sysid='" + rowFnSysId + "',usrdt=getdate(),sqper='" + rowSDiscPer + "',sqamt='" + rowSdAmt + "',spldisamt='" + rowTdAmt + "',taxsuf='" + cgst + "',saltax='" + sgst + "',RateVar='" + rowRateVar + "',ActualRt='" + rowActualRate + "',slmid=@slmid,expmnth=@expmnth,prdbarcd=@prdbarcd,moddt=getdate(),macaddr=@macaddr where sysrec=@sysrec", GlobalClassSqlSev.Sqlcon);
                    // A null source is replaced by an empty string because AddWithValue with null
                    // would leave the parameter without a value when the command runs.
                    sqlCommand.Parameters.AddWithValue("@slmid", (object)slmidGlobal ?? string.Empty);
                    sqlCommand.Parameters.AddWithValue("@macaddr", (object)GlobalClass.MacAddrLocal ?? string.Empty);
                    sqlCommand.Parameters.AddWithValue("@stkgrpid", rowStkGrpId);
                    sqlCommand.Parameters.AddWithValue("@remarks", rowRemarks);
                    sqlCommand.Parameters.AddWithValue("@batchno", rowBatchNo);
                    sqlCommand.Parameters.AddWithValue("@hsncode", rowHsnCode);
                    sqlCommand.Parameters.AddWithValue("@expmnth", rowExpMonth);
                    sqlCommand.Parameters.AddWithValue("@prdbarcd", rowPrdBarcode);
                    sqlCommand.Parameters.AddWithValue("@sysrec", DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value.ToString());
                    // CommandTimeout is in seconds, so this allows up to 6000 seconds.
                    sqlCommand.CommandTimeout = 6000;
                    sqlCommand.ExecuteNonQuery();
                }
                else if (rowQty + rowFreeQty == 0m)
                {
                    SqlCommand sqlCommand = new SqlCommand("delete ordertran where sysrec=@sysrec;", GlobalClassSqlSev.Sqlcon);
                    sqlCommand.Parameters.AddWithValue("@sysrec", DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value.ToString());
                    sqlCommand.CommandTimeout = 6000;
                    sqlCommand.ExecuteNonQuery();
                }
                return;
            }
            // Only rows with no record id are inserted here; sale types other than 1 and 8 reach
            // the end of the method with nothing written.
            if (DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value == null || DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value.ToString() == "")
            {
                
                // The invoice date from txtInvDt is formatted by GlobalClass.MM_DD_YYYY and saved
                // in chldt.
                string astrDt = GlobalClass.MM_DD_YYYY(txtInvDt);
                if (rowStype == 1)
                {
                    string cmdText = "";
                    // A sale-type 1 row is saved only when quantity plus free quantity is above
                    // zero; otherwise nothing is written and the method returns.
                    if (rowQty + rowFreeQty > 0m)
                    {
                        // The serial number is the one-based grid position, so row index 0 is
                        // saved as slno 1.
                        i = rowindx + 1;
                        if (DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value == null || DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value.ToString() == "" || DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value.ToString() == "0")
                        {
                            // disamnt, sqamt, spldisamt and othtax take the values read from the
                            // cells at the top of the method, not the figures just written back
                            // into those cells; rq takes the recomputed grossAmt. The batch ends
                            // with SELECT SCOPE_IDENTITY(), so ExecuteScalar returns the identity
                            // of the new ordertran row.
                            cmdText = "insert into ordertran (stkgrpid,batchno,hsncode,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,othtax,remarks,RateVar,ActualRt,slmid,unitid,expmnth,chldt,chladjsysid,prdbarcd,moddt,macaddr,stkdis,shq,shf,taxsuf,saltax) values (@stkgrpid,@batchno,@hsncode,dbo.l2q(" + rowQty + "," + rowUnit + ",3),'" + rowRate + "'," + GlobalClass.GlobalUserID + "," + rowMrp + "," + rowDiscAmt + "," + rowAmount + ",@sysno,'" + rowStype + "'," + rowTaxId + "," + i + "," + rowSysPrd + "," + rowDiscPer + "," + rowFreeQty + ",'" + grossAmt + "','" + rowFnSysId + "'," + GlobalClass.GlobalBrID + ",'" + rowSDiscPer + "','" + rowSdAmt + "','" + rowTdAmt + "',getdate(),'" + rowTaxAmt + "',@remarks,'" + rowRateVar + "','" + rowActualRate + "',@slmid,'" + rowUnit + "',@expmnth,@chldt,'" + chlAdjSysId + "',@prdbarcd,getdate(),@macaddr,'" + p + "','" + r + "','" + s + "','" + cgst + "','" + sgst + "');select SCOPE_IDENTITY() as astId";
                            SqlCommand sqlCommand2 = new SqlCommand(cmdText, GlobalClassSqlSev.Sqlcon);
                            sqlCommand2.Parameters.AddWithValue("@sysno", (object)OrdIdGlobal ?? string.Empty);
                            sqlCommand2.Parameters.AddWithValue("@slmid", (object)slmidGlobal ?? string.Empty);
                            sqlCommand2.Parameters.AddWithValue("@chldt", (object)astrDt ?? string.Empty);
                            sqlCommand2.Parameters.AddWithValue("@macaddr", (object)GlobalClass.MacAddrLocal ?? string.Empty);
                            sqlCommand2.Parameters.AddWithValue("@stkgrpid", rowStkGrpId);
                            sqlCommand2.Parameters.AddWithValue("@batchno", rowBatchNo);
                            sqlCommand2.Parameters.AddWithValue("@hsncode", rowHsnCode);
                            sqlCommand2.Parameters.AddWithValue("@remarks", rowRemarks);
                            sqlCommand2.Parameters.AddWithValue("@expmnth", rowExpMonth);
                            sqlCommand2.Parameters.AddWithValue("@prdbarcd", rowPrdBarcode);
                            // The query text is left in the shared GlobalClass.GlobalQry field
                            // after this call.
                            GlobalClass.GlobalQry = cmdText;
                            // This insert sets no CommandTimeout, so the SqlCommand default of 30
                            // seconds applies.
                            object obj = sqlCommand2.ExecuteScalar();
                            // Storing the new identity in ColSysrec gives the row a record id for
                            // the next time it is processed.
                            DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value = obj.ToString();
                        }
                        else
                        {
                            // This update is keyed on rowSysRec, the ColSysrec value captured earlier.
                            // Here that value is "0" whenever this branch runs.
                            cmdText = "update ordertran set stkgrpid=@stkgrpid,batchno=@batchno,hsncode=@hsncode,qty=dbo.l2q(" + rowQty + "," + rowUnit + ",3),retrate='" + rowRate + "',Usrid=" + GlobalClass.GlobalUserID + ",mrp=" + rowMrp + ",disamnt=" + rowDiscAmt + ",amt=" + rowAmount + ",sysno=@sysno,stype='" + rowStype + "',taxid=" + rowTaxId + ",slno=" + i + ",batchid=" + rowSysPrd + ",disper=" + rowDiscPer + ",free=" + rowFreeQty + ",rq='" + grossAmt + "',fn_sysid='" + rowFnSysId + "',sqper='" + rowSDiscPer + "',sqamt='" + rowSdAmt + "',spldisamt='" + rowTdAmt + "',usrdt=getdate(), taxsuf='" + cgst + "',saltax='" + sgst + "',remarks=@remarks,RateVar='" + rowRateVar + "',ActualRt='" + rowActualRate + "',slmid=@slmid,unitid='" + rowUnit + "',expmnth=@expmnth,chldt=@chldt,chladjsysid='" + chlAdjSysId + "',prdbarcd=@prdbarcd,moddt=getdate(),macaddr=@macaddr,stkdis='" + p + "',shq='" + r + "',shf='" + s + "' where sysrec=@sysrec;";
                            SqlCommand sqlCommand2 = new SqlCommand(cmdText, GlobalClassSqlSev.Sqlcon);
                            sqlCommand2.Parameters.AddWithValue("@sysno", (object)OrdIdGlobal ?? string.Empty);
                            sqlCommand2.Parameters.AddWithValue("@slmid", (object)slmidGlobal ?? string.Empty);
                            sqlCommand2.Parameters.AddWithValue("@chldt", (object)astrDt ?? string.Empty);
                            sqlCommand2.Parameters.AddWithValue("@macaddr", (object)GlobalClass.MacAddrLocal ?? string.Empty);
                            sqlCommand2.Parameters.AddWithValue("@stkgrpid", rowStkGrpId);
                            sqlCommand2.Parameters.AddWithValue("@batchno", rowBatchNo);
                            sqlCommand2.Parameters.AddWithValue("@hsncode", rowHsnCode);
                            sqlCommand2.Parameters.AddWithValue("@remarks", rowRemarks);
                            sqlCommand2.Parameters.AddWithValue("@expmnth", rowExpMonth);
                            sqlCommand2.Parameters.AddWithValue("@prdbarcd", rowPrdBarcode);
                            // This command takes the same parameters as the insert above, plus
                            // @sysrec for the where clause.
                            sqlCommand2.Parameters.AddWithValue("@sysrec", rowSysRec);
                            GlobalClass.GlobalQry = cmdText;
                            sqlCommand2.ExecuteNonQuery();
                        }
                    }
                    return;
                }
                if (rowStype == 8)
                {
                    // Sale-type 8 rows, including return-mode rows whose ColStype cell is set, are
                    // inserted whatever the quantity, without the zero check of the type 1 path.
                    i = rowindx + 1;
                    // Compared with the type 1 insert, this one leaves out the shq and shf
                    // columns; the other columns and values match.
                    string cmdText = "insert into ordertran (stkgrpid,batchno,hsncode,qty,retrate,Usrid,mrp,disamnt,amt,sysno,stype,taxid,slno,batchid,disper,free,rq,fn_sysid,brnid,sqper,sqamt,spldisamt,usrdt,othtax,remarks,RateVar,ActualRt,slmid,unitid,expmnth,chldt,chladjsysid,prdbarcd,moddt,macaddr,stkdis,taxsuf,saltax) values (@stkgrpid,@batchno,@hsncode,dbo.l2q(" + rowQty + "," + rowUnit + ",3),'" + rowRate + "'," + GlobalClass.GlobalUserID + "," + rowMrp + "," + rowDiscAmt + "," + rowAmount + ",@sysno,'" + rowStype + "'," + rowTaxId + "," + i + "," + rowSysPrd + "," + rowDiscPer + "," + rowFreeQty + ",'" + grossAmt + "','" + rowFnSysId + "'," + GlobalClass.GlobalBrID + ",'" + rowSDiscPer + "','" + rowSdAmt + "','" + rowTdAmt + "',getdate(),'" + rowTaxAmt + "',@remarks,'" + rowRateVar + "','" + rowActualRate + "',@slmid,'" + rowUnit + "',@expmnth,@chldt,'" + chlAdjSysId + "',@prdbarcd,getdate(),@macaddr,'" + p + "','" + cgst + "','" + sgst + "');select SCOPE_IDENTITY() as astId";
                    SqlCommand sqlCommand2 = new SqlCommand(cmdText, GlobalClassSqlSev.Sqlcon);
                    sqlCommand2.Parameters.AddWithValue("@sysno", (object)OrdIdGlobal ?? string.Empty);
                    sqlCommand2.Parameters.AddWithValue("@slmid", (object)slmidGlobal ?? string.Empty);
                    sqlCommand2.Parameters.AddWithValue("@chldt", (object)astrDt ?? string.Empty);
                    sqlCommand2.Parameters.AddWithValue("@macaddr", (object)GlobalClass.MacAddrLocal ?? string.Empty);
                    sqlCommand2.Parameters.AddWithValue("@stkgrpid", rowStkGrpId);
                    sqlCommand2.Parameters.AddWithValue("@batchno", rowBatchNo);
                    sqlCommand2.Parameters.AddWithValue("@hsncode", rowHsnCode);
                    sqlCommand2.Parameters.AddWithValue("@remarks", rowRemarks);
                    sqlCommand2.Parameters.AddWithValue("@expmnth", rowExpMonth);
                    sqlCommand2.Parameters.AddWithValue("@prdbarcd", rowPrdBarcode);
                    sqlCommand2.CommandTimeout = 6000;
                    // The identity from SCOPE_IDENTITY() goes straight into ColSysrec, and unlike
                    // the type 1 insert, this path leaves GlobalClass.GlobalQry unchanged.
                    DGVSaleInv.Rows[rowindx].Cells["ColSysrec"].Value = sqlCommand2.ExecuteScalar().ToString();
                    
                }
            }
        }
    }
}
