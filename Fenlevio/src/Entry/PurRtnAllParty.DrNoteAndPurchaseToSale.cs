/*
 * Handles part of a purchase-return form's keyboard and mouse behaviour: picking debit and credit
 * note accounts from a shared lookup grid, loading a transaction handed over through GlobalClass
 * when the form becomes visible, batch picking, column and print toggles, and a purchase-to-sale
 * panel where a sale party is chosen by typing or by arrow keys. The note lookup and the party
 * lookup share the SelRowIndex and GlobStr fields. FlgNote decides whether a note pick fills the
 * debit (1) or the credit (2) boxes. A pick first settles an id, then reads the name again from
 * GlobalDataTable.FnameAll or FMastersale by that id, so the box shows the stored name.
 * FetchLBillNo chooses the bill series from GlobalClass.GlobalSbType and sets InvType as a side
 * effect.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using DevComponents.DotNetBar;

namespace Fenlevio.Entry
{
    public partial class PurRtnAllParty : Form
    {
        #region KeyPress

        /// <summary>
        /// Commits the clicked row of the note grid into the debit or credit fields, depending on
        /// FlgNote. It then hides the lookup and resets SelRowIndex so the next lookup starts at
        /// the top. Any exception is swallowed and the panel stays open, for example when there is
        /// no current row or the id lookup finds nothing.
        /// </summary>
        private void DgvDrNote_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Acts only when the current row is selected; a click that leaves the row
                // unselected does nothing.
                if (DgvDrNote.CurrentRow.Selected)
                {
                    int result = e.RowIndex;
                    if (FlgNote == 1)
                    {
                        // This takes the row that was double-clicked (e.RowIndex), not the row
                        // the arrow keys moved to.
                        txtDrNote.Text = DgvDrNote.Rows[result].Cells["fname"].Value.ToString();
                        // An empty fn_sysid cell leaves GDrNoteId at its previous value rather
                        // than failing the conversion.
                        if (DgvDrNote.Rows[result].Cells["fn_sysid"].Value.ToString() != "")
                        {
                            GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[result].Cells["fn_sysid"].Value.ToString());
                        }

                        // The text was just copied from the row, so this branch runs whenever the
                        // row's name is non-empty. It reloads the id and the name from FnameAll.
                        // If no row matches, result1[0] throws, the catch ends the handler, and
                        // focus does not move.
                        if (txtDrNote.Text != "")
                        {
                            // The id is written into the filter as a quoted literal; GDrNoteId 15
                            // gives the filter fn_sysid = '15'.
                            DataRow[] result1 = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GDrNoteId.ToString() + "'");
                            GDrNoteId = Convert.ToInt32(result1[0]["fn_sysid"].ToString());
                            txtDrNote.Text = result1[0]["fname"].ToString();
                        }
                        else
                        {
                            GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[result].Cells["fn_sysid"].Value.ToString());
                            txtDrNote.Text = DgvDrNote.Rows[result].Cells["fname"].Value.ToString();
                        }

                        // The first GlobStr.Length characters are highlighted; the arrow-key
                        // handlers clear GlobStr, and after that only the caret is placed at the
                        // start.
                        txtDrNote.SelectionStart = 0;
                        txtDrNote.SelectionLength = GlobStr.Length;
                        txtDrAmt.Focus();
                    }
                    else if (FlgNote == 2)
                    {
                        // FlgNote 2 repeats the same steps for the credit note: it writes
                        // GCrNoteId and txtCrNote and moves focus to txtCrAmt.
                        txtCrNote.Text = DgvDrNote.Rows[result].Cells["fname"].Value.ToString();
                        if (DgvDrNote.Rows[result].Cells["fn_sysid"].Value.ToString() != "")
                        {
                            GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[result].Cells["fn_sysid"].Value.ToString());
                        }

                        if (txtCrNote.Text != "")
                        {
                            DataRow[] result1 = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GCrNoteId.ToString() + "'");
                            GCrNoteId = Convert.ToInt32(result1[0]["fn_sysid"].ToString());
                            txtCrNote.Text = result1[0]["fname"].ToString();
                        }
                        else
                        {
                            GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[result].Cells["fn_sysid"].Value.ToString());
                            txtCrNote.Text = DgvDrNote.Rows[result].Cells["fname"].Value.ToString();
                        }

                        txtCrNote.SelectionStart = 0;
                        txtCrNote.SelectionLength = GlobStr.Length;
                        txtCrAmt.Focus();
                    }
                    // Hiding both the panel and the grid closes the lookup. SelRowIndex goes back
                    // to 0 because the arrow-key navigation counts from it.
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
        /// Enter commits a note pick using rowindexNoteGrd, the index saved by DgvDrNote_RowLeave,
        /// not the clicked row. Unlike the double-click path, it does not copy the name from the
        /// grid first. When the box already has text, it relies on the GDrNoteId or GCrNoteId
        /// already held and looks that id up in FnameAll. Only when the box is empty does it read
        /// the id and the name from the saved row.
        /// </summary>
        private void DgvDrNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    if (DgvDrNote.CurrentRow.Selected)
                    {
                        // rowindexNoteGrd is the row most recently left in DgvDrNote, as recorded
                        // by the RowLeave handler.
                        int result = rowindexNoteGrd;
                        if (FlgNote == 1)
                        {
                            if (txtDrNote.Text != "")
                            {
                                DataRow[] result1 = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GDrNoteId.ToString() + "'");
                                GDrNoteId = Convert.ToInt32(result1[0]["fn_sysid"].ToString());
                                txtDrNote.Text = result1[0]["fname"].ToString();
                            }
                            else
                            {
                                GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[result].Cells["fn_sysid"].Value.ToString());
                                txtDrNote.Text = DgvDrNote.Rows[result].Cells["fname"].Value.ToString();
                            }
                            txtDrNote.SelectionStart = 0;
                            txtDrNote.SelectionLength = GlobStr.Length;
                            txtDrAmt.Focus();

                        }
                        else if (FlgNote == 2)
                        {
                            if (txtCrNote.Text != "")
                            {
                                DataRow[] result1 = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GCrNoteId.ToString() + "'");
                                GCrNoteId = Convert.ToInt32(result1[0]["fn_sysid"].ToString());
                                txtCrNote.Text = result1[0]["fname"].ToString();
                            }
                            else
                            {
                                GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[result].Cells["fn_sysid"].Value.ToString());
                                txtCrNote.Text = DgvDrNote.Rows[result].Cells["fname"].Value.ToString();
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
                    // If the try fails, the same id lookup is repeated without the grid fallback.
                    // Focus still moves on and the panel still closes. A failing lookup here is
                    // not caught, so it leaves the handler.
                    if (FlgNote == 1)
                    {
                        if (txtDrNote.Text != "")
                        {
                            DataRow[] result1 = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GDrNoteId.ToString() + "'");
                            GDrNoteId = Convert.ToInt32(result1[0]["fn_sysid"].ToString());
                            txtDrNote.Text = result1[0]["fname"].ToString();
                        }
                        txtDrNote.SelectionStart = 0;
                        txtDrNote.SelectionLength = GlobStr.Length;
                        txtDrAmt.Focus();

                    }
                    else if (FlgNote == 2)
                    {
                        if (txtCrNote.Text != "")
                        {
                            DataRow[] result1 = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GCrNoteId.ToString() + "'");
                            GCrNoteId = Convert.ToInt32(result1[0]["fn_sysid"].ToString());
                            txtCrNote.Text = result1[0]["fname"].ToString();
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
        }

        /// <summary>
        /// Saves the index of the row being left; DgvDrNote_KeyPress reads it as the row to commit
        /// when the note box is empty.
        /// </summary>
        private void DgvDrNote_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            rowindexNoteGrd = e.RowIndex;
        }

        /// <summary>
        /// Enter in the credit amount passes navigation to GlobalClass.navi, with txttot as the
        /// target.
        /// </summary>
        private void txtCrAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                GlobalClass.navi(e, this.txttot);
            }
        }

        /// <summary>
        /// When another screen has put a transaction id in GlobalClass.SendTrnSysId, showing this
        /// form loads that invoice. It clears the grid, deletes the backup files for the branch and
        /// year, rebuilds the backup and log tables, displays the invoice and shows the edit
        /// panels. Both "" and "0" mean nothing was sent. The Send fields are cleared at the end,
        /// so a later visibility change does not load the same invoice again.
        /// </summary>
        private void PurchaseReturn_VisibleChanged(object sender, EventArgs e)
        {
            if (GlobalClass.SendTrnSysId != "" && GlobalClass.SendTrnSysId != "0")
            {
                this.DGV_Purchase.Rows.Clear();
                // The file name joins the prefix, the branch and the year; branch 3 and year 24
                // give "Pur324.txt", which ActualPathForBackUpFile turns into the full path.
                File.Delete(GlobalClass.ActualPathForBackUpFile("Pur".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim()));
                File.Delete(GlobalClass.ActualPathForBackUpFile("PurLog".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim()));
                // New tables are created before BackUpPurchaseTable and LogTable receive them, so
                // no rows carry over from an earlier invoice.
                dtPurchase = new DataTable();
                dtLPurchase = new DataTable();
                GlobalClass.BackUpPurchaseTable(dtPurchase);
                GlobalClass.BackUpPurchaseTable(dtLPurchase);
                dtLog = new DataTable();
                GlobalClass.LogTable(dtLog);

                // The id is parsed and kept in sysnoGlobal before DispSinglePurInv loads that
                // invoice.
                sysnoGlobal = Convert.ToInt32(GlobalClass.SendTrnSysId.ToString());
                DispSinglePurInv(sysnoGlobal);
                PanelFind.Visible = false;
                panelTop.Visible = true;
                panelGrd.Visible = true;
                VisibleBtn();
                txtReceDt.Focus();

                GlobalClass.SendIde = 0;
                GlobalClass.SendVcType = 0;
                GlobalClass.SendTrnSysId = "";
            }
            // CurenPageName is set on every visibility change, whether or not a transaction was
            // loaded.
            GlobalClass.CurenPageName = this.Name;
            
        }

        /// <summary>
        /// A single click only records the batch id, the product id and the row index of the
        /// current row, in GlobalClass.SetRowIndex. The batch data itself is loaded on
        /// double-click.
        /// </summary>
        private void DgvBatch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            batchidGlobal = DgvBatch.CurrentRow.Cells["batchid"].Value.ToString();
            SysprdL = DgvBatch.CurrentRow.Cells["sysprd"].Value.ToString();
            this.txt_prdName.Focus();
            GlobalClass.SetRowIndex = DgvBatch.CurrentRow.Index;
        }

        /// <summary>
        /// Loads the batch from batchidGlobal. CellClick runs on the first click of a double-click,
        /// so that field already holds this row's batch. The handler then closes the batch panel
        /// and enables the purchase grid again.
        /// </summary>
        private void DgvBatch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            GetDataFromBatchInfo(batchidGlobal);
            this.DGV_Purchase.Enabled = true;
            PanelPrd.Visible = false;
            DgvBatch.Visible = false;
            this.DGV_Purchase.Focus();
        }

        /// <summary>
        /// Shows or hides the column chooser panel and its list together; the panel is brought to
        /// the front only when it is shown.
        /// </summary>
        private void CustClmSetting_Click(object sender, EventArgs e)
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

        #endregion

        #region SubmDsgn
        private void DisplayProductInfoPanel()
        {
            // Passes a 410 by 290 size and offsets taken from the grid width and the form height;
            // a grid 1000 wide on a form 700 high gives offsets of 200 and 200.
            GlobalClass.CtrlSizeLocation(Panel_StockInfo, 410, 290, (this.DGV_Purchase.Width - 600) / 2, (this.Height - 300) / 2);
            Panel_StockInfo.Enabled = true;
        }
        #endregion

        private void txtNote_Leave(object sender, EventArgs e)
        {
            // Newlines become spaces before RemvCharLeaveEvnt runs, so "a\r\nb" becomes "a b".
            txtNote.Text = txtNote.Text.Replace(Environment.NewLine, " ");
            GlobalClass.RemvCharLeaveEvnt(txtNote);
        }

        /// <summary>
        /// A right-click switches the caption between "Print Preview" and "&amp;Print". The caption
        /// itself serves as the mode, and any other caption first becomes "Print Preview". The
        /// &amp; makes P the mnemonic key.
        /// </summary>
        private void btn_Print_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (btn_Print.Text != "Print Preview")
                {
                    btn_Print.Text = "Print Preview";
                }
                else
                {
                    btn_Print.Text = "&Print";
                }
            }
        }

        /// <summary>
        /// After an edit sets FlgEdit to 1 and records RIndex and CIndex, the next selection change
        /// moves the current cell one column to the right of the edited cell, if that column is
        /// visible. FlgEdit is cleared before CurrentCell is set. Setting CurrentCell raises
        /// SelectionChanged again, and the cleared flag stops that second call from moving the cell
        /// once more.
        /// </summary>
        private void DGV_Purchase_SelectionChanged(object sender, EventArgs e)
        {
            if (FlgEdit == 1)
            {
                FlgEdit = 0;
                if (this.DGV_Purchase.Rows[RIndex].Cells[CIndex + 1].Visible)
                {
                    this.DGV_Purchase.CurrentCell = this.DGV_Purchase.Rows[RIndex].Cells[CIndex + 1];
                }
            }
        }

        /// <summary>
        /// Clicking the header of the rate or quantity column flips SetEnter; other headers leave
        /// it unchanged.
        /// </summary>
        private void DGV_Purchase_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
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
        /// A right-click opens the purchase-to-sale menu at the pointer only when the invoice grid
        /// has rows and AllowPurchase2Sale is on; otherwise the menu is hidden.
        /// </summary>
        private void DGV_Invoice_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (DGV_Invoice.Rows.Count > 0)
                {
                    if (GlobalClass.AllowPurchase2Sale)
                    {
                        cmPur2Sale.Show(DGV_Invoice, new Point(e.X, e.Y));
                    }
                    else
                    {
                        cmPur2Sale.Visible = false;
                    }
                }
            }
        }

        #region Purchase2Sales
        /// <summary>
        /// Opens the purchase-to-sale panel. It resets the rate basis to the first entry, clears
        /// the id and counter fields and sets SaleTypeV to 16. InvType copies GlobalSbType only for
        /// the values 1, 2, 4 and 5; any other value, such as 3, leaves InvType unchanged.
        /// </summary>
        private void tsmCP2S_Click(object sender, EventArgs e)
        {
            cmbRateOn.SelectedIndex = 0;
            sysG = "";
            locIdeGlobal = "";
            SaleTypeV = 16;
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
            // The three colour parts are read from settings, with 139, 181 and 214 passed as the
            // default values, and converted to integers.
            DgvSaleParty.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            this.panelPur2Sale.Visible = true;
            txtSPartyName.Focus();
            this.panelPur2Sale.BringToFront();
        }

        /// <summary>
        /// Binds a new view of FMastersale when the party box gets focus. With text present, the
        /// view keeps names that start with that text; otherwise it is sorted by Name. Single
        /// quotes are doubled so the text stays inside the filter literal, and "a'b" becomes a''b.
        /// Exceptions are swallowed, leaving the grid's earlier source in place.
        /// </summary>
        private void txtSPartyName_Enter(object sender, EventArgs e)
        {
            DataView DV = new DataView(GlobalDataTable.FMastersale);
            try
            {
                if (this.txtSPartyName.Text != "")
                {
                    gbstr = this.txtSPartyName.Text.Trim();
                    DV.RowFilter = "Name like '" + gbstr.Replace("'", "''") + "%'";
                }
                else
                {
                    DV.Sort = "Name";
                }
                this.DgvSaleParty.DataSource = DV;
                this.PanelSParty.BringToFront();
                GlobalClass.DgvPartyCustom(DgvSaleParty);

            }
            catch
            {

            }
        }

        /// <summary>
        /// The arrow keys walk the party grid from SelRowIndex. Up stops at 0 and Down stops at the
        /// last row. Each step selects the row, copies its name and updates Sfn_sysid when the id
        /// cell is non-empty. GlobStr is cleared so the later highlight covers no text.
        /// </summary>
        private void txtSPartyName_KeyDown(object sender, KeyEventArgs e)
        {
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
                DgvSaleParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                DgvSaleParty.CurrentCell = DgvSaleParty.Rows[SelRowIndex].Cells["Name"];

                txtSPartyName.Text = DgvSaleParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();

                if (DgvSaleParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (SelRowIndex == DgvSaleParty.Rows.Count - 1)
                {
                    SelRowIndex = DgvSaleParty.Rows.Count - 1;
                }
                else
                {
                    SelRowIndex = SelRowIndex + 1;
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
                // PageUp moves ten rows and clamps at 0; from row 4 it goes to -6, then to 0.
                SelRowIndex = SelRowIndex - 10;
                if (SelRowIndex > 0)
                {
                }
                else
                {
                    SelRowIndex = 0;
                }
                if (DgvSaleParty.Rows.Count > 0)
                {
                    DgvSaleParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                    DgvSaleParty.CurrentCell = DgvSaleParty.Rows[SelRowIndex].Cells["Name"];

                    txtSPartyName.Text = DgvSaleParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();

                    if (DgvSaleParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                    }
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                // PageDown moves ten rows and clamps at the last row; with 25 rows, row 20 goes to
                // 30, then to 24.
                SelRowIndex = SelRowIndex + 10;
                if (SelRowIndex >= DgvSaleParty.Rows.Count)
                {
                    SelRowIndex = DgvSaleParty.Rows.Count - 1;
                }
                if (DgvSaleParty.Rows.Count > 0)
                {
                    DgvSaleParty.Rows[SelRowIndex].Cells["Name"].Selected = true;
                    DgvSaleParty.CurrentCell = DgvSaleParty.Rows[SelRowIndex].Cells["Name"];

                    txtSPartyName.Text = DgvSaleParty.Rows[SelRowIndex].Cells["Name"].Value.ToString();

                    if (DgvSaleParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                    }
                }
                GlobStr = "";
            }

            else if (e.KeyCode == Keys.F4)
            {
                // F4 only brings the party list to the front.
                this.PanelSParty.BringToFront();
            }
        }

        /// <summary>
        /// Builds the search text one key at a time in gbstr and lets GlobalClass.SearchText2
        /// filter the party grid. '[', ']' and '%' are rejected because they have special meaning
        /// in a RowFilter LIKE pattern.
        /// </summary>
        private void txtSPartyName_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.PanelSParty.BringToFront();
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar != '\r')
                {
                    gbstr += e.KeyChar.ToString();
                    // Backspace was already appended, so two characters are dropped: "abc" becomes
                    // "abc\b" and then "ab". Math.Max keeps the length at 0 when gbstr held only
                    // the backspace.
                    if (e.KeyChar == (Char)8)
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));

                    gbstr = GlobalClass.SearchText2(gbstr, GlobalDataTable.FMastersale, "Name", "town", txtSPartyName, DgvSaleParty, e, "fn_sysid");

                    // A non-empty GlobalClass.GId after the search becomes the chosen party id.
                    if (GlobalClass.GId != "")
                    {
                        Sfn_sysid = Convert.ToInt32(GlobalClass.GId);
                    }
                }

                // Enter commits through DgvSaleParty_KeyPress with the same event, then clears the
                // search text and moves focus to the rate basis box.
                if (e.KeyChar == '\r')
                {
                    DgvSaleParty_KeyPress(sender, e);
                    gbstr = "";
                    this.cmbRateOn.Focus();
                }
            }
        }

        private void txtSPartyName_TextChanged(object sender, EventArgs e)
        {
            // Emptying the box binds the full, unfiltered party list again and clears both search
            // buffers, so the next typing starts fresh.
            if (this.txtSPartyName.Text.Trim() == "")
            {
                DataView DV = new DataView(GlobalDataTable.FMastersale);
                this.DgvSaleParty.DataSource = DV;
                GlobStr = "";
                gbstr = "";
            }
        }

        /// <summary>
        /// Commits the double-clicked party row the same way as the note grid: it takes the id from
        /// the row, then reads the name again from FMastersale by that id. gbstr is cleared and
        /// focus moves to the discount box even when the try fails, because those lines are outside
        /// it.
        /// </summary>
        private void DgvSaleParty_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            try
            {

                if (this.DgvSaleParty.CurrentRow.Selected)
                {
                    int i = e.RowIndex;
                    txtSPartyName.Text = DgvSaleParty.Rows[i].Cells["Name"].Value.ToString();

                    if (DgvSaleParty.Rows[i].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[i].Cells["fn_sysid"].Value.ToString());
                    }

                    PanelParty.Visible = false;

                    if (txtSPartyName.Text != "")
                    {
                        DataRow[] rows = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Sfn_sysid.ToString() + "'");
                        Sfn_sysid = Convert.ToInt32(rows[0]["fn_sysid"].ToString());
                        txtSPartyName.Text = rows[0]["Name"].ToString();
                    }
                    else
                    {
                        Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[i].Cells["fn_sysid"].Value.ToString());
                        txtSPartyName.Text = DgvSaleParty.Rows[i].Cells["Name"].Value.ToString();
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
            this.dblP2SDisc.Focus();
        }

        /// <summary>
        /// Enter commits the party. A non-zero Sfn_sysid, already set by typing or the arrow keys,
        /// is looked up in FMastersale. Otherwise the id and the name come from the current grid
        /// row. Navigation then goes to the discount box.
        /// </summary>
        private void DgvSaleParty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    if (this.DgvSaleParty.CurrentRow.Selected)
                    {
                        int i = this.DgvSaleParty.CurrentRow.Index;

                        if (Sfn_sysid != 0)
                        {
                            DataRow[] rows = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Sfn_sysid.ToString() + "'");
                            Sfn_sysid = Convert.ToInt32(rows[0]["fn_sysid"].ToString());
                            txtSPartyName.Text = rows[0]["Name"].ToString();

                        }
                        else
                        {
                            Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[i].Cells["fn_sysid"].Value.ToString());
                            txtSPartyName.Text = DgvSaleParty.Rows[i].Cells["Name"].Value.ToString();
                        }

                        txtSPartyName.SelectionStart = 0;
                        txtSPartyName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;

                        GlobalClass.navi(e, this.dblP2SDisc);
                    }
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Cancelling hides the panel and resets Sfn_sysid to 0, so the next Enter commit falls
        /// back to the grid row.
        /// </summary>
        private void btnCP2SCancel_Click(object sender, EventArgs e)
        {
            panelPur2Sale.Visible = false;
            txtSPartyName.Text = "";
            Sfn_sysid = 0;
            
        }

        /// <summary>
        /// Picks the bill number series from GlobalSbType and sets InvType to match. For type 3, a
        /// non-empty tin chooses series 1 and an empty one chooses series 2. Any other type, or an
        /// empty number from GetBillNo, shows a message and returns "", so callers must check for
        /// the empty string.
        /// </summary>
        public string FetchLBillNo(string tin)
        {
            string BillNo = "";
            if (GlobalClass.GlobalSbType == 2)
            {
                BillNo = GetBillNo(2);
                InvType = 2;
            }

            if (GlobalClass.GlobalSbType == 1)
            {
                BillNo = GetBillNo(1);
                InvType = 1;
            }

            if (GlobalClass.GlobalSbType == 3)
            {
                if (tin != "")
                {
                    BillNo = GetBillNo(1);
                    InvType = 1;
                }
                else
                {
                    BillNo = GetBillNo(2);
                    InvType = 2;
                }

            }

            if (GlobalClass.GlobalSbType == 4)
            {
                BillNo = GetBillNo(4);
                InvType = 4;

            }
            if (GlobalClass.GlobalSbType == 5)
            {
                BillNo = GetBillNo(5);
                InvType = 5;

            }

            if (BillNo == "")
            {
                MessageBox.Show("Billno Not Generated", "Message");
                return BillNo = "";
            }
            else
            {
                return BillNo;
            }
        }

        #endregion
    }
}
