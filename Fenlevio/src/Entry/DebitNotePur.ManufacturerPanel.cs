/*
 * Runs the manufacturer picker and editor on the debit-note purchase form, plus a few
 * purchase-grid actions: importing a CSV invoice file into DGV_Purchase, inserting a blank row,
 * searching the grid, and applying a tax choice from panelTax to the current row. Manufacturers
 * are cached in dtLoginCompMfg, which LoginCompMfg fills from MfgMast for branch
 * GlobalClass.GlobalBrID. showMfgPanel, the text box handlers and the Enter and double-click
 * selectors read that cache, while AddToMfgDt and the Edit save path update it so new or renamed
 * entries appear without a reload. Typing in txtMfgName builds the search text gbstr, arrow and
 * page keys move SelRowIndex through DgvMfg, and a selection writes mfgid and the name back before
 * focus moves on. The New and Edit buttons are two-state toggles keyed on their captions, with
 * FlgMfg telling GlobalClass.SaveDataMCompany which path is in use.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;

namespace Fenlevio.Entry
{
    public partial class DebitNotePur : Form
    {
        // Method to handle InvFile button click
        private void txtInvFile_ButtonCustom2Click(object sender, EventArgs e)
        {
            // The grid is emptied before the file is read, so rows from an earlier import or from
            // manual entry are dropped.
            DGV_Purchase.Rows.Clear();
            DataTable dt = new DataTable();
            string filePath = txtInvFile.Text.Trim();
            // Fourteen names handed to the CSV reader for the table's columns; the resulting table
            // then goes to GetDataFromStockExpert together with DGV_Purchase.
            string[] headers = { "BillNo", "DATE", "SLNO", "PRODUCT", "PACK", "BATCHNO", "EXPDT", "MRP", "RATE", "QTY", "FREE", "DISC", "VAT", "MFG" };

            dt = GlobalClass.WriteCsvFileToDataTable(filePath, headers);

            GetDataFromStockExpert(DGV_Purchase, dt);

            // After the grid is filled, taxcal runs once for each row index and its returned
            // amounts are added up; the total goes to txtDisc, so three rows returning 2, 0 and
            // 5.5 show 7.5.
            decimal discountTotal = 0;
            for (int i = 0; i < DGV_Purchase.Rows.Count; i++)
            {
                discountTotal += taxcal(i);
            }

            txtDisc.Value = Convert.ToDouble(discountTotal);
            txtNote.Focus();
        }

        // Method to handle the 'saveFixToolStripMenuItem' click event
        private void saveFixToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stores the currently selected manufacturer id under the PrdFixMfgName key; after
            // ClearMfg that id is 0, and 0 is what gets stored.
            GlobalClass.SaveSetting("section", "PrdFixMfgName", mfgid.ToString());
        }

        // Method to handle 'toolStripMenuItem6' click event
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            // Runs only when the grid has rows, because CurrentRow is read next; the blank row
            // goes in at the current row's position and the product-name cell one index above the
            // current row's index is made current.
            if (DGV_Purchase.Rows.Count > 0)
            {
                var newRow = new DataGridViewRow();
                DGV_Purchase.Rows.Insert(DGV_Purchase.CurrentRow.Index, newRow);
                DGV_Purchase.CurrentCell = DGV_Purchase.Rows[DGV_Purchase.CurrentRow.Index - 1].Cells["ColumnPrdName"];
            }
        }

        // Method for searching in product grid
        private void txtPrdSrchFGrid_ButtonCustomClick(object sender, EventArgs e)
        {
            GlobalClass.search(txtPrdSrchFGrid, DGV_Purchase);
        }

        // Method to handle key press event for product search
        private void txtPrdSrchFGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                GlobalClass.search(txtPrdSrchFGrid, DGV_Purchase);
            }
        }

        // Method to clear Manufacture fields
        private void ClearMfg()
        {
            // Resets the typed search text and the selection; FlgMfg = 1 marks the New path, while
            // the Edit path sets it to 0, and both values are passed to SaveDataMCompany.
            gbstr = "";
            txtMfgName1.Text = "";
            mfgid = 0;
            FlgMfg = 1;
        }

        // Method to show Manufacture panel
        public void showMfgPanel()
        {
            // Builds a view of the cached manufacturers for the current branch only; the filter
            // compares BRNID as text, which is why GlobalBrID is quoted.
            DataView dv = new DataView();
            DataView dv2 = new DataView(dtLoginCompMfg);
            dv2.RowFilter = "BRNID = '" + GlobalClass.GlobalBrID.ToString() + "'";
            DataTable dt2 = dv2.ToTable();
            dv = new DataView(dt2);
            if (dv.Count > 0)
                dv.Sort = "MfgName";

            // The grid is rebound only when gbstr equals GlobStr, for example both empty after
            // txtMfgName is cleared; otherwise the current, possibly filtered, binding is kept and
            // only the panel is shown.
            if (gbstr == GlobStr)
                DgvMfg.DataSource = dv;

            // Of the fourteen columns LoginCompMfg loads, these thirteen are hidden so only
            // MfgName shows; the Count check skips this before any binding exists.
            // AllowUserToAddRows is off so no blank new-row line can be navigated to or picked.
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

            // PanelMfg, the add/edit sub-panel, is hidden and both buttons go back to their idle
            // captions, which btnNewMfg_Click and btnEditMfg_Click compare against with the
            // ampersand included.
            PanelMfg.Visible = false;
            PanelManufacture.Visible = true;
            DgvMfg.Visible = true;
            btnNewMfg.Text = "&New Mfg";
            btnEditMfg.Text = "&Edit";
            btnNewMfg.Enabled = true;
            btnEditMfg.Enabled = true;
            PanelManufacture.BringToFront();
        }

        // Method to load the manufacturers of the current branch
        private void LoginCompMfg()
        {
            // Loads this branch's manufacturers into the shared dtLoginCompMfg cache that the
            // picker, key handlers and add/edit routines all read; the branch id is sent as a
            // parameter.
            SqlDataAdapter da = new SqlDataAdapter("select MfgId,divId,BRNID,MfgName,CmpType,CompMess,BillDes,RICNT,TICNT,SICNT,RTCNT,shid,Show,disper from MfgMast where Brnid = @brnid  order by MfgName", GlobalClassSqlSev.Sqlcon);
            da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
            da.Fill(dtLoginCompMfg);
            DataView dv = new DataView(dtLoginCompMfg);

            // With text already in the name box, the view is filtered to names starting with it;
            // single quotes are doubled so a name containing an apostrophe stays a valid filter
            // literal. Typing ab gives MfgName like 'ab%'.
            if (txtMfgName.Text != "")
            {
                gbstr = txtMfgName.Text.Trim();
                dv.RowFilter = "MfgName like '" + gbstr.Replace("'", "''") + "%'";
            }
            else
            {
                if (dv.Count > 0)
                    dv.Sort = "MfgName";
            }

            DgvMfg.DataSource = dv;
        }

        // Method to handle event when entering Manufacture name
        private void txtMfgName_Enter(object sender, EventArgs e)
        {
            // Same branch filter and prefix search as LoginCompMfg, but on the cached rows with no
            // database read, so entering the box shows the list narrowed to what is already typed.
            DataView dv = new DataView(dtLoginCompMfg);
            DataView dv2 = new DataView();
            dv.RowFilter = "BRNID = '" + GlobalClass.GlobalBrID.ToString() + "'";
            DataTable dt2 = dv.ToTable();
            dv2 = new DataView(dt2);

            if (txtMfgName.Text != "")
            {
                gbstr = txtMfgName.Text.Trim();
                dv2.RowFilter = "MfgName like '" + gbstr.Replace("'", "''") + "%'";
            }
            else
            {
                if (dv2.Count > 0)
                    dv2.Sort = "MfgName";
            }

            DgvMfg.DataSource = dv2;
        }

        // Method to handle key down event in Manufacture name field
        private void txtMfgName_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys.Prior and Keys.Next are the same values as PageUp and PageDown, so this guard
            // covers all four navigation keys and keeps them from indexing into an empty grid.
            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown) && DgvMfg.Rows.Count == 0)
                return;
            // Up moves one row toward the top and stays at 0 on the first row; the selected row's
            // name and id are copied into txtMfgName and mfgid, and GlobStr is cleared.
            if (e.KeyCode == Keys.Up)
            {
                if (SelRowIndex != 0)
                    SelRowIndex--;
                else
                    SelRowIndex = 0;

                DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Selected = true;
                DgvMfg.CurrentCell = DgvMfg.Rows[SelRowIndex].Cells["MfgName"];
                txtMfgName.Text = DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Value.ToString();
                // An empty id cell leaves mfgid at its previous value instead of parsing an empty
                // string.
                if (DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString() != "")
                {
                    mfgid = Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                // Down moves one row and stops at the last index, Count - 1.
                if (SelRowIndex != DgvMfg.Rows.Count - 1)
                    SelRowIndex++;
                else
                    SelRowIndex = DgvMfg.Rows.Count - 1;

                DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Selected = true;
                DgvMfg.CurrentCell = DgvMfg.Rows[SelRowIndex].Cells["MfgName"];
                txtMfgName.Text = DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Value.ToString();
                if (DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString() != "")
                {
                    mfgid = Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Prior)
            {
                // Page Up jumps ten rows back and clamps to 0: from row 15 it lands on 5, from row
                // 4 on 0.
                if (SelRowIndex > 9)
                    SelRowIndex = SelRowIndex - 10;
                else
                    SelRowIndex = 0;

                DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Selected = true;
                DgvMfg.CurrentCell = DgvMfg.Rows[SelRowIndex].Cells["MfgName"];
                txtMfgName.Text = DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Value.ToString();
                if (DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString() != "")
                {
                    mfgid = Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Next)
            {
                // Page Down jumps ten rows ahead and clamps to the last row: with 25 rows, row 20
                // becomes 30 and is clamped to 24.
                SelRowIndex = SelRowIndex + 10;

                if (SelRowIndex >= DgvMfg.Rows.Count)
                    SelRowIndex = DgvMfg.Rows.Count - 1;

                DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Selected = true;
                DgvMfg.CurrentCell = DgvMfg.Rows[SelRowIndex].Cells["MfgName"];
                txtMfgName.Text = DgvMfg.Rows[SelRowIndex].Cells["MfgName"].Value.ToString();
                if (DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString() != "")
                {
                    mfgid = Convert.ToInt32(DgvMfg.Rows[SelRowIndex].Cells["mfgid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.F4)
            {
                // F4 reopens the picker panel without changing the selection.
                PanelManufacture.Visible = true;
                PanelManufacture.BringToFront();
            }
        }

        // Method to handle key press event in Manufacture name field
        private void txtMfgName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Brackets and percent are swallowed because they carry special meaning in DataView
            // LIKE filters, such as the prefix filters built from the typed text.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            {
                e.Handled = true;
            }
            else
            {
                // Every key except Enter shows the picker and extends gbstr, the search text kept
                // alongside the box.
                if (e.KeyChar != (char)Keys.Enter)
                {
                    showMfgPanel();
                    gbstr = gbstr + e.KeyChar.ToString();

                    // Backspace is appended like any other character, so the last two characters
                    // are cut: the backspace itself and the one before it. Here ab plus backspace
                    // has length 3 and becomes a; on an empty string Math.Max keeps the length at
                    // 0.
                    if (e.KeyChar == (char)8)
                    {
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                    }

                    // SearchText1 returns the new search text, which replaces gbstr; when
                    // GlobalClass.GId is non-empty afterwards, that value is parsed as the chosen
                    // manufacturer id.
                    gbstr = GlobalClass.SearchText1(gbstr, dtLoginCompMfg, "MfgName", txtMfgName, DgvMfg, e, "mfgid");
                    if (GlobalClass.GId != "")
                    {
                        mfgid = Convert.ToInt32(GlobalClass.GId);
                    }
                }

                // Enter is forwarded to the grid's Enter handler to confirm the choice, and the
                // search text then starts over.
                if (e.KeyChar == (char)Keys.Enter)
                {
                    DgvMfg_KeyPress(sender, e);
                    gbstr = "";
                }
            }
        }

        // Method to handle text changed event in Manufacture name field
        private void txtMfgName_TextChanged(object sender, EventArgs e)
        {
            // Clearing the box resets both search strings to empty, which makes them equal, so
            // showMfgPanel rebinds the full branch list.
            if (txtMfgName.Text == "")
            {
                GlobStr = "";
                gbstr = "";
                PanelManufacture.Visible = true;
                showMfgPanel();
            }
        }

        // Method to handle cell double click event in Manufacture grid
        private void DgvMfg_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Exceptions are caught and ignored, so a failure partway leaves the panels and fields
            // as far as they had already been set.
            try
            {
                // Acts only when the current row is selected; the clicked row's id and name become
                // the selection, the picker closes and focus moves to txtUBarcode.
                if (DgvMfg.CurrentRow.Selected)
                {
                    int i = e.RowIndex;
                    PanelMfg.Visible = false;
                    PanelManufacture.Visible = false;
                    DgvMfg.Visible = false;
                    mfgid = Convert.ToInt32(DgvMfg.Rows[i].Cells["mfgid"].Value.ToString());
                    txtMfgName.Text = DgvMfg.Rows[i].Cells["MfgName"].Value.ToString();
                    txtMfgName.SelectionStart = 0;
                    // Highlights the first GlobStr.Length characters of the name; the arrow and
                    // page keys set GlobStr to empty, which leaves nothing highlighted.
                    txtMfgName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                    txtUBarcode.Focus();
                }
            }
            catch
            {
            }
        }

        // Method to handle key press event in DgvMfg grid
        private void DgvMfg_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter confirms the picker choice; rowindexMgfGrd, recorded by DgvMfg_RowLeave, gives
            // the row that is used when the name box is empty.
            if (e.KeyChar == (char)Keys.Enter)
            {
                int i;
                DataRow[] dr;
                try
                {
                    if (this.DgvMfg.CurrentRow.Selected)
                    {
                        i = rowindexMgfGrd;
                        PanelMfg.Visible = false;
                        PanelManufacture.Visible = false;
                        DgvMfg.Visible = false;

                        // With a name already in the box, the mfgid set earlier by typing or arrow
                        // keys is looked up in the cache and its stored name replaces the typed
                        // text; with an empty box the recorded grid row supplies both.
                        if (txtMfgName.Text != "")
                        {
                            dr = dtLoginCompMfg.Select("mfgid = '" + mfgid.ToString() + "'");
                            if (dr.Length > 0)
                            {
                                mfgid = Convert.ToInt32(dr[0]["mfgid"].ToString());
                                txtMfgName.Text = dr[0]["MfgName"].ToString();
                            }
                        }
                        else
                        {
                            mfgid = Convert.ToInt32(DgvMfg.Rows[i].Cells["mfgid"].Value.ToString());
                            txtMfgName.Text = DgvMfg.Rows[i].Cells["MfgName"].Value.ToString();
                        }
                        txtMfgName.SelectionStart = 0;
                        txtMfgName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                        // The group combo is reset to its first entry before navi receives the key
                        // event and the combo.
                        CmbGrpName.SelectedIndex = 0;
                        GlobalClass.navi(e, CmbGrpName);
                    }
                }
                catch
                {
                    // If the grid path throws, for example with no current row, the cache lookup
                    // by mfgid is used instead and navigation still goes ahead; the group combo is
                    // not reset on this path.
                    dr = dtLoginCompMfg.Select("mfgid = '" + mfgid.ToString() + "'");
                    if (dr.Length > 0)
                    {
                        mfgid = Convert.ToInt32(dr[0]["mfgid"].ToString());
                        txtMfgName.Text = dr[0]["MfgName"].ToString();
                    }
                    txtMfgName.SelectionStart = 0;
                    txtMfgName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                    GlobalClass.navi(e, CmbGrpName);
                }
            }
        }

        // Method to handle row leave event in DgvMfg grid
        private void DgvMfg_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Records the index of the row being left so DgvMfg_KeyPress can use it once focus has
            // moved.
            rowindexMgfGrd = e.RowIndex;
        }

        // Method to handle click event for 'btnNewMfg'
        private void btnNewMfg_Click(object sender, EventArgs e)
        {
            // The button toggles on its caption: New Mfg opens the empty add form and changes the
            // caption to Save, and the next click saves. Edit is disabled meanwhile so only one
            // mode is active.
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
                // A blank name is rejected and the form stays open in Save mode.
                if (txtMfgName1.Text == "")
                {
                    MessageBox.Show("Manufacture Name Should Not Be Blank.");
                    txtMfgName1.Focus();
                }
                else
                {
                    // SaveDataMCompany gets the trimmed name, FlgMfg (1 after ClearMfg) and the
                    // current id, and its result is parsed as the manufacturer id; the name is
                    // then read back from MfgMast for this branch and id.
                    mfgid = Convert.ToInt32(GlobalClass.SaveDataMCompany(txtMfgName1.Text.Trim(), FlgMfg, mfgid.ToString()));
                    SqlDataAdapter da = new SqlDataAdapter("select mfgname from mfgmast where brnid=@brnid and mfgid=@mfgid", GlobalClassSqlSev.Sqlcon);
                    da.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID));
                    da.SelectCommand.Parameters.AddWithValue("@mfgid", mfgid.ToString());
                    DataTable dt2 = new DataTable();
                    da.Fill(dt2);

                    // When the row is found, its stored name fills the box and is added to the
                    // cache so the picker lists it without reloading; with no row, the box keeps
                    // its text and the cache is unchanged.
                    if (dt2.Rows.Count > 0)
                    {
                        txtMfgName.Text = dt2.Rows[0]["mfgname"].ToString();
                        AddToMfgDt(mfgid.ToString(), dt2.Rows[0]["mfgname"].ToString());
                    }
                    txtMfgName.SelectionStart = 0;
                    txtMfgName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                    txtUBarcode.Focus();
                    // FlgMfg goes back to 0 and the caption to New Mfg, closing the add form and
                    // re-enabling Edit.
                    FlgMfg = 0;
                    btnNewMfg.Text = "&New Mfg";
                    PanelMfg.Visible = false;
                    PanelManufacture.Visible = false;
                    DgvMfg.Visible = false;
                    btnEditMfg.Enabled = true;
                }
            }
        }

        // Method to add a new record to the Manufacturer data table
        private void AddToMfgDt(string MfgId, string MfgName)
        {
            // Only MfgId, BRNID and MfgName are set, so the other cached columns stay null for the
            // new row; BRNID matches the branch filter used by showMfgPanel.
            DataRow dr = dtLoginCompMfg.NewRow();
            dr["MfgId"] = MfgId;
            dr["BRNID"] = GlobalClass.GlobalBrID;
            dr["MfgName"] = MfgName;
            dtLoginCompMfg.Rows.Add(dr);
        }

        // Method to handle click event for 'btnEditMfg'
        private void btnEditMfg_Click(object sender, EventArgs e)
        {
            // Edit needs a name in the box. The current grid row's first cell, MfgId in the
            // LoginCompMfg column order, gives the id, and the cached name for that id fills the
            // edit box; dr[0] expects the id to be in the cache.
            if (btnEditMfg.Text == "&Edit" && txtMfgName.Text != "")
            {
                FlgMfg = 0;
                if (DgvMfg.CurrentRow.Selected)
                {
                    index1 = DgvMfg.CurrentRow.Index;
                    mfgid = Convert.ToInt32(DgvMfg.Rows[index1].Cells[0].Value.ToString());
                    DataRow[] dr = dtLoginCompMfg.Select("mfgid = '" + mfgid + "'");
                    txtMfgName1.Text = dr[0]["mfgname"].ToString();
                }
                PanelMfg.Visible = true;
                PanelManufacture.Visible = true;
                DgvMfg.Visible = false;
                PanelMfg.Dock = DockStyle.Fill;
                PanelMfg.BringToFront();
                // The caption becomes Save and New stays disabled until the edit is saved.
                btnEditMfg.Text = "&Save";
                btnNewMfg.Enabled = false;
            }
            else if (btnEditMfg.Text == "&Save")
            {
                // Saves with FlgMfg 0 and the current id, then renames every cached row with the
                // returned id so the picker shows the new name.
                mfgid = Convert.ToInt32(GlobalClass.SaveDataMCompany(txtMfgName1.Text.Trim(), FlgMfg, mfgid.ToString()));
                foreach (DataRow drEdit in dtLoginCompMfg.Select("mfgid = '" + mfgid + "'"))
                {
                    drEdit["MfgName"] = txtMfgName1.Text.Trim();
                }
                txtMfgName.Text = txtMfgName1.Text.Trim();
                btnEditMfg.Text = "&Edit";
                PanelMfg.Visible = false;
                PanelManufacture.Visible = false;
                DgvMfg.Visible = false;
                btnNewMfg.Enabled = true;
            }
        }

        // Method to handle click event for 'btnMCancel'
        private void btnMCancel_Click(object sender, EventArgs e)
        {
            DataView dv = new DataView(dtLoginCompMfg);
            if (dv.Count > 0)
                dv.Sort = "MfgName";

            // The same thirteen columns as in showMfgPanel are hidden, leaving only MfgName
            // visible.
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

            // Clearing the text fires txtMfgName_TextChanged, which shows the picker; the panels
            // are hidden after that, so the picker ends up closed.
            txtMfgName.Text = "";

            txtMfgName.Focus();
            PanelMfg.Visible = false;
            PanelManufacture.Visible = false;
            DgvMfg.Visible = true;
            btnNewMfg.Text = "&New Mfg";
            btnEditMfg.Text = "&Edit";
            btnNewMfg.Enabled = true;
            btnEditMfg.Enabled = true;
            // ClearMfg runs last and resets the id to 0 and FlgMfg to 1, dropping any
            // half-finished add or edit.
            ClearMfg();
        }

        // Method to handle key press event in the new Mfg name field
        private void txtMfgName1_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnNewMfg);
        }

        // Method to handle the visibility change of the PanelParty
        private void PanelParty_VisibleChanged(object sender, EventArgs e)
        {
            // panelBtn stays disabled for as long as PanelParty is visible.
            panelBtn.Enabled = !PanelParty.Visible;
        }

        // Method to handle the visibility change of the PanelManufacture
        private void PanelManufacture_VisibleChanged(object sender, EventArgs e)
        {
            // PanelStkButton is disabled while the manufacturer picker is open, including during
            // add and edit, since those keep PanelManufacture visible.
            PanelStkButton.Enabled = !PanelManufacture.Visible;
        }

        // Method to handle the Cancel button click in panelTax
        private void btnPtaxCancel_Click(object sender, EventArgs e)
        {
            // Closing the tax panel returns focus to the current row's quantity cell, and CIndex
            // is set to that column's index to match.
            panelTax.Visible = false;
            DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
            CIndex = DGV_Purchase.Columns["ColumnQnty"].Index;
            DGV_Purchase.Focus();
        }

        // Method to handle OK button click in BtnPtaxOk
        private void BtnPtaxOk_Click(object sender, EventArgs e)
        {
            SaveTaxAndFormula();
        }

        // Method to save the Tax and Formula
        private void SaveTaxAndFormula()
        {
            // Looks up the chosen tax in TaxDt by its id, and dr[0] expects a match; the row's tax
            // id and description are written before taxcal recomputes the current row, whose
            // return value is not used here.
            DataRow[] dr = GlobalDataTable.TaxDt.Select("taxId = '" + cmbTax.SelectedValue.ToString() + "'");
            DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value = dr[0]["taxid"].ToString();
            DGV_Purchase.CurrentRow.Cells["ColumnTaxType"].Value = dr[0]["taxdesc"].ToString();
            taxcal(DGV_Purchase.CurrentRow.Index);
            panelTax.Visible = false;
            DGV_Purchase.CurrentCell = DGV_Purchase.CurrentRow.Cells["ColumnQnty"];
            CIndex = DGV_Purchase.Columns["ColumnQnty"].Index;
            DGV_Purchase.Focus();

            // Optionally saves the choice to the product: the stock group whose ptaxid equals the
            // new tax id is looked up, and nothing is written if none matches.
            if (MessageBox.Show(" Do You Want to Save in Product ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DataRow[] dr2 = GlobalDataTable.StockGroupDt.Select("ptaxid = '" + DGV_Purchase.CurrentRow.Cells["ColumnTaxid"].Value.ToString() + "'");
                if (dr2.Length > 0)
                {
                    double vslrt = 0;
                    // Sale-rate mode comes from cmbGripSaleChoose: index 0 gives 1, a markup on
                    // the purchase rate; index 1 gives 2, a discount off MRP; any other index
                    // leaves 0.
                    if (cmbGripSaleChoose.SelectedIndex == 0)
                    {
                        vslrt = 1;
                    }
                    else if (cmbGripSaleChoose.SelectedIndex == 1)
                    {
                        vslrt = 2;
                    }
                    double slrt = Convert.ToDouble(txtGridSlrt.Value);
                    double pr = 0, mrp = 0;
                    if (Convert.ToDouble(DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value) != 0)
                    {
                        pr = Convert.ToDouble(DGV_Purchase.CurrentRow.Cells["ColumnPRate"].Value);
                    }
                    if (Convert.ToDouble(DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value) != 0)
                    {
                        mrp = Convert.ToDouble(DGV_Purchase.CurrentRow.Cells["ColumnMRP"].Value);
                    }
                    // With a non-zero percentage the resale rate is recalculated: mode 1 with rate
                    // 100 and 10 percent gives 110, and mode 2 with MRP 200 and 10 percent gives
                    // 180. A zero percentage leaves ColumnReRate as it was.
                    if (vslrt == 1 && slrt != 0)
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = Convert.ToDouble(pr + (pr * (slrt / 100)));
                    }
                    else if (vslrt == 2 && slrt != 0)
                    {
                        DGV_Purchase.CurrentRow.Cells["ColumnReRate"].Value = Convert.ToDouble(mrp - (mrp * (slrt / 100)));
                    }
                    // Writes the group, mode and percentage to the product identified by the row's
                    // ColumnSysprd, with usrdt set to the server time.
                    using (SqlCommand cmd = new SqlCommand("update stockinfo set usrdt=getdate(),stkgrpid=@stkgrpid,slrton=@slrton,slrt=@slrt where sysprd =@sysprd", GlobalClassSqlSev.Sqlcon))
                    {
                        cmd.Parameters.AddWithValue("@stkgrpid", Convert.ToString(dr2[0]["stkgrpid"]));
                        cmd.Parameters.AddWithValue("@slrton", vslrt.ToString());
                        cmd.Parameters.AddWithValue("@slrt", slrt.ToString());
                        cmd.Parameters.AddWithValue("@sysprd", Convert.ToString(DGV_Purchase.CurrentRow.Cells["ColumnSysprd"].Value));
                        // The connection is opened only if it is closed, and closed only if it was
                        // opened here, so a connection already open for other work stays open.
                        bool opened = false;
                        if (cmd.Connection.State == ConnectionState.Closed)
                        {
                            cmd.Connection.Open();
                            opened = true;
                        }
                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        finally
                        {
                            if (opened)
                                cmd.Connection.Close();
                        }
                    }
                }
            }
        }

        // Method to handle visibility change of panelTax
        private void panelTax_VisibleChanged(object sender, EventArgs e)
        {
            // panelBtn is disabled while the tax panel is open.
            panelBtn.Enabled = !panelTax.Visible;
        }
    }
}
