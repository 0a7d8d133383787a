/*
 * These are the event handlers of the purchase form. A single popup grid, DgvDrNote, picks either
 * the debit or the credit note name, and FlgNote chooses which text box and id (GDrNoteId or
 * GCrNoteId) receive the pick. Other handlers select a batch row, toggle column settings and the
 * print button's caption, and move the current cell after an edit. They also load an invoice that
 * another screen asks for through GlobalClass.SendTrnSysId. The purchase-to-sale panel opens from
 * tsmCP2S_Click, binds its party grid on entering txtSPartyName, and narrows the grid as keys are
 * typed into gbstr. Enter passes control to DgvSaleParty_KeyPress, which settles the party id in
 * Sfn_sysid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Data.SQLite;
using System.Data.OleDb;
using System.Data;

namespace Fenlevio.Entry
{
    public partial class Purchase : Form
    {
        /// <summary>
        /// Double-clicking a note row fills the text box and id chosen by FlgNote, then hides the
        /// shared popup. The empty catch swallows every error here. A failed lookup leaves the text
        /// already set and the popup still shown, because the hiding lines come after the lookup.
        /// </summary>
        private void DgvDrNote_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Acts only when the current row is selected. A header double-click has RowIndex
                // -1, and its Rows[-1] access throws into the catch.
                if (DgvDrNote.CurrentRow.Selected)
                {
                    int i = e.RowIndex;  
                    if (FlgNote == 1)
                    {
                        // The name is read from the clicked row e.RowIndex. It is read again from
                        // that row when this text comes out empty.
                        txtDrNote.Text = DgvDrNote.Rows[i].Cells["fname"].Value.ToString();
                        // A blank id cell keeps the previous GDrNoteId, and the lookup below then
                        // runs with that older id.
                        if (DgvDrNote.Rows[i].Cells["fn_sysid"].Value.ToString() != "")
                        {
                            GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[i].Cells["fn_sysid"].Value.ToString());
                        }
                        if (txtDrNote.Text != "")
                        {
                            // The id is compared as a quoted value, e.g. id 42 gives the filter
                            // "fn_sysid = '42'". If no row matches, MaxRows[0] throws.
                            DataRow[] MaxRows = FnameAlldt.Select("fn_sysid = '" + GDrNoteId.ToString() + "'");
                            GDrNoteId = Convert.ToInt32(MaxRows[0]["fn_sysid"].ToString());
                            txtDrNote.Text = MaxRows[0]["fname"].ToString();
                        }
                        else
                        {
                            // Reached only when the name cell is empty. A blank id cell then fails
                            // to convert and drops into the catch.
                            GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[i].Cells["fn_sysid"].Value.ToString());
                            txtDrNote.Text = DgvDrNote.Rows[i].Cells["fname"].Value.ToString();
                        }
                        // Selects from the first character for GlobStr.Length characters, so an
                        // empty GlobStr selects nothing.
                        txtDrNote.SelectionStart = 0;
                        txtDrNote.SelectionLength = GlobStr.Length;  
                        txtDrAmt.Focus();
                    }
                    else if (FlgNote == 2)
                    {
                        txtCrNote.Text = DgvDrNote.Rows[i].Cells["fname"].Value.ToString();
                        if (DgvDrNote.Rows[i].Cells["fn_sysid"].Value.ToString() != "")
                        {
                            GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[i].Cells["fn_sysid"].Value.ToString());
                        }
                        if (txtCrNote.Text != "")
                        {
                            DataRow[] MaxRows = FnameAlldt.Select("fn_sysid = '" + GCrNoteId.ToString() + "'");
                            GCrNoteId = Convert.ToInt32(MaxRows[0]["fn_sysid"].ToString());
                            txtCrNote.Text = MaxRows[0]["fname"].ToString();
                        }
                        else
                        {
                            GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[i].Cells["fn_sysid"].Value.ToString());
                            txtCrNote.Text = DgvDrNote.Rows[i].Cells["fname"].Value.ToString();
                        }
                        txtCrNote.SelectionStart = 0;
                        txtCrNote.SelectionLength = GlobStr.Length;  
                        txtCrAmt.Focus();
                    }
                    // The same panel and grid serve both note fields, so they are hidden whichever
                    // branch ran.
                    PanelDrNote.Visible = false;
                    DgvDrNote.Visible = false;
                    // Resets the keyboard row pointer so the next popup starts at the top.
                    SelRowIndex = 0;
                }
            }
            catch { }
        }

        /// <summary>
        /// Enter on the note grid reads no cells. It refreshes the name from the id already held in
        /// GDrNoteId or GCrNoteId, as set by earlier selection.
        /// </summary>
        private void DgvDrNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                // Rows.Count is tested first, so an empty grid stops the check before CurrentRow
                // is read.
                if (DgvDrNote.Rows.Count > 0 && DgvDrNote.Visible && DgvDrNote.CurrentRow.Selected)
                {
                    int i = rowindexNoteGrd;
                    if (FlgNote == 1)
                    {
                        if (txtDrNote.Text != "")
                        {
                            DataRow[] MaxRows = FnameAlldt.Select("fn_sysid = '" + GDrNoteId.ToString() + "'");
                            GDrNoteId = Convert.ToInt32(MaxRows[0]["fn_sysid"].ToString());
                            txtDrNote.Text = MaxRows[0]["fname"].ToString();
                        }
                        else
                        {
                            // An empty name box clears the held id to 0, so no note stays
                            // attached.
                            GDrNoteId = 0;
                            txtDrNote.Text = "";
                        }
                        txtDrNote.SelectionStart = 0;
                        txtDrNote.SelectionLength = GlobStr.Length;  
                        txtDrAmt.Focus();
                    }
                    else if (FlgNote == 2)
                    {
                        if (txtCrNote.Text != "")
                        {
                            DataRow[] MaxRows = FnameAlldt.Select("fn_sysid = '" + GCrNoteId.ToString() + "'");
                            GCrNoteId = Convert.ToInt32(MaxRows[0]["fn_sysid"].ToString());
                            txtCrNote.Text = MaxRows[0]["fname"].ToString();
                        }
                        else
                        {
                            GCrNoteId = 0;
                            txtCrNote.Text = "";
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
        /// Records the row being left. DgvDrNote_KeyPress reads this value into rowindexNoteGrd.
        /// </summary>
        private void DgvDrNote_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            rowindexNoteGrd = e.RowIndex;
        }

        /// <summary>
        /// Enter in the credit amount box is handed to GlobalClass.navi with txttot as the target.
        /// </summary>
        private void txtCrAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                GlobalClass.navi(e, this.txttot);
            }
        }
        /// <summary>
        /// Another screen can ask for an invoice by setting GlobalClass.SendTrnSysId. When it is
        /// set and not "0", the form shows that purchase in edit view.
        /// </summary>
        private void Purchase_VisibleChanged(object sender, EventArgs e)
        {
            if (GlobalClass.SendTrnSysId != "" && GlobalClass.SendTrnSysId != "0")
            {
                // Clears the grid so the loaded invoice's rows are not added to rows already
                // shown.
                DGV_Purchase.Rows.Clear();
                // The id text becomes the number passed to DispSinglePurInv, e.g. "57" loads
                // invoice 57.
                sysnoGlobal = Convert.ToInt32(GlobalClass.SendTrnSysId.ToString());
                DispSinglePurInv(sysnoGlobal);
                PanelFind.Visible = false;
                panelTop.Visible = true;
                panelGrd.Visible = true;
                VisibleBtn();
                txtReceDt.Focus();
                // The Send fields are cleared after loading, so a later visibility change does not
                // load the same invoice again.
                GlobalClass.SendIde = 0;
                GlobalClass.SendVcType = 0;
                GlobalClass.SendTrnSysId = "";
            }
            // Runs on every visibility change, whether or not an invoice was loaded.
            GlobalClass.CurenPageName = this.Name;
        }
        /// <summary>
        /// A single click stores the batch id and product id of the clicked row, plus its index in
        /// GlobalClass.SetRowIndex.
        /// </summary>
        private void DgvBatch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            batchidGlobal = DgvBatch.CurrentRow.Cells["batchid"].Value.ToString();
            SysprdL = DgvBatch.CurrentRow.Cells["sysprd"].Value.ToString();
            txt_prdName.Focus();

            GlobalClass.SetRowIndex = DgvBatch.CurrentRow.Index;
        }
        /// <summary>
        /// Uses batchidGlobal as stored by DgvBatch_CellClick, which runs for the first click of
        /// the double-click. It then closes the batch popup and returns focus to the purchase grid.
        /// </summary>
        private void DgvBatch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            GetDataFromBatchInfo(batchidGlobal);
            DGV_Purchase.Enabled = true;
            PanelPrd.Visible = false;
            DgvBatch.Visible = false;
            DGV_Purchase.Focus();
        }

        private void DGV_Purchase_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {

        }

        /// <summary>
        /// Toggles the column-choice panel and its check list together. BringToFront keeps the
        /// panel above the grid when shown.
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
        /// Passes size 450 by 320 and a position that centres the panel over the purchase grid. The
        /// arguments are computed before the call, so the current panel width is used: grid width
        /// 1000 and panel width 450 give x = 275, and form height 700 gives y = 200.
        /// </summary>
        private void DisplayProductInfoPanel()
        {
            GlobalClass.CtrlSizeLocation(Panel_StockInfo, 450, 320, (DGV_Purchase.Width - Panel_StockInfo.Width) / 2, (this.Height - 300) / 2);
            Panel_StockInfo.Enabled = true;
        }

        /// <summary>
        /// Newlines become spaces so the note stays on one line before RemvCharLeaveEvnt processes
        /// the box.
        /// </summary>
        private void txtNote_Leave(object sender, EventArgs e)
        {
            txtNote.Text = txtNote.Text.Replace(System.Environment.NewLine, " ");
            GlobalClass.RemvCharLeaveEvnt(txtNote);            
        }

        /// <summary>
        /// A right-click switches the caption between "P&amp;review" and "&amp;Print". The
        /// ampersand sets the Alt-key letter, R or P.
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
        /// After an edit marked by FlgEdit == 1, moves the current cell one column right in row
        /// RIndex when that cell is visible.
        /// </summary>
        private void DGV_Purchase_SelectionChanged(object sender, EventArgs e)
        {
            if (FlgEdit == 1)
            {
                // The flag is cleared before setting CurrentCell, because that assignment raises
                // SelectionChanged again and would otherwise re-enter this branch.
                FlgEdit = 0;
                if (DGV_Purchase.Rows[RIndex].Cells[CIndex + 1].Visible)
                {
                    DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells[CIndex + 1];
                }
            }
        }

        /// <summary>
        /// A header click sets ColumnSort. On the rate or quantity column it also flips SetEnter,
        /// so each click on those headers reverses it.
        /// </summary>
        private void DGV_Purchase_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ColumnSort = true;
            if ((DGV_Purchase.Columns[e.ColumnIndex].Name == "ColumnPRate") || (DGV_Purchase.Columns[e.ColumnIndex].Name == "ColumnQnty"))
            {
                if (SetEnter == true)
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
        /// A right-click on a non-empty invoice grid shows the purchase-to-sale menu at the pointer
        /// only when GlobalClass.AllowPurchase2Sale is on. Otherwise the menu is hidden.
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

        /// <summary>
        /// Opens the purchase-to-sale panel and resets the sale state. The rate choice goes back to
        /// index 0, SaleTypeV to 16 and vchcounter to "0". Sfn_sysid is not reset here; the cancel
        /// button clears it.
        /// </summary>
        private void tsmCP2S_Click(object sender, EventArgs e)
        {
          cmbRateOn.SelectedIndex = 0;
          sysG = "";
          locIdeGlobal = "";
          SaleTypeV = 16;
          vchcounter = "0";  
          // The grid colour comes from the stored R, G and B settings, which default to 139, 181
          // and 214.
          DgvSaleParty.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
          panelPur2Sale.Visible = true;
          txtSPartyName.Focus();
          panelPur2Sale.BringToFront();
        }

        /// <summary>
        /// Each entry builds a new view over FMastersale. Any error during binding is swallowed.
        /// </summary>
        private void txtSPartyName_Enter(object sender, EventArgs e)
        {
            DataView dv = new DataView(GlobalDataTable.FMastersale);   
            try
            {
                if (txtSPartyName.Text != "")
                {
                    // Quotes are doubled for the filter, e.g. O'Neil gives "Name like 'O''Neil%'",
                    // which matches names starting with that text.
                    gbstr = txtSPartyName.Text.Trim().Replace("'", "''");
                    dv.RowFilter = "Name like '" + gbstr + "%'";
                }
                else
                {
                    // With an empty box, the grid lists every party sorted by name instead.
                    dv.Sort = "Name";
                }
                DgvSaleParty.DataSource = dv;
                PanelSParty.BringToFront();
                GlobalClass.DgvPartyCustom(DgvSaleParty);
            }
            catch { }
        }

        /// <summary>
        /// Arrow and page keys move SelRowIndex through the party grid. Each move selects the Name
        /// cell, copies the name into the box, takes the id when not blank, and clears GlobStr.
        /// </summary>
        private void txtSPartyName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Up)
            {
                // Up stops at the first row, so a press on row 0 stays on row 0.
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
            else if (e.KeyCode == System.Windows.Forms.Keys.Down)
            {
                // Down stops at the last row; with 20 rows, a press on row 19 stays on row 19.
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
            else if (e.KeyCode == System.Windows.Forms.Keys.Prior)
            {
                // Page Up jumps ten rows and clamps to zero, e.g. row 4 gives -6, which becomes 0.
                SelRowIndex = SelRowIndex - 10;
                // The empty branch keeps any positive result. Only zero or negative values are
                // reset to 0.
                if (SelRowIndex > 0)
                { }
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
            else if (e.KeyCode == System.Windows.Forms.Keys.Next)
            {
                // Page Down jumps ten rows and clamps to the last row, e.g. row 95 of 100 gives
                // 105, which becomes 99.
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
            else if (e.KeyCode == System.Windows.Forms.Keys.F4)
            {
                PanelSParty.BringToFront();
            }
        }

        /// <summary>
        /// Typed keys build the escaped search text in gbstr. [, ] and % are refused because they
        /// carry special meaning in a LIKE filter.
        /// </summary>
        private void txtSPartyName_KeyPress(object sender, KeyPressEventArgs e)
        {
            PanelSParty.BringToFront();
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar != (char)(Keys.Enter))
                {
                    gbstr = gbstr + e.KeyChar.ToString().Replace("'", "''");
                    // Backspace (8) has already been appended. The text is unescaped, its last two
                    // characters (the backspace and the one before it) are dropped, and it is
                    // escaped again. For example "ab" gives "ab\b" and then "a", and "O''" gives
                    // "O'\b" and then "O". Math.Max keeps a backspace on empty text at "".
                    if (e.KeyChar == 8) gbstr = gbstr.Replace("''", "'").Substring(0, Math.Max(gbstr.Replace("''", "'").Length - 2, 0)).Replace("'", "''");
                    // SearchText2 filters the grid and returns the search text, still escaped.
                    // GlobalClass.GId carries the id it matched.
                    gbstr = SearchText2(gbstr, GlobalDataTable.FMastersale, "Name", "town", txtSPartyName, DgvSaleParty, e, "fn_sysid");
                    // An empty GId leaves Sfn_sysid as it was.
                    if (GlobalClass.GId != "")
                    {
                        Sfn_sysid = Convert.ToInt32(GlobalClass.GId);
                    }
                }
                // Enter is not added to gbstr. It runs the grid's Enter logic with the same key
                // args, then clears the search text and moves focus to the rate choice.
                if (e.KeyChar == (char)13)
                {
                    DgvSaleParty_KeyPress(sender, e);
                    gbstr = "";
                    cmbRateOn.Focus();
                }
            }
        }

        /// <summary>
        /// Clearing the box restores the unfiltered grid and empties both search strings, so the
        /// next key starts a new search.
        /// </summary>
        private void txtSPartyName_TextChanged(object sender, EventArgs e)
        {
            if (txtSPartyName.Text.Trim() == "")
            {
                DataView dv = new DataView(GlobalDataTable.FMastersale);
                DgvSaleParty.DataSource = dv;
                GlobStr = "";
                gbstr = "";
            }
        }

        /// <summary>
        /// Double-clicking a party row works like the note grid: it takes the name and id, then
        /// resolves both again from FMastersale by id.
        /// </summary>
        private void DgvSaleParty_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DgvSaleParty.CurrentRow.Selected)
                {
                    int i = e.RowIndex;
                    txtSPartyName.Text = DgvSaleParty.Rows[i].Cells["Name"].Value.ToString();
                    if (DgvSaleParty.Rows[i].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[i].Cells["fn_sysid"].Value.ToString());
                    }
                    // This hides PanelParty, not PanelSParty, which holds the sale party grid.
                    PanelParty.Visible = false;
                    if (txtSPartyName.Text != "")
                    {
                        // This lookup filters on the fn_sysid column. A missing match throws and
                        // is swallowed by the catch.
                        DataRow[] MaxRows = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Sfn_sysid.ToString() + "'");
                        Sfn_sysid = Convert.ToInt32(MaxRows[0]["fn_sysid"].ToString());
                        txtSPartyName.Text = MaxRows[0]["Name"].ToString();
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
            catch { }
            // These run after the try, so the search text is cleared and focus moves to the
            // discount box even when the selection failed.
            gbstr = "";
            dblP2SDisc.Focus();
        }

        /// <summary>
        /// Enter on the party grid prefers the id already held in Sfn_sysid, as set by typing or
        /// arrow keys, over the current row. The row's id and name are used only when Sfn_sysid is
        /// 0. Errors are swallowed.
        /// </summary>
        private void DgvSaleParty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                try
                {
                    if (DgvSaleParty.CurrentRow.Selected)
                    {
                        int i = DgvSaleParty.CurrentRow.Index;
                        if (Sfn_sysid != 0)
                        {
                            DataRow[] MaxRows = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Sfn_sysid.ToString() + "'");
                            Sfn_sysid = Convert.ToInt32(MaxRows[0]["fn_sysid"].ToString());
                            txtSPartyName.Text = MaxRows[0]["Name"].ToString();
                        }
                        else
                        {
                            Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[i].Cells["fn_sysid"].Value.ToString());                      
                            txtSPartyName.Text = DgvSaleParty.Rows[i].Cells["Name"].Value.ToString();
                        }
                        txtSPartyName.SelectionStart = 0;
                        txtSPartyName.SelectionLength = GlobStr.Length;  
                        SelRowIndex = 0;                            
                        // The key is handed to GlobalClass.navi with the discount box as the
                        // target.
                        GlobalClass.navi(e, dblP2SDisc);
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Cancel hides the panel and clears the name and id, so the next open starts with no
        /// party.
        /// </summary>
        private void btnCP2SCancel_Click(object sender, EventArgs e)
        {
            panelPur2Sale.Visible = false;
            txtSPartyName.Text = "";
            Sfn_sysid = 0;
        }
    }
}
