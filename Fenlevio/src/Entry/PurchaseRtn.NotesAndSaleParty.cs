/*
 * Event handlers for the PurchaseRtn form, plus one bill-number helper. One lookup grid,
 * DgvDrNote, fills either the note pair txtDrNote/GDrNoteId or txtCrNote/GCrNoteId, chosen by
 * FlgNote. When another screen leaves a transaction id in GlobalClass.SendTrnSysId, the form
 * reloads that purchase invoice. A purchase-to-sale panel lets the user pick a sale party from
 * GlobalDataTable.FMastersale by typing or by keyboard navigation; the chosen id goes into
 * Sfn_sysid. The handlers share SelRowIndex, GlobStr, gbstr and the id fields, so one handler
 * often depends on values that another has just set.
 */
namespace Fenlevio.Entry
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.DotNetBar.SuperGrid;
    using DevComponents.Editors.DateTimeAdv;
    using DevComponents.Editors;
    using System.Data;
    using System.IO;
    using System.Windows.Forms;
    using System;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Runtime.CompilerServices;
    using Fenlevio;

    public partial class PurchaseRtn : Form
    {
        /// <summary>
        /// On double-click, copies the clicked note row into the field pair picked by FlgNote, then
        /// hides the lookup panel and resets SelRowIndex. Any exception, such as no FnameAlldt row
        /// for the id, ends the handler silently, and the panel stays visible because the hiding
        /// steps sit inside the try.
        /// </summary>
        private void DgvDrNote_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DgvDrNote.CurrentRow.Selected)
                {
                    int selectedrowindex = e.RowIndex; DataRow[] foundRows;
                    // FlgNote 1 fills the Dr pair and 2 fills the Cr pair. Any other value skips
                    // both branches and only hides the panel.
                    if (FlgNote == 1)
                    {
                        // The name and id are read from the clicked row in e.RowIndex.
                        txtDrNote.Text = DgvDrNote.Rows[selectedrowindex].Cells["fname"].Value.ToString();
                        // If the id cell is empty, GDrNoteId keeps its earlier value, and the
                        // lookup below then uses that earlier id.
                        if (DgvDrNote.Rows[selectedrowindex].Cells["fn_sysid"].Value.ToString() != "")
                        {
                            GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[selectedrowindex].Cells["fn_sysid"].Value.ToString());
                        }
                        // With a name present, the name is re-read from FnameAlldt by id, so the
                        // box shows the stored fname for that id rather than the grid's copy.
                        if (txtDrNote.Text != "")
                        {
                            foundRows = FnameAlldt.Select("fn_sysid = '" + GDrNoteId.ToString() + "'");
                            GDrNoteId = Convert.ToInt32(foundRows[0]["fn_sysid"].ToString());
                            txtDrNote.Text = foundRows[0]["fname"].ToString();
                        }
                        else
                        {
                            GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[selectedrowindex].Cells["fn_sysid"].Value.ToString());
                            txtDrNote.Text = DgvDrNote.Rows[selectedrowindex].Cells["fname"].Value.ToString();
                        }
                        // Selects the first GlobStr.Length characters of the name, then moves the
                        // caret to the amount field.
                        txtDrNote.SelectionStart = 0;
                        txtDrNote.SelectionLength = GlobStr.Length;
                        txtDrAmt.Focus();
                    }
                    else if (FlgNote == 2)
                    {
                        txtCrNote.Text = DgvDrNote.Rows[selectedrowindex].Cells["fname"].Value.ToString();
                        if (DgvDrNote.Rows[selectedrowindex].Cells["fn_sysid"].Value.ToString() != "")
                        {
                            GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[selectedrowindex].Cells["fn_sysid"].Value.ToString());
                        }
                        if (txtCrNote.Text != "")
                        {
                            foundRows = FnameAlldt.Select("fn_sysid = '" + GCrNoteId.ToString() + "'");
                            GCrNoteId = Convert.ToInt32(foundRows[0]["fn_sysid"].ToString());
                            txtCrNote.Text = foundRows[0]["fname"].ToString();
                        }
                        else
                        {
                            GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[selectedrowindex].Cells["fn_sysid"].Value.ToString());
                            txtCrNote.Text = DgvDrNote.Rows[selectedrowindex].Cells["fname"].Value.ToString();
                        }
                        txtCrNote.SelectionStart = 0;
                        txtCrNote.SelectionLength = GlobStr.Length;
                        txtCrAmt.Focus();
                    }
                    PanelDrNote.Visible = false;
                    DgvDrNote.Visible = false;
                    SelRowIndex = 0;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// On Enter, commits the note whose id was already placed in GDrNoteId or GCrNoteId; the
        /// grid row itself is not read here. An empty text box clears the id to 0, and a non-empty
        /// one re-reads the name from FnameAlldt by that id.
        /// </summary>
        private void DgvDrNote_KeyPress(object sender1, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Acts only when the grid has rows, is visible and its current row is selected, so
                // Enter in a hidden or empty grid does nothing.
                if (((this.DgvDrNote.Rows.Count > 0) && this.DgvDrNote.Visible) && this.DgvDrNote.CurrentRow.Selected)
                {
                    int rowindex = this.rowindexNoteGrd;
                    if (this.FlgNote == 1)
                    {
                        if (this.txtDrNote.Text != "")
                        {
                            DataRow[] foundRows = this.FnameAlldt.Select("fn_sysid = '" + this.GDrNoteId.ToString() + "'");
                            this.GDrNoteId = Convert.ToInt32(foundRows[0]["fn_sysid"].ToString());
                            this.txtDrNote.Text = foundRows[0]["fname"].ToString();
                        }
                        else
                        {
                            this.GDrNoteId = 0;
                            this.txtDrNote.Text = "";
                        }
                        this.txtDrNote.SelectionStart = 0;
                        this.txtDrNote.SelectionLength = this.GlobStr.Length;
                        this.txtDrAmt.Focus();
                    }
                    else if (this.FlgNote == 2)
                    {
                        if (this.txtCrNote.Text != "")
                        {
                            DataRow[] row2 = this.FnameAlldt.Select("fn_sysid = '" + this.GCrNoteId.ToString() + "'");
                            this.GCrNoteId = Convert.ToInt32(row2[0]["fn_sysid"].ToString());
                            this.txtCrNote.Text = row2[0]["fname"].ToString();
                        }
                        else
                        {
                            this.GCrNoteId = 0;
                            this.txtCrNote.Text = "";
                        }
                        this.txtCrNote.SelectionStart = 0;
                        this.txtCrNote.SelectionLength = this.GlobStr.Length;
                        this.txtCrAmt.Focus();
                    }
                    this.PanelDrNote.Visible = false;
                    this.DgvDrNote.Visible = false;
                    this.SelRowIndex = 0;
                }
            }
        }

        /// <summary>
        /// Stores the index of the row being left in rowindexNoteGrd, which DgvDrNote_KeyPress
        /// reads.
        /// </summary>
        private void DgvDrNote_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            this.rowindexNoteGrd = e.RowIndex;
        }

        /// <summary>
        /// Enter passes the event to GlobalClass.navi along with txttot.
        /// </summary>
        private void txtCrAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                GlobalClass.navi(e, this.txttot);
            }
        }

        /// <summary>
        /// Reloads a single purchase invoice when a nonzero id is waiting in
        /// GlobalClass.SendTrnSysId. After the load, the Send fields are cleared, so a later
        /// visibility change does not reload it again.
        /// </summary>
        private void Purchase_VisibleChanged(object sender, EventArgs e)
        {
            if ((GlobalClass.SendTrnSysId != "") && (GlobalClass.SendTrnSysId != "0"))
            {
                this.DGV_Purchase.Rows.Clear();
                // The backup file names are built as prefix + branch id + accounting year +
                // ".txt". For example, branch 2 and year 5 give Pur25.txt and PurLog25.txt. Both
                // files are deleted before the backup tables are rebuilt.
                File.Delete(GlobalClass.ActualPathForBackUpFile("Pur".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim()));
                File.Delete(GlobalClass.ActualPathForBackUpFile("PurLog".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim()));
                this.dtPurchase = new DataTable();
                this.dtLPurchase = new DataTable();
                GlobalClass.BackUpPurchaseTable(dtPurchase);
                GlobalClass.BackUpPurchaseTable(dtLPurchase);
                dtLog = new DataTable();
                GlobalClass.LogTable(dtLog);
                // Convert.ToInt32 throws if SendTrnSysId is not numeric. The "" and "0" values are
                // filtered out above.
                this.sysnoGlobal = Convert.ToInt32(GlobalClass.SendTrnSysId.ToString());
                this.DispSinglePurInv(this.sysnoGlobal);
                this.PanelFind.Visible = false;
                this.panelTop.Visible = true;
                this.panelGrd.Visible = true;
                this.VisibleBtn();
                this.txtReceDt.Focus();
                GlobalClass.SendIde = 0;
                GlobalClass.SendVcType = 0;
                GlobalClass.SendTrnSysId = "";
            }
            // Runs on every visibility change, whether or not an invoice was loaded.
            GlobalClass.CurenPageName = this.Name;
        }


        /// <summary>
        /// Records the clicked batch row's batchid and sysprd, and its index in
        /// GlobalClass.SetRowIndex, then returns focus to the product name box.
        /// </summary>
        private void DgvBatch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            this.batchidGlobal = this.DgvBatch.CurrentRow.Cells["batchid"].Value.ToString();
            this.SysprdL = this.DgvBatch.CurrentRow.Cells["sysprd"].Value.ToString();
            this.txt_prdName.Focus();
            GlobalClass.SetRowIndex = this.DgvBatch.CurrentRow.Index;
        }

        /// <summary>
        /// Uses the batchidGlobal set by DgvBatch_CellClick, which the first click of a
        /// double-click raises, then hides the batch panel and returns focus to the purchase grid.
        /// </summary>
        private void DgvBatch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.GetDataFromBatchInfo(this.batchidGlobal);
            this.DGV_Purchase.Enabled = true;
            this.PanelPrd.Visible = false;
            this.DgvBatch.Visible = false;
            this.DGV_Purchase.Focus();
        }

        private void DGV_Purchase_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
        }

        /// <summary>
        /// Shows or hides PanelChkLDgv and chklPrdLis together; it brings the panel to the front
        /// only when showing it.
        /// </summary>
        private void CustClmSetting_Click(object sender, EventArgs e) // For Setting Custom Column Settings
        {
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

        /// <summary>
        /// Places Panel_StockInfo by passing 410 and 290 and two offsets: (grid width − 600) / 2
        /// and (form height − 300) / 2. A 1000-wide grid and a 700-high form give 200 and 200.
        /// Integer division drops remainders.
        /// </summary>
        private void DisplayProductInfoPanel()
        {
            GlobalClass.CtrlSizeLocation(Panel_StockInfo, 410, 290, (DGV_Purchase.Width - 600) / 2, (this.Height - 300) / 2);
            Panel_StockInfo.Enabled = true;
        }

        private void txtNote_Leave(object sender, EventArgs e)
        {
            // Each Environment.NewLine sequence becomes a space, so "a" + NewLine + "b" turns into
            // "a b" before GlobalClass.RemvCharLeaveEvnt runs.
            txtNote.Text = txtNote.Text.Replace(Environment.NewLine, " ");
            GlobalClass.RemvCharLeaveEvnt(txtNote);
        }

        /// <summary>
        /// A right-click toggles the button caption between "P&amp;review" and "&amp;Print"; the
        /// ampersand marks the access key. Any caption other than "P&amp;review" switches to
        /// "P&amp;review".
        /// </summary>
        private void btn_Print_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (btn_Print.Text != "P&review")
                {
                    btn_Print.Text = "P&review";
                }
                else
                {
                    btn_Print.Text = "&Print";
                }
            }
        }

        /// <summary>
        /// FlgEdit is a one-shot request to move to the cell right of column CIndex in row RIndex.
        /// It is cleared before CurrentCell is set because that assignment raises SelectionChanged
        /// again; clearing it first stops the move from repeating. The move is skipped when the
        /// target column is hidden.
        /// </summary>
        private void DGV_Purchase_SelectionChanged(object sender, EventArgs e)
        {
            if (FlgEdit == 1 )
            {
                FlgEdit = 0;
                if (DGV_Purchase.Rows[RIndex].Cells[CIndex + 1].Visible)
                {
                    DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells[CIndex + 1];
                }
            }
        }

        /// <summary>
        /// Any header click sets ColumnSort. Only the ColumnPRate and ColumnQnty headers also flip
        /// SetEnter, so two clicks on those headers restore its earlier value.
        /// </summary>
        private void DGV_Purchase_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ColumnSort = true;
            if (DGV_Purchase.Columns[e.ColumnIndex].Name == "ColumnPRate" || DGV_Purchase.Columns[e.ColumnIndex].Name == "ColumnQnty")
            {
                if (SetEnter)
                {
                    SetEnter = false;
                }
                else
                {
                    SetEnter = true;
                }
            }
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            AddNewPurRow();
        }

        /// <summary>
        /// A right-click on a non-empty invoice grid opens cmPur2Sale at the pointer when
        /// GlobalClass.AllowPurchase2Sale is set, and otherwise hides that menu.
        /// </summary>
        private void DGV_Invoice_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (DGV_Invoice.Rows.Count > 0)
                {
                    if (GlobalClass.AllowPurchase2Sale)
                        cmPur2Sale.Show(DGV_Invoice, new Point(e.X, e.Y));
                    else cmPur2Sale.Visible = false;
                }
            }
        }

        /// <summary>
        /// Prepares the purchase-to-sale panel: it resets the rate combo to its first item, clears
        /// sysG and locIdeGlobal, sets SaleTypeV to 16 and sets vchcounter to "0".
        /// </summary>
        private void tsmCP2S_Click(object sender, EventArgs e)
        {
            cmbRateOn.SelectedIndex = 0;
            sysG = ""; locIdeGlobal = "";
            SaleTypeV = 16;
            // InvType copies GlobalSbType only for 1, 2, 4 or 5. Any other type, such as 3, leaves
            // InvType as it was.
            if (GlobalClass.GlobalSbType == 2)
            {
                InvType = 2;
            }
            if (GlobalClass.GlobalSbType == 1)
            {
                InvType = 1;
            }
            if (GlobalClass.GlobalSbType == 4)
            {
                InvType = 4;
            }
            if (GlobalClass.GlobalSbType == 5)
            {
                InvType = 5;
            }
            vchcounter = "0";
            // The grid colour comes from the ColorR, ColorG and ColorB settings, with defaults
            // 139, 181 and 214. Convert.ToInt32 throws if a stored setting is not numeric.
            DgvSaleParty.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));

            panelPur2Sale.Visible = true;
            txtSPartyName.Focus();
            panelPur2Sale.BringToFront();
        }

        /// <summary>
        /// Fills DgvSaleParty from FMastersale whenever the name box gains focus. Exceptions are
        /// ignored, which leaves the grid as it was.
        /// </summary>
        private void txtSPartyName_Enter(object sender, EventArgs e)
        {
            DataView dv = new DataView(GlobalDataTable.FMastersale);
            try
            {
                if (txtSPartyName.Text != "")
                {
                    // Single quotes are doubled for the RowFilter expression, so typed A'B becomes
                    // the filter Name like 'A''B%', a prefix match. A filtered view is left
                    // unsorted; only the empty-text view is sorted by Name.
                    gbstr = txtSPartyName.Text.Trim().Replace("'", "''");
                    dv.RowFilter = "Name like '" + gbstr + "%'";
                }
                else
                {
                    dv.Sort = "Name";
                }
                DgvSaleParty.DataSource = dv;
                PanelSParty.BringToFront();
                GlobalClass.DgvPartyCustom(DgvSaleParty);
            }
            catch
            { }
        }

        private void txtSPartyName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                // Arrow keys move one row and Page keys ten rows, clamped to the first and last
                // row. Each move copies the row's name into the box and its id into Sfn_sysid, and
                // clears GlobStr. On an empty grid the Down and PageDown keys do nothing.
                if (SelRowIndex != 0)
                {
                    SelRowIndex -= 1;
                }
                else
                {
                    SelRowIndex = 0;
                }

                // If the grid is empty, indexing row 0 throws here, because the Up branch has no
                // row-count check.
                DgvSaleParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvSaleParty.CurrentCell = DgvSaleParty.Rows[SelRowIndex].Cells["Name"];
                txtSPartyName.Text = DgvSaleParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (DgvSaleParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down && DgvSaleParty.Rows.Count > 0)
            {
                if (SelRowIndex != DgvSaleParty.Rows.Count - 1)
                {
                    SelRowIndex = SelRowIndex + 1;
                }
                else
                {
                    SelRowIndex = DgvSaleParty.Rows.Count - 1;
                }
                DgvSaleParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvSaleParty.CurrentCell = DgvSaleParty.Rows[SelRowIndex].Cells["Name"];
                txtSPartyName.Text = DgvSaleParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (DgvSaleParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                // Example: index 7 minus 10 gives −3, which is clamped to 0.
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
                {
                    Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageDown && DgvSaleParty.Rows.Count > 0)
            {
                // Example: with 15 rows, index 8 plus 10 gives 18, which is clamped to 14.
                SelRowIndex = SelRowIndex + 10;
                if (SelRowIndex >= DgvSaleParty.Rows.Count)
                {
                    SelRowIndex = DgvSaleParty.Rows.Count - 1;
                }
                DgvSaleParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvSaleParty.CurrentCell = DgvSaleParty.Rows[SelRowIndex].Cells["Name"];
                txtSPartyName.Text = DgvSaleParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();
                if (DgvSaleParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.F4)
            {
                PanelSParty.BringToFront();
            }
        }

        /// <summary>
        /// Builds the incremental search string gbstr from each keystroke and lets
        /// GlobalClass.SearchText2 filter DgvSaleParty against FMastersale's Name and town columns;
        /// Enter commits the current match.
        /// </summary>
        private void txtSPartyName_KeyPress(object sender, KeyPressEventArgs e)
        {
            l1.fetchfname();
            PanelSParty.BringToFront();
            // '[', ']' and '%' have special meaning in DataColumn LIKE patterns, so these keys are
            // discarded before they reach the text or gbstr.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')                            //To Skip TextChanged Event TO some symbols
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar != '\r')
                {
                    gbstr = gbstr + (e.KeyChar).ToString();
                    // Backspace (8) is appended like any other key, so two characters are dropped:
                    // the backspace and the character before it. "abc" becomes "ab". Math.Max
                    // keeps an empty buffer empty instead of giving a negative length.
                    if (e.KeyChar == 8)
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                    gbstr = GlobalClass.SearchText2(gbstr, GlobalDataTable.FMastersale, "Name", "town", txtSPartyName, DgvSaleParty, e, "fn_sysid");
                    // A non-empty GlobalClass.GId from the search becomes the selected party id.
                    // An empty one leaves Sfn_sysid unchanged.
                    if (GlobalClass.GId != "")
                    {
                        Sfn_sysid = Convert.ToInt32(GlobalClass.GId);
                    }
                }
                // Enter is forwarded to DgvSaleParty_KeyPress to commit the party, then the buffer
                // is cleared and focus is set to cmbRateOn after that call returns.
                if (e.KeyChar == '\r')
                {
                    DgvSaleParty_KeyPress(sender, e);
                    gbstr = "";
                    cmbRateOn.Focus();
                }
            }
        }

        /// <summary>
        /// Clearing the box restores an unfiltered, unsorted view of FMastersale and empties both
        /// search buffers, so the next typing starts a new search.
        /// </summary>
        private void txtSPartyName_TextChanged(object sender, EventArgs e)
        {
            if (txtSPartyName.Text.Trim() == "")
            {
                DataView dv = new DataView(GlobalDataTable.FMastersale);
                DgvSaleParty.DataSource = dv;
                GlobStr = ""; gbstr = "";
            }
        }

        /// <summary>
        /// Commits the double-clicked party row into txtSPartyName and Sfn_sysid. Clearing gbstr
        /// and focusing dblP2SDisc sit outside the try, so they run even when the lookup throws.
        /// </summary>
        private void DgvSaleParty_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DgvSaleParty.CurrentRow.Selected)
                {
                    int selectedrowindex = e.RowIndex; DataRow[] foundRows;
                    txtSPartyName.Text = DgvSaleParty.Rows[selectedrowindex].Cells["Name"].Value.ToString();
                    // An empty id cell leaves Sfn_sysid at its previous value, which the lookup
                    // below then uses.
                    if (DgvSaleParty.Rows[selectedrowindex].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[selectedrowindex].Cells["fn_sysid"].Value.ToString());
                    }
                    PanelParty.Visible = false;
                    if (txtSPartyName.Text != "")
                    {
                        // The name is re-read from FMastersale through its Sfn_sysid column. If no
                        // row matches, foundRows[0] throws and the catch ends the commit.
                        foundRows = GlobalDataTable.FMastersale.Select("Sfn_sysid = '" + Sfn_sysid.ToString() + "'");
                        Sfn_sysid = Convert.ToInt32(foundRows[0]["Sfn_sysid"].ToString());
                        txtSPartyName.Text = foundRows[0]["Name"].ToString();
                    }
                    else
                    {
                        Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[selectedrowindex].Cells["fn_sysid"].Value.ToString());
                        txtSPartyName.Text = DgvSaleParty.Rows[selectedrowindex].Cells["Name"].Value.ToString();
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
        /// On Enter with a selected current row, settles the party name. A nonzero Sfn_sysid, set
        /// by search or arrow keys, is re-read from FMastersale; when it is 0, both the id and the
        /// name come from the current grid row. Failures are swallowed.
        /// </summary>
        private void DgvSaleParty_KeyPress(object sender1, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                try
                {
                    if (DgvSaleParty.CurrentRow.Selected)
                    {
                        int rowndex = DgvSaleParty.CurrentRow.Index; DataRow[] foundRows;
                        if (Sfn_sysid != 0)
                        {
                            foundRows = GlobalDataTable.FMastersale.Select("Sfn_sysid = '" + Sfn_sysid.ToString() + "'");
                            Sfn_sysid = Convert.ToInt32(foundRows[0]["Sfn_sysid"].ToString());
                            txtSPartyName.Text = foundRows[0]["Name"].ToString();
                        }
                        else
                        {
                            Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[rowndex].Cells["fn_sysid"].Value.ToString());
                            txtSPartyName.Text = DgvSaleParty.Rows[rowndex].Cells["Name"].Value.ToString();
                        }
                        txtSPartyName.SelectionStart = 0;
                        txtSPartyName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                        // After the party is set, the key event and dblP2SDisc are passed to
                        // GlobalClass.navi.
                        GlobalClass.navi(e, dblP2SDisc);
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Closing the panel resets the name and Sfn_sysid to 0, so the next Enter in the party
        /// grid takes its id from the grid row instead of a stale search result.
        /// </summary>
        private void btnCP2SCancel_Click(object sender, EventArgs e)
        {
            panelPur2Sale.Visible = false;
            txtSPartyName.Text = "";
            Sfn_sysid = 0;
        }

        /// <summary>
        /// Returns a bill number from GetBillNo and sets InvType according to
        /// GlobalClass.GlobalSbType. Types 1, 2, 4 and 5 map to themselves. Type 3 uses 1 when tin
        /// is non-empty and 2 when it is empty, so a blank tin gives InvType 2.
        /// </summary>
        public string FetchLBillNo(string tin)
        {
            string x = "";
            if (GlobalClass.GlobalSbType == 2)
            {
                x = GetBillNo(2);
                InvType = 2;
            }
            if (GlobalClass.GlobalSbType == 1)
            {
                x = GetBillNo(1);
                InvType = 1;
            }
            if (GlobalClass.GlobalSbType == 3)
            {
                if (tin != "")
                {
                    x = GetBillNo(1);
                    InvType = 1;
                }
                else
                {
                    x = GetBillNo(2);
                    InvType = 2;
                }
            }
            if (GlobalClass.GlobalSbType == 4)
            {
                x = GetBillNo(4);
                InvType = 4;
            }
            if (GlobalClass.GlobalSbType == 5)
            {
                x = GetBillNo(5);
                InvType = 5;
            }
            // An empty result, either from GetBillNo or from a GlobalSbType outside 1–5, shows a
            // message and returns "". Callers must check for the empty string.
            if (x == "")
            {
                MessageBox.Show("Billno Not Generated", "Message");
                return x = "";
            }
            else
            {
                return x;
            }
        }
    }
}
