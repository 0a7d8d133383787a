/*
 * Rebuilds the line records of a caller-supplied DataTable from the lines of the DGV_Purchase grid
 * on the RcmSalesRtn form. CheckInvTran first drops the table's MBI and MBIU records and leaves
 * rows with any other M value alone. It then walks the grid from top to bottom, reading each cell
 * into a local that falls back to a default when the cell is null. It derives fallback rates and a
 * rate-times-quantity amount, and writes one record per line, tagged by M and keyed by the running
 * position Dr. The pass reads the form fields flag, DGV_Purchase and txtBillNo, and skips
 * everything when flag equals 1.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;
using DevComponents.DotNetBar.Controls;
using System.Data.OleDb;
using ExcelApp = Microsoft.Office.Interop.Excel;

namespace Fenlevio.Entry
{
    public partial class RcmSalesRtn : Form
    {
        #region GrdInvCheck
        /// <summary>
        /// Copies every grid line into dtPurU, the working table of line records. A line with a
        /// ColumnId (sysrec) is treated as already saved and is kept as an 'MBIU' record. Any other
        /// line is kept as an 'MBI' record. A record is keyed by the line's 1-based position in the
        /// grid, which is stored as text in the dramt column. The line records of an earlier call
        /// are removed first, so a line deleted or moved in the grid leaves no record behind.
        /// </summary>
        private void CheckInvTran(DataTable dtPurU)
        {
            // The whole pass sits inside this try. An exception not handled further in, such as a
            // FormatException from Convert on a cell that is not a number, ends the method without
            // any message. Lines before the failing one keep their new records and later lines get
            // none, so dtPurU can hold fewer records than the grid has lines.
            try
            {
                // When the form field flag equals 1 the method does nothing, not even the removal
                // below. dtPurU then keeps whatever line records it held before the call.
                if (flag != 1)
                {
                    // Select returns an array snapshot, so removing rows while looping over that
                    // array does not disturb the loop.
                    foreach (DataRow oldLine in dtPurU.Select("M = 'MBI' or M = 'MBIU'"))
                    {
                        // Rows.Remove takes the record out of the table's row collection, so the
                        // filters further down cannot find it again.
                        dtPurU.Rows.Remove(oldLine);
                    }

                    // Dr counts lines from 1 and is raised once per grid line before that line's
                    // record is written.
                    int Dr = 0;
                    // With an empty grid nothing is written, and after the removal above dtPurU
                    // holds no MBI or MBIU record at all.
                    if (DGV_Purchase.Rows.Count > 0)
                    {

                        int z = 0;


                        // The lines are processed in grid order. Each line's position becomes its
                        // record key; the records of an earlier call, kept by position, were
                        // removed above.
                        for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
                        {

                            // Each cell is read into a local that keeps its default when the cell
                            // value is null. Numbers default to 0, and text defaults to an empty
                            // string or to "0", as each declaration shows.
                            decimal Spldisamt = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value != null)
                            {
                                // Convert.ToDecimal parses a string value with the current
                                // culture, so a cell holding text that is not a number throws here
                                // and ends the pass through the outer catch.
                                Spldisamt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value);
                            }
                            string acyear = "";

                            if (DGV_Purchase.Rows[i].Cells["ColumnSize"].Value != null)
                            {
                                // Several text cells pass through GlobalClass.ReplaceText, this
                                // one included. ColIsSaleTax, ColMatch, ColMfg, ColVat,
                                // ColumnType, ColUnit, ColumnBatchId, ColumnSysno and the rate-on
                                // and rate cells are stored as read, apart from Trim.
                                acyear = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnSize"].Value.ToString());
                            }
                            string vattype1 = "";

                            if (DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value != null)
                            {
                                // IsSaleTx is stored later without Trim, and so are Mfg and Vat,
                                // so any surrounding spaces in these three cells reach the record
                                // unchanged.
                                vattype1 = DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value.ToString();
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

                            string expmnth = "";

                            if (DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value != null)
                            {
                                // ColumnExDt text goes to the record's expmnth column.
                                expmnth = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value.ToString());
                            }
                            string brnid = "";

                            if (DGV_Purchase.Rows[i].Cells["ColumnPrdName"].Value != null)
                            {
                                // The product name cell feeds the record's brnid column, and the
                                // product code below feeds unqbarcd.
                                brnid = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnPrdName"].Value.ToString());
                            }
                            string prdpack = "";

                            if (DGV_Purchase.Rows[i].Cells["ColPrdPack"].Value != null)
                            {
                                prdpack = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColPrdPack"].Value.ToString());
                            }
                            string unqbarcd = "";

                            if (DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value != null)
                            {
                                unqbarcd = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnPrdCode"].Value.ToString());
                            }
                            string taxdesc = "";

                            if (DGV_Purchase.Rows[i].Cells["ColumnTaxType"].Value != null)
                            {
                                // ColumnTaxType text goes to taxdesc, and ColumnMark below goes to
                                // discper.
                                taxdesc = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnTaxType"].Value.ToString());
                            }
                            int rcvdt = 0;

                            if (DGV_Purchase.Rows[i].Cells["ColumnNB"].Value != null)
                            {
                                // The cell is turned into text before Convert.ToInt32, so it must
                                // hold a whole number in string form. "3" gives 3, while "3.0" or
                                // an empty string throws FormatException and ends the pass.
                                rcvdt = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnNB"].Value.ToString());
                            }
                            string discper = "";

                            if (DGV_Purchase.Rows[i].Cells["ColumnMark"].Value != null)
                            {
                                discper = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnMark"].Value.ToString());
                            }
                            string invno = "";
                            if (txtBillNo.Text != "")
                            {
                                invno = txtBillNo.Text;
                            }

                            string crnote = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnType"].Value != null)
                            {
                                // ColumnType text is written to the record's invno column, not to
                                // crnote. Several record columns take their values from
                                // differently named grid cells, so match them by the assignments
                                // below rather than by name.
                                crnote = DGV_Purchase.Rows[i].Cells["ColumnType"].Value.ToString();
                            }

                            string fn_sysid = "0";


                            if (DGV_Purchase.Rows[i].Cells["ColUnit"].Value != null)
                            {
                                // fn_sysid holds the ColUnit text and ends up in the UnitId
                                // column. The record's fn_sysid column is filled from the
                                // ColumnReRate value instead.
                                fn_sysid = DGV_Purchase.Rows[i].Cells["ColUnit"].Value.ToString();
                            }

                            decimal name = 0;

                            if (DGV_Purchase.Rows[i].Cells["ColumnPRate"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value) == 0)
                            {
                                name = 0;
                            }
                            else
                            {
                                if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value) != 0)
                                {


                                    // A non-zero value is read a second time with
                                    // Convert.ToDecimal, so a stored double such as 12.5 becomes
                                    // the decimal 12.5.
                                    name = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value);
                                }
                            }

                            //MRP

                            decimal town = 0;

                            // MRP here and ReRate below follow the same pattern and fall back to
                            // 0, not to the purchase rate, when their cell is 0 or empty. The
                            // stock, transfer and three numbered rates further down fall back to
                            // name instead.
                            if (DGV_Purchase.Rows[i].Cells["ColumnMRP"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value) == 0)
                            {
                                town = 0;
                            }
                            else
                            {
                                if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value) != 0)
                                {
                                    // town holds the MRP and is stored under the record's town
                                    // column.
                                    town = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value);
                                }
                            }

                            decimal invdt = 0;

                            if (DGV_Purchase.Rows[i].Cells["ColumnReRate"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value) == 0)
                            {
                                invdt = 0;
                            }
                            else
                            {
                                if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value) != 0)
                                {
                                    // invdt holds the ColumnReRate value and is written to the
                                    // record's fn_sysid column, not to invdt.
                                    invdt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value);
                                }
                            }

                            decimal fn_sysid1 = 0;

                            decimal addr1 = 0;
                            // addr1, the stock rate, falls back to the purchase rate name whenever
                            // ColumnStkRate is 0 or empty, hidden or not. For example, PRate 12.50
                            // with StkRate 0 gives addr1 = 12.50, and StkRate 13.00 gives 13.00.
                            // fn_sysid1 is set only from a non-zero stock rate and is 0 otherwise.
                            if (DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value) == 0)
                            {
                                // The hidden-and-zero case and the visible-and-zero case below end
                                // with the same values, so visibility alone does not change the
                                // outcome.
                                addr1 = name;
                                fn_sysid1 = 0;
                            }
                            else
                            {
                                if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value) != 0)
                                {
                                    addr1 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value);
                                    fn_sysid1 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value);
                                }
                                else
                                {
                                    addr1 = name;
                                    fn_sysid1 = 0;
                                }
                            }

                            //Trn Rate

                            decimal addr2 = 0;

                            // The transfer rate uses the same fallback. A line with PRate 12.50
                            // and an empty ColumnTrRate stores 12.50 in addr2.
                            if (DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value) == 0)
                            {
                                addr2 = name;
                            }
                            else
                            {
                                if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value) != 0)
                                {
                                    addr2 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value);
                                }
                                else
                                {
                                    addr2 = name;
                                }
                            }

                            //R1 Rate

                            decimal invform = 0;

                            // Rate1 falls back to name and is stored in the record's invdt column.
                            // The record's invform column receives the quantity instead.
                            if (DGV_Purchase.Rows[i].Cells["ColumnRate1"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) == 0)
                            {
                                invform = name;
                            }
                            else
                            {
                                if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) != 0)
                                {
                                    invform = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value);
                                }
                                else
                                {
                                    invform = name;
                                }
                            }

                            //R2 Rate

                            decimal cacr = 0;

                            // Rate2 falls back to name and is written to the record's pydis
                            // column.
                            if (DGV_Purchase.Rows[i].Cells["ColumnRate2"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) == 0)
                            {
                                cacr = name;
                            }
                            else
                            {
                                if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) != 0)
                                {
                                    cacr = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value);
                                }
                                else
                                {
                                    cacr = name;
                                }
                            }

                            //R3 Rate

                            decimal Rate3 = 0;

                            // Rate3 falls back to name and, unlike Rate1 and Rate2, goes to a
                            // record column of the same name.
                            if (DGV_Purchase.Rows[i].Cells["ColumnRate3"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value) == 0)
                            {
                                Rate3 = name;
                            }
                            else
                            {
                                if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value) != 0)
                                {
                                    Rate3 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate3"].Value);
                                }
                                else
                                {
                                    // When PRate is also empty, all four fallback rates come out
                                    // as 0.
                                    Rate3 = name;
                                }
                            }

                            int crid = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColSType"].Value != null)
                            {
                                // Convert.ToInt32 on the raw cell object rounds a fractional
                                // numeric value to the nearest integer, with halves going to the
                                // even number. It throws for text that is not a whole number.
                                crid = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColSType"].Value);
                            }

                            decimal mobile = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value != null)
                            {
                                // The discount percent goes to the record's mobile column, and the
                                // discount amount below goes to licno.
                                mobile = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value);
                            }
                            decimal licno = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value != null)
                            {
                                licno = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value);
                            }
                            decimal invform1 = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value != null)
                            {
                                // The quantity goes to the record's invform column, and the free
                                // quantity below goes to cacr. Only the quantity enters the amount
                                // computed in tin.
                                invform1 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);
                            }
                            decimal cacr1 = 0;

                            if (DGV_Purchase.Rows[i].Cells["ColumnFree"].Value != null)
                            {
                                cacr1 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnFree"].Value);
                            }

                            decimal invamt = 0;

                            if (DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value != null)
                            {
                                // ColumnTotal is copied as shown in the grid into invamt. It is
                                // not recomputed here, so it can differ from tin.
                                invamt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
                            }

                            decimal tin = 0;
                            // tin is the purchase rate times the quantity, with free quantity,
                            // discount and tax left out. For example, rate 12.50 and quantity 4
                            // give 50.00, and a line with an empty PRate gives 0 whatever the
                            // quantity.
                            tin = name * invform1;
                            int drid = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value != null)
                            {
                                // The tax id is stored in the record's crnote column and the tax
                                // amount below in drid, so both of these columns hold tax values.
                                drid = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value);
                            }
                            decimal dramt = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value != null)
                            {
                                dramt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value);
                            }

                            string vctype = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value != null)
                            {
                                // ColumnBatchId text goes to the record's vctype column.
                                vctype = DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value.ToString();
                            }
                            int Usrid = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value != null)
                            {
                                // ColumnSysprd is stored as an integer in Usrid, and ColPSys below
                                // in cramt.
                                Usrid = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value);
                            }


                            int sysrec = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnId"].Value != null)
                            {
                                // sysrec decides the record kind below. An empty ColumnId counts
                                // the same as 0, so such a line becomes an MBI record.
                                sysrec = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnId"].Value);
                            }

                            int cramt = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColPSys"].Value != null)
                            {
                                cramt = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColPSys"].Value);
                            }
                            string res = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value != null)
                            {
                                // ColumnSysno is the second key of an MBIU record: the lookup
                                // matches on it together with the position, and a new MBIU record
                                // stores it in sys. It is also stored for MBI records, but their
                                // lookup ignores it.
                                res = DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value.ToString();
                            }

                            int unitid = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value != null)
                            {
                                unitid = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value);
                            }

                            decimal SDisc = 0;

                            if (DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value != null)
                            {
                                SDisc = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value);
                            }
                            string _TxOnQty = "";

                            if (DGV_Purchase.Rows[i].Cells["ColTxOnQty"].Value != null)
                            {
                                _TxOnQty = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColTxOnQty"].Value.ToString());
                            }
                            string _TxOnRt = "";

                            if (DGV_Purchase.Rows[i].Cells["ColTxOnRt"].Value != null)
                            {
                                _TxOnRt = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColTxOnRt"].Value.ToString());
                            }
                            string _TxAftDis = "";

                            if (DGV_Purchase.Rows[i].Cells["ColTxAftDis"].Value != null)
                            {
                                _TxAftDis = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColTxAftDis"].Value.ToString());
                            }
                            string _TxBfDis = "";

                            if (DGV_Purchase.Rows[i].Cells["ColTxBfDis"].Value != null)
                            {
                                _TxBfDis = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColTxBfDis"].Value.ToString());
                            }

                            string _TxRt = "";

                            if (DGV_Purchase.Rows[i].Cells["ColTxRt"].Value != null)
                            {
                                _TxRt = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColTxRt"].Value.ToString());
                            }

                            // For these twelve rate-on and rate values, a null cell gives "0"
                            // rather than an empty value in the record.
                            string _SlRtOn = "0";

                            if (DGV_Purchase.Rows[i].Cells["ColSlRtOn"].Value != null)
                            {
                                _SlRtOn = DGV_Purchase.Rows[i].Cells["ColSlRtOn"].Value.ToString();
                            }
                            string _StkRtOn = "0";

                            if (DGV_Purchase.Rows[i].Cells["ColStkRtOn"].Value != null)
                            {
                                _StkRtOn = DGV_Purchase.Rows[i].Cells["ColStkRtOn"].Value.ToString();
                            }
                            string _TrnRtOn = "0";

                            if (DGV_Purchase.Rows[i].Cells["ColTrnRtOn"].Value != null)
                            {
                                _TrnRtOn = DGV_Purchase.Rows[i].Cells["ColTrnRtOn"].Value.ToString();
                            }
                            string _Rt1RtOn = "0";

                            if (DGV_Purchase.Rows[i].Cells["ColRt1RtOn"].Value != null)
                            {
                                _Rt1RtOn = DGV_Purchase.Rows[i].Cells["ColRt1RtOn"].Value.ToString();
                            }
                            string _Rt2RtOn = "0";

                            if (DGV_Purchase.Rows[i].Cells["ColRt2RtOn"].Value != null)
                            {
                                _Rt2RtOn = DGV_Purchase.Rows[i].Cells["ColRt2RtOn"].Value.ToString();
                            }
                            string _Rt3RtOn = "0";

                            if (DGV_Purchase.Rows[i].Cells["ColRt3RtOn"].Value != null)
                            {
                                _Rt3RtOn = DGV_Purchase.Rows[i].Cells["ColRt3RtOn"].Value.ToString();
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
                            // Raising Dr before the record is written makes the first grid line
                            // position 1, the value the Select filters compare against.
                            Dr = Dr + 1;


                            // Dr is at least 1 at this point, so the branch is chosen by sysrec
                            // alone.
                            if (sysrec.ToString() != "0" && Dr > 0)
                            {
                                try
                                {
                                    // The filter compares dramt as text, so the position must be
                                    // stored as its plain integer string, such as "3". When
                                    // nothing matches, dr1 is empty and dr1[0] throws
                                    // IndexOutOfRangeException, which the catch below treats as
                                    // "no record yet". Any other exception in this block lands in
                                    // the same catch.
                                    DataRow[] dr1 = dtPurU.Select("M = 'MBIU' and sys='" + res + "' and dramt='" + Dr + "' ");
                                    // When a record does match, every column except M and sys is
                                    // overwritten in place. M and sys already hold the values the
                                    // filter matched on.
                                    dr1[0]["vctype"] = vctype.Trim();
                                    dr1[0]["invno"] = crnote.Trim();
                                    dr1[0]["invform"] = invform1.ToString().Trim();
                                    dr1[0]["cacr"] = cacr1.ToString().Trim();
                                    dr1[0]["fn_sysid"] = invdt.ToString().Trim();
                                    // name, addr1, addr2 and town carry the purchase, stock,
                                    // transfer and MRP rates, each as trimmed decimal text.
                                    dr1[0]["name"] = name.ToString().Trim();
                                    dr1[0]["addr1"] = addr1.ToString().Trim();
                                    dr1[0]["addr2"] = addr2.ToString().Trim();
                                    dr1[0]["town"] = town.ToString().Trim();
                                    dr1[0]["mobile"] = mobile.ToString().Trim();
                                    // tin stores the computed rate-times-quantity amount, while
                                    // invamt stores the grid's own total.
                                    dr1[0]["tin"] = tin.ToString().Trim();
                                    dr1[0]["licno"] = licno.ToString().Trim();
                                    dr1[0]["invamt"] = invamt.ToString().Trim();
                                    dr1[0]["crid"] = crid.ToString().Trim();
                                    dr1[0]["crnote"] = drid.ToString().Trim();
                                    dr1[0]["cramt"] = cramt.ToString().Trim();
                                    dr1[0]["drid"] = dramt.ToString().Trim();
                                    dr1[0]["Usrid"] = Usrid.ToString().Trim();
                                    dr1[0]["brnid"] = brnid.Trim();
                                    // The position is written again, so the record keeps the same
                                    // key it was found by.
                                    dr1[0]["dramt"] = Dr.ToString().Trim();
                                    dr1[0]["acyear"] = acyear.Trim();
                                    dr1[0]["discper"] = discper.Trim();
                                    dr1[0]["rcvdt"] = rcvdt.ToString().Trim();
                                    dr1[0]["invdt"] = invform.ToString().Trim();
                                    dr1[0]["pydis"] = cacr.ToString().Trim();
                                    dr1[0]["Rate3"] = Rate3.ToString().Trim();
                                    dr1[0]["unqbarcd"] = unqbarcd.Trim();
                                    dr1[0]["taxdesc"] = taxdesc.Trim();
                                    dr1[0]["prdpack"] = prdpack.Trim();
                                    dr1[0]["sysrec"] = sysrec.ToString().Trim();
                                    dr1[0]["taxrt"] = _TxRt.Trim();
                                    dr1[0]["TxBfDis"] = _TxBfDis.Trim();
                                    dr1[0]["TxAftDis"] = _TxAftDis.Trim();
                                    dr1[0]["TxOnRt"] = _TxOnRt.Trim();
                                    dr1[0]["TxOnQty"] = _TxOnQty.Trim();
                                    dr1[0]["SlRtOn"] = _SlRtOn.Trim();
                                    dr1[0]["StkRtOn"] = _StkRtOn.Trim();
                                    dr1[0]["TrnRtOn"] = _TrnRtOn.Trim();
                                    dr1[0]["Rt1RtOn"] = _Rt1RtOn.Trim();
                                    dr1[0]["Rt2RtOn"] = _Rt2RtOn.Trim();
                                    dr1[0]["Rt3RtOn"] = _Rt3RtOn.Trim();
                                    dr1[0]["SlRt"] = SlRt.Trim();
                                    dr1[0]["StkRt"] = StkRt.Trim();
                                    dr1[0]["TrnRt"] = TrnRt.Trim();
                                    dr1[0]["Rt1Rt"] = Rt1Rt.Trim();
                                    dr1[0]["Rt2Rt"] = Rt2Rt.Trim();
                                    dr1[0]["Rt3Rt"] = Rt3Rt.Trim();
                                    dr1[0]["UnitId"] = fn_sysid.Trim();
                                    dr1[0]["expmnth"] = expmnth.Trim();
                                    dr1[0]["IsSaleTx"] = vattype1;
                                    // Spldisamt is assigned as a decimal, unlike the other numeric
                                    // values, which are stored as trimmed text.
                                    dr1[0]["Spldisamt"] = Spldisamt;
                                    dr1[0]["Match"] = Match.Trim();
                                    dr1[0]["Mfg"] = Mfg;
                                    dr1[0]["Vat"] = Vat;
                                }
                                catch
                                {
                                    // This catch is reached when the lookup found no record or
                                    // another step in the try threw. It builds a fresh MBIU row
                                    // with the same values.
                                    DataRow dr1 = dtPurU.NewRow();
                                    // M and sys are set only here, when the row is created,
                                    // because the update path matches on them and does not change
                                    // them.
                                    dr1["M"] = "MBIU";
                                    dr1["sys"] = res;
                                    dr1["vctype"] = vctype.Trim();
                                    dr1["invno"] = crnote.Trim();
                                    dr1["invform"] = invform1.ToString().Trim();
                                    dr1["cacr"] = cacr1.ToString().Trim();
                                    dr1["fn_sysid"] = invdt.ToString().Trim();
                                    dr1["name"] = name.ToString().Trim();
                                    dr1["addr1"] = addr1.ToString().Trim();
                                    dr1["addr2"] = addr2.ToString().Trim();
                                    dr1["town"] = town.ToString().Trim();
                                    dr1["mobile"] = mobile.ToString().Trim();
                                    dr1["tin"] = tin.ToString().Trim();
                                    dr1["licno"] = licno.ToString().Trim();
                                    dr1["invamt"] = invamt.ToString().Trim();
                                    dr1["crid"] = crid.ToString().Trim();
                                    dr1["crnote"] = drid.ToString().Trim();
                                    dr1["cramt"] = cramt.ToString().Trim();
                                    dr1["drid"] = dramt.ToString().Trim();
                                    dr1["Usrid"] = Usrid.ToString().Trim();
                                    dr1["brnid"] = brnid.Trim();
                                    // The position stored here is what the Select above matches
                                    // on.
                                    dr1["dramt"] = Dr.ToString().Trim();
                                    dr1["acyear"] = acyear.Trim();
                                    dr1["discper"] = discper.Trim();
                                    dr1["rcvdt"] = rcvdt.ToString().Trim();
                                    dr1["invdt"] = invform.ToString().Trim();
                                    dr1["pydis"] = cacr.ToString().Trim();
                                    dr1["Rate3"] = Rate3.ToString().Trim();
                                    dr1["unqbarcd"] = unqbarcd.Trim();
                                    dr1["taxdesc"] = taxdesc.Trim();
                                    dr1["prdpack"] = prdpack.Trim();
                                    dr1["sysrec"] = sysrec.ToString().Trim();
                                    dr1["taxrt"] = _TxRt.Trim();
                                    dr1["TxBfDis"] = _TxBfDis.Trim();
                                    dr1["TxAftDis"] = _TxAftDis.Trim();
                                    dr1["TxOnRt"] = _TxOnRt.Trim();
                                    dr1["TxOnQty"] = _TxOnQty.Trim();
                                    dr1["SlRtOn"] = _SlRtOn.Trim();
                                    dr1["StkRtOn"] = _StkRtOn.Trim();
                                    dr1["TrnRtOn"] = _TrnRtOn.Trim();
                                    dr1["Rt1RtOn"] = _Rt1RtOn.Trim();
                                    dr1["Rt2RtOn"] = _Rt2RtOn.Trim();
                                    dr1["Rt3RtOn"] = _Rt3RtOn.Trim();
                                    dr1["SlRt"] = SlRt.Trim();
                                    dr1["StkRt"] = StkRt.Trim();
                                    dr1["TrnRt"] = TrnRt.Trim();
                                    dr1["Rt1Rt"] = Rt1Rt.Trim();
                                    dr1["Rt2Rt"] = Rt2Rt.Trim();
                                    dr1["Rt3Rt"] = Rt3Rt.Trim();
                                    dr1["UnitId"] = fn_sysid.Trim();
                                    dr1["expmnth"] = expmnth.Trim();
                                    dr1["IsSaleTx"] = vattype1;
                                    dr1["Spldisamt"] = Spldisamt;
                                    dr1["Match"] = Match.Trim();
                                    dr1["Mfg"] = Mfg;
                                    dr1["Vat"] = Vat;
                                    // The row is added only after every column is set, so a
                                    // failure while filling it leaves no half-filled record in
                                    // dtPurU.
                                    dtPurU.Rows.Add(dr1);
                                }
                            }
                            else if (sysrec.ToString() == "0" && Dr > 0)
                            {
                                // New lines are matched by position alone, since they have no
                                // saved ColumnId.
                                try
                                {
                                    // Absence of a match is handled as for MBIU: an empty result
                                    // makes dr1[0] throw, and the catch adds the record.
                                    DataRow[] dr1 = dtPurU.Select("M = 'MBI' and dramt='" + Dr + "'");
                                    dr1[0]["vctype"] = vctype.Trim();
                                    dr1[0]["invno"] = crnote.Trim();
                                    dr1[0]["invform"] = invform1.ToString().Trim();
                                    dr1[0]["cacr"] = cacr1.ToString().Trim();
                                    dr1[0]["fn_sysid"] = invdt.ToString().Trim();
                                    dr1[0]["name"] = name.ToString().Trim();
                                    dr1[0]["addr1"] = addr1.ToString().Trim();
                                    dr1[0]["addr2"] = addr2.ToString().Trim();
                                    dr1[0]["town"] = town.ToString().Trim();
                                    dr1[0]["mobile"] = mobile.ToString().Trim();
                                    dr1[0]["tin"] = tin.ToString().Trim();
                                    dr1[0]["licno"] = licno.ToString().Trim();
                                    dr1[0]["invamt"] = invamt.ToString().Trim();
                                    dr1[0]["crid"] = crid.ToString().Trim();
                                    dr1[0]["crnote"] = drid.ToString().Trim();
                                    dr1[0]["cramt"] = cramt.ToString().Trim();
                                    dr1[0]["drid"] = dramt.ToString().Trim();
                                    dr1[0]["Usrid"] = Usrid.ToString().Trim();
                                    dr1[0]["brnid"] = brnid.Trim();
                                    // Re-storing the position keeps the record findable by the
                                    // same dramt value.
                                    dr1[0]["dramt"] = Dr.ToString().Trim();
                                    dr1[0]["acyear"] = acyear.Trim();
                                    dr1[0]["discper"] = discper.Trim();
                                    dr1[0]["rcvdt"] = rcvdt.ToString().Trim();
                                    dr1[0]["invdt"] = invform.ToString().Trim();
                                    dr1[0]["pydis"] = cacr.ToString().Trim();
                                    dr1[0]["Rate3"] = Rate3.ToString().Trim();
                                    dr1[0]["unqbarcd"] = unqbarcd.Trim();
                                    dr1[0]["taxdesc"] = taxdesc.Trim();
                                    dr1[0]["prdpack"] = prdpack.Trim();
                                    dr1[0]["sysrec"] = sysrec.ToString().Trim();
                                    dr1[0]["taxrt"] = _TxRt.Trim();
                                    dr1[0]["TxBfDis"] = _TxBfDis.Trim();
                                    dr1[0]["TxAftDis"] = _TxAftDis.Trim();
                                    dr1[0]["TxOnRt"] = _TxOnRt.Trim();
                                    dr1[0]["TxOnQty"] = _TxOnQty.Trim();
                                    dr1[0]["SlRtOn"] = _SlRtOn.Trim();
                                    dr1[0]["StkRtOn"] = _StkRtOn.Trim();
                                    dr1[0]["TrnRtOn"] = _TrnRtOn.Trim();
                                    dr1[0]["Rt1RtOn"] = _Rt1RtOn.Trim();
                                    dr1[0]["Rt2RtOn"] = _Rt2RtOn.Trim();
                                    dr1[0]["Rt3RtOn"] = _Rt3RtOn.Trim();
                                    dr1[0]["SlRt"] = SlRt.Trim();
                                    dr1[0]["StkRt"] = StkRt.Trim();
                                    dr1[0]["TrnRt"] = TrnRt.Trim();
                                    dr1[0]["Rt1Rt"] = Rt1Rt.Trim();
                                    dr1[0]["Rt2Rt"] = Rt2Rt.Trim();
                                    dr1[0]["Rt3Rt"] = Rt3Rt.Trim();
                                    dr1[0]["UnitId"] = fn_sysid.Trim();
                                    dr1[0]["expmnth"] = expmnth.Trim();
                                    dr1[0]["IsSaleTx"] = vattype1;
                                    dr1[0]["Spldisamt"] = Spldisamt;
                                    dr1[0]["Match"] = Match.Trim();
                                    dr1[0]["Mfg"] = Mfg;
                                    dr1[0]["Vat"] = Vat;
                                }
                                catch
                                {
                                    // This row is built the same way as the new MBIU row above. It
                                    // differs in its M tag and in matching on position only.
                                    DataRow dr1 = dtPurU.NewRow();
                                    dr1["M"] = "MBI";
                                    // sys is stored from ColumnSysno even for a new line, but it
                                    // plays no part in finding an MBI record.
                                    dr1["sys"] = res;
                                    dr1["vctype"] = vctype.Trim();
                                    dr1["invno"] = crnote.Trim();
                                    dr1["invform"] = invform1.ToString().Trim();
                                    dr1["cacr"] = cacr1.ToString().Trim();
                                    dr1["fn_sysid"] = invdt.ToString().Trim();
                                    dr1["name"] = name.ToString().Trim();
                                    dr1["addr1"] = addr1.ToString().Trim();
                                    dr1["addr2"] = addr2.ToString().Trim();
                                    dr1["town"] = town.ToString().Trim();
                                    dr1["mobile"] = mobile.ToString().Trim();
                                    dr1["tin"] = tin.ToString().Trim();
                                    dr1["licno"] = licno.ToString().Trim();
                                    dr1["invamt"] = invamt.ToString().Trim();
                                    dr1["crid"] = crid.ToString().Trim();
                                    dr1["crnote"] = drid.ToString().Trim();
                                    dr1["cramt"] = cramt.ToString().Trim();
                                    dr1["drid"] = dramt.ToString().Trim();
                                    dr1["Usrid"] = Usrid.ToString().Trim();
                                    dr1["brnid"] = brnid.Trim();
                                    dr1["dramt"] = Dr.ToString().Trim();
                                    dr1["acyear"] = acyear.Trim();
                                    dr1["discper"] = discper.Trim();
                                    dr1["rcvdt"] = rcvdt.ToString().Trim();
                                    dr1["invdt"] = invform.ToString().Trim();
                                    dr1["pydis"] = cacr.ToString().Trim();
                                    dr1["Rate3"] = Rate3.ToString().Trim();
                                    dr1["unqbarcd"] = unqbarcd.Trim();
                                    dr1["taxdesc"] = taxdesc.Trim();
                                    dr1["prdpack"] = prdpack.Trim();
                                    dr1["sysrec"] = sysrec.ToString().Trim();
                                    dr1["taxrt"] = _TxRt.Trim();
                                    dr1["TxBfDis"] = _TxBfDis.Trim();
                                    dr1["TxAftDis"] = _TxAftDis.Trim();
                                    dr1["TxOnRt"] = _TxOnRt.Trim();
                                    dr1["TxOnQty"] = _TxOnQty.Trim();
                                    dr1["SlRtOn"] = _SlRtOn.Trim();
                                    dr1["StkRtOn"] = _StkRtOn.Trim();
                                    dr1["TrnRtOn"] = _TrnRtOn.Trim();
                                    dr1["Rt1RtOn"] = _Rt1RtOn.Trim();
                                    dr1["Rt2RtOn"] = _Rt2RtOn.Trim();
                                    dr1["Rt3RtOn"] = _Rt3RtOn.Trim();
                                    dr1["SlRt"] = SlRt.Trim();
                                    dr1["StkRt"] = StkRt.Trim();
                                    dr1["TrnRt"] = TrnRt.Trim();
                                    dr1["Rt1Rt"] = Rt1Rt.Trim();
                                    dr1["Rt2Rt"] = Rt2Rt.Trim();
                                    dr1["Rt3Rt"] = Rt3Rt.Trim();
                                    dr1["UnitId"] = fn_sysid.Trim();
                                    dr1["expmnth"] = expmnth.Trim();
                                    dr1["IsSaleTx"] = vattype1;
                                    dr1["Spldisamt"] = Spldisamt;
                                    dr1["Match"] = Match.Trim();
                                    dr1["Mfg"] = Mfg;
                                    dr1["Vat"] = Vat;
                                    // After this add the table holds an MBI record for position
                                    // Dr. The next line uses Dr + 1, so positions stay distinct
                                    // within one call.
                                    dtPurU.Rows.Add(dr1);
                                }
                            }
                            z = z + 1;
                        }
                    }
                }

            }
            catch
            {
            }
        }
        #endregion



    }
}
