/*
 * Lets the user pick a salesman for a challan from a prefix-filtered grid over
 * GlobalDataTable.SalesMenDt. The pick can be made by typing, by arrow or page keys, by Enter or
 * by double-click. Each pick stores the id in slmidGlobal and moves focus to the product-name cell
 * of DGVSaleInv. The same panel can add or rename a salesman in the salesman table, with the
 * button labels acting as the mode switch. The file also binds the category combo, switches
 * between cash and party-name entry, refreshes the bill number when flg is 1, splits entered
 * quantities into case and loose parts, and filters debit-note accounts. The handlers share the
 * search buffer gbstr, GlobStr, SelRowIndex, slmidGlobal, FlgSM and index1.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Fenlevio.Entry
{
    public partial class ChallanFarma : Form
    {
        /// <summary>
        /// On entering the salesman box, the bill number is refreshed only when flg is 1 and the
        /// category combo is hidden; when the combo is visible, cmbCatagory_Leave and txtcash_Enter
        /// do that instead. A fresh view of the salesmen is then bound to the grid, and the panel
        /// is put in list mode.
        /// </summary>
        private void txtSalesMan_Enter(object sender, EventArgs e)
        {
            if (flg == 1)
            {
                if (cmbCatagory.Visible == false)
                {
                    txtbill.Text = FetchLBillNo();
                   
                }
            }
            PanelParty.Visible = false;
            DataView DV = new DataView(GlobalDataTable.SalesMenDt);
            try
            {
                if (txtSalesMan.Text != "")
                {
                    // Seeding gbstr with the current text lets txtSalesMan_KeyPress keep appending
                    // to what is already shown. For example, "Ra" gives the filter salesman like
                    // 'Ra%'.
                    gbstr = txtSalesMan.Text.Trim();
                    // The typed text goes into the filter with any quote doubled. Any exception it
                    // raises is swallowed by the empty catch.
                    DV.RowFilter = "salesman like '" + gbstr.Replace("'", "''") + "%'";
                }
                else
                {
                    // With an empty box the whole list is shown sorted by name; a filtered view
                    // gets no sort.
                    DV.Sort = "salesman";
                }
                DgvSalesMan.DataSource = DV;
                PanelSales.Visible = false;
                PanelSalesMan.Visible = true;
                PanelSales.BringToFront();
                DgvSalesMan.Visible = true;
                // These labels are the state that btnNewSM_Click and btnEditSM_Click test.
                // Resetting them puts both buttons back into their first-click mode.
                btnNewSM.Text = "&New SMan";
                btnEditSM.Text = "&Edit";
                btnNewSM.Enabled = true;
                btnEditSM.Enabled = true;
                GlobalClass.DgvSMCustom(DgvSalesMan, false);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Moves SelRowIndex through the salesman grid. Each move selects that row, copies its name
        /// into the text box, takes its slmid when that is not blank, and clears GlobStr.
        /// </summary>
        private void txtSalesMan_KeyDown(object sender, KeyEventArgs e)
        {
            if (DgvSalesMan.Rows.Count == 0)
                return;
            if (e.KeyCode == Keys.Up)
            {
                // Up stops at row 0 and does not wrap.
                if (SelRowIndex != 0)
                {
                    SelRowIndex--;
                }
                else
                {
                    SelRowIndex = 0;

                }
                DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Selected = true;
                DgvSalesMan.CurrentCell = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"];
                txtSalesMan.Text = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                // A blank slmid leaves slmidGlobal holding the id from the previous move.
                if (DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString() != "")
                {
                    slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString());
                }
                GlobStr = "";

            }
            else if (e.KeyCode == Keys.Down)
            {
                // Down stops at the last row. With 5 rows and SelRowIndex at 4, it stays at 4.
                if (SelRowIndex != DgvSalesMan.Rows.Count - 1)
                {
                    SelRowIndex++;
                }
                else
                {
                    SelRowIndex = DgvSalesMan.Rows.Count - 1;
                }
                DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Selected = true;
                DgvSalesMan.CurrentCell = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"];
                txtSalesMan.Text = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                if (DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString() != "")
                {
                    slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                // PageUp jumps ten rows and clamps to the top. For example, index 7 becomes -3,
                // which is then set to 0.
                SelRowIndex = SelRowIndex - 10;
                if (SelRowIndex > 0)
                { }
                else
                {
                    SelRowIndex = 0;
                }
                DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Selected = true;
                DgvSalesMan.CurrentCell = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"];
                txtSalesMan.Text = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                if (DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString() != "")
                {
                    slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                // The handler returns early when the grid has no rows, so Count - 1 is never -1
                // here. This handler has no catch.
                SelRowIndex = SelRowIndex + 10;
                // The clamp keeps the index on the last row. With 12 rows and index 5, the jump to
                // 15 is cut back to 11.
                if (SelRowIndex >= DgvSalesMan.Rows.Count)
                {
                    SelRowIndex = DgvSalesMan.Rows.Count - 1;
                }
                DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Selected = true;
                DgvSalesMan.CurrentCell = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"];
                txtSalesMan.Text = DgvSalesMan.Rows[SelRowIndex].Cells["salesman"].Value.ToString();
                if (DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString() != "")
                {
                    slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[SelRowIndex].Cells["slmid"].Value.ToString());
                }
                GlobStr = "";
            }
        }

        /// <summary>
        /// Builds the incremental search text in gbstr and hands it to GlobalClass.SearchText1,
        /// which returns the buffer to keep. Enter commits the pick instead.
        /// </summary>
        private void txtSalesMan_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (e.KeyChar != (char)(Keys.Enter))
            {
                gbstr = gbstr + e.KeyChar.ToString();
                // The backspace character is appended first, so removing two characters drops both
                // it and the last typed character. For example, "Ram" plus backspace is "Ram\b",
                // which becomes "Ra". On an empty buffer, Math.Max keeps the length at 0.
                if (e.KeyChar == 8)
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                gbstr = GlobalClass.SearchText1(gbstr, GlobalDataTable.SalesMenDt, "salesman", txtSalesMan, DgvSalesMan, e, "slmid");
                // A nonempty GlobalClass.GId after the search is taken as the matched salesman's
                // id.
                if (GlobalClass.GId != "")
                {
                    slmidGlobal = Convert.ToInt32(GlobalClass.GId);
                }
            }
            if (e.KeyChar == (char)(Keys.Enter))
            {
                if (txtSalesMan.Text != "")
                {
                    // Passing txtSalesMan as the sender makes DgvSalesMan_KeyPress prefer
                    // slmidGlobal over the grid's current row.
                    DgvSalesMan_KeyPress(sender, e);
                }
                else
                {
                    SaleInvGridFocus();
                }
                gbstr = "";
            }
        }

        private void txtSalesMan_TextChanged(object sender, EventArgs e)
        {
            // Clearing the box empties both search buffers and hides the list, so the next typing
            // starts a new search.
            if (txtSalesMan.Text == "")
            {
                GlobStr = "";
                gbstr = "";
                PanelSalesMan.Visible = false;
            }
        }

        private void txtInvDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key handling for the date box is passed to GlobalClass.navi with txtSalesMan as the
            // target.
            GlobalClass.navi(e, txtSalesMan);
        }

        /// <summary>
        /// Commits the double-clicked salesman only while the grid's current row is selected. The
        /// steps after the try run whether or not the commit succeeded, so focus always moves to
        /// the product grid.
        /// </summary>
        private void DgvSalesMan_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DgvSalesMan.CurrentRow.Selected == true)
                {
                    // A header double-click gives a RowIndex of -1. Indexing Rows with it throws,
                    // and the empty catch skips the commit.
                    int RowIndex = e.RowIndex;
                    txtSalesMan.Text = DgvSalesMan.Rows[RowIndex].Cells["salesman"].Value.ToString();
                    if (DgvSalesMan.Rows[RowIndex].Cells["slmid"].Value.ToString() != "")
                    {
                        slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[RowIndex].Cells["slmid"].Value.ToString());
                    }
                    PanelSales.Visible = false;
                    PanelSalesMan.Visible = false;
                    if (txtSalesMan.Text != "")
                    {
                        DataRow[] foundRows;
                        // The id is looked up again in SalesMenDt, and the name is taken from that
                        // row. If no row matches, foundRows[0] throws and the catch skips the
                        // remaining steps.
                        foundRows = GlobalDataTable.SalesMenDt.Select("slmid = '" + slmidGlobal + "'");
                        slmidGlobal = Convert.ToInt32(foundRows[0]["slmid"].ToString());
                        txtSalesMan.Text = foundRows[0]["salesman"].ToString();
                    }
                    else
                    {
                        slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[RowIndex].Cells["slmid"].Value.ToString());
                        txtSalesMan.Text = DgvSalesMan.Rows[RowIndex].Cells["salesman"].Value.ToString();
                    }
                    txtSalesMan.SelectionStart = 0;
                    // Only the first GlobStr.Length characters are selected; after an arrow-key
                    // move GlobStr is empty, so nothing is selected.
                    txtSalesMan.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                }
            }
            catch
            {

            }
            PanelSalesMan.Visible = false;
            // Allowing added rows first makes the grid's last row the new-row placeholder. The
            // current cell is then placed on its ColPrdName column, ready for the next product.
            DGVSaleInv.AllowUserToAddRows = true;
            DGVSaleInv.Enabled = true;
            PanelStkDtlB.Visible = true;
            DGVSaleInv.Focus();
            rowindx = DGVSaleInv.Rows.Count - 1;
            colindx = DGVSaleInv.Columns["ColPrdName"].Index;
            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
            gbstr = "";
            SelRowIndex = 0;
        }

        /// <summary>
        /// Commits on Enter (character 13), whether the key came from the grid or was forwarded
        /// from txtSalesMan_KeyPress. Like the double-click, it acts only when the current row is
        /// selected.
        /// </summary>
        private void DgvSalesMan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                try
                {
                    if (DgvSalesMan.CurrentRow.Selected == true)
                    {
                        DataRow[] foundRows;
                        int RowIndex = DgvSalesMan.CurrentRow.Index;
                        // When Enter comes from the text box, a nonzero slmidGlobal, set by arrow
                        // keys or typed search, takes precedence over the grid's current row.
                        if (slmidGlobal != 0 && sender != DgvSalesMan)
                        {
                            foundRows = GlobalDataTable.SalesMenDt.Select("slmid = '" + slmidGlobal + "'");
                            slmidGlobal = Convert.ToInt32(foundRows[0]["slmid"].ToString());
                            txtSalesMan.Text = foundRows[0]["salesman"].ToString();
                        }
                        else
                        {
                            // When Enter is pressed on the grid itself, or no id is held yet, the
                            // grid's current row decides the salesman.
                            slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[RowIndex].Cells["slmid"].Value.ToString());
                            txtSalesMan.Text = DgvSalesMan.Rows[RowIndex].Cells["salesman"].Value.ToString();
                        }
                        txtSalesMan.SelectionStart = 0;
                        txtSalesMan.SelectionLength = GlobStr.Length;
                        PanelSalesMan.Visible = false;
                        DGVSaleInv.AllowUserToAddRows = true;
                        DGVSaleInv.Enabled = true;
                        PanelStkDtlB.Visible = true;
                        DGVSaleInv.Focus();
                        rowindx = DGVSaleInv.Rows.Count - 1;
                        colindx = DGVSaleInv.Columns["ColPrdName"].Index;
                        DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                        gbstr = "";
                        SelRowIndex = 0;
                    }
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Works in two modes, chosen by the button's label. The first click, when a name is shown,
        /// sets FlgSM to 0 for update. It loads the selected row's id and name into the edit box
        /// and fills the panel with the edit form. The second click saves the change.
        /// </summary>
        private void btnEditSM_Click(object sender, EventArgs e)
        {
            if (btnEditSM.Text == "&Edit" && txtSalesMan.Text != "")
            {
                FlgSM = 0;
                if (DgvSalesMan.CurrentRow.Selected == true)
                {
                    index1 = DgvSalesMan.CurrentRow.Index;
                    // index1 keeps the edited row's index for the later save click.
                    slmidGlobal = Convert.ToInt32(DgvSalesMan.Rows[index1].Cells["slmid"].Value.ToString());
                    DataRow[] foundRows;
                    foundRows = GlobalDataTable.SalesMenDt.Select("slmid = '" + slmidGlobal + "'");
                    txtSaleMName.Text = foundRows[0]["salesman"].ToString();
                }
                PanelSales.Visible = true;
                PanelSalesMan.Visible = true;
                DgvSalesMan.Visible = false;
                PanelSales.Dock = DockStyle.Fill;
                PanelSales.BringToFront();
                btnEditSM.Text = "Save&Exit";
                btnNewSM.Enabled = false;
                txtSaleMName.Focus();
            }
            else
            {
                // A blank name makes SaveSalesMan warn and return, and the early return here keeps
                // the panel in edit mode so the user can type a name.
                SaveSalesMan(index1);
                if (txtSaleMName.Text == "")
                    return;
                btnEditSM.Text = "&Edit";
                PanelSales.Visible = false;
                PanelSalesMan.Visible = false;
                DgvSalesMan.Visible = false;
                btnNewSM.Enabled = true;
            }
        }

        /// <summary>
        /// On the first click, ClearSalesMan sets FlgSM to 1, so the following save inserts. Edit
        /// is disabled meanwhile, so the two modes cannot mix.
        /// </summary>
        private void btnNewSM_Click(object sender, EventArgs e)
        {
            if (btnNewSM.Text == "&New SMan")
            {
                PanelSales.Visible = true;
                PanelSalesMan.Visible = true;
                DgvSalesMan.Visible = false;
                PanelSales.Dock = DockStyle.Fill;
                PanelSales.BringToFront();
                btnNewSM.Text = "Save&Exit";
                ClearSalesMan();
                btnEditSM.Enabled = false;
            }
            else
            {
                SaveSalesMan(0);
                if (txtSaleMName.Text == "")
                    return;
                btnNewSM.Text = "&New SMan";
                // FlgSM goes back to 0 after a successful insert, so a later save without
                // ClearSalesMan would update.
                FlgSM = 0;
                PanelSales.Visible = false;
                PanelSalesMan.Visible = false;
                DgvSalesMan.Visible = false;
                btnEditSM.Enabled = true;
            }
        }

        /// <summary>
        /// Rebinds the full, name-sorted list and returns both buttons to their first-click labels.
        /// ClearSalesMan also resets the id to 0 and FlgSM to 1.
        /// </summary>
        private void btnCancelSM_Click(object sender, EventArgs e)
        {
            DataView DV = new DataView(GlobalDataTable.SalesMenDt);
            DV.Sort = "SalesMan";
            DgvSalesMan.DataSource = DV;
            PanelSales.Visible = false;
            DgvSalesMan.Visible = true;
            btnNewSM.Text = "&New SMan";
            btnEditSM.Text = "&Edit";
            btnNewSM.Enabled = true;
            btnEditSM.Enabled = true;
            ClearSalesMan();
            txtSalesMan.Focus();
            PanelSalesMan.Visible = false;
        }

        /// <summary>
        /// FlgSM set to 1 makes the next SaveSalesMan insert, and slmidGlobal at 0 drops any
        /// earlier pick.
        /// </summary>
        private void ClearSalesMan()
        {
            txtSaleMName.Text = "";
            this.slmidGlobal = 0;
            FlgSM = 1;
        }

        /// <summary>
        /// Writes the name from txtSaleMName for the current branch. It inserts when FlgSM is 1 and
        /// updates slmidGlobal's row when FlgSM is 0. It then reloads the salesman list and commits
        /// the saved salesman as the pick, the same way an Enter commit does.
        /// </summary>
        private void SaveSalesMan(int index)
        {
            string SalesMName = txtSaleMName.Text.ToString();

            // A blank name stops here, before any database call, and leaves the edit panel open.
            if (SalesMName == "")
            {
                MessageBox.Show("SalesMan Name Should Not Be Blank.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtSaleMName.Focus();
                return;
            }
            string chk = "";
            if (FlgSM == 1)
            {
                chk = "'" + SalesMName + "','" +GlobalClass.GlobalBrID+"',"+ 1;
            }
            if (FlgSM == 0)
            {
                chk = "show='1'";
            }
            // A new salesman is inserted and becomes the one picked; an edit renames the one picked.
            SqlCommand cmd = new SqlCommand(FlgSM == 1 ? "insert into salesman (salesman ,brnid,show) values (@salesman,@brnid,1); select cast(scope_identity() as int)" : "update salesman set salesman=@salesman,show=1 where brnid=@brnid and slmid=@slmid", GlobalClassSqlSev.Sqlcon);
            // The name is sent as a parameter rather than joined into the SQL text. ExecuteScalar
            // needs GlobalClassSqlSev.Sqlcon to be open already; this method does not open it.
            cmd.Parameters.AddWithValue("@salesman", SalesMName);
            cmd.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            cmd.Parameters.AddWithValue("@slmid", slmidGlobal);
            object newId = cmd.ExecuteScalar();
            // Only the insert returns a value (the new identity), so only the insert path converts
            // it. The update keeps slmidGlobal as it was.
            if (FlgSM == 1) { slmidGlobal = Convert.ToInt32(newId); }
            GlobalClass.FetchSalesMen();
            // A nonempty GlobalClass.GId left after the reload replaces the id and is then
            // cleared, so a later search does not reuse it.
            if (GlobalClass.GId != "")
            {
                this.slmidGlobal = Convert.ToInt32(GlobalClass.GId);
                GlobalClass.GId = "";
            }
            GlobalClass.DgvSMCustom(DgvSalesMan, false);
            DataRow[] foundRows;
            // This looks up slmidGlobal in SalesMenDt. If none matches, the id and text box are
            // left as they are.
            foundRows = GlobalDataTable.SalesMenDt.Select("slmid = '" + slmidGlobal + "'");
            if (foundRows.Length > 0)
            {
                slmidGlobal = Convert.ToInt32(foundRows[0]["slmid"].ToString());
                txtSalesMan.Text = foundRows[0]["SalesMan"].ToString();
            }
            txtSalesMan.SelectionStart = 0;
            txtSalesMan.SelectionLength = GlobStr.Length;
            PanelSalesMan.Visible = false;
            DGVSaleInv.AllowUserToAddRows = true;
            DGVSaleInv.Enabled = true;
            PanelStkDtlB.Visible = true;
            DGVSaleInv.Focus();
            rowindx = DGVSaleInv.Rows.Count - 1;
            colindx = DGVSaleInv.Columns["ColPrdName"].Index;
            DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
            gbstr = "";
            SelRowIndex = 0;
        }

        private void cmbcrd_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebinds the category list on each entry to manufacturers of the current branch with
        /// CmpType 2, sorted by name. Its values are Mfgid and its text is MfgName.
        /// </summary>
        private void cmbCatagory_Enter(object sender, EventArgs e)
        {
            DataView DV = new DataView(GlobalDataTable.Manufacture);
            DV.RowFilter = "BRNID='" + GlobalClass.GlobalBrID + "'";
            
            // This replaces the branch filter set just above with one that keeps the branch and
            // adds CmpType=2.
            DV.RowFilter = "BRNID='" + GlobalClass.GlobalBrID + "' and CmpType=2";
            
            DV.Sort = "MfgName";
            // Setting DataSource can raise SelectedIndexChanged, which copies the selected value
            // into mfridGlobal.
            cmbCatagory.DataSource = DV;
            cmbCatagory.ValueMember = "Mfgid";
            cmbCatagory.DisplayMember = "MfgName";

        }

        /// <summary>
        /// Party mode shows the party-name box and hides the cash box and panelTLN.
        /// </summary>
        public void ShowPart()
        {
            txtPartyName.Visible = true;
            panelTLN.Visible = false;
            txtcash.Visible = false;
        }

        /// <summary>
        /// Cash mode shows the cash box and panelTLN and hides both the party-name box and its list
        /// panel.
        /// </summary>
        public void ShowCAsh()
        {
            txtcash.Visible = true;
            panelTLN.Visible = true;
            txtPartyName.Visible = false;
            PanelParty.Visible = false;
        }

        /// <summary>
        /// Chooses the next field from the combo's key. When cmbcrd is at index 1, the
        /// CompSet/CashParty setting decides: 1 selects party entry, and anything else selects
        /// cash. "2" is passed as the default. Any other cmbcrd index always goes to party entry.
        /// </summary>
        private void cmbCatagory_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (cmbcrd.SelectedIndex == 1)
            {
                if (Convert.ToInt32(GlobalClass.GetSetting("CompSet", "CashParty", "2")) == 1)
                {
                    ShowPart();
                    GlobalClass.navi(e, txtPartyName);
                }
                else
                {
                    ShowCAsh();
                    GlobalClass.navi(e, txtcash);
                }
            }
            else
            {
                ShowPart();
                GlobalClass.navi(e, txtPartyName);
            }
        }

        /// <summary>
        /// Refreshes the bill number on leaving the category combo when flg is 1. Any exception
        /// from FetchLBillNo is ignored.
        /// </summary>
        private void cmbCatagory_Leave(object sender, EventArgs e)
        {
            try
            {
                if (flg == 1)
                {
                    if (cmbCatagory.Visible == true)
                    {
                         txtbill.Text = FetchLBillNo();
                    }
                }
            }
            catch
            { }
        }

        private void CmbMFName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, CmbGrpName);
        }

        private void CmbMFName_KeyUp(object sender, KeyEventArgs e)
        {
            // Modifiers must equal Control exactly, so Ctrl+N opens the add-company handler and
            // Ctrl+Shift+N does not.
            if (e.Modifiers == Keys.Control && (char)e.KeyValue == 'N')
            {
                btnAddCompany_Click(sender, e);
            }
        }

        private void cmbCatagory_SelectedIndexChanged(object sender, EventArgs e)
        {
            mfridGlobal = cmbCatagory.SelectedValue.ToString();
        }

        /// <summary>
        /// Repeats the bill-number refresh of cmbCatagory_Leave, then sends focus to the party or
        /// cash box by the same rule as cmbCatagory_KeyPress. In party mode txtcash is hidden, so
        /// focus moves on to txtPartyName.
        /// </summary>
        private void txtcash_Enter(object sender, EventArgs e)
        {
            if (flg == 1)
            {
                if (cmbCatagory.Visible == true)
                {
                    txtbill.Text = FetchLBillNo();
                        
                } 
            }
            if (cmbcrd.SelectedIndex == 1)
            {
                if (Convert.ToInt32(GlobalClass.GetSetting("CompSet", "CashParty", "2")) == 1)
                {
                    ShowPart();
                    txtPartyName.Focus();
                }
                else
                {
                    ShowCAsh();
                    txtcash.Focus();
                }
            }
            else
            {
                ShowPart();
                txtPartyName.Focus();
            }
        }

        /// <summary>
        /// Runs only for the ColQnty and ColFree cells. Their decimal part is treated as loose
        /// units: the fraction times GlobalClass.DecDvdr. When that reaches the row's unit size,
        /// the loose part is capped at one less than the unit.
        /// </summary>
        private void DGVSaleInv_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            GlobalClass.ReplCharGrid(DGVSaleInv);
            if (DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColQnty"] || DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColFree"])
            {
                // Unit and box default to 1 and the others to 0, so a zero or empty cell keeps the
                // default.
                double UnitValue = 1, CaseValue = 0, BoxValue = 1, LooseValue = 0, DecRate = 0;
                decimal qty = 0;
                if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColUnit"].Value) != 0)
                {
                    UnitValue = Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColUnit"].Value);
                }
                if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColCase"].Value) != 0)
                {
                    CaseValue = Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColCase"].Value);
                }
                if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColBox"].Value) != 0)
                {
                    BoxValue = Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColBox"].Value);
                }
                if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value) != 0)
                {
                    DecRate = Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColRate"].Value);
                }
                if (DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColQnty"])
                {
                    // An empty or zero entry leaves qty and the loose part at 0, so ColCase and
                    // ColLoose both become 0.
                    if (Convert.ToString(e.FormattedValue) != "" && Convert.ToDouble(e.FormattedValue) != 0)
                    {
                        qty = Convert.ToDecimal(e.FormattedValue);
                        LooseValue = Convert.ToDouble((qty - decimal.Truncate(qty)) * GlobalClass.DecDvdr);
                    }
                    // For example, with DecDvdr at 100 and ColUnit at 10, entering 3.15 gives a
                    // loose part of 15, which is 10 or more. ColQnty becomes 3.15 - 0.15 + 0.09 =
                    // 3.09, the loose part becomes 9 and ColCase becomes 3.
                    if (LooseValue >= UnitValue)
                    {
                        if (UnitValue > 1)
                        {
                            DGVSaleInv.CurrentRow.Cells["ColQnty"].Value = Convert.ToDouble(qty) - (LooseValue / Convert.ToDouble(GlobalClass.DecDvdr)) + ((UnitValue - 1) / Convert.ToDouble(GlobalClass.DecDvdr));
                            LooseValue = UnitValue - 1;
                            CaseValue = Convert.ToDouble(qty);
                        }
                        else
                        {
                            // With a unit of 1, any fraction counts as a full unit and is removed.
                            // With DecDvdr at 100, 3.15 becomes 3.
                            DGVSaleInv.CurrentRow.Cells["ColQnty"].Value = Convert.ToDouble(qty) - (LooseValue / Convert.ToDouble(GlobalClass.DecDvdr));
                        }
                    }
                    DGVSaleInv.CurrentRow.Cells["ColCase"].Value = decimal.Truncate(qty);
                    DGVSaleInv.CurrentRow.Cells["ColLoose"].Value = LooseValue;
                    // Tax is recalculated only while BeginEdit is true.
                    if (BeginEdit == true)
                    {
                        TaxCalculation(DGVSaleInv.CurrentRow.Index);
                    }
                }
                // Free quantity follows the same case and loose split as ColQnty; ColCase and
                // ColLoose stay the sold quantity's.
                if (DGVSaleInv.CurrentCell == DGVSaleInv.CurrentRow.Cells["ColFree"])
                {
                    if (Convert.ToDouble(DGVSaleInv.CurrentRow.Cells["ColFree"].Value) != 0)
                    {
                        qty = Convert.ToDecimal(DGVSaleInv.CurrentRow.Cells["ColFree"].Value);
                        LooseValue = Convert.ToDouble((qty - decimal.Truncate(qty)) * GlobalClass.DecDvdr);
                    }
                    if (LooseValue >= UnitValue)
                    {
                        if (UnitValue > 1)
                        {
                            DGVSaleInv.CurrentRow.Cells["ColFree"].Value = Convert.ToDouble(qty) - (LooseValue / Convert.ToDouble(GlobalClass.DecDvdr)) + ((UnitValue - 1) / Convert.ToDouble(GlobalClass.DecDvdr));
                            LooseValue = UnitValue - 1;
                            CaseValue = Convert.ToDouble(qty);
                        }
                        else
                        {
                            DGVSaleInv.CurrentRow.Cells["ColFree"].Value = Convert.ToDouble(qty) - (LooseValue / Convert.ToDouble(GlobalClass.DecDvdr));
                        }
                    }
                    if (BeginEdit == true)
                    {
                        TaxCalculation(DGVSaleInv.CurrentRow.Index);
                    }
                }
            }


        }

        /// <summary>
        /// Stores the cash/credit choice as its index plus one, so index 0 is saved as "1".
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GlobalClass.SaveSetting("CompSet", "SaleCashCredit", (cmbcrd.SelectedIndex + 1).ToString());
        }

        /// <summary>
        /// Accepts only backspace, digits and '/'. Setting Handled to true drops every other key,
        /// including Enter and '-'.
        /// </summary>
        public void OnlyNumKeypress( object sender,KeyPressEventArgs e)
        {
            string s = "\b0123456789/";
            e.Handled = !s.Contains(e.KeyChar.ToString());
        }

        private void btnFind_MouseDown(object sender, MouseEventArgs e)
        {
            // A right-click toggles btnFind's checked state; other buttons are not handled here.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (!btnFind.Checked)
                {
                    btnFind.Checked = true;
                }
                else
                {
                    btnFind.Checked = false;
                }
            }
        }

        /// <summary>
        /// Binds the debit-note account grid to FnameAll on entry, limited to the current branch.
        /// When the box has text, the accounts are also filtered by that prefix, and gbstr is
        /// seeded with it.
        /// </summary>
        private void txtDrNote_Enter(object sender, EventArgs e)
        {
            DataView DV = new DataView(GlobalDataTable.FnameAll);
            try
            {
                if (txtDrNote.Text != "")
                {
                    gbstr = txtDrNote.Text.Trim();
                    // Accounts of actype 7 and those of other branches are excluded. The grid is
                    // rebound with the filtered view whether or not there is text.
                    DV.RowFilter = "fname like '" + gbstr.Replace("'", "''") + "%' and actype <> 7 and brnid='"+GlobalClass.GlobalBrID+"'";
                    DgvDrNote.DataSource = DV;
                }
                else
                {
                    gbstr = "";
                    DV.RowFilter = "actype <> 7 and brnid='" + GlobalClass.GlobalBrID + "'";
                    DgvDrNote.DataSource = DV;
                }
            }
            catch
            {
            }
        }

    }
}
