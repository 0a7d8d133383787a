/*
 * Copies the bill header fields of the form into one marker row of a caller-supplied DataTable,
 * and runs the debit-note and credit-note account pickers that share one grid, DgvDrNote.
 * CheckInvMast reads every header control, splits the slash-joined address and TIN text, and
 * either updates the first row marked "MU" or "M" or appends a new one. The pickers load branch
 * and year accounts from SQL Server into FnameAlldt, filter them by the typed prefix held in
 * gbstr, and move a selection index with the arrow and page keys. Each move copies the chosen
 * account's name into the text box and its fn_sysid into GDrNoteId or GCrNoteId, which
 * CheckInvMast later writes as drid and crid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.AdvTree;

namespace Fenlevio.Entry
{
    public partial class PurchaseToSale : Form
    {
        #region MiscFuctions

        /// <summary>
        /// Writes the header into dtPurU as strings, so the table's columns must hold text apart
        /// from "sys", which gets the integer sysnoGlobal. When called more than once it overwrites
        /// the same marker row rather than adding a second one.
        /// </summary>
        private void CheckInvMast(DataTable dtPurU)
        {
            // When flag equals 1 the whole method does nothing and dtPurU is left unchanged.
            if (flag != 1)
            {
                string invno = txtBillNo.Text.Trim();
                // Day, month and year are joined as d/M/yyyy without zero padding before
                // GlobalClass.d2ddDate converts them, so a one-digit day or month reaches it as a
                // single digit.
                string invdt = GlobalClass.d2ddDate(txtBillDt.Value.Day.ToString() + "/" + txtBillDt.Value.Month.ToString() + "/" + txtBillDt.Value.Year.ToString());
                string rcvdt = GlobalClass.d2ddDate(txtReceDt.Value.Day.ToString() + "/" + txtReceDt.Value.Month.ToString() + "/" + txtReceDt.Value.Year.ToString());
                // SelectedIndex is zero-based, so the first entry is stored as 1 and the second as
                // 2; with no selection (-1) the stored value is 0.
                int invform = cmbSaletype.SelectedIndex + 1;
                int cacr = cmbcrd.SelectedIndex + 1;
                string name = txtPartyName.Text.ToString();
                // txttot.Value is taken as the invoice amount; discount percent and the credit and
                // debit amounts below are read from their own numeric controls.
                decimal invamt = Convert.ToDecimal(txttot.Value);
                int brnid = GlobalClass.GlobalBrID;
                int acyear = GlobalClass.GlobalAcYear;
                double discper = txtDiscp.Value;
                string crnote = txtNote.Text.Trim();
                int fn_sysid = Fn_sysid;
                string mobile1 = mobile;

                // The address box holds two lines joined by '/', for example "Line A/Line B" gives
                // addr11 "Line A" and addr12 "Line B". Index 1 is read, so a non-empty address
                // needs at least one '/'; an empty box leaves both parts empty.
                string[] addr1 = null;
                string addr11 = "";
                string addr12 = "";
                if (txtAddress.Text != "")
                {
                    addr1 = txtAddress.Text.Split('/');
                    addr11 = addr1[0];
                    addr12 = addr1[1];
                }
                // Only the text before the first '/' is kept as town; text without a '/' is used
                // whole.
                string town2 = txtTownCity.Text.Split('/')[0];

                // The TIN box is read as three '/'-separated parts: the first becomes tin and the
                // third licno, while the middle part is not stored. A non-empty value therefore
                // needs at least two slashes.
                string[] tinpanli = null;
                string tin = "";
                string licno = "";
                if (txtTinPanLi.Text != "")
                {
                    tinpanli = txtTinPanLi.Text.Split('/');
                    tin = tinpanli[0];
                    licno = tinpanli[2];
                }
                // These ids come from the debit and credit note pickers below, which set them
                // whenever a grid row with a non-empty fn_sysid is shown in the note text box.
                int crid = GCrNoteId;
                int drid = GDrNoteId;
                string trnid = "";
                // With no transport account selected, trnid is stored as an empty string rather
                // than null.
                if (cmbTransAc.SelectedValue != null)
                {
                    trnid = cmbTransAc.SelectedValue.ToString();
                }
                string WayBilNo = txtWayBilNo.Text.Trim();
                string LrNo = txtLrNo.Text.Trim();
                string TrnsName = txtTrnsName.Text.Trim();
                int NoCase = txtNoCase.Value;
                double TransAmt = txtTransAmt.Value;
                string TypeOfGoods = txtTypeOfGoods.Text.Trim();
                // The transport date uses the same d/M/yyyy string as the bill and receive dates.
                string LrDt = GlobalClass.d2ddDate(txtLrDt.Value.Day.ToString() + "/" + txtLrDt.Value.Month.ToString() + "/" + txtLrDt.Value.Year.ToString());


                // A non-zero sysnoGlobal selects the row marked "MU"; zero selects the row marked
                // "M". The two branches below write the same column set, so a column added to one
                // must be added to the other.
                if (sysnoGlobal != 0)
                {
                    // Only the first matching row is updated; any further rows with the same
                    // marker are left as they are.
                    DataRow[] dr = dtPurU.Select("M = 'MU'");
                    if (dr.Length > 0)
                    {
                        dr[0]["vctype"] = VcType.ToString().Trim();
                        dr[0]["invno"] = invno.Trim();
                        dr[0]["invform"] = invform.ToString().Trim();
                        dr[0]["cacr"] = cacr.ToString().Trim();
                        dr[0]["fn_sysid"] = Fn_sysid.ToString().Trim();
                        dr[0]["name"] = name.Trim();
                        dr[0]["addr1"] = addr11.Trim();
                        dr[0]["addr2"] = addr12.Trim();
                        dr[0]["town"] = town2.Trim();
                        dr[0]["mobile"] = mobile1.Trim();
                        dr[0]["tin"] = tin.Trim();
                        dr[0]["licno"] = licno.Trim();

                        dr[0]["invamt"] = invamt.ToString().Trim();
                        dr[0]["crid"] = crid.ToString().Trim();
                        dr[0]["crnote"] = crnote.Trim();
                        // The credit and debit amounts are read straight from their controls here,
                        // not from locals like the other values.
                        dr[0]["cramt"] = txtCrAmt.Value.ToString().Trim();
                        dr[0]["drid"] = drid.ToString().Trim();
                        dr[0]["dramt"] = txtDrAmt.Value.ToString().Trim();
                        dr[0]["acyear"] = acyear.ToString().Trim();

                        dr[0]["discper"] = discper.ToString().Trim();
                        dr[0]["rcvdt"] = rcvdt.Trim();
                        dr[0]["invdt"] = invdt.Trim();
                        dr[0]["AlwModify"] = AllowModify.ToString();
                        dr[0]["trnid"] = trnid.Trim();
                        dr[0]["WayBilNo"] = WayBilNo.Trim();
                        dr[0]["LrNo"] = LrNo.Trim();
                        dr[0]["TrnsName"] = TrnsName.Trim();
                        dr[0]["NoCase"] = NoCase.ToString().Trim();
                        dr[0]["TransAmt"] = TransAmt.ToString().Trim();
                        dr[0]["TypeOfGoods"] = TypeOfGoods.Trim();
                        dr[0]["LrDt"] = LrDt.Trim();
                    }
                    else
                    {
                        // No "MU" row exists yet, so a new one is created; "sys" is only set on
                        // creation, and an existing row keeps its earlier sys value.
                        DataRow dr1 = dtPurU.NewRow();
                        dr1["M"] = "MU".Trim();
                        dr1["sys"] = sysnoGlobal;
                        dr1["vctype"] = VcType.ToString().Trim();
                        dr1["invno"] = invno.Trim();
                        dr1["invform"] = invform.ToString().Trim();
                        dr1["cacr"] = cacr.ToString().Trim();
                        dr1["fn_sysid"] = Fn_sysid.ToString().Trim();
                        dr1["name"] = name.Trim();
                        dr1["addr1"] = addr11.Trim();
                        dr1["addr2"] = addr12.Trim();
                        dr1["town"] = town2.Trim();
                        dr1["mobile"] = mobile1.Trim();
                        dr1["tin"] = tin.Trim();
                        dr1["licno"] = licno.Trim();

                        dr1["invamt"] = invamt.ToString().Trim();
                        dr1["crid"] = crid.ToString().Trim();
                        dr1["crnote"] = crnote.Trim();
                        dr1["cramt"] = txtCrAmt.Value.ToString().Trim();
                        dr1["drid"] = drid.ToString().Trim();
                        dr1["dramt"] = txtDrAmt.Value.ToString().Trim();
                        dr1["acyear"] = acyear.ToString().Trim();

                        dr1["discper"] = discper.ToString().Trim();
                        dr1["rcvdt"] = rcvdt.Trim();
                        dr1["invdt"] = invdt.Trim();
                        dr1["AlwModify"] = AllowModify.ToString();
                        dr1["trnid"] = trnid.Trim();
                        dr1["WayBilNo"] = WayBilNo.Trim();
                        dr1["LrNo"] = LrNo.Trim();
                        dr1["TrnsName"] = TrnsName.Trim();
                        dr1["NoCase"] = NoCase.ToString().Trim();
                        dr1["TransAmt"] = TransAmt.ToString().Trim();
                        dr1["TypeOfGoods"] = TypeOfGoods.Trim();
                        dr1["LrDt"] = LrDt.Trim();
                        // The row joins dtPurU only after all columns are filled, so the table
                        // never holds a half-filled header row.
                        dtPurU.Rows.Add(dr1);
                    }


                }

                else
                {

                    // Same update as the "MU" case but for the row marked "M", used while
                    // sysnoGlobal is 0.
                    DataRow[] dr = dtPurU.Select("M = 'M'");
                    if (dr.Length > 0)
                    {
                        dr[0]["vctype"] = VcType.ToString().Trim();
                        dr[0]["invno"] = invno.Trim();
                        dr[0]["invform"] = invform.ToString().Trim();
                        dr[0]["cacr"] = cacr.ToString().Trim();
                        dr[0]["fn_sysid"] = Fn_sysid.ToString().Trim();
                        dr[0]["name"] = name.Trim();
                        dr[0]["addr1"] = addr11.Trim();
                        dr[0]["addr2"] = addr12.Trim();
                        dr[0]["town"] = town2.Trim();
                        dr[0]["mobile"] = mobile1.Trim();
                        dr[0]["tin"] = tin.Trim();
                        dr[0]["licno"] = licno.Trim();

                        dr[0]["invamt"] = invamt.ToString().Trim();
                        dr[0]["crid"] = crid.ToString().Trim();
                        dr[0]["crnote"] = crnote.Trim();
                        dr[0]["cramt"] = txtCrAmt.Value.ToString().Trim();
                        dr[0]["drid"] = drid.ToString().Trim();
                        dr[0]["dramt"] = txtDrAmt.Value.ToString().Trim();
                        dr[0]["acyear"] = acyear.ToString().Trim();

                        dr[0]["discper"] = discper.ToString().Trim();
                        dr[0]["rcvdt"] = rcvdt.Trim();
                        dr[0]["invdt"] = invdt.Trim();
                        dr[0]["AlwModify"] = AllowModify.ToString();
                        dr[0]["trnid"] = trnid.Trim();
                        dr[0]["WayBilNo"] = WayBilNo.Trim();
                        dr[0]["LrNo"] = LrNo.Trim();
                        dr[0]["TrnsName"] = TrnsName.Trim();
                        dr[0]["NoCase"] = NoCase.ToString().Trim();
                        dr[0]["TransAmt"] = TransAmt.ToString().Trim();
                        dr[0]["TypeOfGoods"] = TypeOfGoods.Trim();
                        dr[0]["LrDt"] = LrDt.Trim();
                    }
                    else
                    {
                        // A new "M" row stores sys as 0, since this branch runs only when
                        // sysnoGlobal is 0.
                        DataRow dr1 = dtPurU.NewRow();
                        dr1["M"] = "M".Trim();
                        dr1["sys"] = sysnoGlobal;
                        dr1["vctype"] = VcType.ToString().Trim();
                        dr1["invno"] = invno.Trim();
                        dr1["invform"] = invform.ToString().Trim();
                        dr1["cacr"] = cacr.ToString().Trim();
                        dr1["fn_sysid"] = Fn_sysid.ToString().Trim();
                        dr1["name"] = name.Trim();
                        dr1["addr1"] = addr11.Trim();
                        dr1["addr2"] = addr12.Trim();
                        dr1["town"] = town2.Trim();
                        dr1["mobile"] = mobile1.Trim();
                        dr1["tin"] = tin.Trim();
                        dr1["licno"] = licno.Trim();

                        dr1["invamt"] = invamt.ToString().Trim();
                        dr1["crid"] = crid.ToString().Trim();
                        dr1["crnote"] = crnote.Trim();
                        dr1["cramt"] = txtCrAmt.Value.ToString().Trim();
                        dr1["drid"] = drid.ToString().Trim();
                        dr1["dramt"] = txtDrAmt.Value.ToString().Trim();
                        dr1["acyear"] = acyear.ToString().Trim();

                        dr1["discper"] = discper.ToString().Trim();
                        dr1["rcvdt"] = rcvdt.Trim();
                        dr1["invdt"] = invdt.Trim();
                        dr1["AlwModify"] = AllowModify.ToString();
                        dr1["trnid"] = trnid.Trim();
                        dr1["WayBilNo"] = WayBilNo.Trim();
                        dr1["LrNo"] = LrNo.Trim();
                        dr1["TrnsName"] = TrnsName.Trim();
                        dr1["NoCase"] = NoCase.ToString().Trim();
                        dr1["TransAmt"] = TransAmt.ToString().Trim();
                        dr1["TypeOfGoods"] = TypeOfGoods.Trim();
                        dr1["LrDt"] = LrDt.Trim();
                        dtPurU.Rows.Add(dr1);
                    }

                }
            }

        }
        #endregion
        #region DrCrNote
        /// <summary>
        /// FlgNote 1 marks the debit note box as the active picker that feeds the shared grid.
        /// </summary>
        private void txtDrNote_Enter(object sender, EventArgs e)
        {
            FlgNote = 1;
        }

        /// <summary>
        /// FlgNote 2 marks the credit note box as active. Entering the box also clears the typed
        /// prefix and reloads the account list, so each visit starts with a fresh search.
        /// </summary>
        private void txtCrNote_Enter(object sender, EventArgs e)
        {
            FlgNote = 2;

            gbstr = "";
            // Loads distinct accounts of the current branch and accounting year that have rows in
            // fmtran and a matching group, leaving out the CASHINHAND system account. Year and
            // branch are passed as SQL parameters.
            SqlDataAdapter da = new SqlDataAdapter("select distinct rtrim(fmaster.fname) Fname,rtrim(fmaster.town) Town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid and fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.Brnid = @brnid and sysid not in ('CASHINHAND') ", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
            da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
            // FnameAlldt is replaced rather than cleared, so any view built on the previous table
            // keeps its old rows.
            FnameAlldt = new DataTable();
            da.Fill(FnameAlldt);
            DataView dv = new DataView(FnameAlldt);

            // When the box already has text, the grid opens filtered to names that start with it;
            // otherwise it shows all accounts whose actype is not 7.
            if (txtCrNote.Text != "")
            {
                // Single quotes are doubled so the typed text can sit inside a RowFilter string
                // literal: A'B becomes A''B.
                gbstr = txtCrNote.Text.Trim().Replace("'", "''");
                dv.RowFilter = "fname like '" + gbstr + "%' and actype <> 7 and brnid='" + GlobalClass.GlobalBrID + "'";
            }
            else
            {
                dv.RowFilter = "actype <> 7";
            }
            // The grid is bound to the view, so later RowFilter changes on it would reshape the
            // grid directly.
            DgvDrNote.DataSource = dv;
            DgvDrNote.Visible = true;
        }

        /// <summary>
        /// Moves the highlighted row of the shared grid and copies its name and id into the debit
        /// note fields. SelRowIndex is shared with the credit picker and reset to 0 by each
        /// matching keystroke in either KeyPress handler.
        /// </summary>
        private void txtDrNote_KeyDown(object sender, KeyEventArgs e)
        {
            FlgNote = 1;
            // An empty grid has no row to select, so every key is ignored.
            if (DgvDrNote.Rows.Count == 0) return;
            // Up steps back one row and stays at 0 at the top.
            if (e.KeyCode == Keys.Up)
            {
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
                txtDrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                // GlobStr is cleared after each move; it is also cleared when the text box is
                // emptied.
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                // Down steps forward one row and stays on the last row once reached.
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

            else if (e.KeyCode == Keys.Prior)
            {
                // Page Up moves back ten rows, clamped at the first: index 15 goes to 5, index 7
                // goes to 0.
                if (SelRowIndex > 9)
                {
                    SelRowIndex = SelRowIndex - 10;
                }
                else
                { SelRowIndex = 0; }
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                txtDrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";

            }
            else if (e.KeyCode == Keys.Next)
            {
                // Page Down moves forward ten rows, clamped at the last: with 12 rows, index 5
                // becomes 15 and is cut back to 11.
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
        /// Same navigation as the debit handler, but it writes the credit note text box and
        /// GCrNoteId. It does not set FlgNote; entering or typing in the credit box does that.
        /// </summary>
        private void txtCrNote_KeyDown(object sender, KeyEventArgs e)
        {
            if (DgvDrNote.Rows.Count == 0) return;
            if (e.KeyCode == Keys.Up)
            {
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
                    GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (SelRowIndex != DgvDrNote.Rows.Count - 1)
                {
                    SelRowIndex = SelRowIndex + 1;
                }
                else
                {
                    SelRowIndex = DgvDrNote.Rows.Count - 1;
                }
                // Repeats the row-count check already made on entry to the method before the
                // selected row is read.
                if(DgvDrNote.Rows.Count > 0){
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                txtCrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }}
                GlobStr = "";
            }

            else if (e.KeyCode == Keys.Prior)
            {
                if (SelRowIndex > 9)
                {
                    SelRowIndex = SelRowIndex - 10;
                }
                else
                { SelRowIndex = 0; }
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                txtCrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";

            }
            else if (e.KeyCode == Keys.Next)
            {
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
        /// Gives type-ahead search for the debit note account: each printable key is appended to
        /// gbstr, the account list is reloaded, and the box is filled with the first name that
        /// starts with the prefix. The untyped remainder is selected so the next key replaces it.
        /// </summary>
        private void txtDrNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key other than Enter (13), backspace included, goes through the search path.
            if (e.KeyChar != 13)
            {
                // Same query as the credit box's Enter handler, but accounts with actype 7 are
                // removed in SQL rather than by the RowFilter.
                SqlDataAdapter da = new SqlDataAdapter("select distinct rtrim(fmaster.fname) Fname,rtrim(fmaster.town) Town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid and fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.Brnid = @brnid and sysid not in ('CASHINHAND') and actype <> 7 ", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                FnameAlldt = new DataTable();
                da.Fill(FnameAlldt);
                // Called with the freshly filled table, the shared grid and the two panels before
                // any prefix filter is applied.
                GlobalClass.showDrNotePanel(FnameAlldt, DgvDrNote, PanelPart, PanelDrNote);
                // The new character is escaped before it is added, so gbstr always holds the
                // RowFilter-ready form of the prefix.
                if (gbstr == "")
                {
                    gbstr = e.KeyChar.ToString().Replace("'", "''");
                }
                else
                {
                    gbstr = gbstr + e.KeyChar.ToString().Replace("'", "''");
                }
                // Backspace (8) has already been appended, so the quotes are undone, the last two
                // characters are dropped and the quotes doubled again. This removes the backspace
                // and the letter before it: "ab" plus backspace is "ab\b", length 3, cut to "a".
                // Math.Max keeps an empty prefix at empty.
                if (e.KeyChar == 8) gbstr = gbstr.Replace("''", "'").Substring(0, Math.Max(gbstr.Replace("''", "'").Length - 2, 0)).Replace("'", "''");
                DataView dv = new DataView(FnameAlldt);
                // The LIKE pattern with a trailing % matches names that begin with the prefix.
                dv.RowFilter = "fname like '" + gbstr + "%'";
                // When nothing matches, the character just typed is dropped again, so gbstr keeps
                // the longest prefix that still matches. Typing "x" after "ab" with no "abx" name
                // leaves "ab" and the grid unchanged.
                if (dv.Count == 0)
                {
                    gbstr = gbstr.Replace("''", "'").Substring(0, gbstr.Replace("''", "'").Length - 1).Replace("'", "''");
                }
                else
                {
                    // A match rebinds the grid to the filtered view, resets the selection to the
                    // first row, and takes that row's name and id as the current choice.
                    SelRowIndex = 0;
                    DgvDrNote.DataSource = dv;
                    txtDrNote.Text = DgvDrNote.Rows[0].Cells["fname"].Value.ToString();
                    if (DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString());
                    }
                }
                // The key is marked handled so the text box does not insert the character itself;
                // the text shown comes only from the grid row.
                e.Handled = true;
                // The caret goes after the typed prefix and the completed tail is selected: text
                // "ABCD" with prefix "AB" gives start 2 and length 2.
                txtDrNote.SelectionStart = gbstr.Length;
                if (txtDrNote.Text.Length > gbstr.Length)
                {
                    txtDrNote.SelectionLength = txtDrNote.Text.Length - gbstr.Length;
                }
                else
                {
                    txtDrNote.SelectionLength = gbstr.Length;
                }


            }
            // Enter on an empty box skips ahead to the credit note box; otherwise the key is
            // handed to the grid's KeyPress handler.
            if (e.KeyChar == 13)
            {

                if (txtDrNote.Text == "")
                {
                    txtCrNote.Focus();
                }
                else
                    DgvDrNote_KeyPress(sender, e);
            }
        }

        /// <summary>
        /// Type-ahead search for the credit note box, with the same prefix rules as the debit
        /// version. It calls showDrNotePanel with the table left by the previous load, before the
        /// query below replaces FnameAlldt, and it also sets FlgNote to 2.
        /// </summary>
        private void txtCrNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 13)
            {
                GlobalClass.showDrNotePanel(FnameAlldt, DgvDrNote, PanelPart, PanelDrNote);
                if (gbstr == "")
                {
                    gbstr = e.KeyChar.ToString().Replace("'", "''");
                }
                else
                {
                    gbstr = gbstr + e.KeyChar.ToString().Replace("'", "''");
                }
                if (e.KeyChar == 8) gbstr = gbstr.Replace("''", "'").Substring(0, Math.Max(gbstr.Replace("''", "'").Length - 2, 0)).Replace("'", "''");
                FlgNote = 2;
                // This query does not trim fname and town, unlike the debit box and the Enter
                // handler, and it leaves out actype 7 in SQL.
                SqlDataAdapter da = new SqlDataAdapter("select distinct fmaster.fname,fmaster.town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid and fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear and fmaster.Brnid = @brnid and sysid not in ('CASHINHAND') and actype <> 7 ", GlobalClassSqlSev.Sqlcon);
                da.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                da.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID.ToString());
                FnameAlldt = new DataTable();
                da.Fill(FnameAlldt);
                DataView dv = new DataView(FnameAlldt);
                dv.RowFilter = "fname like '" + gbstr + "%'";
                if (dv.Count == 0)
                {
                    gbstr = gbstr.Replace("''", "'").Substring(0, gbstr.Replace("''", "'").Length - 1).Replace("'", "''");
                }
                else
                {
                    SelRowIndex = 0;
                    DgvDrNote.DataSource = dv;
                    txtCrNote.Text = DgvDrNote.Rows[0].Cells["fname"].Value.ToString();
                    if (DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString());
                    }
                }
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

            // Enter on an empty credit box moves focus to the total field; otherwise the grid's
            // KeyPress handler takes the key.
            if (e.KeyChar == 13)
            {

                if (txtCrNote.Text == "")
                {
                    txttot.Focus();
                }
                else
                    DgvDrNote_KeyPress(sender, e);
            }

        }

        /// <summary>
        /// Clearing the debit note box resets both prefix strings so the next key starts a new
        /// search, shows the picker panel on top, and sets the debit amount to 0. GDrNoteId keeps
        /// its last value.
        /// </summary>
        private void txtDrNote_TextChanged(object sender, EventArgs e)
        {
            if (txtDrNote.Text == "")
            {
                gbstr = "";
                GlobStr = "";
                PanelDrNote.Visible = true;
                PanelDrNote.BringToFront();
                DgvDrNote.Visible = true;
                txtDrAmt.Value = 0;
            }
        }

        /// <summary>
        /// Clearing the credit note box does the same for the credit side, setting the credit
        /// amount to 0 while GCrNoteId keeps its last value.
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
                txtCrAmt.Value = 0;
            }
        }

        #endregion
    }
}
