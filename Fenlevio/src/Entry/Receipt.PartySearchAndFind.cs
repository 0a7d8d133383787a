/*
 * Drives the party-name lookup, the entry checks, the SMS notice and the receipt search screen of
 * the Receipt form. Each key typed in txtFname is added to gbstr. A parameterized query then loads
 * up to 50 matching parties into FnameAll, and SearchText2 narrows them with a RowFilter, fills
 * the text box from the first hit and highlights the untyped rest. Key, mouse and focus handlers
 * keep DgvParty, Fn_sysidGlobal and the town label in step. The find path runs FindDataLocal,
 * which queries receipt rows by date range, filters them on the search box text and styles
 * dgvRecept, before FindData and BtnVisible switch the panels and buttons into result mode.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace Fenlevio.Entry
{
    public partial class Receipt : Form
    {

        /// <summary>
        /// Filters dtFetch by the typed text gbstr and returns the string the caller should keep as
        /// its new typed text. A comma splits the F1 part from the F2 part, and a space in the F1
        /// part adds a second F1 condition. For "ram ku,pun" the comma is at 6, str1 is "ram ku",
        /// str2 is "pun", the space is at 3 and MidStr is " ku", so the filter is F1 like 'ram%'
        /// and F1 like '% ku%' and F2 like 'pun%'. Quotes are doubled so they stay inside the
        /// literals.
        /// </summary>
        private string SearchText2(string gbstr, DataTable dtFetch, string F1, string F2, DevComponents.DotNetBar.Controls.TextBoxX txtName, DevComponents.DotNetBar.Controls.DataGridViewX DgvS, KeyPressEventArgs e,string ID)
        {
            // Cleared first so the caller can tell from an empty GId that no row matched.
            GlobalClass.GId = "";
            DataView dvLocal = new DataView(dtFetch);
            string MidStr = "";
            if (gbstr.IndexOf(",") != -1)
            {
                int commaIndex = 0;
                commaIndex = gbstr.IndexOf(",", commaIndex);
                string str1; string str2;
                str1 = ""; str2 = "";
                str1 = gbstr.Substring(0, commaIndex);
                str2 = gbstr.Substring(commaIndex, gbstr.Length - commaIndex).Replace(",", "");
                if (str1.IndexOf(" ") != -1)
                {
                    int SpaceIndex = 0;
                    SpaceIndex = str1.IndexOf(" ", SpaceIndex);
                    // MidStr keeps its leading space, so this condition matches a later word of F1
                    // that starts with those letters.
                    MidStr = gbstr.Substring(SpaceIndex, gbstr.IndexOf(",") - SpaceIndex);
                   dvLocal.RowFilter = F1 + " like '" + str1.Substring(0, SpaceIndex).Replace("'", "''") + "%' and " + F1 + " like '%" + MidStr.Replace("'", "''") + "%' and " + F2 + " like '" + str2.Trim().Replace("'", "''") + "%'";
                }
                else
                {
                    // Without a space in the F1 part, the F2 text is matched anywhere in F2, not
                    // only at its start.
                    dvLocal.RowFilter = F1 + " like '" + str1.Trim().Replace("'", "''") + "%' and " + F2 + " like '%" + str2.Trim().Replace("'", "''") + "%'";
                }
            }
            else
            {
                if (gbstr.IndexOf(" ") != -1)
                {
                    int SpaceIndex = 0;
                    SpaceIndex = gbstr.IndexOf(" ", SpaceIndex);
                    // MidStr runs from the space to the end of the text, so "ram ku" filters on F1
                    // like 'ram%' and F1 like '% ku%'.
                    MidStr = gbstr.Substring(SpaceIndex, gbstr.Length - SpaceIndex);
                    dvLocal.RowFilter = F1 + " like '" + gbstr.Substring(0, SpaceIndex).Replace("'", "''") + "%' and " + F1 + " like '%" + MidStr.Replace("'", "''") + "%'";
               }
                else
                {
                    dvLocal.RowFilter = F1 + " like '" + gbstr.Trim().Replace("'", "''") + "%'";
                    // With one letter typed nothing is highlighted here. Otherwise the selection
                    // length is set from how much the text box holds beyond the typed text.
                    if (gbstr.Length == 1)
                    {
                        txtName.SelectionLength = 0;
                    }
                    else
                    {
                        if (txtName.Text.Length > gbstr.Length)
                        {
                            txtName.SelectionLength = txtName.Text.Length - gbstr.Length;
                        }
                        else
                        {
                            txtName.SelectionLength = gbstr.Length;
                        }
                    }
                }
            }
            // When nothing matches, the last typed character is dropped, so a key that leads
            // nowhere is discarded and the earlier matches stay.
            if (dvLocal.Count == 0)
            {
                gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
            }
            else
            {
                // The first matching row becomes the suggestion: its F1 value replaces the text
                // box content and its ID value goes to GlobalClass.GId.
                DgvS.DataSource = dvLocal; if (DgvS.Columns.Count > 0)
                {
                    DgvS.BringToFront();
                    txtName.Text = DgvS.Rows[0].Cells[F1].Value.ToString();
                    GlobalClass.GId = DgvS.Rows[0].Cells[ID].Value.ToString();
                }
                GlobalClass.SetRowIndex = 0;
            }
            // Marks the key as handled so the text box does not insert the character itself; this
            // method writes the text instead.
            e.Handled = true;
            // Highlights from just after the first case-insensitive occurrence of MidStr to the
            // end, so the next key replaces the suggested tail.
            if (MidStr != "" && txtName.Text.Length > 0)
            {
                txtName.SelectionStart = txtName.Text.IndexOf(MidStr, StringComparison.OrdinalIgnoreCase) + MidStr.Length;
                txtName.SelectionLength = txtName.Text.Length - (txtName.Text.IndexOf(MidStr, StringComparison.OrdinalIgnoreCase) + MidStr.Length);
            }
            else if (txtName.Text.Length > 0)
            {
                // Otherwise the highlight starts after the typed length. With "ram" typed and
                // "RAMESH" suggested, it starts at 3 and covers 6 - 3 = 3 characters, "ESH".
                txtName.SelectionStart = gbstr.Length;
                txtName.SelectionLength = txtName.Text.Length - gbstr.Length;
            }
            return gbstr;
        }

        /// <summary>
        /// Builds the typed text in gbstr one key at a time, reloads candidates from the database
        /// and lets SearchText2 pick the suggestion; Enter confirms the party.
        /// </summary>
        private void txtFname_KeyPress(object sender, KeyPressEventArgs e)
        {
            DgvParty.Visible = true;
            // '[', ']' and '%' are dropped because they carry meaning in LIKE patterns, both in
            // the SQL query and in the RowFilter.
            if (e.KeyChar == 91 || e.KeyChar == 93 || e.KeyChar == 37)
            {
                e.Handled = true;
            }
            else
            {
                // Backspace (8) is appended first. The Substring then removes both it and the
                // character before it; with only the backspace, the text becomes empty.
                gbstr += e.KeyChar;
                if (e.KeyChar == 8)
                {
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                }

                // Returns up to 50 distinct active parties of the current year and branch whose
                // name starts with the typed text, leaving out the CASHINHAND sysid. The text goes
                // in as a parameter, with the trailing % added to it.
                SqlDataAdapter daFname = new SqlDataAdapter("select distinct top 50 " +
                        "rtrim(fmaster.fname) Fname,rtrim(fmaster.town) Town,fmaster.fn_sysid,groupname,actype,fmaster.brnid,fmaster.grpid,mobile,fmtran.clbal" +
                        " from fmaster,fmtran,groupinfo where groupinfo.grpid = fmaster.grpid and groupinfo.brnid = fmaster.brnid and fmaster.fn_sysid = fmtran.fn_sysid and acyear = @acyear" +
                        " and fmtran.active=0 and fmaster.Brnid = @brnid and sysid not in ('CASHINHAND')" +
                        " and fname like @fname", GlobalClassSqlSev.Sqlcon);
                daFname.SelectCommand.Parameters.AddWithValue("@acyear", GlobalClass.GlobalAcYear);
                daFname.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
                daFname.SelectCommand.Parameters.AddWithValue("@fname", gbstr + "%");

                // FnameAll is replaced on every key, and it is also what fetchAllfnames lists when
                // the box is entered.
                FnameAll = new DataTable();
                daFname.Fill(FnameAll);
                dvReceptFnameAll = new DataView(FnameAll);

                // mobileG and EditCurBal come from the first fetched row; SendSms later reads
                // mobileG.
                if (FnameAll.Rows.Count > 0)
                {
                    mobileG = FnameAll.Rows[0]["mobile"].ToString().Trim();
                    EditCurBal = FnameAll.Rows[0]["clbal"].ToString().Trim();
                }

                // The returned string replaces gbstr, so a character that SearchText2 removed is
                // removed from the typed text too.
                gbstr = SearchText2(gbstr, dvReceptFnameAll.ToTable(), "Fname", "Town", this.txtFname, DgvParty, e, "fn_sysid");
                // Fn_sysidGlobal changes only when SearchText2 found a row, so a key with no match
                // keeps the earlier party.
                if (GlobalClass.GId != "")
                {
                    Fn_sysidGlobal = GlobalClass.GId;
                }
                // Enter with an empty box takes the id of the grid's current row and stays in the
                // box. With text in the box, Enter hides the grid, moves to the voucher number and
                // takes the current row's id. Unless the early return is taken, the previous
                // balance for the entry date and the details are then loaded.
                if (e.KeyChar == 13)
                {
                    if (txtFname.Text == "".Trim())
                    {
                        if (DgvParty.Rows.Count > 0)
                        {
                            Fn_sysidGlobal = DgvParty.Rows[DgvParty.CurrentRow.Index].Cells["fn_sysid"].Value.ToString();
                            txtFname.Focus();
                            return;
                        }
                    }
                    if (txtFname.Text != "".Trim())
                    {
                        DgvParty.Visible = false;
                        txtVchNo.Focus();

                        if (DgvParty.Rows.Count > 0)
                        {
                            Fn_sysidGlobal = DgvParty.Rows[DgvParty.CurrentRow.Index].Cells["fn_sysid"].Value.ToString();
                        }
                    }
                    ShowPrevBalance(GlobalClass.YYYY_MM_DD(MskDate1), Fn_sysidGlobal);
                    DisplyDetails();
                }
            }
        }

        private void txtvoucherno_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, txtVchNo);
            GlobalClass.NumericTxt(lblSysno, 6, e);
        }

        /// <summary>
        /// Moves through DgvParty with Up, Down, PageUp and PageDown and copies the chosen row's
        /// name into the box. The early return avoids indexing an empty grid.
        /// </summary>
        private void txtFname_KeyDown(object sender, KeyEventArgs e)
        {
            #region "//--- Arrow Key[Up/Down] PageUp/PageDown ---//"

            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown) && DgvParty.Rows.Count == 0)
                return;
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
                // CurrentCell is set before Text so that txtFname_TextChanged, fired by the Text
                // change, reads the town from the newly chosen row.
                DgvParty.Rows[SelRowIndex].Cells["Fname"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Fname"];
                txtFname.Text = DgvParty.Rows[SelRowIndex].Cells["Fname"].Value.ToString();
                GlobStr = "";

            }
            else if (SelRowIndex < DgvParty.Rows.Count && e.KeyCode == Keys.Down)
            {

                if (SelRowIndex != DgvParty.Rows.Count - 1)
                {
                    SelRowIndex = SelRowIndex + 1;
                }
                else
                {
                    SelRowIndex = DgvParty.Rows.Count - 1;
                }
                DgvParty.Rows[SelRowIndex].Cells["Fname"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Fname"];
                txtFname.Text = DgvParty.Rows[SelRowIndex].Cells["Fname"].Value.ToString();
                GlobStr = "";

            }
            else if (e.KeyCode == Keys.Prior)
            {
                // PageUp steps back ten rows and clamps at the first: from row 4 it goes to -6 and
                // then to 0.
                SelRowIndex = SelRowIndex - 10;
                if (SelRowIndex > 0)
                {

                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvParty.Rows[SelRowIndex].Cells["Fname"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Fname"];
                txtFname.Text = DgvParty.Rows[SelRowIndex].Cells["Fname"].Value.ToString();
                GlobStr = "";

            }
            else if (e.KeyCode == Keys.Next)
            {
                // PageDown steps forward ten rows and clamps at the last: with 25 rows, row 20
                // becomes 30 and then 24.
                SelRowIndex = SelRowIndex + 10;
                if (SelRowIndex >= DgvParty.Rows.Count)
                {
                    SelRowIndex = DgvParty.Rows.Count - 1;
                }
                DgvParty.Rows[SelRowIndex].Cells["Fname"].Selected = true;
                DgvParty.CurrentCell = DgvParty.Rows[SelRowIndex].Cells["Fname"];
                txtFname.Text = DgvParty.Rows[SelRowIndex].Cells["Fname"].Value.ToString();
                GlobStr = "";

            }

            #endregion
        }

        /// <summary>
        /// Keeps the list open when focus has moved into the grid itself, so a click on a row can
        /// still select it.
        /// </summary>
        private void txtFname_Leave(object sender, EventArgs e)
        {
            if (DgvParty.Focused == false)
            {
                DgvParty.Visible = false;
            }
        }

        /// <summary>
        /// Lists the rows of FnameAll that belong to the current branch in DgvS, with the id, type
        /// and group columns hidden. The branch id is placed into the filter unquoted.
        /// </summary>
        private void fetchAllfnames(DevComponents.DotNetBar.Controls.DataGridViewX DgvS)
        {
            DataTable FnameAllBrn = new DataTable();
            DataView dvBrn = new DataView(FnameAll);
            dvBrn.RowFilter = "brnid =" + GlobalClass.GlobalBrID;
            FnameAllBrn = dvBrn.ToTable();
            DgvS.DataSource = FnameAllBrn;
            if (DgvS.Rows.Count > 0)
            {
                DgvS.Visible = true;
                System.Drawing.Font headerFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
                DgvS.ColumnHeadersDefaultCellStyle.Font = headerFont;
                DgvS.Columns["Fname"].Width = 235;
                DgvS.Columns["Town"].Width = 180;
                DgvS.Columns["fn_sysid"].Visible = false;
                DgvS.Columns["actype"].Visible = false;
                DgvS.Columns["groupname"].Visible = false;
                DgvS.Columns["grpid"].Visible = false;
            }
        }

        /// <summary>
        /// Refreshes the party list on entry. When the box already holds a name, the grid's current
        /// cell moves to the row whose fn_sysid equals Fn_sysidGlobal, and the scan stops at the
        /// first such row.
        /// </summary>
        private void txtFname_Enter(object sender, EventArgs e)
        {
            panelStatus.Text = "Select";
            PanelSalesMan.Visible = false;

            this.fetchAllfnames(DgvParty);

            GlobStr = txtFname.Text.Trim();
            if (txtFname.Text != "")
            {
                for (int i = 0; i <= DgvParty.Rows.Count - 1; i++)
                {
                    if (DgvParty.Rows[i].Cells["fn_sysid"].Value.ToString() == Fn_sysidGlobal.ToString())
                    {
                        DgvParty.CurrentCell = DgvParty.Rows[i].Cells["Fname"];
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Clearing the box also clears GlobStr and the town label; otherwise the label shows the
        /// town of the grid's current row.
        /// </summary>
        private void txtFname_TextChanged(object sender, EventArgs e)
        {
            if (txtFname.Text == "")
            {
                GlobStr = "";
                LblXAdd1.Text = "";
            }
            else
            {
                if (DgvParty.Rows.Count > 0)
                {
                    LblXAdd1.Text = DgvParty.CurrentRow.Cells["town"].Value.ToString();
                }
            }
        }

        /// <summary>
        /// F3 jumps to the search box. Escape, only while the result panel is shown, restores the
        /// entry layout in the same steps as txtSrchX_ButtonCustom2Click and ends with focus in the
        /// search box.
        /// </summary>
        private void Receipt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                txtSrchX.Focus();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                if (panelDgv.Visible)
                {
                    panelTop.Visible = true;
                    panelHead.Visible = true;
                    panelDgv.Visible = false;
                    panelDgv.Dock = DockStyle.Fill;
                    dgvRecept.Visible = false;
                    dgvRecept.BringToFront();
                    MskDate1.Focus();
                    txtSrchX.Focus();
                    BtnVisible();
                }
            }
        }

        /// <summary>
        /// Enter in the grid confirms the row: the list closes and focus goes to the voucher
        /// number.
        /// </summary>
        private void DgvParty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                DgvParty.Visible = false;
                txtVchNo.Focus();
            }
        }

        private void DgvParty_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DgvParty.Visible = false;
        }

        /// <summary>
        /// A click takes the clicked row as the party and sets both the box text and
        /// Fn_sysidGlobal.
        /// </summary>
        private void DgvParty_MouseClick(object sender, MouseEventArgs e)
        {
            txtFname.Text = DgvParty.Rows[DgvParty.CurrentRow.Index].Cells["Fname"].Value.ToString();
            Fn_sysidGlobal = DgvParty.Rows[DgvParty.CurrentRow.Index].Cells["fn_sysid"].Value.ToString();
        }

        /// <summary>
        /// Sets the size and place of DgvParty and PanelSalesMan from the positions of txtFname and
        /// txtSalesMan, offset downward so the lists open under them.
        /// </summary>
        private void Receipt_Shown(object sender, EventArgs e)
        {
            MskDate1.Focus();

            GlobalClass.CtrlSizeLocation(DgvParty, 376, 220, txtFname.Location.X, txtFname.Location.Y + 42);
            GlobalClass.CtrlSizeLocation(PanelSalesMan, 322, 130, this.txtSalesMan.Location.X, this.txtSalesMan.Location.Y + 130);

            LblXAdd1.Text = "";

          }

        /// <summary>
        /// Returns the screen to the entry layout when the result grid is hidden, and closes an
        /// open party list while giving focus back to txtFname.
        /// </summary>
        private void FindVisible()
        {
            if (dgvRecept.Visible == false)
            {
                panelDgv.Visible = false;
                panelHead.Visible = true;
                panelTop.Visible = true;
            }
            if (DgvParty.Visible == true)
            {
                txtFname.Focus();
                DgvParty.Visible = false;
            }
        }

        /// <summary>
        /// Each of these key handlers hands the next control in order to GlobalClass.navi: discount
        /// leads to payment, and payment leads to the save button.
        /// </summary>
        private void dbDisc_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, dblPayment);
        }

        private void dblPayment_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, BtnSaveNew);
        }

        /// <summary>
        /// Checks run in order: party name, then an amount, then the type. The first failing check
        /// shows its message and focuses that field, and savedata is called only when all of them
        /// pass. Both amounts at zero counts as missing; either one non-zero passes.
        /// </summary>
        private void BtnSaveNew_Click(object sender, EventArgs e)
        {
            if (txtFname.Text == "")
            {
                MessageBox.Show("Enter Party Name");
                txtFname.Focus();
            }
            else if (Convert.ToDecimal(dbDisc.Value) == 0 && Convert.ToDecimal(dblPayment.Value) == 0)
            {
                MessageBox.Show("Enter Reciept Amount Or Payment Amount");
                dbDisc.Focus();
            }
            else if (cmbType.Text == "")
            {
                MessageBox.Show("Enter Reciept Type");
                cmbType.Focus();
            }
            else
            {
                savedata();
            }
        }

        /// <summary>
        /// Sends a balance SMS only when own SMS links are enabled, mobileG has exactly 10
        /// characters and the user answers Yes.
        /// </summary>
        private void SendSms()
        {

            if (GlobalClass.OwnSmsLink)
            {
                if (mobileG.Length == 10)
                {
                    if (MessageBox.Show(" Do you want to send SMS ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // GetSmsLink loads the links first if needed. The new balance is PrevBal
                        // minus the payment, so 5000 before and 1200 paid gives 3800 in the
                        // message.
                        GetSmsLink(); CurBal = Convert.ToDecimal(PrevBal) - Convert.ToDecimal(dblPayment.Value);
                        string msg = GlobalClass.OwnSmsMessage + "Amount Received Rs." + dblPayment.Text.ToString() + "  Date : " + MskDate1.Text.Trim() + ".Your Current Balance is : Rs." + CurBal.ToString() + " " + GlobalClass.SmsLastText;
                        GlobalClass.SendOwnlinkSms(mobileG, msg);
                    }
                }
            }
        }
        /// <summary>
        /// The query runs only while OwnSmsLink1 is empty, so links already loaded are reused on
        /// later calls.
        /// </summary>
        private void GetSmsLink()
        {
            if (GlobalClass.OwnSmsLink1 == "")
            {
                string ssql = "select linkpath,senderid from smsinfo order by compid";
                DataTable dtl = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter(ssql, GlobalClassSqlSev.Sqlcon);
                da.Fill(dtl);
                if (dtl.Rows.Count > 0)
                {
                    // The first three rows, in compid order, supply links 1, 2 and 3 after
                    // decryption.
                    GlobalClass.OwnSmsLink1 = GlobalClass.DecryptString(dtl.Rows[0]["linkpath"].ToString());
                    GlobalClass.OwnSmsLink2 = GlobalClass.DecryptString(dtl.Rows[1]["linkpath"].ToString());
                    GlobalClass.OwnSmsLink3 = GlobalClass.DecryptString(dtl.Rows[2]["linkpath"].ToString());

                    // The first row's senderid sets the SmsLinkMobileNoFirst flag; any value other
                    // than "1" or "2" leaves the flag as it was.
                    if (dtl.Rows[0]["senderid"].ToString() == "1")
                    {
                        GlobalClass.SmsLinkMobileNoFirst = true;
                    }
                    else if (dtl.Rows[0]["senderid"].ToString() == "2")
                    {
                        GlobalClass.SmsLinkMobileNoFirst = false;
                    }
                }
            }

        }

        /// <summary>
        /// Puts "0" in lblSysno when the voucher text changes and lblSysno is empty.
        /// </summary>
        private void txtvoucherno_TextChanged(object sender, EventArgs e)
        {
            if (lblSysno.Text == "")
            {
                lblSysno.Text = ("0");
            }
        }

        private void dblPayment_Leave(object sender, EventArgs e)
        {
            ChkAmtValue();
        }

        /// <summary>
        /// Runs when the payment field is left. A discount above the payment shows a message and
        /// returns focus to payment, while an equal discount passes.
        /// </summary>
        private void ChkAmtValue()
        {
            if (dbDisc.Value > dblPayment.Value)
            {
                MessageBox.Show("Discount Always Lessthan Amount Value", "Fenlevio");
                dblPayment.Focus();
            }
        }

        /// <summary>
        /// FindGridCellColour runs after FindData so it works on the freshly bound rows.
        /// </summary>
        private void BtnFind_Click(object sender, EventArgs e)
        {
            FindData();
            FindGridCellColour();
        }
        /// <summary>
        /// Binds the search result, then switches to the result layout. The panel settings here
        /// must come after FindDataLocal, because FindGridStyle inside it sets the entry layout
        /// back.
        /// </summary>
        private void FindData()
        {
            bool loc = FindDataLocal(txtSrchX.Text.Trim());

            MskFDt.Visible = true;
            MskTDt.Visible = true;
            CmbSelectX.Visible = true;

            panelDgv.Visible = true;
            panelTop.Visible = false;
            panelHead.Visible = false;
            panelBtn.Visible = true;

            dgvRecept.Visible = true;
            dgvRecept.BringToFront();
            panelDgv.Dock = DockStyle.Fill;

            BtnVisible();
            // The earlier row CurRowIndex is selected again only when it still lies within the new
            // row count.
            if (this.dgvRecept.Rows.Count > 0)
            {
                if (CurRowIndex < dgvRecept.Rows.Count)
                {
                    dgvRecept.Focus();
                    dgvRecept.CurrentCell = dgvRecept.Rows[CurRowIndex].Cells["Name"]; ;
                }
            }
            MskFDt.Focus();
        }
        /// <summary>
        /// While the result panel is shown, save and cancel give way to print and the status shows
        /// the row count. Otherwise save and cancel return, print hides and the status clears. Back
        /// stays visible in both cases.
        /// </summary>
        private void BtnVisible()
        {
            if (panelDgv.Visible == true)
            {
                MskFDt.Focus();
                btnBack.Visible = true;
                BtnSaveNew.Visible = false;
                BtnCancel.Visible = false;
                btnPrint.Visible = true;
                panelStatus.Text = "Total Row(s) : " + dgvRecept.Rows.Count.ToString();
            }
            else
            {
                BtnSaveNew.Visible = true;
                BtnCancel.Visible = true;
                btnPrint.Visible = false;
                btnBack.Visible = true;
                panelStatus.Text = "";
            }
        }


        /// <summary>
        /// Leaves the result view for the entry layout, refreshing the buttons through BtnVisible
        /// only after panelDgv is hidden.
        /// </summary>
        private void txtSrchX_ButtonCustom2Click(object sender, EventArgs e)
        {
            panelTop.Visible = true;
            panelHead.Visible = true;
            panelDgv.Visible = false;
            panelDgv.Dock = DockStyle.Fill;
            dgvRecept.Visible = false;
            dgvRecept.BringToFront();
            MskDate1.Focus();
            txtSrchX.Focus();
            BtnVisible();
        }
        /// <summary>
        /// Loads receipts (vctype 9) for the current branch and year between the two date boxes,
        /// both ends inclusive, newest first. It returns whether the search text leaves any row.
        /// </summary>
        private bool FindDataLocal(string find)
        {
            string FSdate = GlobalClass.YYYY_MM_DD(MskFDt);
            string FEdate = GlobalClass.YYYY_MM_DD(MskTDt);
            bool result = false;
            dgvRecept.DataSource = null;
            DataTable dt = new DataTable();

            // Dates come out as dd/mm/yyyy (style 103). Amount is cramt, or cacr when cramt is 0,
            // rounded to 2 places. The bnk subquery supplies the Type name of the account in
            // bankid, taken from this branch's fmaster rows outside group 14.
            string Qry = "select convert (nvarchar(10),fdate,103) as Date, convert (nvarchar(10),bildt,103) as DateString,sys as 'SystemNo', voucherno as 'VoucherNo',fname as Name ,Town,fmaster.mobile,SalesMan,disamnt as Discount, CASE WHEN cramt = 0 THEN round(cacr,2)  ELSE round(cramt,2) end as 'Amount',Remarks,sysno,fintran.fn_sysid,ide, bankid, Type from fintran left join SalesMan on fintran.slmid=SalesMan.slmid,fmaster,(select fname as Type, fn_sysid as fnBnkid from fmaster where grpid <> 14 and brnid = " + GlobalClass.GlobalBrID + ") bnk where ACYEAR = '" + GlobalClass.GlobalAcYear + "' AND fintran.fn_sysid=fmaster.fn_sysid and fintran.bankid = bnk.fnBnkid and fintran.brnid=" + GlobalClass.GlobalBrID + " and fintran.vctype=9 and sys is not null and fdate >= '" + FSdate + "' and fdate <= '" + FEdate + "'  order by fdate desc";
            SqlDataAdapter da = new SqlDataAdapter(Qry, GlobalClassSqlSev.Sqlcon);
            GlobalClass.GlobalQry = da.SelectCommand.CommandText;
            da.Fill(dt);
            dvfilter = new DataView(dt);
            // The search text is matched anywhere in DateString and in Discount and Amount, which
            // CONVERT turns into strings, and at the start of the other text columns. An empty box
            // turns each pattern into a bare wildcard, so a row passes if any of those columns is
            // non-null.
            dvfilter.RowFilter = " DateString LIKE '%" + txtSrchX.Text.Trim().Replace("'", "''") + "%' or Name like '" + txtSrchX.Text.Trim().Replace("'", "''") + "%' or SystemNo like '" + txtSrchX.Text.Trim().Replace("'", "''") + "%' or VoucherNo like '" + txtSrchX.Text.Trim().Replace("'", "''") + "%' or Town like '" + txtSrchX.Text.Trim().Replace("'", "''") + "%'  or SalesMan like '" + txtSrchX.Text.Trim().Replace("'", "''") + "%'  or Remarks like '" + txtSrchX.Text.Trim().Replace("'", "''") + "%'  or CONVERT (Discount,System.String) LIKE '%" + txtSrchX.Text.Trim().Replace("'", "''") + "%'  or CONVERT (Amount,System.String) LIKE '%" + txtSrchX.Text.Trim().Replace("'", "''") + "%'";
            dgvRecept.DataSource = dvfilter;
            // The grid is bound in either case, but it is styled and the result is true only when
            // rows remain.
            if (dvfilter.Count > 0)
            {
                FindGridStyle();
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }


        /// <summary>
        /// Aligns, sizes and hides the result columns, keeping the ids, mobile and Type out of
        /// view, and lets Remarks fill the remaining width. It also switches the panels to the
        /// entry layout and resets IdeGlobal to "0".
        /// </summary>
        private void FindGridStyle()
        {
            dgvRecept.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvRecept.Columns["SystemNo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvRecept.Columns["VoucherNo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvRecept.Columns["Town"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvRecept.Columns["Discount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvRecept.Columns["Remarks"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvRecept.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvRecept.Columns["Type"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvRecept.Columns["DateString"].HeaderText = "Date";
            dgvRecept.Columns["Date"].Visible = false;
            dgvRecept.Columns["fn_sysid"].Visible = false;
            dgvRecept.Columns["Ide"].Visible = false;
            dgvRecept.Columns["Mobile"].Visible = false;
            dgvRecept.Columns["sysno"].Visible = false;
            dgvRecept.Columns["bankid"].Visible = false;
            panelDgv.Visible = false;
            panelHead.Visible = true;
            panelTop.Visible = true;

            dgvRecept.Columns["DateString"].Width = 70;
            dgvRecept.Columns["SystemNo"].Width = 85;
            dgvRecept.Columns["VoucherNo"].Width = 65;
            dgvRecept.Columns["SalesMan"].Width = 100;
            dgvRecept.Columns["Name"].Width = 200;
            dgvRecept.Columns["Town"].Width = 180;
            dgvRecept.Columns["Discount"].Width = 60;
            dgvRecept.Columns["Discount"].HeaderText = "Disc %";
            dgvRecept.Columns["Amount"].Width = 70;
            dgvRecept.Columns["Type"].Visible = false;
            dgvRecept.Columns["Remarks"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            IdeGlobal = "0";
        }

    }
}
