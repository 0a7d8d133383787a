/*
 * Rebuilds the purchase lines of a caller-supplied DataTable from the DGV_Purchase grid, one row
 * per grid line. CheckInvTran first drops the table's rows marked 'MBI' or 'MBIU'. It then walks
 * the grid in order, reading each line's cells into locals with defaults for empty cells, and zero
 * values in five of the rate cells fall back to the line's purchase rate. Most results are written
 * as trimmed strings. A line with a nonzero ColumnId goes in under 'MBIU' with its ColumnSysno
 * text in sys, any other line under 'MBI', and every row carries its 1-based grid position in
 * dramt. Any exception ends the call without a message and keeps the rows written before it.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Security.Cryptography;
using Fenlevio;
using DevComponents.DotNetBar;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.SuperGrid;
using System.Text.RegularExpressions;
using System.Drawing.Imaging;
using Microsoft.Win32;
using System.ServiceProcess;
namespace Fenlevio.Entry
{
    public partial class DebitNotePur : Form
    {
        /// <summary>
        /// Copies every line of DGV_Purchase into dtPurU, one stored row per grid line, keyed by
        /// the line's position. dtPurU must already contain every column named below, or the
        /// assignments throw. Nothing happens when flag is 1. The line rows of an earlier call are
        /// removed first, so a line deleted or moved in the grid leaves no row behind.
        /// </summary>
        private void CheckInvTran(DataTable dtPurU)
        {
            // Every failure inside lands in the empty catch at the end, whether it is cell text
            // that won't convert, a column dtPurU lacks, or a constraint hit by Rows.Add. By then
            // the old line rows are already gone and the lines before the failing one already have
            // their new rows, so the table can be left holding only part of the grid.
            try
            {

                // flag is a field of the form. The removal below sits inside this test as well, so
                // with flag at 1 the old line rows survive along with everything else in the
                // table.
                if (flag != 1)
                {
                    // Select returns an array detached from the Rows collection, so rows can be
                    // removed while looping over it; a foreach over dtPurU.Rows itself would throw
                    // once the collection changed. Rows.Remove takes each row out of the table
                    // outright instead of marking it Deleted, and rows with any other M value are
                    // kept.
                    foreach (DataRow oldLine in dtPurU.Select("M = 'MBI' or M = 'MBIU'"))
                    {
                        dtPurU.Rows.Remove(oldLine);
                    }

                    // dramt is the running grid position that is written to every line row and
                    // used in both lookup filters. It is raised once per grid line before the row
                    // is written, so the first line gets 1, the second 2, and so on, whether or
                    // not the line has a ColumnId.
                    int dramt = 0;
                    int SlNo = 0;
                    // An empty grid adds no line row.
                    if (DGV_Purchase.Rows.Count > 0)
                    {
                        // Lines are taken in grid order, and that order alone decides each row's
                        // dramt, so a line moved in the grid gets a different dramt on the next
                        // call. Each pass reads one line's cells into locals and then writes
                        // exactly one row.
                        for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
                        {

                            decimal Spldisamt = 0;
                            // A null cell leaves 0. A non-null cell goes to Convert.ToDecimal, so
                            // text that is not a number throws and ends the whole call through the
                            // outer catch.
                            if (DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value != null)
                            {
                                Spldisamt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value);
                            }

                            // Text cells default to an empty string when the cell is null. This
                            // one is passed through GlobalClass.ReplaceText and ends up in the
                            // acyear column.
                            string AcYear = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnSize"].Value != null)
                            {
                                AcYear = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnSize"].Value.ToString());
                            }
                            // IsSaleTax, Match, Mfg and Vat are copied without
                            // GlobalClass.ReplaceText. Later, IsSaleTax, Mfg and Vat are stored
                            // untrimmed while Match is trimmed.
                            string IsSaleTax = "";
                            if (DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value != null)
                            {
                                IsSaleTax = DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value.ToString();
                            }
                            string Match = "";
                            if (DGV_Purchase.Rows[i].Cells["ColMatch"].Value != null)
                            {
                                Match = DGV_Purchase.Rows[i].Cells["ColMatch"].Value.ToString();
                            }
                            string Mfg = "";
                            if (DGV_Purchase.Rows[i].Cells["ColMfg"].Value != null)
                            {
                                Mfg = DGV_Purchase.Rows[i].Cells["ColMfg"].Value.ToString();
                            }
                            string Vat = "";
                            if (DGV_Purchase.Rows[i].Cells["ColVat"].Value != null)
                            {
                                Vat = DGV_Purchase.Rows[i].Cells["ColVat"].Value.ToString();
                            }

                            // ColumnExDt text, after GlobalClass.ReplaceText, is what the expmnth
                            // column receives.
                            string ExMnth = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value != null)
                            {
                                ExMnth = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value.ToString());
                            }

                            
                            // The product name cell goes to brnid, the pack cell to prdpack, the
                            // product code to unqbarcd and the tax type text to taxdesc, each
                            // passed through GlobalClass.ReplaceText first.
                            string BrnId = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnPrdName"].Value != null)
                            {
                                BrnId = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnPrdName"].Value.ToString());
                            }
                            string PrdPack = "";
                            if (DGV_Purchase.Rows[i].Cells["ColPrdPack"].Value != null)
                            {
                                PrdPack = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColPrdPack"].Value.ToString());
                            }
                            string UnqBarCd = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value != null)
                            {
                                UnqBarCd = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value.ToString());
                            }
                            string TaxDesc = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnTaxType"].Value != null)
                            {
                                TaxDesc = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnTaxType"].Value.ToString());
                            }
                            int RcvDt = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnNB"].Value != null)
                            {
                                // Convert.ToInt32 of a string accepts only whole-number text. '12'
                                // gives 12, while '12.5' or an empty string throws a
                                // FormatException that ends the call. The result is written to
                                // rcvdt.
                                RcvDt = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnNB"].Value.ToString());
                            }
                            string DiscPer = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnMark"].Value != null)
                            {
                                // ColumnMark text, after GlobalClass.ReplaceText, is what the
                                // discper column receives.
                                DiscPer = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnMark"].Value.ToString());
                            }
                            string InvNo = "";
                            if (txtBillNo.Text != "")
                            {
                                InvNo = txtBillNo.Text;
                            }


                            // This line's ColumnType text, not the bill number box, is what the
                            // invno column receives.
                            string InvForm = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnType"].Value != null)
                            {
                                InvForm = DGV_Purchase.Rows[i].Cells["ColumnType"].Value.ToString();
                            }

                            // Unlike most text cells, UnitId defaults to '0', so an empty unit
                            // cell is stored as '0' rather than as an empty string.
                            string UnitId = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColUnit"].Value != null)
                            {
                                UnitId = DGV_Purchase.Rows[i].Cells["ColUnit"].Value.ToString();
                            }
                            decimal PRate = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnPRate"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value) == 0) { PRate = Convert.ToDecimal("0"); }
                            else { if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value) == 0) { } else { PRate = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value); } }

                            decimal MRP = 0;
                            // MRP follows the same rule as PRate: 0 for an empty or zero cell, the
                            // cell's decimal value otherwise. It is written to the town column.
                            if (DGV_Purchase.Rows[i].Cells["ColumnMRP"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value) == 0) { MRP = Convert.ToDecimal("0"); }
                            else { if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value) == 0) { } else { MRP = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value); } }

                            decimal Name = 0;
                            // The ColumnReRate value follows the same rule and is written to the
                            // fn_sysid column.
                            if (DGV_Purchase.Rows[i].Cells["ColumnReRate"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value) == 0) { Name = Convert.ToDecimal("0"); }
                            else { if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value) == 0) { } else { Name = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value); } }

                            decimal Addr3 = 0;
                            decimal Addr1 = 0;
                            // A zero or empty stock rate falls back to PRate, which is why PRate
                            // has to be worked out before this block. Example: PRate 80 with
                            // ColumnStkRate 0 gives addr1 '80', while ColumnStkRate 75 gives addr1
                            // '75'.
                            if (DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value) == 0) { Addr1 = PRate; Addr3 = Convert.ToDecimal("0"); }
                            else { if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value) == 0) { Addr1 = PRate; Addr3 = Convert.ToDecimal("0"); } else { Addr1 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value); Addr3 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value); } }

                            decimal Addr2 = 0;
                            // ColumnTrRate uses the same fallback to PRate and goes to addr2. With
                            // PRate 80 and an empty cell, addr2 is '80'.
                            if (DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value) == 0) { Addr2 = PRate; }
                            else { if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value) == 0) { Addr2 = PRate; } else { Addr2 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value); } }

                            decimal Town = 0;
                            // ColumnRate1 also falls back to PRate, and the result is written to
                            // the invdt column.
                            if (DGV_Purchase.Rows[i].Cells["ColumnRate1"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) == 0) { Town = PRate; }
                            else { if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) == 0) { Town = PRate; } else { Town = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value); } }

                            decimal PyDis = 0;
                            // ColumnRate2 falls back to PRate in the same way and is written to
                            // pydis.
                            if (DGV_Purchase.Rows[i].Cells["ColumnRate2"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) == 0) { PyDis = PRate; }
                            else { if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) == 0) { PyDis = PRate; } else { PyDis = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value); } }

                            decimal Rate3 = 0;
                            // ColumnRate3 falls back to PRate and is written to the Rate3 column.
                            // With PRate 0, all five fallback rates stay 0.
                            if (DGV_Purchase.Rows[i].Cells["ColumnRate3"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value) == 0) { Rate3 = PRate; }
                            else { if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value) == 0) { Rate3 = PRate; } else { Rate3 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value); } }

                            int CrId = 0;
                            // For a numeric cell value, Convert.ToInt32 rounds to the nearest
                            // whole number with halves going to the even one, so 2.5 gives 2 and
                            // 3.5 gives 4. Text must be whole-number text. CrId goes to crid.
                            if (DGV_Purchase.Rows[i].Cells["ColSType"].Value != null) { CrId = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColSType"].Value); }

                            decimal Mobile = 0;
                            // The ColumnDiscp value is stored in mobile and the ColumnDiscAmt
                            // value in licno.
                            if (DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value != null) { Mobile = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value); }
                            decimal LicNo = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value != null) { LicNo = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value); }
                            decimal CacR = 0;
                            // The ColumnQnty quantity is written to invform and also drives tin
                            // below, while the ColumnFree quantity is written to cacr.
                            if (DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value != null) { CacR = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value); }
                            decimal InvForm1 = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnFree"].Value != null) { InvForm1 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnFree"].Value); }
                            decimal InvAmt = 0;
                            // ColumnTotal is taken as the grid holds it; the method does not
                            // recompute the line total from rate, quantity, discount or tax.
                            if (DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value != null) { InvAmt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value); }
                            decimal Tin = 0;
                            // tin is purchase rate times quantity, with no discount, tax or free
                            // quantity applied, so it can differ from invamt. Example: PRate 12.5
                            // and quantity 4 give 50.0, stored as '50.0', because decimal
                            // multiplication keeps the one decimal place of 12.5.
                            Tin = PRate * CacR;
                            int CrNote = 0;
                            // ColumnTaxid goes to crnote and ColumnTaxAmt to drid.
                            if (DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value != null) { CrNote = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value); }
                            decimal DrId = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value != null) { DrId = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value); }
                            string Usr = "";
                            // ColumnBatchId text goes to vctype and the ColumnSysprd number to
                            // Usrid.
                            if (DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value != null) { Usr = DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value.ToString(); }
                            int FNSysId = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value != null) { FNSysId = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value); }

                            int SalSys = 0;
                            // SalSys picks the branch below: a nonzero value means the line is
                            // written under 'MBIU', while 0 or an empty cell means 'MBI'. The
                            // value is also stored in sysrec either way.
                            if (DGV_Purchase.Rows[i].Cells["ColumnId"].Value != null) { SalSys = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnId"].Value); }
                            int CrAmt = 0;
                            // ColPSys is converted like ColSType and goes to cramt.
                            if (DGV_Purchase.Rows[i].Cells["ColPSys"].Value != null) { CrAmt = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColPSys"].Value); }
                            string Sys = "";
                            // Sys is used untrimmed, both inside the 'MBIU' filter text and in the
                            // sys column of every new row.
                            if (DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value != null) { Sys = DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value.ToString(); }
                            int TxSystem = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value != null) { TxSystem = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value); }
                            decimal Spldis = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value != null) { Spldis = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value); }

                            string TxOnQty = "";
                            // The four tax flag cells and the tax rate cell are passed through
                            // GlobalClass.ReplaceText and stored trimmed under TxOnQty, TxOnRt,
                            // TxAftDis, TxBfDis and taxrt.
                            if (DGV_Purchase.Rows[i].Cells["ColTxOnQty"].Value != null) { TxOnQty = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColTxOnQty"].Value.ToString()); }

                            string TxOnRt = "";
                            if (DGV_Purchase.Rows[i].Cells["ColTxOnRt"].Value != null) { TxOnRt = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColTxOnRt"].Value.ToString()); }

                            string TxAftDis = "";
                            if (DGV_Purchase.Rows[i].Cells["ColTxAftDis"].Value != null) { TxAftDis = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColTxAftDis"].Value.ToString()); }

                            string TxBfDis = "";
                            if (DGV_Purchase.Rows[i].Cells["ColTxBfDis"].Value != null) { TxBfDis = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColTxBfDis"].Value.ToString()); }

                            string TaxRat = "";
                            if (DGV_Purchase.Rows[i].Cells["ColTxRt"].Value != null) { TaxRat = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColTxRt"].Value.ToString()); }

                            // The six rate-on cells and the six rate cells below default to '0'
                            // rather than an empty string and are stored as text with no numeric
                            // conversion, so they cannot make the call fail.
                            string SlRtOn = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColSlRtOn"].Value != null) { SlRtOn = DGV_Purchase.Rows[i].Cells["ColSlRtOn"].Value.ToString(); }

                            string StkRtOn = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColStkRtOn"].Value != null) { StkRtOn = DGV_Purchase.Rows[i].Cells["ColStkRtOn"].Value.ToString(); }

                            string TrnRtOn = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColTrnRtOn"].Value != null) { TrnRtOn = DGV_Purchase.Rows[i].Cells["ColTrnRtOn"].Value.ToString(); }

                            string Rt1RtOn = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColRt1RtOn"].Value != null) { Rt1RtOn = DGV_Purchase.Rows[i].Cells["ColRt1RtOn"].Value.ToString(); }

                            string Rt2RtOn = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColRt2RtOn"].Value != null) { Rt2RtOn = DGV_Purchase.Rows[i].Cells["ColRt2RtOn"].Value.ToString(); }

                            string Rt3RtOn = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColRt3RtOn"].Value != null) { Rt3RtOn = DGV_Purchase.Rows[i].Cells["ColRt3RtOn"].Value.ToString(); }

                            string SlRt = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColSlRt"].Value != null) { SlRt = DGV_Purchase.Rows[i].Cells["ColSlRt"].Value.ToString(); }

                            string StkRt = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColStkRt"].Value != null) { StkRt = DGV_Purchase.Rows[i].Cells["ColStkRt"].Value.ToString(); }

                            string TrnRt = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColTrnRt"].Value != null) { TrnRt = DGV_Purchase.Rows[i].Cells["ColTrnRt"].Value.ToString(); }

                            string Rt1Rt = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColRt1Rt"].Value != null) { Rt1Rt = DGV_Purchase.Rows[i].Cells["ColRt1Rt"].Value.ToString(); }

                            string Rt2Rt = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColRt2Rt"].Value != null) { Rt2Rt = DGV_Purchase.Rows[i].Cells["ColRt2Rt"].Value.ToString(); }

                            string Rt3Rt = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColRt3Rt"].Value != null) { Rt3Rt = DGV_Purchase.Rows[i].Cells["ColRt3Rt"].Value.ToString(); }

                            // Raising dramt here, before either branch, keeps the value used in
                            // the filter equal to the value written to the row.
                            dramt = dramt + 1;

                            // After the increment dramt is at least 1, so only SalSys decides
                            // between this branch and the next. Example: three lines where only
                            // the second has ColumnId 7 give rows ('MBI', dramt 1), ('MBIU', dramt
                            // 2, sysrec '7') and ('MBI', dramt 3).
                            if (SalSys.ToString() != "0" && dramt > 0)
                            {
                                try
                                {

                                    // When no row matches, Select returns an empty array and Ij[0]
                                    // throws an IndexOutOfRangeException before any column is
                                    // touched. Control then goes to the catch below, which adds
                                    // the row, and no half-filled row is left behind.
                                    DataRow[] Ij = dtPurU.Select("M = 'MBIU' and sys='" + Sys + "' and dramt='" + dramt + "' ");
                                    Ij[0]["vctype"] = Usr.Trim();
                                    Ij[0]["invno"] = InvForm.Trim();
                                    // The pairing here matches the insert path: invno takes
                                    // ColumnType, invform takes the quantity, and cacr takes the
                                    // free quantity.
                                    Ij[0]["invform"] = CacR.ToString().Trim();
                                    Ij[0]["cacr"] = InvForm1.ToString().Trim();
                                    Ij[0]["fn_sysid"] = Name.ToString().Trim();
                                    // decimal.ToString uses the current culture, so under a
                                    // culture with a comma decimal separator a purchase rate of
                                    // 12.5 is written to name as '12,5'.
                                    Ij[0]["name"] = PRate.ToString().Trim();
                                    Ij[0]["addr1"] = Addr1.ToString().Trim();
                                    Ij[0]["addr2"] = Addr2.ToString().Trim();
                                    Ij[0]["town"] = MRP.ToString().Trim();
                                    Ij[0]["mobile"] = Mobile.ToString().Trim();
                                    Ij[0]["tin"] = Tin.ToString().Trim();
                                    Ij[0]["licno"] = LicNo.ToString().Trim();
                                    Ij[0]["invamt"] = InvAmt.ToString().Trim();
                                    Ij[0]["crid"] = CrId.ToString().Trim();
                                    Ij[0]["crnote"] = CrNote.ToString().Trim();
                                    Ij[0]["cramt"] = CrAmt.ToString().Trim();
                                    Ij[0]["drid"] = DrId.ToString().Trim();
                                    Ij[0]["Usrid"] = FNSysId.ToString().Trim();
                                    Ij[0]["brnid"] = BrnId.Trim();
                                    // The position written back equals the position used for the
                                    // lookup.
                                    Ij[0]["dramt"] = dramt.ToString().Trim();
                                    Ij[0]["acyear"] = AcYear.Trim();
                                    Ij[0]["discper"] = DiscPer.Trim();
                                    Ij[0]["rcvdt"] = RcvDt.ToString().Trim();
                                    // invdt receives the ColumnRate1 value worked out above, with
                                    // its fallback to PRate already applied.
                                    Ij[0]["invdt"] = Town.ToString().Trim();
                                    Ij[0]["pydis"] = PyDis.ToString().Trim();
                                    Ij[0]["Rate3"] = Rate3.ToString().Trim();
                                    Ij[0]["unqbarcd"] = UnqBarCd.Trim();
                                    Ij[0]["taxdesc"] = TaxDesc.Trim();
                                    Ij[0]["prdpack"] = PrdPack.Trim();
                                    Ij[0]["sysrec"] = SalSys.ToString().Trim();
                                    Ij[0]["taxrt"] = TaxRat.Trim();
                                    Ij[0]["TxBfDis"] = TxBfDis.Trim();
                                    Ij[0]["TxAftDis"] = TxAftDis.Trim();
                                    Ij[0]["TxOnRt"] = TxOnRt.Trim();
                                    Ij[0]["TxOnQty"] = TxOnQty.Trim();
                                    Ij[0]["SlRtOn"] = SlRtOn.Trim();
                                    Ij[0]["StkRtOn"] = StkRtOn.Trim();
                                    Ij[0]["TrnRtOn"] = TrnRtOn.Trim();
                                    Ij[0]["Rt1RtOn"] = Rt1RtOn.Trim();
                                    Ij[0]["Rt2RtOn"] = Rt2RtOn.Trim();
                                    Ij[0]["Rt3RtOn"] = Rt3RtOn.Trim();
                                    Ij[0]["SlRt"] = SlRt.Trim();
                                    Ij[0]["StkRt"] = StkRt.Trim();
                                    Ij[0]["TrnRt"] = TrnRt.Trim();
                                    Ij[0]["Rt1Rt"] = Rt1Rt.Trim();
                                    Ij[0]["Rt2Rt"] = Rt2Rt.Trim();
                                    Ij[0]["Rt3Rt"] = Rt3Rt.Trim();
                                    Ij[0]["UnitId"] = UnitId.Trim();
                                    Ij[0]["expmnth"] = ExMnth.Trim();
                                    // IsSaleTax, Mfg and Vat are stored as read, untrimmed.
                                    Ij[0]["IsSaleTx"] = IsSaleTax;
                                    // Spldisamt is stored as a decimal object rather than as a
                                    // trimmed string like most of the other values.
                                    Ij[0]["Spldisamt"] = Spldisamt;
                                    Ij[0]["Match"] = Match.Trim();
                                    Ij[0]["Mfg"] = Mfg;
                                    Ij[0]["Vat"] = Vat;
                                }
                                catch
                                {
                                    // This is the insert path for a line with no existing 'MBIU'
                                    // row. It sets M and sys itself, the filter's key.
                                    DataRow row;
                                    // NewRow gives a row shaped by dtPurU's columns that is not
                                    // yet in the table; it joins only at Rows.Add below. The
                                    // columns set here are those of the update path above plus M
                                    // and sys, so a line row looks the same whichever path wrote
                                    // it, and the four column lists in this method have to stay
                                    // matched.
                                    row = dtPurU.NewRow();
                                    // M and sys are set only on insert, because the update path
                                    // finds its row by them rather than writing them.
                                    row["M"] = "MBIU";
                                    row["sys"] = Sys;
                                    row["vctype"] = Usr.Trim();
                                    row["invno"] = InvForm.Trim();
                                    row["invform"] = CacR.ToString().Trim();
                                    row["cacr"] = InvForm1.ToString().Trim();
                                    row["fn_sysid"] = Name.ToString().Trim();
                                    row["name"] = PRate.ToString().Trim();
                                    row["addr1"] = Addr1.ToString().Trim();
                                    row["addr2"] = Addr2.ToString().Trim();
                                    row["town"] = MRP.ToString().Trim();
                                    row["mobile"] = Mobile.ToString().Trim();
                                    row["tin"] = Tin.ToString().Trim();
                                    row["licno"] = LicNo.ToString().Trim();
                                    row["invamt"] = InvAmt.ToString().Trim();
                                    row["crid"] = CrId.ToString().Trim();
                                    row["crnote"] = CrNote.ToString().Trim();
                                    row["cramt"] = CrAmt.ToString().Trim();
                                    row["drid"] = DrId.ToString().Trim();
                                    row["Usrid"] = FNSysId.ToString().Trim();
                                    row["brnid"] = BrnId.Trim();
                                    row["dramt"] = dramt.ToString().Trim();
                                    row["acyear"] = AcYear.Trim();
                                    row["discper"] = DiscPer.Trim();
                                    row["rcvdt"] = RcvDt.ToString().Trim();
                                    row["invdt"] = Town.ToString().Trim();
                                    row["pydis"] = PyDis.ToString().Trim();
                                    row["Rate3"] = Rate3.ToString().Trim();
                                    row["unqbarcd"] = UnqBarCd.Trim();
                                    row["taxdesc"] = TaxDesc.Trim();
                                    row["prdpack"] = PrdPack.Trim();
                                    row["sysrec"] = SalSys.ToString().Trim();
                                    row["taxrt"] = TaxRat.Trim();
                                    row["TxBfDis"] = TxBfDis.Trim();
                                    row["TxAftDis"] = TxAftDis.Trim();
                                    row["TxOnRt"] = TxOnRt.Trim();
                                    row["TxOnQty"] = TxOnQty.Trim();
                                    row["SlRtOn"] = SlRtOn.Trim();
                                    row["StkRtOn"] = StkRtOn.Trim();
                                    row["TrnRtOn"] = TrnRtOn.Trim();
                                    row["Rt1RtOn"] = Rt1RtOn.Trim();
                                    row["Rt2RtOn"] = Rt2RtOn.Trim();
                                    row["Rt3RtOn"] = Rt3RtOn.Trim();
                                    row["SlRt"] = SlRt.Trim();
                                    row["StkRt"] = StkRt.Trim();
                                    row["TrnRt"] = TrnRt.Trim();
                                    row["Rt1Rt"] = Rt1Rt.Trim();
                                    row["Rt2Rt"] = Rt2Rt.Trim();
                                    row["Rt3Rt"] = Rt3Rt.Trim();
                                    row["UnitId"] = UnitId.Trim();
                                    row["expmnth"] = ExMnth.Trim();
                                    row["IsSaleTx"] = IsSaleTax;
                                    row["Spldisamt"] = Spldisamt;
                                    row["Match"] = Match.Trim();
                                    row["Mfg"] = Mfg;
                                    row["Vat"] = Vat;
                                    // Rows.Add throws if the row breaks a constraint of the table.
                                    // That exception is not caught here, so it reaches the outer
                                    // catch and stops the loop at this line.
                                    dtPurU.Rows.Add(row);
                                }

                            }
                            else if (SalSys.ToString() == "0" && dramt > 0)
                            {
                                // This path differs from the one above only in the mark it sets
                                // and in leaving sys out of the lookup filter; the values written
                                // are the same.
                                try
                                {

                                    // Lines without a ColumnId are matched on position alone under
                                    // the 'MBI' mark; the rows of an earlier call, kept by
                                    // position, were removed above. As above, an empty result
                                    // makes Ij[0] throw and the catch adds the row.
                                    DataRow[] Ij = dtPurU.Select("M = 'MBI' and dramt='" + dramt + "'");
                                    Ij[0]["vctype"] = Usr.Trim();
                                    Ij[0]["invno"] = InvForm.Trim();
                                    Ij[0]["invform"] = CacR.ToString().Trim();
                                    Ij[0]["cacr"] = InvForm1.ToString().Trim();
                                    Ij[0]["fn_sysid"] = Name.ToString().Trim();
                                    Ij[0]["name"] = PRate.ToString().Trim();
                                    Ij[0]["addr1"] = Addr1.ToString().Trim();
                                    Ij[0]["addr2"] = Addr2.ToString().Trim();
                                    Ij[0]["town"] = MRP.ToString().Trim();
                                    Ij[0]["mobile"] = Mobile.ToString().Trim();
                                    Ij[0]["tin"] = Tin.ToString().Trim();
                                    Ij[0]["licno"] = LicNo.ToString().Trim();
                                    Ij[0]["invamt"] = InvAmt.ToString().Trim();
                                    Ij[0]["crid"] = CrId.ToString().Trim();
                                    Ij[0]["crnote"] = CrNote.ToString().Trim();
                                    Ij[0]["cramt"] = CrAmt.ToString().Trim();
                                    Ij[0]["drid"] = DrId.ToString().Trim();
                                    Ij[0]["Usrid"] = FNSysId.ToString().Trim();
                                    Ij[0]["brnid"] = BrnId.Trim();
                                    Ij[0]["dramt"] = dramt.ToString().Trim();
                                    Ij[0]["acyear"] = AcYear.Trim();
                                    Ij[0]["discper"] = DiscPer.Trim();
                                    Ij[0]["rcvdt"] = RcvDt.ToString().Trim();
                                    Ij[0]["invdt"] = Town.ToString().Trim();
                                    Ij[0]["pydis"] = PyDis.ToString().Trim();
                                    Ij[0]["Rate3"] = Rate3.ToString().Trim();
                                    Ij[0]["unqbarcd"] = UnqBarCd.Trim();
                                    Ij[0]["taxdesc"] = TaxDesc.Trim();
                                    Ij[0]["prdpack"] = PrdPack.Trim();
                                    Ij[0]["sysrec"] = SalSys.ToString().Trim();
                                    Ij[0]["taxrt"] = TaxRat.Trim();
                                    Ij[0]["TxBfDis"] = TxBfDis.Trim();
                                    Ij[0]["TxAftDis"] = TxAftDis.Trim();
                                    Ij[0]["TxOnRt"] = TxOnRt.Trim();
                                    Ij[0]["TxOnQty"] = TxOnQty.Trim();
                                    Ij[0]["SlRtOn"] = SlRtOn.Trim();
                                    Ij[0]["StkRtOn"] = StkRtOn.Trim();
                                    Ij[0]["TrnRtOn"] = TrnRtOn.Trim();
                                    Ij[0]["Rt1RtOn"] = Rt1RtOn.Trim();
                                    Ij[0]["Rt2RtOn"] = Rt2RtOn.Trim();
                                    Ij[0]["Rt3RtOn"] = Rt3RtOn.Trim();
                                    Ij[0]["SlRt"] = SlRt.Trim();
                                    Ij[0]["StkRt"] = StkRt.Trim();
                                    Ij[0]["TrnRt"] = TrnRt.Trim();
                                    Ij[0]["Rt1Rt"] = Rt1Rt.Trim();
                                    Ij[0]["Rt2Rt"] = Rt2Rt.Trim();
                                    Ij[0]["Rt3Rt"] = Rt3Rt.Trim();
                                    Ij[0]["UnitId"] = UnitId.Trim();
                                    Ij[0]["expmnth"] = ExMnth.Trim();
                                    Ij[0]["IsSaleTx"] = IsSaleTax;
                                    Ij[0]["Spldisamt"] = Spldisamt;
                                    Ij[0]["Match"] = Match.Trim();
                                    Ij[0]["Mfg"] = Mfg;
                                    Ij[0]["Vat"] = Vat;
                                }
                                catch
                                {
                                    // This is the insert path for a line with no existing 'MBI'
                                    // row. M and dramt together are the position-only filter's
                                    // key.
                                    DataRow row;
                                    row = dtPurU.NewRow();
                                    // 'MBI' rows still store the ColumnSysno text in sys, even
                                    // though their lookup filter does not use it.
                                    row["M"] = "MBI";
                                    row["sys"] = Sys;
                                    row["vctype"] = Usr.Trim();
                                    row["invno"] = InvForm.Trim();
                                    row["invform"] = CacR.ToString().Trim();
                                    row["cacr"] = InvForm1.ToString().Trim();
                                    row["fn_sysid"] = Name.ToString().Trim();
                                    row["name"] = PRate.ToString().Trim();
                                    row["addr1"] = Addr1.ToString().Trim();
                                    row["addr2"] = Addr2.ToString().Trim();
                                    row["town"] = MRP.ToString().Trim();
                                    row["mobile"] = Mobile.ToString().Trim();
                                    row["tin"] = Tin.ToString().Trim();
                                    row["licno"] = LicNo.ToString().Trim();
                                    row["invamt"] = InvAmt.ToString().Trim();
                                    row["crid"] = CrId.ToString().Trim();
                                    row["crnote"] = CrNote.ToString().Trim();
                                    row["cramt"] = CrAmt.ToString().Trim();
                                    row["drid"] = DrId.ToString().Trim();
                                    row["Usrid"] = FNSysId.ToString().Trim();
                                    row["brnid"] = BrnId.Trim();
                                    row["dramt"] = dramt.ToString().Trim();
                                    row["acyear"] = AcYear.Trim();
                                    row["discper"] = DiscPer.Trim();
                                    row["rcvdt"] = RcvDt.ToString().Trim();
                                    row["invdt"] = Town.ToString().Trim();
                                    row["pydis"] = PyDis.ToString().Trim();
                                    row["Rate3"] = Rate3.ToString().Trim();
                                    row["unqbarcd"] = UnqBarCd.Trim();
                                    row["taxdesc"] = TaxDesc.Trim();
                                    row["prdpack"] = PrdPack.Trim();
                                    row["sysrec"] = SalSys.ToString().Trim();
                                    row["taxrt"] = TaxRat.Trim();
                                    row["TxBfDis"] = TxBfDis.Trim();
                                    row["TxAftDis"] = TxAftDis.Trim();
                                    row["TxOnRt"] = TxOnRt.Trim();
                                    row["TxOnQty"] = TxOnQty.Trim();
                                    row["SlRtOn"] = SlRtOn.Trim();
                                    row["StkRtOn"] = StkRtOn.Trim();
                                    row["TrnRtOn"] = TrnRtOn.Trim();
                                    row["Rt1RtOn"] = Rt1RtOn.Trim();
                                    row["Rt2RtOn"] = Rt2RtOn.Trim();
                                    row["Rt3RtOn"] = Rt3RtOn.Trim();
                                    row["SlRt"] = SlRt.Trim();
                                    row["StkRt"] = StkRt.Trim();
                                    row["TrnRt"] = TrnRt.Trim();
                                    row["Rt1Rt"] = Rt1Rt.Trim();
                                    row["Rt2Rt"] = Rt2Rt.Trim();
                                    row["Rt3Rt"] = Rt3Rt.Trim();
                                    row["UnitId"] = UnitId.Trim();
                                    row["expmnth"] = ExMnth.Trim();
                                    row["IsSaleTx"] = IsSaleTax;
                                    row["Spldisamt"] = Spldisamt;
                                    row["Match"] = Match.Trim();
                                    row["Mfg"] = Mfg;
                                    row["Vat"] = Vat;
                                    // As with the 'MBIU' insert, a failed Add escapes to the outer
                                    // catch, leaving the lines before this one written and the
                                    // rest unwritten.
                                    dtPurU.Rows.Add(row);
                                }
                            }


                            SlNo++;
                        }
                    }

                }
            }
            catch
            { }
        }
    
    }
}
