/*
 * Supports a purchase-return form in several ways: inserting blank rows and searching the product
 * grid, picking or maintaining a manufacturer, and applying a tax choice to the current grid row.
 * The manufacturer code works on dtLoginCompMfg, a cached table filled from MfgMast by
 * LoginCompMfg, and later methods filter, bind and patch that table instead of querying again.
 * Typed search text builds up in gbstr, and arrow keys, Enter and double-click settle the chosen
 * id in mfgid. The New and Edit buttons switch between opening the entry panel and saving by
 * comparing their captions, and FlgMfg tells GlobalClass.SaveDataMCompany which kind of save it
 * is. The tax panel writes the tax into the grid row and, if the user agrees, runs a batch of SQL
 * updates to stock and transaction rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Fenlevio.Entry
{
    public partial class PurchaseRtn : Form
    {
        /// <summary>
        /// Inserts an empty row at the current row's index, which pushes the current row down by
        /// one. It then moves the current cell to the product-name cell of the row just above the
        /// current row and sets RowInsert. An empty grid does nothing.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            if (DGV_Purchase.Rows.Count > 0)
            {
                DataGridViewRow row = new DataGridViewRow();
                DGV_Purchase.Rows.Insert(DGV_Purchase.CurrentRow.Index, row);
                DGV_Purchase.CurrentCell = (DGV_Purchase.Rows[(DGV_Purchase.CurrentRow.Index - 1)].Cells["ColumnPrdName"]);
                RowInsert = true;

            }
        }

        private void txtPrdSrchFGrid_ButtonCustomClick(object sender, EventArgs e)
        {
            // The search text box and the grid are both passed to GlobalClass.search, which does
            // the lookup. The click handler here and the Enter key in the next handler share this
            // call.
            GlobalClass.search(txtPrdSrchFGrid, DGV_Purchase);
        }

        private void txtPrdSrchFGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                GlobalClass.search(txtPrdSrchFGrid, DGV_Purchase);
            }
        }

        #region Manufacturer
        /// <summary>
        /// Prepares the entry panel for a new manufacturer. It clears the typed search and the name
        /// box, sets mfgid to 0 and sets FlgMfg to 1, the value that btnNewMfg passes to
        /// SaveDataMCompany on its save click.
        /// </summary>
        private void ClearMfg()
        {
            gbstr = "";
            txtMfgName1.Text = "";
            mfgid = 0;
            FlgMfg = 1;
        }
        /// <summary>
        /// Shows the manufacturer list in browse mode. It builds a view of this branch's rows
        /// sorted by name, hides every column except the name and puts both buttons back to their
        /// New and Edit captions.
        /// </summary>
        public void showMfgPanel()
        {
            DataView dv = new DataView();
            DataView view = new DataView(dtLoginCompMfg);
            view.RowFilter = "BRNID = '" + GlobalClass.GlobalBrID + "'";
            DataTable dt = view.ToTable();
            dv = new DataView(dt);
            if (dv.Count > 0)
            { dv.Sort = "MfgName asc"; }
            // Rebinds only when gbstr equals GlobStr. txtMfgName_TextChanged clears both before it
            // calls this method, so emptying the name box always brings back the full sorted list.
            if (gbstr == GlobStr)
            { DgvMfg.DataSource = dv; }
            // Columns exist only after a source has been bound, so the hiding is skipped on a grid
            // that has never been bound.
            if (DgvMfg.Columns.Count > 0)
            {
                DgvMfg.Columns["mfgid"].Visible = false;
                DgvMfg.Columns["divId"].Visible = false;
                DgvMfg.Columns["BRNID"].Visible = false;
                DgvMfg.Columns["CmpType"].Visible = false;
                DgvMfg.Columns["CompMess"].Visible = false;
                DgvMfg.Columns["BillDes"].Visible = false;
                DgvMfg.Columns["RICNT"].Visible = false;
                DgvMfg.Columns["TICNT"].Visible = false;
                DgvMfg.Columns["SICNT"].Visible = false;
                DgvMfg.Columns["RTCNT"].Visible = false;
                DgvMfg.Columns["shid"].Visible = false;
                DgvMfg.Columns["Show"].Visible = false;
                DgvMfg.Columns["disper"].Visible = false;
                DgvMfg.AllowUserToAddRows = false;
            }
            PanelMfg.Visible = false;
            PanelManufacture.Visible = true;
            DgvMfg.Visible = true;
            btnNewMfg.Text = "&New Mfg";
            btnEditMfg.Text = "&Edit";
            btnNewMfg.Enabled = true;
            btnEditMfg.Enabled = true;
            PanelManufacture.BringToFront();
        }
        /// <summary>
        /// Loads this branch's manufacturers from MfgMast into dtLoginCompMfg, the table that every
        /// other manufacturer method filters. It binds either a prefix-filtered view or a
        /// name-sorted view, depending on whether a name is already typed.
        /// </summary>
        private void LoginCompMfg()
        {
            SqlDataAdapter dalogmfg = new SqlDataAdapter("select MfgId,divId,BRNID,MfgName,CmpType,CompMess,BillDes,RICNT,TICNT,SICNT,RTCNT,shid,Show,disper from MfgMast where Brnid = @brnid  order by MfgName", GlobalClassSqlSev.Sqlcon);
            dalogmfg.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
            dalogmfg.Fill(dtLoginCompMfg);
            DataView dv = new DataView(dtLoginCompMfg);
            // Single quotes are doubled so that a name such as O'Neil stays a valid LIKE literal
            // in the RowFilter expression. The trailing % turns the filter into a prefix match.
            if (txtMfgName.Text != "")
            { gbstr = txtMfgName.Text.Trim(); dv.RowFilter = "MfgName like '" + gbstr.Replace("'", "''") + "%'"; }
            else
            {
                if (dv.Count > 0)
                { dv.Sort = "MfgName"; }
            }
            DgvMfg.DataSource = dv;
        }
        /// <summary>
        /// Does the same filtering as LoginCompMfg but reads the cached table, limited to the
        /// current branch, without going back to the database.
        /// </summary>
        private void txtMfgName_Enter(object sender, EventArgs e)
        {
            DataView dv = new DataView(dtLoginCompMfg);
            DataView dview = new DataView();
            dv.RowFilter = "BRNID = '" + GlobalClass.GlobalBrID + "'";
            DataTable dt = dv.ToTable();
            dview = new DataView(dt);
            if (txtMfgName.Text != "")
            { gbstr = txtMfgName.Text.Trim(); dview.RowFilter = "MfgName like '" + gbstr.Replace("'", "''") + "%'"; }
            else
            {
                if (dview.Count > 0)
                { dview.Sort = "MfgName"; }
            }
            DgvMfg.DataSource = dview;
        }
        /// <summary>
        /// Moves the list selection by keyboard. Up and Down move one row, and PageUp and PageDown
        /// move ten rows. Each move copies the row's name into the box and its id into mfgid, then
        /// clears GlobStr. F4 reopens the list panel.
        /// </summary>
        private void txtMfgName_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown) && DgvMfg.Rows.Count == 0)
            { return; }
            if (e.KeyCode == Keys.Up)
            {
                // Up and PageUp stop at row 0, and Down and PageDown stop at the last row. With an
                // empty grid, the keys do nothing.
                if (SelRowIndex != 0)
                { SelRowIndex -= 1; }
                else
                { SelRowIndex = 0; }
                DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Selected = true;
                DgvMfg.CurrentCell = DgvMfg.Rows[SelRowIndex].Cells["MfgName"];
                txtMfgName.Text = DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Value.ToString();
                // When a row has an empty id cell, mfgid keeps the value from the earlier
                // selection.
                if (DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString() != "")
                { mfgid = Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString()); }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (SelRowIndex != DgvMfg.Rows.Count - 1)
                { SelRowIndex += 1; }
                else
                {
                    SelRowIndex = DgvMfg.Rows.Count - 1;
                }
                DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Selected = true;
                DgvMfg.CurrentCell = DgvMfg.Rows[SelRowIndex].Cells["MfgName"];
                txtMfgName.Text = DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Value.ToString();
                if (DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString() != "")
                { mfgid = Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString()); }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                // For example, PageUp from index 7 lands on 0, and PageUp from index 15 lands on
                // 5.
                if (SelRowIndex > 9)
                    SelRowIndex -= 10;
                else
                { SelRowIndex = 0; }
                DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Selected = true;
                DgvMfg.CurrentCell = DgvMfg.Rows[SelRowIndex].Cells["MfgName"];
                txtMfgName.Text = DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Value.ToString();
                if (DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString() != "")
                { mfgid = Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString()); }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                // With 25 rows and the selection at index 20, PageDown gives 30, which is clamped
                // to 24.
                SelRowIndex += 10;
                if (SelRowIndex >= DgvMfg.Rows.Count)
                { SelRowIndex = DgvMfg.Rows.Count - 1; }
                DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Selected = true;
                DgvMfg.CurrentCell = DgvMfg.Rows[SelRowIndex].Cells["MfgName"];
                txtMfgName.Text = DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Value.ToString();
                if (DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString() != "")
                { mfgid = Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString()); }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.F4)
            {
                PanelManufacture.Visible = true;
                PanelManufacture.BringToFront();
            }
        }
        /// <summary>
        /// Builds up the incremental search. Square brackets and % are refused because they are
        /// special characters in a DataView LIKE pattern. Enter hands off to DgvMfg_KeyPress, and
        /// every other key changes gbstr before the search runs.
        /// </summary>
        private void txtMfgName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            { e.Handled = true; return; }

            if (e.KeyChar != 13)
            {
                // showMfgPanel runs before the key is appended, so its gbstr test compares the
                // text as it was before this keystroke.
                showMfgPanel();
                gbstr = gbstr + e.KeyChar.ToString();
                // The backspace character has already been appended, so two characters are
                // removed: the backspace itself and the one it deletes. For example, "ab" becomes
                // "ab\b" and then "a". A lone "\b" becomes "".
                if (e.KeyChar == 8)
                {
                    if (gbstr.Length > 1)
                    { gbstr = gbstr.Substring(0, gbstr.Length - 2); }                
                    else
                    { gbstr = ""; }
                }
                // SearchText1 returns the search string to keep. When it finds a match it leaves
                // that match's id in GlobalClass.GId, which then sets mfgid.
                gbstr = GlobalClass.SearchText1(gbstr, dtLoginCompMfg, "MfgName", txtMfgName, DgvMfg, e, "mfgid");
                if (GlobalClass.GId != "")
                { mfgid = Convert.ToInt32(GlobalClass.GId); }
            }
            if(e.KeyChar== 13)
            {
                DgvMfg_KeyPress(sender, e);
                // The search is reset after Enter, so the next typed key starts a new search.
                gbstr = "";
            }
        }
        /// <summary>
        /// Clearing the name box resets both search strings and shows the full list again through
        /// showMfgPanel.
        /// </summary>
        private void txtMfgName_TextChanged(object sender, EventArgs e)
        {
            if (txtMfgName.Text == "")
            {
                GlobStr = "";
                gbstr = "";
                PanelManufacture.Visible = true;
                showMfgPanel();
            }
        }
        /// <summary>
        /// Picks a manufacturer by double-click, but only when the current row is selected. The id
        /// and name are taken from the clicked row, the list panels are hidden and focus goes to
        /// txtUBarcode. Any exception is swallowed, for example from a header double-click whose
        /// row index is -1.
        /// </summary>
        private void DgvMfg_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DgvMfg.CurrentRow.Selected)
                {
                    int rowindex = e.RowIndex;
                    PanelMfg.Visible = false;
                    PanelManufacture.Visible = false;
                    DgvMfg.Visible = false;
                    mfgid = Convert.ToInt32(DgvMfg.Rows[rowindex].Cells["mfgid"].Value.ToString());
                    txtMfgName.Text = DgvMfg.Rows[rowindex].Cells["MfgName"].Value.ToString();
                    // Selects the first GlobStr.Length characters of the chosen name. The earlier
                    // navigation clears GlobStr, and in that case nothing is selected.
                    txtMfgName.SelectionStart = 0; txtMfgName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                    txtUBarcode.Focus();
                }
            }
            catch { }
        }
        /// <summary>
        /// Confirms the manufacturer on Enter. If the name box holds text, mfgid from navigation or
        /// search is trusted and the name is reloaded from the cache. If the box is empty, the row
        /// last recorded by DgvMfg_RowLeave is used. Focus then moves on toward CmbGrpName.
        /// </summary>
        private void DgvMfg_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                try
                {
                    if (DgvMfg.CurrentRow.Selected)
                    {
                        int rowindex = rowindexMgfGrd;
                        PanelMfg.Visible = false;
                        PanelManufacture.Visible = false;
                        DgvMfg.Visible = false;
                        if (txtMfgName.Text != "")
                        {
                            DataRow[] dr1;
                            // Looking the id up in the cache makes the box show the stored name
                            // rather than a partly typed one.
                            dr1 = dtLoginCompMfg.Select("mfgid = '" + mfgid.ToString() + "'");
                            if (dr1.Length > 0)
                            {
                                mfgid = Convert.ToInt32(dr1[0]["mfgid"].ToString());
                                txtMfgName.Text = dr1[0]["MfgName"].ToString();
                            }
                        }
                        else
                        {
                            mfgid = Convert.ToInt32(DgvMfg.Rows[rowindex].Cells["mfgid"].Value.ToString());
                            txtMfgName.Text = DgvMfg.Rows[rowindex].Cells["MfgName"].Value.ToString();
                        }
                        txtMfgName.SelectionStart = 0; txtMfgName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                        // Setting SelectedIndex to 0 on an empty combo throws, and control then
                        // passes to the catch block.
                        CmbGrpName.SelectedIndex = 0;
                        GlobalClass.navi(e, CmbGrpName);
                    }
                }
                catch
                {
                    // Reached if anything above throws, for example when there is no current row.
                    // It still resolves mfgid from the cache and moves focus on, but it leaves the
                    // panels' visibility and CmbGrpName unchanged.
                    DataRow[] dr1;
                    dr1 = dtLoginCompMfg.Select("mfgid = '" + mfgid.ToString() + "'");
                    if (dr1.Length > 0)
                    {
                        mfgid = Convert.ToInt32(dr1[0]["mfgid"].ToString());
                        txtMfgName.Text = dr1[0]["MfgName"].ToString();
                    }
                    txtMfgName.SelectionStart = 0; txtMfgName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                    GlobalClass.navi(e, CmbGrpName);
                }
            }
        }
        private void DgvMfg_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Records the row being left, which DgvMfg_KeyPress uses when Enter is pressed with an
            // empty name box.
            rowindexMgfGrd = e.RowIndex;
        }
        /// <summary>
        /// Works as two steps on one button. The first click opens the entry panel at full size,
        /// clears the fields through ClearMfg and disables Edit. The second click, with the caption
        /// now Save, stores the name and restores the normal state.
        /// </summary>
        private void btnNewMfg_Click(object sender, EventArgs e)
        {
            if (btnNewMfg.Text == "&New Mfg")
            {

                PanelMfg.Visible = true;
                PanelManufacture.Visible = true;
                DgvMfg.Visible = false;
                PanelMfg.Dock = DockStyle.Fill;
                PanelMfg.BringToFront();
                btnNewMfg.Text = "&Save";
                ClearMfg();
                btnEditMfg.Enabled = false;
                txtMfgName1.Focus();
            }
            else
            {
                if (txtMfgName1.Text == "")
                { MessageBox.Show("Manufacture Name Should Not Be Blank."); txtMfgName1.Focus(); }
                else
                {
                    // FlgMfg is 1 and mfgid is "0" here, as set by ClearMfg. The value that comes
                    // back becomes the new mfgid.
                    mfgid = Convert.ToInt32(GlobalClass.SaveDataMCompany(txtMfgName1.Text.Trim(), FlgMfg, mfgid.ToString()));
                    // The saved name is read back by branch and id, so only a row that can be
                    // found is added to the cache and shown in the box.
                    SqlDataAdapter daka = new SqlDataAdapter("select mfgname from mfgmast where brnid=@brnid and mfgid=@mfgid", GlobalClassSqlSev.Sqlcon);
                    daka.SelectCommand.Parameters.AddWithValue("@brnid", "" + GlobalClass.GlobalBrID);
                    daka.SelectCommand.Parameters.AddWithValue("@mfgid", mfgid.ToString());
                    DataTable dtka = new DataTable();
                    daka.Fill(dtka);
                    if (dtka.Rows.Count > 0)
                    { txtMfgName.Text = dtka.Rows[0]["mfgname"].ToString(); AddToMfgDt(mfgid.ToString(), dtka.Rows[0]["mfgname"].ToString()); }
                    txtMfgName.SelectionStart = 0; txtMfgName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                    txtUBarcode.Focus();
                    // Resetting FlgMfg to 0 means a later save through the Edit path updates an
                    // existing manufacturer.
                    FlgMfg = 0;
                    btnNewMfg.Text = "&New Mfg";
                    PanelMfg.Visible = false;
                    PanelManufacture.Visible = false;
                    DgvMfg.Visible = false;
                    btnEditMfg.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Adds a saved manufacturer to the cache so that later filters find it without a reload.
        /// Only id, branch and name are set, and the other columns stay DBNull. Because BRNID is
        /// the current branch, showMfgPanel's branch filter includes the row.
        /// </summary>
        private void AddToMfgDt(String MfgId, String MfgName)
        {
            DataRow dr = dtLoginCompMfg.NewRow();
            dr["MfgId"] = MfgId;
            dr["BRNID"] = GlobalClass.GlobalBrID;
            dr["MfgName"] = MfgName;
            dtLoginCompMfg.Rows.Add(dr);
        }
        /// <summary>
        /// Works as two steps on one button, like btnNewMfg. The first click opens the entry panel
        /// with the selected manufacturer's name and FlgMfg set to 0. The second click saves the
        /// edited name and copies it into every cached row with that id. With the Edit caption and
        /// an empty name box, nothing happens.
        /// </summary>
        private void btnEditMfg_Click(object sender, EventArgs e)
        {
            if (btnEditMfg.Text == "&Edit" && txtMfgName.Text != "")
            {
                FlgMfg = 0;
                if (DgvMfg.CurrentRow.Selected)
                {
                    index1 = DgvMfg.CurrentRow.Index;
                    // Cells[0] is MfgId, the first column returned by the LoginCompMfg query and
                    // bound in that order.
                    mfgid = Convert.ToInt32(DgvMfg.Rows[index1].Cells[0].Value.ToString());
                    DataRow[] drtostr;
                    drtostr = dtLoginCompMfg.Select("mfgid = '" + mfgid + "'");
                    txtMfgName1.Text = drtostr[0]["mfgname"].ToString();
                }
                PanelMfg.Visible = true;
                PanelManufacture.Visible = true;
                DgvMfg.Visible = false;
                PanelMfg.Dock = DockStyle.Fill;
                PanelMfg.BringToFront();
                btnEditMfg.Text = "&Save";
                btnNewMfg.Enabled = false;
            }
            else if (btnEditMfg.Text != "&Edit")
            {
                // FlgMfg is 0 and mfgid is the id of the existing record, so SaveDataMCompany
                // receives the id to update.
                mfgid = Convert.ToInt32(GlobalClass.SaveDataMCompany(txtMfgName1.Text.Trim(), FlgMfg, mfgid.ToString()));
                foreach (DataRow drMfg in dtLoginCompMfg.Select("mfgid = '" + mfgid.ToString() + "'"))
                { drMfg["MfgName"] = txtMfgName1.Text.Trim(); }
                txtMfgName.Text = txtMfgName1.Text.Trim();
                btnEditMfg.Text = "&Edit";
                PanelMfg.Visible = false;
                PanelManufacture.Visible = false;
                DgvMfg.Visible = false;
                btnNewMfg.Enabled = true;
            }
        }
        /// <summary>
        /// Abandons a new or edit entry. It hides the panels, clears the name box and focuses it,
        /// returns both buttons to New and Edit, and runs ClearMfg so that the next save starts as
        /// a new record.
        /// </summary>
        private void btnMCancel_Click(object sender, EventArgs e)
        {
            DataView dv = new DataView(dtLoginCompMfg);

            if (dv.Count > 0)
            {
                dv.Sort = "MfgName";
            }
            if (DgvMfg.Columns.Count > 0)
            {
                DgvMfg.Columns["mfgid"].Visible = false;
                DgvMfg.Columns["divId"].Visible = false;
                DgvMfg.Columns["BRNID"].Visible = false;
                DgvMfg.Columns["CmpType"].Visible = false;
                DgvMfg.Columns["CompMess"].Visible = false;
                DgvMfg.Columns["BillDes"].Visible = false;
                DgvMfg.Columns["RICNT"].Visible = false;
                DgvMfg.Columns["TICNT"].Visible = false;
                DgvMfg.Columns["SICNT"].Visible = false;
                DgvMfg.Columns["RTCNT"].Visible = false;
                DgvMfg.Columns["shid"].Visible = false;
                DgvMfg.Columns["Show"].Visible = false;
                DgvMfg.Columns["disper"].Visible = false;
                DgvMfg.AllowUserToAddRows = false;
            }
            txtMfgName.Text = "";
            txtMfgName.Focus();
            PanelMfg.Visible = false;
            PanelManufacture.Visible = false;
            DgvMfg.Visible = true;

            btnNewMfg.Text = "&New Mfg";
            btnEditMfg.Text = "&Edit";
            btnNewMfg.Enabled = true;
            btnEditMfg.Enabled = true;
            ClearMfg();
        }
        private void txtMfgName1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key presses in the entry box go to GlobalClass.navi with the save button as the
            // target.
            GlobalClass.navi(e, btnNewMfg);
        }

        #endregion

        

        /// <summary>
        /// The button panel is disabled while the party panel is open. panelTax_VisibleChanged
        /// drives the same panel, so hiding either panel enables panelBtn again.
        /// </summary>
        private void PanelParty_VisibleChanged(object sender, EventArgs e)
        {
            if (PanelParty.Visible == true)
            {
                panelBtn.Enabled = false;
            }
            else
            {
                panelBtn.Enabled = true;
            }
        }

        /// <summary>
        /// The stock buttons stay disabled for as long as the manufacturer list or entry panel is
        /// on screen.
        /// </summary>
        private void PanelManufacture_VisibleChanged(object sender, EventArgs e)
        {
            if (PanelManufacture.Visible == true)
            {
                PanelStkButton.Enabled = false;
            }
            else
            {
                PanelStkButton.Enabled = true;
            }
        }

        /// <summary>
        /// Closes the tax panel without changing anything and returns to the quantity cell. CIndex
        /// is set to that column's index.
        /// </summary>
        private void btnPtaxCancel_Click(object sender, EventArgs e)
        {
            panelTax.Visible = false;
            DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
            CIndex = DGV_Purchase.Columns["ColumnQnty"].Index;
            DGV_Purchase.Focus();
        }

        /// <summary>
        /// Applies the tax and then opens the quantity cell for editing, clearing its ReadOnly flag
        /// first so that BeginEdit can take effect.
        /// </summary>
        private void BtnPtaxOk_Click(object sender, EventArgs e)
        {
            SaveTaxAndFormula();
            DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
            DGV_Purchase.CurrentRow.Cells["ColumnQnty"].ReadOnly = false;
            DGV_Purchase.BeginEdit(true);
            DGV_Purchase.BeginEdit(false);
        }

        /// <summary>
        /// Looks up the chosen tax in TaxDt and writes its id and trimmed description into the
        /// current row. If the user answers Yes, it also stores the stock group and selling-rate
        /// rule that belong to the product. asysrec stays "0" when the row has no ColumnId value.
        /// </summary>
        private void SaveTaxAndFormula()
        {
            DataRow[] dr = GlobalDataTable.TaxDt.Select("taxId = '" + cmbTax.SelectedValue.ToString() + "'");
            DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value = dr[0]["taxid"].ToString();
            DGV_Purchase.CurrentRow.Cells["ColumnTaxType"].Value = dr[0]["taxdesc"].ToString().Trim();
            string asysrec = "0";
            if (DGV_Purchase.CurrentRow.Cells["ColumnId"].Value != null)
            {
                asysrec = DGV_Purchase.CurrentRow.Cells["ColumnId"].Value.ToString();
            }
            panelTax.Visible = false;
            DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
            CIndex = DGV_Purchase.Columns["ColumnQnty"].Index;
            DGV_Purchase.Focus();
            // The panel is closed and focus is already on quantity before this prompt. If the user
            // answers No, only the grid row carries the new tax.
            if (MessageBox.Show(" Do You Want to Save in Product ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Finds stock groups whose purchase tax is the chosen tax. When several match, the
                // first one is used, and when none match, nothing is written.
                DataRow[] TaxDr = GlobalDataTable.StockGroupDt.Select("ptaxid = '" + DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value.ToString() + "'");
                if (TaxDr.Length > 0)
                {
                    double aslrton = 0;
                    // The rule code is 1 for a markup on the purchase rate and 2 for a discount
                    // off MRP. Any other selection leaves it at 0, so no resale rate is computed.
                    if (cmbGripSaleChoose.SelectedIndex == 0)
                    { aslrton = 1; }
                    else if (cmbGripSaleChoose.SelectedIndex == 1)
                    { aslrton = 2; }
                    double aslrt = Convert.ToDouble(txtGridSlrt.Value);
                    double aPRate = 0;
                    double aMRP = 0;
                    // A null cell converts to 0, so a missing rate gives a resale rate of 0 rather
                    // than an error.
                    if(Convert.ToDouble(DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value) != 0)
                    {  aPRate = Convert.ToDouble(DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value);}
                    if(Convert.ToDouble(DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value) != 0)
                    {  aMRP = Convert.ToDouble(DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value);}
                    // For example, a purchase rate of 100 with a 20 percent markup gives 120, and
                    // an MRP of 200 with a 10 percent discount gives 180. A rate of 0 leaves
                    // ColumnReRate unchanged.
                    if (aslrton == 1 && aslrt != 0) { DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = Convert.ToDouble(aPRate + (aPRate * (aslrt / 100))); }
                    else if (aslrton == 2 && aslrt != 0) { DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = Convert.ToDouble(aMRP - (aMRP * (aslrt / 100))); }
                    // One batch updates the product's stock group and rate rule, then updates the
                    // transaction row's group and takes its tax id from that group's ptaxid.
                    using (SqlCommand cmdUpd = new SqlCommand("update stockinfo set usrdt=getdate(),stkgrpid=@stkgrpid," +
                        "slrton=@slrton,slrt=@slrt where sysprd =@sysprd;" +
                        "update invtran set stkgrpid=@stkgrpid,taxid=(select ptaxid from stkgroup " +
                        "where stkgrpid=@stkgrpid) where sysrec=@sysrec;", GlobalClassSqlSev.Sqlcon))
                    {
                        cmdUpd.Parameters.AddWithValue("@stkgrpid", Convert.ToString(TaxDr[0]["stkgrpid"]));
                        cmdUpd.Parameters.AddWithValue("@slrton", "" + aslrton);
                        cmdUpd.Parameters.AddWithValue("@slrt", "" + aslrt);
                        cmdUpd.Parameters.AddWithValue("@sysprd", Convert.ToString(DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value));
                        cmdUpd.Parameters.AddWithValue("@sysrec", asysrec);
                        // The shared connection is opened only if it is closed, and it is closed
                        // only if it was opened here, so a caller's open connection stays open.
                        bool openedHere = false;
                        if (cmdUpd.Connection.State == ConnectionState.Closed)
                        {
                            cmdUpd.Connection.Open();
                            openedHere = true;
                        }
                        try
                        {
                            cmdUpd.ExecuteNonQuery();
                        }
                        finally
                        {
                            if (openedHere)
                            { cmdUpd.Connection.Close(); }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// While the tax panel is shown, panelBtn is disabled so the row being taxed cannot be
        /// saved or left through those buttons.
        /// </summary>
        private void panelTax_VisibleChanged(object sender, EventArgs e)
        {
            if (panelTax.Visible == true)
            {
                panelBtn.Enabled = false;
            }
            else
            {
                panelBtn.Enabled = true;
            }
        }
    }
}
