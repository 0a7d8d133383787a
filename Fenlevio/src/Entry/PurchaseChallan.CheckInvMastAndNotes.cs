/*
 * Builds the purchase header row in a DataTable from the form's fields, and runs the type-ahead
 * account lookup behind the credit-note and debit-note boxes. CheckInvMast reads the bill, receipt
 * and lorry dates, party, address, tax and transport fields and writes them as strings into one
 * row tagged 'MU' or 'M'. It updates the first such row, or adds one if there is none. Both note
 * boxes share the grid DgvDrNote, the table FnameAlldt, the typed prefix gbstr and the cursor
 * SelRowIndex, and FlgNote records which box drives them (2 for credit, 1 for debit). Typing
 * re-queries and autocompletes account names, the arrow and page keys walk the grid, and each
 * choice stores the account's fn_sysid in GCrNoteId or GDrNoteId, which CheckInvMast writes as
 * crid and drid.
 */
namespace Fenlevio.Entry
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using DevComponents.Editors.DateTimeAdv;

    public partial class PurchaseChallan : Form
    {
        /// <summary>
        /// Copies the form into the header row of dtPurU. The table must already have a column M, a
        /// column sys and a column for every field name written below, since assigning to a missing
        /// column throws.
        /// </summary>
        private void CheckInvMast(DataTable dtPurU)
        {
            // When flag equals 1 nothing is read or written, so dtPurU keeps whatever header row
            // it already had.
            if (this.flag != 1)
            {
                string str = this.txtBillNo.Text.Trim();
                // The date is rebuilt as day/month/year with no zero padding before
                // GlobalClass.d2ddDate converts it; day 5 of month 3 gives "5/3/" followed by the
                // year. The same str2 is reused for the receipt date and the lorry date.
                string str2 = this.txtBillDt.Value.Day + "/" + this.txtBillDt.Value.Month + "/" + this.txtBillDt.Value.Year;
                string dt = GlobalClass.d2ddDate(str2);
                str2 = this.txtReceDt.Value.Day + "/" + this.txtReceDt.Value.Month + "/" + this.txtReceDt.Value.Year;
                string str4 = GlobalClass.d2ddDate(str2);
                // SelectedIndex is zero-based, so the first sale type is stored as 1 and no
                // selection (-1) is stored as 0. cmbcrd follows the same rule.
                int num = this.cmbSaletype.SelectedIndex + 1;
                int num2 = this.cmbcrd.SelectedIndex + 1;
                string str6 = this.txtPartyName.Text.ToString();
                decimal num3 = Convert.ToDecimal(this.txttot.Value);
                int globalBrID = GlobalClass.GlobalBrID;
                int globalAcYear = GlobalClass.GlobalAcYear;
                double num5 = this.txtDiscp.Value;
                string str7 = this.txtNote.Text.Trim();
                int fn_sysid = this.Fn_sysid;
                string parameterValue = this.mobile;
                string[] strArray = null;
                string str10 = "";
                string str1 = "";
                // An empty address leaves addr1 and addr2 empty. Otherwise the text is split on
                // '/' and the first two parts are used, so "A/B/C" gives addr1 "A" and addr2 "B",
                // and any later parts are dropped.
                if (this.txtAddress.Text != "")
                {
                    strArray = this.txtAddress.Text.Split(new char[] { '/' });
                    str10 = strArray[0];
                    str1 = strArray[1];
                }
                string[] strArray2 = null;
                // The town box is split even when it is empty, because splitting an empty string
                // yields one empty part. Only the text before the first '/' is kept.
                strArray2 = this.txtTownCity.Text.Split(new char[] { '/' });
                string str8 = strArray2[0];
                string[] strArray3 = null;
                string str12 = "";
                string str13 = "";
                // The tax box is read as '/'-separated parts, with the first part going to tin and
                // the third to licno. "X/Y/Z" gives tin "X" and licno "Z", and the middle part is
                // not stored.
                if (this.txtTinPanLi.Text != "")
                {
                    strArray3 = this.txtTinPanLi.Text.Split(new char[] { '/' });
                    str12 = strArray3[0];
                    str13 = strArray3[2];
                }
                // These ids are set when a row is chosen in the credit-note and debit-note lookups
                // below.
                int num11 = this.GCrNoteId;
                int num12 = this.GDrNoteId;
                string str14 = "";
                // With no transporter selected, trnid stays empty.
                if (this.cmbTransAc.SelectedValue != null)
                {
                    str14 = this.cmbTransAc.SelectedValue.ToString();
                }
                string str15 = this.txtWayBilNo.Text.Trim();
                string str16 = this.txtLrNo.Text.Trim();
                string str17 = this.txtTrnsName.Text.Trim();
                int num13 = this.txtNoCase.Value;
                double num14 = this.txtTransAmt.Value;
                string str18 = this.txtTypeOfGoods.Text.Trim();
                str2 = this.txtLrDt.Value.Day + "/" + this.txtLrDt.Value.Month + "/" + this.txtLrDt.Value.Year;
                string str19 = GlobalClass.d2ddDate(str2);
                // A non-zero sysnoGlobal tags the header row 'MU', otherwise it is tagged 'M'. The
                // two branches write the same fields and differ only in that tag.
                if (this.sysnoGlobal != 0)
                {
                    // Only the first matching row is updated. sys is written only when a row is
                    // created, so an existing row keeps its sys value.
                    DataRow[] rowArray = dtPurU.Select("M = 'MU'");
                    if (rowArray.Length > 0)
                    {
                        rowArray[0]["vctype"] = this.VcType.ToString().Trim();
                        rowArray[0]["invno"] = str.Trim();
                        rowArray[0]["invform"] = num.ToString().Trim();
                        rowArray[0]["cacr"] = num2.ToString().Trim();
                        rowArray[0]["fn_sysid"] = this.Fn_sysid.ToString().Trim();
                        rowArray[0]["name"] = str6.Trim();
                        rowArray[0]["addr1"] = str10.Trim();
                        rowArray[0]["addr2"] = str1.Trim();
                        rowArray[0]["town"] = str8.Trim();
                        rowArray[0]["mobile"] = parameterValue.Trim();
                        rowArray[0]["tin"] = str12.Trim();
                        rowArray[0]["licno"] = str13.Trim();
                        rowArray[0]["invamt"] = num3.ToString().Trim();
                        rowArray[0]["crid"] = num11.ToString().Trim();
                        // crnote takes the text of txtNote. cramt and dramt are read straight from
                        // the amount boxes rather than from the locals gathered above.
                        rowArray[0]["crnote"] = str7.Trim();
                        rowArray[0]["cramt"] = this.txtCrAmt.Value.ToString().Trim();
                        rowArray[0]["drid"] = num12.ToString().Trim();
                        rowArray[0]["dramt"] = this.txtDrAmt.Value.ToString().Trim();
                        rowArray[0]["acyear"] = globalAcYear.ToString().Trim();
                        rowArray[0]["discper"] = num5.ToString().Trim();
                        rowArray[0]["rcvdt"] = str4.Trim();
                        rowArray[0]["invdt"] = dt.Trim();
                        // AlwModify is the only value stored without Trim.
                        rowArray[0]["AlwModify"] = this.AllowModify.ToString();
                        rowArray[0]["trnid"] = str14.Trim();
                        rowArray[0]["WayBilNo"] = str15.Trim();
                        rowArray[0]["LrNo"] = str16.Trim();
                        rowArray[0]["TrnsName"] = str17.Trim();
                        rowArray[0]["NoCase"] = num13.ToString().Trim();
                        rowArray[0]["TransAmt"] = num14.ToString().Trim();
                        rowArray[0]["TypeOfGoods"] = str18.Trim();
                        rowArray[0]["LrDt"] = str19.Trim();
                    }
                    else
                    {
                        // The new row is filled completely before Rows.Add, so it joins the table
                        // with every field already set.
                        DataRow row = dtPurU.NewRow();
                        row["M"] = "MU".Trim();
                        row["sys"] = this.sysnoGlobal;
                        row["vctype"] = this.VcType.ToString().Trim();
                        row["invno"] = str.Trim();
                        row["invform"] = num.ToString().Trim();
                        row["cacr"] = num2.ToString().Trim();
                        row["fn_sysid"] = this.Fn_sysid.ToString().Trim();
                        row["name"] = str6.Trim();
                        row["addr1"] = str10.Trim();
                        row["addr2"] = str1.Trim();
                        row["town"] = str8.Trim();
                        row["mobile"] = parameterValue.Trim();
                        row["tin"] = str12.Trim();
                        row["licno"] = str13.Trim();
                        row["invamt"] = num3.ToString().Trim();
                        row["crid"] = num11.ToString().Trim();
                        row["crnote"] = str7.Trim();
                        row["cramt"] = this.txtCrAmt.Value.ToString().Trim();
                        row["drid"] = num12.ToString().Trim();
                        row["dramt"] = this.txtDrAmt.Value.ToString().Trim();
                        row["acyear"] = globalAcYear.ToString().Trim();
                        row["discper"] = num5.ToString().Trim();
                        row["rcvdt"] = str4.Trim();
                        row["invdt"] = dt.Trim();
                        row["AlwModify"] = this.AllowModify.ToString();
                        row["trnid"] = str14.Trim();
                        row["WayBilNo"] = str15.Trim();
                        row["LrNo"] = str16.Trim();
                        row["TrnsName"] = str17.Trim();
                        row["NoCase"] = num13.ToString().Trim();
                        row["TransAmt"] = num14.ToString().Trim();
                        row["TypeOfGoods"] = str18.Trim();
                        row["LrDt"] = str19.Trim();
                        dtPurU.Rows.Add(row);
                    }
                }
                else
                {
                    // This is the same update-or-add as the 'MU' branch, keyed on the 'M' tag.
                    DataRow[] rowArray2 = dtPurU.Select("M = 'M'");
                    if (rowArray2.Length > 0)
                    {
                        rowArray2[0]["vctype"] = this.VcType.ToString().Trim();
                        rowArray2[0]["invno"] = str.Trim();
                        rowArray2[0]["invform"] = num.ToString().Trim();
                        rowArray2[0]["cacr"] = num2.ToString().Trim();
                        rowArray2[0]["fn_sysid"] = this.Fn_sysid.ToString().Trim();
                        rowArray2[0]["name"] = str6.Trim();
                        rowArray2[0]["addr1"] = str10.Trim();
                        rowArray2[0]["addr2"] = str1.Trim();
                        rowArray2[0]["town"] = str8.Trim();
                        rowArray2[0]["mobile"] = parameterValue.Trim();
                        rowArray2[0]["tin"] = str12.Trim();
                        rowArray2[0]["licno"] = str13.Trim();
                        rowArray2[0]["invamt"] = num3.ToString().Trim();
                        rowArray2[0]["crid"] = num11.ToString().Trim();
                        rowArray2[0]["crnote"] = str7.Trim();
                        rowArray2[0]["cramt"] = this.txtCrAmt.Value.ToString().Trim();
                        rowArray2[0]["drid"] = num12.ToString().Trim();
                        rowArray2[0]["dramt"] = this.txtDrAmt.Value.ToString().Trim();
                        rowArray2[0]["acyear"] = globalAcYear.ToString().Trim();
                        rowArray2[0]["discper"] = num5.ToString().Trim();
                        rowArray2[0]["rcvdt"] = str4.Trim();
                        rowArray2[0]["invdt"] = dt.Trim();
                        rowArray2[0]["AlwModify"] = this.AllowModify.ToString();
                        rowArray2[0]["trnid"] = str14.Trim();
                        rowArray2[0]["WayBilNo"] = str15.Trim();
                        rowArray2[0]["LrNo"] = str16.Trim();
                        rowArray2[0]["TrnsName"] = str17.Trim();
                        rowArray2[0]["NoCase"] = num13.ToString().Trim();
                        rowArray2[0]["TransAmt"] = num14.ToString().Trim();
                        rowArray2[0]["TypeOfGoods"] = str18.Trim();
                        rowArray2[0]["LrDt"] = str19.Trim();
                    }
                    else
                    {
                        DataRow row2 = dtPurU.NewRow();
                        row2["M"] = "M".Trim();
                        row2["sys"] = this.sysnoGlobal;
                        row2["vctype"] = this.VcType.ToString().Trim();
                        row2["invno"] = str.Trim();
                        row2["invform"] = num.ToString().Trim();
                        row2["cacr"] = num2.ToString().Trim();
                        row2["fn_sysid"] = this.Fn_sysid.ToString().Trim();
                        row2["name"] = str6.Trim();
                        row2["addr1"] = str10.Trim();
                        row2["addr2"] = str1.Trim();
                        row2["town"] = str8.Trim();
                        row2["mobile"] = parameterValue.Trim();
                        row2["tin"] = str12.Trim();
                        row2["licno"] = str13.Trim();
                        row2["invamt"] = num3.ToString().Trim();
                        row2["crid"] = num11.ToString().Trim();
                        row2["crnote"] = str7.Trim();
                        row2["cramt"] = this.txtCrAmt.Value.ToString().Trim();
                        row2["drid"] = num12.ToString().Trim();
                        row2["dramt"] = this.txtDrAmt.Value.ToString().Trim();
                        row2["acyear"] = globalAcYear.ToString().Trim();
                        row2["discper"] = num5.ToString().Trim();
                        row2["rcvdt"] = str4.Trim();
                        row2["invdt"] = dt.Trim();
                        row2["AlwModify"] = this.AllowModify.ToString();
                        row2["trnid"] = str14.Trim();
                        row2["WayBilNo"] = str15.Trim();
                        row2["LrNo"] = str16.Trim();
                        row2["TrnsName"] = str17.Trim();
                        row2["NoCase"] = num13.ToString().Trim();
                        row2["TransAmt"] = num14.ToString().Trim();
                        row2["TypeOfGoods"] = str18.Trim();
                        row2["LrDt"] = str19.Trim();
                        dtPurU.Rows.Add(row2);
                    }
                }
            }
        }

        /// <summary>
        /// Opening the credit-note box reloads the account list and shows it in the grid it shares
        /// with the debit-note box. FlgNote 2 marks the credit box as the one driving the grid.
        /// gbstr is cleared and then reseeded from any text already in the box, so further typing
        /// extends that text.
        /// </summary>
        private void txtCrNote_Enter(object sender, EventArgs e)
        {
            this.FlgNote = 2;
            this.gbstr = "";
            // Accounts are limited to the current year and branch and joined through fmtran and
            // groupinfo, with CASHINHAND excluded. DISTINCT removes the repeats the join with
            // fmtran would otherwise give, and rtrim returns names and towns under the aliases
            // Fname and Town.
            SqlDataAdapter adapter = new SqlDataAdapter("select distinct rtrim(fmaster.fname) Fname,rtrim(fmaster.town) Town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid and fmaster.fn_sysid = fmtran.fn_sysid and acyear =" + GlobalClass.GlobalAcYear + " and fmaster.Brnid='" + GlobalClass.GlobalBrID + "' and sysid not in ('CASHINHAND') ", GlobalClassSqlSev.Sqlcon);
            this.FnameAlldt = new DataTable();
            adapter.Fill(this.FnameAlldt);
            DataView source = new DataView(this.FnameAlldt);
            if (this.txtCrNote.Text != "")
            {
                // Single quotes are doubled so the text can sit inside the quoted RowFilter
                // literal; a'b becomes a''b.
                this.gbstr = this.txtCrNote.Text.Trim().Replace
                    ("'", "''");
                DataView view2 = source;
                // With text present, the list is narrowed to names starting with it. In both cases
                // accounts with actype 7 are hidden here, because this query does not exclude
                // them.
                view2.RowFilter = "fname like '" + this.gbstr + "%' and actype <> 7 and brnid='" + GlobalClass.GlobalBrID + "'";
            }
            else
            {
                source.RowFilter = "actype <> 7";
            }
            this.DgvDrNote.DataSource = source;
            this.DgvDrNote.Visible = true;
        }

        /// <summary>
        /// Moves the selection in the shared grid and copies the chosen name and fn_sysid into the
        /// credit-note box and GCrNoteId. An empty grid ends the handler for every key except Down.
        /// </summary>
        private void txtCrNote_KeyDown(object sender, KeyEventArgs e)
        {
            if ((this.DgvDrNote.Rows.Count == 0) && (e.KeyCode != Keys.Down))
            {
                return;
            }
            // Up stops at row 0. Setting CurrentCell also scrolls the grid so the chosen row is
            // visible.
            if (e.KeyCode == Keys.Up)
            {
                if (this.SelRowIndex != 0)
                {
                    this.SelRowIndex--;
                }
                else
                {
                    this.SelRowIndex = 0;
                }
                this.DgvDrNote.Rows[this.SelRowIndex].Cells["fname"].Selected = true;
                this.DgvDrNote.CurrentCell = this.DgvDrNote.Rows[this.SelRowIndex].Cells["fname"];
                // Writing the name into the box raises txtCrNote_TextChanged, which acts only when
                // the text is empty. An empty fn_sysid leaves GCrNoteId at its previous value.
                this.txtCrNote.Text = this.DgvDrNote.Rows[this.SelRowIndex].Cells["fname"].Value.ToString();
                if (this.DgvDrNote.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    this.GCrNoteId = Convert.ToInt32(this.DgvDrNote.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                this.GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                // Down stops at the last row.
                if (this.SelRowIndex != (this.DgvDrNote.Rows.Count - 1))
                {
                    this.SelRowIndex++;
                }
                else
                {
                    this.SelRowIndex = this.DgvDrNote.Rows.Count - 1;
                }
                // Down checks for an empty grid here. Up and the Page keys return before
                // reaching the grid.
                if (this.DgvDrNote.Rows.Count > 0)
                {
                    this.DgvDrNote.Rows[this.SelRowIndex].Cells["fname"].Selected = true;
                    this.DgvDrNote.CurrentCell = this.DgvDrNote.Rows[this.SelRowIndex].Cells["fname"];
                    this.txtCrNote.Text = this.DgvDrNote.Rows[this.SelRowIndex].Cells["fname"].Value.ToString();
                    if (this.DgvDrNote.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        this.GCrNoteId = Convert.ToInt32(this.DgvDrNote.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString());
                    }
                }
                this.GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                // PageUp moves ten rows back and stops at 0, so index 14 goes to 4 and index 6
                // goes to 0.
                if (this.SelRowIndex > 9)
                {
                    this.SelRowIndex -= 10;
                }
                else
                {
                    this.SelRowIndex = 0;
                }
                this.DgvDrNote.Rows[this.SelRowIndex].Cells["fname"].Selected = true;
                this.DgvDrNote.CurrentCell = this.DgvDrNote.Rows[this.SelRowIndex].Cells["fname"];
                this.txtCrNote.Text = this.DgvDrNote.Rows[this.SelRowIndex].Cells["fname"].Value.ToString();
                if (this.DgvDrNote.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    this.GCrNoteId = Convert.ToInt32(this.DgvDrNote.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                this.GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                // PageDown moves ten rows forward, capped at the last row. With 12 rows, index 5
                // becomes 15 and is cut back to 11.
                this.SelRowIndex += 10;
                if (this.SelRowIndex >= this.DgvDrNote.Rows.Count)
                {
                    this.SelRowIndex = this.DgvDrNote.Rows.Count - 1;
                }
                this.DgvDrNote.Rows[this.SelRowIndex].Cells["fname"].Selected = true;
                this.DgvDrNote.CurrentCell = this.DgvDrNote.Rows[this.SelRowIndex].Cells["fname"];
                this.txtCrNote.Text = this.DgvDrNote.Rows[this.SelRowIndex].Cells["fname"].Value.ToString();
                if (this.DgvDrNote.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    this.GCrNoteId = Convert.ToInt32(this.DgvDrNote.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                this.GlobStr = "";
            }
        }

        /// <summary>
        /// Type-ahead for the credit-note box: each key except Enter is consumed here. The box then
        /// shows the first account whose name starts with the typed prefix, with the rest of that
        /// name selected.
        /// </summary>
        private void txtCrNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r')
            {
                GlobalClass.showDrNotePanel(this.FnameAlldt, this.DgvDrNote, this.PanelPart, this.PanelDrNote);
                // The key is appended to gbstr in escaped form, so gbstr keeps its quotes doubled
                // for the filter.
                this.gbstr = this.gbstr + e.KeyChar.ToString().Replace("'", "''");
                // Backspace is first appended as a character, so two characters are cut from the
                // unescaped prefix: "ab" plus backspace becomes "ab\b" (three characters), which
                // is cut to "a". Math.Max keeps an empty prefix empty instead of passing a
                // negative length.
                if (e.KeyChar == '\b')
                {
                    this.gbstr = this.gbstr.Replace("''", "'").Substring(0, Math.Max(this.gbstr.Replace("''", "'").Length - 2, 0)).Replace("'", "''");
                }
                this.FlgNote = 2;
                // The list is queried again on every key. Unlike the Enter handler, this query
                // excludes actype 7 in SQL and does not trim the names.
                SqlDataAdapter adapter = new SqlDataAdapter("select distinct fmaster.fname,fmaster.town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid and fmaster.fn_sysid = fmtran.fn_sysid and acyear =" + GlobalClass.GlobalAcYear + " and fmaster.Brnid='" + GlobalClass.GlobalBrID + "' and sysid not in ('CASHINHAND') and actype <> 7 ", GlobalClassSqlSev.Sqlcon);
                this.FnameAlldt = new DataTable();
                adapter.Fill(this.FnameAlldt);
                DataView view = new DataView(this.FnameAlldt);
                view.RowFilter = "fname like '" + this.gbstr + "%'";
                // When nothing matches, the character just typed is dropped again. The key is
                // rejected, and the box keeps its previous text and GCrNoteId.
                if (view.Count == 0)
                {
                    this.gbstr = this.gbstr.Replace("''", "'").Substring(0, Math.Max(this.gbstr.Replace("''", "'").Length - 1, 0)).Replace("'", "''");
                }
                else
                {
                    // A match resets the cursor to the top and binds the filtered view. The first
                    // row then fills both the box and GCrNoteId.
                    this.SelRowIndex = 0;
                    this.DgvDrNote.DataSource = view;
                    this.txtCrNote.Text = this.DgvDrNote.Rows[0].Cells["fname"].Value.ToString();
                    if (this.DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        this.GCrNoteId = Convert.ToInt32(this.DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString());
                    }
                }
                // Handled stops the text box from inserting the key itself, because the box text
                // has already been set above.
                e.Handled = true;
                // The caret is placed after the prefix and the untyped remainder is selected. For
                // a two-character prefix and an 11-character match, the selection starts at 2 with
                // length 9.
                this.txtCrNote.SelectionStart = this.gbstr.Length;
                if (this.txtCrNote.Text.Length > this.gbstr.Length)
                {
                    this.txtCrNote.SelectionLength = this.txtCrNote.Text.Length - this.gbstr.Length;
                }
                else
                {
                    this.txtCrNote.SelectionLength = this.gbstr.Length;
                }
            }
            // Enter is left unhandled and is forwarded to DgvDrNote_KeyPress with the same
            // arguments.
            if (e.KeyChar == '\r')
            {
                this.DgvDrNote_KeyPress(sender, e);
            }
        }

        /// <summary>
        /// Clearing the credit-note box resets gbstr and GlobStr, brings the list panel to the
        /// front and sets txtCrAmt back to 0.
        /// </summary>
        private void txtCrNote_TextChanged(object sender, EventArgs e)
        {
            if (this.txtCrNote.Text == "")
            {
                this.gbstr = "";
                this.GlobStr = "";
                this.PanelDrNote.Visible = true;
                this.PanelDrNote.BringToFront();
                this.DgvDrNote.Visible = true;
                this.txtCrAmt.Value = 0.0;
            }
        }

        /// <summary>
        /// Entering the debit-note box only sets FlgNote to 1. Unlike the credit box, it neither
        /// loads the account list nor resets gbstr, so the list first appears on a key press.
        /// </summary>
        private void txtDrNote_Enter(object sender, EventArgs e)
        {
            this.FlgNote = 1;
        }

        /// <summary>
        /// Uses the same navigation as txtCrNote_KeyDown, but writes to txtDrNote and GDrNoteId.
        /// FlgNote is set to 1 before the empty-grid check, and here an empty grid ends the handler
        /// for every key, Down included.
        /// </summary>
        private void txtDrNote_KeyDown(object sender, KeyEventArgs e)
        {
            this.FlgNote = 1;
            if (this.DgvDrNote.Rows.Count == 0)
            {
                return;
            }
            if (e.KeyCode == Keys.Up)
            {
                if (this.SelRowIndex != 0)
                {
                    this.SelRowIndex--;
                }
                else
                {
                    this.SelRowIndex = 0;
                }
                this.DgvDrNote.Rows[this.SelRowIndex].Cells["fname"].Selected = true;
                this.DgvDrNote.CurrentCell = this.DgvDrNote.Rows[this.SelRowIndex].Cells["fname"];
                this.txtDrNote.Text = this.DgvDrNote.Rows[this.SelRowIndex].Cells["fname"].Value.ToString();
                if (this.DgvDrNote.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    this.GDrNoteId = Convert.ToInt32(this.DgvDrNote.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                this.GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (this.SelRowIndex != (this.DgvDrNote.Rows.Count - 1))
                {
                    this.SelRowIndex++;
                }
                else
                {
                    this.SelRowIndex = this.DgvDrNote.Rows.Count - 1;
                }
                this.DgvDrNote.Rows[this.SelRowIndex].Cells["fname"].Selected = true;
                this.DgvDrNote.CurrentCell = this.DgvDrNote.Rows[this.SelRowIndex].Cells["fname"];
                this.txtDrNote.Text = this.DgvDrNote.Rows[this.SelRowIndex].Cells["fname"].Value.ToString();
                if (this.DgvDrNote.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    this.GDrNoteId = Convert.ToInt32(this.DgvDrNote.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                this.GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                if (this.SelRowIndex > 9)
                {
                    this.SelRowIndex -= 10;
                }
                else
                {
                    this.SelRowIndex = 0;
                }
                this.DgvDrNote.Rows[this.SelRowIndex].Cells["fname"].Selected = true;
                this.DgvDrNote.CurrentCell = this.DgvDrNote.Rows[this.SelRowIndex].Cells["fname"];
                this.txtDrNote.Text = this.DgvDrNote.Rows[this.SelRowIndex].Cells["fname"].Value.ToString();
                if (this.DgvDrNote.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    this.GDrNoteId = Convert.ToInt32(this.DgvDrNote.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                this.GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                this.SelRowIndex += 10;
                if (this.SelRowIndex >= this.DgvDrNote.Rows.Count)
                {
                    this.SelRowIndex = this.DgvDrNote.Rows.Count - 1;
                }
                this.DgvDrNote.Rows[this.SelRowIndex].Cells["fname"].Selected = true;
                this.DgvDrNote.CurrentCell = this.DgvDrNote.Rows[this.SelRowIndex].Cells["fname"];
                this.txtDrNote.Text = this.DgvDrNote.Rows[this.SelRowIndex].Cells["fname"].Value.ToString();
                if (this.DgvDrNote.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    this.GDrNoteId = Convert.ToInt32(this.DgvDrNote.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                this.GlobStr = "";
            }
        }

        /// <summary>
        /// Type-ahead for the debit-note box, following txtCrNote_KeyPress. The difference is that
        /// the list is queried before showDrNotePanel runs, so the panel gets the fresh table, and
        /// names and towns are trimmed as in txtCrNote_Enter.
        /// </summary>
        private void txtDrNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r')
            {
                SqlDataAdapter adapter = new SqlDataAdapter("select distinct rtrim(fmaster.fname) Fname,rtrim(fmaster.town) Town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid and fmaster.fn_sysid = fmtran.fn_sysid and acyear =" + GlobalClass.GlobalAcYear + " and fmaster.Brnid='" + GlobalClass.GlobalBrID + "' and sysid not in ('CASHINHAND') and actype <> 7 ", GlobalClassSqlSev.Sqlcon);
                this.FnameAlldt = new DataTable();
                adapter.Fill(this.FnameAlldt);
                GlobalClass.showDrNotePanel(this.FnameAlldt, this.DgvDrNote, this.PanelPart, this.PanelDrNote);
                this.gbstr = this.gbstr + e.KeyChar.ToString().Replace("'", "''");
                if (e.KeyChar == '\b')
                {
                    // Backspace works as in the credit box: the backspace and the character before
                    // it are removed from the unescaped prefix.
                    this.gbstr = this.gbstr.Replace("''", "'").Substring(0, Math.Max(this.gbstr.Replace("''", "'").Length - 2, 0)).Replace("'", "''");
                }
                DataView view = new DataView(this.FnameAlldt);
                view.RowFilter = "fname like '" + this.gbstr + "%'";
                if (view.Count == 0)
                {
                    // When nothing matches, the character just typed is dropped, so the box keeps
                    // its earlier text and GDrNoteId.
                    this.gbstr = this.gbstr.Replace("''", "'").Substring(0, Math.Max(this.gbstr.Replace("''", "'").Length - 1, 0)).Replace("'", "''");
                }
                else
                {
                    // A match resets the cursor to the top, binds the filtered view, and fills the
                    // box and GDrNoteId from the first row.
                    this.SelRowIndex = 0;
                    this.DgvDrNote.DataSource = view;
                    this.txtDrNote.Text = this.DgvDrNote.Rows[0].Cells["fname"].Value.ToString();
                    if (this.DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        this.GDrNoteId = Convert.ToInt32(this.DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString());
                    }
                }
                // The key is consumed, the caret is placed after the prefix, and the rest of the
                // matched name is selected, as in the credit box.
                e.Handled = true;
                this.txtDrNote.SelectionStart = this.gbstr.Length;
                if (this.txtDrNote.Text.Length > this.gbstr.Length)
                {
                    this.txtDrNote.SelectionLength = this.txtDrNote.Text.Length - this.gbstr.Length;
                }
                else
                {
                    this.txtDrNote.SelectionLength = this.gbstr.Length;
                }
            }
            // Enter is forwarded to DgvDrNote_KeyPress with the same arguments.
            if (e.KeyChar == '\r')
            {
                this.DgvDrNote_KeyPress(sender, e);
            }
        }

        /// <summary>
        /// Clearing the debit-note box resets the shared gbstr and GlobStr, brings the list panel
        /// forward and sets txtDrAmt back to 0.
        /// </summary>
        private void txtDrNote_TextChanged(object sender, EventArgs e)
        {
            if (this.txtDrNote.Text == "")
            {
                this.gbstr = "";
                this.GlobStr = "";
                this.PanelDrNote.Visible = true;
                this.PanelDrNote.BringToFront();
                this.DgvDrNote.Visible = true;
                this.txtDrAmt.Value = 0.0;
            }
        }
    }
}
