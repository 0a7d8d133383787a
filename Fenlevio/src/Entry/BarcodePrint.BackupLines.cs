/*
 * Builds the label rows for barcode printing from the purchase grid of this form. CheckInvTran
 * reads each DGV_Purchase line cell by cell and replaces empty or zero rate cells with fallbacks.
 * It then writes the values as text into the shared dtBarcode table, whose column names do not
 * match their contents: for example, the purchase rate goes into name and the quantity into
 * invform. The rows this method owns are marked in M with 'MBIU' when the line has a receipt
 * number and 'MBI' when it does not, and their dramt holds the line's position counted from 1.
 * Rows with any other M value are left as they are.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Fenlevio.Entry
{
    public partial class BarcodePrint : Form
    {
        /// <summary>
        /// Copies every line of the purchase grid into dtBarcode so the labels can be printed from
        /// it. A label row is found by receipt number plus line position, or by position alone when
        /// the line has no receipt, and it is updated if found or added if not. The line rows of an
        /// earlier call are removed first, so a line deleted or moved in the grid leaves no row
        /// behind. Any exception ends the whole pass silently, and rows already written in this
        /// call stay in the table.
        /// </summary>
        private void CheckInvTran()
        {
            // The outer try covers both the removal of old rows and the whole loop. An exception
            // on any line, such as non-numeric text in a numeric cell, therefore also skips every
            // later line. The inner try blocks further down cover only one lookup-and-update each.
            try
            {
                // When flag holds 1, nothing changes: the line rows from the previous call stay in
                // dtBarcode and the grid is not read at all.
                if (flag != 1)
                {
                    // Select returns a separate array of matching rows, so removing rows from
                    // dtBarcode.Rows inside this loop does not change which rows the loop visits.
                    // Only rows whose M is exactly 'MBI' or 'MBIU' match.
                    foreach (DataRow oldLine in dtBarcode.Select("M = 'MBI' or M = 'MBIU'"))
                    {
                        // Rows.Remove detaches the row at once rather than only marking it
                        // deleted, so later Select calls in this pass no longer see it.
                        dtBarcode.Rows.Remove(oldLine);
                    }
                    // cnt restarts at 0 on every call and is raised once per grid line visited.
                    // Its value becomes the dramt key of that line's row.
                    int cnt = 0;

                    // An empty grid adds no line row.
                    if (DGV_Purchase.Rows.Count > 0)
                    {

                        int icnt = 0;
                        // Rows.Count includes the grid's new-row placeholder when the grid shows
                        // one. The loop handles that placeholder like any other line: its null
                        // cells take the defaults below, and the rate cells convert null to 0.
                        for (int Rows = 0; Rows < DGV_Purchase.Rows.Count; Rows++)
                        {
                            // Most text cells follow the same pattern: a null Value keeps the
                            // empty default, and any other value is turned into text by ToString
                            // and passed through GlobalClass.ReplaceText. A DBNull value is not
                            // null, so it goes through ToString and gives empty text. The size
                            // cell ends up in the acyear column.
                            string strAccyear = "";
                            if (DGV_Purchase.Rows[Rows].Cells["ColumnSize"].Value != null)
                            {
                                strAccyear = GlobalClass.ReplaceText(DGV_Purchase.Rows[Rows].Cells["ColumnSize"].Value.ToString());

                            }

                            // The product-name cell is kept in strBrnid and written to the brnid
                            // column.
                            string strBrnid = "";
                            if (DGV_Purchase.Rows[Rows].Cells["ColumnPrdName"].Value != null)
                            {
                                strBrnid = GlobalClass.ReplaceText(DGV_Purchase.Rows[Rows].Cells["ColumnPrdName"].Value.ToString());
                            }
                            // The expiry cell is copied as text into expmnth. It is not parsed as
                            // a date, so any format the grid shows passes through unchanged.
                            string strexpmnth = "";
                            if (DGV_Purchase.Rows[Rows].Cells["ColumnExDt"].Value != null)
                            {
                                strexpmnth = GlobalClass.ReplaceText(DGV_Purchase.Rows[Rows].Cells["ColumnExDt"].Value.ToString());
                            }
                            // The pack cell is written to prdpack.
                            string strPrdPack = "";
                            if (DGV_Purchase.Rows[Rows].Cells["ColPrdPack"].Value != null)
                            {
                                strPrdPack = GlobalClass.ReplaceText(DGV_Purchase.Rows[Rows].Cells["ColPrdPack"].Value.ToString());
                            }
                            // The product-code cell is written to unqbarcd.
                            string strunqbarcd = "";
                            if (DGV_Purchase.Rows[Rows].Cells["ColumnPrdCode"].Value != null)
                            {
                                strunqbarcd = GlobalClass.ReplaceText(DGV_Purchase.Rows[Rows].Cells["ColumnPrdCode"].Value.ToString());
                            }
                            // The tax-type text is written to taxdesc.
                            string strtaxdesc = "";
                            if (DGV_Purchase.Rows[Rows].Cells["ColumnTaxType"].Value != null)
                            {
                                strtaxdesc = GlobalClass.ReplaceText(DGV_Purchase.Rows[Rows].Cells["ColumnTaxType"].Value.ToString());
                            }
                            // Unlike the other integer cells, ColumnNB is converted through its
                            // text with Convert.ToInt32(string). A value such as "3" works, but
                            // "3.0" or "abc" throws FormatException, and the outer catch then ends
                            // the pass. The result is written to rcvdt.
                            int iisurd = 0;
                            if (DGV_Purchase.Rows[Rows].Cells["ColumnNB"].Value != null)
                            {
                                iisurd = Convert.ToInt32(DGV_Purchase.Rows[Rows].Cells["ColumnNB"].Value.ToString());
                            }
                            // The mark cell is written to discper.
                            string strdiscnt = "";
                            if (DGV_Purchase.Rows[Rows].Cells["ColumnMark"].Value != null)
                            {
                                strdiscnt = GlobalClass.ReplaceText(DGV_Purchase.Rows[Rows].Cells["ColumnMark"].Value.ToString());
                            }

                            string strinvno = "";
                            if (txtBillNo.Text != "")
                            {
                                strinvno = txtBillNo.Text;
                            }
                            // ColumnType is read with a plain ToString and no ReplaceText, as are
                            // the batch, receipt and rate-setting cells further down. Its value is
                            // written to invno.
                            string strinvtype = "";
                            if (DGV_Purchase.Rows[Rows].Cells["ColumnType"].Value != null)
                            {
                                strinvtype = DGV_Purchase.Rows[Rows].Cells["ColumnType"].Value.ToString();
                            }
                            // When the cell is null, UnitId defaults to the text "0" rather than
                            // to empty text as the other text fields do.
                            string strunitid = "0";
                            if (DGV_Purchase.Rows[Rows].Cells["ColUnit"].Value != null)
                            {
                                strunitid = DGV_Purchase.Rows[Rows].Cells["ColUnit"].Value.ToString();
                            }
                            decimal intax_desc = 0;
                            if (DGV_Purchase.Rows[Rows].Cells["ColumnPRate"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[Rows].Cells["ColumnPRate"].Value) == 0)
                            {
                                intax_desc = 0;
                            }
                            else
                            {
                                if (Convert.ToDouble(DGV_Purchase.Rows[Rows].Cells["ColumnPRate"].Value) != 0)
                                {
                                    intax_desc = Convert.ToDecimal(DGV_Purchase.Rows[Rows].Cells["ColumnPRate"].Value);
                                }
                            }


                            // MRP follows the same rule as the purchase rate but falls back to 0,
                            // not to the purchase rate. Its value is written to town.
                            decimal intax_dramt = 0;
                            if (DGV_Purchase.Rows[Rows].Cells["ColumnMRP"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[Rows].Cells["ColumnMRP"].Value) == 0)
                            {
                                intax_dramt = 0;
                            }
                            else
                            {
                                if (Convert.ToDouble(DGV_Purchase.Rows[Rows].Cells["ColumnMRP"].Value) != 0)
                                {
                                    intax_dramt = Convert.ToDecimal(DGV_Purchase.Rows[Rows].Cells["ColumnMRP"].Value);
                                }
                            }

                            // ReRate also falls back to 0 when zero or null, and is written to
                            // fn_sysid.
                            decimal intaxperc_id = 0;
                            if (DGV_Purchase.Rows[Rows].Cells["ColumnReRate"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[Rows].Cells["ColumnReRate"].Value) == 0)
                            {
                                intaxperc_id = 0;
                            }
                            else
                            {
                                if (Convert.ToDouble(DGV_Purchase.Rows[Rows].Cells["ColumnReRate"].Value) != 0)
                                {
                                    intaxperc_id = Convert.ToDecimal(DGV_Purchase.Rows[Rows].Cells["ColumnReRate"].Value);
                                }
                            }
                            // Two values come from the stock-rate cell. When the cell is nonzero,
                            // both hold its value. When it is zero or null, whether shown or
                            // hidden, intaxrate8 takes the purchase rate and intaxrate7 is 0. For
                            // example, a stock rate of 0 with a purchase rate of 12.5 gives
                            // intaxrate8 = 12.5. intaxrate8 is the value written to addr1.
                            decimal intaxrate7 = 0;
                            decimal intaxrate8 = 0;
                            if (DGV_Purchase.Rows[Rows].Cells["ColumnStkRate"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[Rows].Cells["ColumnStkRate"].Value) == 0)
                            {
                                intaxrate8 = intax_desc; intaxrate7 = 0;
                            }
                            else
                            {
                                if (Convert.ToDouble(DGV_Purchase.Rows[Rows].Cells["ColumnStkRate"].Value) != 0)
                                {
                                    intaxrate8 = Convert.ToDecimal(DGV_Purchase.Rows[Rows].Cells["ColumnStkRate"].Value); intaxrate7 = Convert.ToDecimal(DGV_Purchase.Rows[Rows].Cells["ColumnStkRate"].Value); ;
                                }
                                else { intaxrate8 = intax_desc; intaxrate7 = 0; }
                            }

                            // Unlike MRP, a zero or null transfer rate falls back to the purchase
                            // rate. With ColumnTrRate empty and a purchase rate of 40, addr2
                            // receives 40. The hidden-and-zero branch and the else branch give the
                            // same fallback.
                            decimal intaxperc_desc = 0;
                            if (DGV_Purchase.Rows[Rows].Cells["ColumnTrRate"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[Rows].Cells["ColumnTrRate"].Value) == 0)
                            {
                                intaxperc_desc = intax_desc;
                            }
                            else
                            {
                                if (Convert.ToDouble(DGV_Purchase.Rows[Rows].Cells["ColumnTrRate"].Value) != 0)
                                {
                                    intaxperc_desc = Convert.ToDecimal(DGV_Purchase.Rows[Rows].Cells["ColumnTrRate"].Value);
                                }
                                else
                                {
                                    intaxperc_desc = intax_desc;
                                }
                            }

                            // ColumnRate1 uses the same purchase-rate fallback, and its value is
                            // written to invdt. A rate of 0 therefore never reaches invdt unless
                            // the purchase rate is also 0.
                            decimal intaxperc_dramt = 0;
                            if (DGV_Purchase.Rows[Rows].Cells["ColumnRate1"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[Rows].Cells["ColumnRate1"].Value) == 0)
                            {
                                intaxperc_dramt = intax_desc;
                            }
                            else
                            {
                                if (Convert.ToDouble(DGV_Purchase.Rows[Rows].Cells["ColumnRate1"].Value) != 0)
                                {
                                    intaxperc_dramt = Convert.ToDecimal(DGV_Purchase.Rows[Rows].Cells["ColumnRate1"].Value);
                                }
                                else { intaxperc_dramt = intax_desc; }

                            }
                            // ColumnRate2 uses the same purchase-rate fallback, and its value is
                            // written to pydis.
                            decimal intaxamt = 0;
                            if (DGV_Purchase.Rows[Rows].Cells["ColumnRate2"].Visible == false && Convert.ToDouble(DGV_Purchase.Rows[Rows].Cells["ColumnRate2"].Value) == 0)
                            {
                                intaxamt = intax_desc;
                            }
                            else
                            {
                                if (Convert.ToDouble(DGV_Purchase.Rows[Rows].Cells["ColumnRate2"].Value) != 0)
                                {
                                    intaxamt = Convert.ToDecimal(DGV_Purchase.Rows[Rows].Cells["ColumnRate2"].Value);
                                }
                                else
                                {
                                    intaxamt = intax_desc;
                                }
                            }

                            // Convert.ToInt32 on the cell object parses a string such as "2". If
                            // the cell holds a double, it rounds to the nearest integer with ties
                            // to even, so 2.5 becomes 2 and 3.5 becomes 4. Non-numeric text
                            // throws. The result is written to crid.
                            int iisslin = 0;
                            if (DGV_Purchase.Rows[Rows].Cells["ColSType"].Value != null)
                            {
                                iisslin = Convert.ToInt32(DGV_Purchase.Rows[Rows].Cells["ColSType"].Value);
                            }
                            // The discount percent is written to mobile.
                            decimal irate = 0;
                            if (DGV_Purchase.Rows[Rows].Cells["ColumnDiscp"].Value != null)
                            {
                                irate = Convert.ToDecimal(DGV_Purchase.Rows[Rows].Cells["ColumnDiscp"].Value);
                            }
                            // The discount amount is written to licno.
                            decimal irateamt = 0;
                            if (DGV_Purchase.Rows[Rows].Cells["ColumnDiscAmt"].Value != null)
                            {
                                irateamt = Convert.ToDecimal(DGV_Purchase.Rows[Rows].Cells["ColumnDiscAmt"].Value);
                            }
                            // The quantity feeds tmgst below and is written to invform.
                            decimal iletter = 0;
                            if (DGV_Purchase.Rows[Rows].Cells["ColumnQnty"].Value != null)
                            {
                                iletter = Convert.ToDecimal(DGV_Purchase.Rows[Rows].Cells["ColumnQnty"].Value);
                            }
                            // The free quantity is written to cacr.
                            decimal ifightchest = 0;
                            if (DGV_Purchase.Rows[Rows].Cells["ColumnFree"].Value != null)
                            {
                                ifightchest = Convert.ToDecimal(DGV_Purchase.Rows[Rows].Cells["ColumnFree"].Value);

                            }
                            // The line total from the grid is written to invamt. It is copied as
                            // is and not recomputed here.
                            decimal isheds = 0;
                            if (DGV_Purchase.Rows[Rows].Cells["ColumnTotal"].Value != null)
                            {
                                isheds = Convert.ToDecimal(DGV_Purchase.Rows[Rows].Cells["ColumnTotal"].Value);

                            }
                            // tmgst is the fallback-adjusted purchase rate times the quantity. For
                            // example, 12.5 × 4 gives 50.0, because decimal multiplication keeps
                            // one decimal place from 12.5. The text written to tin is therefore
                            // "50.0", formatted with the current culture's decimal separator.
                            decimal tmgst = 0;
                            tmgst = intax_desc * iletter;
                            int iisover = 0;
                            // The tax id cell is written to crnote.
                            if (DGV_Purchase.Rows[Rows].Cells["ColumnTaxid"].Value != null)
                            {
                                iisover = Convert.ToInt32(DGV_Purchase.Rows[Rows].Cells["ColumnTaxid"].Value);
                            }
                            decimal istatus = 0;
                            // The tax amount is written to drid.
                            if (DGV_Purchase.Rows[Rows].Cells["ColumnTaxAmt"].Value != null)
                            {
                                istatus = Convert.ToDecimal(DGV_Purchase.Rows[Rows].Cells["ColumnTaxAmt"].Value);
                            }
                            // The batch cell is read untrimmed, trimmed when written, and written
                            // to vctype.
                            string strprintval = "";

                            if (DGV_Purchase.Rows[Rows].Cells["ColumnBatchId"].Value != null)
                            {
                                strprintval = DGV_Purchase.Rows[Rows].Cells["ColumnBatchId"].Value.ToString();
                            }
                            // ColumnSysprd is written to Usrid.
                            int iadcnt = 0;
                            if (DGV_Purchase.Rows[Rows].Cells["ColumnSysprd"].Value != null)
                            {
                                iadcnt = Convert.ToInt32(DGV_Purchase.Rows[Rows].Cells["ColumnSysprd"].Value);
                            }
                            // ColumnId is written to sysrec.
                            int iappid = 0;
                            if (DGV_Purchase.Rows[Rows].Cells["ColumnId"].Value != null)
                            {
                                iappid = Convert.ToInt32(DGV_Purchase.Rows[Rows].Cells["ColumnId"].Value);
                            }
                            // ColPSys is written to cramt.
                            int ireceiptsys = 0;
                            if (DGV_Purchase.Rows[Rows].Cells["ColPSys"].Value != null)
                            {
                                ireceiptsys = Convert.ToInt32(DGV_Purchase.Rows[Rows].Cells["ColPSys"].Value);
                            }
                            // A non-empty receipt number sends the line to the 'MBIU' path and
                            // becomes part of its lookup key and its sys value. A null cell sends
                            // it to the 'MBI' path. The value is not trimmed before that test, so
                            // text made only of spaces counts as non-empty and takes the 'MBIU'
                            // path.
                            string strreceiptno = "";
                            if (DGV_Purchase.Rows[Rows].Cells["ColumnSysno"].Value != null)
                            {
                                strreceiptno = DGV_Purchase.Rows[Rows].Cells["ColumnSysno"].Value.ToString();
                            }
                            int slno = 0;
                            if (DGV_Purchase.Rows[Rows].Cells["ColumnSlNo"].Value != null)
                            {
                                slno = Convert.ToInt32(DGV_Purchase.Rows[Rows].Cells["ColumnSlNo"].Value);
                            }

                            decimal slrtoff = 0;

                            if (DGV_Purchase.Rows[Rows].Cells["ColumnSDisc"].Value != null)
                            {
                                slrtoff = Convert.ToDecimal(DGV_Purchase.Rows[Rows].Cells["ColumnSDisc"].Value);
                            }

                            // The tax-on-quantity cell goes through ReplaceText and is written to
                            // TxOnQty. The tax-on-rate, after-discount, before-discount and
                            // tax-rate cells below follow the same pattern.
                            string strTxonqty = "";
                            if (DGV_Purchase.Rows[Rows].Cells["ColTxOnQty"].Value != null)
                            {
                                strTxonqty = GlobalClass.ReplaceText(DGV_Purchase.Rows[Rows].Cells["ColTxOnQty"].Value.ToString());
                            }
                            string strTxonRate = "";
                            if (DGV_Purchase.Rows[Rows].Cells["ColTxOnRt"].Value != null)
                            {
                                strTxonRate = GlobalClass.ReplaceText(DGV_Purchase.Rows[Rows].Cells["ColTxOnRt"].Value.ToString());
                            }
                            string strTxafDis = "";
                            if (DGV_Purchase.Rows[Rows].Cells["ColTxAftDis"].Value != null)
                            {
                                strTxafDis = GlobalClass.ReplaceText(DGV_Purchase.Rows[Rows].Cells["ColTxAftDis"].Value.ToString());
                            }
                            string strTxbfDis = "";
                            if (DGV_Purchase.Rows[Rows].Cells["ColTxBfDis"].Value != null)
                            {
                                strTxbfDis = GlobalClass.ReplaceText(DGV_Purchase.Rows[Rows].Cells["ColTxBfDis"].Value.ToString());
                            }
                            string strTaxrate = "";
                            if (DGV_Purchase.Rows[Rows].Cells["ColTxRt"].Value != null)
                            {
                                strTaxrate = GlobalClass.ReplaceText(DGV_Purchase.Rows[Rows].Cells["ColTxRt"].Value.ToString());
                            }

                            // From here down, the rate-on and rate cells are copied with a plain
                            // ToString and no ReplaceText, and are trimmed only when written.
                            string strSlRtOn = "";
                            if (DGV_Purchase.Rows[Rows].Cells["ColSlRtOn"].Value != null)
                            {
                                strSlRtOn = DGV_Purchase.Rows[Rows].Cells["ColSlRtOn"].Value.ToString();
                            }

                            string strStkRtOn = "";
                            if (DGV_Purchase.Rows[Rows].Cells["ColStkRtOn"].Value != null)
                            {
                                strStkRtOn = DGV_Purchase.Rows[Rows].Cells["ColStkRtOn"].Value.ToString();
                            }

                            string strTrnRtOn = "";
                            if (DGV_Purchase.Rows[Rows].Cells["ColTrnRtOn"].Value != null)
                            {
                                strTrnRtOn = DGV_Purchase.Rows[Rows].Cells["ColTrnRtOn"].Value.ToString();
                            }

                            string strRt1RtOn = "";
                            if (DGV_Purchase.Rows[Rows].Cells["ColRt1RtOn"].Value != null)
                            {
                                strRt1RtOn = DGV_Purchase.Rows[Rows].Cells["ColRt1RtOn"].Value.ToString();
                            }

                            string strRt2RtOn = "";
                            if (DGV_Purchase.Rows[Rows].Cells["ColRt2RtOn"].Value != null)
                            {
                                strRt2RtOn = DGV_Purchase.Rows[Rows].Cells["ColRt2RtOn"].Value.ToString();
                            }

                            string strSlRt = "";
                            if (DGV_Purchase.Rows[Rows].Cells["ColSlRt"].Value != null)
                            {
                                strSlRt = DGV_Purchase.Rows[Rows].Cells["ColSlRt"].Value.ToString();
                            }

                            // IsSaleTx is written without Trim, so any spaces around the cell's
                            // text carry into the row.
                            string istSaleTx = "";
                            if (DGV_Purchase.Rows[Rows].Cells["ColIsSaleTax"].Value != null)
                            {
                                istSaleTx = DGV_Purchase.Rows[Rows].Cells["ColIsSaleTax"].Value.ToString();
                            }

                            string strStkRt = "";
                            if (DGV_Purchase.Rows[Rows].Cells["ColStkRt"].Value != null)
                            {
                                strStkRt = DGV_Purchase.Rows[Rows].Cells["ColStkRt"].Value.ToString();
                            }

                            string strTrnRt = "";
                            if (DGV_Purchase.Rows[Rows].Cells["ColTrnRt"].Value != null)
                            {
                                strTrnRt = DGV_Purchase.Rows[Rows].Cells["ColTrnRt"].Value.ToString();
                            }

                            string strRt1Rt = "";
                            if (DGV_Purchase.Rows[Rows].Cells["ColRt1Rt"].Value != null)
                            {
                                strRt1Rt = DGV_Purchase.Rows[Rows].Cells["ColRt1Rt"].Value.ToString();
                            }
                            string strRt2Rt = "";
                            if (DGV_Purchase.Rows[Rows].Cells["ColRt2Rt"].Value != null)
                            {
                                strRt2Rt = DGV_Purchase.Rows[Rows].Cells["ColRt2Rt"].Value.ToString();
                            }

                            // cnt is raised before the lookup, so the first grid line uses key 1,
                            // the second key 2, and so on. The rows of an earlier call, kept by
                            // position, were removed above. Because cnt is at least 1 here, the
                            // cnt > 0 tests below always pass.
                            cnt++;
                            DataRow dtrow;
                            // The branch is chosen by strreceiptno alone. Both branches write the
                            // same values to the same columns and differ only in M, in sys and in
                            // the lookup filter. Any column added or renamed must be changed in
                            // all four assignment blocks.
                            if (strreceiptno != "" && cnt > 0)
                            {
                                try
                                {
                                    // The filter matches M, sys and dramt together. For example,
                                    // receipt R7 on the second grid line looks for M = 'MBIU' and
                                    // sys='R7' and dramt='2'. Indexing [0] on an empty result
                                    // throws IndexOutOfRangeException, which moves control to the
                                    // catch below. If several rows match, only the first returned
                                    // is updated.
                                    dtrow = dtBarcode.Select("M = 'MBIU' and sys='" + strreceiptno + "' and dramt='" + cnt + "' ")[0];
                                    // Each assignment turns the local value into text and trims
                                    // it, so numeric columns receive strings such as "12.5" rather
                                    // than numbers. Each column is written on every line, so stale
                                    // values from a reused row are overwritten.
                                    dtrow["vctype"] = strprintval.Trim();
                                    dtrow["invno"] = strinvtype.Trim();
                                    dtrow["invform"] = iletter.ToString().Trim();
                                    dtrow["cacr"] = ifightchest.ToString().Trim();
                                    dtrow["fn_sysid"] = intaxperc_id.ToString().Trim();
                                    dtrow["name"] = intax_desc.ToString().Trim();
                                    dtrow["addr1"] = intaxrate8.ToString().Trim();
                                    dtrow["addr2"] = intaxperc_desc.ToString().Trim();
                                    dtrow["town"] = intax_dramt.ToString().Trim();
                                    dtrow["mobile"] = irate.ToString().Trim();
                                    // tin gets the rate-times-quantity product worked out above,
                                    // not a grid cell.
                                    dtrow["tin"] = tmgst.ToString().Trim();
                                    dtrow["licno"] = irateamt.ToString().Trim();
                                    dtrow["invamt"] = isheds.ToString().Trim();
                                    dtrow["crid"] = iisslin.ToString().Trim();
                                    dtrow["crnote"] = iisover.ToString().Trim();
                                    dtrow["cramt"] = ireceiptsys.ToString().Trim();
                                    dtrow["drid"] = istatus.ToString().Trim();
                                    dtrow["Usrid"] = iadcnt.ToString().Trim();
                                    dtrow["brnid"] = strBrnid.Trim();
                                    // dramt is written back with the same cnt it was found by.
                                    dtrow["dramt"] = cnt.ToString().Trim();
                                    dtrow["acyear"] = strAccyear.Trim();
                                    dtrow["discper"] = strdiscnt.Trim();
                                    dtrow["rcvdt"] = iisurd.ToString().Trim();
                                    dtrow["invdt"] = intaxperc_dramt.ToString().Trim();
                                    dtrow["pydis"] = intaxamt.ToString().Trim();
                                    dtrow["unqbarcd"] = strunqbarcd.Trim();
                                    dtrow["taxdesc"] = strtaxdesc.Trim();
                                    dtrow["prdpack"] = strPrdPack.Trim();
                                    dtrow["sysrec"] = iappid.ToString().Trim();
                                    dtrow["taxrt"] = strTaxrate.Trim();
                                    dtrow["TxBfDis"] = strTxbfDis.Trim();
                                    dtrow["TxAftDis"] = strTxafDis.Trim();
                                    dtrow["TxOnRt"] = strTxonRate.Trim();
                                    dtrow["TxOnQty"] = strTxonqty.Trim();
                                    dtrow["SlRtOn"] = strSlRtOn.Trim();
                                    dtrow["StkRtOn"] = strStkRtOn.Trim();
                                    dtrow["TrnRtOn"] = strTrnRtOn.Trim();
                                    dtrow["Rt1RtOn"] = strRt1RtOn.Trim();
                                    dtrow["Rt2RtOn"] = strRt2RtOn.Trim();
                                    dtrow["SlRt"] = strSlRt.Trim();
                                    dtrow["StkRt"] = strStkRt.Trim();
                                    dtrow["TrnRt"] = strTrnRt.Trim();
                                    dtrow["Rt1Rt"] = strRt1Rt.Trim();
                                    dtrow["Rt2Rt"] = strRt2Rt.Trim();
                                    dtrow["UnitId"] = strunitid.Trim();
                                    dtrow["expmnth"] = strexpmnth.Trim();
                                    dtrow["IsSaleTx"] = istSaleTx;
                                }
                                catch
                                {
                                    // This path is reached only when no matching row exists, or
                                    // when the lookup or an assignment above threw. The new row
                                    // carries its own M and sys values.
                                    DataRow dtrowCol;
                                    // NewRow creates a row with dtBarcode's columns but does not
                                    // attach it. The row joins the table only at Rows.Add, so an
                                    // exception in between leaves no partial row. Such an
                                    // exception is not caught here and ends the pass through the
                                    // outer catch.
                                    dtrowCol = dtBarcode.NewRow();
                                    // The 'MBIU' marker lets the removal at the top of the next
                                    // call find and clear this row.
                                    dtrowCol["M"] = "MBIU";
                                    dtrowCol["sys"] = strreceiptno;
                                    dtrowCol["vctype"] = strprintval.Trim();
                                    dtrowCol["invno"] = strinvtype.Trim();
                                    dtrowCol["invform"] = iletter.ToString().Trim();
                                    dtrowCol["cacr"] = ifightchest.ToString().Trim();
                                    dtrowCol["fn_sysid"] = intaxperc_id.ToString().Trim();
                                    dtrowCol["name"] = intax_desc.ToString().Trim();
                                    dtrowCol["addr1"] = intaxrate8.ToString().Trim();
                                    dtrowCol["addr2"] = intaxperc_desc.ToString().Trim();
                                    dtrowCol["town"] = intax_dramt.ToString().Trim();
                                    dtrowCol["mobile"] = irate.ToString().Trim();
                                    dtrowCol["tin"] = tmgst.ToString().Trim();
                                    dtrowCol["licno"] = irateamt.ToString().Trim();
                                    dtrowCol["invamt"] = isheds.ToString().Trim();
                                    dtrowCol["crid"] = iisslin.ToString().Trim();
                                    dtrowCol["crnote"] = iisover.ToString().Trim();
                                    dtrowCol["cramt"] = ireceiptsys.ToString().Trim();
                                    dtrowCol["drid"] = istatus.ToString().Trim();
                                    dtrowCol["Usrid"] = iadcnt.ToString().Trim();
                                    dtrowCol["brnid"] = strBrnid.Trim();
                                    // dramt holds the line's position, the second part of the
                                    // 'MBIU' key after sys.
                                    dtrowCol["dramt"] = cnt.ToString().Trim();
                                    dtrowCol["acyear"] = strAccyear.Trim();
                                    dtrowCol["discper"] = strdiscnt.Trim();
                                    dtrowCol["rcvdt"] = iisurd.ToString().Trim();
                                    dtrowCol["invdt"] = intaxperc_dramt.ToString().Trim();
                                    dtrowCol["pydis"] = intaxamt.ToString().Trim();
                                    dtrowCol["unqbarcd"] = strunqbarcd.Trim();
                                    dtrowCol["taxdesc"] = strtaxdesc.Trim();
                                    dtrowCol["prdpack"] = strPrdPack.Trim();
                                    dtrowCol["sysrec"] = iappid.ToString().Trim();
                                    dtrowCol["taxrt"] = strTaxrate.Trim();
                                    dtrowCol["TxBfDis"] = strTxbfDis.Trim();
                                    dtrowCol["TxAftDis"] = strTxafDis.Trim();
                                    dtrowCol["TxOnRt"] = strTxonRate.Trim();
                                    dtrowCol["TxOnQty"] = strTxonqty.Trim();
                                    dtrowCol["SlRtOn"] = strSlRtOn.Trim();
                                    dtrowCol["StkRtOn"] = strStkRtOn.Trim();
                                    dtrowCol["TrnRtOn"] = strTrnRtOn.Trim();
                                    dtrowCol["Rt1RtOn"] = strRt1RtOn.Trim();
                                    dtrowCol["Rt2RtOn"] = strRt2RtOn.Trim();
                                    dtrowCol["SlRt"] = strSlRt.Trim();
                                    dtrowCol["StkRt"] = strStkRt.Trim();
                                    dtrowCol["TrnRt"] = strTrnRt.Trim();
                                    dtrowCol["Rt1Rt"] = strRt1Rt.Trim();
                                    dtrowCol["Rt2Rt"] = strRt2Rt.Trim();
                                    dtrowCol["UnitId"] = strunitid.Trim();
                                    dtrowCol["expmnth"] = strexpmnth.Trim();
                                    dtrowCol["IsSaleTx"] = istSaleTx;
                                    // Rows.Add appends the row at the end of dtBarcode, so line
                                    // rows come after any rows kept from before, in grid order.
                                    dtBarcode.Rows.Add(dtrowCol);

                                }
                            }
                            else if (strreceiptno == "" && cnt > 0)
                            {
                                // A line without a receipt number can be told apart only by its
                                // position, so its key is M plus dramt.
                                try
                                {
                                    // For example, the third grid line looks for M = 'MBI' and
                                    // dramt='3'. An empty result throws on [0] and falls to the
                                    // catch that adds the row.
                                    dtrow = dtBarcode.Select("M = 'MBI' and dramt='" + cnt + "'")[0];
                                    dtrow["vctype"] = strprintval.Trim();
                                    dtrow["invno"] = strinvtype.Trim();
                                    dtrow["invform"] = iletter.ToString().Trim();
                                    dtrow["cacr"] = ifightchest.ToString().Trim();
                                    dtrow["fn_sysid"] = intaxperc_id.ToString().Trim();
                                    dtrow["name"] = intax_desc.ToString().Trim();
                                    dtrow["addr1"] = intaxrate8.ToString().Trim();
                                    dtrow["addr2"] = intaxperc_desc.ToString().Trim();
                                    dtrow["town"] = intax_dramt.ToString().Trim();
                                    dtrow["mobile"] = irate.ToString().Trim();
                                    dtrow["tin"] = tmgst.ToString().Trim();
                                    dtrow["licno"] = irateamt.ToString().Trim();
                                    dtrow["invamt"] = isheds.ToString().Trim();
                                    dtrow["crid"] = iisslin.ToString().Trim();
                                    dtrow["crnote"] = iisover.ToString().Trim();
                                    dtrow["cramt"] = ireceiptsys.ToString().Trim();
                                    dtrow["drid"] = istatus.ToString().Trim();
                                    dtrow["Usrid"] = iadcnt.ToString().Trim();
                                    dtrow["brnid"] = strBrnid.Trim();
                                    dtrow["dramt"] = cnt.ToString().Trim();
                                    dtrow["acyear"] = strAccyear.Trim();
                                    dtrow["discper"] = strdiscnt.Trim();
                                    dtrow["rcvdt"] = iisurd.ToString().Trim();
                                    dtrow["invdt"] = intaxperc_dramt.ToString().Trim();
                                    dtrow["pydis"] = intaxamt.ToString().Trim();
                                    dtrow["unqbarcd"] = strunqbarcd.Trim();
                                    dtrow["taxdesc"] = strtaxdesc.Trim();
                                    dtrow["prdpack"] = strPrdPack.Trim();
                                    dtrow["sysrec"] = iappid.ToString().Trim();
                                    dtrow["taxrt"] = strTaxrate.Trim();
                                    dtrow["TxBfDis"] = strTxbfDis.Trim();
                                    dtrow["TxAftDis"] = strTxafDis.Trim();
                                    dtrow["TxOnRt"] = strTxonRate.Trim();
                                    dtrow["TxOnQty"] = strTxonqty.Trim();
                                    dtrow["SlRtOn"] = strSlRtOn.Trim();
                                    dtrow["StkRtOn"] = strStkRtOn.Trim();
                                    dtrow["TrnRtOn"] = strTrnRtOn.Trim();
                                    dtrow["Rt1RtOn"] = strRt1RtOn.Trim();
                                    dtrow["Rt2RtOn"] = strRt2RtOn.Trim();
                                    dtrow["SlRt"] = strSlRt.Trim();
                                    dtrow["StkRt"] = strStkRt.Trim();
                                    dtrow["TrnRt"] = strTrnRt.Trim();
                                    dtrow["Rt1Rt"] = strRt1Rt.Trim();
                                    dtrow["Rt2Rt"] = strRt2Rt.Trim();
                                    dtrow["UnitId"] = strunitid.Trim();
                                    dtrow["expmnth"] = strexpmnth.Trim();
                                    dtrow["IsSaleTx"] = istSaleTx;
                                }
                                catch
                                {
                                    DataRow dtrowCol;
                                    dtrowCol = dtBarcode.NewRow();
                                    // The 'MBI' marker lets the next call's removal find this row.
                                    // sys gets this path's receipt text, so 'MBI' rows carry no
                                    // receipt number.
                                    dtrowCol["M"] = "MBI";
                                    dtrowCol["sys"] = strreceiptno;
                                    dtrowCol["vctype"] = strprintval.Trim();
                                    dtrowCol["invno"] = strinvtype.Trim();
                                    dtrowCol["invform"] = iletter.ToString().Trim();
                                    dtrowCol["cacr"] = ifightchest.ToString().Trim();
                                    dtrowCol["fn_sysid"] = intaxperc_id.ToString().Trim();
                                    dtrowCol["name"] = intax_desc.ToString().Trim();
                                    dtrowCol["addr1"] = intaxrate8.ToString().Trim();
                                    dtrowCol["addr2"] = intaxperc_desc.ToString().Trim();
                                    dtrowCol["town"] = intax_dramt.ToString().Trim();
                                    dtrowCol["mobile"] = irate.ToString().Trim();
                                    dtrowCol["tin"] = tmgst.ToString().Trim();
                                    dtrowCol["licno"] = irateamt.ToString().Trim();
                                    dtrowCol["invamt"] = isheds.ToString().Trim();
                                    dtrowCol["crid"] = iisslin.ToString().Trim();
                                    dtrowCol["crnote"] = iisover.ToString().Trim();
                                    dtrowCol["cramt"] = ireceiptsys.ToString().Trim();
                                    dtrowCol["drid"] = istatus.ToString().Trim();
                                    dtrowCol["Usrid"] = iadcnt.ToString().Trim();
                                    dtrowCol["brnid"] = strBrnid.Trim();
                                    dtrowCol["dramt"] = cnt.ToString().Trim();
                                    dtrowCol["acyear"] = strAccyear.Trim();
                                    dtrowCol["discper"] = strdiscnt.Trim();
                                    dtrowCol["rcvdt"] = iisurd.ToString().Trim();
                                    dtrowCol["invdt"] = intaxperc_dramt.ToString().Trim();
                                    dtrowCol["pydis"] = intaxamt.ToString().Trim();
                                    dtrowCol["unqbarcd"] = strunqbarcd.Trim();
                                    dtrowCol["taxdesc"] = strtaxdesc.Trim();
                                    dtrowCol["prdpack"] = strPrdPack.Trim();
                                    dtrowCol["sysrec"] = iappid.ToString().Trim();
                                    dtrowCol["taxrt"] = strTaxrate.Trim();
                                    dtrowCol["TxBfDis"] = strTxbfDis.Trim();
                                    dtrowCol["TxAftDis"] = strTxafDis.Trim();
                                    dtrowCol["TxOnRt"] = strTxonRate.Trim();
                                    dtrowCol["TxOnQty"] = strTxonqty.Trim();
                                    dtrowCol["SlRtOn"] = strSlRtOn.Trim();
                                    dtrowCol["StkRtOn"] = strStkRtOn.Trim();
                                    dtrowCol["TrnRtOn"] = strTrnRtOn.Trim();
                                    dtrowCol["Rt1RtOn"] = strRt1RtOn.Trim();
                                    dtrowCol["Rt2RtOn"] = strRt2RtOn.Trim();
                                    dtrowCol["SlRt"] = strSlRt.Trim();
                                    dtrowCol["StkRt"] = strStkRt.Trim();
                                    dtrowCol["TrnRt"] = strTrnRt.Trim();
                                    dtrowCol["Rt1Rt"] = strRt1Rt.Trim();
                                    dtrowCol["Rt2Rt"] = strRt2Rt.Trim();
                                    dtrowCol["UnitId"] = strunitid.Trim();
                                    dtrowCol["expmnth"] = strexpmnth.Trim();
                                    dtrowCol["IsSaleTx"] = istSaleTx;
                                    // Each new 'MBI' row is keyed only by its position.
                                    dtBarcode.Rows.Add(dtrowCol);
                                }
                            }

                            icnt = icnt + 1;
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
