/*
 * Event handlers for the PurchaseReturn form, covering picking note names, reloading a purchase
 * passed in from elsewhere, choosing a batch, toggling UI options, and a panel that copies the
 * purchase into a sale for a chosen sale party. The note handlers use one grid, DgvDrNote, for two
 * text boxes; FlgNote decides which of txtDrNote/GDrNoteId or txtCrNote/GCrNoteId gets the pick.
 * The sale-party handlers share the typed search buffer gbstr, the highlighted row SelRowIndex,
 * and the chosen id Sfn_sysid. Each picker ends by resetting SelRowIndex to 0 and moving focus to
 * the next input field.
 */
using System;
using System.IO;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using System.Data;


namespace Fenlevio.Entry
{

    public partial class PurchaseReturn : Form
    {

        /// <summary>
        /// On double-click, copies the clicked note row into the box FlgNote selects. An empty
        /// catch swallows any exception from a missing cell or an empty lookup, which leaves the
        /// fields partly updated.
        /// </summary>
        private void DgvDrNote_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Acts only when the grid's current row is selected, so a click that leaves no
                // selected row does nothing.
                if (DgvDrNote.CurrentRow.Selected == true)
                {
                    int index = e.RowIndex;
                    DataRow[] dr;

                    // FlgNote 1 fills the Dr pair and 2 fills the Cr pair; any other value changes
                    // no field, though SelRowIndex is still reset.
                    if (FlgNote == 1)
                    {
                        // The name and id are taken from the clicked row.
                        txtDrNote.Text = DgvDrNote.Rows[index].Cells["fname"].Value.ToString();
                        // An empty id cell keeps the previous GDrNoteId instead of failing in
                        // Convert.ToInt32.
                        if (DgvDrNote.Rows[index].Cells["fn_sysid"].Value.ToString() != "")
                            GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[index].Cells["fn_sysid"].Value.ToString());
                        if (txtDrNote.Text != "")
                        {
                            // Reads the row back from GlobalDataTable.FnameAll by id, so the id
                            // and name come from the master table and not the grid. If no row
                            // matches, dr[0] throws and the catch ends the handler.
                            dr = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GDrNoteId.ToString() + "'");
                            GDrNoteId = Convert.ToInt32(dr[0]["fn_sysid"].ToString());
                            txtDrNote.Text = dr[0]["fname"].ToString();
                        }
                        else
                        {
                            // Reached only when the grid's name cell was empty. The id cell is
                            // then converted without the empty check above.
                            GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[index].Cells["fn_sysid"].Value.ToString());
                            txtDrNote.Text = DgvDrNote.Rows[index].Cells["fname"].Value.ToString();
                        }
                        txtDrNote.SelectionStart = 0;
                        // Selects the first GlobStr.Length characters, so the typed prefix is
                        // highlighted. When GlobStr is empty, nothing is selected.
                        txtDrNote.SelectionLength = GlobStr.Length;
                        txtDrAmt.Focus();
                    }
                    else if (FlgNote == 2)
                    {
                        txtCrNote.Text = DgvDrNote.Rows[index].Cells["fname"].Value.ToString();
                        if (DgvDrNote.Rows[index].Cells["fn_sysid"].Value.ToString() != "")
                            GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[index].Cells["fn_sysid"].Value.ToString());
                        if (txtCrNote.Text != "")
                        {
                            dr = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GCrNoteId.ToString() + "'");
                            GCrNoteId = Convert.ToInt32(dr[0]["fn_sysid"].ToString());
                            txtCrNote.Text = dr[0]["fname"].ToString();
                        }
                        else
                        {
                            GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[index].Cells["fn_sysid"].Value.ToString());
                            txtCrNote.Text = DgvDrNote.Rows[index].Cells["fname"].Value.ToString();
                        }
                        txtCrNote.SelectionStart = 0;
                        txtCrNote.SelectionLength = GlobStr.Length;
                        txtCrAmt.Focus();
                    }
                    SelRowIndex = 0;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enter (char 13) in the note grid confirms the row recorded by DgvDrNote_RowLeave, not
        /// e.RowIndex, which a key event doesn't have.
        /// </summary>
        private void DgvDrNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                int index;
                DataRow[] dr;
                try
                {
                    if (DgvDrNote.CurrentRow.Selected == true)
                    {
                        index = rowindexNoteGrd;
                        if (FlgNote == 1)
                        {

                            // With a name already in the box, the stored GDrNoteId is used
                            // unchanged and the grid row is not read. The grid is read only when
                            // the box is empty.
                            if (txtDrNote.Text != "")
                            {
                                dr = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GDrNoteId.ToString() + "'");
                                GDrNoteId = Convert.ToInt32(dr[0]["fn_sysid"].ToString());
                                txtDrNote.Text = dr[0]["fname"].ToString();
                            }
                            else
                            {
                                GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[index].Cells["fn_sysid"].Value.ToString());
                                txtDrNote.Text = DgvDrNote.Rows[index].Cells["fname"].Value.ToString();
                            }
                            txtDrNote.SelectionStart = 0;
                            txtDrNote.SelectionLength = GlobStr.Length;
                            txtDrAmt.Focus();
                        }
                        else if (FlgNote == 2)
                        {
                            if (txtCrNote.Text != "")
                            {
                                dr = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GCrNoteId.ToString() + "'");
                                GCrNoteId = Convert.ToInt32(dr[0]["fn_sysid"].ToString());
                                txtCrNote.Text = dr[0]["fname"].ToString();
                            }
                            else
                            {
                                GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[index].Cells["fn_sysid"].Value.ToString());
                                txtCrNote.Text = DgvDrNote.Rows[index].Cells["fname"].Value.ToString();
                            }
                            txtCrNote.SelectionStart = 0;
                            txtCrNote.SelectionLength = GlobStr.Length;
                            txtCrAmt.Focus();
                        }
                        SelRowIndex = 0;
                    }
                }
                catch
                {
                    // In this path an empty box is left empty, since nothing is read from the
                    // grid.
                    if (FlgNote == 1)
                    {
                        if (txtDrNote.Text != "")
                        {
                            dr = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GDrNoteId.ToString() + "'");
                            if (dr.Length > 0)
                            {
                                GDrNoteId = Convert.ToInt32(dr[0]["fn_sysid"].ToString());
                                txtDrNote.Text = dr[0]["fname"].ToString();
                            }
                        }
                        txtDrNote.SelectionStart = 0;
                        txtDrNote.SelectionLength = GlobStr.Length;
                        txtDrAmt.Focus();
                    }
                    else if (FlgNote == 2)
                    {
                        if (txtCrNote.Text != "")
                        {
                            dr = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GCrNoteId.ToString() + "'");
                            if (dr.Length > 0)
                            {
                                GCrNoteId = Convert.ToInt32(dr[0]["fn_sysid"].ToString());
                                txtCrNote.Text = dr[0]["fname"].ToString();
                            }
                        }
                        txtCrNote.SelectionStart = 0;
                        txtCrNote.SelectionLength = GlobStr.Length;
                        txtCrAmt.Focus();
                    }
                    SelRowIndex = 0;
                }
            }
        }

        /// <summary>
        /// Records the index of the row being left. DgvDrNote_KeyPress reads it as the row to
        /// confirm.
        /// </summary>
        private void DgvDrNote_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            rowindexNoteGrd = e.RowIndex;
        }

        /// <summary>
        /// Enter moves on to txttot through GlobalClass.navi, which receives the key event.
        /// </summary>
        private void txtCrAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                GlobalClass.navi(e, this.txttot);
            }
        }

        /// <summary>
        /// Runs on every visibility change. It reloads only when another screen has left a
        /// transaction id in GlobalClass.SendTrnSysId that is not "" or "0".
        /// </summary>
        private void PurchaseReturn_VisibleChanged(object sender, EventArgs e)
        {
            if (GlobalClass.SendTrnSysId != "" && GlobalClass.SendTrnSysId != "0")
            {
                DGV_Purchase.Rows.Clear();
                // Deletes the backup files named by prefix + branch id + accounting year + ".txt",
                // for example "Pur" + "3" + "2" + ".txt" gives "Pur32.txt". The Trim calls remove
                // edge spaces from each part before the parts are joined.
                File.Delete(GlobalClass.ActualPathForBackUpFile("Pur".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim()));
                File.Delete(GlobalClass.ActualPathForBackUpFile("PurLog".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim()));
                // New tables replace the old ones, and BackUpPurchaseTable and LogTable are given
                // them before the invoice loads.
                dtPurchase = new DataTable();
                dtLPurchase = new DataTable();
                GlobalClass.BackUpPurchaseTable(dtPurchase);
                GlobalClass.BackUpPurchaseTable(dtLPurchase);
                dtLog = new DataTable();
                GlobalClass.LogTable(dtLog);
                // The id string must be an integer here, or Convert.ToInt32 throws and the handler
                // stops before the Send* fields are cleared.
                sysnoGlobal = Convert.ToInt32(GlobalClass.SendTrnSysId.ToString());
                DispSinglePurInv(sysnoGlobal);

                PanelFind.Visible = false; panelTop.Visible = true; panelGrd.Visible = true;
                VisibleBtn();
                txtReceDt.Focus();
                // Clears the handoff values, so later show or hide events don't load the same
                // invoice again.
                GlobalClass.SendIde = 0; GlobalClass.SendVcType = 0; GlobalClass.SendTrnSysId = "";
            }
            // Set on every visibility change, whether or not a reload happened.
            GlobalClass.CurenPageName = this.Name;
        }

        /// <summary>
        /// A single click stores the batch id and product id. CellClick comes before
        /// CellDoubleClick, so the double-click handler always sees values from this row.
        /// </summary>
        private void DgvBatch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            batchidGlobal = DgvBatch.CurrentRow.Cells["batchid"].Value.ToString();
            SysprdL = DgvBatch.CurrentRow.Cells["sysprd"].Value.ToString();
            txt_prdName.Focus();
            GlobalClass.SetRowIndex = DgvBatch.CurrentRow.Index;
        }

        /// <summary>
        /// Loads the batch stored by the preceding click, then hides the product and batch pickers
        /// and returns focus to the purchase grid.
        /// </summary>
        private void DgvBatch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            GetDataFromBatchInfo(batchidGlobal);
            DGV_Purchase.Enabled = true; PanelPrd.Visible = false; DgvBatch.Visible = false;
            DGV_Purchase.Focus();
        }

        /// <summary>
        /// Toggles the column-chooser panel and its checklist together, and brings the panel to the
        /// front when it is shown.
        /// </summary>
        private void CustClmSetting_Click(object sender, EventArgs e)
        {
            if (PanelChkLDgv.Visible == true)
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

        /// <summary>
        /// Passes 410 and 290 plus offsets from the grid width and form height. For example, width
        /// 1200 and height 700 give (1200-600)/2 = 300 and (700-300)/2 = 200.
        /// </summary>
        private void DisplayProductInfoPanel()
        {
            GlobalClass.CtrlSizeLocation(Panel_StockInfo, 410, 290, (DGV_Purchase.Width - 600) / 2, (this.Height - 300) / 2);
            Panel_StockInfo.Enabled = true;
        }

        /// <summary>
        /// Turns line breaks into spaces so the note is one line, then applies
        /// GlobalClass.RemvCharLeaveEvnt to the box.
        /// </summary>
        private void txtNote_Leave(object sender, EventArgs e)
        {
            txtNote.Text = txtNote.Text.Replace(Environment.NewLine, " ");
            GlobalClass.RemvCharLeaveEvnt(txtNote);
        }

        #region Print Operations

        /// <summary>
        /// A right-click switches the button caption between "Preview" and "&amp;Print". The
        /// ampersand makes Alt+P the access key in the Print caption.
        /// </summary>
        private void btn_Print_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (btn_Print.Text != "Preview")
                {
                    btn_Print.Text = "Preview";
                }
                else
                {
                    btn_Print.Text = "&Print";
                }
            }
        }
        #endregion

        /// <summary>
        /// Acts only once after FlgEdit is set to 1. It clears the flag first, then moves the
        /// current cell one column right in row RIndex if that column is visible.
        /// </summary>
        private void DGV_Purchase_SelectionChanged(object sender, EventArgs e)
        {
            if (FlgEdit == 1)
            {
                FlgEdit = 0;
                if (DGV_Purchase.Rows[RIndex].Cells[(CIndex + 1)].Visible == true)
                    DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells[(CIndex + 1)];
            }
        }

        /// <summary>
        /// Clicking the header of the rate or quantity column flips SetEnter. Headers of other
        /// columns leave it unchanged.
        /// </summary>
        private void DGV_Purchase_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (DGV_Purchase.Columns[e.ColumnIndex].Name == "ColumnPRate" || DGV_Purchase.Columns[e.ColumnIndex].Name == "ColumnQnty")
            {
                if (SetEnter == true)
                    SetEnter = false;
                else
                    SetEnter = true;
            }
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            AddNewPurRow();
        }

        /// <summary>
        /// Resets the purchase-to-sale state before opening its panel: rate basis index 0, no
        /// stored ids, sale type 16, and counter "0".
        /// </summary>
        private void tsmCP2S_Click(object sender, EventArgs e)
        {
            cmbRateOn.SelectedIndex = 0;

            sysG = ""; locIdeGlobal = ""; SaleTypeV = 16;
            // InvType follows GlobalSbType for 1, 2, 4 and 5. For 3 or any other value, InvType
            // keeps its previous value; FetchLBillNo sets it later.
            if (GlobalClass.GlobalSbType == 2) InvType = 2;
            if (GlobalClass.GlobalSbType == 1) InvType = 1;
            if (GlobalClass.GlobalSbType == 4) InvType = 4;
            if (GlobalClass.GlobalSbType == 5) InvType = 5;
            vchcounter = "0";
            // The grid colour comes from the stored RGB settings, with 139, 181, 214 as defaults.
            // A stored value that isn't an integer makes Convert.ToInt32 throw.
            DgvSaleParty.BackgroundColor = System.Drawing.Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelPur2Sale.Visible = true;
            txtSPartyName.Focus();
            panelPur2Sale.BringToFront();
        }

        #region Purchase 2 Sale

        /// <summary>
        /// On entering the party box, binds a fresh view of GlobalDataTable.FMastersale. A typed
        /// text filters it to names starting with that text; otherwise the whole list is sorted by
        /// Name.
        /// </summary>
        private void txtSPartyName_Enter(object sender, EventArgs e)
        {
            DataView dvPMS = new DataView(GlobalDataTable.FMastersale);
            try
            {
                if (txtSPartyName.Text != "")
                {
                    gbstr = txtSPartyName.Text.Trim();
                    // Doubling single quotes keeps a name like O'Neil from breaking the RowFilter
                    // string literal.
                    dvPMS.RowFilter = "Name like '" + gbstr.Replace("'", "''") + "%'";
                }
                else
                {
                    dvPMS.Sort = "Name";
                }
                DgvSaleParty.DataSource = dvPMS; PanelSParty.BringToFront();
                GlobalClass.DgvPartyCustom(DgvSaleParty);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Arrow and page keys move the highlight in DgvSaleParty and copy that row's name and id
        /// into the box. GlobStr is cleared so nothing is treated as typed.
        /// </summary>
        private void txtSPartyName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                // Up stops at row 0 instead of going negative.
                if (SelRowIndex != 0)
                    SelRowIndex -= 1;
                else
                    SelRowIndex = 0;
                DgvSaleParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvSaleParty.CurrentCell = DgvSaleParty.Rows[SelRowIndex].Cells["Name"];
                txtSPartyName.Text = DgvSaleParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (DgvSaleParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                    Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                // Down returns early on an empty grid, then stops at the last row.
                if (DgvSaleParty.Rows.Count == 0) return;
                if (SelRowIndex < DgvSaleParty.Rows.Count - 1)
                    SelRowIndex += 1;
                else
                    SelRowIndex = DgvSaleParty.Rows.Count - 1;
                DgvSaleParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvSaleParty.CurrentCell = DgvSaleParty.Rows[SelRowIndex].Cells["Name"];
                txtSPartyName.Text = DgvSaleParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (DgvSaleParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                    Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                // PageUp moves 10 rows up and clamps at 0; for example, row 7 becomes -3, then 0.
                SelRowIndex = SelRowIndex - 10;
                if (SelRowIndex > 0)
                {
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvSaleParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvSaleParty.CurrentCell = DgvSaleParty.Rows[SelRowIndex].Cells["Name"];
                txtSPartyName.Text = DgvSaleParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (DgvSaleParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                    Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                if (DgvSaleParty.Rows.Count == 0) return;
                // PageDown moves 10 rows down and clamps at the last row; for example, row 95 of
                // 100 becomes 105, then 99.
                SelRowIndex = SelRowIndex + 10;
                if (SelRowIndex > DgvSaleParty.Rows.Count - 1)
                {
                    SelRowIndex = DgvSaleParty.Rows.Count - 1;
                }
                DgvSaleParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvSaleParty.CurrentCell = DgvSaleParty.Rows[SelRowIndex].Cells["Name"];
                txtSPartyName.Text = DgvSaleParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (DgvSaleParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                    Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.F4)
            {
                PanelSParty.BringToFront();
            }
        }

        /// <summary>
        /// Builds the search text key by key in gbstr and lets GlobalClass.SearchText2 update the
        /// box and grid. Enter confirms the pick instead.
        /// </summary>
        private void txtSPartyName_KeyPress(object sender, KeyPressEventArgs e)
        {
            PanelSParty.BringToFront();
            // '[', ']' and '%' are rejected because they have special meaning in a DataView LIKE
            // filter.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar != 13)
                {
                    gbstr += e.KeyChar.ToString();
                    // The backspace character was just appended, so removing the last two
                    // characters drops both it and the character before it. For example, "abc"
                    // plus backspace becomes "abc\b", and this cuts it back to "ab". When the
                    // buffer is only the backspace, it becomes empty.
                    if (e.KeyChar == 8) gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                    // SearchText2 returns the buffer to keep. A non-empty GlobalClass.GId
                    // afterward is taken as the matched party's id.
                    gbstr = GlobalClass.SearchText2(gbstr, GlobalDataTable.FMastersale, "Name", "town", txtSPartyName, DgvSaleParty, e, "fn_sysid");
                    if (GlobalClass.GId != "")
                    {
                        Sfn_sysid = Convert.ToInt32(GlobalClass.GId);
                    }
                }
                // Enter reuses the grid's confirm logic with the same event args. It then clears
                // the buffer and focuses cmbRateOn last.
                if (e.KeyChar == 13)
                {
                    DgvSaleParty_KeyPress(sender, e);
                    gbstr = "";
                    cmbRateOn.Focus();
                }
            }
        }

        /// <summary>
        /// Clearing the box restores the unfiltered party list and empties both search buffers, so
        /// the next keystroke starts a new search.
        /// </summary>
        private void txtSPartyName_TextChanged(object sender, EventArgs e)
        {
            if (txtSPartyName.Text.Trim() == "")
            {
                DataView dvPMS = new DataView(GlobalDataTable.FMastersale);
                DgvSaleParty.DataSource = dvPMS;
                GlobStr = ""; gbstr = "";
            }
        }

        /// <summary>
        /// Double-clicking a party fills the box and id and hides PanelParty. Focus always moves to
        /// dblP2SDisc at the end, even when the empty catch swallowed an exception.
        /// </summary>
        private void DgvSaleParty_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DgvSaleParty.CurrentRow.Selected == true)
                {
                    int index = e.RowIndex;
                    txtSPartyName.Text = DgvSaleParty.Rows[index].Cells["Name"].Value.ToString();
                    if (DgvSaleParty.Rows[index].Cells["fn_sysid"].Value.ToString() != "")
                        Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[index].Cells["fn_sysid"].Value.ToString());
                    PanelParty.Visible = false;
                    if (txtSPartyName.Text != "")
                    {
                        // Re-reads the party from FMastersale by its Sfn_sysid column. An empty
                        // result throws at dr[0] and is swallowed below.
                        DataRow[] dr = GlobalDataTable.FMastersale.Select("Sfn_sysid = '" + Sfn_sysid.ToString() + "'");
                        Sfn_sysid = Convert.ToInt32(dr[0]["Sfn_sysid"].ToString());
                        txtSPartyName.Text = dr[0]["Name"].ToString();
                    }
                    else
                    {
                        Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[index].Cells["fn_sysid"].Value.ToString());
                        txtSPartyName.Text = DgvSaleParty.Rows[index].Cells["Name"].Value.ToString();
                    }
                    txtSPartyName.SelectionStart = 0;
                    txtSPartyName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                }
            }
            catch
            {
            }
            gbstr = "";
            dblP2SDisc.Focus();
        }

        /// <summary>
        /// Enter in the party grid confirms the choice. A non-zero Sfn_sysid, set earlier by typing
        /// or arrow keys, is looked up in the table; zero falls back to the grid's current row.
        /// </summary>
        private void DgvSaleParty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                try
                {
                    if (DgvSaleParty.CurrentRow.Selected == true)
                    {
                        int index = DgvSaleParty.CurrentRow.Index;
                        if (Sfn_sysid != 0)
                        {
                            DataRow[] dr = GlobalDataTable.FMastersale.Select("Sfn_sysid = '" + Sfn_sysid.ToString() + "'");
                            Sfn_sysid = Convert.ToInt32(dr[0]["Sfn_sysid"].ToString());
                            txtSPartyName.Text = dr[0]["Name"].ToString();
                        }
                        else
                        {
                            Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[index].Cells["fn_sysid"].Value.ToString());
                            txtSPartyName.Text = DgvSaleParty.Rows[index].Cells["Name"].Value.ToString();
                        }
                        txtSPartyName.SelectionStart = 0;
                        txtSPartyName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                        // Moves on to dblP2SDisc through GlobalClass.navi.
                        GlobalClass.navi(e, dblP2SDisc);
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Cancel hides the panel and clears the party name and id. The zero id makes the next
        /// confirm read the grid's current row.
        /// </summary>
        private void btnCP2SCancel_Click(object sender, EventArgs e)
        {
            panelPur2Sale.Visible = false; txtSPartyName.Text = ""; Sfn_sysid = 0;
        }

        /// <summary>
        /// Gets the next bill number for the current GlobalSbType and sets InvType to the series it
        /// used. Type 3 uses series 1 when tin is non-empty and series 2 when it is empty.
        /// </summary>
        public string FetchLBillNo(string tin)
        {
            string Invno = "";
            if (GlobalClass.GlobalSbType == 2)
            {
                Invno = GetBillNo(2); InvType = 2;
            }
            if (GlobalClass.GlobalSbType == 1)
            {
                Invno = GetBillNo(1); InvType = 1;
            }
            if (GlobalClass.GlobalSbType == 3)
            {
                if (tin != "")
                {
                    Invno = GetBillNo(1); InvType = 1;
                }
                else
                {
                    Invno = GetBillNo(2); InvType = 2;
                }
            }
            if (GlobalClass.GlobalSbType == 4)
            {
                Invno = GetBillNo(4); InvType = 4;
            }
            if (GlobalClass.GlobalSbType == 5)
            {
                Invno = GetBillNo(5); InvType = 5;
            }
            // An unmatched GlobalSbType, or an empty number from GetBillNo, leaves Invno empty.
            // The user is then told, and "" is returned for the caller to check.
            if (Invno == "")
            {
                MessageBox.Show("Billno Not Generated", "Message"); return Invno = "";
            }
            else
            {
                return Invno;
            }
        }

        #endregion

    }
}
