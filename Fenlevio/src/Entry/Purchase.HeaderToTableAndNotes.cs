/*
 * Copies the purchase header from the form's controls into one marked row of a staging table, and
 * runs the type-ahead account lookup for the two note fields. CheckInvMast reads the controls,
 * splits the slash-separated address, town and registration text, and then updates or adds the row
 * marked 'M' or 'MU', depending on sysnoGlobal. The note handlers share one grid (DgvDrNote), the
 * typed-prefix buffer gbstr, the grid cursor SelRowIndex and FlgNote, which records which note
 * field is active. Entering the credit field, or typing in either field, queries fmaster again for
 * the current branch and year and filters the result by the typed prefix. Moving through the grid
 * stores the chosen fn_sysid in GDrNoteId or GCrNoteId, which CheckInvMast reads, so a selection
 * must happen before the header is written for it to be included.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.Editors.DateTimeAdv;
using System.Data.SqlClient;

namespace Fenlevio.Entry
{
    public partial class Purchase : Form
    {
        /// <summary>
        /// Writes the header values into dtPurU in place, so the caller sees the change through the
        /// same table. The method returns nothing, and a repeated call overwrites the same marked
        /// row rather than adding a second one.
        /// </summary>
        private void CheckInvMast(DataTable dtPurU)
        {
            // When flag is 1 the method does nothing and dtPurU is left unchanged.
            if (flag != 1)
            {
                string invno = txtBillNo.Text.Trim();
                // The date text is built as day/month/year with no zero padding, so day 5 of month
                // 3 gives a string starting with '5/3/'. That string is then passed to
                // GlobalClass.d2ddDate for conversion.
                string bldt = this.txtBillDt.Value.Day + "/" + this.txtBillDt.Value.Month + "/" + this.txtBillDt.Value.Year;
                string invdt = GlobalClass.d2ddDate(bldt);
                string rcvldt = txtReceDt.Value.Day + "/" + txtReceDt.Value.Month + "/" + txtReceDt.Value.Year;
                string rcvdt = GlobalClass.d2ddDate(rcvldt);
                // Both combo positions are stored as one-based numbers, so the first entry (index
                // 0) becomes 1. If nothing is selected, the index is -1 and the stored value is 0.
                int invform = cmbSaletype.SelectedIndex + 1;
                int cr = cmbcrd.SelectedIndex + 1;
                string name = txtPartyName.Text.ToString();
                // The total is taken from txttot.Value as a decimal and later written as text.
                decimal invAmt = Convert.ToDecimal(txttot.Value);
                int brid = GlobalClass.GlobalBrID;
                int acyear = GlobalClass.GlobalAcYear;
                double discper = txtDiscp.Value;
                string crnote = txtNote.Text.Trim();
                int drid = Fn_sysid;
                string mobile1 = mobile;
                string[] wordArray;
                string addr1 = "", addr2 = "";
                // Address text is read as two slash-separated parts. The text before the first
                // slash goes to addr1 and the second part goes to addr2. An empty box leaves both
                // parts as empty strings.
                if (txtAddress.Text != "")
                {
                    wordArray = txtAddress.Text.Split('/');
                    addr1 = wordArray[0];
                    addr2 = wordArray[1];
                }
                // Only the text before the first slash of the town box is kept. A box with no
                // slash is used whole.
                wordArray = txtTownCity.Text.Split('/');
                string town = wordArray[0];
                string[] wordArray1;
                string tin = "", lic = "";
                // Of the slash-separated parts, the first is stored as tin and the third as lic,
                // so "A/B/C" gives tin "A" and lic "C". The middle part is not stored.
                if (txtTinPanLi.Text != "")
                {
                    wordArray1 = txtTinPanLi.Text.Split('/');
                    tin = wordArray1[0];
                    lic = wordArray1[2];
                }
                // These ids come from the note lookups below. Their values are whatever the last
                // grid move or keystroke set; they are not re-read from the text boxes.
                int crid = GCrNoteId;
                int drId = GDrNoteId;
                string trnId = "";
                // trnId stays an empty string when the combo has no selected value.
                if (cmbTransAc.SelectedValue != null)
                {
                    trnId = cmbTransAc.SelectedValue.ToString();
                }
                string WayBilNo = this.txtWayBilNo.Text.Trim();
                string LrNo = this.txtLrNo.Text.Trim();
                string TrnsName = this.txtTrnsName.Text.Trim();
                int NoCase = this.txtNoCase.Value;
                double TransAmt = this.txtTransAmt.Value;
                string TypeOfGoods = this.txtTypeOfGoods.Text.Trim();
                // The date uses the same unpadded day/month/year text and the same d2ddDate
                // conversion as the invoice and received dates.
                string LrDt = this.txtLrDt.Value.Day + "/" + this.txtLrDt.Value.Month + "/" + this.txtLrDt.Value.Year;
                string Lrdt = GlobalClass.d2ddDate(LrDt);

                #region DataTable
                // The row marker depends on sysnoGlobal. A non-zero value uses 'MU' and zero uses
                // 'M'. Each marker is handled as an upsert: the first matching row is updated, or
                // a new row is added when none exists.
                if (sysnoGlobal != 0)
                {
                    // Only dr[0] is written. If several rows carry the 'MU' marker, the others
                    // keep their old values.
                    DataRow[] dr = dtPurU.Select("M = 'MU'");
                    if (dr.Length > 0)
                    {
                        // Every value is stored as trimmed text produced by ToString, including
                        // the numbers and amounts. The column types of dtPurU must accept those
                        // strings.
                        dr[0]["vctype"] = VcType.ToString().Trim();
                        dr[0]["invno"] = invno.Trim();
                        dr[0]["invform"] = invform.ToString().Trim();
                        dr[0]["cacr"] = cr.ToString().Trim();
                        dr[0]["fn_sysid"] = Fn_sysid.ToString().Trim();
                        dr[0]["name"] = name.Trim();
                        dr[0]["addr1"] = addr1.Trim();
                        dr[0]["addr2"] = addr2.Trim();
                        dr[0]["town"] = town.Trim();
                        dr[0]["mobile"] = mobile1.Trim();
                        dr[0]["tin"] = tin.Trim();
                        dr[0]["licno"] = lic.Trim();
                        dr[0]["invamt"] = invAmt.ToString().Trim();
                        dr[0]["crid"] = crid.ToString().Trim();
                        dr[0]["crnote"] = crnote.Trim();
                        dr[0]["cramt"] = txtCrAmt.Value.ToString().Trim();
                        dr[0]["drid"] = drId.ToString().Trim();
                        dr[0]["dramt"] = txtDrAmt.Value.ToString().Trim();
                        dr[0]["acyear"] = acyear.ToString().Trim();
                        dr[0]["discper"] = discper.ToString().Trim(); ;
                        dr[0]["rcvdt"] = rcvdt.Trim();
                        dr[0]["invdt"] = invdt.Trim(); ;
                        // AllowModify is written without Trim, unlike the other fields.
                        dr[0]["AlwModify"] = AllowModify.ToString();
                        dr[0]["trnid"] = trnId.Trim();
                        dr[0]["WayBilNo"] = WayBilNo.Trim();
                        dr[0]["LrNo"] = LrNo.Trim();
                        dr[0]["TrnsName"] = TrnsName.Trim();
                        dr[0]["NoCase"] = NoCase.ToString().Trim();
                        dr[0]["TransAmt"] = TransAmt.ToString().Trim();
                        dr[0]["TypeOfGoods"] = TypeOfGoods.Trim();
                        dr[0]["LrDt"] = Lrdt.Trim();
                    }
                    else
                    {
                        // This branch runs only when no 'MU' row exists yet. It creates the row
                        // and sets the marker and sys columns, which the update path never
                        // touches.
                        DataRow dr1;
                        dr1 = dtPurU.NewRow();
                        dr1["M"] = "MU".Trim();
                        // sys is set only when the row is created. Later updates keep the
                        // sysnoGlobal value from the first write.
                        dr1["sys"] = sysnoGlobal;
                        dr1["vctype"] = VcType.ToString().Trim();
                        dr1["invno"] = invno.Trim();
                        dr1["invform"] = invform.ToString().Trim();
                        dr1["cacr"] = cr.ToString().Trim();
                        dr1["fn_sysid"] = Fn_sysid.ToString().Trim();
                        dr1["name"] = name.Trim();
                        dr1["addr1"] = addr1.Trim();
                        dr1["addr2"] = addr2.Trim();
                        dr1["town"] = town.Trim();
                        dr1["mobile"] = mobile1.Trim();
                        dr1["tin"] = tin.Trim();
                        dr1["licno"] = lic.Trim();
                        dr1["invamt"] = invAmt.ToString().Trim();
                        dr1["crid"] = crid.ToString().Trim();
                        dr1["crnote"] = crnote.Trim();
                        dr1["cramt"] = txtCrAmt.Value.ToString().Trim();
                        dr1["drid"] = drId.ToString().Trim();
                        dr1["dramt"] = txtDrAmt.Value.ToString().Trim();
                        dr1["acyear"] = acyear.ToString().Trim();
                        dr1["discper"] = discper.ToString().Trim();
                        dr1["rcvdt"] = rcvdt.Trim();
                        dr1["invdt"] = invdt.Trim();
                        dr1["AlwModify"] = AllowModify.ToString();
                        dr1["trnid"] = trnId.Trim();
                        dr1["WayBilNo"] = WayBilNo.Trim();
                        dr1["LrNo"] = LrNo.Trim();
                        dr1["TrnsName"] = TrnsName.Trim();
                        dr1["NoCase"] = NoCase.ToString().Trim();
                        dr1["TransAmt"] = TransAmt.ToString().Trim();
                        dr1["TypeOfGoods"] = TypeOfGoods.Trim();
                        dr1["LrDt"] = Lrdt.Trim();
                        // Until this Add, the new row is not part of dtPurU and a later Select
                        // would not find it.
                        dtPurU.Rows.Add(dr1);
                    }
                }
                else
                {
                    // This is the same upsert as above, keyed on marker 'M', for the case where
                    // sysnoGlobal is 0.
                    DataRow[] dr = dtPurU.Select("M = 'M'");
                    if (dr.Length > 0)
                    {
                        dr[0]["vctype"] = VcType.ToString().Trim();
                        dr[0]["invno"] = invno.Trim();
                        dr[0]["invform"] = invform.ToString().Trim();
                        dr[0]["cacr"] = cr.ToString().Trim();
                        dr[0]["fn_sysid"] = Fn_sysid.ToString().Trim();
                        dr[0]["name"] = name.Trim();
                        dr[0]["addr1"] = addr1.Trim();
                        dr[0]["addr2"] = addr2.Trim();
                        dr[0]["town"] = town.Trim();
                        dr[0]["mobile"] = mobile1.Trim();
                        dr[0]["tin"] = tin.Trim();
                        dr[0]["licno"] = lic.Trim();
                        dr[0]["invamt"] = invAmt.ToString().Trim();
                        dr[0]["crid"] = crid.ToString().Trim();
                        dr[0]["crnote"] = crnote.Trim();
                        dr[0]["cramt"] = txtCrAmt.Value.ToString().Trim();
                        dr[0]["drid"] = drId.ToString().Trim();
                        dr[0]["dramt"] = txtDrAmt.Value.ToString().Trim();
                        dr[0]["acyear"] = acyear.ToString().Trim();
                        dr[0]["discper"] = discper.ToString().Trim();
                        dr[0]["rcvdt"] = rcvdt.Trim();
                        dr[0]["invdt"] = invdt.Trim(); ;
                        dr[0]["AlwModify"] = AllowModify.ToString();
                        dr[0]["trnid"] = trnId.Trim();
                        dr[0]["WayBilNo"] = WayBilNo.Trim();
                        dr[0]["LrNo"] = LrNo.Trim();
                        dr[0]["TrnsName"] = TrnsName.Trim();
                        dr[0]["NoCase"] = NoCase.ToString().Trim();
                        dr[0]["TransAmt"] = TransAmt.ToString().Trim();
                        dr[0]["TypeOfGoods"] = TypeOfGoods.Trim();
                        dr[0]["LrDt"] = Lrdt.Trim();
                    }
                    else
                    {
                        // The first 'M' row is created here. The values match the update path,
                        // plus the marker and sys columns.
                        DataRow dr1;
                        dr1 = dtPurU.NewRow();
                        dr1["M"] = "M".Trim();
                        dr1["sys"] = sysnoGlobal;
                        dr1["vctype"] = VcType.ToString().Trim();
                        dr1["invno"] = invno.Trim();
                        dr1["invform"] = invform.ToString().Trim();
                        dr1["cacr"] = cr.ToString().Trim();
                        dr1["fn_sysid"] = Fn_sysid.ToString().Trim();
                        dr1["name"] = name.Trim();
                        dr1["addr1"] = addr1.Trim();
                        dr1["addr2"] = addr2.Trim();
                        dr1["town"] = town.Trim();
                        dr1["mobile"] = mobile1.Trim();
                        dr1["tin"] = tin.Trim();
                        dr1["licno"] = lic.Trim();
                        dr1["invamt"] = invAmt.ToString().Trim();
                        dr1["crid"] = crid.ToString().Trim();
                        dr1["crnote"] = crnote.Trim();
                        dr1["cramt"] = txtCrAmt.Value.ToString().Trim();
                        dr1["drid"] = drId.ToString().Trim();
                        dr1["dramt"] = txtDrAmt.Value.ToString().Trim();
                        dr1["acyear"] = acyear.ToString().Trim();
                        dr1["discper"] = discper.ToString().Trim();
                        dr1["rcvdt"] = rcvdt.Trim();
                        dr1["invdt"] = invdt.Trim(); ;
                        dr1["AlwModify"] = AllowModify.ToString();
                        dr1["trnid"] = trnId.Trim();
                        dr1["WayBilNo"] = WayBilNo.Trim();
                        dr1["LrNo"] = LrNo.Trim();
                        dr1["TrnsName"] = TrnsName.Trim();
                        dr1["NoCase"] = NoCase.ToString().Trim();
                        dr1["TransAmt"] = TransAmt.ToString().Trim();
                        dr1["TypeOfGoods"] = TypeOfGoods.Trim();
                        dr1["LrDt"] = Lrdt.Trim();
                        dtPurU.Rows.Add(dr1);
                    }
                }
                #endregion Datatable
            }
        }
        /// <summary>
        /// Entering the debit note field only sets FlgNote to 1. The grid keeps whatever data
        /// source it had until a keystroke queries again.
        /// </summary>
        private void txtDrNote_Enter(object sender, EventArgs e)
        {
            FlgNote = 1;
        }

        /// <summary>
        /// Entering the credit note field sets FlgNote to 2, clears the typed prefix, and reloads
        /// the account list for the grid.
        /// </summary>
        private void txtCrNote_Enter(object sender, EventArgs e)
        {
            FlgNote = 2;
            gbstr = "";
            // Selects the distinct accounts of the current branch that have fmtran rows in the
            // current accounting year. Each account is joined to its group and rows whose sysid is
            // 'CASHINHAND' are left out. Names and towns are right-trimmed so that prefix matching
            // is not affected by trailing padding.
            SqlDataAdapter FnameAlldt_SqlDataAdapter = new SqlDataAdapter("select distinct rtrim(fmaster.fname) Fname,rtrim(fmaster.town) Town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid and fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.Brnid = @brnid and sysid not in ('CASHINHAND') ", GlobalClassSqlSev.Sqlcon);
            FnameAlldt_SqlDataAdapter.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
            FnameAlldt_SqlDataAdapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
            // FnameAlldt is replaced with a new table on every entry, and the later key handlers
            // filter or replace it.
            FnameAlldt = new DataTable();
            FnameAlldt_SqlDataAdapter.Fill(FnameAlldt);
            DataView dv = new DataView(FnameAlldt);
            // With text already present, the grid shows names starting with that text in the
            // current branch. Otherwise it shows every row whose actype is not 7.
            if (txtCrNote.Text != "")
            {
                // The typed text is escaped where the filter is built, so it stays inside the
                // RowFilter string literal.
                gbstr = txtCrNote.Text.Trim();
                dv.RowFilter = "fname like '" + GlobalClass.EscapeFilterValue(gbstr) + "%' and actype <> 7 and brnid='" + GlobalClass.GlobalBrID + "'";
            }
            else { dv.RowFilter = "actype <> 7"; }

            // Binding the view resets the shared cursor to the top row, so the arrow keys start
            // from the first match.
            DgvDrNote.DataSource = dv;
            SelRowIndex = 0;
            DgvDrNote.Visible = true;
        }

        /// <summary>
        /// Moves the shared grid cursor with the arrow and page keys. Each move copies the name at
        /// the cursor into txtDrNote and the row's fn_sysid into GDrNoteId.
        /// </summary>
        private void txtDrNote_KeyDown(object sender, KeyEventArgs e)
        {
            FlgNote = 1;
            // An empty grid stops here, because every branch below indexes a row.
            if (DgvDrNote.Rows.Count == 0) { return; }
            if (e.KeyCode == Keys.Up)
            {
                // Up stops at the first row, so pressing it on row 0 keeps row 0.
                if (SelRowIndex != 0) { SelRowIndex = SelRowIndex - 1; }
                else { SelRowIndex = 0; }
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                this.txtDrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                // GDrNoteId changes only when the fn_sysid cell is non-empty. An empty cell leaves
                // the previous id in place.
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "") { GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString()); }
                // Clearing GlobStr after a grid move resets that shared string along with the
                // selection.
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                // Down stops at the last row. With 5 rows, index 4 stays at 4.
                if (SelRowIndex != DgvDrNote.Rows.Count - 1) { SelRowIndex = SelRowIndex + 1; }
                else { SelRowIndex = DgvDrNote.Rows.Count - 1; }
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                this.txtDrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "") { GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString()); }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageUp)
            {

                // PageUp moves up 10 rows, or to row 0 when fewer than 10 are above. For example,
                // index 15 goes to 5 and index 7 goes to 0.
                if (SelRowIndex > 9) { SelRowIndex = SelRowIndex - 10; } else { SelRowIndex = 0; }
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                this.txtDrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "") { GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString()); }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                // PageDown moves down 10 rows and clamps to the last row. With 12 rows, index 5
                // becomes 15 and is then clamped to 11.
                SelRowIndex = SelRowIndex + 10;
                if (SelRowIndex >= DgvDrNote.Rows.Count) { SelRowIndex = DgvDrNote.Rows.Count - 1; }
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                this.txtDrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "") { GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString()); }
                GlobStr = "";
            }
        }

        /// <summary>
        /// Mirrors the debit handler but writes txtCrNote and GCrNoteId. It leaves FlgNote as it
        /// is, so FlgNote keeps the value set on entry or by the last keystroke.
        /// </summary>
        private void txtCrNote_KeyDown(object sender, KeyEventArgs e)
        {
            if (DgvDrNote.Rows.Count == 0) { return; }
            if (e.KeyCode == Keys.Up)
            {
                if (SelRowIndex != 0) { SelRowIndex = SelRowIndex - 1; }
                else { SelRowIndex = 0; }
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                this.txtCrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "") { GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString()); }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (SelRowIndex != DgvDrNote.Rows.Count - 1) { SelRowIndex = SelRowIndex + 1; }
                else { SelRowIndex = DgvDrNote.Rows.Count - 1; }
                // The Down branch checks the row count a second time, although the return above
                // already ensures at least one row.
                if (DgvDrNote.Rows.Count > 0)
                {
                    DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                    DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                    this.txtCrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                    if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "") { GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString()); }
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageUp)
            {

                if (SelRowIndex > 9) { SelRowIndex = SelRowIndex - 10; } else { SelRowIndex = 0; }
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                this.txtCrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "") { GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString()); }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                SelRowIndex = SelRowIndex + 10;
                if (SelRowIndex >= DgvDrNote.Rows.Count) { SelRowIndex = DgvDrNote.Rows.Count - 1; }
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                this.txtCrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "") { GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString()); }
                GlobStr = "";
            }
        }

        /// <summary>
        /// Type-ahead for the debit field. Each non-Enter key queries again, extends the typed
        /// prefix, fills the box with the first matching name and selects the untyped tail. Enter
        /// either moves on or hands off to the grid's key handler.
        /// </summary>
        private void txtDrNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 13 )
            {
                // The same account query as on credit entry, except that actype 7 is excluded in
                // SQL here rather than in the view filter.
                SqlDataAdapter FnameAlldt_SqlDataAdapter = new SqlDataAdapter("select distinct rtrim(fmaster.fname) Fname,rtrim(fmaster.town) Town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid and fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.Brnid = @brnid and sysid not in ('CASHINHAND') and actype <> 7 ", GlobalClassSqlSev.Sqlcon);
                FnameAlldt_SqlDataAdapter.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                FnameAlldt_SqlDataAdapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                FnameAlldt = new DataTable();
                FnameAlldt_SqlDataAdapter.Fill(FnameAlldt);
                // GlobalClass.showDrNotePanel receives the freshly filled table together with the
                // grid and both panels.
                GlobalClass.showDrNotePanel(FnameAlldt, DgvDrNote, PanelPart, PanelDrNote);
                // Backspace is first appended and then removed together with the character before
                // it. "ab" plus backspace gives "ab\b", which is cut to "a". On an empty buffer,
                // Math.Max keeps the length at 0 and the result is "".
                gbstr = gbstr + e.KeyChar.ToString();
                if (e.KeyChar == (Char)8) gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                DataView dv = new DataView(FnameAlldt);
                // The typed prefix is escaped by GlobalClass.EscapeFilterValue before it is placed
                // inside the LIKE literal.
                dv.RowFilter = "fname like '" + GlobalClass.EscapeFilterValue(gbstr) + "%'";
                {
                    // A key that leaves no matching name is dropped from the buffer. For example,
                    // "Ram" plus "x" with no match goes back to "Ram", so a mistyped key does not
                    // change the lookup.
                    if (dv.Count == 0)
                    {
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                    }
                    else
                    {
                        // On a match, the grid shows the filtered view, the cursor returns to row
                        // 0, and the first name and its fn_sysid become the current choice.
                        SelRowIndex = 0;
                        DgvDrNote.DataSource = dv;
                        this.txtDrNote.Text = DgvDrNote.Rows[0].Cells["fname"].Value.ToString();
                        if (DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString() != "") { GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString()); }
                    }
                }
                // Marking the key handled stops the text box from inserting the character itself,
                // because its text was already replaced by the matched name.
                e.Handled = true;
                // The caret goes after the typed prefix and the rest of the name is selected. With
                // gbstr "Ra" and the name "Rakesh", SelectionStart is 2 and SelectionLength is 4,
                // so "kesh" is highlighted.
                this.txtDrNote.SelectionStart = gbstr.Length;
                if (txtDrNote.Text.Length > gbstr.Length) { this.txtDrNote.SelectionLength = this.txtDrNote.Text.Length - gbstr.Length; }
                else { this.txtDrNote.SelectionLength = gbstr.Length; }
            }
            // Enter on an empty debit field moves focus to the credit field. Otherwise, the key is
            // passed to DgvDrNote_KeyPress with the same arguments.
            if (e.KeyChar == 13)
            {
                if (txtDrNote.Text == "") { txtCrNote.Focus(); }
                else DgvDrNote_KeyPress(sender, e);
            }
        }

        /// <summary>
        /// Type-ahead for the credit field, following the same prefix, backspace and no-match rules
        /// as the debit handler. The results go to txtCrNote and GCrNoteId, and FlgNote is set to
        /// 2.
        /// </summary>
        private void txtCrNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 13 )
            {
                // The panel is shown with the FnameAlldt held from the previous fill, before this
                // keystroke refreshes the table below.
                GlobalClass.showDrNotePanel(FnameAlldt, DgvDrNote, PanelPart, PanelDrNote);
                gbstr = gbstr + e.KeyChar.ToString();
                if (e.KeyChar == (Char)8) gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                FlgNote = 2;
                // Unlike the debit query, this one does not right-trim names and towns, so the
                // stored name is copied into the box as it is.
                SqlDataAdapter FnameAlldt_SqlDataAdapter = new SqlDataAdapter("select distinct fmaster.fname,fmaster.town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid and fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.Brnid = @brnid and sysid not in ('CASHINHAND') and actype <> 7 ", GlobalClassSqlSev.Sqlcon);
                FnameAlldt_SqlDataAdapter.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                FnameAlldt_SqlDataAdapter.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                FnameAlldt = new DataTable();
                FnameAlldt_SqlDataAdapter.Fill(FnameAlldt);
                DataView dv = new DataView(FnameAlldt);
                dv.RowFilter = "fname like '" + GlobalClass.EscapeFilterValue(gbstr) + "%'";
                {
                    if (dv.Count == 0)
                    {
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                    }
                    else
                    {
                        SelRowIndex = 0;
                        DgvDrNote.DataSource = dv;
                        this.txtCrNote.Text = DgvDrNote.Rows[0].Cells["fname"].Value.ToString();
                        if (DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString() != "") { GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString()); }
                    }
                }
                e.Handled = true;
                this.txtCrNote.SelectionStart = gbstr.Length;
                if (txtCrNote.Text.Length > gbstr.Length) { this.txtCrNote.SelectionLength = this.txtCrNote.Text.Length - gbstr.Length; }
                else { this.txtCrNote.SelectionLength = gbstr.Length; }
            }
            if (e.KeyChar == 13)
            {
                // Enter on an empty credit field moves focus to txttot. Otherwise, the key is
                // passed to the grid's key handler.
                if (txtCrNote.Text == "") { txttot.Focus(); }
                else DgvDrNote_KeyPress(sender, e);
            }
        }

        /// <summary>
        /// Clearing the debit field resets both search strings, brings the lookup panel and grid
        /// forward, and sets the debit amount to zero. Non-empty text changes, such as those made
        /// by the key handlers, do nothing here.
        /// </summary>
        private void txtDrNote_TextChanged(object sender, EventArgs e)
        {
            if (this.txtDrNote.Text == "")
            {
                gbstr = "";
                GlobStr = "";
                this.PanelDrNote.Visible = true;
                this.PanelDrNote.BringToFront();
                this.DgvDrNote.Visible = true;
                // The amount is zeroed but GDrNoteId is not cleared, so CheckInvMast still reads
                // the last chosen id.
                txtDrAmt.Value = 0;
            }
        }

        /// <summary>
        /// Mirrors the debit handler for the credit field and sets the credit amount to zero.
        /// </summary>
        private void txtCrNote_TextChanged(object sender, EventArgs e)
        {
            if (this.txtCrNote.Text == "")
            {
                gbstr = "";
                GlobStr = "";
                this.PanelDrNote.Visible = true;
                this.PanelDrNote.BringToFront();
                this.DgvDrNote.Visible = true;
                // GCrNoteId is not cleared here either, so it keeps the last chosen account id.
                txtCrAmt.Value = 0;
            }
        }
}
}
