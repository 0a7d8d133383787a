/*
 * Looks up and edits the branch's card members, lets the user pick and reload past bills with a
 * per-user edit lock, autocompletes doctor names, and resets the sale grid's column setup. Card
 * rows from CardMast for the current branch are loaded into DtCardMembers and dvCadMemb. The
 * search box's TextChanged binds them to dgvMemb, and its Enter key calls CadMembInfo to fill the
 * member fields or prepare a new card. Entering a DGV_Find row copies the bill header, loads its
 * lines, sets PmtTyp and runs UserSecurity to enable or disable editing. The member export queries
 * on a worker thread while a modal progress form runs, then uses Invoke to close the form and show
 * the preview on the UI thread.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Data.SQLite;
using System.Threading;
using DevComponents.DotNetBar;
using MySql.Data.MySqlClient;
using Excel = Microsoft.Office.Interop.Excel;
using DevComponents.DotNetBar.Controls;
using JioMoneyWinSDK;


namespace Fenlevio.Entry
{
    public partial class PhPosChallan : Form
    {

        #region CadMembers

        /// <summary>
        /// Reloads every card of the branch, filters it by prefix on card number, name or mobile,
        /// and copies the first match into the member fields. With no match it clears the fields
        /// and puts the search text in as the new card number. If the branch has no cards at all,
        /// the outer check fails and nothing is changed.
        /// </summary>
        private void CadMembInfo()
        {
            DtCardMembers = new DataTable();
            SqlDataAdapter sda = new SqlDataAdapter("select CadId,CadNo,CadName,CadAdd1,CadAdd2,CadTown,CadMob,convert(varchar(10),CadMrgAnv,102) as CadMrgAnv,convert(varchar(10),CadIssueDt,102) as CadIssueDt,round(CadAmt,2) as CadAmt,round(CadDisc,2) as CadDisc,round(CadDiscAmt,2) as CadDiscAmt from CardMast where Brnid = @brnid ", GlobalClassSqlSev.Sqlcon);
            sda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            sda.Fill(DtCardMembers);
            dvCadMemb = new DataView(DtCardMembers);

            if (dvCadMemb.Count > 0)
            {
                // Card number and name are matched against the trimmed text, but mobile uses the
                // text as typed. So "98 " can still match a name starting "98" but no mobile
                // number.
                dvCadMemb.RowFilter = "CadNo like '" + GlobalClass.EscapeFilterValue(txtCardNoSrch.Text.Trim()) + "%' or CadName like '" + GlobalClass.EscapeFilterValue(txtCardNoSrch.Text.Trim()) + "%' or Cadmob like '" + GlobalClass.EscapeFilterValue(txtCardNoSrch.Text) + "%' ";

                // The table stays empty when the search box is empty, even though LIKE '%' would
                // match every row. Empty input therefore takes the else branch and starts a new
                // card rather than loading the first member.
                DataTable dtCadMembers = new DataTable();
                if (txtCardNoSrch.Text != "")
                {
                    dtCadMembers = dvCadMemb.ToTable();
                }

                if (dtCadMembers.Rows.Count > 0)
                {
                    GlobalCadMembId = dtCadMembers.Rows[0]["CadId"].ToString();
                    txtMembCadNo.Text = dtCadMembers.Rows[0]["CadNo"].ToString();
                    txtCadName.Text = dtCadMembers.Rows[0]["CadName"].ToString();
                    txtCadAdd.Text = dtCadMembers.Rows[0]["CadAdd1"].ToString();
                    txtCadAdd1.Text = dtCadMembers.Rows[0]["CadAdd2"].ToString();
                    txtCadTown.Text = dtCadMembers.Rows[0]["CadTown"].ToString();
                    txtCadMob.Text = dtCadMembers.Rows[0]["CadMob"].ToString();
                    txtCadDate.Text = dtCadMembers.Rows[0]["CadMrgAnv"].ToString();
                    txtCadIssueDate.Text = dtCadMembers.Rows[0]["CadIssueDt"].ToString();
                    txtCadAmt.Text = dtCadMembers.Rows[0]["CadAmt"].ToString();
                    txtDisc.Text = dtCadMembers.Rows[0]["CadDisc"].ToString();
                    txtCadDiscAmt.Text = dtCadMembers.Rows[0]["CadDiscAmt"].ToString();
                    txtBarcdPrd.Focus();
                    // The amounts loaded for this member are kept in CadAmtBefUpd and
                    // CadDiscAmtBefUpd. They are read back from the numeric controls' Value after
                    // the Text assignments above.
                    CadAmtBefUpd = Convert.ToDecimal(txtCadAmt.Value.ToString());
                    CadDiscAmtBefUpd = Convert.ToDecimal(txtCadDiscAmt.Value.ToString());
                }
                else
                {
                    // An id of "0" marks that no existing card member is selected.
                    GlobalCadMembId = "0";
                    GlobalCadLocId = "0";
                    txtMembCadNo.Text = txtCardNoSrch.Text;
                    txtCadName.Focus();
                    txtCadName.Text = "";
                    txtCadAdd.Text = "";
                    txtCadAdd1.Text = "";
                    txtCadTown.Text = "";
                    txtCadMob.Text = "";
                    txtCadDate.Value = DateTime.Now;
                    txtCadAmt.Value = 0;
                    txtDisc.Value = 0;
                    txtCadDiscAmt.Value = 0;
                    txtCadName.Focus();
                    CadAmtBefUpd = Convert.ToDecimal(0);
                    CadDiscAmtBefUpd = Convert.ToDecimal(0);
                }
            }
        }

        private void txtCardNoSrch_TextChanged(object sender, EventArgs e)
        {

            // Each keystroke queries the database again and replaces DtCardMembers and dvCadMemb.
            // CadMembInfo and the KeyPress handler later rebuild or read this same shared view.
            DtCardMembers = new DataTable();
            SqlDataAdapter sda = new SqlDataAdapter("select CadId,CadNo,CadName,CadAdd1,CadAdd2,CadTown,CadMob,convert(varchar(10),CadMrgAnv,102) as CadMrgAnv,convert(varchar(10),CadIssueDt,102) as CadIssueDt,round(CadAmt,2) as CadAmt,round(CadDisc,2) as CadDisc,round(CadDiscAmt,2) as CadDiscAmt from CardMast where Brnid = @brnid ", GlobalClassSqlSev.Sqlcon);
            sda.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            sda.Fill(DtCardMembers);
            dvCadMemb = new DataView(DtCardMembers);
            dvCadMemb.RowFilter = "CadNo like '" + GlobalClass.EscapeFilterValue(txtCardNoSrch.Text) + "%' or CadName like '" + GlobalClass.EscapeFilterValue(txtCardNoSrch.Text) + "%' or Cadmob like '" + GlobalClass.EscapeFilterValue(txtCardNoSrch.Text) + "%'";
            dgvMemb.DataSource = dvCadMemb;
            // Clearing the search also drops any member and location chosen earlier.
            if (txtCardNoSrch.Text == "")
            {
                GlobalCadMembId = "0";
                GlobalCadLocId = "0";
            }
        }

        private void txtCardNoSrch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // LockCharacter runs before the Enter check, so it sees every key first.
            GlobalClass.LockCharacter(e);
            if (e.KeyChar == 13)
            {
                CadMembInfo();
                // dvCadMemb is the view CadMembInfo just rebuilt and filtered, so a zero count
                // means no card matched. It also covers a branch with no cards, where CadMembInfo
                // changed nothing, so the typed number is still carried into the new-card fields.
                if (dvCadMemb.Count == 0)
                {
                    txtMembCadNo.Text = txtCardNoSrch.Text;
                    txtCadName.Focus();
                }
            }
        }

        private void exportCardMembersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The worker starts before ShowDialog blocks this thread. The worker's Invoke calls
            // run through the dialog's message loop, and closing the progress form through
            // ProgFrmClose lets ShowDialog return.
            Thread t1 = new Thread(new ThreadStart(PreviewCadMembs));
            t1.Start();
            prg1 = new Progress();
            prg1.ShowDialog();
        }

        private void PreviewCadMembs()
        {
            dtAllCadMemb = new DataTable();

            // Dates are formatted with SQL Server style 103 (dd/mm/yyyy) for the report, while the
            // member lookup above uses style 102 (yyyy.mm.dd).
            dtAllCadMemb = GlobalClass.QueryToDt("select CadNo,CadName,CadAdd1,CadAdd2,CadTown,CadMob,CONVERT(nvarchar(10),CadMrgAnv,103) as CadMrgAnv,CadAmt,CadDisc,CONVERT(nvarchar(10),CadIssueDt,103) as CadIssueDt,CadDiscAmt from cardmast where brnid='" + GlobalClass.GlobalBrID + "'");
            dvAllCadMemb = new DataView(dtAllCadMemb);
            // The progress form is closed in every case. The preview is only opened when the
            // branch has at least one card. Both go through Invoke because form controls may only
            // be touched on the UI thread.
            this.Invoke(new MyDelegate(ProgFrmClose));
            if (dtAllCadMemb.Rows.Count > 0)
            {
                this.Invoke(new MyDelegate(PosCardMembPreview));
            }
        }

        private void PosCardMembPreview()
        {
            GlobalClass.PrintPreview(dvAllCadMemb, "PosCardMembs.rpt");
        }

        #endregion

        #region ServerCurServMessage PhsPosChallan

        private void lblInvRows_DoubleClick(object sender, EventArgs e)
        {
            // Each double-click flips the visibility of chkServer and chkMergeInv separately, so
            // they only stay in step if they started in step.
            if (!chkServer.Visible)
            {
                chkServer.Visible = true;
            }
            else
            {
                chkServer.Visible = false;
            }
            if (!chkMergeInv.Visible)
            {
                chkMergeInv.Visible = true;
            }
            else
            {
                chkMergeInv.Visible = false;
            }
        }

        #endregion

        #region PhsPosChallan

        /// <summary>
        /// Loads the selected past bill into the form. It sets flgg and ActiveRefresh, copies the
        /// header fields from the current row, reloads that bill's lines for its branch, sets the
        /// payment type and applies the edit lock for the bill's date and row.
        /// </summary>
        private void DGV_Find_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            flgg = 1;
            ActiveRefresh = true;
            if (DGV_Find.Rows.Count > 0)
            {
                InvnoGlobal = DGV_Find.CurrentRow.Cells["BillNo"].Value.ToString();
                sysnoGlobal = DGV_Find.CurrentRow.Cells["sysno"].Value.ToString();
                txtParty.Text = DGV_Find.CurrentRow.Cells["Name"].Value.ToString();
                txtBillingName.Text = DGV_Find.CurrentRow.Cells["addr2"].Value.ToString();
                txtDoctorName.Text = DGV_Find.CurrentRow.Cells["Doctor"].Value.ToString();
                txt_ContactNo.Text = DGV_Find.CurrentRow.Cells["Mobile"].Value.ToString();
                txtDiscP.Text = DGV_Find.CurrentRow.Cells["discper"].Value.ToString();
                txtDiscAmt.Text = DGV_Find.CurrentRow.Cells["transamt"].Value.ToString();
                Fn_sysid = Convert.ToInt32(DGV_Find.CurrentRow.Cells["fn_sysid"].Value);
            }
            DGV_Sale.AllowUserToAddRows = false;
            // sysno is read again from the row being entered, by e.RowIndex, so disp_Sales gets
            // that row's bill and not only what CurrentRow gave above.
            sysnoGlobal = DGV_Find.Rows[e.RowIndex].Cells["sysno"].Value.ToString();
            // When the row has no brnid, BrnidG keeps its earlier value, and the bill is loaded
            // for that branch.
            if (DGV_Find.Rows[e.RowIndex].Cells["brnid"].Value != null && DGV_Find.Rows[e.RowIndex].Cells["brnid"].Value.ToString() != "")
            {
                BrnidG = Convert.ToInt32(DGV_Find.Rows[e.RowIndex].Cells["brnid"].Value.ToString());
            }
            disp_Sales(BrnidG, sysnoGlobal);
            CheckCashCredit();

            if (DGV_Find.Rows.Count > 0)
            {
                // invdate is held as day-month-year text, so it is converted to year-month-day
                // before parsing.
                DateTime dt1 = Convert.ToDateTime(GlobalClass.DMY_To_YMD(DGV_Find.Rows[e.RowIndex].Cells["invdate"].Value.ToString()));
                UserSecurity(dt1, DateTime.Now);
            }
            Refresh1();
        }

        /// <summary>
        /// Reads novoch and nodays from usrmenu for this user, branch and the 'Invoice Entry' menu.
        /// It locks discount entry, barcode entry and panelMBT when the bill is more than nodays
        /// days old or its Row value is above novoch. Example: nodays 3 and a bill dated 5 days ago
        /// gives Days 5 &gt; 3, so the controls are disabled.
        /// </summary>
        private void UserSecurity(DateTime InvoiceDate, DateTime CurrentDate)
        {
            int MaxNoOfVoceher = 0;
            int MaxNoOfdays = 0;
            int Row = 0;
            // Fill writes into the shared GlobalDataTable.UsrMnuDt rather than a new local table.
            DataTable Dt = GlobalDataTable.UsrMnuDt;
            SqlDataAdapter SDAP = new SqlDataAdapter("select novoch,nodays from usrmenu where usrid= @usrid and brnid = @brnid and menutxt ='Invoice Entry'  and menucmnd='SaleInvClick'", GlobalClassSqlSev.Sqlcon);
            SDAP.SelectCommand.Parameters.AddWithValue("@usrid", Convert.ToString(GlobalClass.GlobalUserID));
            SDAP.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            SDAP.Fill(Dt);
            // With no matching usrmenu row both limits stay 0. Then any bill at least one full day
            // old, or with Row above 0, is locked.
            if (Dt.Rows.Count > 0)
            {
                MaxNoOfVoceher = Convert.ToInt32(Dt.Rows[0]["NoVoch"].ToString());
                MaxNoOfdays = Convert.ToInt32(Dt.Rows[0]["NoDays"].ToString());
            }
            DateTime dt1 = InvoiceDate;
            DateTime dt2 = CurrentDate;
            // TimeSpan.Days counts whole days and drops the rest, so a bill 2 days and 23 hours
            // old counts as 2.
            TimeSpan dtspn = dt2.Subtract(dt1);
            if (DGV_Find.Rows.Count > 0)
            {
                // Row comes from CurrentRow, not from the row index passed to the cell-enter
                // handler.
                Row = Convert.ToInt32(DGV_Find.CurrentRow.Cells["Row"].Value);
            }
            if (dtspn.Days > MaxNoOfdays || Row > MaxNoOfVoceher)
            {
                txtDiscP.Enabled = false;
                txtDiscAmt.Enabled = false;
                txtBarcdPrd.Enabled = false;
                panelMBT.Enabled = false;
            }
            else
            {
                txtDiscP.Enabled = true;
                txtDiscAmt.Enabled = true;
                txtBarcdPrd.Enabled = true;
                panelMBT.Enabled = true;
            }
        }

        /// <summary>
        /// Maps the bill's Type text to a payment code. Any other value, or null, leaves PmtTyp as
        /// it was.
        /// </summary>
        private void CheckCashCredit()
        {
            if (DGV_Find.CurrentRow.Cells["Type"].Value != null && DGV_Find.CurrentRow.Cells["Type"].Value.ToString() == "Credit")
            {
                PmtTyp = "crdt";
            }
            else if (DGV_Find.CurrentRow.Cells["Type"].Value != null && DGV_Find.CurrentRow.Cells["Type"].Value.ToString() == "Cash")
            {
                PmtTyp = "ca";
            }
            else if (DGV_Find.CurrentRow.Cells["Type"].Value != null && DGV_Find.CurrentRow.Cells["Type"].Value.ToString() == "Card")
            {
                PmtTyp = "cd";
            }
        }

        /// <summary>
        /// The filter is applied only while the table has rows, otherwise the unfiltered view is
        /// bound. Amount is converted to text so LIKE can match digits anywhere in it, and the
        /// other columns match by prefix.
        /// </summary>
        private void txtSaleFind_TextChanged(object sender, EventArgs e)
        {
            DataView dv = new DataView(QblDs.Tables["PosBillFind"]);
            if (dv.Count > 0)
            {
                // Single quotes are doubled so the text stays inside the RowFilter string literal,
                // for example O'Neil becomes O''Neil.
                string sFind = txtSaleFind.Text.Trim().Replace("'", "''");
                dv.RowFilter = "Mobile like '" + sFind + "%' or Billno like '" + sFind + "%' or Name like '" + sFind + "%' or Doctor like '" + sFind + "%'  or Convert([amount],System.String) like '%" + sFind + "%'";
            }
            DGV_Find.DataSource = dv;
        }

        private void txt_ContactNo_Leave(object sender, System.EventArgs e)
        {
            // The trimmed mobile number is saved only when focus leaves the box.
            mobileG = txt_ContactNo.Text.Trim();
        }

        private void panelMBT_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // The panel's second back colour is the only record of the mode. LightPink means
                // "Only Save", and a right-click switches to the other mode and label.
                if (panelMBT.Style.BackColor2.Color == System.Drawing.Color.LightPink)
                {
                    panelMBT.Style.BackColor2.Color = System.Drawing.Color.FromArgb(0, 192, 192);
                    panelMBT.Text = "Save && Print F4";
                }
                else
                {
                    panelMBT.Style.BackColor2.Color = System.Drawing.Color.LightPink;
                    panelMBT.Text = "Only Save F4";
                }
            }
        }

        private void billPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Flips the global bill preview flag. The menu text then shows the new state.
            if (GlobalClass.POSBillPreview == false)
            {
                GlobalClass.POSBillPreview = true;
                billPreviewToolStripMenuItem.Text = "Bill Preview On";
            }
            else
            {
                GlobalClass.POSBillPreview = false;
                billPreviewToolStripMenuItem.Text = "Bill Preview Off";
            }
        }

        #endregion PhsPosChallan

        private void chkMergeInv_CheckValueChanged(object sender, EventArgs e)
        {
            // Each change of the merge check box runs the invoice find query again.
            FindInvDtData();
        }

        private void txtDoctorName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Navigation runs first, to the contact box when it is visible and otherwise to the
            // receive amount box, and only then does the autocomplete below see the key.
            if (txt_ContactNo.Visible)
            {
                GlobalClass.navi(e, txt_ContactNo);
            }
            else
            {
                GlobalClass.navi(e, txtReceiveAmt);
            }

            if (GlobalClass.AlowFarma)
            {
                // With AlowFarma set, '[', ']' and '%' are blocked because they have a special
                // meaning inside a DataView LIKE pattern built from gbstr.
                if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
                {
                    e.Handled = true;
                }
                else
                {
                    if (e.KeyChar != 13)
                    {
                        // gbstr keeps every typed key, backspace included. The backspace and the
                        // character before it are then cut off together: "ab" plus backspace
                        // becomes "ab\b", and Substring(0, 1) leaves "a". A lone backspace of
                        // length 1 leaves it empty.
                        gbstr += e.KeyChar;
                        if (e.KeyChar == 8)
                        {
                            gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                        }
                        // SearchText2 returns gbstr unchanged. It fills txtDoctorName with the
                        // first matching doctor's Name and puts its Docid in GlobalClass.GId.
                        gbstr = SearchText2(gbstr, dvDocts.ToTable(), "Name", "Town", txtDoctorName, dgvDocts, e, "Docid");
                    }
                    // Enter takes Docid from the first row of the doctors grid, which is the top
                    // filtered match. An empty name clears DocidGlobal.
                    if (e.KeyChar == 13)
                    {
                        if (txtDoctorName.Text == "")
                        {
                            DocidGlobal = ""; ;
                        }
                        else
                        {
                            if (dgvDocts.Rows.Count > 0)
                            {
                                DocidGlobal = dgvDocts.Rows[0].Cells["Docid"].Value.ToString();
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Builds a RowFilter from typed text. Only the first comma and the first space count.
        /// Examples: "ram" gives F1 like 'ram%'. "ram k" gives F1 like 'ram%' and F1 like '% k%'.
        /// "ram,del" gives F1 like 'ram%' and F2 like '%del%'. "ram k,del" gives F1 like 'ram%' and
        /// F1 like '% k%' and F2 like 'del%'. F2 is a contains match in one branch and a prefix
        /// match in the other.
        /// </summary>
        private string SearchText2(string gbstr, DataTable dtFetch, string F1, string F2, DevComponents.DotNetBar.Controls.TextBoxX txtName, DevComponents.DotNetBar.Controls.DataGridViewX DgvS, KeyPressEventArgs e, string ID)
        {
            // GId is cleared first, so a search with no match leaves it empty.
            GlobalClass.GId = "";
            DataView dvFetch = new DataView(dtFetch);
            String sStr = "";

            if (gbstr.IndexOf(",") != -1)
            {

                int commaPos = 0;
                commaPos = gbstr.IndexOf(",", commaPos);
                String sStr1 = "";
                String sStr2 = "";
                sStr1 = gbstr.Substring(0, commaPos);
                sStr2 = gbstr.Substring(commaPos, gbstr.Length - commaPos).Replace(",", "");

                if (sStr1.IndexOf(" ") != -1)
                {
                    int j = 0;
                    j = sStr1.IndexOf(" ", j);
                    // sStr keeps its leading space, for example " k". The second F1 condition
                    // therefore only matches that text at the start of a later word.
                    sStr = gbstr.Substring(j, gbstr.IndexOf(",") - j);
                    dvFetch.RowFilter = F1 + " like '" + sStr1.Substring(0, j).Replace("'", "''") + "%' and " + F1 + " like '%" + sStr.Replace("'", "''") + "%' and " + F2 + " like '" + sStr2.Trim().Replace("'", "''") + "%'";
                }
                else
                {
                    dvFetch.RowFilter = F1 + " like '" + sStr1.Trim().Replace("'", "''") + "%' and " + F2 + " like '%" + sStr2.Trim().Replace("'", "''") + "%'";
                }
            }
            else
            {
                if (gbstr.IndexOf(" ") != -1)
                {
                    int j = 0;
                    j = gbstr.IndexOf(" ", j);
                    sStr = gbstr.Substring(j, gbstr.Length - j);
                    dvFetch.RowFilter = F1 + " like '" + gbstr.Substring(0, j).Replace("'", "''") + "%' and " + F1 + " like '%" + sStr.Replace("'", "''") + "%'";
                }
                else
                {
                    dvFetch.RowFilter = F1 + " like '" + gbstr.Trim().Replace("'", "''") + "%'";

                    // These selection lengths are set before the text is replaced below. After a
                    // match they are set again from the new text.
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

            // With no match the key is left unhandled, so the text box adds the character itself.
            // With a match the key is suppressed, because the text is set directly from the grid's
            // first row.
            if (dvFetch.Count == 0)
            {
                e.Handled = false;
            }
            else
            {
                DgvS.DataSource = dvFetch;
                if (DgvS.Columns.Count > 0)
                {
                    DgvS.BringToFront();
                    txtName.Text = DgvS.Rows[0].Cells[F1].Value.ToString();
                    GlobalClass.GId = DgvS.Rows[0].Cells[ID].Value.ToString();
                }

                GlobalClass.SetRowIndex = 0;
                e.Handled = true;
            }

            // Selects the auto-completed tail so the next key typed replaces it. Example: gbstr
            // "ra" matching "RAMESH" gives SelectionStart 2 and SelectionLength 4, selecting
            // "MESH". With a space search the selection starts just after the first
            // case-insensitive match of sStr in the text.
            if (dvFetch.Count > 0)
            {
                if (sStr != "" && txtName.Text.Length > 0)
                {
                    txtName.SelectionStart = txtName.Text.IndexOf(sStr, StringComparison.OrdinalIgnoreCase) + sStr.Length;
                    txtName.SelectionLength = txtName.Text.Length - (txtName.Text.IndexOf(sStr, StringComparison.OrdinalIgnoreCase) + sStr.Length);
                }
                else
                {
                    if (txtName.Text.Length > 0)
                    {
                        txtName.SelectionStart = gbstr.Length;
                        txtName.SelectionLength = txtName.Text.Length - gbstr.Length;
                    }
                }
            }
            return gbstr;
        }


        private void txtBarcdPrd_Enter(object sender, EventArgs e)
        {
            // Entering the barcode box always clears it and resets BarSearch.
            txtBarcdPrd.Text = "";
            BarSearch = 0;
        }

        private void columnsSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The panel and the check list are shown and hidden together here. btnClmClose hides
            // only the panel.
            if (PanelChkLDgv.Visible)
            {
                PanelChkLDgv.Visible = false;
                chklPrdLis.Visible = false;
            }
            else
            {
                PanelChkLDgv.Visible = true;
                chklPrdLis.Visible = true;
                PanelChkLDgv.BringToFront();
            }
        }

        private void btnClmClose_Click(object sender, EventArgs e)
        {
            PanelChkLDgv.Visible = false;
        }

        /// <summary>
        /// Double-click restores the default column setup for vctype 1 of the current branch. It
        /// deletes the branch's existing rows and then inserts the defaults, each with its display
        /// name, active flag, size, order and clmlck value. The delete comes first in the same
        /// batch, so running it twice doesn't leave duplicates.
        /// </summary>
        private void panelClmSet_DoubleClick(object sender, EventArgs e)
        {
            String sqlstr1 = "delete from config where vctype=1 and brnid = @brnid;" +

                "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'ColSlNo','Sl.No',1,@brnid,'20',1,1);" +
                  "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'ColPrd','PRODUCT',1,@brnid,'100.0609',2,1);" +
                  "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'ColPacking','Pack',1,@brnid,'40',3,0);" +
                  "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'ColPrdCode','PrdCode',0,@brnid,'40',4,0);" +
                  "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'ColBarcd','BARCODE',0,@brnid,'40',5,0);" +
                  "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'ColBatchNo','BATCHNO',1,@brnid,'40',6,0);" +
                  "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'Colhsncode','HSNCode',0,@brnid,'40',7,0);" +
                  "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'ColType','Type',0,@brnid,'40',8,0);" +
                  "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'ColMark','MARK',0,@brnid,'40',9,0);" +
                  "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'ColMRP','MRP',1,@brnid,'28.16603',10,0);" +
                  "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'ColRate','RATE',0,@brnid,'28.16603',11,0);" +
                  "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'ColFree','FREE',0,@brnid,'20',12,0);" +
                  "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'ColDisc','DISC%',1,@brnid,'28.16603',13,0);" +
                  "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'ColDiscAmt','Disc.Amt',0,@brnid,'28.16603',14,0);" +
                  "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'ColTax','Tax Type',0,@brnid,'60',15,0);" +
                  "INSERT INTO config (Vctype, ColName,DisName,active, BRNID, CLMSIZE,clmord,clmlck) VALUES (1,'ColTaxamt','TaxAmt',0,@brnid,40,16,0);" +
                  "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'ColExDt','ExDt',0,@brnid,'40',17,0);" +
                  "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'PosSman','Sales Man',0,@brnid,'0',18,1);" +
                  "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'PosMark','Mark',0,@brnid,'0',19,2);" +
                  "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'PosC2cd','Cash 2 Card',0,@brnid,'0',20,1);" +
                  "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'PosCredit','Credit',1,@brnid,'0',21,1);" +
                  "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'PosPament','Pament',1,@brnid,'0',22,1);" +
                  "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'PosContact','Contact No',1,@brnid,'0',23,1);" +
                  "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'PosScheme','Scheme',1,@brnid,'0',24,1);" +
                  "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'PosItemDisc','F2 Item Disc%',1,@brnid,'0',25,1);" +
                  "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'PosChangeRate','Change Rate',1,@brnid,'0',26,1);" +
                  "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'PosF6Disc','F6 Discount',1,@brnid,'0',27,1);" +
                  "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'Doctor Name','Doctor Name',1,@brnid,'0',28,1);" +
                  "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'CustomerName','Customer Name',1,@brnid,'0',29,1);" +
                  "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'ColUnit','Unit',0,@brnid,'30',30,0);" +
                  "INSERT INTO config (Vctype, ColName,DisName,active, BRNID,clmsize,clmord,clmlck) VALUES (1,'CustomerAddr','CustomerAddr',0,@brnid,'30',31,0);";

            // Only @brnid is a parameter, and it is used by the delete and by every insert.
            SqlCommand Cmd1 = new SqlCommand(sqlstr1, GlobalClassSqlSev.Sqlcon);
            Cmd1.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));

            // Unlike SqlDataAdapter.Fill, ExecuteNonQuery does not open a closed connection, so
            // GlobalClassSqlSev.Sqlcon must already be open here.
            Cmd1.ExecuteNonQuery();
        }
    }
}
