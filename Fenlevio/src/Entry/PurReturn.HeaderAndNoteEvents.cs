/*
 * Keeps the purchase-return form's in-memory table dtPurReturn in step with what the user enters.
 * CheckInvMast copies the header controls into one marker row of that table.
 * DGV_Purchase_CellLeave recomputes the amounts of the row just edited, then calls CheckInvMast
 * and CheckInvTran and writes the whole table to a branch- and year-specific text file. The two
 * note boxes filter the account list into the shared DgvDrNote grid, and the arrow and page keys
 * move through that list, copying the chosen name into txtDrNote and its id into GDrNoteId, which
 * CheckInvMast later stores as drid.
 */
#region Using
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;


#endregion

namespace Fenlevio.Entry
{
    public partial class PurReturn : Form
    {
        #region Functions
        /// <summary>
        /// Writes the supplier header into dtPurReturn as a single row keyed by column M. It is
        /// skipped when flag is 1. Any exception is swallowed by the outer catch. In that case the
        /// table keeps whatever header it held before.
        /// </summary>
        private void CheckInvMast()
        {
            try
            {
                if (flag != 1)
                {


                    string invno = txtBillNo.Text.Trim();
                    // The date goes in as day/month/year with no zero padding, so a single-digit
                    // day or month takes one character; GlobalClass.d2ddDate turns it into the
                    // stored form, and the receive date below is built the same way.
                    string indt = GlobalClass.d2ddDate(txtBillDt.Value.Day.ToString() + "/" + txtBillDt.Value.Month.ToString() + "/" + txtBillDt.Value.Year.ToString());
                    string rcvdt = GlobalClass.d2ddDate(txtReceDt.Value.Day.ToString() + "/" + txtReceDt.Value.Month.ToString() + "/" + txtReceDt.Value.Year.ToString());
                    // Adding 1 makes the stored code 1-based: the first item gives 1, and no
                    // selection (index -1) gives 0. The credit combo below works the same way.
                    int invfrm = cmbSaletype.SelectedIndex + 1;
                    int acrct = cmbcrd.SelectedIndex + 1;
                    string pname = txtPartyName.Text.ToString();
                    decimal invamt = Convert.ToDecimal(txttot.Value);
                    int bid = GlobalClass.GlobalBrID;
                    int acyr = GlobalClass.GlobalAcYear;
                    string gl = txtAddress.Text;//address
                    string[] arr1 = null;
                    // The address box is "line1/line2". Without a '/' the second line is empty.
                    arr1 = gl.Split('/');
                    // Split always returns at least one element, so arr1[0] exists even for empty
                    // text. For "a/b/c", addr1 is "a", addr2 is "b" and "c" is dropped.
                    string a1 = arr1[0];
                    string a2 = arr1.Length > 1 ? arr1[1] : "";
                    double dsc = txtDiscp.Value;
                    string sr = txtNote.Text.Trim();
                    int partyid = Fn_sysid;
                    string mob = mobile;
                    string[] arr11 = null;
                    // Only the text before the first '/' is kept as the town.
                    arr11 = txtTownCity.Text.Split('/');
                    string tn = arr11[0];
                    string[] arr2 = null;
                    // This box holds Tin/Pan/Lic. Part 0 is stored as tin and part 2 as licno, and
                    // part 1 is not used. With fewer parts licno is empty.
                    arr2 = txtTinPanLi.Text.Split('/');
                    string a = arr2[0];
                    string li = arr2.Length > 2 ? arr2[2] : "";
                    // These ids come from form fields filled by the note pickers;
                    // txtDrNote_KeyDown in this file sets GDrNoteId.
                    int crid = GCrNoteId;
                    int drid = GDrNoteId;


                    // A nonzero sysnoGlobal selects the marker "MU" and is stored in sys; zero
                    // selects "M". Both branches write the same columns, and every value is stored
                    // as a trimmed string.
                    if (sysnoGlobal != 0)
                    {
                        try
                        {
                            // When no row carries the marker, foundRows is empty and foundRows[0]
                            // throws, so control goes to the catch that adds the row. When rows do
                            // match, only the first one is updated.
                            DataRow[] foundRows = dtPurReturn.Select("M = 'MU'");
                            // The update path leaves M and sys as they were; only a newly added
                            // row sets them.
                            foundRows[0]["vctype"] = VcType.ToString().Trim();
                            foundRows[0]["invno"] = invno.Trim();
                            foundRows[0]["invform"] = invfrm.ToString().Trim();
                            foundRows[0]["cacr"] = acrct.ToString().Trim();
                            foundRows[0]["fn_sysid"] = Fn_sysid.ToString().Trim();
                            foundRows[0]["name"] = pname.Trim();
                            foundRows[0]["addr1"] = a1.Trim();
                            foundRows[0]["addr2"] = a2.Trim();
                            foundRows[0]["town"] = tn.Trim();
                            foundRows[0]["mobile"] = mob.Trim();
                            foundRows[0]["tin"] = a.Trim();
                            foundRows[0]["licno"] = li.Trim();
                            foundRows[0]["invamt"] = invamt.ToString().Trim();
                            foundRows[0]["crid"] = crid.ToString().Trim();
                            foundRows[0]["crnote"] = sr.Trim();
                            foundRows[0]["cramt"] = txtCrAmt.Value.ToString().Trim();
                            foundRows[0]["drid"] = drid.ToString().Trim();
                            foundRows[0]["dramt"] = txtDrAmt.Value.ToString().Trim();
                            foundRows[0]["acyear"] = acyr.ToString().Trim();
                            foundRows[0]["discper"] = dsc.ToString().Trim();
                            foundRows[0]["rcvdt"] = rcvdt.Trim();
                            foundRows[0]["invdt"] = indt.Trim();
                        }
                        catch
                        {
                            // The new row carries the marker and sys as well as the header fields,
                            // so the next call finds it and takes the update path.
                            DataRow dr = dtPurReturn.NewRow();
                            dr["M"] = "MU".Trim();
                            dr["sys"] = sysnoGlobal;
                            dr["vctype"] = VcType.ToString().Trim();
                            dr["invno"] = invno.Trim();
                            dr["invform"] = invfrm.ToString().Trim();
                            dr["cacr"] = acrct.ToString().Trim();
                            dr["fn_sysid"] = Fn_sysid.ToString().Trim();
                            dr["name"] = pname.Trim();
                            dr["addr1"] = a1.Trim();
                            dr["addr2"] = a2.Trim();
                            dr["town"] = tn.Trim();
                            dr["mobile"] = mob.Trim();
                            dr["tin"] = a.Trim();
                            dr["licno"] = li.Trim();
                            dr["invamt"] = invamt.ToString().Trim();
                            dr["crid"] = crid.ToString().Trim();
                            dr["crnote"] = sr.Trim();
                            dr["cramt"] = txtCrAmt.Value.ToString().Trim();
                            dr["drid"] = drid.ToString().Trim();
                            dr["dramt"] = txtDrAmt.Value.ToString().Trim();
                            dr["acyear"] = acyr.ToString().Trim();
                            dr["discper"] = dsc.ToString().Trim();
                            dr["rcvdt"] = rcvdt.Trim();
                            dr["invdt"] = indt.Trim();
                            dtPurReturn.Rows.Add(dr);
                        }
                    }
                    else
                    {
                        try
                        {
                            // The same find-or-add pattern as above, using the "M" marker.
                            DataRow[] foundRows = dtPurReturn.Select("M = 'M'");
                            foundRows[0]["vctype"] = VcType.ToString().Trim();
                            foundRows[0]["invno"] = invno.Trim();
                            foundRows[0]["invform"] = invfrm.ToString().Trim();
                            foundRows[0]["cacr"] = acrct.ToString().Trim();
                            foundRows[0]["fn_sysid"] = Fn_sysid.ToString().Trim();
                            foundRows[0]["name"] = pname.Trim();
                            foundRows[0]["addr1"] = a1.Trim();
                            foundRows[0]["addr2"] = a2.Trim();
                            foundRows[0]["town"] = tn.Trim();
                            foundRows[0]["mobile"] = mob.Trim();
                            foundRows[0]["tin"] = a.Trim();
                            foundRows[0]["licno"] = li.Trim();
                            foundRows[0]["invamt"] = invamt.ToString().Trim();
                            foundRows[0]["crid"] = crid.ToString().Trim();
                            foundRows[0]["crnote"] = sr.Trim();
                            foundRows[0]["cramt"] = txtCrAmt.Value.ToString().Trim();
                            foundRows[0]["drid"] = drid.ToString().Trim();
                            foundRows[0]["dramt"] = txtDrAmt.Value.ToString().Trim();
                            foundRows[0]["acyear"] = acyr.ToString().Trim();
                            foundRows[0]["discper"] = dsc.ToString().Trim();
                            foundRows[0]["rcvdt"] = rcvdt.Trim();
                            foundRows[0]["invdt"] = indt.Trim();
                        }
                        catch
                        {
                            // The row is added with the "M" marker and the current sysnoGlobal,
                            // which is zero on this branch.
                            DataRow dr = dtPurReturn.NewRow();
                            dr["M"] = "M".Trim();
                            dr["sys"] = sysnoGlobal;
                            dr["vctype"] = VcType.ToString().Trim();
                            dr["invno"] = invno.Trim();
                            dr["invform"] = invfrm.ToString().Trim();
                            dr["cacr"] = acrct.ToString().Trim();
                            dr["fn_sysid"] = Fn_sysid.ToString().Trim();
                            dr["name"] = pname.Trim();
                            dr["addr1"] = a1.Trim();
                            dr["addr2"] = a2.Trim();
                            dr["town"] = tn.Trim();
                            dr["mobile"] = mob.Trim();
                            dr["tin"] = a.Trim();
                            dr["licno"] = li.Trim();
                            dr["invamt"] = invamt.ToString().Trim();
                            dr["crid"] = crid.ToString().Trim();
                            dr["crnote"] = sr.Trim();
                            dr["cramt"] = txtCrAmt.Value.ToString().Trim();
                            dr["drid"] = drid.ToString().Trim();
                            dr["dramt"] = txtDrAmt.Value.ToString().Trim();
                            dr["acyear"] = acyr.ToString().Trim();
                            dr["discper"] = dsc.ToString().Trim();
                            dr["rcvdt"] = rcvdt.Trim();
                            dr["invdt"] = indt.Trim();
                            dtPurReturn.Rows.Add(dr);
                        }
                    }

                }
            }
            catch
            {

            }
        }
        #endregion

        
        #region GridEvents

