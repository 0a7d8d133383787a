/*
 * Copies each line of the DGV_Purchase grid into the caller's dtPurU table, either updating the
 * table row that already holds that line or appending a new one. For every grid row it reads the
 * cells into locals, where a null cell becomes zero, an empty string or the text "0", and it
 * derives the rate fields, letting the stock, transfer and three level rates fall back to the
 * purchase rate when they are zero. A running 1-based counter j gives each line its position key.
 * A non-zero ColumnId selects rows marked "MBIU" matched on sys and position, and a zero ColumnId
 * selects rows marked "MBI" matched on position alone. When the lookup finds nothing, indexing the
 * empty result throws, and the catch appends a new row carrying the marker, sys and the same
 * values; nothing runs when the form's flag field equals 1.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft;
using Excel = Microsoft.Office.Interop.Excel;
using DevComponents.DotNetBar;
using Fenlevio.Reports;
using Ionic.Zip;
namespace Fenlevio.Entry
{
    public partial class PurchaseRtn : System.Windows.Forms.Form
    { 
        /// <summary>
        /// Works in place on dtPurU and returns nothing. The table must already have every column
        /// named below, because both the update and the append paths assign them by name. Grid rows
        /// are matched to table rows by their position in the grid, so reordering the grid changes
        /// which table row each line updates.
        /// </summary>
        private void CheckInvTran(DataTable dtPurU)
        {
                // The whole sync is skipped when flag is 1; any other value, including 0, lets it
                // run.
                if (flag != 1)
                {
                    // j counts the grid rows handled so far and becomes the dramt key. It is
                    // declared outside the loop so it keeps growing from row to row.
                    int j = 0;
                    // An empty grid leaves dtPurU untouched.
                    if (DGV_Purchase.Rows.Count > 0)
                    {
                        int i = 0;
                        // Each pass reads one grid row completely into locals before touching the
                        // table. Any conversion error in this reading phase happens outside the
                        // try blocks below, so it leaves the method rather than being caught.
                        for (i = 0; i < DGV_Purchase.Rows.Count; i++)
                        {  

                            // A null cell leaves the special discount amount at 0. A non-null
                            // value that Convert.ToDecimal cannot read throws here.
                            decimal SplDisAmt = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value != null)
                            {
                                SplDisAmt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value);
                            }
                            // Some text cells, like this one, pass through GlobalClass.ReplaceText
                            // before storage, while others such as ColIsSaleTax, ColMatch, ColMfg
                            // and ColVat are taken as their raw ToString text.
                            string Acyear = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnSize"].Value != null)
                            {
                                Acyear = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnSize"].Value.ToString());
                            }
                            // Kept untrimmed; it is written to IsSaleTx exactly as read.
                            string TaxOnline = "";
                            if (DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value != null)
                            {
                                TaxOnline = DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value.ToString();
                            }
                            string Match = "";
                            if (DGV_Purchase.Rows[i].Cells["ColMatch"].Value != null)
                            {
                                Match = DGV_Purchase.Rows[i].Cells["ColMatch"].Value.ToString();
                            }
                            // Stored in Mfg without Trim, unlike most other text fields.
                            string ManuF = "";
                            if (DGV_Purchase.Rows[i].Cells["ColMfg"].Value != null)
                            {
                                ManuF = DGV_Purchase.Rows[i].Cells["ColMfg"].Value.ToString();
                            }
                            // Stored in Vat without Trim.
                            string TaxVat = "";
                            if (DGV_Purchase.Rows[i].Cells["ColVat"].Value != null)
                            {
                                TaxVat = DGV_Purchase.Rows[i].Cells["ColVat"].Value.ToString();
                            }
                            string ExDT = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value != null)
                            {
                                ExDT = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value.ToString());
                            }
                            string BrnId = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnPrdName"].Value != null)
                            {
                                BrnId = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnPrdName"].Value.ToString());
                            }
                            string Prdpack = "";
                            if (DGV_Purchase.Rows[i].Cells["ColPrdPack"].Value != null)
                            {
                                Prdpack = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColPrdPack"].Value.ToString());
                            }
                            string Unqbarcd = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value != null)
                            {
                                Unqbarcd = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value.ToString());
                            }
                            string Taxdesc = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnTaxType"].Value != null)
                            {
                                Taxdesc = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnTaxType"].Value.ToString());
                            }
                            // The value is turned into text and then parsed as an integer, so a
                            // cell holding "12" works, while text such as "12.5" or an empty
                            // string makes Convert.ToInt32 throw.
                            int RcvDt = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnNB"].Value != null)
                            {
                                RcvDt = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnNB"].Value.ToString());
                            }
                            string DiscPer = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnMark"].Value != null)
                            {
                                DiscPer = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnMark"].Value.ToString());
                            }
                            // Taken from the bill number text box, not from the grid, so every row
                            // reads the same value.
                            string InvForm = "";
                            if (txtBillNo.Text != "")
                            {
                                InvForm = txtBillNo.Text;
                            }
                            string InvNo = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnType"].Value != null)
                            {
                                InvNo = DGV_Purchase.Rows[i].Cells["ColumnType"].Value.ToString();
                            }

                            // Unit defaults to the text "0" rather than an empty string when the
                            // cell is null.
                            string UnitId = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColUnit"].Value != null)
                            {
                                UnitId = DGV_Purchase.Rows[i].Cells["ColUnit"].Value.ToString();
                            }
                            decimal colname = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnPRate"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value) == 0)
                            {
                                colname = 0;
                            }
                            else
                            {
                                // Only a non-zero value is copied; a shown column holding 0 keeps
                                // the initial 0.
                                if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value) != 0)
                                {
                                    colname = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value);
                                }
                            }
                            // The MRP follows the same rule as the purchase rate: the cell value
                            // when non-zero, otherwise 0. It has no fallback to colname.
                            decimal ColMRP = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnMRP"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value) == 0)
                            {
                                ColMRP = 0;
                            }
                            else
                            {
                                if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value) != 0)
                                {
                                    ColMRP = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value);
                                }
                            }
                            // Same rule again for the rate read from ColumnReRate, which ends up
                            // in the fn_sysid column.
                            decimal ColReRate = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnReRate"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value) == 0)
                            {
                                ColReRate = 0;
                            }
                            else
                            {
                                if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value) != 0)
                                {
                                    ColReRate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value);
                                }
                            }
                            // Two values come from the stock rate cell. ColementCR falls back to
                            // the purchase rate when the cell is zero, and ColementTra falls back
                            // to 0. With ColumnStkRate empty and a purchase rate of 12.50,
                            // ColementCR is 12.50 and ColementTra is 0; with a stock rate of 11,
                            // both are 11. This step must come after colname is set.
                            decimal ColementTra = 0;
                            decimal ColementCR = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value) == 0)
                            {
                                ColementCR = colname;
                                ColementTra = 0;
                            }
                            else
                            {
                                // Reached when the column is visible, or hidden but non-zero; a
                                // zero here takes the same fallback as the hidden-and-zero branch.
                                if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value) != 0)
                                {
                                    ColementCR = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value);
                                    ColementTra = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value);
                                }
                                else
                                {
                                    ColementCR = colname;
                                    ColementTra = 0;
                                }
                            }
                            // Transfer-style rate from ColumnTrRate. A zero or empty cell is
                            // replaced by the purchase rate, so with no entry and colname 12.50,
                            // Outlet becomes 12.50. It is stored in addr2.
                            decimal Outlet = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value) == 0)
                            {
                                Outlet = colname;
                            }
                            else
                            {
                                if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value) != 0)
                                {
                                    Outlet = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value);
                                }
                                else
                                {
                                    Outlet = colname;
                                }
                            }
                            // The three level rates repeat the transfer-rate rule: the cell value
                            // when non-zero, otherwise colname. They are stored in invdt, pydis
                            // and Rate3.
                            decimal Lvl1 = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnRate1"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) == 0)
                            {
                                Lvl1 = colname;
                            }
                            else
                            {
                                if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) != 0)
                                {
                                    Lvl1 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value);
                                }
                                else
                                {
                                    Lvl1 = colname;
                                }
                            }
                            // Second level rate, same fallback to colname; stored in pydis.
                            decimal Lvl2 = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnRate2"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) == 0)
                            {
                                Lvl2 = colname;
                            }
                            else
                            {
                                if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) != 0)
                                {
                                    Lvl2 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value);
                                }
                                else
                                {
                                    Lvl2 = colname;
                                }
                            }
                            // Third level rate, same fallback to colname; stored in Rate3.
                            decimal Lvl3 = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnRate3"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value) == 0)
                            {
                                Lvl3 = colname;
                            }
                            else
                            {
                                if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value) != 0)
                                {
                                    Lvl3 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value);
                                }
                                else
                                {
                                    Lvl3 = colname;
                                }
                            }

                            // Convert.ToInt32 on the cell object throws for values it cannot
                            // convert, for example text with a decimal part.
                            int SalTyp = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColSType"].Value != null)
                            {
                                SalTyp = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColSType"].Value);
                            }


                            // The discount percent from ColumnDiscp is stored in the mobile
                            // column, and the discount amount from ColumnDiscAmt below is stored
                            // in licno.
                            decimal DiscR = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value != null)
                            {
                                DiscR = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value);
                            }
                            decimal DiscA = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value != null)
                            {
                                DiscA = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value);
                            }
                            // Quantity; together with colname it gives InvAmt. It is stored in
                            // invform.
                            decimal Qty = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value != null)
                            {
                                Qty = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);

                            }
                            decimal Free = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnFree"].Value != null)
                            {
                                Free = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnFree"].Value);
                            }
                            // The grid's row total is copied as read into invamt; it is not
                            // recomputed from the rate and quantity.
                            decimal Cramt = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value != null)
                            {
                                Cramt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
                            }
                            // InvAmt is the purchase rate times quantity, before any discount or
                            // tax. For example, 12.50 × 4 gives 50.00, which is written as text to
                            // the tin column. Because colname is 0 when the rate cell is zero,
                            // InvAmt is then 0 for any quantity.
                            decimal InvAmt = 0;
                            InvAmt = colname * Qty;
                            int TaxType = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value != null)
                            {
                                TaxType = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value);
                            }
                            // Read from ColumnTaxAmt and stored in drid.
                            decimal TaxPer = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value != null)
                            {
                                TaxPer = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value);
                            }
                            string BatchId = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value != null)
                            {
                                BatchId = DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value.ToString();
                            }
                            // Read from ColumnSysprd and written to the table's Usrid column,
                            // while the local Usrid below goes to sysrec.
                            int SystemName = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value != null)
                            {
                                SystemName = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value);
                            }
                            // This id picks the branch below: non-zero uses the "MBIU" rows
                            // matched on sys, and zero or an empty cell uses the "MBI" rows.
                            int Usrid = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnId"].Value != null)
                            {
                                Usrid = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnId"].Value);
                            }
                            int Inctypeid = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColPSys"].Value != null)
                            {
                                Inctypeid = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColPSys"].Value);
                            }

                            // Part of the lookup key on the "MBIU" path, and set on a newly added
                            // row in both paths.
                            string Sys = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value != null)
                            {
                                Sys = DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value.ToString();
                            }

                            // This local dramt holds the ColumnSlNo value; the table's dramt
                            // column is written from j instead.
                            int dramt = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value != null)
                            {
                                dramt = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value);
                            }

                            decimal SplDiscPer = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value != null)
                            {
                                SplDiscPer = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value);
                            }
                            string TxOnQty = "";
                            if (DGV_Purchase.Rows[i].Cells["ColTxOnQty"].Value != null)
                            {
                                TxOnQty = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColTxOnQty"].Value.ToString());
                            }
                            string TxOnRt = "";
                            if (DGV_Purchase.Rows[i].Cells["ColTxOnRt"].Value != null)
                            {
                                TxOnRt = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColTxOnRt"].Value.ToString());
                            }
                            string TxAftDis = "";
                            if (DGV_Purchase.Rows[i].Cells["ColTxAftDis"].Value != null)
                            {
                                TxAftDis = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColTxAftDis"].Value.ToString());
                            }
                            string TxBfDis = "";
                            if (DGV_Purchase.Rows[i].Cells["ColTxBfDis"].Value != null)
                            {
                                TxBfDis = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColTxBfDis"].Value.ToString());
                            }
                            string TaxRt = "";
                            if (DGV_Purchase.Rows[i].Cells["ColTxRt"].Value != null)
                            {
                                TaxRt = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColTxRt"].Value.ToString());
                            }
                            // The rate-on and rate settings that follow default to the text "0"
                            // rather than an empty string when their cells are null, and they are
                            // copied to same-named table columns.
                            string SlRtOn = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColSlRtOn"].Value != null)
                            {
                                SlRtOn = DGV_Purchase.Rows[i].Cells["ColSlRtOn"].Value.ToString();
                            }
                            string StkRtOn = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColStkRtOn"].Value != null)
                            {
                                StkRtOn = DGV_Purchase.Rows[i].Cells["ColStkRtOn"].Value.ToString();
                            }
                            string TrnRtOn = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColTrnRtOn"].Value != null)
                            {
                                TrnRtOn = DGV_Purchase.Rows[i].Cells["ColTrnRtOn"].Value.ToString();
                            }
                            string Rt1RtOn = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColRt1RtOn"].Value != null)
                            {
                                Rt1RtOn = DGV_Purchase.Rows[i].Cells["ColRt1RtOn"].Value.ToString();
                            }
                            string Rt2RtOn = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColRt2RtOn"].Value != null)
                            {
                                Rt2RtOn = DGV_Purchase.Rows[i].Cells["ColRt2RtOn"].Value.ToString();
                            }
                            string Rt3RtOn = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColRt3RtOn"].Value != null)
                            {
                                Rt3RtOn = DGV_Purchase.Rows[i].Cells["ColRt3RtOn"].Value.ToString();
                            }
                            string SlRt = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColSlRt"].Value != null)
                            {
                                SlRt = DGV_Purchase.Rows[i].Cells["ColSlRt"].Value.ToString();
                            }
                            string StkRt = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColStkRt"].Value != null)
                            {
                                StkRt = DGV_Purchase.Rows[i].Cells["ColStkRt"].Value.ToString();
                            }
                            string TrnRt = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColTrnRt"].Value != null)
                            {
                                TrnRt = DGV_Purchase.Rows[i].Cells["ColTrnRt"].Value.ToString();
                            }
                            string Rt1Rt = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColRt1Rt"].Value != null)
                            {
                                Rt1Rt = DGV_Purchase.Rows[i].Cells["ColRt1Rt"].Value.ToString();
                            }
                            string Rt2Rt = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColRt2Rt"].Value != null)
                            {
                                Rt2Rt = DGV_Purchase.Rows[i].Cells["ColRt2Rt"].Value.ToString();
                            }
                            string Rt3Rt = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColRt3Rt"].Value != null)
                            {
                                Rt3Rt = DGV_Purchase.Rows[i].Cells["ColRt3Rt"].Value.ToString();
                            }

                            // j is incremented before the lookup, so the first grid row uses key
                            // 1, the second key 2, and so on. After this line j is at least 1, so
                            // the j > 0 test holds for every row and only Usrid decides the
                            // branch.
                            j = j + 1;


                            // Holds the new row built in either catch block.
                            DataRow dr22;
                            // Comparing the text of Usrid with "0" gives the same result as
                            // comparing the integer with 0.
                            if ((Usrid.ToString() != "0") && (j > 0))
                            {
                                try
                                {
                                    // The filter is a DataTable expression. Single quotes in Sys
                                    // are doubled so that a value such as O'Neil stays inside the
                                    // quoted literal, and j is compared as quoted text, for
                                    // example dramt='3' for the third grid row.
                                    string sq = "M = 'MBIU' and sys='" + Sys.Replace("'", "''") + "' and " + "dramt=" + "'" + j + "' ";
                                    // Select returns every match, possibly none. Only the first
                                    // one is updated, so any further rows with the same marker,
                                    // sys and position are left as they were.
                                    DataRow[] datarow = dtPurU.Select(sq);
                                    // With no match, indexing the empty array throws
                                    // IndexOutOfRangeException, and the catch adds a new row
                                    // instead. Any other exception thrown inside this try also
                                    // leads to the catch.
                                    datarow[0]["vctype"] = BatchId.Trim();
                                    datarow[0]["invno"] = InvNo.Trim();
                                    // Grid values go to table columns whose names differ from the
                                    // grid's: quantity to invform, free quantity to cacr, the
                                    // ColumnReRate rate to fn_sysid and the purchase rate to name.
                                    // The mapping must match the catch block below and the "MBI"
                                    // path, so a change to one has to be repeated in all four
                                    // places.
                                    datarow[0]["invform"] = Qty.ToString().Trim();
                                    datarow[0]["cacr"] = Free.ToString().Trim();
                                    datarow[0]["fn_sysid"] = ColReRate.ToString().Trim();
                                    datarow[0]["name"] = colname.ToString().Trim();
                                    // The stock rate with its colname fallback goes to addr1, the
                                    // transfer rate to addr2 and the MRP to town.
                                    datarow[0]["addr1"] = ColementCR.ToString().Trim();
                                    datarow[0]["addr2"] = Outlet.ToString().Trim();
                                    datarow[0]["town"] = ColMRP.ToString().Trim();
                                    datarow[0]["mobile"] = DiscR.ToString().Trim();
                                    datarow[0]["tin"] = InvAmt.ToString().Trim();
                                    datarow[0]["licno"] = DiscA.ToString().Trim();
                                    datarow[0]["invamt"] = Cramt.ToString().Trim();
                                    // SalTyp goes to crid, the tax id to crnote and the ColPSys
                                    // value to cramt.
                                    datarow[0]["crid"] = SalTyp.ToString().Trim();
                                    datarow[0]["crnote"] = TaxType.ToString().Trim();
                                    datarow[0]["cramt"] = Inctypeid.ToString().Trim();
                                    datarow[0]["drid"] = TaxPer.ToString().Trim();
                                    // The table's Usrid column takes SystemName from ColumnSysprd,
                                    // while the grid's ColumnId value is written to sysrec two
                                    // dozen lines below.
                                    datarow[0]["Usrid"] = SystemName.ToString().Trim();
                                    datarow[0]["brnid"] = BrnId.Trim();
                                    // Rewrites the key with the same j it was found by, so the row
                                    // stays matched to this grid position.
                                    datarow[0]["dramt"] = j.ToString().Trim();
                                    datarow[0]["acyear"] = Acyear.Trim();
                                    datarow[0]["discper"] = DiscPer.Trim();
                                    datarow[0]["rcvdt"] = RcvDt.ToString().Trim();
                                    // The three level rates are written to invdt, pydis and Rate3
                                    // in that order.
                                    datarow[0]["invdt"] = Lvl1.ToString().Trim();
                                    datarow[0]["pydis"] = Lvl2.ToString().Trim();
                                    datarow[0]["Rate3"] = Lvl3.ToString().Trim();
                                    datarow[0]["unqbarcd"] = Unqbarcd.Trim();
                                    datarow[0]["taxdesc"] = Taxdesc.Trim();
                                    datarow[0]["prdpack"] = Prdpack.Trim();
                                    // sysrec receives the ColumnId value that decided this branch.
                                    datarow[0]["sysrec"] = Usrid.ToString().Trim();
                                    datarow[0]["taxrt"] = TaxRt.Trim();
                                    datarow[0]["TxBfDis"] = TxBfDis.Trim();
                                    datarow[0]["TxAftDis"] = TxAftDis.Trim();
                                    datarow[0]["TxOnRt"] = TxOnRt.Trim();
                                    datarow[0]["TxOnQty"] = TxOnQty.Trim();
                                    datarow[0]["SlRtOn"] = SlRtOn.Trim();
                                    datarow[0]["StkRtOn"] = StkRtOn.Trim();
                                    datarow[0]["TrnRtOn"] = TrnRtOn.Trim();
                                    datarow[0]["Rt1RtOn"] = Rt1RtOn.Trim();
                                    datarow[0]["Rt2RtOn"] = Rt2RtOn.Trim();
                                    datarow[0]["Rt3RtOn"] = Rt3RtOn.Trim();
                                    datarow[0]["SlRt"] = SlRt.Trim();
                                    datarow[0]["StkRt"] = StkRt.Trim();
                                    datarow[0]["TrnRt"] = TrnRt.Trim();
                                    datarow[0]["Rt1Rt"] = Rt1Rt.Trim();
                                    datarow[0]["Rt2Rt"] = Rt2Rt.Trim();
                                    datarow[0]["Rt3Rt"] = Rt3Rt.Trim();
                                    datarow[0]["UnitId"] = UnitId.Trim();
                                    // The value from ColumnExDt is stored in expmnth.
                                    datarow[0]["expmnth"] = ExDT.Trim();
                                    // IsSaleTx, Mfg and Vat take the raw strings, and Spldisamt
                                    // takes the decimal itself rather than its text, so the column
                                    // types must accept these values.
                                    datarow[0]["IsSaleTx"] = TaxOnline;
                                    datarow[0]["Spldisamt"] = SplDisAmt;
                                    datarow[0]["Match"] = Match.Trim();
                                    datarow[0]["Mfg"] = ManuF;
                                    datarow[0]["Vat"] = TaxVat;
                                }
                                catch
                                {

                                    // The update failed, normally because no row matched, so a new
                                    // row is built. Only this path sets M and sys, because an
                                    // updated row already holds them.
                                    dr22 = dtPurU.NewRow();
                                    dr22["M"] = "MBIU";
                                    // Sys is stored as read, with no quote doubling; the doubling
                                    // applies only to the filter text.
                                    dr22["sys"] = Sys;
                                    dr22["vctype"] = BatchId.Trim();
                                    dr22["invno"] = InvNo.Trim();
                                    dr22["invform"] = Qty.ToString().Trim();
                                    dr22["cacr"] = Free.ToString().Trim();
                                    dr22["fn_sysid"] = ColReRate.ToString().Trim();
                                    dr22["name"] = colname.ToString().Trim();
                                    dr22["addr1"] = ColementCR.ToString().Trim();
                                    dr22["addr2"] = Outlet.ToString().Trim();
                                    dr22["town"] = ColMRP.ToString().Trim();
                                    dr22["mobile"] = DiscR.ToString().Trim();
                                    dr22["tin"] = InvAmt.ToString().Trim();
                                    dr22["licno"] = DiscA.ToString().Trim();
                                    dr22["invamt"] = Cramt.ToString().Trim();
                                    dr22["crid"] = SalTyp.ToString().Trim();
                                    dr22["crnote"] = TaxType.ToString().Trim();
                                    dr22["cramt"] = Inctypeid.ToString().Trim();
                                    dr22["drid"] = TaxPer.ToString().Trim();
                                    dr22["Usrid"] = SystemName.ToString().Trim();
                                    dr22["brnid"] = BrnId.Trim();
                                    // The same position key j is stored, so the next run of this
                                    // method finds and updates this row instead of adding another.
                                    dr22["dramt"] = j.ToString().Trim();
                                    dr22["acyear"] = Acyear.Trim();
                                    dr22["discper"] = DiscPer.Trim();
                                    dr22["rcvdt"] = RcvDt.ToString().Trim();
                                    dr22["invdt"] = Lvl1.ToString().Trim();
                                    dr22["pydis"] = Lvl2.ToString().Trim();
                                    dr22["Rate3"] = Lvl3.ToString().Trim();
                                    dr22["unqbarcd"] = Unqbarcd.Trim();
                                    dr22["taxdesc"] = Taxdesc.Trim();
                                    dr22["prdpack"] = Prdpack.Trim();
                                    dr22["sysrec"] = Usrid.ToString().Trim();
                                    dr22["taxrt"] = TaxRt.Trim();
                                    dr22["TxBfDis"] = TxBfDis.Trim();
                                    dr22["TxAftDis"] = TxAftDis.Trim();
                                    dr22["TxOnRt"] = TxOnRt.Trim();
                                    dr22["TxOnQty"] = TxOnQty.Trim();

                                    dr22["SlRtOn"] = SlRtOn.Trim();
                                    dr22["StkRtOn"] = StkRtOn.Trim();
                                    dr22["TrnRtOn"] = TrnRtOn.Trim();
                                    dr22["Rt1RtOn"] = Rt1RtOn.Trim();
                                    dr22["Rt2RtOn"] = Rt2RtOn.Trim();
                                    dr22["Rt3RtOn"] = Rt3RtOn.Trim();
                                    dr22["SlRt"] = SlRt.Trim();
                                    dr22["StkRt"] = StkRt.Trim();
                                    dr22["TrnRt"] = TrnRt.Trim();
                                    dr22["Rt1Rt"] = Rt1Rt.Trim();
                                    dr22["Rt2Rt"] = Rt2Rt.Trim();
                                    dr22["Rt3Rt"] = Rt3Rt.Trim();
                                    dr22["UnitId"] = UnitId.Trim();
                                    dr22["expmnth"] = ExDT.Trim();
                                    dr22["IsSaleTx"] = TaxOnline;
                                    dr22["Spldisamt"] = SplDisAmt;
                                    dr22["Match"] = Match.Trim();
                                    dr22["Mfg"] = ManuF;
                                    dr22["Vat"] = TaxVat;
                                    // The row joins dtPurU immediately, so a later grid row with
                                    // the same key in this run would find it through Select.
                                    dtPurU.Rows.Add(dr22);
                                }


                            }
                            else if ((Usrid.ToString() == "0") && (j > 0))
                            {
                                // Rows with a zero ColumnId are matched on marker and position
                                // only, without sys, so the Nth grid row updates the first "MBI"
                                // row whose dramt equals N.
                                try
                                {
                                    // j is compared as quoted text here too, for example dramt='2'
                                    // for the second grid row.
                                    string sq = "M = 'MBI'" + " and " + "dramt=" + "'" + j + "'";

                                    // An empty result makes the next line throw, which sends
                                    // control to the catch that appends a row.
                                    DataRow[] datarow = dtPurU.Select(sq);
                                    // The assignments mirror the "MBIU" update one for one, with
                                    // the same grid-to-column mapping.
                                    datarow[0]["vctype"] = BatchId.Trim();
                                    datarow[0]["invno"] = InvNo.Trim();
                                    datarow[0]["invform"] = Qty.ToString().Trim();
                                    datarow[0]["cacr"] = Free.ToString().Trim();
                                    datarow[0]["fn_sysid"] = ColReRate.ToString().Trim();
                                    datarow[0]["name"] = colname.ToString().Trim();
                                    datarow[0]["addr1"] = ColementCR.ToString().Trim();
                                    datarow[0]["addr2"] = Outlet.ToString().Trim();
                                    datarow[0]["town"] = ColMRP.ToString().Trim();
                                    datarow[0]["mobile"] = DiscR.ToString().Trim();
                                    datarow[0]["tin"] = InvAmt.ToString().Trim();
                                    datarow[0]["licno"] = DiscA.ToString().Trim();
                                    datarow[0]["invamt"] = Cramt.ToString().Trim();
                                    datarow[0]["crid"] = SalTyp.ToString().Trim();
                                    datarow[0]["crnote"] = TaxType.ToString().Trim();
                                    datarow[0]["cramt"] = Inctypeid.ToString().Trim();
                                    datarow[0]["drid"] = TaxPer.ToString().Trim();
                                    datarow[0]["Usrid"] = SystemName.ToString().Trim();
                                    datarow[0]["brnid"] = BrnId.Trim();
                                    // Rewrites the key with the same j it was found by.
                                    datarow[0]["dramt"] = j.ToString().Trim();
                                    datarow[0]["acyear"] = Acyear.Trim();
                                    datarow[0]["discper"] = DiscPer.Trim();
                                    datarow[0]["rcvdt"] = RcvDt.ToString().Trim();
                                    datarow[0]["invdt"] = Lvl1.ToString().Trim();
                                    datarow[0]["pydis"] = Lvl2.ToString().Trim();
                                    datarow[0]["Rate3"] = Lvl3.ToString().Trim();

                                    datarow[0]["unqbarcd"] = Unqbarcd.Trim();
                                    datarow[0]["taxdesc"] = Taxdesc.Trim();
                                    datarow[0]["prdpack"] = Prdpack.Trim();
                                    // sysrec is written from Usrid, which is 0 on this path.
                                    datarow[0]["sysrec"] = Usrid.ToString().Trim();
                                    datarow[0]["taxrt"] = TaxRt.Trim();
                                    datarow[0]["TxBfDis"] = TxBfDis.Trim();
                                    datarow[0]["TxAftDis"] = TxAftDis.Trim();
                                    datarow[0]["TxOnRt"] = TxOnRt.Trim();
                                    datarow[0]["TxOnQty"] = TxOnQty.Trim();
                                    datarow[0]["SlRtOn"] = SlRtOn.Trim();
                                    datarow[0]["StkRtOn"] = StkRtOn.Trim();
                                    datarow[0]["TrnRtOn"] = TrnRtOn.Trim();
                                    datarow[0]["Rt1RtOn"] = Rt1RtOn.Trim();
                                    datarow[0]["Rt2RtOn"] = Rt2RtOn.Trim();
                                    datarow[0]["Rt3RtOn"] = Rt3RtOn.Trim();
                                    datarow[0]["SlRt"] = SlRt.Trim();
                                    datarow[0]["StkRt"] = StkRt.Trim();
                                    datarow[0]["TrnRt"] = TrnRt.Trim();
                                    datarow[0]["Rt1Rt"] = Rt1Rt.Trim();
                                    datarow[0]["Rt2Rt"] = Rt2Rt.Trim();
                                    datarow[0]["Rt3Rt"] = Rt3Rt.Trim();
                                    datarow[0]["UnitId"] = UnitId.Trim();
                                    datarow[0]["expmnth"] = ExDT.Trim();
                                    // As in the other branch, IsSaleTx, Mfg and Vat are stored
                                    // untrimmed and Spldisamt as a decimal.
                                    datarow[0]["IsSaleTx"] = TaxOnline;
                                    datarow[0]["Spldisamt"] = SplDisAmt;
                                    datarow[0]["Match"] = Match.Trim();
                                    datarow[0]["Mfg"] = ManuF;
                                    datarow[0]["Vat"] = TaxVat;
                                }
                                catch
                                {
                                    // Builds a new row with the "MBI" marker when no matching row
                                    // was found or the update threw.
                                    dr22 = dtPurU.NewRow();
                                    dr22["M"] = "MBI";
                                    // sys is set on the new row even though the "MBI" lookup does
                                    // not filter on it.
                                    dr22["sys"] = Sys;
                                    dr22["vctype"] = BatchId.Trim();
                                    dr22["invno"] = InvNo.Trim();
                                    dr22["invform"] = Qty.ToString().Trim();
                                    dr22["cacr"] = Free.ToString().Trim();
                                    dr22["fn_sysid"] = ColReRate.ToString().Trim();
                                    dr22["name"] = colname.ToString().Trim();
                                    dr22["addr1"] = ColementCR.ToString().Trim();
                                    dr22["addr2"] = Outlet.ToString().Trim();
                                    dr22["town"] = ColMRP.ToString().Trim();
                                    dr22["mobile"] = DiscR.ToString().Trim();
                                    dr22["tin"] = InvAmt.ToString().Trim();
                                    dr22["licno"] = DiscA.ToString().Trim();
                                    dr22["invamt"] = Cramt.ToString().Trim();
                                    dr22["crid"] = SalTyp.ToString().Trim();
                                    dr22["crnote"] = TaxType.ToString().Trim();
                                    dr22["cramt"] = Inctypeid.ToString().Trim();
                                    dr22["drid"] = TaxPer.ToString().Trim();
                                    dr22["Usrid"] = SystemName.ToString().Trim();
                                    dr22["brnid"] = BrnId.Trim();
                                    // The stored position lets a later run of this method update
                                    // this row instead of adding another.
                                    dr22["dramt"] = j.ToString().Trim();
                                    dr22["acyear"] = Acyear.Trim();
                                    dr22["discper"] = DiscPer.Trim();
                                    dr22["rcvdt"] = RcvDt.ToString().Trim();
                                    dr22["invdt"] = Lvl1.ToString().Trim();
                                    dr22["pydis"] = Lvl2.ToString().Trim();
                                    dr22["Rate3"] = Lvl3.ToString().Trim();
                                    dr22["unqbarcd"] = Unqbarcd.Trim();
                                    dr22["taxdesc"] = Taxdesc.Trim();
                                    dr22["prdpack"] = Prdpack.Trim();
                                    dr22["sysrec"] = Usrid.ToString().Trim();
                                    dr22["taxrt"] = TaxRt.Trim();
                                    dr22["TxBfDis"] = TxBfDis.Trim();
                                    dr22["TxAftDis"] = TxAftDis.Trim();
                                    dr22["TxOnRt"] = TxOnRt.Trim();
                                    dr22["TxOnQty"] = TxOnQty.Trim();

                                    dr22["SlRtOn"] = SlRtOn.Trim();
                                    dr22["StkRtOn"] = StkRtOn.Trim();
                                    dr22["TrnRtOn"] = TrnRtOn.Trim();
                                    dr22["Rt1RtOn"] = Rt1RtOn.Trim();
                                    dr22["Rt2RtOn"] = Rt2RtOn.Trim();
                                    dr22["Rt3RtOn"] = Rt3RtOn.Trim();
                                    dr22["SlRt"] = SlRt.Trim();
                                    dr22["StkRt"] = StkRt.Trim();
                                    dr22["TrnRt"] = TrnRt.Trim();
                                    dr22["Rt1Rt"] = Rt1Rt.Trim();
                                    dr22["Rt2Rt"] = Rt2Rt.Trim();
                                    dr22["Rt3Rt"] = Rt3Rt.Trim();
                                    dr22["UnitId"] = UnitId.Trim();
                                    dr22["expmnth"] = ExDT.Trim();
                                    dr22["IsSaleTx"] = TaxOnline;
                                    dr22["Spldisamt"] = SplDisAmt;
                                    dr22["Match"] = Match.Trim();
                                    dr22["Mfg"] = ManuF;
                                    dr22["Vat"] = TaxVat;
                                    // Appending to dtPurU makes the row visible to the following
                                    // grid rows' Select calls in this same loop.
                                    dtPurU.Rows.Add(dr22);
                                }
                            }
                        }

                    }
                }
        }
    }
}
