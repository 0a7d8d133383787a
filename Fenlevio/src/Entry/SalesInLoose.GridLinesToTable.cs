/*
 * Copies every line of the DGVSaleInv sales grid into the caller's DataTable dtSaleU, so the
 * table's rows match the grid's rows by position. For each grid row it reads about fifty cells,
 * turns missing cells into zeros or empty strings, and picks a fallback for several rate cells. It
 * then finds or creates one table row keyed by mode, sysno and the row's 1-based position. Lines
 * with a non-empty sysno go under mode "MBIU" and lines without one under "MBI". The method only
 * adds or overwrites rows and never removes any, so calling it twice on the same grid updates the
 * rows the first call created.
 */
using System;
using System.Data;
using System.Linq;
using System.Drawing.Text;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Fenlevio.Entry
{
    public partial class SalesInLoose : Form
    {
        /// <summary>
        /// Fills dtSaleU in place and returns nothing. The table must already have every column
        /// written below, including M, sysno and dramt, because the lookups filter on them and each
        /// assignment indexes a column by name. The per-row work is the same throughout: read cells
        /// into locals, then copy the locals into the matched or new table row, all as strings.
        /// </summary>
        private void CheckInvTran(DataTable dtSaleU)
        {
            // When the form field flag equals 1 the method does nothing and dtSaleU is left
            // exactly as passed in.
            if ((flag != 1))
            {
                // HH counts the grid rows handled so far and is stored as the row's position in
                // the "dramt" column. Later calls match on it, so the first grid line is always
                // position 1, the second position 2, and so on.
                int HH = 0;
                if ((DGVSaleInv.Rows.Count > 0))
                {
                    // Walks the grid top to bottom; the order matters because HH, and so each
                    // table row's position, comes from it.
                    for (int t = 0; (t < DGVSaleInv.Rows.Count); t++)
                    {
                        // Text cells use one pattern: a null cell leaves the empty default, and
                        // any other value is trimmed. This group is also passed through
                        // GlobalClass.ReplaceText before it is stored.
                        string box = "";
                        if ((DGVSaleInv.Rows[t].Cells["ColBox"].Value != null))
                        {
                            box = GlobalClass.ReplaceText(DGVSaleInv.Rows[t].Cells["ColBox"].Value.ToString().Trim());
                        }
                        string unit = "";
                        if ((DGVSaleInv.Rows[t].Cells["ColUnit"].Value != null))
                        {
                            unit = GlobalClass.ReplaceText(DGVSaleInv.Rows[t].Cells["ColUnit"].Value.ToString().Trim());
                        }
                        string casea = "";
                        if ((DGVSaleInv.Rows[t].Cells["ColCase"].Value != null))
                        {
                            casea = GlobalClass.ReplaceText(DGVSaleInv.Rows[t].Cells["ColCase"].Value.ToString().Trim());
                        }
                        string loose = "";
                        if ((DGVSaleInv.Rows[t].Cells["ColLoose"].Value != null))
                        {
                            loose = GlobalClass.ReplaceText(DGVSaleInv.Rows[t].Cells["ColLoose"].Value.ToString().Trim());
                        }
                        string size = "";
                        if ((DGVSaleInv.Rows[t].Cells["ColSize"].Value != null))
                        {
                            size = GlobalClass.ReplaceText(DGVSaleInv.Rows[t].Cells["ColSize"].Value.ToString().Trim());
                        }
                        string prdname = "";
                        if ((DGVSaleInv.Rows[t].Cells["ColPrdName"].Value != null))
                        {
                            prdname = GlobalClass.ReplaceText(DGVSaleInv.Rows[t].Cells["ColPrdName"].Value.ToString().Trim());
                        }
                        string prdpack = "";
                        if ((DGVSaleInv.Rows[t].Cells["ColPacking"].Value != null))
                        {
                            prdpack = GlobalClass.ReplaceText(DGVSaleInv.Rows[t].Cells["ColPacking"].Value.ToString().Trim());
                        }
                        string unqbarcd = "";
                        if ((DGVSaleInv.Rows[t].Cells["ColPrdCode"].Value != null))
                        {
                            unqbarcd = GlobalClass.ReplaceText(DGVSaleInv.Rows[t].Cells["ColPrdCode"].Value.ToString().Trim());
                        }
                        string taxdesc = "";
                        if ((DGVSaleInv.Rows[t].Cells["ColTax"].Value != null))
                        {
                            taxdesc = GlobalClass.ReplaceText(DGVSaleInv.Rows[t].Cells["ColTax"].Value.ToString().Trim());
                        }
                        // The expiry date and the following ColType text are only trimmed, not
                        // passed through GlobalClass.ReplaceText like the text cells above.
                        string expdt = "";
                        if ((DGVSaleInv.Rows[t].Cells["ColExDt"].Value != null))
                        {
                            expdt = DGVSaleInv.Rows[t].Cells["ColExDt"].Value.ToString().Trim();
                        }
                        string disper = "";
                        if ((DGVSaleInv.Rows[t].Cells["ColType"].Value != null))
                        {
                            disper = DGVSaleInv.Rows[t].Cells["ColType"].Value.ToString().Trim();
                        }
                        decimal name = Convert.ToDecimal(0);
                        if (((DGVSaleInv.Rows[t].Cells["ColPrate"].Visible == false)
                                    && (Convert.ToDouble(DGVSaleInv.Rows[t].Cells["ColPrate"].Value) == 0)))
                        {
                            name = Convert.ToDecimal(0);
                        }
                        else
                        {
                            if ((Convert.ToDouble(DGVSaleInv.Rows[t].Cells["ColPrate"].Value) != 0))
                            {
                                name = Convert.ToDecimal(DGVSaleInv.Rows[t].Cells["ColPrate"].Value);
                            }
                        }
                        // town takes the ColMRP value by the same rule as name, except that the
                        // visible or nonzero branch also checks for null and an empty string
                        // before converting. So a blank MRP cell stays 0 instead of being read.
                        decimal town = Convert.ToDecimal(0);
                        if (((DGVSaleInv.Rows[t].Cells["ColMRP"].Visible == false)
                                    && (Convert.ToDouble(DGVSaleInv.Rows[t].Cells["ColMRP"].Value) == 0)))
                        {
                            town = Convert.ToDecimal(0);
                        }
                        else
                        {
                            if (((DGVSaleInv.Rows[t].Cells["ColMRP"].Value != null)
                                        && ((DGVSaleInv.Rows[t].Cells["ColMRP"].Value.ToString() != "")
                                        && (Convert.ToDouble(DGVSaleInv.Rows[t].Cells["ColMRP"].Value) != 0))))
                            {
                                town = Convert.ToDecimal(DGVSaleInv.Rows[t].Cells["ColMRP"].Value);
                            }
                        }
                        // fn_sysid is the selling rate from ColRate. A null or empty cell gives 0,
                        // and any other text must parse as a decimal.
                        decimal fn_sysid = Convert.ToDecimal(0);
                        if (((DGVSaleInv.Rows[t].Cells["ColRate"].Value != null)
                                    && (DGVSaleInv.Rows[t].Cells["ColRate"].Value.ToString() != "")))
                        {
                            fn_sysid = Convert.ToDecimal(DGVSaleInv.Rows[t].Cells["ColRate"].Value);
                        }
                        decimal cacr = Convert.ToDecimal(0);
                        decimal addr1 = Convert.ToDecimal(0);
                        // addr1 and cacr come from ColStkRate. Whatever the column's visibility, a
                        // nonzero stock rate goes into both; a zero or null one sets addr1 to name
                        // and cacr to 0. For example, a stock rate of 0 with a ColPrate of 12.50
                        // gives addr1 = 12.50 and cacr = 0.
                        if (((DGVSaleInv.Rows[t].Cells["ColStkRate"].Visible == false)
                                    && (Convert.ToDouble(DGVSaleInv.Rows[t].Cells["ColStkRate"].Value) == 0)))
                        {
                            addr1 = name;
                            cacr = Convert.ToDecimal(0);
                        }
                        else
                        {
                            if ((Convert.ToDouble(DGVSaleInv.Rows[t].Cells["ColStkRate"].Value) != 0))
                            {
                                addr1 = Convert.ToDecimal(DGVSaleInv.Rows[t].Cells["ColStkRate"].Value);
                                cacr = Convert.ToDecimal(DGVSaleInv.Rows[t].Cells["ColStkRate"].Value);
                            }
                            else
                            {
                                addr1 = name;
                                cacr = Convert.ToDecimal(0);
                            }
                        }
                        decimal addr2 = Convert.ToDecimal(0);
                        // addr2 follows the ColTrnRate cell when it is nonzero and falls back to
                        // name otherwise, so a product with no separate transfer rate carries its
                        // ColPrate value here.
                        if (((DGVSaleInv.Rows[t].Cells["ColTrnRate"].Visible == false)
                                    && (Convert.ToDouble(DGVSaleInv.Rows[t].Cells["ColTrnRate"].Value) == 0)))
                        {
                            addr2 = name;
                        }
                        else
                        {
                            if ((Convert.ToDouble(DGVSaleInv.Rows[t].Cells["ColTrnRate"].Value) != 0))
                            {
                                addr2 = Convert.ToDecimal(DGVSaleInv.Rows[t].Cells["ColTrnRate"].Value);
                            }
                            else
                            {
                                addr2 = name;
                            }
                        }
                        decimal invdt = Convert.ToDecimal(0);
                        // invdt uses the same nonzero-or-fallback rule for ColRate1: a rate of 0
                        // or a null cell gives name.
                        if (((DGVSaleInv.Rows[t].Cells["ColRate1"].Visible == false)
                                    && (Convert.ToDouble(DGVSaleInv.Rows[t].Cells["ColRate1"].Value) == 0)))
                        {
                            invdt = name;
                        }
                        else
                        {
                            if ((Convert.ToDouble(DGVSaleInv.Rows[t].Cells["ColRate1"].Value) != 0))
                            {
                                invdt = Convert.ToDecimal(DGVSaleInv.Rows[t].Cells["ColRate1"].Value);
                            }
                            else
                            {
                                invdt = name;
                            }
                        }
                        decimal pydis = Convert.ToDecimal(0);
                        // pydis applies that rule to ColRate2, so all three extra rates hold a
                        // usable rate even when their columns are hidden and empty.
                        if (((DGVSaleInv.Rows[t].Cells["ColRate2"].Visible == false)
                                    && (Convert.ToDouble(DGVSaleInv.Rows[t].Cells["ColRate2"].Value) == 0)))
                        {
                            pydis = name;
                        }
                        else
                        {
                            if ((Convert.ToDouble(DGVSaleInv.Rows[t].Cells["ColRate2"].Value) != 0))
                            {
                                pydis = Convert.ToDecimal(DGVSaleInv.Rows[t].Cells["ColRate2"].Value);
                            }
                            else
                            {
                                pydis = name;
                            }
                        }
                        int crid = 0;
                        // crid is the ColSType value read as an integer; an empty or null cell
                        // leaves 0, and other text must parse as a whole number.
                        if (((DGVSaleInv.Rows[t].Cells["ColSType"].Value != null)
                                    && (DGVSaleInv.Rows[t].Cells["ColSType"].Value.ToString() != "")))
                        {
                            crid = Convert.ToInt32(DGVSaleInv.Rows[t].Cells["ColSType"].Value);
                        }
                        // mobile holds the ColDisc discount and is written to two table columns,
                        // "mobile" and "discper", so both always carry the same value.
                        decimal mobile = Convert.ToDecimal(0);
                        if (((DGVSaleInv.Rows[t].Cells["ColDisc"].Value != null)
                                    && (DGVSaleInv.Rows[t].Cells["ColDisc"].Value.ToString() != "")))
                        {
                            mobile = Convert.ToDecimal(DGVSaleInv.Rows[t].Cells["ColDisc"].Value);
                        }
                        decimal licno = Convert.ToDecimal(0);
                        // licno is the discount amount from ColDiscAmt, kept apart from the
                        // ColDisc value in mobile.
                        if (((DGVSaleInv.Rows[t].Cells["ColDiscAmt"].Value != null)
                                    && (DGVSaleInv.Rows[t].Cells["ColDiscAmt"].Value.ToString() != "")))
                        {
                            licno = Convert.ToDecimal(DGVSaleInv.Rows[t].Cells["ColDiscAmt"].Value);
                        }
                        // invform is the ColQnty quantity. Like the other checked numeric cells,
                        // an empty string is treated as 0 instead of being converted.
                        decimal invform = Convert.ToDecimal(0);
                        if (((DGVSaleInv.Rows[t].Cells["ColQnty"].Value != null)
                                    && (DGVSaleInv.Rows[t].Cells["ColQnty"].Value.ToString() != "")))
                        {
                            invform = Convert.ToDecimal(DGVSaleInv.Rows[t].Cells["ColQnty"].Value);
                        }
                        // QtyBack and FreeClone copy the quantity and free quantity from the
                        // hidden clone columns, which are stored next to the current values. An
                        // empty clone cell leaves its value at 0.
                        decimal QtyBack = Convert.ToDecimal(0);
                        if (((DGVSaleInv.Rows[t].Cells["ColQntyClone"].Value != null)
                                    && (DGVSaleInv.Rows[t].Cells["ColQntyClone"].Value.ToString() != "")))
                        {
                            QtyBack = Convert.ToDecimal(DGVSaleInv.Rows[t].Cells["ColQntyClone"].Value.ToString().Trim());
                        }
                        decimal FreeClone = Convert.ToDecimal(0);
                        if (((DGVSaleInv.Rows[t].Cells["ColFreeClone"].Value != null)
                                    && (DGVSaleInv.Rows[t].Cells["ColFreeClone"].Value.ToString() != "")))
                        {
                            FreeClone = Convert.ToDecimal(DGVSaleInv.Rows[t].Cells["ColFreeClone"].Value.ToString().Trim());
                        }
                        decimal cacr2 = Convert.ToDecimal(0);
                        // cacr2 is the ColFree quantity, and it is what the table's "cacr" column
                        // receives. Only a null cell is defaulted here; any other value, including
                        // an empty string, is passed straight to Convert.ToDecimal and must
                        // convert.
                        if ((DGVSaleInv.Rows[t].Cells["ColFree"].Value != null))
                        {
                            cacr2 = Convert.ToDecimal(DGVSaleInv.Rows[t].Cells["ColFree"].Value);
                        }
                        decimal invamt = Convert.ToDecimal(0);
                        if ((DGVSaleInv.Rows[t].Cells["ColAmount"].Value != null))
                        {
                            invamt = Convert.ToDecimal(DGVSaleInv.Rows[t].Cells["ColAmount"].Value);
                        }
                        decimal tin = Convert.ToDecimal(0);
                        // tin holds the ColRQ value and feeds both the "tin" and "RQ" table
                        // columns.
                        if ((DGVSaleInv.Rows[t].Cells["ColRQ"].Value != null))
                        {
                            tin = Convert.ToDecimal(DGVSaleInv.Rows[t].Cells["ColRQ"].Value);
                        }
                        int crnote = Convert.ToInt32(0);
                        // crnote is the Coltaxid value and drid the ColTaxamt value. Both use only
                        // a null check, so a non-null cell must hold something Convert can turn
                        // into a number.
                        if ((DGVSaleInv.Rows[t].Cells["Coltaxid"].Value != null))
                        {
                            crnote = Convert.ToInt32(DGVSaleInv.Rows[t].Cells["Coltaxid"].Value);
                        }
                        decimal drid = Convert.ToDecimal(0);
                        if ((DGVSaleInv.Rows[t].Cells["ColTaxamt"].Value != null))
                        {
                            drid = Convert.ToDecimal(DGVSaleInv.Rows[t].Cells["ColTaxamt"].Value);
                        }
                        string site = "";
                        if ((DGVSaleInv.Rows[t].Cells["ColRemarks"].Value != null))
                        {
                            site = DGVSaleInv.Rows[t].Cells["ColRemarks"].Value.ToString().Trim();
                        }
                        // sitecode holds the ColBatchid text and is stored in the table's "vctype"
                        // column, while LocBatchid below keeps its own column name.
                        string sitecode = "";
                        if ((DGVSaleInv.Rows[t].Cells["ColBatchid"].Value != null))
                        {
                            sitecode = DGVSaleInv.Rows[t].Cells["ColBatchid"].Value.ToString().Trim();
                        }
                        string LocBatchid = "";
                        if ((DGVSaleInv.Rows[t].Cells["ColLocBatchid"].Value != null))
                        {
                            LocBatchid = DGVSaleInv.Rows[t].Cells["ColLocBatchid"].Value.ToString().Trim();
                        }
                        int Usrid = 0;
                        // Usrid is the ColPrdid product id as an integer, stored in the table's
                        // "Usrid" column.
                        if ((DGVSaleInv.Rows[t].Cells["ColPrdid"].Value != null))
                        {
                            Usrid = Convert.ToInt32(DGVSaleInv.Rows[t].Cells["ColPrdid"].Value);
                        }
                        // SYsprd (ColSysrec) and cramt (colSsysid) are copied unchanged into
                        // "sysrec" and "cramt"; neither takes part in the lookup.
                        string SYsprd = "";
                        if ((DGVSaleInv.Rows[t].Cells["ColSysrec"].Value != null))
                        {
                            SYsprd = DGVSaleInv.Rows[t].Cells["ColSysrec"].Value.ToString().Trim();
                        }
                        int cramt = Convert.ToInt32(0);
                        if ((DGVSaleInv.Rows[t].Cells["colSsysid"].Value != null))
                        {
                            cramt = Convert.ToInt32(DGVSaleInv.Rows[t].Cells["colSsysid"].Value);
                        }
                        string sysno = "";
                        // sysno decides how the line is stored: non-empty sends it to an "MBIU"
                        // row matched on this sysno, empty sends it to an "MBI" row matched on an
                        // empty sysno.
                        if ((DGVSaleInv.Rows[t].Cells["ColSysno"].Value != null))
                        {
                            sysno = DGVSaleInv.Rows[t].Cells["ColSysno"].Value.ToString().Trim();
                        }
                        int brnid = Convert.ToInt32(0);
                        // brnid reads ColSlno as an integer, so a non-null cell must convert. The
                        // table's "brnid" column is filled with prdname, not with this value.
                        if ((DGVSaleInv.Rows[t].Cells["ColSlno"].Value != null))
                        {
                            brnid = Convert.ToInt32(DGVSaleInv.Rows[t].Cells["ColSlno"].Value);
                        }
                        string SlNo1 = "";
                        if ((DGVSaleInv.Rows[t].Cells["ColSlNo1"].Value != null))
                        {
                            SlNo1 = DGVSaleInv.Rows[t].Cells["ColSlNo1"].Value.ToString().Trim();
                        }
                        // These tax and discount fields stay strings and default to "0" when the
                        // cell is null, so the table gets "0" instead of an empty string. RateVar,
                        // a few lines below, defaults to empty.
                        string TxOnQty = "0";
                        if ((DGVSaleInv.Rows[t].Cells["ColTxOnQty"].Value != null))
                        {
                            TxOnQty = DGVSaleInv.Rows[t].Cells["ColTxOnQty"].Value.ToString().Trim();
                        }
                        string TxOnRt = "0";
                        if ((DGVSaleInv.Rows[t].Cells["ColTxOnRt"].Value != null))
                        {
                            TxOnRt = DGVSaleInv.Rows[t].Cells["ColTxOnRt"].Value.ToString().Trim();
                        }
                        string TxAftDis = "0";
                        if ((DGVSaleInv.Rows[t].Cells["ColTxAftDis"].Value != null))
                        {
                            TxAftDis = DGVSaleInv.Rows[t].Cells["ColTxAftDis"].Value.ToString().Trim();
                        }
                        string TxBfDis = "0";
                        if ((DGVSaleInv.Rows[t].Cells["ColTxBfDis"].Value != null))
                        {
                            TxBfDis = DGVSaleInv.Rows[t].Cells["ColTxBfDis"].Value.ToString().Trim();
                        }
                        string Sdamt = "0";
                        if ((DGVSaleInv.Rows[t].Cells["ColSdamt"].Value != null))
                        {
                            Sdamt = DGVSaleInv.Rows[t].Cells["ColSdamt"].Value.ToString().Trim();
                        }
                        string TdAmt = "0";
                        if ((DGVSaleInv.Rows[t].Cells["ColTdAmt"].Value != null))
                        {
                            TdAmt = DGVSaleInv.Rows[t].Cells["ColTdAmt"].Value.ToString().Trim();
                        }
                        string RateVar = "";
                        if ((DGVSaleInv.Rows[t].Cells["ColRateVar"].Value != null))
                        {
                            RateVar = DGVSaleInv.Rows[t].Cells["ColRateVar"].Value.ToString().Trim();
                        }
                        // ActualRt, ClStk, TxRt and SDisc follow the same "0" default; the text is
                        // stored as read, only trimmed.
                        string ActualRt = "0";
                        if ((DGVSaleInv.Rows[t].Cells["ColActualRt"].Value != null))
                        {
                            ActualRt = DGVSaleInv.Rows[t].Cells["ColActualRt"].Value.ToString().Trim();
                        }
                        string ClStk = "0";
                        if ((DGVSaleInv.Rows[t].Cells["ColClStk"].Value != null))
                        {
                            ClStk = DGVSaleInv.Rows[t].Cells["ColClStk"].Value.ToString().Trim();
                        }
                        string TxRt = "0";
                        if ((DGVSaleInv.Rows[t].Cells["ColTxRt"].Value != null))
                        {
                            TxRt = DGVSaleInv.Rows[t].Cells["ColTxRt"].Value.ToString().Trim();
                        }
                        string SDisc = "0";
                        if ((DGVSaleInv.Rows[t].Cells["ColSDisc"].Value != null))
                        {
                            SDisc = DGVSaleInv.Rows[t].Cells["ColSDisc"].Value.ToString().Trim();
                        }
                        string batchid1 = "";
                        if ((DGVSaleInv.Rows[t].Cells["ColBatchid1"].Value != null))
                        {
                            batchid1 = DGVSaleInv.Rows[t].Cells["ColBatchid1"].Value.ToString().Trim();
                        }
                        // The counter rises before the checks, so HH is at least 1 below and
                        // equals the line's 1-based grid position.
                        HH = (HH + 1);
                        // Lines with a sysno go to mode "MBIU". The else branch handles the
                        // empty-sysno case under mode "MBI".
                        if (((sysno != "") && (HH > 0)))
                        {
                            DataRow[] dr;
                            // Whichever way sysnoGlobal is set, the same filter runs and the same
                            // sysno is written back, so this test does not change the result.
                            if (((sysnoGlobal != 0.ToString()) && (sysnoGlobal != "")))
                            {
                                // DataTable.Select filters on the literal text. For sysno "S17" on
                                // the second grid line the filter reads M = 'MBIU' and sysno='S17'
                                // and dramt='2', which finds the row a previous call stored for
                                // that line.
                                dr = dtSaleU.Select(("M = \'MBIU\' and sysno=\'" + (sysno + ("\' and dramt=\'" + (HH + "\' ")))));
                                if ((dr.Length > 0))
                                {
                                    // Only the first match is used. If several rows share mode,
                                    // sysno and position, the others are left untouched.
                                    dr[0]["sysno"] = sysno.Trim();
                                }
                            }
                            else
                            {
                                dr = dtSaleU.Select(("M = \'MBIU\' and sysno=\'" + (sysno + ("\' and dramt=\'" + (HH + "\' ")))));
                                if ((dr.Length > 0))
                                {
                                    dr[0]["sysno"] = sysno.Trim();
                                }
                            }
                            // A match means this line was copied before, so every field is
                            // overwritten with the current grid values. M is left as it is and the
                            // row is not re-added.
                            if ((dr.Length > 0))
                            {
                                // Several table columns hold grid values unrelated to their names:
                                // "vctype" gets the batch id and "invno" gets the ColType text.
                                // Whatever reads dtSaleU must use the same mapping.
                                dr[0]["vctype"] = sitecode.Trim();
                                dr[0]["invno"] = disper.Trim();
                                dr[0]["invform"] = invform.ToString().Trim();
                                // "cacr" gets the free quantity cacr2, not the stock-rate value
                                // computed into cacr above.
                                dr[0]["cacr"] = cacr2.ToString().Trim();
                                dr[0]["fn_sysid"] = fn_sysid.ToString().Trim();
                                dr[0]["name"] = name.ToString().Trim();
                                dr[0]["addr1"] = addr1.ToString().Trim();
                                dr[0]["addr2"] = addr2.ToString().Trim();
                                dr[0]["town"] = town.ToString().Trim();
                                dr[0]["mobile"] = mobile.ToString().Trim();
                                dr[0]["tin"] = tin.ToString().Trim();
                                dr[0]["licno"] = licno.ToString().Trim();
                                dr[0]["invamt"] = invamt.ToString().Trim();
                                dr[0]["crid"] = crid.ToString().Trim();
                                dr[0]["crnote"] = crnote.ToString().Trim();
                                dr[0]["cramt"] = cramt.ToString().Trim();
                                dr[0]["drid"] = drid.ToString().Trim();
                                dr[0]["Usrid"] = Usrid.ToString().Trim();
                                // "brnid" carries the product name, "dramt" the line position used
                                // by the lookup, and "acyear" the unit text. Changing "dramt" here
                                // would stop later calls from finding this row.
                                dr[0]["brnid"] = prdname.Trim();
                                dr[0]["dramt"] = HH.ToString().Trim();
                                dr[0]["acyear"] = unit.Trim();
                                // "discper" repeats the ColDisc value already written to "mobile".
                                dr[0]["discper"] = mobile.ToString().Trim();
                                dr[0]["duedt"] = expdt.ToString().Trim();
                                dr[0]["invdt"] = invdt.ToString().Trim();
                                dr[0]["pydis"] = pydis.ToString().Trim();
                                dr[0]["unqbarcd"] = unqbarcd.Trim();
                                dr[0]["taxdesc"] = taxdesc.Trim();
                                dr[0]["prdpack"] = prdpack.Trim();
                                dr[0]["sysrec"] = SYsprd.ToString().Trim();
                                dr[0]["TxOnQty"] = TxOnQty.Trim();
                                dr[0]["TxOnRt"] = TxOnRt.Trim();
                                dr[0]["TxAftDis"] = TxAftDis.Trim();
                                dr[0]["TxBfDis"] = TxBfDis.Trim();
                                dr[0]["Sdamt"] = Sdamt.Trim();
                                dr[0]["TdAmt"] = TdAmt.Trim();
                                dr[0]["RateVar"] = RateVar.Trim();
                                dr[0]["ActualRt"] = ActualRt.Trim();
                                dr[0]["ClStk"] = ClStk.Trim();
                                dr[0]["TxRt"] = TxRt.Trim();
                                // "RQ" repeats the ColRQ value already written to "tin".
                                dr[0]["RQ"] = tin.ToString().Trim();
                                dr[0]["SDisc"] = SDisc.Trim();
                                dr[0]["QtyBack"] = QtyBack.ToString().Trim();
                                dr[0]["FreeClone"] = FreeClone.ToString().Trim();
                                dr[0]["batchid1"] = batchid1.Trim();
                                dr[0]["Box"] = box.Trim();
                                dr[0]["Case"] = casea.Trim();
                                dr[0]["Loose"] = loose.Trim();
                                dr[0]["site"] = site.Trim();
                                // SlNo1, size and LocBatchid were trimmed when read, so they are
                                // assigned as they are.
                                dr[0]["SlNo1"] = SlNo1;
                                dr[0]["size"] = size;
                                // LocSysprd is cleared to an empty string on every write, whatever
                                // it held before.
                                dr[0]["LocSysprd"] = "";
                                dr[0]["LocBatchid"] = LocBatchid;
                            }
                            else
                            {
                                // No row exists yet for this sysno and position, so a new "MBIU"
                                // row is built with the same mapping as the update path and
                                // appended.
                                DataRow dSaleC = dtSaleU.NewRow();
                                dSaleC["M"] = "MBIU";
                                // Both branches store the trimmed sysno, so the new row matches
                                // the same filter on the next call.
                                if (((sysnoGlobal != 0.ToString()) && (sysnoGlobal != "")))
                                {
                                    dSaleC["sysno"] = sysno.Trim();
                                }
                                else
                                {
                                    dSaleC["sysno"] = sysno.Trim();
                                }
                                dSaleC["vctype"] = sitecode.Trim();
                                dSaleC["invno"] = disper.Trim();
                                dSaleC["invform"] = invform.ToString().Trim();
                                dSaleC["cacr"] = cacr2.ToString().Trim();
                                dSaleC["fn_sysid"] = fn_sysid.ToString().Trim();
                                dSaleC["name"] = name.ToString().Trim();
                                dSaleC["addr1"] = addr1.ToString().Trim();
                                dSaleC["addr2"] = addr2.ToString().Trim();
                                dSaleC["town"] = town.ToString().Trim();
                                dSaleC["mobile"] = mobile.ToString().Trim();
                                dSaleC["tin"] = tin.ToString().Trim();
                                dSaleC["licno"] = licno.ToString().Trim();
                                dSaleC["invamt"] = invamt.ToString().Trim();
                                dSaleC["crid"] = crid.ToString().Trim();
                                dSaleC["crnote"] = crnote.ToString().Trim();
                                dSaleC["cramt"] = cramt.ToString().Trim();
                                dSaleC["drid"] = drid.ToString().Trim();
                                dSaleC["Usrid"] = Usrid.ToString().Trim();
                                dSaleC["brnid"] = prdname.Trim();
                                dSaleC["dramt"] = HH.ToString().Trim();
                                dSaleC["acyear"] = unit.Trim();
                                dSaleC["discper"] = mobile.ToString().Trim();
                                dSaleC["duedt"] = expdt.ToString().Trim();
                                dSaleC["invdt"] = invdt.ToString().Trim();
                                dSaleC["pydis"] = pydis.ToString().Trim();
                                dSaleC["unqbarcd"] = unqbarcd.Trim();
                                dSaleC["taxdesc"] = taxdesc.Trim();
                                dSaleC["prdpack"] = prdpack.Trim();
                                dSaleC["sysrec"] = SYsprd.ToString().Trim();
                                dSaleC["TxOnQty"] = TxOnQty.Trim();
                                dSaleC["TxOnRt"] = TxOnRt.Trim();
                                dSaleC["TxAftDis"] = TxAftDis.Trim();
                                dSaleC["TxBfDis"] = TxBfDis.Trim();
                                dSaleC["Sdamt"] = Sdamt.Trim();
                                dSaleC["TdAmt"] = TdAmt.Trim();
                                dSaleC["RateVar"] = RateVar.Trim();
                                dSaleC["ActualRt"] = ActualRt.Trim();
                                dSaleC["ClStk"] = ClStk.Trim();
                                dSaleC["TxRt"] = TxRt.Trim();
                                dSaleC["RQ"] = tin.ToString().Trim();
                                dSaleC["SDisc"] = SDisc.Trim();
                                dSaleC["QtyBack"] = QtyBack.ToString().Trim();
                                dSaleC["FreeClone"] = FreeClone.ToString().Trim();
                                dSaleC["batchid1"] = batchid1.Trim();
                                dSaleC["Box"] = box.Trim();
                                dSaleC["Case"] = casea.Trim();
                                dSaleC["Loose"] = loose.Trim();
                                dSaleC["site"] = site.Trim();
                                dSaleC["SlNo1"] = SlNo1;
                                dSaleC["size"] = size;
                                dSaleC["LocSysprd"] = "";
                                dSaleC["LocBatchid"] = LocBatchid;
                                // Appending here lets a second call on the same grid find this row
                                // instead of adding a duplicate.
                                dtSaleU.Rows.Add(dSaleC);
                            }
                        }
                        else
                        {
                            // HH is at least 1 here, so this branch catches every line whose sysno
                            // is empty.
                            if (((sysno == "")
                                        && (HH > 0)))
                            {
                                DataRow[] dr;
                                if (((sysnoGlobal != 0.ToString()) && (sysnoGlobal != "")))
                                {
                                    // With sysno empty the filter looks for sysno='' under mode
                                    // "MBI". For the third grid line it reads M = 'MBI' and
                                    // sysno='' and dramt='3'.
                                    dr = dtSaleU.Select(("M = \'MBI\' and sysno=\'" + (sysno + ("\' and dramt=\'" + (HH + "\' ")))));
                                    if ((dr.Length > 0))
                                    {
                                        dr[0]["sysno"] = sysno.Trim();
                                    }
                                }
                                else
                                {
                                    dr = dtSaleU.Select(("M = \'MBI\' and sysno=\'" + (sysno + ("\' and dramt=\'" + (HH + "\' ")))));
                                    if ((dr.Length > 0))
                                    {
                                        dr[0]["sysno"] = sysno.Trim();
                                    }
                                }
                                // An "MBI" row at this position is refreshed with the current
                                // values. If the line later gains a sysno it is matched under
                                // "MBIU" instead, and this "MBI" row stays in the table.
                                if ((dr.Length > 0))
                                {
                                    dr[0]["vctype"] = sitecode.Trim();
                                    dr[0]["invno"] = disper.Trim();
                                    dr[0]["invform"] = invform.ToString().Trim();
                                    dr[0]["cacr"] = cacr2.ToString().Trim();
                                    dr[0]["fn_sysid"] = fn_sysid.ToString().Trim();
                                    dr[0]["name"] = name.ToString().Trim();
                                    dr[0]["addr1"] = addr1.ToString().Trim();
                                    dr[0]["addr2"] = addr2.ToString().Trim();
                                    dr[0]["town"] = town.ToString().Trim();
                                    dr[0]["mobile"] = mobile.ToString().Trim();
                                    dr[0]["tin"] = tin.ToString().Trim();
                                    dr[0]["licno"] = licno.ToString().Trim();
                                    dr[0]["invamt"] = invamt.ToString().Trim();
                                    dr[0]["crid"] = crid.ToString().Trim();
                                    dr[0]["crnote"] = crnote.ToString().Trim();
                                    dr[0]["cramt"] = cramt.ToString().Trim();
                                    dr[0]["drid"] = drid.ToString().Trim();
                                    dr[0]["Usrid"] = Usrid.ToString().Trim();
                                    dr[0]["brnid"] = prdname.Trim();
                                    dr[0]["dramt"] = HH.ToString().Trim();
                                    dr[0]["acyear"] = unit.Trim();
                                    dr[0]["discper"] = mobile.ToString().Trim();
                                    dr[0]["duedt"] = expdt.ToString().Trim();
                                    dr[0]["invdt"] = invdt.ToString().Trim();
                                    dr[0]["pydis"] = pydis.ToString().Trim();
                                    dr[0]["unqbarcd"] = unqbarcd.Trim();
                                    dr[0]["taxdesc"] = taxdesc.Trim();
                                    dr[0]["prdpack"] = prdpack.Trim();
                                    dr[0]["sysrec"] = SYsprd.ToString().Trim();
                                    dr[0]["TxOnQty"] = TxOnQty.Trim();
                                    dr[0]["TxOnRt"] = TxOnRt.Trim();
                                    dr[0]["TxAftDis"] = TxAftDis.Trim();
                                    dr[0]["TxBfDis"] = TxBfDis.Trim();
                                    dr[0]["Sdamt"] = Sdamt.Trim();
                                    dr[0]["TdAmt"] = TdAmt.Trim();
                                    dr[0]["RateVar"] = RateVar.Trim();
                                    dr[0]["ActualRt"] = ActualRt.Trim();
                                    dr[0]["ClStk"] = ClStk.Trim();
                                    dr[0]["TxRt"] = TxRt.Trim();
                                    dr[0]["RQ"] = tin.ToString().Trim();
                                    dr[0]["SDisc"] = SDisc.Trim();
                                    dr[0]["QtyBack"] = QtyBack.ToString().Trim();
                                    dr[0]["FreeClone"] = FreeClone.ToString().Trim();
                                    dr[0]["batchid1"] = batchid1.Trim();
                                    dr[0]["Box"] = box.Trim();
                                    dr[0]["Case"] = casea.Trim();
                                    dr[0]["Loose"] = loose.Trim();
                                    dr[0]["site"] = site.Trim();
                                    dr[0]["SlNo1"] = SlNo1;
                                    dr[0]["size"] = size;
                                    dr[0]["LocSysprd"] = "";
                                    dr[0]["LocBatchid"] = LocBatchid;
                                }
                                else
                                {
                                    // The new "MBI" row sets sysno to "" directly, which the
                                    // filter above expects, and otherwise uses the same column
                                    // mapping as the "MBIU" rows.
                                    DataRow dSaleC = dtSaleU.NewRow();
                                    dSaleC["M"] = "MBI";
                                    dSaleC["sysno"] = "";
                                    dSaleC["vctype"] = sitecode.Trim();
                                    dSaleC["invno"] = disper.Trim();
                                    dSaleC["invform"] = invform.ToString().Trim();
                                    dSaleC["cacr"] = cacr2.ToString().Trim();
                                    dSaleC["fn_sysid"] = fn_sysid.ToString().Trim();
                                    dSaleC["name"] = name.ToString().Trim();
                                    dSaleC["addr1"] = addr1.ToString().Trim();
                                    dSaleC["addr2"] = addr2.ToString().Trim();
                                    dSaleC["town"] = town.ToString().Trim();
                                    dSaleC["mobile"] = mobile.ToString().Trim();
                                    dSaleC["tin"] = tin.ToString().Trim();
                                    dSaleC["licno"] = licno.ToString().Trim();
                                    dSaleC["invamt"] = invamt.ToString().Trim();
                                    dSaleC["crid"] = crid.ToString().Trim();
                                    dSaleC["crnote"] = crnote.ToString().Trim();
                                    dSaleC["cramt"] = cramt.ToString().Trim();
                                    dSaleC["drid"] = drid.ToString().Trim();
                                    dSaleC["Usrid"] = Usrid.ToString().Trim();
                                    dSaleC["brnid"] = prdname.Trim();
                                    dSaleC["dramt"] = HH.ToString().Trim();
                                    dSaleC["acyear"] = unit.Trim();
                                    dSaleC["discper"] = mobile.ToString().Trim();
                                    dSaleC["duedt"] = expdt.ToString().Trim();
                                    dSaleC["invdt"] = invdt.ToString().Trim();
                                    dSaleC["pydis"] = pydis.ToString().Trim();
                                    dSaleC["unqbarcd"] = unqbarcd.Trim();
                                    dSaleC["taxdesc"] = taxdesc.Trim();
                                    dSaleC["prdpack"] = prdpack.Trim();
                                    dSaleC["sysrec"] = SYsprd.ToString().Trim();
                                    dSaleC["TxOnQty"] = TxOnQty.Trim();
                                    dSaleC["TxOnRt"] = TxOnRt.Trim();
                                    dSaleC["TxAftDis"] = TxAftDis.Trim();
                                    dSaleC["TxBfDis"] = TxBfDis.Trim();
                                    dSaleC["Sdamt"] = Sdamt.Trim();
                                    dSaleC["TdAmt"] = TdAmt.Trim();
                                    dSaleC["RateVar"] = RateVar.Trim();
                                    dSaleC["ActualRt"] = ActualRt.Trim();
                                    dSaleC["ClStk"] = ClStk.Trim();
                                    dSaleC["TxRt"] = TxRt.Trim();
                                    dSaleC["RQ"] = tin.ToString().Trim();
                                    dSaleC["SDisc"] = SDisc.Trim();
                                    dSaleC["QtyBack"] = QtyBack.ToString().Trim();
                                    dSaleC["FreeClone"] = FreeClone.ToString().Trim();
                                    dSaleC["batchid1"] = batchid1.Trim();
                                    dSaleC["Box"] = box.Trim();
                                    dSaleC["Case"] = casea.Trim();
                                    dSaleC["Loose"] = loose.Trim();
                                    dSaleC["site"] = site.Trim();
                                    dSaleC["SlNo1"] = SlNo1;
                                    dSaleC["size"] = size;
                                    dSaleC["LocSysprd"] = "";
                                    dSaleC["LocBatchid"] = LocBatchid;
                                    // After the loop every grid line has one row at its position;
                                    // rows at positions beyond the current grid length, or under
                                    // the other mode, are not removed.
                                    dtSaleU.Rows.Add(dSaleC);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
