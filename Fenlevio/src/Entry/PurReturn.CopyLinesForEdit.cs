/*
 * Builds one DataTable row per line of the DGV_Purchase grid on this PurReturn form, in a table
 * the caller passes in. CheckInvTran first drops the rows it owns, those with M set to 'MBI' or
 * 'MBIU'. It then walks the grid from top to bottom, reads each cell into a local with a default
 * for empty cells, and lets several rates fall back to the purchase rate. It writes the results
 * under fixed column names. It reads the form's flag field and the grid, so the grid must be
 * filled before it is called. dtPurU must already define every column written below, because a
 * missing name raises an exception that ends the copy in the outer catch.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using System.Data.SQLite;


namespace Fenlevio.Entry
{
    public partial class PurReturn : Form
    {
        /// <summary>
        /// Copies every line of DGV_Purchase into dtPurU as pending changes, updating the entry
        /// found for that line or adding a new one. Lines with a ColumnSysno value go under M =
        /// 'MBIU' and are keyed by sys plus position. Lines without one go under M = 'MBI' and are
        /// keyed by position alone. The line entries of an earlier call are removed first, so a
        /// line deleted or moved in the grid leaves no entry behind. Any exception outside the
        /// per-line update/insert blocks is swallowed by the outer catch, so the remaining grid
        /// lines are then not copied and no message is shown.
        /// </summary>
        private void CheckInvTran(DataTable dtPurU)
        {
            try
            {
                // When flag is 1 the method returns without touching dtPurU: the old MBI and MBIU
                // rows stay as they are and the grid is not copied.
                if (flag == 1)
                {

                }
                else
                {
                    // Select returns a separate array of the matching rows, so removing them from
                    // dtPurU.Rows inside this loop does not disturb the enumeration. Rows whose M
                    // holds any other value stay in the table.
                    foreach (DataRow oldLine in dtPurU.Select("M = 'MBI' or M = 'MBIU'"))
                    {
                        // Rows.Remove takes the row out of the table outright rather than marking
                        // it Deleted, so it no longer appears in the Select calls below or among
                        // the table's changes.
                        dtPurU.Rows.Remove(oldLine);
                    }
                    int count = 0;
                    // With an empty grid no line entry is added.
                    if (DGV_Purchase.Rows.Count > 0)
                    {
                        int slno = 0;
                        // Rows.Count counts every grid row, including the blank new-row line a
                        // DataGridView shows when it lets users add rows, so that line is walked
                        // like the others.
                        for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
                        {
                            // Each cell read below follows one pattern: a null Value keeps the
                            // default set just before it (0, an empty string or "0"). A DBNull
                            // value passes the null test. String reads then get an empty string
                            // from ToString, but Convert.ToDecimal and Convert.ToInt32 throw on
                            // DBNull, as on text that is not a number, and that ends the whole
                            // copy in the outer catch.
                            decimal Spldisamt = new decimal();
                            if (DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value != null)
                            {
                                // For example, a cell holding "2.50" or the decimal 2.50 gives
                                // Spldisamt 2.50.
                                Spldisamt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColSpldisamt"].Value);
                            }
                            // acyear, like most of the text values, is passed through
                            // GlobalClass.ReplaceText before it is stored. IsSaleTx, Match, Mfg,
                            // Vat, invform, UnitId, vctype, sys and the rate settings further down
                            // are taken from ToString as they are.
                            string acyear = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnSize"].Value != null)
                            {
                                acyear = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnSize"].Value.ToString());
                            }
                            string IsSaleTx = "";
                            if (DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value != null)
                            {
                                IsSaleTx = DGV_Purchase.Rows[i].Cells["ColIsSaleTax"].Value.ToString();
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
                                expmnth = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnExDt"].Value.ToString());
                            }
                            string brnid = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnPrdName"].Value != null)
                            {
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
                                taxdesc = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColumnTaxType"].Value.ToString());
                            }
                            int rcvdt = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnNB"].Value != null)
                            {
                                // ColumnNB is turned into text and parsed as a whole number, so
                                // "3" gives 3, while "3.0" throws FormatException and stops the
                                // copy.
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
                            string invform = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnType"].Value != null)
                            {
                                // This ColumnType text ends up in the entry's invno column, not in
                                // its invform column.
                                invform = DGV_Purchase.Rows[i].Cells["ColumnType"].Value.ToString();
                            }
                            // UnitId defaults to the text "0", not an empty string, when the cell
                            // is null.
                            string UnitId = "0";
                            if (DGV_Purchase.Rows[i].Cells["ColUnit"].Value != null)
                            {
                                UnitId = DGV_Purchase.Rows[i].Cells["ColUnit"].Value.ToString();
                            }
                            decimal name = new decimal();
                            if (!DGV_Purchase.Rows[i].Cells["ColumnPRate"].Visible
                                && (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value) == 0))
                            {
                                name = 0;
                            }
                            else
                            {
                                if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value) != 0)
                                {
                                    name = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnPRate"].Value);
                                }
                            }
                            // town takes ColumnMRP by the same rule as name, so a zero or null MRP
                            // stays 0 rather than falling back to the purchase rate.
                            decimal town = new decimal();
                            if (!DGV_Purchase.Rows[i].Cells["ColumnMRP"].Visible
                                && (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value) == 0))
                            {
                                town = 0;
                            }
                            else
                            {
                                if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value) != 0)
                                {
                                    town = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnMRP"].Value);
                                }
                            }
                            // fn_sysid takes ColumnReRate by the same rule, so like town it stays
                            // 0 when the cell is zero.
                            decimal fn_sysid = new decimal();
                            if (!DGV_Purchase.Rows[i].Cells["ColumnReRate"].Visible
                                && (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value) == 0))
                            {
                                fn_sysid = 0;
                            }
                            else
                            {
                                if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value) != 0)
                                {
                                    fn_sysid = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnReRate"].Value);
                                }
                            }
                            // For ColumnStkRate, a nonzero value goes into both addr1 and invdt. A
                            // zero or null value, whether the column is hidden or shown, sets
                            // addr1 to the purchase rate and invdt to 0. For example, StkRate 0
                            // with PRate 12.5 gives addr1 12.5 and invdt 0, while StkRate 11 gives
                            // 11 for both.
                            decimal invdt = new decimal();
                            decimal addr1 = new decimal();
                            if (!DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Visible
                                && (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value) == 0))
                            {
                                addr1 = name;
                                invdt = 0;
                            }
                            else
                            {
                                if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value) != 0)
                                {
                                    addr1 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value);
                                    invdt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnStkRate"].Value);
                                }
                                else
                                {
                                    addr1 = name;
                                    invdt = 0;
                                }
                            }
                            // addr2 takes ColumnTrRate when it is nonzero and otherwise falls back
                            // to name, so a blank transfer rate with PRate 12.5 is stored as 12.5.
                            decimal addr2 = new decimal();
                            if (!DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Visible
                                && (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnTrRate"].Value) == 0))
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
                            // invdt1 uses the same fallback with ColumnRate1. It is invdt1, not
                            // invdt, that fills the entry's invdt column.
                            decimal invdt1 = new decimal();
                            if (!DGV_Purchase.Rows[i].Cells["ColumnRate1"].Visible
                               && (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) == 0))
                            {
                                invdt1 = name;
                            }
                            else
                            {
                                if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value) != 0)
                                {
                                    invdt1 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate1"].Value);
                                }
                                else
                                {
                                    invdt1 = name;
                                }
                            }
                            // pydis takes ColumnRate2 with the same fallback to name and fills the
                            // pydis column.
                            decimal pydis = new decimal();
                            if (!DGV_Purchase.Rows[i].Cells["ColumnRate2"].Visible
                                && (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) == 0))
                            {
                                pydis = name;
                            }
                            else
                            {
                                if (Convert.ToDouble(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value) != 0)
                                {
                                    pydis = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnRate2"].Value);
                                }
                                else
                                {
                                    pydis = name;
                                }
                            }
                            // If the cell holds a decimal or double, Convert.ToInt32 rounds it to
                            // the nearest whole number, with halves going to the even one, so 2.5
                            // gives 2 and 3.5 gives 4. A non-numeric string throws. sysrec, cramt,
                            // Usrid and crnote below are read the same way.
                            int crid = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColSType"].Value != null)
                            {
                                crid = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColSType"].Value);
                            }

                            decimal mobile = new decimal();
                            if (DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value != null)
                            {
                                mobile = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnDiscp"].Value);
                            }
                            decimal licno = new decimal();
                            if (DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value != null)
                            {
                                licno = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnDiscAmt"].Value);
                            }
                            // The quantity in invform1 goes to the entry's invform column and is
                            // also the multiplier for tin.
                            decimal invform1 = new decimal();
                            if (DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value != null)
                            {
                                invform1 = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnQnty"].Value);
                            }
                            decimal cacr = new decimal();
                            if (DGV_Purchase.Rows[i].Cells["ColumnFree"].Value != null)
                            {
                                cacr = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnFree"].Value);
                            }
                            decimal invamt = new decimal();
                            if (DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value != null)
                            {
                                invamt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTotal"].Value);
                            }
                            // tin is the purchase rate times the quantity, for example 12.5 × 4 =
                            // 50.0. A line with a zero purchase rate gets tin 0 whatever its
                            // quantity.
                            decimal tin = new decimal();
                            tin = (name) * (invform1);
                            int crnote = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value != null)
                            {
                                crnote = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnTaxid"].Value);
                            }
                            decimal drid = new decimal();
                            if (DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value != null)
                            {
                                // drid and invamt are stored as the grid holds them; neither is
                                // recomputed here from rate, quantity or discount.
                                drid = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnTaxAmt"].Value);
                            }
                            string vctype = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value != null)
                            {
                                vctype = DGV_Purchase.Rows[i].Cells["ColumnBatchId"].Value.ToString();
                            }
                            int Usrid = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value != null)
                            {
                                Usrid = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnSysprd"].Value);
                            }

                            int sysrec = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnId"].Value != null)
                            {
                                sysrec = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnId"].Value);
                            }
                            int cramt = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColPSys"].Value != null)
                            {
                                cramt = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColPSys"].Value);
                            }
                            // sys decides which kind of entry this line becomes. A null cell
                            // leaves it empty, and a DBNull value also gives an empty string
                            // through ToString, so both go under MBI. Any other text, even spaces,
                            // goes under MBIU because sys is compared untrimmed.
                            string sys = "";
                            if (DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value != null)
                            {
                                sys = DGV_Purchase.Rows[i].Cells["ColumnSysno"].Value.ToString();
                            }
                            int dramt = 0;
                            if (DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value != null)
                            {
                                dramt = Convert.ToInt32(DGV_Purchase.Rows[i].Cells["ColumnSlNo"].Value);
                            }
                            decimal discamt = new decimal();
                            if (DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value != null)
                            {
                                discamt = Convert.ToDecimal(DGV_Purchase.Rows[i].Cells["ColumnSDisc"].Value);
                            }

                            // The four tax settings and taxrt go through GlobalClass.ReplaceText
                            // and default to an empty string. The rate settings from ColSlRtOn
                            // onward default to "0" and are stored as read.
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
                            string taxrt = "";
                            if (DGV_Purchase.Rows[i].Cells["ColTxRt"].Value != null)
                            {
                                taxrt = GlobalClass.ReplaceText(DGV_Purchase.Rows[i].Cells["ColTxRt"].Value.ToString());
                            }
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
                            // count is raised once per grid line before the test below, so it is
                            // always at least 1 there and equals the 1-based grid position. It,
                            // not the ColumnSlNo value read into dramt, is what gets matched
                            // against and written to the dramt column. Reordering or deleting grid
                            // lines shifts these positions, so the entries of an earlier call,
                            // kept by position, were removed above.
                            count++;
                            // Each branch first tries to fill an existing entry through rows[0],
                            // and creates the entry in its catch block when that fails. Any
                            // exception inside the try leads to a new row, not only a missing
                            // match.
                            if (sys != "" && count > 0)
                            {
                                try
                                {
                                    // Select returns an empty array when nothing matches, and
                                    // rows[0] then throws IndexOutOfRangeException, which sends
                                    // control to the catch below. When several entries match, only
                                    // the first is updated.
                                    DataRow[] rows = dtPurU.Select("M = 'MBIU' and sys='" + sys + "' and dramt='" + count + "' ");
                                    // Several columns differ in name from the locals that fill
                                    // them: the ColumnType text (invform) goes into invno, the
                                    // quantity (invform1) into invform, and ColumnRate1 (invdt1)
                                    // into invdt. Numbers are written through ToString in the
                                    // current culture's format.
                                    rows[0]["vctype"] = vctype.Trim();
                                    rows[0]["invno"] = invform.Trim();
                                    // Decimal keeps its scale in ToString, so a quantity entered
                                    // as 4 gives "4" while 4.00 gives "4.00".
                                    rows[0]["invform"] = invform1.ToString().Trim();
                                    rows[0]["cacr"] = cacr.ToString().Trim();
                                    rows[0]["fn_sysid"] = fn_sysid.ToString().Trim();
                                    rows[0]["name"] = name.ToString().Trim();
                                    rows[0]["addr1"] = addr1.ToString().Trim();
                                    rows[0]["addr2"] = addr2.ToString().Trim();
                                    rows[0]["town"] = town.ToString().Trim();
                                    rows[0]["mobile"] = mobile.ToString().Trim();
                                    rows[0]["tin"] = tin.ToString().Trim();
                                    rows[0]["licno"] = licno.ToString().Trim();
                                    rows[0]["invamt"] = invamt.ToString().Trim();
                                    rows[0]["crid"] = crid.ToString().Trim();
                                    rows[0]["crnote"] = crnote.ToString().Trim();
                                    rows[0]["cramt"] = cramt.ToString().Trim();
                                    rows[0]["drid"] = drid.ToString().Trim();
                                    rows[0]["Usrid"] = Usrid.ToString().Trim();
                                    rows[0]["brnid"] = brnid.Trim();
                                    // dramt is rewritten with the position it was found by.
                                    rows[0]["dramt"] = count.ToString().Trim();
                                    rows[0]["acyear"] = acyear.Trim();
                                    rows[0]["discper"] = discper.Trim();
                                    rows[0]["rcvdt"] = rcvdt.ToString().Trim();
                                    rows[0]["invdt"] = invdt1.ToString().Trim();
                                    rows[0]["pydis"] = pydis.ToString().Trim();
                                    rows[0]["unqbarcd"] = unqbarcd.Trim();
                                    rows[0]["taxdesc"] = taxdesc.Trim();
                                    rows[0]["prdpack"] = prdpack.Trim();
                                    rows[0]["sysrec"] = sysrec.ToString().Trim();
                                    rows[0]["taxrt"] = taxrt.Trim();
                                    rows[0]["TxBfDis"] = TxBfDis.Trim();
                                    rows[0]["TxAftDis"] = TxAftDis.Trim();
                                    rows[0]["TxOnRt"] = TxOnRt.Trim();
                                    rows[0]["TxOnQty"] = TxOnQty.Trim();
                                    rows[0]["SlRtOn"] = SlRtOn.Trim();
                                    rows[0]["StkRtOn"] = StkRtOn.Trim();
                                    rows[0]["TrnRtOn"] = TrnRtOn.Trim();
                                    rows[0]["Rt1RtOn"] = Rt1RtOn.Trim();
                                    rows[0]["Rt2RtOn"] = Rt2RtOn.Trim();
                                    rows[0]["SlRt"] = SlRt.Trim();
                                    rows[0]["StkRt"] = StkRt.Trim();
                                    rows[0]["TrnRt"] = TrnRt.Trim();
                                    rows[0]["Rt1Rt"] = Rt1Rt.Trim();
                                    rows[0]["Rt2Rt"] = Rt2Rt.Trim();
                                    rows[0]["UnitId"] = UnitId.Trim();
                                    rows[0]["expmnth"] = expmnth.Trim();
                                    // IsSaleTx, Mfg and Vat are written without Trim, and
                                    // Spldisamt is written as the decimal itself rather than as
                                    // text.
                                    rows[0]["IsSaleTx"] = IsSaleTx;
                                    rows[0]["Spldisamt"] = Spldisamt;
                                    rows[0]["Match"] = Match.Trim();
                                    rows[0]["Mfg"] = Mfg;
                                    rows[0]["Vat"] = Vat;
                                }
                                catch
                                {
                                    // NewRow gives a row with dtPurU's schema, and columns not set
                                    // below keep their defaults. An exception here, such as a
                                    // column name the table lacks, is not caught by this inner
                                    // block and ends the copy in the outer catch.
                                    DataRow dtrowsales = dtPurU.NewRow();
                                    // M and sys are set only when a new entry is created; an entry
                                    // found by the lookup already carries both values it was
                                    // matched on.
                                    dtrowsales["M"] = "MBIU";
                                    dtrowsales["sys"] = sys;
                                    dtrowsales["vctype"] = vctype.Trim();
                                    dtrowsales["invno"] = invform.Trim();
                                    dtrowsales["invform"] = invform1.ToString().Trim();
                                    dtrowsales["cacr"] = cacr.ToString().Trim();
                                    dtrowsales["fn_sysid"] = fn_sysid.ToString().Trim();
                                    dtrowsales["name"] = name.ToString().Trim();
                                    dtrowsales["addr1"] = addr1.ToString().Trim();
                                    dtrowsales["addr2"] = addr2.ToString().Trim();
                                    dtrowsales["town"] = town.ToString().Trim();
                                    dtrowsales["mobile"] = mobile.ToString().Trim();
                                    dtrowsales["tin"] = tin.ToString().Trim();
                                    dtrowsales["licno"] = licno.ToString().Trim();
                                    dtrowsales["invamt"] = invamt.ToString().Trim();
                                    dtrowsales["crid"] = crid.ToString().Trim();
                                    dtrowsales["crnote"] = crnote.ToString().Trim();
                                    dtrowsales["cramt"] = cramt.ToString().Trim();
                                    dtrowsales["drid"] = drid.ToString().Trim();
                                    dtrowsales["Usrid"] = Usrid.ToString().Trim();
                                    dtrowsales["brnid"] = brnid.Trim();
                                    dtrowsales["dramt"] = count.ToString().Trim();
                                    dtrowsales["acyear"] = acyear.Trim();
                                    dtrowsales["discper"] = discper.Trim();
                                    dtrowsales["rcvdt"] = rcvdt.ToString().Trim();
                                    dtrowsales["invdt"] = invdt1.ToString().Trim();
                                    dtrowsales["pydis"] = pydis.ToString().Trim();
                                    dtrowsales["unqbarcd"] = unqbarcd.Trim();
                                    dtrowsales["taxdesc"] = taxdesc.Trim();
                                    dtrowsales["prdpack"] = prdpack.Trim();
                                    dtrowsales["sysrec"] = sysrec.ToString().Trim();
                                    dtrowsales["taxrt"] = taxrt.Trim();
                                    dtrowsales["TxBfDis"] = TxBfDis.Trim();
                                    dtrowsales["TxAftDis"] = TxAftDis.Trim();
                                    dtrowsales["TxOnRt"] = TxOnRt.Trim();
                                    dtrowsales["TxOnQty"] = TxOnQty.Trim();
                                    dtrowsales["SlRtOn"] = SlRtOn.Trim();
                                    dtrowsales["StkRtOn"] = StkRtOn.Trim();
                                    dtrowsales["TrnRtOn"] = TrnRtOn.Trim();
                                    dtrowsales["Rt1RtOn"] = Rt1RtOn.Trim();
                                    dtrowsales["Rt2RtOn"] = Rt2RtOn.Trim();
                                    dtrowsales["SlRt"] = SlRt.Trim();
                                    dtrowsales["StkRt"] = StkRt.Trim();
                                    dtrowsales["TrnRt"] = TrnRt.Trim();
                                    dtrowsales["Rt1Rt"] = Rt1Rt.Trim();
                                    dtrowsales["Rt2Rt"] = Rt2Rt.Trim();
                                    dtrowsales["UnitId"] = UnitId.Trim();
                                    dtrowsales["expmnth"] = expmnth.Trim();
                                    dtrowsales["IsSaleTx"] = IsSaleTx;
                                    dtrowsales["Spldisamt"] = Spldisamt;
                                    dtrowsales["Match"] = Match.Trim();
                                    dtrowsales["Mfg"] = Mfg;
                                    dtrowsales["Vat"] = Vat;
                                    // Rows.Add appends the entry with RowState Added, so later
                                    // Select calls in this loop can find it. It throws if the
                                    // values break a constraint defined on the table.
                                    dtPurU.Rows.Add(dtrowsales);
                                }
                            }
                            else if (sys == "" && count > 0)
                            {
                                // This branch repeats the MBIU one field for field. A change to
                                // the column list has to be made in all four blocks (two updates
                                // and two inserts) to keep both kinds of entry alike.
                                try
                                {
                                    // Without a sys value the entry is found by M and position
                                    // alone, so two lines without ColumnSysno never share an
                                    // entry, because their positions differ.
                                    DataRow[] rows = dtPurU.Select("M = 'MBI' and dramt='" + count + "'");
                                    rows[0]["vctype"] = vctype.Trim();
                                    rows[0]["invno"] = invform.Trim();
                                    rows[0]["invform"] = invform1.ToString().Trim();
                                    rows[0]["cacr"] = cacr.ToString().Trim();
                                    rows[0]["fn_sysid"] = fn_sysid.ToString().Trim();
                                    rows[0]["name"] = name.ToString().Trim();
                                    rows[0]["addr1"] = addr1.ToString().Trim();
                                    rows[0]["addr2"] = addr2.ToString().Trim();
                                    rows[0]["town"] = town.ToString().Trim();
                                    rows[0]["mobile"] = mobile.ToString().Trim();
                                    rows[0]["tin"] = tin.ToString().Trim();
                                    rows[0]["licno"] = licno.ToString().Trim();
                                    rows[0]["invamt"] = invamt.ToString().Trim();
                                    rows[0]["crid"] = crid.ToString().Trim();
                                    rows[0]["crnote"] = crnote.ToString().Trim();
                                    rows[0]["cramt"] = cramt.ToString().Trim();
                                    rows[0]["drid"] = drid.ToString().Trim();
                                    rows[0]["Usrid"] = Usrid.ToString().Trim();
                                    rows[0]["brnid"] = brnid.Trim();
                                    rows[0]["dramt"] = count.ToString().Trim();
                                    rows[0]["acyear"] = acyear.Trim();
                                    rows[0]["discper"] = discper.Trim();
                                    rows[0]["rcvdt"] = rcvdt.ToString().Trim();
                                    rows[0]["invdt"] = invdt1.ToString().Trim();
                                    rows[0]["pydis"] = pydis.ToString().Trim();
                                    rows[0]["unqbarcd"] = unqbarcd.Trim();
                                    rows[0]["taxdesc"] = taxdesc.Trim();
                                    rows[0]["prdpack"] = prdpack.Trim();
                                    rows[0]["sysrec"] = sysrec.ToString().Trim();
                                    rows[0]["taxrt"] = taxrt.Trim();
                                    rows[0]["TxBfDis"] = TxBfDis.Trim();
                                    rows[0]["TxAftDis"] = TxAftDis.Trim();
                                    rows[0]["TxOnRt"] = TxOnRt.Trim();
                                    rows[0]["TxOnQty"] = TxOnQty.Trim();
                                    rows[0]["SlRtOn"] = SlRtOn.Trim();
                                    rows[0]["StkRtOn"] = StkRtOn.Trim();
                                    rows[0]["TrnRtOn"] = TrnRtOn.Trim();
                                    rows[0]["Rt1RtOn"] = Rt1RtOn.Trim();
                                    rows[0]["Rt2RtOn"] = Rt2RtOn.Trim();
                                    rows[0]["SlRt"] = SlRt.Trim();
                                    rows[0]["StkRt"] = StkRt.Trim();
                                    rows[0]["TrnRt"] = TrnRt.Trim();
                                    rows[0]["Rt1Rt"] = Rt1Rt.Trim();
                                    rows[0]["Rt2Rt"] = Rt2Rt.Trim();
                                    rows[0]["UnitId"] = UnitId.Trim();
                                    rows[0]["expmnth"] = expmnth.Trim();
                                    rows[0]["IsSaleTx"] = IsSaleTx;
                                    rows[0]["Spldisamt"] = Spldisamt;
                                    rows[0]["Match"] = Match.Trim();
                                    rows[0]["Mfg"] = Mfg;
                                    rows[0]["Vat"] = Vat;
                                }
                                catch
                                {
                                    // sys is written as an empty string, not DBNull, so MBI
                                    // entries made here hold an empty sys.
                                    DataRow dtrowsales = dtPurU.NewRow();
                                    dtrowsales["M"] = "MBI";
                                    dtrowsales["sys"] = sys;
                                    dtrowsales["vctype"] = vctype.Trim();
                                    dtrowsales["invno"] = invform.Trim();
                                    dtrowsales["invform"] = invform1.ToString().Trim();
                                    dtrowsales["cacr"] = cacr.ToString().Trim();
                                    dtrowsales["fn_sysid"] = fn_sysid.ToString().Trim();
                                    dtrowsales["name"] = name.ToString().Trim();
                                    dtrowsales["addr1"] = addr1.ToString().Trim();
                                    dtrowsales["addr2"] = addr2.ToString().Trim();
                                    dtrowsales["town"] = town.ToString().Trim();
                                    dtrowsales["mobile"] = mobile.ToString().Trim();
                                    dtrowsales["tin"] = tin.ToString().Trim();
                                    dtrowsales["licno"] = licno.ToString().Trim();
                                    dtrowsales["invamt"] = invamt.ToString().Trim();
                                    dtrowsales["crid"] = crid.ToString().Trim();
                                    dtrowsales["crnote"] = crnote.ToString().Trim();
                                    dtrowsales["cramt"] = cramt.ToString().Trim();
                                    dtrowsales["drid"] = drid.ToString().Trim();
                                    dtrowsales["Usrid"] = Usrid.ToString().Trim();
                                    dtrowsales["brnid"] = brnid.Trim();
                                    dtrowsales["dramt"] = count.ToString().Trim();
                                    dtrowsales["acyear"] = acyear.Trim();
                                    dtrowsales["discper"] = discper.Trim();
                                    dtrowsales["rcvdt"] = rcvdt.ToString().Trim();
                                    dtrowsales["invdt"] = invdt1.ToString().Trim();
                                    dtrowsales["pydis"] = pydis.ToString().Trim();
                                    dtrowsales["unqbarcd"] = unqbarcd.Trim();
                                    dtrowsales["taxdesc"] = taxdesc.Trim();
                                    dtrowsales["prdpack"] = prdpack.Trim();
                                    dtrowsales["sysrec"] = sysrec.ToString().Trim();
                                    dtrowsales["taxrt"] = taxrt.Trim();
                                    dtrowsales["TxBfDis"] = TxBfDis.Trim();
                                    dtrowsales["TxAftDis"] = TxAftDis.Trim();
                                    dtrowsales["TxOnRt"] = TxOnRt.Trim();
                                    dtrowsales["TxOnQty"] = TxOnQty.Trim();
                                    dtrowsales["SlRtOn"] = SlRtOn.Trim();
                                    dtrowsales["StkRtOn"] = StkRtOn.Trim();
                                    dtrowsales["TrnRtOn"] = TrnRtOn.Trim();
                                    dtrowsales["Rt1RtOn"] = Rt1RtOn.Trim();
                                    dtrowsales["Rt2RtOn"] = Rt2RtOn.Trim();
                                    dtrowsales["SlRt"] = SlRt.Trim();
                                    dtrowsales["StkRt"] = StkRt.Trim();
                                    dtrowsales["TrnRt"] = TrnRt.Trim();
                                    dtrowsales["Rt1Rt"] = Rt1Rt.Trim();
                                    dtrowsales["Rt2Rt"] = Rt2Rt.Trim();
                                    dtrowsales["UnitId"] = UnitId.Trim();
                                    dtrowsales["expmnth"] = expmnth.Trim();
                                    dtrowsales["IsSaleTx"] = IsSaleTx;
                                    dtrowsales["Spldisamt"] = Spldisamt;
                                    dtrowsales["Match"] = Match.Trim();
                                    dtrowsales["Mfg"] = Mfg;
                                    dtrowsales["Vat"] = Vat;
                                    dtPurU.Rows.Add(dtrowsales);
                                }
                            }
                            slno++;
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
