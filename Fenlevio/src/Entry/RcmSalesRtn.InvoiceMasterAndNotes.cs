/*
 * Collects the header fields of a sales return entry from the form's controls into one marker row
 * of a caller-supplied DataTable, and runs a type-ahead account picker for two note boxes.
 * CheckInvMast does nothing when flag is 1. Otherwise it updates the first row whose M column is
 * "MU" (nonzero sysnoGlobal) or "M" (zero), and adds such a row when none exists, so repeated
 * calls keep editing that row. Of these handlers only txtDrNote_Enter queries the database; it
 * refills GlobalDataTable.FnameAll, which every other picker handler filters and browses. Both
 * boxes share the grid DgvDrNote, the typed prefix gbstr and the row cursor SelRowIndex. The Dr
 * box writes the chosen account's fn_sysid into GDrNoteId and the Cr box writes it into GCrNoteId,
 * and CheckInvMast copies those ids into the drid and crid columns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;

namespace Fenlevio.Entry
{
    public partial class RcmSalesRtn : Form
    {

        /// <summary>
        /// Reads every header control into locals first, then writes them as trimmed strings into
        /// the chosen marker row. The update path and the add path set the same columns, except
        /// that only the add path sets M and sys. A column added on one path must therefore be
        /// added on the other three, or rows will differ depending on whether they were created or
        /// edited.
        /// </summary>
        private void CheckInvMast(DataTable dtPurU)
        {
            // When flag is 1 the table is left exactly as it was, and no control is read.
            if (flag != 1)
            {
                string billNo = txtBillNo.Text.Trim();
                // Builds an unpadded day/month/year string from the picker's Value, for example
                // 5/3 followed by the year, and passes it to GlobalClass.d2ddDate. The returned
                // text is stored in invdt; the received date below goes the same way into rcvdt.
                string billDT = GlobalClass.d2ddDate(txtBillDt.Value.Day.ToString() + "/" + txtBillDt.Value.Month.ToString() + "/" + txtBillDt.Value.Year.ToString());
                string RecedDT = GlobalClass.d2ddDate(txtReceDt.Value.Day.ToString() + "/" + txtReceDt.Value.Month.ToString() + "/" + txtReceDt.Value.Year.ToString());
                // SelectedIndex is zero-based, so the first list item is stored as 1. With no
                // selection SelectedIndex is -1, and 0 is stored.
                int invtype = cmbSaletype.SelectedIndex + 1;
                // Same offset as invtype, so the first item of cmbcrd is stored in cacr as 1.
                int crdr = cmbcrd.SelectedIndex + 1;
                string partyname = txtPartyName.Text.ToString();
                // The total is converted to decimal and later stored through ToString, which uses
                // the current culture's number format.
                decimal invamt = Convert.ToDecimal(txttot.Value);
                int br = GlobalClass.GlobalBrID;
                int acy = GlobalClass.GlobalAcYear;
                double Disper = txtDiscp.Value;
                string crNote = txtNote.Text.Trim();
                var sysid = Fn_sysid;
                var mb = mobile;
                // An empty address box leaves both address columns as empty strings.
                string[] addr1 = null; string address1 = ""; string address2 = "";
                if (txtAddress.Text != "")
                {
                    // The address box is expected to hold two parts joined by '/'. For example,
                    // "12 Main Rd/North Side" gives addr1 "12 Main Rd" and addr2 "North Side".
                    // Text after a second '/' is dropped.
                    addr1 = txtAddress.Text.Split('/');
                    address1 = addr1[0]; address2 = addr1[1];
                }
                string[] Town = null;
                // Only the text before the first '/' is kept for town. Text with no '/' is kept
                // whole, and empty text stays empty, because Split returns one empty element.
                Town = txtTownCity.Text.Split('/');
                string TownCity = Town[0];
                string[] Tin = null; string Tinno = ""; string Licno = "";
                // This box is read as three '/'-separated parts. The first goes to tin and the
                // third to licno, and the middle part is not stored. For example, "A/B/C" gives
                // tin "A" and licno "C".
                if(txtTinPanLi.Text!="")
                { Tin = txtTinPanLi.Text.Split('/'); Tinno = Tin[0]; Licno = Tin[2]; }
                // These ids are whatever the note pickers below last set. A box that was never
                // browsed or typed into leaves its id at its prior value.
                int CreditId = GCrNoteId;
                int DebitId = GDrNoteId;

                string cashacc = "";
                // With nothing selected in cmbTransAc, trnid is stored as an empty string.
                if (this.cmbTransAc.SelectedValue != null)
                {
                    cashacc = this.cmbTransAc.SelectedValue.ToString();
                }

                var WayBilNo = txtWayBilNo.Text.Trim();
                var LrNo = txtLrNo.Text.Trim();
                var TrnsName = txtTrnsName.Text.Trim();
                // NoCase and TransAmt are taken as control Values and stored below through
                // ToString, not trimmed input text.
                var NoCase = this.txtNoCase.Value;
                var TransAmt = this.txtTransAmt.Value;
                var TypeOfGoods = this.txtTypeOfGoods.Text.Trim();
                // The LR date is converted the same way as the bill date and stored in LrDt.
                var LrDt = GlobalClass.d2ddDate(txtLrDt.Value.Day.ToString() + "/" + txtLrDt.Value.Month.ToString() + "/" + txtLrDt.Value.Year.ToString());
                // A nonzero sysnoGlobal selects the "MU" marker row, and zero selects the "M" row.
                // Each marker is handled separately, so a table may hold one row of each.
                if (sysnoGlobal != 0)
                {
                    // Only the first matching row is rewritten; any further rows with the same
                    // marker are left untouched.
                    DataRow[] foundRowchk = dtPurU.Select("M = 'MU'");
                    if (foundRowchk.Length > 0)
                    {
                        // M and sys are not assigned on this path, so an existing row keeps the
                        // sys value it was created with, even if sysnoGlobal has changed since.
                        foundRowchk[0]["vctype"] = VcType.ToString().Trim();
                        foundRowchk[0]["invno"] = billNo.Trim();
                        foundRowchk[0]["invform"] = invtype.ToString().Trim();
                        foundRowchk[0]["cacr"] = crdr.ToString().Trim();
                        foundRowchk[0]["fn_sysid"] = Fn_sysid.ToString().Trim();
                        foundRowchk[0]["name"] = partyname.Trim();
                        foundRowchk[0]["addr1"] = address1.Trim();
                        foundRowchk[0]["addr2"] = address2.Trim();
                        foundRowchk[0]["town"] = TownCity.Trim();
                        foundRowchk[0]["mobile"] = mb.Trim();
                        foundRowchk[0]["tin"] = Tinno.Trim();
                        foundRowchk[0]["licno"] = Licno.Trim();
                        foundRowchk[0]["invamt"] = invamt.ToString().Trim();
                        foundRowchk[0]["crid"] = CreditId.ToString().Trim();
                        foundRowchk[0]["crnote"] = crNote.Trim();
                        foundRowchk[0]["cramt"] = txtCrAmt.Value.ToString().Trim();
                        foundRowchk[0]["drid"] = DebitId.ToString().Trim();
                        foundRowchk[0]["dramt"] = txtDrAmt.Value.ToString().Trim();
                        foundRowchk[0]["acyear"] = acy.ToString().Trim();
                        foundRowchk[0]["discper"] = Disper.ToString().Trim();
                        foundRowchk[0]["rcvdt"] = RecedDT.Trim();
                        foundRowchk[0]["invdt"] = billDT.Trim();
                        // AllowModify is stored through ToString without trimming, unlike the
                        // other columns.
                        foundRowchk[0]["AlwModify"] = AllowModify.ToString();
                        foundRowchk[0]["trnid"] = cashacc.Trim();

                        foundRowchk[0]["WayBilNo"] = WayBilNo.Trim();
                        foundRowchk[0]["LrNo"] = LrNo.Trim();
                        foundRowchk[0]["TrnsName"] = TrnsName.Trim();
                        foundRowchk[0]["NoCase"] = NoCase.ToString().Trim();
                        foundRowchk[0]["TransAmt"] = TransAmt.ToString().Trim();
                        foundRowchk[0]["TypeOfGoods"] = TypeOfGoods.Trim();
                        foundRowchk[0]["LrDt"] = LrDt.Trim();
                    }
                    else
                    {
                        DataRow newdrrow;
                        // NewRow only creates a detached row with the table's schema; it joins the
                        // table at Rows.Add below.
                        newdrrow = dtPurU.NewRow();
                        newdrrow["M"] = "MU".Trim();
                        // sys is set only when a row is created; later calls on the update path
                        // never change it.
                        newdrrow["sys"] = sysnoGlobal;
                        newdrrow["vctype"] = VcType.ToString().Trim();
                        newdrrow["invno"] = billNo.Trim();
                        newdrrow["invform"] = invtype.ToString().Trim();
                        newdrrow["cacr"] = crdr.ToString().Trim();
                        newdrrow["fn_sysid"] = Fn_sysid.ToString().Trim();
                        newdrrow["name"] = partyname.Trim();
                        newdrrow["addr1"] = address1.Trim();
                        newdrrow["addr2"] = address2.Trim();
                        newdrrow["town"] = TownCity.Trim();
                        newdrrow["mobile"] = mb.Trim();
                        newdrrow["tin"] = Tinno.Trim();
                        newdrrow["licno"] = Licno.Trim();
                        newdrrow["invamt"] = invamt.ToString().Trim();
                        newdrrow["crid"] = CreditId.ToString().Trim();
                        newdrrow["crnote"] = crNote.Trim();
                        newdrrow["cramt"] = txtCrAmt.Value.ToString().Trim();
                        newdrrow["drid"] = DebitId.ToString().Trim();
                        newdrrow["dramt"] = txtDrAmt.Value.ToString().Trim(); ;
                        newdrrow["acyear"] = acy.ToString().Trim();
                        newdrrow["discper"] = Disper.ToString().Trim();
                        newdrrow["rcvdt"] = RecedDT.Trim();
                        newdrrow["invdt"] = billDT.Trim();
                        newdrrow["AlwModify"] = AllowModify.ToString();
                        newdrrow["trnid"] = cashacc.Trim();

                        newdrrow["WayBilNo"] = WayBilNo.Trim();
                        newdrrow["LrNo"] = LrNo.Trim();
                        newdrrow["TrnsName"] = TrnsName.Trim();
                        newdrrow["NoCase"] = NoCase.ToString().Trim();
                        newdrrow["TransAmt"] = TransAmt.ToString().Trim();
                        newdrrow["TypeOfGoods"] = TypeOfGoods.Trim();
                        newdrrow["LrDt"] = LrDt.Trim();

                        // The row is added only after all its columns are set, so the table never
                        // holds a half-filled marker row.
                        dtPurU.Rows.Add(newdrrow);
                    }
                }
                else
                {

                    // Zero sysnoGlobal path: same column writes as above, but on the "M" marker
                    // row.
                    DataRow[] foundRowchk = dtPurU.Select("M = 'M'");
                    if (foundRowchk.Length > 0)
                    {
                        foundRowchk[0]["vctype"] = VcType.ToString().Trim();
                        foundRowchk[0]["invno"] = billNo.Trim();
                        foundRowchk[0]["invform"] = invtype.ToString().Trim();
                        foundRowchk[0]["cacr"] = crdr.ToString().Trim();
                        foundRowchk[0]["fn_sysid"] = Fn_sysid.ToString().Trim();
                        foundRowchk[0]["name"] = partyname.Trim();
                        foundRowchk[0]["addr1"] = address1.Trim();
                        foundRowchk[0]["addr2"] = address2.Trim();
                        foundRowchk[0]["town"] = TownCity.Trim();
                        foundRowchk[0]["mobile"] = mb.Trim();
                        foundRowchk[0]["tin"] = Tinno.Trim();
                        foundRowchk[0]["licno"] = Licno.Trim();
                        foundRowchk[0]["invamt"] = invamt.ToString().Trim();
                        foundRowchk[0]["crid"] = CreditId.ToString().Trim();
                        foundRowchk[0]["crnote"] = crNote.Trim();
                        foundRowchk[0]["cramt"] = txtCrAmt.Value.ToString().Trim();
                        foundRowchk[0]["drid"] = DebitId.ToString().Trim();
                        foundRowchk[0]["dramt"] = txtDrAmt.Value.ToString().Trim(); ;
                        foundRowchk[0]["acyear"] = acy.ToString().Trim();
                        foundRowchk[0]["discper"] = Disper.ToString().Trim();
                        foundRowchk[0]["rcvdt"] = RecedDT.Trim();
                        foundRowchk[0]["invdt"] = billDT.Trim();
                        foundRowchk[0]["AlwModify"] = AllowModify.ToString();
                        foundRowchk[0]["trnid"] = cashacc.Trim();

                        foundRowchk[0]["WayBilNo"] = WayBilNo.Trim();
                        foundRowchk[0]["LrNo"] = LrNo.Trim();
                        foundRowchk[0]["TrnsName"] = TrnsName.Trim();
                        foundRowchk[0]["NoCase"] = NoCase.ToString().Trim();
                        foundRowchk[0]["TransAmt"] = TransAmt.ToString().Trim();
                        foundRowchk[0]["TypeOfGoods"] = TypeOfGoods.Trim();
                        foundRowchk[0]["LrDt"] = LrDt.Trim();
                    }
                    else
                    {
                        DataRow newdrrow;
                        newdrrow = dtPurU.NewRow();
                        newdrrow["M"] = "M".Trim();
                        // In this branch sysnoGlobal is zero, so a new "M" row always gets sys 0.
                        newdrrow["sys"] = sysnoGlobal;
                        newdrrow["vctype"] = VcType.ToString().Trim();
                        newdrrow["invno"] = billNo.Trim();
                        newdrrow["invform"] = invtype.ToString().Trim();
                        newdrrow["cacr"] = crdr.ToString().Trim();
                        newdrrow["fn_sysid"] = Fn_sysid.ToString().Trim();
                        newdrrow["name"] = partyname.Trim();
                        newdrrow["addr1"] = address1.Trim();
                        newdrrow["addr2"] = address2.Trim();
                        newdrrow["town"] = TownCity.Trim();
                        newdrrow["mobile"] = mb.Trim();
                        newdrrow["tin"] = Tinno.Trim();
                        newdrrow["licno"] = Licno.Trim();
                        newdrrow["invamt"] = invamt.ToString().Trim();
                        newdrrow["crid"] = CreditId.ToString().Trim();
                        newdrrow["crnote"] = crNote.Trim();
                        newdrrow["cramt"] = txtCrAmt.Value.ToString().Trim();
                        newdrrow["drid"] = DebitId.ToString().Trim();
                        newdrrow["dramt"] = txtDrAmt.Value.ToString().Trim();
                        newdrrow["acyear"] = acy.ToString().Trim();
                        newdrrow["discper"] = Disper.ToString().Trim();
                        newdrrow["rcvdt"] = RecedDT.Trim();
                        newdrrow["invdt"] = billDT.Trim();
                        newdrrow["AlwModify"] = AllowModify.ToString();
                        newdrrow["trnid"] = cashacc.Trim();

                        newdrrow["WayBilNo"] = WayBilNo.Trim();
                        newdrrow["LrNo"] = LrNo.Trim();
                        newdrrow["TrnsName"] = TrnsName.Trim();
                        newdrrow["NoCase"] = NoCase.ToString().Trim();
                        newdrrow["TransAmt"] = TransAmt.ToString().Trim();
                        newdrrow["TypeOfGoods"] = TypeOfGoods.Trim();
                        newdrrow["LrDt"] = LrDt.Trim();
                        // Adding the row means the next call finds it through Select and takes the
                        // update path.
                        dtPurU.Rows.Add(newdrrow);
                    }

                }

            }
        }

        /// <summary>
        /// Reloads the shared account list each time the Dr box gets focus, then filters it by the
        /// box text.
        /// </summary>
        private void txtDrNote_Enter(object sender, EventArgs e)
        {
            // With multi-company active, accounts from every branch are loaded. Otherwise the
            // query adds a condition on fmaster.Brnid for the current branch.
            if (GlobalClass.ActiveMultiCompany == true)
            {
                // Fill adds rows to the table, so clearing first stops every focus from piling up
                // another copy of the list.
                GlobalDataTable.FnameAll.Rows.Clear();
                // Joins accounts to their group, matched on both grpid and brnid, and to fmtran
                // rows of the current acyear. DISTINCT collapses the repeats the fmtran join
                // produces. The sysid 'CASHINHAND' is left out, and rows are sorted by fname, then
                // groupname, then town.
                SqlDataAdapter sa = new SqlDataAdapter("select distinct fmaster.fname,fmaster.town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid and fmaster.fn_sysid = fmtran.fn_sysid and acyear =" + GlobalClass.GlobalAcYear + " and sysid not in ('CASHINHAND') order by  fname,groupname,fmaster.town asc", GlobalClassSqlSev.Sqlcon);
                sa.Fill(GlobalDataTable.FnameAll);
            }
            else
            {


                GlobalDataTable.FnameAll.Rows.Clear();
                SqlDataAdapter sa = new SqlDataAdapter("select distinct fmaster.fname,fmaster.town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid and fmaster.fn_sysid = fmtran.fn_sysid and acyear =" + GlobalClass.GlobalAcYear + " and fmaster.Brnid='" + GlobalClass.GlobalBrID + "' and sysid not in ('CASHINHAND') order by  fname,groupname,fmaster.town asc", GlobalClassSqlSev.Sqlcon);
                sa.Fill(GlobalDataTable.FnameAll);
            }

            // The view filters FnameAll in memory; the table's rows are not changed by the filter.
            DataView dv = new DataView(GlobalDataTable.FnameAll);
            // Filter errors are swallowed. A name containing a single quote, for example, makes
            // the RowFilter expression invalid, and the grid then keeps its previous data source.
            try
            {
                // With text present, gbstr is seeded from it so typing continues from that prefix.
                // With empty text the filter is set, but DgvDrNote keeps whatever data source it
                // already had.
                if (txtDrNote.Text != "")
                {
                    gbstr = txtDrNote.Text.Trim();
                    // LIKE 'text%' is a prefix match, and rows with actype 7 are excluded.
                    // DataView comparisons follow the table's CaseSensitive setting, which is off
                    // by default, so "ab" also matches "ABC".
                    dv.RowFilter = ("fname like " + "'" + gbstr + "%'" + " and actype <> 7");
                    DgvDrNote.DataSource = dv;
                }
                else
                {
                    dv.RowFilter = "actype <> 7";
                }

            }
            catch { }
        }

        /// <summary>
        /// Unlike the Dr box, this handler does not reload FnameAll; it filters whatever rows that
        /// table currently holds. It sets FlgNote to 2, while txtDrNote_KeyDown sets it to 1.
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
                    // When text is present the Cr filter also limits rows to the current branch,
                    // comparing brnid with the branch id as a quoted literal. The typing handler
                    // below applies no such branch condition.
                    dv.RowFilter = ("fname like " + "'" + gbstr + "%'" + " and actype <> 7 and brnid='" + GlobalClass.GlobalBrID + "'");
                }

                else
                {
                    // With an empty box, only the actype 7 rows are hidden.
                    dv.RowFilter = "actype <> 7";
                }

                // Unlike the Dr box, the grid is rebound in both branches, so an empty Cr box
                // shows the full list.
                DgvDrNote.DataSource = dv;
            }
            catch { }
        }

        /// <summary>
        /// Arrow and page keys move SelRowIndex through the shared grid and copy the selected
        /// account's name into the box and its fn_sysid into GDrNoteId. An empty fn_sysid keeps the
        /// previous id. An empty grid is left alone.
        /// </summary>
        private void txtDrNote_KeyDown(object sender, KeyEventArgs e)
        {
            // FlgNote is set on every key, before the empty-grid check, so even ignored keys mark
            // the Dr box as the active picker.
            FlgNote = 1;
            // Only the four navigation keys are stopped on an empty grid. Any other key matches no
            // branch below and does nothing here.
            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown) && DgvDrNote.Rows.Count == 0)
                return;
            if (e.KeyCode == Keys.Up)
            {
                // At row 0, Up stays on row 0 rather than wrapping to the end.
                if (SelRowIndex != 0)
                {
                    SelRowIndex = SelRowIndex - 1;
                }
                else
                {
                    SelRowIndex = 0;
                }
                // Selecting the cell and making it CurrentCell scrolls the grid so the chosen row
                // is visible.
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                // Writing the box text fires txtDrNote_TextChanged; an empty fname would therefore
                // reset gbstr and GlobStr.
                txtDrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                // A DBNull cell turns into "" through ToString, so an account with no id leaves
                // GDrNoteId unchanged. A non-numeric id makes Convert.ToInt32 throw.
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                // On the last row, Down stays there rather than wrapping to the top.
                if (SelRowIndex != DgvDrNote.Rows.Count - 1)
                {
                    SelRowIndex = SelRowIndex + 1;
                }
                else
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
            else if (e.KeyCode == Keys.PageUp)
            {
                // Moves up ten rows but never below 0. For example, 14 goes to 4, and 7 goes to 0.
                if (SelRowIndex > 9)
                {
                    SelRowIndex = SelRowIndex - 10;
                }
                else
                {
                    SelRowIndex = 0;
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
            else if (e.KeyCode == Keys.PageDown)
            {
                // Adds ten, then clamps to the last row. With 3 rows and the cursor on row 1, 11
                // is clamped to 2.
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

        /// <summary>
        /// Mirrors txtDrNote_KeyDown on the same grid and the same SelRowIndex, but fills txtCrNote
        /// and GCrNoteId. It does not set FlgNote, so that value stays at 2 from txtCrNote_Enter.
        /// </summary>
        private void txtCrNote_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown) && DgvDrNote.Rows.Count == 0)
                return;
            if (e.KeyCode == Keys.Up)
            {
                // Up at row 0 stays at 0.
                if (SelRowIndex != 0)
                {
                    SelRowIndex = SelRowIndex - 1;
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                txtCrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    // Only this box's id changes; GDrNoteId keeps its value while browsing here.
                    GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                // Down on the last row stays on the last row.
                if (SelRowIndex != DgvDrNote.Rows.Count - 1)
                {
                    SelRowIndex = SelRowIndex + 1;
                }
                else
                {
                    SelRowIndex = DgvDrNote.Rows.Count - 1;
                }
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                txtCrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                // Same ten-row step as the Dr box. For example, 12 goes to 2, and 9 goes to 0.
                if (SelRowIndex > 9)
                {
                    SelRowIndex = SelRowIndex - 10;
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                txtCrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                // Add ten, then clamp. With 25 rows and the cursor on row 20, 30 becomes 24.
                SelRowIndex = SelRowIndex + 10;
                if (SelRowIndex >= DgvDrNote.Rows.Count)
                {
                    SelRowIndex = DgvDrNote.Rows.Count - 1;
                }
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                txtCrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }

        }

        /// <summary>
        /// Takes over the box's typing. Each key extends gbstr, the box shows the first matching
        /// account's full name, and the untyped tail of that name is left selected. Enter is passed
        /// on to DgvDrNote_KeyPress instead.
        /// </summary>
        private void txtDrNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            // GlobalClass.LockCharacter runs on every key, before the Enter check and before gbstr
            // changes.
            GlobalClass.LockCharacter(e);
            // Key char 13 is Enter; every other char, backspace included, goes through the
            // type-ahead path.
            if (e.KeyChar != 13)
            {
                // The picker panel and grid are shown before filtering, so they appear from the
                // first typed character.
                GlobalClass.showDrNotePanel(GlobalDataTable.FnameAll, DgvDrNote, PanelPart, PanelDrNote);
                gbstr = gbstr + e.KeyChar.ToString();
                // Typing a key first appends its char to gbstr; for backspace (8) that char is the
                // control char itself, so cutting two chars removes both it and the last real
                // letter. Example: "ab" + backspace gives "ab\b", which is cut back to "a". When
                // gbstr holds only the backspace (length 1), it becomes empty.
                if (e.KeyChar == 8) gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                DataView dv = new DataView(GlobalDataTable.FnameAll);
                // This filter has no brnid condition, so typing can list rows from every branch
                // held in FnameAll.
                dv.RowFilter = ("fname like " + "'" + gbstr + "%'" + " and actype <> 7");

                // When nothing matches, the char just added is dropped again, so gbstr stays at
                // the longest prefix that still matches. For example, "abz" with no match becomes
                // "ab", and the box keeps the previous name.
                if (dv.Count == 0)
                {
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                }
                else
                {
                    // The cursor is reset so the next Up or Down key starts from the first row of
                    // the new list.
                    SelRowIndex = 0;
                    DgvDrNote.DataSource = dv;
                    // The first row is used because FnameAll is loaded sorted by fname, so it is
                    // the alphabetically first match.
                    txtDrNote.Text = DgvDrNote.Rows[0].Cells["fname"].Value.ToString();
                    if (DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString());
                    }
                }
                // Marking the key handled stops the box from inserting the char itself; the box
                // text comes only from the grid.
                e.Handled = true;
                // The caret sits after the typed prefix. For example, with gbstr "ab" and a 9-char
                // match, SelectionStart is 2 and SelectionLength is 7, so the completed tail is
                // highlighted and the next key replaces it.
                txtDrNote.SelectionStart = gbstr.Length;
                if (txtDrNote.Text.Length > gbstr.Length)
                {
                    txtDrNote.SelectionLength = txtDrNote.Text.Length - gbstr.Length;
                }
                else
                {
                    // When the box text is no longer than the prefix, there is no tail to
                    // highlight, and the length is set to the prefix length instead.
                    txtDrNote.SelectionLength = gbstr.Length;
                }
            }

            if (e.KeyChar == 13)
            {
                // Enter is handed to the grid's key handler with the same arguments, so choosing
                // works the same from the box and from the grid.
                DgvDrNote_KeyPress(sender, e);
            }
        }

        /// <summary>
        /// Same type-ahead as txtDrNote_KeyPress, sharing gbstr and SelRowIndex, but it fills
        /// txtCrNote and sets GCrNoteId.
        /// </summary>
        private void txtCrNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            // LockCharacter is applied first here as well.
            GlobalClass.LockCharacter(e);
            if (e.KeyChar != 13)
            {
                GlobalClass.showDrNotePanel(GlobalDataTable.FnameAll, DgvDrNote, PanelPart, PanelDrNote);
                gbstr = gbstr + e.KeyChar.ToString();
                // Same backspace handling as in txtDrNote_KeyPress: the appended char 8 and the
                // last letter are both removed, or gbstr is emptied when it holds only the backspace.
                if (e.KeyChar == 8) gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                DataView dv = new DataView(GlobalDataTable.FnameAll);
                // Like the Dr box, the typed filter has no branch condition, even though
                // txtCrNote_Enter adds one.
                dv.RowFilter = ("fname like " + "'" + gbstr + "%'" + " and actype <> 7");

                // With no match, the last char is dropped and the box keeps its current name and
                // id.
                if (dv.Count == 0)
                {
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                }
                else
                {
                    // A new match list starts the cursor at row 0.
                    SelRowIndex = 0;
                    DgvDrNote.DataSource = dv;
                    txtCrNote.Text = DgvDrNote.Rows[0].Cells["fname"].Value.ToString();
                    if (DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString());
                    }
                }
                // Handled stops the default insertion, so only the matched name appears in the
                // box.
                e.Handled = true;
                txtCrNote.SelectionStart = gbstr.Length;
                if (txtCrNote.Text.Length > gbstr.Length)
                {
                    txtCrNote.SelectionLength = txtCrNote.Text.Length - gbstr.Length;
                }
                else
                {
                    txtCrNote.SelectionLength = gbstr.Length;
                }
            }

            // Enter is passed to the grid's handler, as from the Dr box.
            if (e.KeyChar == 13)
            {
                DgvDrNote_KeyPress(sender, e);
            }
        }

        /// <summary>
        /// Emptying the box, whether by typing or from code, clears the shared prefix and GlobStr
        /// and brings the picker panel back to the front. Text that is not empty leaves everything
        /// as it is.
        /// </summary>
        private void txtDrNote_TextChanged(object sender, EventArgs e)
        {
            if (txtDrNote.Text == "")
            {
                gbstr = "";
                GlobStr = "";
                // The panel is made visible and raised so the grid is not hidden behind other
                // controls.
                PanelDrNote.Visible = true;
                PanelDrNote.BringToFront();
                DgvDrNote.Visible = true;
            }

        }

        /// <summary>
        /// Same reset as txtDrNote_TextChanged. Since gbstr is shared, clearing either box also
        /// clears the prefix the other box was building.
        /// </summary>
        private void txtCrNote_TextChanged(object sender, EventArgs e)
        {
            if (txtCrNote.Text == "")
            {
                gbstr = "";
                GlobStr = "";
                PanelDrNote.Visible = true;
                PanelDrNote.BringToFront();
                DgvDrNote.Visible = true;
            }

        }


    }
}
