/*
 * Event handlers for a purchase return entry form. Two note boxes, txtDrNote and txtCrNote, share
 * one pick-list grid, DgvDrNote, for incremental name lookup. Each keystroke extends the prefix in
 * gbstr, filters GlobalDataTable.FnameAll into the grid and fills the box with the first match.
 * FlgNote decides which box a grid pick goes to (1 for txtDrNote, 2 for txtCrNote). The chosen
 * name's fn_sysid is stored in GDrNoteId or GCrNoteId, and focus moves to the matching amount box.
 * Pressing Enter in the note boxes or txtCrAmt runs CheckInvMast, then CheckInvTran, then writes
 * dtPurReturn to a backup text file. The find button switches between loading the invoice list on
 * a worker thread behind a modal progress dialog and a synchronous, filtered Display call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

namespace Fenlevio.Entry
{
    public partial class PurReturn : Form
    {
        #region Events
        /// <summary>
        /// Up and Down move one row, and PageUp (Prior) and PageDown (Next) move ten rows, always
        /// clamped to the range 0 to Rows.Count-1. Every branch then selects the fname cell, makes
        /// it current, copies the name into txtCrNote and clears GlobStr. For example, PageUp from
        /// row 7 lands on 0 and from row 23 on 13. PageDown from row 20 in a 25-row grid computes
        /// 30 and is clamped to 24.
        /// </summary>
        private void txtCrNote_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode==Keys.Up)
            {
                // At row 0 the index stays 0, so Up never produces a negative row index.
                if(SelRowIndex !=0)
                {
                    SelRowIndex--;
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                txtCrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();

                // An empty fn_sysid leaves GCrNoteId holding the id from the previous row, while
                // the box already shows the new name.
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                // GlobStr later sets the selection length when a pick is committed, so clearing it
                // here leaves nothing highlighted after the commit.
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {

                // On the last row Down leaves the index unchanged instead of going past the end.
                if(SelRowIndex != DgvDrNote.Rows.Count-1)
                {
                    SelRowIndex++;
                }
                else
                {
                    SelRowIndex = DgvDrNote.Rows.Count - 1;
                }
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                txtCrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Prior)
            {
                // Subtracting only when the index is above 9 keeps the result at 0 or more.
                if (SelRowIndex > 9)
                {
                    SelRowIndex = SelRowIndex - 10;
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                txtCrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Next)
            {
                // PageDown adds first and then clamps, so any overshoot ends on the last row.
                SelRowIndex += 10;
                if (SelRowIndex >= DgvDrNote.Rows.Count )
                {
                    SelRowIndex = DgvDrNote.Rows.Count - 1;
                }
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                txtCrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
        }

        /// <summary>
        /// Any key other than Enter is appended to gbstr before anything else. Backspace, char 8,
        /// is appended too and then cut off together with the character before it. For example,
        /// "AB" plus backspace becomes "AB\b" of length 3, and Substring(0, 1) leaves "A". On an
        /// empty prefix, Math.Max keeps the length at 0.
        /// </summary>
        private void txtDrNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r')
            {
                GlobalClass.showDrNotePanel(GlobalDataTable.FnameAll, DgvDrNote, PanelPart, PanelDrNote);
                gbstr += e.KeyChar.ToString();
                if (e.KeyChar == (char)8)
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                // A fresh DataView over FnameAll keeps rows whose fname starts with the prefix and
                // whose actype is not 7. The prefix goes through EscapeFilterValue before it is
                // placed inside the quoted LIKE pattern.
                DataView dw = new DataView(GlobalDataTable.FnameAll);

                dw.RowFilter = "fname like '" + GlobalClass.EscapeFilterValue(gbstr) + "%' and actype <> 7";

                // When nothing matches, the last typed character is dropped, so an unmatched
                // keystroke is ignored. For example, "ABX" with no matching name reverts to "AB",
                // and the box keeps its earlier text.
                if (dw.Count == 0)
                {
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                }
                else
                {
                    // On a match the grid is rebound to the filtered view and the selection resets
                    // to the top. The box shows the first match and GDrNoteId takes its id.
                    SelRowIndex = 0;
                    DgvDrNote.DataSource = dw;

                    txtDrNote.Text = DgvDrNote.Rows[0].Cells["fname"].Value.ToString();
                    if (DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString());
                    }
                }
                // Handled stops the TextBox from inserting the character itself, so the box only
                // ever shows text that this code set.
                e.Handled = true;
                // The caret sits after the typed prefix and the auto-completed tail is
                // highlighted. For example, prefix "Ab" with text "Abcd Traders" gives start 2 and
                // length 10.
                txtDrNote.SelectionStart = gbstr.Length;
                if (txtDrNote.Text.Length > gbstr.Length)
                {
                    txtDrNote.SelectionLength = txtDrNote.Text.Length - gbstr.Length;
                }
                else
                {
                    txtDrNote.SelectionLength = gbstr.Length;
                }

            }

            // Enter reuses the grid's Enter handler with the same event args to commit the pick.
            // The two checks and the backup run only after that commit. The Trim calls on literals
            // change nothing, so branch ID 3 and year value 25 give the file name "PurRet325.txt".
            if (e.KeyChar == '\r')
            {
                DgvDrNote_KeyPress(sender, e);
                CheckInvMast();
                CheckInvTran();
                GlobalClass.DtToBachUpTxtFile(dtPurReturn, "PurRet".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim());
            }
        }

        /// <summary>
        /// Mirror of txtDrNote_KeyPress, writing txtCrNote and GCrNoteId instead. It shares gbstr,
        /// SelRowIndex and the same grid with the other box.
        /// </summary>
        private void txtCrNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r')
            {
                GlobalClass.showDrNotePanel(GlobalDataTable.FnameAll, DgvDrNote, PanelPart, PanelDrNote);
                gbstr += e.KeyChar.ToString();
                if (e.KeyChar == (char)8)
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                DataView dw = new DataView(GlobalDataTable.FnameAll);

                dw.RowFilter = "fname like '" + GlobalClass.EscapeFilterValue(gbstr) + "%' and actype <> 7";

                if (dw.Count == 0)
                {
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                }
                else
                {
                    SelRowIndex = 0;
                    DgvDrNote.DataSource = dw;
                    txtCrNote.Text = DgvDrNote.Rows[0].Cells["fname"].Value.ToString();
                    if (DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString());
                    }
                }
                e.Handled = true;
                txtCrNote.SelectionStart = gbstr.Length;
                if (txtCrNote.Text.Length > gbstr.Length)
                {
                    txtCrNote.SelectionLength = txtCrNote.Text.Length - gbstr.Length;
                }
                else
                {
                    txtCrNote.SelectionLength = gbstr.Length;
                }

            }

            if (e.KeyChar == '\r')
            {
                DgvDrNote_KeyPress(sender, e);
                CheckInvMast();
                CheckInvTran();
                GlobalClass.DtToBachUpTxtFile(dtPurReturn, "PurRet".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim());
            }
        }

        /// <summary>
        /// Emptying the box resets both prefix buffers, so the next keystroke starts a new search,
        /// and shows the pick-list panel again.
        /// </summary>
        private void txtDrNote_TextChanged(object sender, EventArgs e)
        {
            if (txtDrNote.Text == "")
            {
                gbstr = "";
                GlobStr = "";
                PanelDrNote.Visible = true;
                PanelDrNote.BringToFront();
                DgvDrNote.Visible = true;
            }
        }

        /// <summary>
        /// Same reset as txtDrNote_TextChanged, applied when txtCrNote is emptied.
        /// </summary>
        private void txtCrNote_TextChanged(object sender, EventArgs e)
        {
            if (txtCrNote.Text == "")
            {
                gbstr = "";
                GlobStr = "";
                PanelDrNote.Visible = true;
                PanelDrNote.BringToFront();
                DgvDrNote.Visible = true;
            }
        }

        /// <summary>
        /// Commits the double-clicked row, e.RowIndex, into the box chosen by FlgNote, but only
        /// while the current row is selected. The name and id are copied from the grid first, then
        /// read again from FnameAll by fn_sysid. Focus then moves to the matching amount box. With
        /// any other FlgNote the panel is only hidden. Any exception, including a missing current
        /// row, is shown in a warning box.
        /// </summary>
        private void DgvDrNote_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DgvDrNote.CurrentRow.Selected)
                {
                    int rowIndex = e.RowIndex;
                    if (FlgNote == 1)
                    {
                        txtDrNote.Text = DgvDrNote.Rows[rowIndex].Cells["fname"].Value.ToString();
                        if (DgvDrNote.Rows[rowIndex].Cells["fn_sysid"].Value.ToString() != "")
                        {
                            GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[rowIndex].Cells["fn_sysid"].Value.ToString());
                        }

                        if (txtDrNote.Text != "")
                        {
                            // If no FnameAll row has this id, dw[0] throws, and the catch below
                            // reports the error.
                            DataRow[] dw = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GDrNoteId.ToString() + "'");


                            GDrNoteId = Convert.ToInt32(dw[0]["fn_sysid"].ToString());

                            txtDrNote.Text = dw[0]["fname"].ToString();
                        }
                        else
                        {
                            // The box is empty here only when the grid row's fname is empty, so
                            // the grid cells are read directly.
                            GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[rowIndex].Cells["fn_sysid"].Value.ToString());
                            txtDrNote.Text = DgvDrNote.Rows[rowIndex].Cells["fname"].Value.ToString();
                        }
                        // The selection runs from 0 to GlobStr's length, so after a keyboard
                        // search, which clears GlobStr, nothing is highlighted.
                        txtDrNote.SelectionStart = 0;
                        txtDrNote.SelectionLength = GlobStr.Length;
                        txtDrAmt.Focus();
                    }
                    else if (FlgNote == 2)
                    {
                        txtCrNote.Text = DgvDrNote.Rows[rowIndex].Cells["fname"].Value.ToString();
                        if (DgvDrNote.Rows[rowIndex].Cells["fn_sysid"].Value.ToString() != "")
                        {
                            GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[rowIndex].Cells["fn_sysid"].Value.ToString());
                        }

                        if (txtCrNote.Text != "")
                        {
                            DataRow[] dw = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GCrNoteId.ToString() + "'");


                            GCrNoteId = Convert.ToInt32(dw[0]["fn_sysid"].ToString());

                            txtCrNote.Text = dw[0]["fname"].ToString();
                        }
                        else
                        {
                            GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[rowIndex].Cells["fn_sysid"].Value.ToString());
                            txtCrNote.Text = DgvDrNote.Rows[rowIndex].Cells["fname"].Value.ToString();
                        }
                        txtCrNote.SelectionStart = 0;
                        txtCrNote.SelectionLength = GlobStr.Length;
                        txtCrAmt.Focus();
                    }
                    // The panel is hidden and SelRowIndex reset for both note boxes, so the next
                    // search starts at the top row.
                    PanelDrNote.Visible = false;
                    DgvDrNote.Visible = false;
                    SelRowIndex = 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Enter commit, reached directly from the grid or through the note boxes' Enter path.
        /// Unlike the double-click handler, a non-empty box is resolved through the id already
        /// stored while typing or paging (GDrNoteId or GCrNoteId). The grid row is read only when
        /// the box is empty.
        /// </summary>
        private void DgvDrNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    if (DgvDrNote.CurrentRow.Selected)
                    {
                        // rowindexNoteGrd is the row that RowLeave last reported, which may differ
                        // from the row now highlighted.
                        int RowIndex = rowindexNoteGrd;
                        if (FlgNote == 1)
                        {
                            if (txtDrNote.Text != "")
                            {
                                DataRow[] dw = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GDrNoteId.ToString() + "'");


                                GDrNoteId = Convert.ToInt32(dw[0]["fn_sysid"].ToString());

                                txtDrNote.Text = dw[0]["fname"].ToString();
                            }
                            else
                            {
                                GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[RowIndex].Cells["fn_sysid"].Value.ToString());
                                txtDrNote.Text = DgvDrNote.Rows[RowIndex].Cells["fname"].Value.ToString();
                            }
                            txtDrNote.SelectionStart = 0;
                            txtDrNote.SelectionLength = GlobStr.Length;
                            txtDrAmt.Focus();
                        }
                        else if (FlgNote == 2)
                        {
                            if (txtCrNote.Text != "")
                            {
                                DataRow[] dw = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GCrNoteId.ToString() + "'");


                                GCrNoteId = Convert.ToInt32(dw[0]["fn_sysid"].ToString());

                                txtCrNote.Text = dw[0]["fname"].ToString();
                            }
                            else
                            {
                                GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[RowIndex].Cells["fn_sysid"].Value.ToString());
                                txtCrNote.Text = DgvDrNote.Rows[RowIndex].Cells["fname"].Value.ToString();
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
                    // Reached when the try block fails, for example with no current row or a
                    // failed id lookup. It repeats the commit without the grid-row fallback, so an
                    // empty box stays empty, and it still hides the panel.
                    if (FlgNote == 1)
                    {
                        if (txtDrNote.Text != "")
                        {
                            // A failed lookup here is not caught again, so the exception leaves
                            // this handler.
                            DataRow[] dw = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GDrNoteId.ToString() + "'");


                            GDrNoteId = Convert.ToInt32(dw[0]["fn_sysid"].ToString());

                            txtDrNote.Text = dw[0]["fname"].ToString();
                        }
                        txtDrNote.SelectionStart = 0;
                        txtDrNote.SelectionLength = GlobStr.Length;
                        txtDrAmt.Focus();
                    }
                    else if (FlgNote == 2)
                    {
                        if (txtCrNote.Text != "")
                        {
                            DataRow[] dw = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GCrNoteId.ToString() + "'");


                            GCrNoteId = Convert.ToInt32(dw[0]["fn_sysid"].ToString());

                            txtCrNote.Text = dw[0]["fname"].ToString();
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
        /// Records the index of the row being left, for the Enter commit above to use when a note
        /// box is empty.
        /// </summary>
        private void DgvDrNote_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            rowindexNoteGrd = e.RowIndex;
        }

        /// <summary>
        /// Enter passes the key to GlobalClass.navi together with txttot, then runs the same checks
        /// and the same PurRet backup as Enter in the note boxes.
        /// </summary>
        private void txtCrAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                GlobalClass.navi(e, txttot);
                CheckInvMast();
                CheckInvTran();
                GlobalClass.DtToBachUpTxtFile(dtPurReturn, "PurRet".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim());
            }
        }

        /// <summary>
        /// Runs whenever visibility changes, but acts only when GlobalClass.SendTrnSysId holds an
        /// id other than "" or "0". It backs up the table, loads that transaction for the current
        /// branch and switches from the find view to the entry panels. Clearing the Send* globals
        /// afterwards makes a later visibility change skip the reload. A non-numeric id makes
        /// Convert.ToInt32 throw.
        /// </summary>
        private void PurReturn_VisibleChanged(object sender, EventArgs e)
        {
            if(GlobalClass.SendTrnSysId!="" && GlobalClass.SendTrnSysId!="0")
            {
                BackUpTable();
                sysnoGlobal = Convert.ToInt32(GlobalClass.SendTrnSysId.ToString());
                disp_Purchase(GlobalClass.GlobalBrID, sysnoGlobal);
                PanelFind.Visible = false;
                panelTop.Visible = true;
                panelGrd.Visible = true;
                panelNote.Visible = true;
                VisibleBtn();
                txtReceDt.Focus();
                GlobalClass.SendIde = 0;
                GlobalClass.SendVcType = 0;
                GlobalClass.SendTrnSysId = "";
                FlgDis = 1;
            }
        }

        /// <summary>
        /// Stores the clicked row's batchid and sysprd, records its index in
        /// GlobalClass.SetRowIndex and returns focus to the product name box.
        /// </summary>
        private void DgvBatch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            batchidGlobal = DgvBatch.CurrentRow.Cells["batchid"].Value.ToString();
            SysprdL = DgvBatch.CurrentRow.Cells["sysprd"].Value.ToString();
            txt_prdName.Focus();
            GlobalClass.SetRowIndex = DgvBatch.CurrentRow.Index;
        }

        private void DgvBatch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The double-click reads batchidGlobal, which the CellClick of the first click has
            // already set for this row.
            GetDataFromBatchInfo(DGV_Purchase, DgvBatch, batchidGlobal, "");
            DGV_Purchase.Enabled = true;
            PanelPrd.Visible = false;
            DgvBatch.Visible = false;
            DGV_Purchase.Focus();
            flgBat = 1;
        }

        private void DGV_Purchase_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Runs ReplCharGrid over the whole purchase grid each time any cell is validated.
            GlobalClass.ReplCharGrid(DGV_Purchase);
        }

        private void CustClmSetting_Click(object sender, EventArgs e)
        {
            // Toggles the column-chooser panel and its checklist together, bringing the panel to
            // the front when it is shown.
            if(PanelChkLDgv.Visible)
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

        private void btnAddCompany_Click(object sender, EventArgs e)
        {
            // Disables the stock header while the company panel is open. The panel is placed 100
            // pixels right of the stock info panel's left edge. flgCom 1 marks an add, with an
            // empty name box.
            PanelStkTop.Enabled = false;
            PanelCompany.Left = Panel_StockInfo.Left + 100;
            PanelCompany.Visible = true;
            PanelCompany.Enabled = true;
            PanelCompany.BringToFront();
            txtCompany.Text = "";
            txtCompany.Focus();
            flgCom = 1;
        }

        private void btnUpCompany_Click(object sender, EventArgs e)
        {
            // Same panel setup as the add button, but it loads the selected company's name and id
            // into txtCompany and mfgidG and sets flgCom to 0. If SelectedValue is null the
            // exception is caught, the panel is closed and the stock header is re-enabled.
            try
            {
                PanelStkTop.Enabled = false;
                PanelCompany.Left = Panel_StockInfo.Left + 100;
                PanelCompany.Visible = true;
                PanelCompany.Enabled = true;
                PanelCompany.BringToFront();
                txtCompany.Text = CmbMFName.Text.ToString();
                mfgidG = CmbMFName.SelectedValue.ToString();
                txtCompany.Focus();
                flgCom = 0;
            }
            catch (Exception ex)
            {
                PanelCompany.Visible = false;
                PanelStkTop.Enabled = true;
                MessageBox.Show(ex.Message, "message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void txtNote_Leave(object sender, EventArgs e)
        {
            // Line breaks are replaced by spaces, so the note is kept as a single line.
            txtNote.Text = txtNote.Text.Replace(Environment.NewLine, " ");
        }

        private void btn_Print_MouseDown(object sender, MouseEventArgs e)
        {
            // A right-click toggles the caption between "Print Preview" and "&Print", where &
            // makes P the Alt mnemonic. The caption is the only state this handler changes.
            if(e.Button == MouseButtons.Right)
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

        private void DGV_Purchase_SelectionChanged(object sender, EventArgs e)
        {
            // A one-shot move after an edit: the current cell shifts one column right of CIndex in
            // row RIndex, for example from cell 3 to cell 4 in row 2. The flag is cleared first
            // because setting CurrentCell raises SelectionChanged again, and the handler must not
            // repeat the move. A hidden target column leaves the cell where it is.
            if (FlgEdit == 1)
            {
                FlgEdit = 0;
                if (DGV_Purchase.Rows[RIndex].Cells[CIndex + 1].Visible)
                {
                    DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells[CIndex + 1];
                }
            }
        }

        private void DGV_Purchase_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A header click on the rate or quantity column flips SetEnter. Clicks on other
            // headers leave it unchanged.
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
        /// Recomputes TotAmtSum from zero on each call, summing Bill Amount and skipping null
        /// cells, so the total always matches the rows now in the grid. The Type cell is coloured
        /// Salmon for "Cash" and LightSkyBlue for anything else. The format "###########.00" shows
        /// 1234.5 as "1234.50" and 0.5 as ".50", because # drops a zero integer digit.
        /// </summary>
        private void FindGridRowColour()
        {
            TotAmtSum = 0;
            if (DGV_Invoice.Rows.Count > 0)
            {
                for (int a = 0; a < DGV_Invoice.Rows.Count; a++)
                {
                    if (DGV_Invoice.Rows[a].Cells["Bill Amount"].Value != null)
                    {
                        TotAmtSum = TotAmtSum + Convert.ToDecimal(DGV_Invoice.Rows[a].Cells["Bill Amount"].Value);
                    }
                    if (DGV_Invoice.Rows[a].Cells["Type"].Value.ToString() == "Cash")
                    {
                        DGV_Invoice.Rows[a].Cells["Type"].Style.BackColor = Color.Salmon;
                    }
                    else
                    {
                        DGV_Invoice.Rows[a].Cells["Type"].Style.BackColor = Color.LightSkyBlue;
                    }
                }
                DGV_Invoice.Columns["Bill Amount"].DefaultCellStyle.Format = "###########.00";
            }
        }

        private void DGV_Invoice_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Runs after every row is painted, so each paint walks all rows again.
            FindGridRowColour();
        }

        private void DGV_Invoice_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            FindGridRowColour();
        }

        private void buttonfind_Click(object sender, EventArgs e)
        {
            // The checked state loads the full invoice list. Unsaved rows in dtPurchase trigger a
            // save prompt: Yes saves, No clears the rows and deletes the "Pur" backup file for
            // this branch and year.
            if(buttonfind.Checked)
            {
                if (dtPurchase.Rows.Count > 0)
                {
                    if (MessageBox.Show(" Do You Want to Save ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        BtnSaveNew_Click(sender, e);
                    }
                    else
                    {
                        dtPurchase.Rows.Clear();
                        File.Delete(GlobalClass.ActualPathForBackUpFile("Pur".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim()));
                    }
                }
                // Display() runs on a worker thread while ShowDialog blocks this handler until the
                // progress form is closed. Display closes it through Invoke, and only then do the
                // colouring and button updates run.
                Thread D1 = new Thread(Display);
                D1.Start();
                prg1 = new Progress();
                prg1.ShowDialog();
                FindGridRowColour();
                BtnVisible();
            }
            else
            {
                // The unchecked state first offers to save or discard dtPurReturn and its "PurRet"
                // backup, then runs the filtered Display on the UI thread.
                if (dtPurReturn.Rows.Count > 0)
                {
                    if (MessageBox.Show(" Do You Want to Save ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        BtnSaveNew_Click(sender, e);
                    }
                    else
                    {
                        dtPurReturn.Rows.Clear();
                        File.Delete(GlobalClass.ActualPathForBackUpFile("PurRet".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt".Trim()));
                    }
                }
                bool d = false;
                if (txtFind.Text == "")
                {
                    d = Display("");
                }
                else
                {
                    d = Display(txtFind.Text.Trim());
                }

                // The entry panels are swapped for a full-size find panel only when Display
                // reports success.
                if (d)
                {
                    panelTop.Visible = false;
                    panelGrd.Visible = false;
                    panelNote.Visible = false;
                    PanelParty.Visible = false;
                    PanelFind.Dock = System.Windows.Forms.DockStyle.Fill;
                    PanelFind.Visible = true;
                    VisibleBtn();
                }
                FindGridRowColour();
                BtnVisible();
            }
        }

        /// <summary>
        /// Worker-thread loader for the invoice list. It first reads NoVoch for the current user
        /// and branch from usrmenu, with a default of "0". It then queries invmaster rows for the
        /// branch with vctype 4 in the current year, newest sysno first. CONVERT style 103 turns
        /// the dates into dd/mm/yyyy text, and cacr 1 and 2 map to "Credit" and "Cash", while any
        /// other value gives NULL.
        /// </summary>
        public void Display()
        {
            string brnName = "0";
            DataTable dtPrtName = new DataTable();
            SqlDataAdapter daPrtName = new SqlDataAdapter("select NoVoch from usrmenu where usrid=@usrid and brnid = @brnid and menutxt ='Invoice Entry'  and menucmnd='PurInvClick'", GlobalClassSqlSev.Sqlcon);
            daPrtName.SelectCommand.Parameters.AddWithValue("@usrid", GlobalClass.GlobalUserID);
            daPrtName.SelectCommand.Parameters.AddWithValue("@brnid", GlobalClass.GlobalBrID);
            daPrtName.Fill(dtPrtName);
            if (dtPrtName.Rows.Count > 0)
            {
                brnName = dtPrtName.Rows[0]["NoVoch"].ToString();
            }
            string[] strArrCC = { "LocIde", "Sysno", "System No", "BillNo", "Bill Date", "Rcv Date", "Name", "Town", "Bill Amount", "Type" };
            dtInv = new DataTable();
            string cmd = "select '0' as 'LocIde',Sysno,sys,invno as 'BillNo',CONVERT(nvarchar(10), invdt,103) as 'Bill Date',CONVERT(nvarchar(10), rcvdt,103) as 'Rcv Date',name as 'Name' ,town as 'Town',invamt as 'Bill Amount',case when cacr=1 then 'Credit' when cacr=2 then 'Cash' end as Type from invmaster where brnid='" + GlobalClass.GlobalBrID + "' and vctype=4 and acyear='" + GlobalClass.GlobalAcYear + "' order by sysno desc ";
            // The server is queried only while dtInvFill is empty; once it holds rows, later calls
            // skip the query and the date conversion.
            if (dtInvFill.Rows.Count == 0)
            {
                dtInv = GlobalClass.FindDataServerF(cmd, strArrCC, dtInv, 0);
                dvfilter = new DataView(dtInv);
                GlobalClass.DmyToMdyFldInDt("Bill Date", dtInv);
                dtInvFill = dtInv;
            }
            // These calls run on a worker thread, so grid, panel and progress-form updates are
            // marshalled to the UI thread. Each Invoke blocks until it finishes, so the progress
            // form closes only after the grid is filled and the panels are set.
            this.Invoke(new MyDelegate(DGVInvoiceData));
            this.Invoke(new MyDelegate(PanelVisibility));
            this.Invoke(new MyDelegate(ProgFrmClose));
        }
        #endregion
    }
}
