/*
 * Event handlers for the RcmSalesRtn form. A pick-list grid (DgvDrNote) fills either the
 * debit-note or credit-note box, as chosen by FlgNote, and a second pick-list (DgvSaleParty) on
 * panelPur2Sale chooses a sale party by typed search, arrow keys, Enter or double-click. A
 * transaction id passed in GlobalClass.SendTrnSysId is loaded when the form becomes visible.
 * Batch-grid clicks pass a batch id on to GetDataFromBatchInfo, and FetchLBillNo picks a bill
 * series from GlobalClass.GlobalSbType. The handlers share form fields rather than parameters: the
 * selected ids (GDrNoteId, GCrNoteId, Sfn_sysid), the search text (gbstr, GlobStr) and the grid
 * cursor SelRowIndex, so the order of events decides which values they see.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using System.Drawing.Printing;
using System.IO;
using System.Data.SQLite;
using Ionic.Zip;
using System.Web.Script.Serialization;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data.Common;
using System.ServiceProcess;




using System.Net.NetworkInformation;



namespace Fenlevio.Entry
{
    public partial class RcmSalesRtn : Form
    {
        #region Grid Disp
        /// <summary>
        /// Confirms a note picked by double-click. FlgNote 1 writes to the debit-note fields and 2
        /// to the credit-note fields; any other value only hides the picker.
        /// </summary>
        private void DgvDrNote_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any exception is swallowed. This includes a null CurrentRow, a non-numeric id or an
            // empty lookup result, and in each case the picker stays open and the ids keep
            // whatever they were set to before the failing step.
            try
            {
                if (DgvDrNote.CurrentRow.Selected == true)
                {
                    int rowindex = e.RowIndex;
                    if (FlgNote == 1)
                    {
                        // The name and id are read from the clicked row e.RowIndex. Because the
                        // name is copied first, the text box is never empty here unless the row
                        // has no name, so the else branch below only runs for an empty name.
                        txtDrNote.Text = DgvDrNote.Rows[rowindex].Cells["fname"].Value.ToString();

                        if (DgvDrNote.Rows[rowindex].Cells["fn_sysid"].Value.ToString() != "")
                        {
                            GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[rowindex].Cells["fn_sysid"].Value.ToString());
                        }
                        if (txtDrNote.Text != "")
                        {
                            // The name is re-read from GlobalDataTable.FnameAll by id. If no row
                            // has that id, dr[0] throws and the empty catch leaves the picker
                            // visible.
                            DataRow[] dr = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GDrNoteId.ToString() + "'");
                            GDrNoteId = Convert.ToInt32(dr[0]["fn_sysid"].ToString());
                            txtDrNote.Text = dr[0]["fname"].ToString();
                        }
                        else
                        {
                            GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[rowindex].Cells["fn_sysid"].Value.ToString());
                            txtDrNote.Text = DgvDrNote.Rows[rowindex].Cells["fname"].Value.ToString();
                        }
                        // This selects the first GlobStr.Length characters of the box, and focus
                        // then moves on to the amount box for this note.
                        txtDrNote.SelectionStart = 0;
                        txtDrNote.SelectionLength = GlobStr.Length;
                        txtDrAmt.Focus();
                    }
                    else if (FlgNote == 2)
                    {
                        txtCrNote.Text = DgvDrNote.Rows[rowindex].Cells["fname"].Value.ToString();

                        if (DgvDrNote.Rows[rowindex].Cells["fn_sysid"].Value.ToString() != "")
                        {
                            GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[rowindex].Cells["fn_sysid"].Value.ToString());
                        }
                        if (txtCrNote.Text != "")
                        {
                            DataRow[] dr = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GCrNoteId.ToString() + "'");
                            GCrNoteId = Convert.ToInt32(dr[0]["fn_sysid"].ToString());
                            txtCrNote.Text = dr[0]["fname"].ToString();
                        }
                        else
                        {
                            GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[rowindex].Cells["fn_sysid"].Value.ToString());
                            txtCrNote.Text = DgvDrNote.Rows[rowindex].Cells["fname"].Value.ToString();
                        }
                        txtCrNote.SelectionStart = 0;
                        txtCrNote.SelectionLength = GlobStr.Length;
                        txtCrAmt.Focus();
                    }
                    // The panel is closed and SelRowIndex is reset only after a successful pick,
                    // so the next keyboard navigation starts from row 0.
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
        /// Enter on the note grid confirms a pick. Unlike the double-click, the text box is not
        /// first overwritten from the grid: if it already holds text, the stored id (GDrNoteId or
        /// GCrNoteId) decides the name; if it is empty, the id and name come from the row index
        /// last recorded by DgvDrNote_RowLeave.
        /// </summary>
        private void DgvDrNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                int rowindex;
                try
                {
                    if (DgvDrNote.CurrentRow.Selected == true)
                    {
                        // rowindexNoteGrd comes from the RowLeave handler, not from CurrentRow. If
                        // no row has been left yet, it holds whatever value it had before.
                        rowindex = rowindexNoteGrd;
                        if (FlgNote == 1)
                        {
                            if (txtDrNote.Text != "")
                            {
                                DataRow[] dr = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GDrNoteId.ToString() + "'");
                                GDrNoteId = Convert.ToInt32(dr[0]["fn_sysid"].ToString());
                                txtDrNote.Text = dr[0]["fname"].ToString();
                            }
                            else
                            {
                                GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[rowindex].Cells["fn_sysid"].Value.ToString());
                                txtDrNote.Text = DgvDrNote.Rows[rowindex].Cells["fname"].Value.ToString();
                            }
                            txtDrNote.SelectionStart = 0;
                            txtDrNote.SelectionLength = GlobStr.Length;
                            txtDrAmt.Focus();
                        }
                        else if (FlgNote == 2)
                        {
                            if (txtCrNote.Text != "")
                            {
                                DataRow[] dr = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GCrNoteId.ToString() + "'");
                                GCrNoteId = Convert.ToInt32(dr[0]["fn_sysid"].ToString());
                                txtCrNote.Text = dr[0]["fname"].ToString();
                            }
                            else
                            {
                                GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[rowindex].Cells["fn_sysid"].Value.ToString());
                                txtCrNote.Text = DgvDrNote.Rows[rowindex].Cells["fname"].Value.ToString();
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
                    // The fallback repeats the id lookup without the grid read and then closes the
                    // picker anyway. This code is outside any try, so a failed Select or
                    // conversion here propagates to the caller.
                    if (FlgNote == 1)
                    {
                        if (txtDrNote.Text != "")
                        {
                            DataRow[] dr = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GDrNoteId.ToString() + "'");
                            GDrNoteId = Convert.ToInt32(dr[0]["fn_sysid"].ToString());
                            txtDrNote.Text = dr[0]["fname"].ToString();
                        }
                        txtDrNote.SelectionStart = 0;
                        txtDrNote.SelectionLength = GlobStr.Length;
                        txtDrAmt.Focus();
                    }
                    else if (FlgNote == 2)
                    {
                        if (txtCrNote.Text != "")
                        {
                            DataRow[] dr = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GCrNoteId.ToString() + "'");
                            GCrNoteId = Convert.ToInt32(dr[0]["fn_sysid"].ToString());
                            txtCrNote.Text = dr[0]["fname"].ToString();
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
        /// Records the index of the row being left, for DgvDrNote_KeyPress to use on Enter.
        /// </summary>
        private void DgvDrNote_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            rowindexNoteGrd = e.RowIndex;
        }

        #endregion

        /// <summary>
        /// Enter in the credit amount box hands navigation to GlobalClass.navi with txttot as the
        /// target.
        /// </summary>
        private void txtCrAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                GlobalClass.navi(e, txttot);
            }
        }

        /// <summary>
        /// Runs on every visibility change, but only reloads when another screen has put a
        /// transaction id in GlobalClass.SendTrnSysId that is neither "" nor "0". Convert.ToInt32
        /// throws if that id is not numeric.
        /// </summary>
        private void PurchaseReturn_VisibleChanged(object sender, EventArgs e)
        {
            if (GlobalClass.SendTrnSysId != "" && GlobalClass.SendTrnSysId != "0")
            {
                DGV_Purchase.Rows.Clear();
                // The two backup files are named by joining "Pur" or "PurLog", the branch id, the
                // accounting year and ".txt". Both are deleted before fresh tables are built, so
                // the loaded invoice starts with empty backup and log tables.
                File.Delete(GlobalClass.ActualPathForBackUpFile(("Pur").Trim() + GlobalClass.GlobalBrID.ToString().Trim()+ GlobalClass.GlobalAcYear.ToString().Trim() + (".txt").Trim()));
                File.Delete(GlobalClass.ActualPathForBackUpFile(("PurLog").Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + (".txt").Trim()));
                dtPurchase = new DataTable();
                dtLPurchase = new DataTable();
                // Each new table is passed to GlobalClass.BackUpPurchaseTable and LogTable before
                // DispSinglePurInv runs, so the loader receives the tables as those calls leave
                // them.
                GlobalClass.BackUpPurchaseTable(dtPurchase);
                GlobalClass.BackUpPurchaseTable(dtLPurchase);
                dtLog = new DataTable();
                GlobalClass.LogTable(dtLog);                                                
                sysnoGlobal = Convert.ToInt32(GlobalClass.SendTrnSysId.ToString());

                DispSinglePurInv(sysnoGlobal);

                PanelFind.Visible = false;
                panelTop.Visible = true;
                panelGrd.Visible = true;
                VisibleBtn();
                txtReceDt.Focus();
                // The send values are cleared last so that later VisibleChanged events, such as
                // hiding the form, do not reload the same transaction.
                GlobalClass.SendIde = 0;
                GlobalClass.SendVcType = 0;
                GlobalClass.SendTrnSysId = "";
            }
            // Runs whether or not a reload happened, so CurenPageName always names this form after
            // any visibility change.
            GlobalClass.CurenPageName = this.Name;
        }

        #region Batch Info
        /// <summary>
        /// A single click stores the batch id and product system id of the clicked row and records
        /// its index in GlobalClass.SetRowIndex. The double-click handler then uses the stored
        /// batch id.
        /// </summary>
        private void DgvBatch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            batchidGlobal = DgvBatch.CurrentRow.Cells["batchid"].Value.ToString();
            SysprdL =DgvBatch.CurrentRow.Cells["sysprd"].Value.ToString();
            txt_prdName.Focus();
            GlobalClass.SetRowIndex = DgvBatch.CurrentRow.Index;
        }

        /// <summary>
        /// Loads the batch chosen by the preceding CellClick through batchidGlobal, then hides the
        /// batch picker and returns control to the purchase grid.
        /// </summary>
        private void DgvBatch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            GetDataFromBatchInfo(batchidGlobal);
            DGV_Purchase.Enabled = true;
            PanelPrd.Visible = false;
            DgvBatch.Visible = false;
            DGV_Purchase.Focus();
        }

        /// <summary>
        /// Toggles the column-settings panel and its checklist together, bringing the panel to the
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
        /// Sizes and places Panel_StockInfo through GlobalClass.CtrlSizeLocation, using 410 and 290
        /// and two offsets taken from the grid width and form height. For example, a grid 1000 wide
        /// and a form 700 high give (1000-600)/2 = 200 and (700-300)/2 = 200.
        /// </summary>
        private void DisplayProductInfoPanel()
        {
            GlobalClass.CtrlSizeLocation(Panel_StockInfo, 410, 290,  (DGV_Purchase.Width - 600) / 2, (this.Height - 300) / 2);
       
            Panel_StockInfo.Enabled = true;
        }
        #endregion

        /// <summary>
        /// Line breaks become spaces so the note is kept on one line before
        /// GlobalClass.RemvCharLeaveEvnt processes the box.
        /// </summary>
        private void txtNote_Leave(object sender, EventArgs e)
        {
            txtNote.Text = txtNote.Text.Replace(Environment.NewLine, " ");
            GlobalClass.RemvCharLeaveEvnt(txtNote);
        }

        /// <summary>
        /// A right-click toggles the button caption. Any caption other than "Preview" becomes
        /// "Preview", and "Preview" becomes "&amp;Print", where the ampersand makes P the access
        /// key.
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

        /// <summary>
        /// Acts as a one-shot move to the next column after an edit. FlgEdit is cleared before
        /// CurrentCell is set because setting CurrentCell raises SelectionChanged again; without
        /// the reset the handler would keep re-entering. If the next column is hidden, the
        /// selection stays where it is.
        /// </summary>
        private void DGV_Purchase_SelectionChanged(object sender, EventArgs e)
        {
            if (FlgEdit == 1)
            {
                FlgEdit = 0;
                if (DGV_Purchase.Rows[RIndex].Cells[CIndex + 1].Visible == true)
                DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells[CIndex + 1];
            }
        }

        /// <summary>
        /// Clicking the header of the rate or quantity column flips SetEnter. Clicks on any other
        /// header leave it unchanged.
        /// </summary>
        private void DGV_Purchase_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (DGV_Purchase.Columns[e.ColumnIndex].Name == "ColumnPRate" || DGV_Purchase.Columns[e.ColumnIndex].Name == "ColumnQnty")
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

        /// <summary>
        /// The context-menu item only delegates to AddNewPurRow.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            AddNewPurRow();
        }

        /// <summary>
        /// Resets the rate-on choice and the sale-related fields, then opens panelPur2Sale with the
        /// focus in the party box.
        /// </summary>
        private void tsmCP2S_Click(object sender, EventArgs e)
        {
            cmbRateOn.SelectedIndex = 0;

            sysG = "";
            locIdeGlobal = "";

            SaleTypeV = 16;

            #region InvoiceType

            // Only GlobalSbType values 1, 2, 4 and 5 set InvType here. Any other value, including
            // 3, keeps the previous InvType, unlike FetchLBillNo, which handles 3 by looking at
            // the GSTIN.
            if(GlobalClass.GlobalSbType == 2)
            {
                InvType = 2; // Bill Of Supply
            }
            if (GlobalClass.GlobalSbType == 1)
            {
                InvType = 1; // Tax Invoice
            }
            if (GlobalClass.GlobalSbType == 4)
            {
                InvType = 4; // B2C Large
            }
            if (GlobalClass.GlobalSbType == 5)
            {
                InvType = 5; // B2C Small 
            }
            #endregion

            vchcounter = "0";
            
            // The grid background comes from the saved ColorR, ColorG and ColorB settings,
            // defaulting to 139, 181 and 214 when unset. A stored value that is not numeric, or is
            // outside 0 to 255, throws here.
            DgvSaleParty.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
              Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")), Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelPur2Sale.Visible = true;
            txtSPartyName.Focus();
            panelPur2Sale.BringToFront();
            
        }

        /// <summary>
        /// On entry, rebinds the party grid to a new view of GlobalDataTable.FMastersale. The view
        /// is filtered by the current text as a prefix, or left unfiltered and sorted by Name when
        /// the box is empty.
        /// </summary>
        private void txtSPartyName_Enter(object sender, EventArgs e)
        {
            DataView FilGrp = new DataView(GlobalDataTable.FMastersale);
            try
            {
                if (txtSPartyName.Text != "")
                {

                    gbstr = txtSPartyName.Text.Trim();
                    // Single quotes are doubled so the text stays inside the filter literal. For
                    // example, O'Neil becomes Name like 'O''Neil%'. A filtered view is not sorted.
                    FilGrp.RowFilter = "Name like '" + gbstr.Replace("'", "''") + "%'";

                }
                else
                {
                    FilGrp.Sort = "Name";
                }

                DgvSaleParty.DataSource = FilGrp;
                PanelSParty.BringToFront();
                GlobalClass.DgvPartyCustom(DgvSaleParty);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Moves the party-grid cursor SelRowIndex and copies the row's name, plus its id when
        /// present, into the box. The early return stops the navigation keys from indexing an empty
        /// grid.
        /// </summary>
        private void txtSPartyName_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown) && DgvSaleParty.Rows.Count == 0)
                return;
            if (e.KeyCode == Keys.Up)
            {
                // Up stops at the first row. For example, 0 stays 0 and 3 becomes 2.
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
                // Down stops at the last row. In a 5-row grid, index 4 stays 4.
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
            else if (e.KeyCode == Keys.Prior)
            {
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
            else if (e.KeyCode == Keys.Next)
            {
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
        /// Builds the search text gbstr one key at a time and lets GlobalClass.SearchText2 update
        /// the box and grid from it. Enter instead confirms the current pick and then moves the
        /// focus.
        /// </summary>
        private void txtSPartyName_KeyPress(object sender, KeyPressEventArgs e)
        {
            PanelSParty.BringToFront();
            // The characters 91, 93 and 37 are '[', ']' and '%', which have special meaning in a
            // DataView LIKE pattern. Marking them handled keeps them out of the box and out of
            // gbstr.
            if (e.KeyChar == (char)91 || e.KeyChar == (char)93 || e.KeyChar == (char)37)
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar != (char)13)
                {
                    gbstr = gbstr + e.KeyChar;
                    // Backspace was appended above, so two characters are cut: the backspace
                    // itself and the last typed one. "abc" plus backspace has 4 characters and
                    // becomes "ab"; on an empty string the result stays "".
                    if (e.KeyChar == (char)8)
                        gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));

                    gbstr = GlobalClass.SearchText2(gbstr, GlobalDataTable.FMastersale, "Name", "town", txtSPartyName, DgvSaleParty, e, "fn_sysid");

                    // If GlobalClass.GId is non-empty after the search, it is taken as the chosen
                    // party id.
                    if (GlobalClass.GId != "")
                    {
                        Sfn_sysid = Convert.ToInt32(GlobalClass.GId);
                    }
                }
                if (e.KeyChar == (char)13)
                {
                    // The grid's Enter handler runs first with the same event, and
                    // cmbRateOn.Focus() is called after it returns.
                    DgvSaleParty_KeyPress(sender, e);

                    gbstr = "";
                    cmbRateOn.Focus();
                }
            }
        }

        /// <summary>
        /// When the box is cleared, the grid shows every party again and both search strings are
        /// reset, so the next keystroke starts a new search.
        /// </summary>
        private void txtSPartyName_TextChanged(object sender, EventArgs e)
        {
            if (txtSPartyName.Text.Trim() == "")
            {
                DataView FilGrp = new DataView(GlobalDataTable.FMastersale);
                DgvSaleParty.DataSource = FilGrp;
                GlobStr = "";
                gbstr = "";
            }
        }

        /// <summary>
        /// Confirms a party picked by double-click. The name is looked up again by id in
        /// GlobalDataTable.FMastersale, and as with the note grid, any failure is swallowed.
        /// </summary>
        private void DgvSaleParty_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DgvSaleParty.CurrentRow.Selected == true)
                {
                    int rowindex = e.RowIndex;

                    txtSPartyName.Text = DgvSaleParty.Rows[rowindex].Cells["Name"].Value.ToString();

                    if (DgvSaleParty.Rows[rowindex].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[rowindex].Cells["fn_sysid"].Value.ToString());
                    }

                    // This hides PanelParty. The panelPur2Sale party list itself stays as it is.
                    PanelParty.Visible = false;

                    if (txtSPartyName.Text != "")
                    {
                        // This filters on column fn_sysid, the same as the grid cell.
                        DataRow[] dr = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Sfn_sysid.ToString() + "'");
                        Sfn_sysid = Convert.ToInt32(dr[0]["fn_sysid"].ToString());
                        txtSPartyName.Text = dr[0]["Name"].ToString();
                    }
                    else
                    {
                        Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[rowindex].Cells["fn_sysid"].Value.ToString());
                        txtSPartyName.Text = DgvSaleParty.Rows[rowindex].Cells["Name"].Value.ToString();
                    }
                    txtSPartyName.SelectionStart = 0;
                    txtSPartyName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                }
            }
            catch
            {
            }

            // These two steps run after the try block, so gbstr is cleared and the focus moves to
            // the discount box even when the pick failed or no row was selected.
            gbstr = "";
            dblP2SDisc.Focus();
        }

        /// <summary>
        /// Enter confirms the party. A non-zero Sfn_sysid, set while typing or navigating, wins;
        /// otherwise the id and name come from the grid's current row.
        /// </summary>
        private void DgvSaleParty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                try
                {
                    if (DgvSaleParty.CurrentRow.Selected == true)
                    {
                        int rowindex = DgvSaleParty.CurrentRow.Index;
                        if (Sfn_sysid != 0)
                        {
                            DataRow[] dr = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Sfn_sysid.ToString() + "'");
                            Sfn_sysid = Convert.ToInt32(dr[0]["fn_sysid"].ToString());
                            txtSPartyName.Text = dr[0]["Name"].ToString();
                        }
                        else
                        {
                            Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[rowindex].Cells["fn_sysid"].Value.ToString());
                            txtSPartyName.Text = DgvSaleParty.Rows[rowindex].Cells["Name"].Value.ToString();
                        }
                        txtSPartyName.SelectionStart = 0;
                        txtSPartyName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                        GlobalClass.navi(e, dblP2SDisc);
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Closing the panel clears the name and sets Sfn_sysid to 0, so the next Enter on the
        /// party grid takes its values from the grid row instead of a stale id.
        /// </summary>
        private void btnCP2SCancel_Click(object sender, EventArgs e)
        {
            panelPur2Sale.Visible = false;
            txtSPartyName.Text = "";
            Sfn_sysid = 0;
        }

        /// <summary>
        /// Returns the next bill number from GetBillNo for the series chosen by
        /// GlobalClass.GlobalSbType, and sets InvType to match. Type 3 decides by the GSTIN passed
        /// in: a non-empty tin gives series 1, an empty one gives series 2. For example, type 3
        /// with tin "" calls GetBillNo(2).
        /// </summary>
        public string FetchLBillNo(string tin)
        {

            string billNo = "";


                if (GlobalClass.GlobalSbType == 2) // Bill of Supply
                {
                    billNo = GetBillNo(2);
                    InvType = 2;
                }
                if (GlobalClass.GlobalSbType == 1) // TaxInvoice
                {
                billNo = GetBillNo(1);
                InvType = 1;

            }
                if (GlobalClass.GlobalSbType == 3)
            {
                    // Only the exact empty string counts as no GSTIN, so a tin made of spaces
                    // still selects series 1.
                    if (tin != "")  // GSTIN Has Value then Tax Invoice
                    {
                        billNo = GetBillNo(1);
                        InvType = 1;
                    }
                    else // GST is Empty then Bill Of Supply
                    {
                        billNo = GetBillNo(2);
                        InvType = 2;
                    }
            }
                if (GlobalClass.GlobalSbType == 4) // B2C Large
                {
                    billNo = GetBillNo(4); 
                    InvType = 4;
                }
                if (GlobalClass.GlobalSbType == 5) // B2C Small
                {
                    billNo = GetBillNo(5);
                    InvType = 5;
                }

            // An empty result, whether from an unmatched GlobalSbType or from GetBillNo itself,
            // shows a message and returns "". InvType may already have been changed by then.
            if (billNo == "")
            {
                MessageBox.Show("Billno Not Generated", "Message");
                return billNo = "";
            }
            else
            {
                return billNo;
            }

        }
    }
}
