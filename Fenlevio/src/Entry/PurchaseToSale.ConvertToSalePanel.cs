/*
 * Handles the pick lists and helpers of a purchase entry form, and the panel that turns a purchase
 * into a sale for a party chosen from GlobalDataTable.FMastersale. One grid, DgvDrNote, serves two
 * note text boxes; FlgNote selects which pair of text box and id field a pick fills. The
 * sale-party picker shares state across its handlers: SelRowIndex for arrow-key movement, gbstr
 * for typed search text, GlobStr for the selection length and Sfn_sysid for the chosen id. Enter
 * moves focus from the party name to cmbRateOn, then to dblP2SDisc, then to btnCP2S. GetBillNo
 * builds the next invoice number from the sysinfo table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Microsoft.Office.Interop;

namespace Fenlevio.Entry
{
    public partial class PurchaseToSale : Form
    {
        #region ...Adding NOTE Autocomplete...


        /// <summary>
        /// Fills the Dr or Cr note fields from the double-clicked row. FlgNote 1 fills txtDrNote
        /// and GDrNoteId, and FlgNote 2 fills txtCrNote and GCrNoteId. Any exception is caught,
        /// including an empty fn_sysid cell or an id missing from FnameAlldt, and the picker then
        /// stays open.
        /// </summary>
        private void DgvDrNote_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DgvDrNote.CurrentRow.Selected)
                {
                    int RIndex = e.RowIndex;
                    if (FlgNote == 1)
                    {
                        // The row is read at the clicked row (RIndex).
                        txtDrNote.Text = DgvDrNote.Rows[RIndex].Cells["fname"].Value.ToString();
                        if (DgvDrNote.Rows[RIndex].Cells["fn_sysid"].Value.ToString() != "")
                        {
                            GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[RIndex].Cells["fn_sysid"].Value.ToString());
                        }
                        // Because the text was just set from the grid, this branch usually runs.
                        // It re-reads the name from FnameAlldt by id, so the box shows the master
                        // spelling.
                        if (txtDrNote.Text != "")
                        {
                            DataRow[] drr = FnameAlldt.Select("fn_sysid = '" + GDrNoteId.ToString() + "'");
                            GDrNoteId = Convert.ToInt32(drr[0]["fn_sysid"].ToString());
                            txtDrNote.Text = drr[0]["fname"].ToString();

                        }
                        else
                        {
                            GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[RIndex].Cells["fn_sysid"].Value.ToString());
                            txtDrNote.Text = DgvDrNote.Rows[RIndex].Cells["fname"].Value.ToString();
                        }
                        // Selects the first GlobStr.Length characters so the typed prefix stays
                        // highlighted. Focus then moves to the matching amount box.
                        txtDrNote.SelectionStart = 0;
                        txtDrNote.SelectionLength = GlobStr.Length;
                        txtDrAmt.Focus();
                    }
                    else if (FlgNote == 2)
                    {
                        txtCrNote.Text = DgvDrNote.Rows[RIndex].Cells["fname"].Value.ToString();
                        if (DgvDrNote.Rows[RIndex].Cells["fn_sysid"].Value.ToString() != "")
                        {
                            GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[RIndex].Cells["fn_sysid"].Value.ToString());
                        }
                        if (txtCrNote.Text != "")
                        {
                            DataRow[] drr = FnameAlldt.Select("fn_sysid = '" + GCrNoteId.ToString() + "'");
                            GCrNoteId = Convert.ToInt32(drr[0]["fn_sysid"].ToString());
                            txtCrNote.Text = drr[0]["fname"].ToString();

                        }
                        else
                        {
                            GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[RIndex].Cells["fn_sysid"].Value.ToString());
                            txtCrNote.Text = DgvDrNote.Rows[RIndex].Cells["fname"].Value.ToString();
                        }
                        txtCrNote.SelectionStart = 0;
                        txtCrNote.SelectionLength = GlobStr.Length;
                        txtCrAmt.Focus();
                    }
                    // Hides the picker and resets SelRowIndex to 0, so the next arrow-key session
                    // starts at the top row.
                    PanelDrNote.Visible = false;
                    DgvDrNote.Visible = false;
                    SelRowIndex = 0;
                }
            }
            catch { }
        }

        /// <summary>
        /// On Enter, confirms the note id that is already held rather than reading the grid. An
        /// empty text box clears the id to 0. This handler has no try block, so an id missing from
        /// FnameAlldt throws out of it.
        /// </summary>
        private void DgvDrNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                if (DgvDrNote.Rows.Count > 0 && DgvDrNote.Visible && DgvDrNote.CurrentRow.Selected)
                {
                    int RIndex = rowindexNoteGrd;
                    if (FlgNote == 1)
                    {
                        if (txtDrNote.Text != "")
                        {
                            DataRow[] drr = FnameAlldt.Select("fn_sysid = '" + GDrNoteId.ToString() + "'");
                            GDrNoteId = Convert.ToInt32(drr[0]["fn_sysid"].ToString());
                            txtDrNote.Text = drr[0]["fname"].ToString();
                        }
                        else
                        {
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
                            DataRow[] drr = FnameAlldt.Select("fn_sysid = '" + GCrNoteId.ToString() + "'");
                            GCrNoteId = Convert.ToInt32(drr[0]["fn_sysid"].ToString());
                            txtCrNote.Text = drr[0]["fname"].ToString();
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
        /// Records the index of the row being left; DgvDrNote_KeyPress reads it as rowindexNoteGrd.
        /// </summary>
        private void DgvDrNote_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            rowindexNoteGrd = e.RowIndex;
        }

        private void txtCrAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter is handed on, to GlobalClass.navi with txttot as the target.
            if (e.KeyChar == (char)13)
            {
                GlobalClass.navi(e, txttot);
            }
        }

        #endregion

        #region ...Purchase Bill Events...


        /// <summary>
        /// GlobalClass.SendTrnSysId acts as a one-shot request to open a saved purchase. A value
        /// other than "" or "0" loads that invoice, and the Send fields are then cleared so a later
        /// visibility change does not load it again. Convert.ToInt32 throws if the value is not
        /// numeric.
        /// </summary>
        private void Purchase_VisibleChanged(object sender, EventArgs e)
        {

            if (GlobalClass.SendTrnSysId != "" && GlobalClass.SendTrnSysId != "0")
            {
                DGV_Purchase.Rows.Clear();
                sysnoGlobal = Convert.ToInt32(GlobalClass.SendTrnSysId.ToString());
                DispSinglePurInv(sysnoGlobal);
                PanelFind.Visible = false;
                panelTop.Visible = true;
                panelGrd.Visible = true;
                VisibleBtn();
                txtDueDt.Focus();
                GlobalClass.SendIde = 0;
                GlobalClass.SendVcType = 0;
                GlobalClass.SendTrnSysId = "";

            }
            // This runs on every visibility change, whether or not an invoice was loaded.
            GlobalClass.CurenPageName = this.Name;


        }

        /// <summary>
        /// Caches the batch id and product id of the clicked row. In a DataGridView a double-click
        /// first raises CellClick, so DgvBatch_CellDoubleClick can rely on batchidGlobal already
        /// being set.
        /// </summary>
        private void DgvBatch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            batchidGlobal = DgvBatch.CurrentRow.Cells["batchid"].Value.ToString();
            SysprdL = DgvBatch.CurrentRow.Cells["sysprd"].Value.ToString();
            txt_prdName.Focus();
            GlobalClass.SetRowIndex = Convert.ToInt32(DgvBatch.CurrentRow.Index);
        }

        /// <summary>
        /// Loads the cached batch into the purchase grid, then closes the batch picker and gives
        /// control back to DGV_Purchase.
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
        #endregion

        /// <summary>
        /// Toggles the column-chooser panel and its checked list; the panel is brought to the front
        /// when it is shown.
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

        /// <summary>
        /// Sizes the stock panel to 450 by 320 and centres it on the purchase grid. The x argument
        /// is computed before the call, so it uses the panel's previous width. For example, a grid
        /// 1000 wide and an old width of 450 give x 275, and a form 700 high gives y 200.
        /// </summary>
        private void DisplayProductInfoPanel()
        {
            GlobalClass.CtrlSizeLocation(Panel_StockInfo, 450, 320, (DGV_Purchase.Width - Panel_StockInfo.Width) / 2, (this.Height - 300) / 2);
            Panel_StockInfo.Enabled = true;
        }

        private void txtNote_Leave(object sender, EventArgs e)
        {
            // Newlines become spaces, so the note stays on one line before
            // GlobalClass.RemvCharLeaveEvnt processes it.
            txtNote.Text = txtNote.Text.Replace(Environment.NewLine, " ");
            GlobalClass.RemvCharLeaveEvnt(txtNote);
        }

        #region...PrintRightClick...

        /// <summary>
        /// A right-click toggles the button caption between "P&amp;review" and "&amp;Print". The
        /// &amp; marks the Alt access key, so the caption and its shortcut change together.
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
        #endregion

        #region ...PurButtomEventsGrd...

        /// <summary>
        /// FlgEdit is a one-shot flag set after a cell edit; this handler moves to the next column
        /// of row RIndex after column CIndex. The flag is cleared before CurrentCell is set,
        /// because that assignment raises SelectionChanged again and would otherwise repeat the
        /// move. A hidden next column leaves the selection where it is.
        /// </summary>
        private void DGV_Purchase_SelectionChanged(object sender, EventArgs e)
        {
            if (FlgEdit == 1)
            {
                FlgEdit = 0;
                if (DGV_Purchase.Rows[RIndex].Cells[CIndex + 1].Visible)
                {
                    DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells[CIndex + 1];
                }
            }
        }

        /// <summary>
        /// Every header click sets ColumnSort. A click on the ColumnPRate or ColumnQnty header also
        /// flips SetEnter, so a second click restores the earlier value.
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
        #endregion
        #region...PurchaseToSale...


        /// <summary>
        /// Opens the conversion panel in a fresh state. The rate combo is set to its first entry,
        /// the location and sys ids are cleared and vchcounter is reset to "0". The party grid
        /// colour is read from the "section" settings, with 139, 181 and 214 as defaults; a stored
        /// value that is not an integer makes Convert.ToInt32 throw.
        /// </summary>
        private void tsmCP2S_Click(object sender, EventArgs e)
        {
            cmbRateOn.SelectedIndex = 0;
            sysG = "";
            locIdeGlobal = "";
            SaleTypeV = 16;
            vchcounter = 0.ToString();
            DgvSaleParty.BackgroundColor = Color.FromArgb(Convert.ToInt32(GlobalClass.GetSetting("section", "ColorR", "139")),
                                  Convert.ToInt32(GlobalClass.GetSetting("section", "ColorG", "181")),
                                  Convert.ToInt32(GlobalClass.GetSetting("section", "ColorB", "214")));
            panelPur2Sale.Visible = true;
            txtSPartyName.Focus();
            panelPur2Sale.BringToFront();
        }

        /// <summary>
        /// On entry, filters the party list by the current text as a prefix, or sorts it by Name
        /// when the box is empty. Single quotes are doubled because the text sits inside a quoted
        /// RowFilter literal; for example, O'Neil becomes O''Neil.
        /// </summary>
        private void txtSPartyName_Enter(object sender, EventArgs e)
        {
            DataView dv = new DataView(GlobalDataTable.FMastersale);
            try
            {
                if (txtSPartyName.Text != "")
                {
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
            catch { }
        }

        /// <summary>
        /// Each move copies the new row's Name into the text box and updates Sfn_sysid when the
        /// fn_sysid cell is not empty. It also clears GlobStr, so no typed prefix stays
        /// highlighted.
        /// </summary>
        private void txtSPartyName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up && DgvSaleParty.Rows.Count > 0)
            {
                // Up and Down stop at the first and last rows. PageUp and PageDown move by ten
                // rows and are clamped to the same limits. With an empty grid the keys do nothing.
                if (SelRowIndex != 0)
                {
                    SelRowIndex--;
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
            else if (e.KeyCode == Keys.Down && DgvSaleParty.Rows.Count > 0)
            {
                if (SelRowIndex != DgvSaleParty.Rows.Count - 1)
                {
                    SelRowIndex++;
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
            else if (e.KeyCode == Keys.Prior && DgvSaleParty.Rows.Count > 0)
            {
                // Example: with SelRowIndex at 7, PageUp gives -3, which is clamped to row 0.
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
            else if (e.KeyCode == Keys.Next && DgvSaleParty.Rows.Count > 0)
            {
                // Example: with 100 rows and SelRowIndex at 95, PageDown gives 105, which is
                // clamped to row 99.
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
        /// Builds the search text in gbstr one key at a time and passes it to SearchText2 for
        /// filtering. Enter instead confirms through DgvSaleParty_KeyPress, clears gbstr and moves
        /// focus to cmbRateOn.
        /// </summary>
        private void txtSPartyName_KeyPress(object sender, KeyPressEventArgs e)
        {
            PanelSParty.BringToFront();
            // '[', ']' and '%' are swallowed because they have special meaning in a DataView LIKE
            // filter; without this, typing them could change the match or break the filter
            // expression.
            if (e.KeyChar == '[' || e.KeyChar == ']' || e.KeyChar == '%')
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar != (char)13)
                {
                    gbstr += e.KeyChar.ToString().Replace("'", "''");
                    // Backspace arrives as char 8 and has already been appended, so two characters
                    // are dropped: the backspace and the character before it. Quotes are undone
                    // first so that a doubled quote counts as one character. Example: "ab" plus
                    // backspace gives "a", and an empty string stays empty.
                    if (e.KeyChar == 8)
                        gbstr = gbstr.Replace("''", "'").Substring(0, Math.Max(gbstr.Replace("''", "'").Length - 2, 0)).Replace("'", "''");
                    // The result is first unescaped and then escaped again, so each quote ends up
                    // doubled exactly once, whether SearchText2 returns the text escaped or not.
                    gbstr = SearchText2(gbstr, GlobalDataTable.FMastersale, "Name", "town", txtSPartyName, DgvSaleParty, e, "fn_sysid").Replace("''", "'").Replace("'", "''");
                    // When GlobalClass.GId is not empty, it is parsed as the id of the selected
                    // party.
                    if (GlobalClass.GId != "")
                    {
                        Sfn_sysid = Convert.ToInt32(GlobalClass.GId);
                    }
                }
                if (e.KeyChar == (char)13)
                {
                    DgvSaleParty_KeyPress(sender, e);
                    gbstr = "";
                    cmbRateOn.Focus();
                }
            }
        }
        private void txtSPartyName_TextChanged(object sender, EventArgs e)
        {
            // Clearing the box restores the unfiltered party list and resets both search buffers.
            // Any other text change leaves the filter alone.
            if (txtSPartyName.Text.Trim() == "")
            {
                DataView dv = new DataView(GlobalDataTable.FMastersale);
                DgvSaleParty.DataSource = dv;
                GlobStr = "";
                gbstr = "";
            }
        }

        /// <summary>
        /// Chooses the double-clicked party and resolves its name from the master table by id.
        /// Whatever happens inside the try, gbstr is cleared afterwards and focus moves to
        /// dblP2SDisc.
        /// </summary>
        private void DgvSaleParty_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DgvSaleParty.CurrentRow.Selected)
                {
                    int RIndex = e.RowIndex;
                    txtSPartyName.Text = DgvSaleParty.Rows[RIndex].Cells["Name"].Value.ToString();
                    if (DgvSaleParty.Rows[RIndex].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[RIndex].Cells["fn_sysid"].Value.ToString());
                    }
                    PanelParty.Visible = false;
                    if (txtSPartyName.Text != "")
                    {
                        // The master lookup here filters on the same fn_sysid column as the grid
                        // cell. If nothing matches, the catch leaves the name as
                        // typed, and focus still moves on.
                        DataRow[] drr = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Sfn_sysid.ToString() + "'");
                        Sfn_sysid = Convert.ToInt32(drr[0]["fn_sysid"].ToString());
                        txtSPartyName.Text = drr[0]["Name"].ToString();

                    }
                    else
                    {
                        Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[RIndex].Cells["fn_sysid"].Value.ToString());
                        txtSPartyName.Text = DgvSaleParty.Rows[RIndex].Cells["Name"].Value.ToString();

                    }
                    txtSPartyName.SelectionStart = 0;
                    txtSPartyName.SelectionLength = GlobStr.Length;
                    SelRowIndex = 0;
                }
            }
            catch { }
            gbstr = "";
            dblP2SDisc.Focus();

        }

        /// <summary>
        /// On Enter, an id already held in Sfn_sysid takes priority and is resolved through
        /// FMastersale. Only when it is 0 is the current grid row read. If the id is missing from
        /// the master, the exception ends the handler before focus moves on.
        /// </summary>
        private void DgvSaleParty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                try
                {
                    if (DgvSaleParty.CurrentRow.Selected)
                    {
                        int RIndex = DgvSaleParty.CurrentRow.Index;
                        if (Sfn_sysid != 0)
                        {
                            DataRow[] drr = GlobalDataTable.FMastersale.Select("fn_sysid = '" + Sfn_sysid.ToString() + "'");
                            Sfn_sysid = Convert.ToInt32(drr[0]["fn_sysid"].ToString());
                            txtSPartyName.Text = drr[0]["Name"].ToString();

                        }
                        else
                        {
                            Sfn_sysid = Convert.ToInt32(DgvSaleParty.Rows[RIndex].Cells["fn_sysid"].Value.ToString());
                            txtSPartyName.Text = DgvSaleParty.Rows[RIndex].Cells["Name"].Value.ToString();

                        }
                        txtSPartyName.SelectionStart = 0;
                        txtSPartyName.SelectionLength = GlobStr.Length;
                        SelRowIndex = 0;
                        GlobalClass.navi(e, dblP2SDisc);
                    }
                }
                catch { }
            }

        }

        /// <summary>
        /// Clears the party name and id as well as hiding the panel, so an earlier choice is not
        /// carried into the next conversion.
        /// </summary>
        private void btnCP2SCancel_Click(object sender, EventArgs e)
        {
            panelPur2Sale.Visible = false;
            txtSPartyName.Text = "";
            Sfn_sysid = 0;
        }

        //generte bill no

        public string GetBillNo(int InvType)
        {
            // Example: with Vchprefix "SI", MacAbr "A" and a stored vchcounter of 41, the result
            // is "SIA000042". When no sysinfo row matches, the method returns "" and vchcounter
            // stays "0".
            sysCnt = 0;
            vchcounter = 0.ToString();
            string vDt = GlobalClass.YYYY_MM_DD(txtCurDt);

            string StrDate = DateTime.Now.AddDays(1).Day + "/" + DateTime.Now.AddDays(1).Month + "/" + DateTime.Now.AddDays(1).Year,
                RtnBillNo = "", VchPrefix = "", strSelVar = "", StrBillNo = "";
            DataTable Dt = new DataTable();
            int var = 0;
            strSelVar = "select vchcounter,Vchprefix,MacAbr from sysinfo where  brnid=@brnid and " +
                        "vchname='RETAILINVCE' and vchtype=1 and acyear=@acyear ";
            if (strSelVar != "")
            {
                SqlDataAdapter objData = new SqlDataAdapter(strSelVar, GlobalClassSqlSev.Sqlcon);
                objData.SelectCommand.Parameters.AddWithValue("@brnid", Convert.ToString(GlobalClass.GlobalBrID) ?? "");
                objData.SelectCommand.Parameters.AddWithValue("@acyear", Convert.ToString(GlobalClass.GlobalAcYear) ?? "");
                objData.Fill(Dt);
                if (Dt.Rows.Count > 0)
                {
                    // A stored counter of 0 gives "1"; any other value is parsed and incremented.
                    // The method only reads sysinfo, and the new number is kept in vchcounter.
                    if (Dt.Rows[0].ItemArray[Dt.Columns.IndexOf("vchcounter")].ToString() == 0.ToString())
                    {
                        vchcounter = 1.ToString();
                    }
                    else
                    {
                        var = Convert.ToInt32(Dt.Rows[0].ItemArray[Dt.Columns.IndexOf("vchcounter")].ToString()) + 1;
                        vchcounter = var.ToString();
                    }
                    StrBillNo = Dt.Rows[0].ItemArray[Dt.Columns.IndexOf("Vchprefix")].ToString() + Dt.Rows[0].ItemArray[Dt.Columns.IndexOf("MacAbr")].ToString();
                    // The format {0,6} right-aligns the counter in six characters, and each space
                    // is then replaced with '0' to zero-pad it. A counter longer than six digits
                    // is not cut short.
                    RtnBillNo = string.Format(StrBillNo + "{0,6}", vchcounter).Replace(' ', '0');
                }
            }
            return RtnBillNo;
        }

        private void btnCP2S_Click(object sender, EventArgs e)
        {
        }
        #endregion

        private void Purchase_Resize(object sender, EventArgs e)
        {
            // Centres the conversion panel on the form, taking its size as 300 by 300. A form 900
            // by 700 gives a location of (300, 200).
            panelPur2Sale.Location = new Point((this.Width - 300) / 2, (this.Height - 300) / 2);
        }



        #region..NaviKeys..
        /// <summary>
        /// Passes the key to GlobalClass.navi with btnCP2S as the target, the last step of the
        /// conversion panel's Enter chain.
        /// </summary>
        private void dblP2SDisc_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, btnCP2S);
        }
        #endregion

        /// <summary>
        /// Passes the key to GlobalClass.navi with dblP2SDisc as the target.
        /// </summary>
        private void cmbRateOn_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, dblP2SDisc);
        }



    }
}
