/*
 * Drives the debit-note and credit-note account pickers, plus several grid and panel handlers, on
 * the purchase form. Typing in txtDrNote or txtCrNote grows a prefix in gbstr and filters
 * GlobalDataTable.FnameAll to names starting with it, excluding actype 7. The matches show in
 * DgvDrNote, and the box is completed from the first match. Arrow and page keys move SelRowIndex
 * through the same grid, while Enter or a double-click resolves the row to an fn_sysid stored in
 * GDrNoteId or GCrNoteId, chosen by FlgNote. Both boxes share one grid, one panel, SelRowIndex and
 * gbstr. After Enter, dtPurchase is checked and written to a backup text file named from "Pur",
 * the branch id and the account year.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Microsoft.Office.Interop.Excel;
using System.IO;
using Ionic.Zip;
using DevComponents.DotNetBar.SuperGrid;
using System.Data.SQLite;
using DevComponents.DotNetBar.SuperGrid.Style;

namespace Fenlevio.Entry
{
    public partial class PurchaseAdvSqlite : Form
    {
        /// <summary>
        /// Moves the highlighted picker row with the arrow and page keys and copies that row's name
        /// and id into the debit box and GDrNoteId.
        /// </summary>
        private void txtDrNote_KeyDown(object sender, KeyEventArgs e)
        {
            // FlgNote 1 routes a later Enter or double-click in the picker to the debit box,
            // GDrNoteId and txtDrAmt.
            FlgNote = 1;
            // Keys.PageUp and Keys.Prior share one value, as do PageDown and Next. On an empty
            // grid every branch below would index Rows[SelRowIndex] and throw, so navigation keys
            // stop here.
            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown) && DgvDrNote.Rows.Count == 0)
                return;
            if (e.KeyCode == Keys.Up)
            {
                // Clamps at the first row, so Up on row 0 stays on row 0.
                if (SelRowIndex != 0) SelRowIndex--;
                else SelRowIndex = 0;
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                txtDrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                // A blank fn_sysid cell leaves GDrNoteId holding the previous id, while the box
                // still shows the new name.
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "") GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (SelRowIndex != (DgvDrNote.Rows.Count - 1)) SelRowIndex++;
                else SelRowIndex = DgvDrNote.Rows.Count - 1;
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                txtDrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "") GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());

                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Prior)
            {
                // Page Up jumps ten rows. For example, index 14 becomes 4, and any index from 0 to
                // 9 becomes 0.
                if (SelRowIndex > 9) SelRowIndex -= 10;
                else SelRowIndex = 0;
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                txtDrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "") GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());

                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Next)
            {
                // Page Down adds ten and then clamps to the last row. With 25 rows, index 20
                // becomes 30 and is clamped to 24.
                SelRowIndex += 10;
                if (SelRowIndex >= DgvDrNote.Rows.Count) SelRowIndex = DgvDrNote.Rows.Count - 1;
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                txtDrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "") GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                GlobStr = "";
            }
        }

        /// <summary>
        /// Works like the debit handler but writes txtCrNote and GCrNoteId, using the same
        /// DgvDrNote grid and SelRowIndex. It leaves FlgNote unchanged.
        /// </summary>
        private void txtCrNote_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown) && DgvDrNote.Rows.Count == 0)
                return;
            if (e.KeyCode == Keys.Up)
            {
                if (SelRowIndex != 0) SelRowIndex--;
                else SelRowIndex = 0;
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                txtCrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "") GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (SelRowIndex != (DgvDrNote.Rows.Count - 1)) SelRowIndex++;
                else SelRowIndex = DgvDrNote.Rows.Count - 1;
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                txtCrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "") GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());

                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Prior)
            {
                if (SelRowIndex > 9) SelRowIndex -= 10;
                else SelRowIndex = 0;
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                txtCrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "") GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());

                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Next)
            {
                SelRowIndex += 10;
                if (SelRowIndex >= DgvDrNote.Rows.Count) SelRowIndex = DgvDrNote.Rows.Count - 1;
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                txtCrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "") GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                GlobStr = "";
            }
        }

        /// <summary>
        /// Builds an autocomplete prefix from typed keys and fills the debit box from the first
        /// matching account name.
        /// </summary>
        private void txtDrNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);

            if (e.KeyChar != 13)
            {
                GlobalClass.showDrNotePanel(GlobalDataTable.FnameAll, DgvDrNote, PanelPart, PanelDrNote);
                // Every key other than Enter is appended, including backspace (char 8).
                gbstr += e.KeyChar;
                // Backspace removes itself and the character before it. "abc" plus backspace is
                // four characters long and becomes "ab". Math.Max keeps the length at zero or more
                // when the prefix is already empty.
                if (e.KeyChar == 8) gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));

                DataView dv = new DataView(GlobalDataTable.FnameAll);
                dv.RowFilter = "fname like '" + gbstr + "%' and actype <> 7";
                // With no match, the key just added is dropped. If "ab" matches but "abz" does
                // not, gbstr returns to "ab", so the prefix never grows past a name that exists.
                if (dv.Count == 0)
                {
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                }
                else
                {
                    // The grid is rebound to the new view, so the row index starts again at the
                    // top.
                    SelRowIndex = 0;
                    DgvDrNote.DataSource = dv;
                    txtDrNote.Text = DgvDrNote.Rows[0].Cells["fname"].Value.ToString();
                    if (DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString() != "") GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString());
                }
                // Marking the key handled stops the box from inserting the character itself. The
                // text comes only from the grid row.
                e.Handled = true;
                // Selects the completed tail after the prefix. For text "abcde" and gbstr "ab",
                // the selection starts at 2 with length 3, so the next key replaces the suggested
                // part.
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

            // Enter delegates to the grid's Enter handler with the same arguments, so KeyChar 13
            // passes its check there. The purchase table is then checked and backed up; branch 3
            // and year 7 give the file name "Pur37.txt".
            if (e.KeyChar == 13)
            {
                DgvDrNote_KeyPress(sender, e);
                CheckInvMast(dtPurchase);
                CheckInvTran(dtPurchase);
                GlobalClass.DtToBachUpTxtFile(dtPurchase, ("Pur".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt"));
            }
        }

        /// <summary>
        /// Mirrors the debit key-press handler for the credit box and GCrNoteId, sharing gbstr and
        /// the grid with it.
        /// </summary>
        private void txtCrNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);

            if (e.KeyChar != 13)
            {
                GlobalClass.showDrNotePanel(GlobalDataTable.FnameAll, DgvDrNote, PanelPart, PanelDrNote);
                gbstr += e.KeyChar;
                if (e.KeyChar == 8) gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));

                DataView dv = new DataView(GlobalDataTable.FnameAll);
                dv.RowFilter = "fname like '" + gbstr + "%' and actype <> 7";
                if (dv.Count == 0)
                {
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                }
                else
                {
                    SelRowIndex = 0;
                    DgvDrNote.DataSource = dv;
                    txtCrNote.Text = DgvDrNote.Rows[0].Cells["fname"].Value.ToString();
                    if (DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString() != "") GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString());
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

            if (e.KeyChar == 13)
            {
                DgvDrNote_KeyPress(sender, e);
                CheckInvMast(dtPurchase);
                CheckInvTran(dtPurchase);
                GlobalClass.DtToBachUpTxtFile(dtPurchase, ("Pur".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt"));
            }
        }

        /// <summary>
        /// Clearing the box resets both prefix strings and reopens the picker panel, so typing
        /// starts a fresh search.
        /// </summary>
        private void txtDrNote_TextChanged(object sender, EventArgs e)
        {
            if (txtDrNote.Text == "") { gbstr = ""; GlobStr = ""; PanelDrNote.Visible = true; PanelDrNote.BringToFront(); DgvDrNote.Visible = true; }
        }

        private void txtCrNote_TextChanged(object sender, EventArgs e)
        {
            if (txtCrNote.Text == "") { gbstr = ""; GlobStr = ""; PanelDrNote.Visible = true; PanelDrNote.BringToFront(); DgvDrNote.Visible = true; }
        }

        /// <summary>
        /// Copies the double-clicked row into the box selected by FlgNote, closes the picker and
        /// moves to the amount box. The empty catch leaves the panel open on any failure, such as
        /// no current row or an id not found in FnameAll.
        /// </summary>
        private void DgvDrNote_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DgvDrNote.CurrentRow.Selected)
                {
                    int i = e.RowIndex;
                    DataRow[] dr;

                    // The double-clicked row, e.RowIndex, is read first. Its cells are read again
                    // only when that left the box empty.
                    if (FlgNote == 1)
                    {
                        txtDrNote.Text = DgvDrNote.Rows[i].Cells["fname"].Value.ToString();
                        if (DgvDrNote.Rows[i].Cells["fn_sysid"].Value.ToString() != "") GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[i].Cells["fn_sysid"].Value.ToString());

                        if (txtDrNote.Text != "")
                        {
                            // The id is looked up in the full account table and dr[0] is read
                            // without a length check, so a missing id throws into the catch.
                            dr = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GDrNoteId + "'");
                            GDrNoteId = Convert.ToInt32(dr[0]["fn_sysid"].ToString());
                            txtDrNote.Text = dr[0]["fname"].ToString();
                        }
                        else
                        {
                            GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[i].Cells["fn_sysid"].Value.ToString());
                            txtDrNote.Text = DgvDrNote.Rows[i].Cells["fname"].Value.ToString();
                        }

                        txtDrNote.SelectionStart = 0;
                        // GlobStr is cleared on every navigation key, so after such keys this
                        // selects nothing and leaves the caret at the start.
                        txtDrNote.SelectionLength = GlobStr.Length;
                        txtDrAmt.Focus();
                    }
                    else if (FlgNote == 2)
                    {
                        txtCrNote.Text = DgvDrNote.Rows[i].Cells["fname"].Value.ToString();
                        if (DgvDrNote.Rows[i].Cells["fn_sysid"].Value.ToString() != "") GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[i].Cells["fn_sysid"].Value.ToString());

                        if (txtCrNote.Text != "")
                        {
                            dr = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GCrNoteId + "'");
                            GCrNoteId = Convert.ToInt32(dr[0]["fn_sysid"].ToString());
                            txtCrNote.Text = dr[0]["fname"].ToString();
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
                    // The panel is hidden and the index reset only after a row was applied.
                    PanelDrNote.Visible = false;
                    DgvDrNote.Visible = false;
                    SelRowIndex = 0;
                }
            }
            catch { }
        }

        /// <summary>
        /// On Enter, applies the picker choice to the box chosen by FlgNote. It uses
        /// rowindexNoteGrd, recorded by RowLeave, rather than the grid's current row.
        /// </summary>
        private void DgvDrNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                try
                {
                    // A null CurrentRow throws here and falls into the catch branch.
                    if (DgvDrNote.CurrentRow.Selected)
                    {
                        int i = rowindexNoteGrd;
                        DataRow[] dr;
                        if (FlgNote == 1)
                        {
                            // When the box already shows a name, the id chosen while typing or
                            // navigating wins. Only an empty box takes its id and name from the
                            // row at rowindexNoteGrd.
                            if (txtDrNote.Text != "")
                            {
                                dr = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GDrNoteId + "'");
                                GDrNoteId = Convert.ToInt32(dr[0]["fn_sysid"].ToString());
                                txtDrNote.Text = dr[0]["fname"].ToString();
                            }
                            else
                            {
                                GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[i].Cells["fn_sysid"].Value.ToString());
                                txtDrNote.Text = DgvDrNote.Rows[i].Cells["fname"].Value.ToString();
                            }

                            txtDrNote.SelectionStart = 0;
                            txtDrNote.SelectionLength = GlobStr.Length;
                            txtDrAmt.Focus();
                        }
                        else if (FlgNote == 2)
                        {
                            if (txtCrNote.Text != "")
                            {
                                dr = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GCrNoteId + "'");
                                GCrNoteId = Convert.ToInt32(dr[0]["fn_sysid"].ToString());
                                txtCrNote.Text = dr[0]["fname"].ToString();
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
                        PanelDrNote.Visible = false;
                        DgvDrNote.Visible = false;
                        SelRowIndex = 0;
                    }
                }
                catch
                {
                    // The fallback repeats the id lookup but checks dr.Length, then still hides
                    // the picker and moves focus. An exception therefore does not leave the user
                    // stuck in the grid.
                    if (FlgNote == 1)
                    {
                        if (txtDrNote.Text != "")
                        {
                            DataRow[] dr = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GDrNoteId + "'");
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
                            DataRow[] dr = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GCrNoteId + "'");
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
                    PanelDrNote.Visible = false;
                    DgvDrNote.Visible = false;
                    SelRowIndex = 0;
                }
            }
        }

        /// <summary>
        /// Keeps the index of the row being left, which DgvDrNote_KeyPress uses when the box is
        /// empty.
        /// </summary>
        private void DgvDrNote_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            rowindexNoteGrd = e.RowIndex;
        }

        /// <summary>
        /// Enter passes focus handling to GlobalClass.navi with txttot. It then checks the purchase
        /// table and rewrites the same "Pur" backup file as the note boxes do.
        /// </summary>
        private void txtCrAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                GlobalClass.navi(e, txttot);

                CheckInvMast(dtPurchase);
                CheckInvTran(dtPurchase);
                GlobalClass.DtToBachUpTxtFile(dtPurchase, ("Pur".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt"));
            }
        }

        private void PurchaseAdvExpert_VisibleChanged(object sender, EventArgs e)
        {
            // Only a nonzero transaction id handed over through GlobalClass.SendTrnSysId triggers
            // loading a saved purchase.
            if (GlobalClass.SendTrnSysId != "" && GlobalClass.SendTrnSysId != "0")
            {
                DGV_Purchase.Rows.Clear();

                // Both backup files for this branch and year are deleted before loading, so a
                // stale draft cannot mix with the loaded invoice.
                File.Delete(GlobalClass.ActualPathForBackUpFile("Pur".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt"));
                File.Delete(GlobalClass.ActualPathForBackUpFile(("PurLog".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + ".txt")));

                dtPurchase = new DataTable();
                dtLPurchase = new DataTable();
                GlobalClass.BackUpPurchaseTable(dtPurchase);
                GlobalClass.BackUpPurchaseTable(dtLPurchase);

                dtLog = new DataTable();
                GlobalClass.LogTable(dtLog);

                // Convert.ToInt32 throws if SendTrnSysId is not numeric.
                sysnoGlobal = Convert.ToInt32(GlobalClass.SendTrnSysId.ToString());
                DispSinglePurInv();
                PanelFind.Visible = false;
                panelTop.Visible = true;
                panelGrd.Visible = true;
                panelNote.Visible = true;
                VisibleBtn();
                txtReceDt.Focus();

                // Clearing the hand-off fields stops the next visibility change from loading the
                // same transaction again.
                GlobalClass.SendIde = 0;
                GlobalClass.SendVcType = 0;
                GlobalClass.SendTrnSysId = "";
            }
            // The current page name is recorded on every visibility change, whether or not a
            // transaction was loaded.
            GlobalClass.CurenPageName = this.Name;
        }


        /// <summary>
        /// Stores the clicked batch row's id and sysprd, plus its index in GlobalClass.SetRowIndex,
        /// for the double-click handler to use.
        /// </summary>
        private void DgvBatch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            batchidGlobal = DgvBatch.CurrentRow.Cells["batchid"].Value.ToString();
            SysprdL = DgvBatch.CurrentRow.Cells["sysprd"].Value.ToString();
            txt_prdName.Focus();

            GlobalClass.SetRowIndex = DgvBatch.CurrentRow.Index;
        }

        /// <summary>
        /// Loads the batch id stored by the click handler, then hides the batch picker and returns
        /// focus to the purchase grid.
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
            // Runs ReplCharGrid on the whole purchase grid each time any cell is validated.
            GlobalClass.ReplCharGrid(DGV_Purchase);
        }

        private void CustClmSetting_Click(object sender, EventArgs e)
        {
            // Toggles the column-chooser panel and its checked list together, bringing the panel
            // to the front only when it opens.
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

        private void DisplayProductInfoPanel()
        {
            // Passes size 550 by 350 with offsets taken from the grid width and form height. A
            // grid 1000 wide gives (1000 - 600) / 2 = 200, and a form 700 high gives (700 - 300) /
            // 2 = 200.
            GlobalClass.CtrlSizeLocation(Panel_StockInfo, 550, 350, ((DGV_Purchase.Width - 600) / 2), ((this.Height - 300) / 2));
            Panel_StockInfo.Enabled = true;
        }

        private void txtNote_Leave(object sender, EventArgs e)
        {
            // Line breaks become spaces so the note is stored as a single line before
            // RemvCharLeaveEvnt runs.
            txtNote.Text = txtNote.Text.Replace(Environment.NewLine, " ");
            GlobalClass.RemvCharLeaveEvnt(txtNote);
        }

        private void btn_Print_MouseDown(object sender, MouseEventArgs e)
        {
            // A right-click switches the caption between "Print Preview" and "&Print", where the
            // ampersand makes P the access key. Any other caption switches to "Print Preview".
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

        private void DGV_Purchase_SelectionChanged(object sender, EventArgs e)
        {
            // FlgEdit is a one-shot request to move one column right of (RIndex, CIndex). It is
            // cleared first because setting CurrentCell raises SelectionChanged again, and
            // clearing it stops that second call from moving once more.
            if (FlgEdit == 1)
            {
                FlgEdit = 0;
                if (DGV_Purchase.Rows[RIndex].Cells[CIndex + 1].Visible == true)
                {
                    DGV_Purchase.CurrentCell = DGV_Purchase.Rows[RIndex].Cells[CIndex + 1];
                }
            }
        }

        private void DGV_Purchase_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only the rate and quantity headers toggle SetEnter; clicks on other headers do
            // nothing.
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
        /// Totals the Bill Amount column into TotAmtSum and colours the invoice rows. Amounts
        /// 100.5, null and 20 give 120.5, since null cells are skipped.
        /// </summary>
        private void FindGridRowColour()
        {
            TotAmtSum = 0;
            if (DGV_Invoice.Rows.Count > 0)
            {
                for (int i = 0; i < DGV_Invoice.Rows.Count; i++)
                {
                    if (DGV_Invoice.Rows[i].Cells["Bill Amount"].Value != null)
                    {
                        TotAmtSum += Convert.ToDecimal(DGV_Invoice.Rows[i].Cells["Bill Amount"].Value);
                    }

                    // A Type of "Cash" gets a salmon cell and any other value gets light blue. A
                    // null Type or LocIde cell would throw on ToString.
                    if (DGV_Invoice.Rows[i].Cells["Type"].Value.ToString() == "Cash")
                    {
                        DGV_Invoice.Rows[i].Cells["Type"].Style.BackColor = Color.Salmon;
                    }
                    else
                    {
                        DGV_Invoice.Rows[i].Cells["Type"].Style.BackColor = Color.LightSkyBlue;
                    }

                    // A LocIde of "0" shades the whole row light blue; any other value gives a
                    // white row.
                    if (DGV_Invoice.Rows[i].Cells["LocIde"].Value.ToString() == "0")
                    {
                        DGV_Invoice.Rows[i].DefaultCellStyle.BackColor = Color.LightSkyBlue;
                    }
                    else
                    {
                        DGV_Invoice.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                }

                // The # digits are optional, so 120.5 shows as "120.50" and 0.5 as ".50".
                DGV_Invoice.Columns["Bill Amount"].DefaultCellStyle.Format = "###########.00";
            }
        }

        private void DGV_Invoice_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Runs after each row is painted, so the full sum-and-colour loop repeats once per
            // painted row and TotAmtSum is rebuilt each time.
            FindGridRowColour();
        }


    }
}
