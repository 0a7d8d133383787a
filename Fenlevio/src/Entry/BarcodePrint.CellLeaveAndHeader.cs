/*
 * When a cell of the purchase grid loses focus, this recalculates the row's tax, total and
 * discount amount, refreshes one invoice header row in dtBarcode, and writes dtBarcode to a backup
 * text file. The grid handler reads the row's cells into locals and compares them with form-level
 * fields ending in G. It calls taxcal only when one of them differs. CheckInvMast then copies the
 * bill number, dates, party details and Globalsubtotal into a header row of dtBarcode, matched by
 * its M column. If no such row is found, it adds one. The form field flag gates both steps: 3
 * skips the whole handler and 1 skips only the header write.
 */
using System;
using System.Data;

using System.Windows.Forms;
using System.Xml.XPath;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

namespace Fenlevio.Entry {
    # region BarcodePrint

    public partial class BarcodePrint : Form {

        # region DataGridView_CellLeave

        /// <summary>
        /// Runs for any cell of DGV_Purchase. The price recalculation happens only for the listed
        /// columns. The CheckInvMast, CheckInvTran and backup calls below run for every cell leave
        /// once rows exist, whatever column was left.
        /// </summary>
        private void DGV_Purchase_CellLeave(object sender, DataGridViewCellEventArgs e) {

            // A flag of 3 makes the handler do nothing at all, so neither the row totals nor
            // dtBarcode and its backup file change.
            if (flag != 3) {
                if (DGV_Purchase.Rows.Count > 0) {
                    // The recalculation is considered only when CurrentCell is one of these named
                    // cells of row e.RowIndex. Leaving any other column goes straight to the
                    // header and backup calls.
                    if ((DGV_Purchase.CurrentCell == (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"]))
                        || (DGV_Purchase.CurrentCell == (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMRP"]))
                        || (DGV_Purchase.CurrentCell == (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnReRate"]))
                        || (DGV_Purchase.CurrentCell == (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"]))
                        || (DGV_Purchase.CurrentCell == (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"]))
                        || (DGV_Purchase.CurrentCell == (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"]))
                        || (DGV_Purchase.CurrentCell == (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"]))
                        || (DGV_Purchase.CurrentCell == (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxid"]))
                        || (DGV_Purchase.CurrentCell == (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate1"]))
                        || (DGV_Purchase.CurrentCell == (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate2"]))
                        || (DGV_Purchase.CurrentCell == (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTrRate"]))
                        || (DGV_Purchase.CurrentCell == (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnStkRate"]))
                        || (DGV_Purchase.CurrentCell == (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"]))) {

                        // Every local starts at zero, so a cell whose Value is null counts as 0 in
                        // the arithmetic below.
                        decimal qnty = 0;
                        decimal free = 0;
                        decimal totQnty = 0;
                        decimal SRate = 0;
                        decimal MRP = 0;
                        decimal DiscAmt = 0;
                        decimal Pdisc = 0;
                        decimal Sdisc = 0;
                        decimal Bdisc = 0;
                        decimal StkRate = 0;
                        decimal TrnRt = 0;
                        decimal pRate = 0;
                        decimal RRate1 = 0;
                        decimal RRate2 = 0;
                        int TxBfDis = 0;
                        int ltIncl = 0;
                        int stype = 0;
                        int saltype = 0;
                        int TaxId = 0;
                        // Only a null Value is guarded. A cell holding text that is not a number
                        // makes Convert.ToDecimal throw, and nothing in this handler catches it.
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value != null) {
                            qnty = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value != null) {
                            free = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value);
                        }

                        // Free units are added to the billed quantity here, but only qnty is
                        // multiplied by the rate below. With qnty 10 and free 2, totQnty is 12.
                        totQnty = qnty + free;

                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"].Value != null) {
                            Pdisc = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"].Value);
                        }
                        // ColumnSDisc is read and takes part in the change test below, although
                        // leaving that column does not start this block.
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSDisc"].Value != null) {
                            Sdisc = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSDisc"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnReRate"].Value != null) {
                            SRate = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnReRate"].Value);
                        }

                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMRP"].Value != null) {
                            MRP = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMRP"].Value);
                        }

                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnStkRate"].Value != null) {
                            StkRate = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnStkRate"].Value);
                        }
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTrRate"].Value != null) {
                            TrnRt = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTrRate"].Value);
                        }

                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate1"].Value != null) {
                            RRate1 = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate1"].Value);
                        }

                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate2"].Value != null) {
                            RRate2 = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate2"].Value);
                        }

                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"].Value != null) {
                            pRate = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"].Value);
                        }

                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxid"].Value != null) {
                            TaxId = Convert.ToInt32(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxid"].Value);
                        }

                        // The discount amount typed in the grid is used as read only when Pdisc is
                        // zero. A positive percentage replaces it below.
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value != null) {
                            DiscAmt = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value);
                        }

                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColStype"].Value != null) {
                            stype = Convert.ToInt32(DGV_Purchase.Rows[e.RowIndex].Cells["ColStype"].Value);
                        }

                        // SelectedIndex is -1 when nothing is selected, which gives a saltype of
                        // 0.
                        saltype = cmbSaletype.SelectedIndex + 1;

                        // These three values are the same for every row: TxBfDis 0, ltIncl 1 and
                        // Bdisc 0. With Bdisc at 0, the Bdisc term in the total below never
                        // changes the result.
                        TxBfDis = 0;
                        ltIncl = 1;

                        Bdisc = 0;
                        decimal cqty = 0;

                        // Recalculation happens only when at least one of these values differs
                        // from its G-suffixed field. This handler reads those fields but never
                        // assigns them, so the comparison depends on whatever value they already
                        // hold.
                        if ((qnty != qntyG) || (free != freeG) || (totQnty != totQntyG)
                            || (SRate != SRateG) || (MRP != MRPG) || (TrnRt != TrnRtG)
                            || (DiscAmt != DiscAmtG) || (Pdisc != PdiscG) || (Sdisc != SdiscG)
                            || (Bdisc != BdiscG) || (TxBfDis != TxBfDisG) || (ltIncl != ltInclG)
                            || (stype != stypeG) || (saltype != saltypeG)) {

                            // Gross line value is purchase rate times billed quantity, excluding
                            // free units. With pRate 50 and qnty 10, cqty is 500.
                            cqty = pRate * qnty;
                            if (Pdisc > 0) {
                                // A positive percentage overrides the DiscAmt cell. With cqty 500
                                // and Pdisc 10, DiscAmt becomes 50 before taxcal sees it.
                                DiscAmt = (cqty) * (Pdisc / 100);
                            }
                            // The seventh argument is passed as a constant 0. Both qnty and
                            // totQnty are handed over so taxcal can use either.
                            decimal tax = taxcal(SRate, MRP, pRate, StkRate, RRate1, RRate2, 0, qnty, totQnty, DiscAmt, TaxId, TxBfDis, ltIncl, stype, saltype);

                            // Tax is stored as a string, while ColumnTotal and ColumnDiscAmt below
                            // receive decimal values.
                            DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxAmt"].Value = tax.ToString();

                            if (Pdisc == 0) {
                                // Here DiscAmt is the value read from the grid. With cqty 500, tax
                                // 25 and DiscAmt 30, the total is 495.
                                decimal total = (cqty) + tax - DiscAmt;

                                DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTotal"].Value = total;
                            }
                            else {
                                // Any Pdisc other than zero lands here, including a negative one.
                                // A negative percentage skips the override above, so taxcal sees
                                // the cell's DiscAmt, yet this line raises ttl above cqty.
                                decimal ttl = (cqty) - ((cqty) * (Pdisc / 100));

                                // With cqty 500, Pdisc 10 and taxcal returning 22.5, ttl is 450
                                // and the total is 472.5 because Bdisc is 0.
                                decimal total = ttl - (ttl * (Bdisc / 100)) + tax;

                                DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTotal"].Value = total;
                                DiscAmt = (cqty) * (Pdisc / 100);

                                // The recomputed discount amount is written back, so after a
                                // percentage discount the DiscAmt column always shows cqty times
                                // Pdisc over 100.
                                DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value = DiscAmt;
                            }
                        }
                    }
                    // The header row is refreshed before CheckInvTran and before the backup, so
                    // the file written below includes the latest header values.
                    CheckInvMast();

                    CheckInvTran();


                    // The file name joins the branch id and accounting year with no separator.
                    // With branch 2 and year 5, the name is "Barcd25.txt".
                    GlobalClass.DtToBachUpTxtFile(dtBarcode, "Barcd" + (GlobalClass.GlobalBrID).ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt");

                }
            }

        }

        #endregion

        # region CheckInvMast

        /// <summary>
        /// Writes the invoice header into dtBarcode as one summary row, marked "MU" when
        /// sysnoGlobal is non-zero and "M" otherwise. Any exception raised inside is swallowed by
        /// the outer empty catch, so the header row is then left unchanged without notice.
        /// </summary>
        private void CheckInvMast() {
            try {

                // When flag is 1, the header row is left untouched even though the grid handler
                // still calls this method.
                if (flag != 1) {

                    ///////////////   Invoice Master   /////////////////////////

                    string invno = txtBillNo.Text.Trim();
                    // Day and month go in without zero padding. Day 5 of month 3 becomes "5/3/"
                    // followed by the year before GlobalClass.d2ddDate receives it.
                    string invdt = GlobalClass.d2ddDate((txtBillDt.Value.Day.ToString()) + "/" + (txtBillDt.Value.Month.ToString()) + "/" + (txtBillDt.Value.Year.ToString()));
                    string rcvdt = GlobalClass.d2ddDate((txtReceDt.Value.Day.ToString()) + "/" + (txtReceDt.Value.Month.ToString()) + "/" + (txtReceDt.Value.Year.ToString()));

                    // Both combo indexes are shifted by one, so the first entry is stored as 1 and
                    // an empty selection is stored as 0.
                    int invform = cmbSaletype.SelectedIndex + 1;
                    int cacr = cmbcrd.SelectedIndex + 1;

                    string name = txtPartyName.Text.ToString();
                    // The header amount is Globalsubtotal as it stands now. It is not summed from
                    // the grid here.
                    decimal invamt = Globalsubtotal;
                    int brid = GlobalClass.GlobalBrID;
                    int acyear = GlobalClass.GlobalAcYear;
                    // Discount percent, credit note text and the credit and debit ids below are
                    // always written as zero or empty values. The credit and debit amounts are
                    // likewise written as the string "0".
                    double discper = 0;
                    string crnote = "";
                    int fn_sysid = Fn_sysid;

                    string mob = mobile;
                    // The address is expected as two parts joined by '/'. Without a '/', addr2
                    // is empty.
                    string[] adrs = txtAddress.Text.Split('/');
                    string addr1 = adrs[0];
                    string addr2 = adrs.Length > 1 ? adrs[1] : "";

                    // Only the part before the first '/' of the town field is kept. Any later
                    // parts are dropped.
                    string[] twn = txtTownCity.Text.Split('/');
                    string town1 = twn[0];

                    // The TIN field holds '/'-separated parts: licno is taken from index 2 and
                    // index 1 is not used. With "T/P/L", tin1 is "T" and licno is "L". With fewer
                    // parts licno is empty.
                    string[] tin = txtTinPanLi.Text.Split('/');
                    string tin1 = tin[0];
                    string licno = tin.Length > 2 ? tin[2] : "";
                    int crid = 0;
                    int drid = 0;


                    // A non-zero sysnoGlobal selects the "MU" header row and zero selects the "M"
                    // row. The two branches differ only in that marker.
                    if (sysnoGlobal != 0) {
                        try {
                            DataRow[] foundRows;
                            // When no row matches, Select returns an empty array and foundRows[0]
                            // throws. The catch below then adds the row, so the first call creates
                            // the header and later calls update it in place.
                            foundRows = dtBarcode.Select("M = 'MU'");

                            // Only the first matching row is updated, and the sys column is not
                            // rewritten on this path. All values are stored as trimmed strings.
                            foundRows[0]["vctype"] = VcType.ToString().Trim(); foundRows[0]["invno"] = invno.Trim();
                            foundRows[0]["invform"] = invform.ToString().Trim(); foundRows[0]["cacr"] = cacr.ToString().Trim();
                            foundRows[0]["fn_sysid"] = Fn_sysid.ToString().Trim(); foundRows[0]["name"] = name.Trim();
                            foundRows[0]["addr1"] = addr1.Trim(); foundRows[0]["addr2"] = addr2.Trim();
                            
                            foundRows[0]["town"] = town1.Trim(); foundRows[0]["mobile"] = mob.Trim();
                            foundRows[0]["tin"] = tin1.Trim(); foundRows[0]["licno"] = licno.Trim();
                            foundRows[0]["invamt"] = invamt.ToString().Trim(); foundRows[0]["crid"] = crid.ToString().Trim();
                            foundRows[0]["crnote"] = crnote.Trim(); foundRows[0]["cramt"] = 0.ToString();
                            foundRows[0]["drid"] = drid.ToString().Trim(); foundRows[0]["dramt"] = 0.ToString();
                            foundRows[0]["acyear"] = acyear.ToString().Trim(); foundRows[0]["discper"] = discper.ToString().Trim();
                            foundRows[0]["rcvdt"] = rcvdt.Trim(); foundRows[0]["invdt"] = invdt.Trim();
                        }
                        catch {
                            // An exception thrown partway through the assignments above also lands
                            // here. That adds a second "MU" row even when one already existed, and
                            // the first row may then hold a mix of old and new values.
                            DataRow row = dtBarcode.NewRow();
                            row["M"] = "MU".Trim();
                            // sys receives sysnoGlobal only when the row is created.
                            row["sys"] = sysnoGlobal;
                            row["vctype"] = VcType.ToString().Trim(); row["invno"] = invno.Trim();
                            row["invform"] = invform.ToString().Trim(); row["cacr"] = cacr.ToString().Trim();
                            row["fn_sysid"] = Fn_sysid.ToString().Trim(); row["name"] = name.Trim();
                            row["addr1"] = addr1.Trim(); row["addr2"] = addr2.Trim();
                            row["town"] = town1.Trim(); row["mobile"] = mob.Trim();
                            row["tin"] = tin1.Trim(); row["licno"] = licno.Trim();
                            row["invamt"] = invamt.ToString().Trim(); row["crid"] = crid.ToString().Trim();
                            row["crnote"] = crnote.Trim(); row["cramt"] = 0.ToString();
                            row["drid"] = drid.ToString().Trim(); row["dramt"] = 0.ToString();
                            row["acyear"] = acyear.ToString().Trim(); row["discper"] = discper.ToString().Trim();
                            row["rcvdt"] = rcvdt.Trim(); row["invdt"] = invdt.Trim();
                            dtBarcode.Rows.Add(row);
                        }
                    }
                    else {
                        try {
                            DataRow[] foundRows;

                            // Same lookup for the "M" header row. A missing row makes foundRows[0]
                            // throw, and the catch below adds it.
                            foundRows = dtBarcode.Select("M = 'M'");
                            foundRows[0]["vctype"] = VcType.ToString().Trim(); 
                            foundRows[0]["invno"] = invno.Trim();
                            foundRows[0]["invform"] = invform.ToString().Trim(); 
                            foundRows[0]["cacr"] = cacr.ToString().Trim();
                            foundRows[0]["fn_sysid"] = Fn_sysid.ToString().Trim(); 
                            foundRows[0]["name"] = name.Trim();
                            foundRows[0]["addr1"] = addr1.Trim(); 
                            foundRows[0]["addr2"] = addr2.Trim();
                            foundRows[0]["town"] = town1.Trim(); 
                            foundRows[0]["mobile"] = mob.Trim();
                            foundRows[0]["tin"] = tin1.Trim(); 
                            foundRows[0]["licno"] = licno.Trim();
                            foundRows[0]["invamt"] = invamt.ToString().Trim(); 
                            foundRows[0]["crid"] = crid.ToString().Trim();
                            foundRows[0]["crnote"] = crnote.Trim(); 
                            foundRows[0]["cramt"] = 0.ToString();
                            foundRows[0]["drid"] = drid.ToString().Trim(); 
                            foundRows[0]["dramt"] = 0.ToString();
                            foundRows[0]["acyear"] = acyear.ToString().Trim(); 
                            foundRows[0]["discper"] = discper.ToString().Trim();
                            foundRows[0]["rcvdt"] = rcvdt.Trim(); 
                            foundRows[0]["invdt"] = invdt.Trim();
                        }
                        catch {
                            // As in the "MU" case, this new row gets sys set once. Any failure
                            // inside the try above leads to an extra "M" row rather than a second
                            // update attempt.
                            DataRow row = dtBarcode.NewRow();

                            row["M"] = "M".Trim();
                            row["sys"] = sysnoGlobal;
                            row["vctype"] = VcType.ToString().Trim(); 
                            row["invno"] = invno.Trim();
                            row["invform"] = invform.ToString().Trim(); 
                            row["cacr"] = cacr.ToString().Trim();
                            row["fn_sysid"] = Fn_sysid.ToString().Trim(); 
                            row["name"] = name.Trim();
                            row["addr1"] = addr1.Trim(); 
                            row["addr2"] = addr2.Trim();
                            row["town"] = town1.Trim(); 
                            row["mobile"] = mob.Trim();
                            row["tin"] = tin1.Trim(); 
                            row["licno"] = licno.Trim();
                            row["invamt"] = invamt.ToString().Trim(); 
                            row["crid"] = crid.ToString().Trim();
                            row["crnote"] = crnote.Trim(); 
                            row["cramt"] = 0.ToString();
                            row["drid"] = drid.ToString().Trim(); 
                            row["dramt"] = 0.ToString();
                            row["acyear"] = acyear.ToString().Trim(); 
                            row["discper"] = discper.ToString().Trim();
                            row["rcvdt"] = rcvdt.Trim(); 
                            row["invdt"] = invdt.Trim();
                            dtBarcode.Rows.Add(row);
                        }
                    }
                }

            }
            catch {
            }
        }

        #endregion

        #endregion
    }
}