        /// <summary>
        /// Runs when the user leaves a cell in the purchase grid, unless flag is 3 or the grid has
        /// no rows. It may recompute tax, net and total for that row, then always recomputes
        /// ColumnDiscAmt and ColumnTotal a second way, refreshes the header and line data in
        /// dtPurReturn and writes the backup file.
        /// </summary>
        private void DGV_Purchase_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (flag != 3)
            {
                if (DGV_Purchase.Rows.Count > 0)
                {
                    // The first recalculation runs only when the current cell is one of these
                    // pricing, discount, tax or quantity columns. Leaving any other column skips
                    // straight to the second calculation below.
                    if (DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMRP"] ||
                    DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnReRate"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"] ||
                    DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"] ||
                    DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxid"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate1"] ||
                    DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate2"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTrRate"] || DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnStkRate"] ||
                    DGV_Purchase.CurrentCell == DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"])
                    {


                        // Every input starts at 0, so an empty (null) cell counts as zero.
                        decimal qty = 0;

                        decimal frqt = 0;

                        decimal toqty = 0;

                        decimal srate = 0;

                        decimal mrp = 0;

                        decimal trate = 0;

                        decimal prate = 0;

                        decimal ret = 0;

                        decimal dispc = 0;

                        decimal disAmt = 0;

                        decimal ntamt = 0;

                        decimal taxid = 0;

                        decimal vat = 0, gst = 0;

                        decimal sdisc = 0;
                        int sty = 0;
                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value != null)
                        {
                            qty = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value);
                        }


                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value != null)
                        {
                            frqt = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnFree"].Value);
                        }

                        // toqty includes free quantity and is passed to taxcal, but subtot below
                        // uses the paid quantity only.
                        toqty = qty + frqt;

                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"].Value != null)
                        {
                            dispc = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"].Value);
                        }


                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSDisc"].Value != null)
                        {
                            sdisc = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnSDisc"].Value);
                        }

                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnReRate"].Value != null)
                        {
                            srate = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnReRate"].Value);
                        }

                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMRP"].Value != null)
                        {
                            mrp = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnMRP"].Value);
                        }


                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnStkRate"].Value != null)
                        {
                            ret = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnStkRate"].Value);
                        }

                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTrRate"].Value != null)
                        {

                            trate = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTrRate"].Value);
                        }

                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate1"].Value != null)
                        {
                            vat = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate1"].Value);
                        }

                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate2"].Value != null)
                        {
                            gst = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnRate2"].Value);
                        }

                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"].Value != null)
                        {
                            prate = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"].Value);
                        }

                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxid"].Value != null)
                        {
                            // The tax id is read as an int, held in a decimal and converted back
                            // for taxcal.
                            taxid = Convert.ToInt32(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxid"].Value);
                        }

                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value != null)
                        {
                            disAmt = Convert.ToDecimal(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value);
                        }

                        if (DGV_Purchase.Rows[e.RowIndex].Cells["ColStype"].Value != null)
                        {
                            sty = Convert.ToInt32(DGV_Purchase.Rows[e.RowIndex].Cells["ColStype"].Value);
                        }
                        int saltype = cmbSaletype.SelectedIndex + 1;
                        // Txbfdis is fixed at 0 and ltincl at 1 here, so their comparisons below
                        // differ only when TxBfDisG or ltInclG hold other values.
                        int Txbfdis = 0;
                        int ltincl = 1;
                        decimal dcperc = Convert.ToDecimal(txtDiscp.Value);
                        decimal subtot = 0;
                        // The recalculation runs when flgTax is 1 or when any input differs from
                        // its stored G field. This method never writes those fields.
                        if (flgTax == 1 || qty != qntyG || frqt != freeG || toqty != totQntyG || srate != SRateG || mrp != MRPG || trate != TrnRtG ||
                            disAmt != DiscAmtG || dispc != PdiscG || sdisc != SdiscG || dcperc != BdiscG || Txbfdis != TxBfDisG ||
                            ltincl != ltInclG || sty != stypeG || saltype != saltypeG)
                        {

                            // The line value is rate times paid quantity, e.g. prate 50 and qty 4
                            // give subtot 200.
                            subtot = (prate * qty);
                            if (dispc > 0)
                            {
                                // A discount percent replaces any amount typed into ColumnDiscAmt,
                                // e.g. 10% of 200 gives disAmt 20.
                                disAmt = (subtot * (dispc / 100));

                            }
                            // Tax is worked out by taxcal from the rates, quantities, discount
                            // amount, tax id and sale type; the seventh argument is always 0 here.
                            decimal tax = (taxcal(srate, mrp, prate, ret, vat, gst, 0, qty, toqty, disAmt, Convert.ToInt32(taxid), Txbfdis, ltincl, sty, saltype));

                            DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTaxAmt"].Value = tax.ToString();
                            // With no percent, the discount amount typed in the grid is taken as
                            // is.
                            if (dispc == 0)
                            {
                                DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTotal"].Value = subtot + tax - disAmt;
                                DGV_Purchase.Rows[e.RowIndex].Cells["ColumnNetAmt"].Value = subtot - disAmt;
                            }
                            else
                            {
                                decimal subamt1 = 0;
                                // With subtot 200 and dispc 10, subamt1 is 180. A bill discount
                                // dcperc of 5 then gives a total of 171 plus tax, while the net
                                // shown is 180.
                                subamt1 = subtot - (subtot * (dispc / 100));
                                DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTotal"].Value = subamt1 - subamt1 * (dcperc / 100) + tax;
                                DGV_Purchase.Rows[e.RowIndex].Cells["ColumnNetAmt"].Value = subtot - disAmt;
                                // This is the same value as at the percent step above, written
                                // back so the cell shows the percent-based amount.
                                disAmt = (subtot * (dispc / 100));
                                DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value = disAmt;
                            }

                            // A nonzero bill-level discount is re-applied through its change
                            // handler, which receives this event's sender and args.
                            if (txtDiscp.Value > 0)
                            {
                                txtDiscp_ValueChanged(sender, e);
                            }
                        }
                    }
                    double pamt2 = Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnPRate"].Value);
                    double qtyy = Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value);
                    // The discount amount here is quantity times the ColumnDiscp value, e.g. qty 4
                    // and 10 give 40.
                    double discAmt = Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnQnty"].Value) * Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscp"].Value);
                    DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value = discAmt;
                    double disc2 = Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColumnDiscAmt"].Value);
                    double taxp = Convert.ToDouble(DGV_Purchase.Rows[e.RowIndex].Cells["ColTxRt"].Value);
                    double temp1 = ((pamt2 * qtyy) - discAmt);
                    // The total is temp1 times (1 + taxp/100). With rate 50, qty 4, discount 40
                    // and ColTxRt 5, temp1 is 160 and the total is 168.
                    double gsts3 = temp1 + ((pamt2 * qtyy) - discAmt) * (taxp / 100);

                    DGV_Purchase.Rows[e.RowIndex].Cells["ColumnTotal"].Value = gsts3;


                    // The header is refreshed, then the lines, and only then is the table written,
                    // so the file holds both updates.
                    CheckInvMast();
                    CheckInvTran();
                    // The name joins branch id and year with no separator, e.g. branch 2 and year
                    // 5 give "PurRet25.txt".
                    GlobalClass.DtToBachUpTxtFile(dtPurReturn, "PurRet".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim());
                }
            }
        }
        #endregion

        #region Txt\Dgv Events
        /// <summary>
        /// Fills DgvDrNote with accounts whose fname starts with the typed text, always leaving out
        /// actype 7.
        /// </summary>
        private void txtDrNote_Enter(object sender, EventArgs e)
        {

            DataView dv = new DataView(GlobalDataTable.FnameAll);
            try
            {
                if (txtDrNote.Text != "")
                {
                    gbstr = txtDrNote.Text.Trim();
                    // The typed text goes through GlobalClass.EscapeFilterValue before it is
                    // placed inside the quoted LIKE pattern, and it is kept in gbstr.
                    dv.RowFilter = "fname like '" + GlobalClass.EscapeFilterValue(gbstr) + "%' and actype <> 7";
                    this.DgvDrNote.DataSource = dv;
                }
                else
                {
                    // On this path the view is given a filter but never bound, so the grid keeps
                    // the data source it already had.
                    dv.RowFilter = "actype <> 7";
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Marks the credit note as the active picker (FlgNote 2) and loads the same DgvDrNote grid
        /// that the debit note uses.
        /// </summary>
        private void txtCrNote_Enter(object sender, EventArgs e)
        {
            FlgNote = 2;

            DataView dv = new DataView(GlobalDataTable.FnameAll);
            try
            {
                if (txtCrNote.Text != "")
                {
                    gbstr = txtCrNote.Text.Trim();
                    // When text is typed, the list is also limited to the current branch, compared
                    // as a quoted value; with empty text no branch limit applies.
                    dv.RowFilter = "fname like '" + GlobalClass.EscapeFilterValue(gbstr) + "%' and actype <> 7 and brnid='" + GlobalClass.GlobalBrID + "'";
                }
                else
                {

                    dv.RowFilter = "actype <> 7";
                }

                // Unlike the debit handler, this one binds the view on both paths.
                this.DgvDrNote.DataSource = dv;
            }
            catch
            {

            }

        }



        /// <summary>
        /// Marks the debit note as active (FlgNote 1) and moves the selection in DgvDrNote with the
        /// arrow and page keys. Each move selects the row's fname cell, copies the name into
        /// txtDrNote, takes its fn_sysid into GDrNoteId and clears GlobStr.
        /// </summary>
        private void txtDrNote_KeyDown(object sender, KeyEventArgs e)
        {
            FlgNote = 1;
            if (e.KeyCode == Keys.Up)
            {
                // Up stops at the first row.
                if (SelRowIndex != 0)
                    SelRowIndex = SelRowIndex - 1;
                else
                    SelRowIndex = 0;
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                txtDrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                
                // An empty fn_sysid leaves GDrNoteId at its previous value.
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                // Down stops at the last row.
                if (SelRowIndex != DgvDrNote.Rows.Count - 1)
                {
                    SelRowIndex = SelRowIndex + 1;
                }
                else
                    SelRowIndex = DgvDrNote.Rows.Count - 1;
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                txtDrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageUp || e.KeyCode == Keys.Prior)
            {
                // Moves up ten rows and clamps at the top, e.g. index 7 goes to 0 and index 15
                // goes to 5.
                if (SelRowIndex > 9)
                {
                    SelRowIndex = SelRowIndex - 10;
                }
                else
                    SelRowIndex = 0;
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                txtDrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";


            }
            else if (e.KeyCode == Keys.Next || e.KeyCode == Keys.PageDown)
            {
                // Moves down ten rows and clamps at the last row, e.g. with 25 rows, index 20 goes
                // to 24.
                SelRowIndex = SelRowIndex + 10;
                if (SelRowIndex >= DgvDrNote.Rows.Count)
                {
                    SelRowIndex = DgvDrNote.Rows.Count - 1;
                }
                
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];

                txtDrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
        }
        #endregion
    }
}
