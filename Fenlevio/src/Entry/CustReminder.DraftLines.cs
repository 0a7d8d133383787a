/*
 * Keeps the form's dtPurOrd table in step with the lines of the DGV_PurOrd grid, storing every
 * cell value as text. CheckInvTran walks the grid top to bottom and reads each cell, putting a
 * default in place of an empty one. Zero stock, transfer and the two numbered rates fall back to
 * the purchase rate. The line's values then go into the table row at the same position. A line
 * that carries an order id maps to a row tagged MBIU, keyed by that id and its position; a line
 * without one maps to an MBI row keyed by position alone. The form's flag field decides whether
 * any of this runs.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class CustReminder : Form
    {
        /// <summary>
        /// Copies every line of DGV_PurOrd into dtPurOrd, one table row per grid line. A table row
        /// is found by its tag in column M, its order id in sys and its 1-based line position in
        /// dramt. It is updated if found and added if not. Any exception anywhere in the body is
        /// caught by the outer catch, so the copy stops at that line and its message is shown. Lines
        /// already written stay in the table.
        /// </summary>
        private void CheckInvTran()
        {
            // Only exceptions that escape the two inner catches reach the outer catch. These are
            // failed cell conversions (FormatException or InvalidCastException from the Convert
            // calls) and failures while adding a new row. A failed update of an existing row does
            // not reach it.
            try
            {
                // When flag is 1 the method does nothing and the table is left as it is. Any other
                // value, including 0, lets the copy run.
                if (flag != 1)
                {
                    // gt is the 1-based position of the current grid line and is what the dramt
                    // key is matched against. Because the key is position, not a stored line id,
                    // deleting a grid line moves each later line onto the table row one place
                    // earlier. Table rows past the grid's last line are not touched.
                    int gt = 0;
                    // An empty grid skips the loop, so no row is updated or added.
                    if (DGV_PurOrd.Rows.Count > 0)
                    {
                        int i = 0;
                        // Lines are visited in grid order, and that order matters: the third line
                        // visited is always matched against dramt 3.
                        for (int slno = 0; slno < DGV_PurOrd.Rows.Count; slno++)
                        {
                            // Text cells follow one pattern. A null cell leaves an empty string;
                            // otherwise the cell's text is passed through GlobalClass.ReplaceText
                            // before it is stored.
                            string aa = "";
                            if (DGV_PurOrd.Rows[slno].Cells["ColumnSize"].Value != null)
                            {
                                aa = GlobalClass.ReplaceText(DGV_PurOrd.Rows[slno].Cells["ColumnSize"].Value.ToString());
                            }
                            string bb = "";
                            if (DGV_PurOrd.Rows[slno].Cells["ColumnPrdName"].Value != null)
                            {
                                bb = GlobalClass.ReplaceText(DGV_PurOrd.Rows[slno].Cells["ColumnPrdName"].Value.ToString());
                            }
                            string cc = "";
                            if (DGV_PurOrd.Rows[slno].Cells["ColPrdPack"].Value != null)
                            {
                                cc = GlobalClass.ReplaceText(DGV_PurOrd.Rows[slno].Cells["ColPrdPack"].Value.ToString());
                            }
                            string dd = "";
                            if (DGV_PurOrd.Rows[slno].Cells["ColumnPrdCode"].Value != null)
                            {
                                dd = GlobalClass.ReplaceText(DGV_PurOrd.Rows[slno].Cells["ColumnPrdCode"].Value.ToString());
                            }
                            string ee = "";
                            if (DGV_PurOrd.Rows[slno].Cells["ColumnTaxType"].Value != null)
                            {
                                ee = GlobalClass.ReplaceText(DGV_PurOrd.Rows[slno].Cells["ColumnTaxType"].Value.ToString());
                            }
                            // ColumnNB is parsed from its text with Convert.ToInt32. A cell
                            // holding empty or non-numeric text throws FormatException, the outer
                            // catch shows the message and no later line is copied.
                            int ff = 0;
                            if (DGV_PurOrd.Rows[slno].Cells["ColumnNB"].Value != null)
                            {
                                ff = Convert.ToInt32(DGV_PurOrd.Rows[slno].Cells["ColumnNB"].Value.ToString());
                            }
                            string gg = "";
                            if (DGV_PurOrd.Rows[slno].Cells["ColumnMark"].Value != null)
                            {
                                gg = GlobalClass.ReplaceText(DGV_PurOrd.Rows[slno].Cells["ColumnMark"].Value.ToString());
                            }
                            // hh starts at "0" rather than empty, so a line whose unit cell is
                            // null still stores 0 in UnitId. Unlike most text cells, its text is
                            // stored without ReplaceText.
                            string hh = "0";
                            if (DGV_PurOrd.Rows[slno].Cells["ColUnitId"].Value != null)
                            {
                                hh = DGV_PurOrd.Rows[slno].Cells["ColUnitId"].Value.ToString();
                            }
                            string ii = "";
                            if (txtBillNo.Text!="")
                            {
                                ii = txtBillNo.Text;
                            }
                            string jj = "";
                            if (DGV_PurOrd.Rows[slno].Cells["ColumnType"].Value != null)
                            {
                                jj = DGV_PurOrd.Rows[slno].Cells["ColumnType"].Value.ToString();
                            }
                            decimal kk = 0;
                            // For a zero cell the result is 0 whether the column is hidden or
                            // visible. Visibility changes nothing for this rate.
                            if ((DGV_PurOrd.Rows[slno].Cells["ColumnPRate"].Visible == false) && (Convert.ToDouble(DGV_PurOrd.Rows[slno].Cells["ColumnPRate"].Value) == 0))
                            {
                                kk = 0;
                            }
                            else if (Convert.ToDouble(DGV_PurOrd.Rows[slno].Cells["ColumnPRate"].Value) != 0)
                            {
                                kk = Convert.ToDecimal(DGV_PurOrd.Rows[slno].Cells["ColumnPRate"].Value);
                            }
                            // ll, from ColumnMRP, follows the same rule as kk. A zero or empty
                            // cell leaves 0 with no fallback.
                            decimal ll = 0;
                            if ((DGV_PurOrd.Rows[slno].Cells["ColumnMRP"].Visible == false) && (Convert.ToDouble(DGV_PurOrd.Rows[slno].Cells["ColumnMRP"].Value) == 0))
                            {
                                ll = 0;
                            }
                            else if (Convert.ToDouble(DGV_PurOrd.Rows[slno].Cells["ColumnMRP"].Value) != 0)
                            {
                                ll = Convert.ToDecimal(DGV_PurOrd.Rows[slno].Cells["ColumnMRP"].Value);
                            }
                            // mm, from ColumnReRate, also stays 0 when the cell is zero or empty,
                            // and is stored in fn_sysid.
                            decimal mm = 0;
                            if ((DGV_PurOrd.Rows[slno].Cells["ColumnReRate"].Visible == false) && (Convert.ToDouble(DGV_PurOrd.Rows[slno].Cells["ColumnReRate"].Value) == 0))
                            {
                                mm = 0;
                            }
                            else if (Convert.ToDouble(DGV_PurOrd.Rows[slno].Cells["ColumnReRate"].Value) != 0)
                            {
                                mm = Convert.ToDecimal(DGV_PurOrd.Rows[slno].Cells["ColumnReRate"].Value);
                            }
                            // Unlike the three rates above, a zero or empty ColumnStkRate does not
                            // stay zero. oo takes kk both when the column is hidden and when it is
                            // visible, and nn is set to 0. Example: PRate 40 with StkRate 0 gives
                            // oo = 40 and nn = 0; StkRate 38 gives oo = nn = 38.
                            decimal nn = 0;
                            decimal oo = 0;
                            if ((DGV_PurOrd.Rows[slno].Cells["ColumnStkRate"].Visible == false) && (Convert.ToDouble(DGV_PurOrd.Rows[slno].Cells["ColumnStkRate"].Value) == 0))
                            {
                                oo = kk;
                                nn = 0;
                            }
                            else if (Convert.ToDouble(DGV_PurOrd.Rows[slno].Cells["ColumnStkRate"].Value) != 0)
                            {
                                // A nonzero stock rate is used as entered, even when it differs
                                // from the purchase rate.
                                oo = Convert.ToDecimal(DGV_PurOrd.Rows[slno].Cells["ColumnStkRate"].Value);
                                nn = Convert.ToDecimal(DGV_PurOrd.Rows[slno].Cells["ColumnStkRate"].Value);
                            }
                            else
                            {
                                oo = kk;
                                nn = 0;
                            }
                            // pp, from ColumnTrRate, uses the same fallback as oo. A zero or empty
                            // cell gives kk, so PRate 40 with TrRate 0 stores 40 in addr2.
                            decimal pp = 0;
                            if ((DGV_PurOrd.Rows[slno].Cells["ColumnTrRate"].Visible == false) && (Convert.ToDouble(DGV_PurOrd.Rows[slno].Cells["ColumnTrRate"].Value) == 0))
                            {
                                pp = kk;
                            }
                            else if (Convert.ToDouble(DGV_PurOrd.Rows[slno].Cells["ColumnTrRate"].Value) != 0)
                            {
                                pp = Convert.ToDecimal(DGV_PurOrd.Rows[slno].Cells["ColumnTrRate"].Value);
                            }
                            else
                            {
                                pp = kk;
                            }
                            // qq, from ColumnRate1, falls back to kk in the same way and is stored
                            // in invdt.
                            decimal qq = 0;
                            if ((DGV_PurOrd.Rows[slno].Cells["ColumnRate1"].Visible == false) && (Convert.ToDouble(DGV_PurOrd.Rows[slno].Cells["ColumnRate1"].Value) == 0))
                            {
                                qq = kk;
                            }
                            else if (Convert.ToDouble(DGV_PurOrd.Rows[slno].Cells["ColumnRate1"].Value) != 0)
                            {
                                qq = Convert.ToDecimal(DGV_PurOrd.Rows[slno].Cells["ColumnRate1"].Value);
                            }
                            else
                            {
                                qq = kk;
                            }
                            // rr, from ColumnRate2, falls back to kk in the same way and is stored
                            // in pydis.
                            decimal rr = 0;
                            if ((DGV_PurOrd.Rows[slno].Cells["ColumnRate2"].Visible == false) && (Convert.ToDouble(DGV_PurOrd.Rows[slno].Cells["ColumnRate2"].Value) == 0))
                            {
                                rr = kk;
                            }
                            else if (Convert.ToDouble(DGV_PurOrd.Rows[slno].Cells["ColumnRate2"].Value) != 0)
                            {
                                rr = Convert.ToDecimal(DGV_PurOrd.Rows[slno].Cells["ColumnRate2"].Value);
                            }
                            else
                            {
                                rr = kk;
                            }
                            // Convert.ToInt32 on the cell object converts numeric values directly
                            // and parses string values. Text that is not a whole number throws and
                            // ends the copy through the outer catch.
                            int ss = 0;
                            if (DGV_PurOrd.Rows[slno].Cells["ColSType"].Value != null)
                            {
                                ss = Convert.ToInt32(DGV_PurOrd.Rows[slno].Cells["ColSType"].Value);
                            }
                            // The discount, quantity, free and total cells use Convert.ToDecimal
                            // on the cell object. A null cell gives 0 through the guard, but a
                            // DBNull or non-numeric value throws and stops the copy at this line.
                            decimal tt = 0;
                            if (DGV_PurOrd.Rows[slno].Cells["ColumnDiscp"].Value != null)
                            {
                                tt = Convert.ToDecimal(DGV_PurOrd.Rows[slno].Cells["ColumnDiscp"].Value);
                            }
                            decimal uu = 0;
                            if (DGV_PurOrd.Rows[slno].Cells["ColumnDiscAmt"].Value != null)
                            {
                                uu = Convert.ToDecimal(DGV_PurOrd.Rows[slno].Cells["ColumnDiscAmt"].Value);
                            }
                            decimal vv = 0;
                            if (DGV_PurOrd.Rows[slno].Cells["ColumnQnty"].Value != null)
                            {
                                vv = Convert.ToDecimal(DGV_PurOrd.Rows[slno].Cells["ColumnQnty"].Value);
                            }
                            decimal ww = 0;
                            if (DGV_PurOrd.Rows[slno].Cells["ColumnFree"].Value != null)
                            {
                                ww = Convert.ToDecimal(DGV_PurOrd.Rows[slno].Cells["ColumnFree"].Value);
                            }
                            decimal xx = 0;
                            if (DGV_PurOrd.Rows[slno].Cells["ColumnTotal"].Value != null)
                            {
                                xx = Convert.ToDecimal(DGV_PurOrd.Rows[slno].Cells["ColumnTotal"].Value);
                            }
                            // yy is the purchase rate times the quantity, worked from kk after its
                            // zero handling rather than read from ColumnTotal, which is carried
                            // separately in xx. Example: kk = 12.50 and vv = 4 give yy = 50.00. A
                            // zero or empty purchase rate gives 0 whatever the quantity, and the
                            // free quantity ww is not added.
                            decimal yy = 0;
                            yy = kk * vv;
                            int zz = 0;
                            if (DGV_PurOrd.Rows[slno].Cells["ColumnTaxid"].Value != null)
                            {
                                zz = Convert.ToInt32(DGV_PurOrd.Rows[slno].Cells["ColumnTaxid"].Value);
                            }
                            decimal aaa = 0;
                            if (DGV_PurOrd.Rows[slno].Cells["ColumnTaxAmt"].Value != null)
                            {
                                aaa = Convert.ToDecimal(DGV_PurOrd.Rows[slno].Cells["ColumnTaxAmt"].Value);
                            }
                            string bbb = "";
                            if (DGV_PurOrd.Rows[slno].Cells["ColumnBatchId"].Value != null)
                            {
                                bbb = DGV_PurOrd.Rows[slno].Cells["ColumnBatchId"].Value.ToString();
                            }
                            // ccc, ddd and eee are read as integers with the same guard. They end
                            // up in Usrid, sysrec and cramt.
                            int ccc = 0;
                            if (DGV_PurOrd.Rows[slno].Cells["ColumnSysprd"].Value != null)
                            {
                                ccc = Convert.ToInt32(DGV_PurOrd.Rows[slno].Cells["ColumnSysprd"].Value);
                            }
                            int ddd = 0;
                            if (DGV_PurOrd.Rows[slno].Cells["ColumnId"].Value != null)
                            {
                                ddd = Convert.ToInt32(DGV_PurOrd.Rows[slno].Cells["ColumnId"].Value);
                            }
                            int eee = 0;
                            if (DGV_PurOrd.Rows[slno].Cells["ColPSys"].Value != null)
                            {
                                eee = Convert.ToInt32(DGV_PurOrd.Rows[slno].Cells["ColPSys"].Value);
                            }
                            // The order id decides which kind of row the line maps to: nonempty
                            // means an MBIU row keyed by id and position, empty means an MBI row
                            // keyed by position alone. It is taken as raw cell text, without
                            // trimming or ReplaceText, and is used as is both in the filter and in
                            // sys.
                            string ffff = "";
                            if (DGV_PurOrd.Rows[slno].Cells["ColOrdId"].Value != null)
                            {
                                ffff = DGV_PurOrd.Rows[slno].Cells["ColOrdId"].Value.ToString();
                            }
                            int ggg = 0;
                            if (DGV_PurOrd.Rows[slno].Cells["ColumnSlNo"].Value != null)
                            {
                                ggg = Convert.ToInt32(DGV_PurOrd.Rows[slno].Cells["ColumnSlNo"].Value);
                            }
                            decimal iii = 0;
                            if (DGV_PurOrd.Rows[slno].Cells["ColumnSDisc"].Value != null)
                            {
                                iii = Convert.ToDecimal(DGV_PurOrd.Rows[slno].Cells["ColumnSDisc"].Value);
                            }
                            // These five cells are stored in TxOnQty, TxOnRt, TxAftDis, TxBfDis
                            // and taxrt respectively.
                            string jjj = "";
                            if(DGV_PurOrd.Rows[slno].Cells["ColTxOnQty"].Value!=null)
                            {
                                jjj = GlobalClass.ReplaceText(DGV_PurOrd.Rows[slno].Cells["ColTxOnQty"].Value.ToString());
                            }
                            string kkk = "";
                            if (DGV_PurOrd.Rows[slno].Cells["ColTxOnRt"].Value != null)
                            {
                                kkk = GlobalClass.ReplaceText(DGV_PurOrd.Rows[slno].Cells["ColTxOnRt"].Value.ToString());
                            }
                            string lll = "";
                            if (DGV_PurOrd.Rows[slno].Cells["ColTxAftDis"].Value != null)
                            {
                                lll = GlobalClass.ReplaceText(DGV_PurOrd.Rows[slno].Cells["ColTxAftDis"].Value.ToString());
                            }
                            string mmm = "";
                            if (DGV_PurOrd.Rows[slno].Cells["ColTxBfDis"].Value != null)
                            {
                                mmm = GlobalClass.ReplaceText(DGV_PurOrd.Rows[slno].Cells["ColTxBfDis"].Value.ToString());
                            }
                            string nnn = "";
                            if (DGV_PurOrd.Rows[slno].Cells["ColTxRt"].Value != null)
                            {
                                nnn = GlobalClass.ReplaceText(DGV_PurOrd.Rows[slno].Cells["ColTxRt"].Value.ToString());
                            }
                            // gt is raised before the lookup, so the first line looks for dramt 1,
                            // not 0.
                            gt = gt + 1;
                            if ((ffff != ""))
                            {
                                if (gt > 0)
                                {
                                    try
                                    {
                                        // Select returns an empty array when no row carries this
                                        // tag, id and position. dr[0] then throws
                                        // IndexOutOfRangeException, and the catch below adds the
                                        // row instead, so the exception is the not-found signal.
                                        // If several rows match, only the first is updated. Any
                                        // other exception raised while assigning also leads to the
                                        // add branch.
                                        DataRow[] dr = dtPurOrd.Select("M = 'MBIU' and sys='" + ffff + "' and dramt='" + gt + "' ");
                                        // The table's columns hold values unrelated to their
                                        // names: name holds the purchase rate kk, addr1 the stock
                                        // rate oo, tin the amount yy and dramt the position. The
                                        // same mapping is written four times, in the update and
                                        // add blocks of both tags. All four must be changed
                                        // together, or an update will fill different columns than
                                        // the add that created the row.
                                        dr[0]["vctype"] = bbb.Trim();
                                        dr[0]["invno"] = jj.Trim();
                                        dr[0]["cacr"] = ww.ToString().Trim();
                                        dr[0]["fn_sysid"] = mm.ToString().Trim();
                                        dr[0]["name"] = kk.ToString().Trim();
                                        dr[0]["addr1"] = oo.ToString().Trim();
                                        dr[0]["addr2"] = pp.ToString().Trim();
                                        dr[0]["town"] = ll.ToString().Trim();
                                        dr[0]["mobile"] = tt.ToString().Trim();
                                        dr[0]["tin"] = yy.ToString().Trim();
                                        dr[0]["licno"] = uu.ToString().Trim();
                                        dr[0]["invamt"] = xx.ToString().Trim();
                                        dr[0]["crid"] = ss.ToString().Trim();
                                        dr[0]["crnote"] = zz.ToString().Trim();
                                        dr[0]["cramt"] = eee.ToString().Trim();
                                        dr[0]["drid"] = aaa.ToString().Trim();
                                        dr[0]["Usrid"] = ccc.ToString().Trim();
                                        dr[0]["brnid"] = bb.Trim();
                                        // dramt is rewritten with the same position it was matched
                                        // on, so the key of an updated row does not change. M and
                                        // sys are not written here.
                                        dr[0]["dramt"] = gt.ToString().Trim();
                                        dr[0]["acyear"] = aa.Trim();
                                        dr[0]["discper"] = gg.Trim();
                                        dr[0]["rcvdt"] = ff.ToString().Trim();
                                        dr[0]["invdt"] = qq.ToString().Trim();
                                        dr[0]["pydis"] = rr.ToString().Trim();
                                        dr[0]["unqbarcd"] = dd.Trim();
                                        dr[0]["taxdesc"] = ee.Trim();
                                        dr[0]["prdpack"] = cc.Trim();
                                        dr[0]["sysrec"] = ddd.ToString().Trim();
                                        dr[0]["taxrt"] = nnn.Trim();
                                        dr[0]["TxBfDis"] = mmm.Trim();
                                        dr[0]["TxAftDis"] = lll.Trim();
                                        dr[0]["TxOnRt"] = kkk.Trim();
                                        dr[0]["TxOnQty"] = jjj.Trim();
                                        dr[0]["UnitId"] = hh.Trim();
                                    }
                                    catch
                                    {
                                        // NewRow gives a row with the table's columns that is not
                                        // yet part of the table. A later Select finds it only
                                        // after Rows.Add.
                                        DataRow row = dtPurOrd.NewRow();
                                        // M and sys are set only on this path, because an updated
                                        // row already matched on them. The tag and id written here
                                        // are what later calls look up.
                                        row["M"] = "MBIU";
                                        row["sys"] = ffff;
                                        row["vctype"] = bbb.Trim();
                                        row["invno"] = jj.Trim();
                                        row["cacr"] = ww.ToString().Trim();
                                        row["fn_sysid"] = mm.ToString().Trim();
                                        row["name"] = kk.ToString().Trim();
                                        row["addr1"] = oo.ToString().Trim();
                                        row["addr2"] = pp.ToString().Trim();
                                        row["town"] = ll.ToString().Trim();
                                        row["mobile"] = tt.ToString().Trim();
                                        row["tin"] = yy.ToString().Trim();
                                        row["licno"] = uu.ToString().Trim();
                                        row["invamt"] = xx.ToString().Trim();
                                        row["crid"] = ss.ToString().Trim();
                                        row["crnote"] = zz.ToString().Trim();
                                        row["cramt"] = eee.ToString().Trim();
                                        row["drid"] = aaa.ToString().Trim();
                                        row["Usrid"] = ccc.ToString().Trim();
                                        row["brnid"] = bb.Trim();
                                        row["dramt"] = gt.ToString().Trim();
                                        row["acyear"] = aa.Trim();
                                        row["discper"] = gg.Trim();
                                        row["rcvdt"] = ff.ToString().Trim();
                                        row["invdt"] = qq.ToString().Trim();
                                        row["pydis"] = rr.ToString().Trim();
                                        row["unqbarcd"] = dd.Trim();
                                        row["taxdesc"] = ee.Trim();
                                        row["prdpack"] = cc.Trim();
                                        row["sysrec"] = ddd.ToString().Trim();
                                        row["taxrt"] = nnn.Trim();
                                        row["TxBfDis"] = mmm.Trim();
                                        row["TxAftDis"] = lll.Trim();
                                        row["TxOnRt"] = kkk.Trim();
                                        row["TxOnQty"] = jjj.Trim();
                                        row["UnitId"] = hh.Trim();
                                        // If Rows.Add throws, nothing catches the exception at
                                        // this level. It reaches the outer catch, and the loop
                                        // ends at this line.
                                        dtPurOrd.Rows.Add(row);
                                    }
                                }
                            }
                            else if ((ffff == "") && (gt > 0))
                            {
                                try
                                {
                                    // Without an order id only the MBI tag and the position are
                                    // matched, so any MBI row at this position is overwritten
                                    // whatever its sys holds. A missing match again throws on
                                    // dr[0] and falls to the add below.
                                    DataRow[] dr = dtPurOrd.Select("M = 'MBI' and dramt='" + gt + "'");
                                    dr[0]["vctype"] = bbb.Trim();
                                    dr[0]["invno"] = jj.Trim();
                                    dr[0]["cacr"] = ww.ToString().Trim();
                                    dr[0]["fn_sysid"] = mm.ToString().Trim();
                                    dr[0]["name"] = kk.ToString().Trim();
                                    dr[0]["addr1"] = oo.ToString().Trim();
                                    dr[0]["addr2"] = pp.ToString().Trim();
                                    dr[0]["town"] = ll.ToString().Trim();
                                    dr[0]["mobile"] = tt.ToString().Trim();
                                    dr[0]["tin"] = yy.ToString().Trim();
                                    dr[0]["licno"] = uu.ToString().Trim();
                                    dr[0]["invamt"] = xx.ToString().Trim();
                                    dr[0]["crid"] = ss.ToString().Trim();
                                    dr[0]["crnote"] = zz.ToString().Trim();
                                    dr[0]["cramt"] = eee.ToString().Trim();
                                    dr[0]["drid"] = aaa.ToString().Trim();
                                    dr[0]["Usrid"] = ccc.ToString().Trim();
                                    dr[0]["brnid"] = bb.Trim();
                                    dr[0]["dramt"] = gt.ToString().Trim();
                                    dr[0]["acyear"] = aa.Trim();
                                    dr[0]["discper"] = gg.Trim();
                                    dr[0]["rcvdt"] = ff.ToString().Trim();
                                    dr[0]["invdt"] = qq.ToString().Trim();
                                    dr[0]["pydis"] = rr.ToString().Trim();
                                    dr[0]["unqbarcd"] = dd.Trim();
                                    dr[0]["taxdesc"] = ee.Trim();
                                    dr[0]["prdpack"] = cc.Trim();
                                    dr[0]["sysrec"] = ddd.ToString().Trim();
                                    dr[0]["taxrt"] = nnn.Trim();
                                    dr[0]["TxBfDis"] = mmm.Trim();
                                    dr[0]["TxAftDis"] = lll.Trim();
                                    dr[0]["TxOnRt"] = kkk.Trim();
                                    dr[0]["TxOnQty"] = jjj.Trim();
                                    dr[0]["UnitId"] = hh.Trim();
                                }
                                catch
                                {
                                    // The new MBI row gets the same values in the same columns as
                                    // the MBIU add, differing only in M.
                                    DataRow row = dtPurOrd.NewRow();
                                    row["M"] = "MBI";
                                    // ffff is always empty in this branch, so sys is stored as an
                                    // empty string on MBI rows.
                                    row["sys"] = ffff;
                                    row["vctype"] = bbb.Trim();
                                    row["invno"] = jj.Trim();
                                    row["cacr"] = ww.ToString().Trim();
                                    row["fn_sysid"] = mm.ToString().Trim();
                                    row["name"] = kk.ToString().Trim();
                                    row["addr1"] = oo.ToString().Trim();
                                    row["addr2"] = pp.ToString().Trim();
                                    row["town"] = ll.ToString().Trim();
                                    row["mobile"] = tt.ToString().Trim();
                                    row["tin"] = yy.ToString().Trim();
                                    row["licno"] = uu.ToString().Trim();
                                    row["invamt"] = xx.ToString().Trim();
                                    row["crid"] = ss.ToString().Trim();
                                    row["crnote"] = zz.ToString().Trim();
                                    row["cramt"] = eee.ToString().Trim();
                                    row["drid"] = aaa.ToString().Trim();
                                    row["Usrid"] = ccc.ToString().Trim();
                                    row["brnid"] = bb.Trim();
                                    row["dramt"] = gt.ToString().Trim();
                                    row["acyear"] = aa.Trim();
                                    row["discper"] = gg.Trim();
                                    row["rcvdt"] = ff.ToString().Trim();
                                    row["invdt"] = qq.ToString().Trim();
                                    row["pydis"] = rr.ToString().Trim();
                                    row["unqbarcd"] = dd.Trim();
                                    row["taxdesc"] = ee.Trim();
                                    row["prdpack"] = cc.Trim();
                                    row["sysrec"] = ddd.ToString().Trim();
                                    row["taxrt"] = nnn.Trim();
                                    row["TxBfDis"] = mmm.Trim();
                                    row["TxAftDis"] = lll.Trim();
                                    row["TxOnRt"] = kkk.Trim();
                                    row["TxOnQty"] = jjj.Trim();
                                    row["UnitId"] = hh.Trim();
                                    // The row is in the table from here on, so the next call with
                                    // the same position updates it instead of adding another.
                                    dtPurOrd.Rows.Add(row);
                                }
                            }
                            i = i + 1;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message text is shown and the exception is not rethrown. The caller
                // carries on with no sign of which line stopped the copy.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
