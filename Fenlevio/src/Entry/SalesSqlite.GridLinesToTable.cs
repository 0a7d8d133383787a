/*
 * Copies every line of the sales invoice grid DGVSaleInv into the DataTable passed in, keeping one
 * table row per grid row, and does nothing when the form field flag equals 1. For each grid row it
 * reads the cells into locals, replacing nulls with defaults and filling empty rates from
 * ColPrate. It then looks for a table row by three values: an M marker ('MBIU' when the row has a
 * ColSysno value, 'MBI' when it does not), that sysno, and the row's 1-based position, kept in the
 * dramt column. A match is overwritten in place. If none is found, indexing the empty Select
 * result throws, and the catch adds a new row with the same values. Because the position is
 * written back to dramt, a later call on the same grid order updates these rows instead of adding
 * copies.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Data;
using DevComponents.DotNetBar;
using Ionic.Zip;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Win32;
using System.Net.NetworkInformation;






namespace Fenlevio.Entry
{
    public partial class SalesSqlite : Form
    {
       
        /// <summary>
        /// Fills or updates dtSaleU from DGVSaleInv and returns nothing. The table must already
        /// have every column written below (M, sysno, dramt, vctype and the rest), and those
        /// columns must accept strings, because each value is stored as text. The only form state
        /// read here is flag, sysnoGlobal, txtbill and the grid itself. Nothing outside dtSaleU is
        /// changed.
        /// </summary>
        private void CheckInvTran(DataTable dtSaleU)
        {
            // When flag is 1 the whole method is skipped and dtSaleU stays exactly as the caller
            // passed it.
            if (flag != 1)
            {
                // j counts the grid rows handled so far. After its increment it is the 1-based
                // position of the current row, and it becomes the dramt part of the lookup key.
                int j = 0;
                // With no grid rows the loop never runs, so dtSaleU is left unchanged.
                if (DGVSaleInv.Rows.Count > 0)
                {
                    for (int i = 0; i < DGVSaleInv.Rows.Count; i++)
                    {
                        #region prodValues

                        // Every text cell follows the same pattern. A null cell gives "", and any
                        // other value is turned into a string and passed through
                        // GlobalClass.ReplaceText. Only Box, Unit, Case, Loose, Size, PrdName,
                        // Packing, PrdCode and Tax go through ReplaceText; the later text cells
                        // are stored as their raw ToString.
                        string BoxGlS = "";
                        if (DGVSaleInv.Rows[i].Cells["ColBox"].Value != null)
                        {
                            BoxGlS = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColBox"].Value.ToString());
                        }
                        string UnitGlS = "";
                        if (DGVSaleInv.Rows[i].Cells["ColUnit"].Value != null)
                        {
                            UnitGlS = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColUnit"].Value.ToString());
                        }
                        string CaseGlS = "";
                        if (DGVSaleInv.Rows[i].Cells["ColCase"].Value != null)
                        {
                            CaseGlS = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColCase"].Value.ToString());
                        }
                        string LooseGlS = "";
                        if (DGVSaleInv.Rows[i].Cells["ColLoose"].Value != null)
                        {
                            LooseGlS = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColLoose"].Value.ToString());
                        }
                        string SizeGlS = "";
                        if (DGVSaleInv.Rows[i].Cells["ColSize"].Value != null)
                        {
                            SizeGlS = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColSize"].Value.ToString());
                        }
                        string PrdnameGlS = "";
                        if (DGVSaleInv.Rows[i].Cells["ColPrdName"].Value != null)
                        {
                            PrdnameGlS = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColPrdName"].Value.ToString());
                        }
                        string PackGlS = "";
                        if (DGVSaleInv.Rows[i].Cells["ColPacking"].Value != null)
                        {
                            PackGlS = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColPacking"].Value.ToString());
                        }
                        string ProductGlS = "";
                        if (DGVSaleInv.Rows[i].Cells["ColPrdCode"].Value != null)
                        {
                            ProductGlS = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColPrdCode"].Value.ToString());
                        }
                        string TaxGlS = "";
                        if (DGVSaleInv.Rows[i].Cells["ColTax"].Value != null)
                        {
                            TaxGlS = GlobalClass.ReplaceText(DGVSaleInv.Rows[i].Cells["ColTax"].Value.ToString());
                        }
                        // ColExDt skips ReplaceText. Its text is whatever ToString gives for the
                        // cell's value, so a DateTime value is formatted in the current culture
                        // before it is stored in duedt.
                        string DateGlS = "";
                        if (DGVSaleInv.Rows[i].Cells["ColExDt"].Value != null)
                        {
                            DateGlS = DGVSaleInv.Rows[i].Cells["ColExDt"].Value.ToString();
                        }
                        // Read from the form's bill text box, so the value is the same for every
                        // grid row.
                        string BillGlS = "";
                        if (txtbill.Text != "")
                        {
                            BillGlS = txtbill.Text;
                        }
                        // ColType goes into PinvGlS, which is written to the table's invno column.
                        string PinvGlS = "";
                        if (DGVSaleInv.Rows[i].Cells["ColType"].Value != null)
                        {
                            PinvGlS = DGVSaleInv.Rows[i].Cells["ColType"].Value.ToString();
                        }
                        decimal PrateGlS = new decimal();
                        if ((!DGVSaleInv.Rows[i].Cells["ColPrate"].Visible) && Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColPrate"].Value) == 0)
                        {
                            PrateGlS = 0;
                        }
                        else
                        {
                            if (Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColPrate"].Value) != 0)
                            {
                                PrateGlS = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColPrate"].Value);
                            }
                        }

                        // Same rule as ColPrate: a non-zero ColMRP value is copied, and anything
                        // that converts to 0 leaves MrpGlS at 0. The result is stored in the town
                        // column.
                        decimal MrpGlS = new decimal();
                        if ((!DGVSaleInv.Rows[i].Cells["ColMRP"].Visible) && Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColMRP"].Value) == 0)
                        {
                            MrpGlS = 0;
                        }
                        else
                        {
                            if (Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColMRP"].Value) != 0)
                            {
                                MrpGlS = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColMRP"].Value);
                            }
                        }
                        // Same rule again for ColRate. A non-zero value is copied, otherwise 0.
                        // The result goes to fn_sysid.
                        decimal RateGlS = new decimal();
                        if ((!DGVSaleInv.Rows[i].Cells["ColRate"].Visible) && Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColRate"].Value) == 0)
                        {
                            RateGlS = 0;
                        }
                        else
                        {
                            if (Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColRate"].Value) != 0)
                            {
                                RateGlS = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate"].Value);
                            }
                        }
                        // Two values come from ColStkRate. StkRateGlS is the cell's own rate, or 0
                        // when the cell is zero or empty. QbStkGlS falls back to PrateGlS in that
                        // case.
                        decimal StkRateGlS = new decimal();
                        decimal QbStkGlS = new decimal();
                        // Example: a hidden ColStkRate holding 0 with PrateGlS 12.50 gives
                        // QbStkGlS 12.50 and StkRateGlS 0. A ColStkRate of 9.75 sets both to 9.75.
                        if ((!DGVSaleInv.Rows[i].Cells["ColStkRate"].Visible) && Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColStkRate"].Value) == 0)
                        {
                            QbStkGlS = PrateGlS;
                            StkRateGlS = 0;
                        }
                        else
                        {
                            if (Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColStkRate"].Value) != 0)
                            {
                                QbStkGlS = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColStkRate"].Value);
                                StkRateGlS = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColStkRate"].Value);
                            }
                            else
                            {
                                // A visible cell holding zero is treated like a hidden empty one:
                                // StkRateGlS stays 0, and only QbStkGlS takes the ColPrate value.
                                QbStkGlS = PrateGlS;
                                StkRateGlS = 0;
                            }
                        }
                        // Unlike ColRate, ColTrnRate never ends up as 0 unless ColPrate is also 0,
                        // because every zero case takes PrateGlS. Example: ColTrnRate empty and
                        // PrateGlS 12.50 gives TrnRateGlS 12.50, which is stored in addr2.
                        decimal TrnRateGlS = new decimal();
                        if ((!DGVSaleInv.Rows[i].Cells["ColTrnRate"].Visible) && Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColTrnRate"].Value) == 0)
                        {
                            TrnRateGlS = PrateGlS;
                        }
                        else
                        {
                            if (Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColTrnRate"].Value) != 0)
                            {
                                TrnRateGlS = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTrnRate"].Value);
                            }
                            else
                            {
                                TrnRateGlS = PrateGlS;
                            }
                        }
                        // ColRate1 uses the same fallback as ColTrnRate: a non-zero value is
                        // copied, otherwise PrateGlS. The result is stored in invdt.
                        decimal qbRate1GlS = new decimal();
                        if ((!DGVSaleInv.Rows[i].Cells["ColRate1"].Visible) && Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColRate1"].Value) == 0)
                        {
                            qbRate1GlS = PrateGlS;
                        }
                        else
                        {
                            if (Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColRate1"].Value) != 0)
                            {
                                qbRate1GlS = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate1"].Value);
                            }
                            else
                            {
                                qbRate1GlS = PrateGlS;
                            }
                        }
                        // ColRate2 uses the same fallback to PrateGlS. The result is stored in
                        // pydis.
                        decimal qbRate2GlS = new decimal();
                        if ((!DGVSaleInv.Rows[i].Cells["ColRate2"].Visible) && Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColRate2"].Value) == 0)
                        {
                            qbRate2GlS = PrateGlS;
                        }
                        else
                        {
                            if (Convert.ToDouble(DGVSaleInv.Rows[i].Cells["ColRate2"].Value) != 0)
                            {
                                qbRate2GlS = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRate2"].Value);
                            }
                            else
                            {
                                qbRate2GlS = PrateGlS;
                            }
                        }
                        // Only null is guarded here. Convert.ToInt32 on an empty or non-numeric
                        // string throws FormatException, which leaves the method. A numeric
                        // ColSType is stored as text in crid.
                        int qbCrdIdGlS = 0;
                        if (DGVSaleInv.Rows[i].Cells["ColSType"].Value != null)
                        {
                            qbCrdIdGlS = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColSType"].Value); ;
                        }
                        // ColDisc is the one numeric cell that also guards against an empty
                        // string, so a cleared discount reads as 0 instead of throwing. The value
                        // is written to both mobile and discper.
                        decimal discPerGlS = new decimal();
                        if (DGVSaleInv.Rows[i].Cells["ColDisc"].Value != null && DGVSaleInv.Rows[i].Cells["ColDisc"].Value.ToString() != "")
                        {
                            discPerGlS = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDisc"].Value);
                        }
                        // ColDiscAmt guards only null, so the cell is expected to hold a number.
                        // The value is stored in licno.
                        decimal DrAmtGlS = new decimal();
                        if (DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value != null)
                        {
                            DrAmtGlS = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColDiscAmt"].Value);
                        }
                        // The line quantity from ColQnty, stored in invform.
                        decimal InvformGlS = new decimal();
                        if (DGVSaleInv.Rows[i].Cells["ColQnty"].Value != null)
                        {
                            InvformGlS = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColQnty"].Value);
                        }
                        // ColQntyClone is converted through its string form, so the text is parsed
                        // with the current culture. The result is stored in QtyBack.
                        decimal qtyBack = new decimal();
                        if (DGVSaleInv.Rows[i].Cells["ColQntyClone"].Value != null)
                        {
                            qtyBack = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColQntyClone"].Value.ToString());
                        }
                        // ColFree reads as 0 when null and is stored in cacr.
                        decimal cacrGlS = new decimal();
                        if (DGVSaleInv.Rows[i].Cells["ColFree"].Value != null)
                        {
                            cacrGlS = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColFree"].Value);
                        }
                        // The line amount from ColAmount, stored in invamt.
                        decimal qbinvamtGlS = new decimal();
                        if (DGVSaleInv.Rows[i].Cells["ColAmount"].Value != null)
                        {
                            qbinvamtGlS = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColAmount"].Value);
                        }
                        // ColRQ is written twice, to both the tin and RQ columns.
                        decimal qbTinGlS = new decimal();
                        if (DGVSaleInv.Rows[i].Cells["ColRQ"].Value != null)
                        {
                            qbTinGlS = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColRQ"].Value);
                        }
                        // The integer from Coltaxid is stored in crnote. Null reads as 0.
                        int qbCrNoteGlS = 0;
                        if (DGVSaleInv.Rows[i].Cells["Coltaxid"].Value != null)
                        {
                            qbCrNoteGlS = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["Coltaxid"].Value);
                        }
                        // The decimal from ColTaxamt is stored in drid.
                        decimal qbDrnoteGlS = new decimal();
                        if (DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value != null)
                        {
                            qbDrnoteGlS = Convert.ToDecimal(DGVSaleInv.Rows[i].Cells["ColTaxamt"].Value);
                        }
                        // Remarks are copied as raw text and stored in the site column.
                        string qbSiteGlS = "";
                        if (DGVSaleInv.Rows[i].Cells["ColRemarks"].Value != null)
                        {
                            qbSiteGlS = DGVSaleInv.Rows[i].Cells["ColRemarks"].Value.ToString();
                        }
                        // ColBatchid is stored in vctype. ColBatchid1, read further down, goes to
                        // batchid1 instead.
                        string qbVctypeGlS = "";
                        if (DGVSaleInv.Rows[i].Cells["ColBatchid"].Value != null)
                        {
                            qbVctypeGlS = DGVSaleInv.Rows[i].Cells["ColBatchid"].Value.ToString();
                        }
                        // Copied as-is into LocBatchid without being trimmed.
                        string LocbatchidStr = "";
                        if (DGVSaleInv.Rows[i].Cells["ColLocBatchid"].Value != null)
                        {
                            LocbatchidStr = DGVSaleInv.Rows[i].Cells["ColLocBatchid"].Value.ToString();
                        }
                        // The integer from ColPrdid is stored in Usrid. Null reads as 0.
                        int qbProductGlS = 0;
                        if (DGVSaleInv.Rows[i].Cells["ColPrdid"].Value != null)
                        {
                            qbProductGlS = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColPrdid"].Value);
                        }
                        // ColSysrec text is stored in sysrec.
                        string qbSysrrecGlS = "";
                        if (DGVSaleInv.Rows[i].Cells["ColSysrec"].Value != null)
                        {
                            qbSysrrecGlS = DGVSaleInv.Rows[i].Cells["ColSysrec"].Value.ToString();
                        }
                        // The integer from colSsysid is stored in cramt. This is a different cell
                        // from ColSysno below.
                        int qbCramtGlS = 0;
                        if (DGVSaleInv.Rows[i].Cells["colSsysid"].Value != null)
                        {
                            qbCramtGlS = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["colSsysid"].Value);
                        }
                        // ColSysno decides which branch runs and is part of the lookup key. A
                        // non-empty value gives an 'MBIU' row, and "" gives an 'MBI' row.
                        string qbpsysnoGlS = "";
                        if (DGVSaleInv.Rows[i].Cells["ColSysno"].Value != null)
                        {
                            qbpsysnoGlS = DGVSaleInv.Rows[i].Cells["ColSysno"].Value.ToString();
                        }
                        // The table key uses the loop position j, not the serial number in this
                        // cell.
                        int SnoGls = 0;
                        if (DGVSaleInv.Rows[i].Cells["ColSlno"].Value != null)
                        {
                            SnoGls = Convert.ToInt32(DGVSaleInv.Rows[i].Cells["ColSlno"].Value);
                        }
                        // SlNo1 and size are stored without Trim, unlike most other columns.
                        string SlNostr = "";
                        if (DGVSaleInv.Rows[i].Cells["ColSlNo1"].Value != null)
                        {
                            SlNostr = DGVSaleInv.Rows[i].Cells["ColSlNo1"].Value.ToString();
                        }
                        // The tax-basis cells default to "0" when null, not "". Their text is
                        // stored unchanged apart from trimming.
                        string txonqty = "0";
                        if (DGVSaleInv.Rows[i].Cells["ColTxOnQty"].Value != null)
                        {
                            txonqty = DGVSaleInv.Rows[i].Cells["ColTxOnQty"].Value.ToString();
                        }
                        string txOnRt = "0";
                        if (DGVSaleInv.Rows[i].Cells["ColTxOnRt"].Value != null)
                        {
                            txOnRt = DGVSaleInv.Rows[i].Cells["ColTxOnRt"].Value.ToString();
                        }
                        string TxAftDis = "0";
                        if (DGVSaleInv.Rows[i].Cells["ColTxAftDis"].Value != null)
                        {
                            TxAftDis = DGVSaleInv.Rows[i].Cells["ColTxAftDis"].Value.ToString();
                        }
                        string Txbfdis = "0";
                        if (DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value != null)
                        {
                            Txbfdis = DGVSaleInv.Rows[i].Cells["ColTxBfDis"].Value.ToString();
                        }
                        // Sdamt and TdAmt likewise default to "0" and are stored as text.
                        string sdamt = "0";
                        if (DGVSaleInv.Rows[i].Cells["ColSdamt"].Value != null)
                        {
                            sdamt = DGVSaleInv.Rows[i].Cells["ColSdamt"].Value.ToString();
                        }
                        string TdAmt = "0";

                        if (DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value != null)
                        {
                            TdAmt = DGVSaleInv.Rows[i].Cells["ColTdAmt"].Value.ToString();
                        }
                        // RateVar defaults to "" while its neighbours default to "0", so an empty
                        // cell gives an empty column value here.
                        string Ratevar = "";
                        if (DGVSaleInv.Rows[i].Cells["ColRateVar"].Value != null)
                        {
                            Ratevar = DGVSaleInv.Rows[i].Cells["ColRateVar"].Value.ToString();
                        }
                        // ActualRt, ClStk, TxRt and SDisc all default to "0" and are stored as raw
                        // text.
                        string ActualRt = "0";
                        if (DGVSaleInv.Rows[i].Cells["ColActualRt"].Value != null)
                        {
                            ActualRt = DGVSaleInv.Rows[i].Cells["ColActualRt"].Value.ToString();
                        }
                        string ClStk = "0";
                        if (DGVSaleInv.Rows[i].Cells["ColClStk"].Value != null)
                        {
                            ClStk = DGVSaleInv.Rows[i].Cells["ColClStk"].Value.ToString();
                        }
                        string txRate = "0";
                        if (DGVSaleInv.Rows[i].Cells["ColTxRt"].Value != null)
                        {
                            txRate = DGVSaleInv.Rows[i].Cells["ColTxRt"].Value.ToString();
                        }
                        string sDisc = "0";
                        if (DGVSaleInv.Rows[i].Cells["ColSDisc"].Value != null)
                        {
                            sDisc = DGVSaleInv.Rows[i].Cells["ColSDisc"].Value.ToString();
                        }
                        // ColBatchid1 text is stored in batchid1.
                        string Batchid1 = "";
                        if (DGVSaleInv.Rows[i].Cells["ColBatchid1"].Value != null)
                        {
                            Batchid1 = DGVSaleInv.Rows[i].Cells["ColBatchid1"].Value.ToString();
                        }


                        #endregion
                        // After this increment, j is 1 for the first grid row, 2 for the second,
                        // and so on. The same position is used in the Select filter and written
                        // back to dramt.
                        j += 1;
                        // The MBIU branch handles grid rows that carry a ColSysno value.
                        if ((qbpsysnoGlS != "") && j > 0)
                        {
                            DataRow[] row;
                            try
                            {
                                // sysnoGlobal is a form field compared with the text "0" and with
                                // "". Both outcomes run the same filter and set sysno the same
                                // way.
                                if (sysnoGlobal != 0.ToString() && sysnoGlobal != "")
                                {
                                    // Example: sysno S101 in the third grid row gives the filter M
                                    // = 'MBIU' and sysno='S101' and dramt='3'. The value sits
                                    // inside quotes in the filter text, so a quote in it makes
                                    // Select throw. When no row matches, row[0] throws
                                    // IndexOutOfRangeException. In both cases control moves to the
                                    // catch, which adds a new row.
                                    row = dtSaleU.Select("M = 'MBIU' and sysno='" + qbpsysnoGlS + "' and dramt='" + j + "' ");
                                    // The filter used the untrimmed value, and the stored sysno is
                                    // rewritten trimmed.
                                    row[0]["sysno"] = qbpsysnoGlS.Trim();
                                }
                                else
                                {
                                    row = dtSaleU.Select("M = 'MBIU' and sysno='" + qbpsysnoGlS + "' and dramt='" + j + "' ");
                                    row[0]["sysno"] = qbpsysnoGlS.Trim();
                                }

                                // Table column names do not describe what is stored here. For
                                // example, name gets PrateGlS, addr1 gets StkRateGlS and town gets
                                // MrpGlS. The new-row code in the catch must keep the same
                                // mapping, or updated rows and added rows would disagree.
                                row[0]["vctype"] = qbVctypeGlS.Trim();

                                row[0]["invno"] = PinvGlS.Trim();
                                row[0]["invform"] = InvformGlS.ToString().Trim();
                                row[0]["cacr"] = cacrGlS.ToString().Trim();
                                // fn_sysid holds the ColRate value as text, for example "12.50".
                                // Decimal ToString keeps the scale of the value.
                                row[0]["fn_sysid"] = RateGlS.ToString().Trim();
                                row[0]["name"] = PrateGlS.ToString().Trim();
                                row[0]["addr1"] = StkRateGlS.ToString().Trim();
                                row[0]["addr2"] = TrnRateGlS.ToString().Trim();
                                row[0]["town"] = MrpGlS.ToString().Trim();
                                // The discount percent is written to mobile here and to discper
                                // again further down.
                                row[0]["mobile"] = discPerGlS.ToString().Trim();
                                row[0]["tin"] = qbTinGlS.ToString().Trim();
                                row[0]["licno"] = DrAmtGlS.ToString().Trim();
                                row[0]["invamt"] = qbinvamtGlS.ToString().Trim();
                                row[0]["crid"] = qbCrdIdGlS.ToString().Trim();
                                row[0]["crnote"] = qbCrNoteGlS.ToString().Trim();
                                row[0]["cramt"] = qbCramtGlS.ToString().Trim();
                                row[0]["drid"] = qbDrnoteGlS.ToString().Trim();
                                row[0]["Usrid"] = qbProductGlS.ToString().Trim();
                                row[0]["brnid"] = PrdnameGlS.Trim();
                                // Writing the position back into dramt lets the next call on the
                                // same grid order find this row again.
                                row[0]["dramt"] = j.ToString().Trim();
                                row[0]["acyear"] = UnitGlS.Trim();
                                row[0]["discper"] = discPerGlS.ToString().Trim();
                                // duedt receives the ColExDt text, and invdt and pydis receive the
                                // two extra rates.
                                row[0]["duedt"] = DateGlS.ToString().Trim();
                                row[0]["invdt"] = qbRate1GlS.ToString().Trim();
                                row[0]["pydis"] = qbRate2GlS.ToString().Trim();
                                row[0]["unqbarcd"] = ProductGlS.Trim();
                                row[0]["taxdesc"] = TaxGlS.Trim();
                                row[0]["prdpack"] = PackGlS.Trim();
                                row[0]["sysrec"] = qbSysrrecGlS.ToString().Trim();
                                row[0]["TxOnQty"] = txonqty.Trim();
                                row[0]["TxOnRt"] = txOnRt.Trim();
                                row[0]["TxAftDis"] = TxAftDis.Trim();
                                row[0]["TxBfDis"] = Txbfdis.Trim();
                                row[0]["Sdamt"] = sdamt.Trim();
                                row[0]["TdAmt"] = TdAmt.Trim();
                                row[0]["RateVar"] = Ratevar.Trim();
                                row[0]["ActualRt"] = ActualRt.Trim();
                                row[0]["ClStk"] = ClStk.Trim();
                                row[0]["TxRt"] = txRate.Trim();
                                // RQ repeats the value already written to tin.
                                row[0]["RQ"] = qbTinGlS.ToString().Trim();
                                row[0]["SDisc"] = sDisc.Trim();
                                row[0]["QtyBack"] = qtyBack.ToString().Trim();
                                row[0]["batchid1"] = Batchid1.Trim();
                                row[0]["Box"] = BoxGlS.Trim();
                                row[0]["Case"] = CaseGlS.Trim();
                                row[0]["Loose"] = LooseGlS.Trim();
                                row[0]["site"] = qbSiteGlS.Trim();
                                row[0]["SlNo1"] = SlNostr;
                                row[0]["size"] = SizeGlS;
                                // LocSysprd is always cleared to "", whatever it held before.
                                row[0]["LocSysprd"] = "";
                                row[0]["LocBatchid"] = LocbatchidStr;
                            }

                            catch
                            {
                                // The catch runs when the lookup finds no row, and also for any
                                // other exception inside the try. Assignments already made to a
                                // matched row before such an exception stay in place.
                                DataRow dr = dtSaleU.NewRow();
                                dr["M"] = "MBIU";
                                // Both branches store the same trimmed ColSysno value in the new
                                // row.
                                if (sysnoGlobal != 0.ToString() && sysnoGlobal != "")
                                {
                                    dr["sysno"] = qbpsysnoGlS.Trim();
                                }
                                else
                                {
                                    dr["sysno"] = qbpsysnoGlS.Trim();
                                }
                                // The new row receives the same column mapping as the update path
                                // above.
                                dr["vctype"] = qbVctypeGlS.Trim();

                                dr["invno"] = PinvGlS.Trim();
                                dr["invform"] = InvformGlS.ToString().Trim();
                                dr["cacr"] = cacrGlS.ToString().Trim();
                                dr["fn_sysid"] = RateGlS.ToString().Trim();
                                dr["name"] = PrateGlS.ToString().Trim();
                                dr["addr1"] = StkRateGlS.ToString().Trim();
                                dr["addr2"] = TrnRateGlS.ToString().Trim();
                                dr["town"] = MrpGlS.ToString().Trim();
                                dr["mobile"] = discPerGlS.ToString().Trim();
                                dr["tin"] = qbTinGlS.ToString().Trim();
                                dr["licno"] = DrAmtGlS.ToString().Trim();
                                dr["invamt"] = qbinvamtGlS.ToString().Trim();
                                dr["crid"] = qbCrdIdGlS.ToString().Trim();
                                dr["crnote"] = qbCrNoteGlS.ToString().Trim();
                                dr["cramt"] = qbCramtGlS.ToString().Trim();
                                dr["drid"] = qbDrnoteGlS.ToString().Trim();
                                dr["Usrid"] = qbProductGlS.ToString().Trim();
                                dr["brnid"] = PrdnameGlS.Trim();
                                // dramt receives the position j, so a repeat call finds this row
                                // through the Select filter.
                                dr["dramt"] = j.ToString().Trim();
                                dr["acyear"] = UnitGlS.Trim();
                                dr["discper"] = discPerGlS.ToString().Trim();
                                dr["duedt"] = DateGlS.ToString().Trim();
                                dr["invdt"] = qbRate1GlS.ToString().Trim();
                                dr["pydis"] = qbRate2GlS.ToString().Trim();
                                dr["unqbarcd"] = ProductGlS.Trim();
                                dr["taxdesc"] = TaxGlS.Trim();
                                dr["prdpack"] = PackGlS.Trim();
                                dr["sysrec"] = qbSysrrecGlS.ToString().Trim();
                                dr["TxOnQty"] = txonqty.Trim();
                                dr["TxOnRt"] = txOnRt.Trim();
                                dr["TxAftDis"] = TxAftDis.Trim();
                                dr["TxBfDis"] = Txbfdis.Trim();
                                dr["Sdamt"] = sdamt.Trim();
                                dr["TdAmt"] = TdAmt.Trim();
                                dr["RateVar"] = Ratevar.Trim();
                                dr["ActualRt"] = ActualRt.Trim();
                                dr["ClStk"] = ClStk.Trim();
                                dr["TxRt"] = txRate.Trim();
                                dr["RQ"] = qbTinGlS.ToString().Trim();
                                dr["SDisc"] = sDisc.Trim();
                                dr["QtyBack"] = qtyBack.ToString().Trim();
                                dr["batchid1"] = Batchid1.Trim();
                                dr["Box"] = BoxGlS.Trim();
                                dr["Case"] = CaseGlS.Trim();
                                dr["Loose"] = LooseGlS.Trim();
                                dr["site"] = qbSiteGlS.Trim();
                                dr["SlNo1"] = SlNostr;
                                dr["size"] = SizeGlS;
                                dr["LocSysprd"] = "";
                                dr["LocBatchid"] = LocbatchidStr;

                                // Rows.Add appends the row to dtSaleU, so the next call's Select
                                // can match it.
                                dtSaleU.Rows.Add(dr);
                            }
                        }
                        else if ((qbpsysnoGlS == "") && j > 0)
                        {
                            // The MBI branch handles grid rows with no ColSysno value.
                            DataRow[] row;
                            try
                            {
                                if (sysnoGlobal != 0.ToString() && sysnoGlobal != "")
                                {
                                    // Here qbpsysnoGlS is "", so the filter becomes M = 'MBI' and
                                    // sysno='' and dramt='j'. This matches only blank-sysno rows
                                    // at the same position, for example dramt='2' for the second
                                    // grid row.
                                    row = dtSaleU.Select("M = 'MBI' and sysno='" + qbpsysnoGlS + "' and dramt='" + j + "' ");
                                    row[0]["sysno"] = qbpsysnoGlS.Trim();
                                }
                                else
                                {
                                    row = dtSaleU.Select("M = 'MBI' and sysno='" + qbpsysnoGlS + "' and dramt='" + j + "' ");
                                    row[0]["sysno"] = qbpsysnoGlS.Trim();
                                }

                                // The mapping is identical to the MBIU update, so each grid cell
                                // lands in the same table column in both branches.
                                row[0]["vctype"] = qbVctypeGlS.Trim();

                                row[0]["invno"] = PinvGlS.Trim();
                                row[0]["invform"] = InvformGlS.ToString().Trim();
                                row[0]["cacr"] = cacrGlS.ToString().Trim();
                                row[0]["fn_sysid"] = RateGlS.ToString().Trim();
                                row[0]["name"] = PrateGlS.ToString().Trim();
                                row[0]["addr1"] = StkRateGlS.ToString().Trim();
                                row[0]["addr2"] = TrnRateGlS.ToString().Trim();
                                row[0]["town"] = MrpGlS.ToString().Trim();
                                row[0]["mobile"] = discPerGlS.ToString().Trim();
                                row[0]["tin"] = qbTinGlS.ToString().Trim();
                                row[0]["licno"] = DrAmtGlS.ToString().Trim();
                                row[0]["invamt"] = qbinvamtGlS.ToString().Trim();
                                row[0]["crid"] = qbCrdIdGlS.ToString().Trim();
                                row[0]["crnote"] = qbCrNoteGlS.ToString().Trim();
                                row[0]["cramt"] = qbCramtGlS.ToString().Trim();
                                row[0]["drid"] = qbDrnoteGlS.ToString().Trim();
                                row[0]["Usrid"] = qbProductGlS.ToString().Trim();
                                row[0]["brnid"] = PrdnameGlS.Trim();
                                // Position j is stored again to keep the key stable across calls.
                                row[0]["dramt"] = j.ToString().Trim();
                                row[0]["acyear"] = UnitGlS.Trim();
                                row[0]["discper"] = discPerGlS.ToString().Trim();
                                row[0]["duedt"] = DateGlS.ToString().Trim();
                                row[0]["invdt"] = qbRate1GlS.ToString().Trim();
                                row[0]["pydis"] = qbRate2GlS.ToString().Trim();
                                row[0]["unqbarcd"] = ProductGlS.Trim();
                                row[0]["taxdesc"] = TaxGlS.Trim();
                                row[0]["prdpack"] = PackGlS.Trim();
                                row[0]["sysrec"] = qbSysrrecGlS.ToString().Trim();
                                row[0]["TxOnQty"] = txonqty.Trim();
                                row[0]["TxOnRt"] = txOnRt.Trim();
                                row[0]["TxAftDis"] = TxAftDis.Trim();
                                row[0]["TxBfDis"] = Txbfdis.Trim();
                                row[0]["Sdamt"] = sdamt.Trim();
                                row[0]["TdAmt"] = TdAmt.Trim();
                                row[0]["RateVar"] = Ratevar.Trim();
                                row[0]["ActualRt"] = ActualRt.Trim();
                                row[0]["ClStk"] = ClStk.Trim();
                                row[0]["TxRt"] = txRate.Trim();
                                row[0]["RQ"] = qbTinGlS.ToString().Trim();
                                row[0]["SDisc"] = sDisc.Trim();
                                row[0]["QtyBack"] = qtyBack.ToString().Trim();
                                row[0]["batchid1"] = Batchid1.Trim();
                                row[0]["Box"] = BoxGlS.Trim();
                                row[0]["Case"] = CaseGlS.Trim();
                                row[0]["Loose"] = LooseGlS.Trim();
                                row[0]["site"] = qbSiteGlS.Trim();
                                row[0]["SlNo1"] = SlNostr;
                                row[0]["size"] = SizeGlS;
                                row[0]["LocSysprd"] = "";
                                // As in the other branch, the local batch id is copied without
                                // being trimmed.
                                row[0]["LocBatchid"] = LocbatchidStr;
                            }
                            catch
                            {
                                // Reached when no MBI row sits at this position, or when an
                                // assignment above throws. A fresh row is built with marker MBI.
                                DataRow dr = dtSaleU.NewRow();
                                dr["M"] = "MBI";
                                // sysno is set to "" directly, which equals qbpsysnoGlS in this
                                // branch, so later lookups with sysno='' match the row.
                                dr["sysno"] = "";
                                dr["vctype"] = qbVctypeGlS.Trim();

                                dr["invno"] = PinvGlS.Trim();
                                dr["invform"] = InvformGlS.ToString().Trim();
                                dr["cacr"] = cacrGlS.ToString().Trim();
                                dr["fn_sysid"] = RateGlS.ToString().Trim();
                                dr["name"] = PrateGlS.ToString().Trim();
                                dr["addr1"] = StkRateGlS.ToString().Trim();
                                dr["addr2"] = TrnRateGlS.ToString().Trim();
                                dr["town"] = MrpGlS.ToString().Trim();
                                dr["mobile"] = discPerGlS.ToString().Trim();
                                dr["tin"] = qbTinGlS.ToString().Trim();
                                dr["licno"] = DrAmtGlS.ToString().Trim();
                                dr["invamt"] = qbinvamtGlS.ToString().Trim();
                                dr["crid"] = qbCrdIdGlS.ToString().Trim();
                                dr["crnote"] = qbCrNoteGlS.ToString().Trim();
                                dr["cramt"] = qbCramtGlS.ToString().Trim();
                                dr["drid"] = qbDrnoteGlS.ToString().Trim();
                                dr["Usrid"] = qbProductGlS.ToString().Trim();
                                dr["brnid"] = PrdnameGlS.Trim();
                                // dramt again carries the 1-based position that the next lookup
                                // filters on.
                                dr["dramt"] = j.ToString().Trim();
                                dr["acyear"] = UnitGlS.Trim();
                                dr["discper"] = discPerGlS.ToString().Trim();
                                dr["duedt"] = DateGlS.ToString().Trim();
                                dr["invdt"] = qbRate1GlS.ToString().Trim();
                                dr["pydis"] = qbRate2GlS.ToString().Trim();
                                dr["unqbarcd"] = ProductGlS.Trim();
                                dr["taxdesc"] = TaxGlS.Trim();
                                dr["prdpack"] = PackGlS.Trim();
                                dr["sysrec"] = qbSysrrecGlS.ToString().Trim();
                                dr["TxOnQty"] = txonqty.Trim();
                                dr["TxOnRt"] = txOnRt.Trim();
                                dr["TxAftDis"] = TxAftDis.Trim();
                                dr["TxBfDis"] = Txbfdis.Trim();
                                dr["Sdamt"] = sdamt.Trim();
                                dr["TdAmt"] = TdAmt.Trim();
                                dr["RateVar"] = Ratevar.Trim();
                                dr["ActualRt"] = ActualRt.Trim();
                                dr["ClStk"] = ClStk.Trim();
                                dr["TxRt"] = txRate.Trim();
                                dr["RQ"] = qbTinGlS.ToString().Trim();
                                dr["SDisc"] = sDisc.Trim();
                                dr["QtyBack"] = qtyBack.ToString().Trim();
                                dr["batchid1"] = Batchid1.Trim();
                                dr["Box"] = BoxGlS.Trim();
                                dr["Case"] = CaseGlS.Trim();
                                dr["Loose"] = LooseGlS.Trim();
                                dr["site"] = qbSiteGlS.Trim();
                                dr["SlNo1"] = SlNostr;
                                dr["size"] = SizeGlS;
                                dr["LocSysprd"] = "";
                                dr["LocBatchid"] = LocbatchidStr;

                                // The row is appended to dtSaleU, and the loop continues with the
                                // next grid row.
                                dtSaleU.Rows.Add(dr);
                            }
                        }

                    }
                }
            }
        }

    }
}
