/*
 * Lets the user pick a debit-note and a credit-note account from one shared lookup grid, DgvDrNote
 * in PanelDrNote, by typing a name prefix or moving with arrow and page keys, then confirming with
 * Enter or a double-click. FlgNote says which box owns the grid (1 debit, 2 credit), so the shared
 * confirm code fills either txtDrNote and GDrNoteId or txtCrNote and GCrNoteId, and moves focus to
 * the matching amount box. Both boxes share three form fields: the typed prefix gbstr, the grid
 * cursor SelRowIndex and the last-left row rowindexNoteGrd. Enter in either box confirms the
 * choice, checks dtChlPharma through CheckInvMast and CheckInvTran, and backs it up to a text
 * file. The rest of the code keeps the chosen bill model per sale type in the settings store and
 * toggles a few panels.
 */
using System;
using System.Windows.Forms;
using System.Data;
using MySql.Data.MySqlClient;
using System.Drawing;
using CrystalDecisions.Windows.Forms;
using System.Net.NetworkInformation;
using System.Data.SqlClient;

namespace Fenlevio.Entry
{
    public partial class ChallanFarma : Form
    {
        
        /// <summary>
        /// Moves the shared grid cursor SelRowIndex with Up, Down, PageUp and PageDown and copies
        /// the chosen row into the debit-note box. Every key down sets FlgNote to 1, so a later
        /// Enter or double-click writes to the debit fields. KeyDown is raised before KeyPress, so
        /// FlgNote is already 1 when txtDrNote_KeyPress hands Enter to the confirm code.
        /// </summary>
        private void txtDrNote_KeyDown(object sender, KeyEventArgs e)
        {
            FlgNote = 1;
            if (e.KeyCode == Keys.Up)
            {
                // Up stops at the first row and does not wrap to the end.
                if (SelRowIndex != 0)
                {
                    SelRowIndex--;
                }
                else
                {
                    SelRowIndex = 0;
                }
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                // Writing Text raises txtDrNote_TextChanged, which only acts when the text is
                // empty.
                txtDrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                // An empty fn_sysid leaves GDrNoteId at the previous row's id instead of clearing
                // it.
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                // GlobStr is cleared so that the confirm step, which selects GlobStr.Length
                // characters from the start, leaves nothing of the name selected.
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (SelRowIndex != DgvDrNote.Rows.Count - 1)
                {
                    SelRowIndex++;
                }
                else
                {
                    SelRowIndex = DgvDrNote.Rows.Count - 1;
                }
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                txtDrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                // PageUp moves ten rows back and floors at 0: from row 23 it lands on 13, from row
                // 7 on 0.
                if (SelRowIndex > 9)
                { SelRowIndex = SelRowIndex - 10; }
                else
                {
                    SelRowIndex = 0;
                }
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                txtDrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                // PageDown steps ten rows and then clamps to the last row: with 25 rows, from row
                // 20 the index becomes 30 and is cut back to 24.
                SelRowIndex += 10;
                if (SelRowIndex >= DgvDrNote.Rows.Count)
                {
                    SelRowIndex = DgvDrNote.Rows.Count - 1;
                }
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                txtDrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
        }

        /// <summary>
        /// Runs an incremental prefix search. Each printable key extends gbstr, the grid is
        /// refiltered, and the box shows the first matching name with the untyped remainder
        /// selected. Enter instead confirms the choice and saves the challan.
        /// </summary>
        private void txtDrNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (e.KeyChar != '\r')
            {
                GlobalClass.showDrNotePanel(GlobalDataTable.FnameAll, DgvDrNote, PanelPart, PanelDrNote);
                gbstr += e.KeyChar.ToString();
                // Apostrophes are dropped because gbstr is placed inside a quoted literal in the
                // RowFilter below, where a quote would end the literal.
                gbstr = gbstr.Replace("'", "");
                // A backspace arrives here as char 8 and has just been appended, so cutting two
                // characters drops both the backspace and the character before it. For example,
                // "par" plus backspace becomes "par\b" (4 chars) and is trimmed to "pa". When only
                // the backspace itself is in gbstr, gbstr is left empty.
                if (e.KeyChar == 8)
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));

                DataView dv = new DataView(GlobalDataTable.FnameAll);
                // Lists only accounts whose name starts with gbstr, whose actype is not 7 and
                // whose brnid equals the current branch.
                dv.RowFilter = "fname like '" + gbstr.ToString() + "%' and actype <> 7 and brnid='" + GlobalClass.GlobalBrID + "'";
                if (dv.Count == 0)
                {
                    // A key that leaves no match is undone. With "pa" matching, typing "x" makes
                    // "pax", and gbstr returns to "pa" while the box keeps its last name, so only
                    // keys that keep at least one match are accepted.
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                }
                else
                {
                    // Each new filter restarts the cursor at the first row, which is the row shown
                    // in the box.
                    SelRowIndex = 0;
                    DgvDrNote.DataSource = dv;
                    txtDrNote.Text = DgvDrNote.Rows[0].Cells["fname"].Value.ToString();
                    if (DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString());
                    }
                }
                // Handled stops the TextBox from inserting the key itself, so the box text comes
                // only from the grid.
                e.Handled = true;
                // The typed prefix stays unselected and the completed rest is selected. With gbstr
                // "pa" and the name "Paracetamol", the selection starts at 2 with length 9.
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


            // Enter confirms through the grid handler, then runs CheckInvMast and CheckInvTran on
            // dtChlPharma, and writes the backup only after both checks. The file name joins
            // "ChallanPharma", the branch id, the accounting year, the sale type and ".txt", so
            // each branch, year and sale type has its own file.
            if (e.KeyChar == '\r')
            {
                DgvDrNote_KeyPress(sender, e);
                CheckInvMast(dtChlPharma);
                CheckInvTran(dtChlPharma);
                GlobalClass.DtToBachUpTxtFile(dtChlPharma,
               "ChallanPharma".Trim() +
               GlobalClass.GlobalBrID.ToString().Trim() +
               (GlobalClass.GlobalAcYear.ToString()).Trim() +
               SaleTypeV.ToString() + ".txt".Trim());
            }
        }
        /// <summary>
        /// Confirms the pending choice on Enter for whichever box owns the grid. FlgNote 1 fills
        /// the debit note and moves to txtDrAmt; FlgNote 2 fills the credit note and moves to
        /// txtCrAmt. Both note boxes call this directly, passing their own KeyPress arguments.
        /// </summary>
        private void DgvDrNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    // Only a selected current row confirms. Reading CurrentRow.Selected throws
                    // when the grid has no current row, and the catch then confirms from the
                    // stored id alone.
                    if (DgvDrNote.CurrentRow.Selected == true)
                    {
                        int rowindx;
                        // rowindexNoteGrd is the row most recently left, as recorded by
                        // DgvDrNote_RowLeave. It is used only when the box is empty.
                        rowindx = rowindexNoteGrd;
                        if (FlgNote == 1)
                        {
                            // With text present, the id picked while typing or navigating is
                            // looked up in FnameAll and the box is reset to the name stored for
                            // that id, so the shown text matches GDrNoteId.
                            if (txtDrNote.Text != "")
                            {
                                DataRow[] dr1;
                                dr1 = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GDrNoteId + "'");
                                GDrNoteId = Convert.ToInt32(dr1[0]["fn_sysid"].ToString());
                                txtDrNote.Text = dr1[0]["fname"].ToString();
                            }
                            else
                            {
                                GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[rowindx].Cells["fn_sysid"].Value.ToString());
                                txtDrNote.Text = DgvDrNote.Rows[rowindx].Cells["fname"].Value.ToString();
                            }
                            // The key handlers clear GlobStr, so after them this selection has
                            // length zero.
                            txtDrNote.SelectionStart = 0;
                            txtDrNote.SelectionLength = GlobStr.Length;
                            txtDrAmt.Focus();
                        }
                        else if (FlgNote == 2)
                        {
                            if (txtCrNote.Text != "")
                            {
                                DataRow[] dr1;
                                dr1 = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GCrNoteId + "'");
                                GCrNoteId = Convert.ToInt32(dr1[0]["fn_sysid"].ToString());
                                txtCrNote.Text = dr1[0]["fname"].ToString();
                            }
                            else
                            {
                                GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[rowindx].Cells["fn_sysid"].Value.ToString());
                                txtCrNote.Text = DgvDrNote.Rows[rowindx].Cells["fname"].Value.ToString();
                            }
                            txtCrNote.SelectionStart = 0;
                            txtCrNote.SelectionLength = GlobStr.Length;
                            txtCrAmt.Focus();
                        }
                        // The lookup panel and grid are hidden and the cursor is reset for the
                        // next search, whichever box was active.
                        this.PanelDrNote.Visible = false;
                        this.DgvDrNote.Visible = false;
                        SelRowIndex = 0;
                    }
                }
                catch
                {
                    // Repeats the confirmation when the try block throws, but without the
                    // current-row check and without the empty-text fallback to rowindexNoteGrd.
                    if (FlgNote == 1)
                    {
                        if (txtDrNote.Text != "")
                        {
                            DataRow[] dr1;
                            dr1 = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GDrNoteId + "'");
                            GDrNoteId = Convert.ToInt32(dr1[0]["fn_sysid"].ToString());
                            txtDrNote.Text = dr1[0]["fname"].ToString();
                        }
                        txtDrNote.SelectionStart = 0;
                        txtDrNote.SelectionLength = GlobStr.Length;
                        txtDrAmt.Focus();
                    }
                    else if (FlgNote == 2)
                    {
                        if (txtCrNote.Text != "")
                        {
                            DataRow[] dr1;
                            dr1 = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GCrNoteId + "'");
                            GCrNoteId = Convert.ToInt32(dr1[0]["fn_sysid"].ToString());
                            txtCrNote.Text = dr1[0]["fname"].ToString();
                        }
                        txtCrNote.SelectionStart = 0;
                        txtCrNote.SelectionLength = GlobStr.Length;
                        txtCrAmt.Focus();
                    }
                    this.PanelDrNote.Visible = false;
                    this.DgvDrNote.Visible = false;
                    SelRowIndex = 0;
                }
            }
        }

        /// <summary>
        /// Clearing the box resets both prefix strings and brings the lookup list back to the
        /// front, so the next key starts a fresh search from an empty prefix.
        /// </summary>
        private void txtDrNote_TextChanged(object sender, EventArgs e)
        {
            if ((txtDrNote.Text == ""))
            {
                gbstr = "";
                GlobStr = "";
                this.PanelDrNote.Visible = true;
                this.PanelDrNote.BringToFront();
                this.DgvDrNote.Visible = true;
            }
        }

        /// <summary>
        /// Entering the credit box hands the shared grid to it by setting FlgNote to 2. The grid is
        /// prefiltered with the box's current text as prefix, or shows every non-7 account of the
        /// branch when the box is empty.
        /// </summary>
        private void txtCrNote_Enter(object sender, EventArgs e)
        {
            FlgNote = 2;
            DataView dv = new DataView(GlobalDataTable.FnameAll);
            try
            {
                if (txtCrNote.Text != "")
                {
                    // gbstr is seeded with the existing text so the keys typed next extend it.
                    // Here apostrophes are doubled to escape them inside the filter literal,
                    // whereas the KeyPress handlers strip them.
                    gbstr = txtCrNote.Text.Trim();
                    dv.RowFilter = "fname like '" + gbstr.ToString().Replace("'", "''") + "%' and actype <> 7 and brnid='" + GlobalClass.GlobalBrID + "'";
                }
                else
                {
                    gbstr = "";
                    dv.RowFilter = "actype <> 7 and brnid='" + GlobalClass.GlobalBrID + "'";
                }
                DgvDrNote.DataSource = dv;
            }
            catch { }
        }

        /// <summary>
        /// Same navigation as txtDrNote_KeyDown, but it fills the credit box and GCrNoteId. It does
        /// not set FlgNote; txtCrNote_Enter has already set it to 2.
        /// </summary>
        private void txtCrNote_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                if (SelRowIndex != 0)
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
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (SelRowIndex != DgvDrNote.Rows.Count - 1)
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
            else if (e.KeyCode == Keys.PageUp)
            {
                if (SelRowIndex > 9)
                { SelRowIndex = SelRowIndex - 10; }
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
            else if (e.KeyCode == Keys.PageDown)
            {
                SelRowIndex += 10;
                if (SelRowIndex >= DgvDrNote.Rows.Count)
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
        /// Credit-box counterpart of txtDrNote_KeyPress: the same prefix search, undo of
        /// non-matching keys and Enter sequence, writing GCrNoteId and txtCrNote instead.
        /// </summary>
        private void txtCrNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (e.KeyChar != '\r')
            {
                GlobalClass.showDrNotePanel(GlobalDataTable.FnameAll, DgvDrNote, PanelPart, PanelDrNote);
                gbstr += e.KeyChar.ToString();
                gbstr = gbstr.Replace("'", "");
                if (e.KeyChar == 8)
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));

                DataView dv = new DataView(GlobalDataTable.FnameAll);
                dv.RowFilter = "fname like '" + gbstr.ToString() + "%' and actype <> 7 and brnid='" + GlobalClass.GlobalBrID + "'";
                if (dv.Count == 0)
                {
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                }
                else
                {
                    SelRowIndex = 0;
                    DgvDrNote.DataSource = dv;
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
                CheckInvMast(dtChlPharma);
                CheckInvTran(dtChlPharma);
                GlobalClass.DtToBachUpTxtFile(dtChlPharma,
               "ChallanPharma".Trim() +
               GlobalClass.GlobalBrID.ToString().Trim() +
               (GlobalClass.GlobalAcYear.ToString()).Trim() +
               SaleTypeV.ToString() + ".txt".Trim());
            }
        
        }

        /// <summary>
        /// Counterpart of txtDrNote_TextChanged for the credit box. Both reset the same shared
        /// gbstr and GlobStr.
        /// </summary>
        private void txtCrNote_TextChanged(object sender, EventArgs e)
        {
            if ((txtCrNote.Text == ""))
            {
                gbstr = "";
                GlobStr = "";
                this.PanelDrNote.Visible = true;
                this.PanelDrNote.BringToFront();
                this.DgvDrNote.Visible = true;
            }
        }

        /// <summary>
        /// Records the index of the row being left. DgvDrNote_KeyPress reads it as the row to take
        /// when the note box is empty.
        /// </summary>
        private void DgvDrNote_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            rowindexNoteGrd = e.RowIndex;
        }

        /// <summary>
        /// A double-click takes the name and id from the clicked row and then confirms it
        /// the same way Enter does.
        /// </summary>
        private void DgvDrNote_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Double-clicking a column header gives RowIndex -1, and Rows[-1] then throws.
                // That and any other exception is caught by the empty catch, which leaves the
                // panel open and the fields as they were.
                if (DgvDrNote.CurrentRow.Selected == true)
                {
                    int rowindx;
                    rowindx = e.RowIndex;
                    if (FlgNote == 1)
                    {
                        txtDrNote.Text = DgvDrNote.Rows[rowindx].Cells["fname"].Value.ToString();
                        if (DgvDrNote.Rows[rowindx].Cells["fn_sysid"].Value.ToString() != "")
                        {
                            GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[rowindx].Cells["fn_sysid"].Value.ToString());
                        }
                        // Text was just copied from the clicked row, so this branch runs unless
                        // that name is empty. It then reloads the name and id from FnameAll by the
                        // id.
                        if (txtDrNote.Text != "")
                        {
                            DataRow[] dr1;
                            dr1 = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GDrNoteId + "'");
                            GDrNoteId = Convert.ToInt32(dr1[0]["fn_sysid"].ToString());
                            txtDrNote.Text = dr1[0]["fname"].ToString();
                        }
                        else
                        {
                            GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[rowindx].Cells["fn_sysid"].Value.ToString());
                            txtDrNote.Text = DgvDrNote.Rows[rowindx].Cells["fname"].Value.ToString();
                        }
                        txtDrNote.SelectionStart = 0;
                        txtDrNote.SelectionLength = GlobStr.Length;
                        txtDrAmt.Focus();
                    }
                    else if (FlgNote == 2)
                    {
                        txtCrNote.Text = DgvDrNote.Rows[rowindx].Cells["fname"].Value.ToString();
                        if (DgvDrNote.Rows[rowindx].Cells["fn_sysid"].Value.ToString() != "")
                        {
                            GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[rowindx].Cells["fn_sysid"].Value.ToString());
                        }
                        if (txtCrNote.Text != "")
                        {
                            DataRow[] dr1;
                            dr1 = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GCrNoteId + "'");
                            GCrNoteId = Convert.ToInt32(dr1[0]["fn_sysid"].ToString());
                            txtCrNote.Text = dr1[0]["fname"].ToString();
                        }
                        else
                        {
                            GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[rowindx].Cells["fn_sysid"].Value.ToString());
                            txtCrNote.Text = DgvDrNote.Rows[rowindx].Cells["fname"].Value.ToString();
                        }
                        txtCrNote.SelectionStart = 0;
                        txtCrNote.SelectionLength = GlobStr.Length;
                        txtCrAmt.Focus();
                    }
                    this.PanelDrNote.Visible = false;
                    this.DgvDrNote.Visible = false;
                    SelRowIndex = 0;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Sets flgConfig to 1 and toggles PanelChkLDgv. Whether the panel is shown depends on
        /// chklPrdLis.Visible, not on the panel's own visibility.
        /// </summary>
        private void CustClmSetting_Click(object sender, EventArgs e)
        {
            flgConfig = 1;
            if (!chklPrdLis.Visible)
            {
                PanelChkLDgv.Visible = true;
                PanelChkLDgv.BringToFront();
            }
            else
            {
                PanelChkLDgv.Visible = false;
            }
        }

        /// <summary>
        /// Shows or hides the tax panel only when the invoice grid has rows. Any exception is
        /// ignored.
        /// </summary>
        private void invoiceWiseTaxChangeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (DGVSaleInv.Rows.Count > 0)
                {
                    if (!panelTax.Visible)
                    {
                        panelTax.Visible = true;
                        panelTax.BringToFront();
                        // Centres the panel as if it were 200 by 300: on a 1000 by 700 form it is
                        // placed at (400, 200).
                        panelTax.Location = new Point(((this.Width - 200) / 2), ((this.Height - 300) / 2));
                        cmbTax.Focus();
                    }
                    else
                    {
                        panelTax.Visible = false;
                        // Hiding the panel returns the grid's current cell to the stored rowindx
                        // and colindx.
                        DGVSaleInv.CurrentCell = DGVSaleInv.Rows[rowindx].Cells[colindx];
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// SaleType is set before the modal upload dialog opens. Clear(true) runs only after the
        /// dialog closes, because ShowDialog blocks.
        /// </summary>
        private void MnuUpld_Click(object sender, EventArgs e)
        {
            GlobalClass.SaleType = SaleTypeV;
            Fenlevio.Admin.UpldSalesData up = new Fenlevio.Admin.UpldSalesData();
            up.ShowDialog();
            Clear(true);
        }

        private void ProgFrmClose()
        {
            prg1.Close();
        }
        #region saleman
        
        private void txtSaleMName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            GlobalClass.navi(e, btnNewSM);
        }



        #endregion
        #region Default Check & event
        /// <summary>
        /// CheckedChanged is raised both when a button is checked and when it is unchecked. Each of
        /// these five handlers writes its button's Text under "SetBilId" plus the sale type in the
        /// CompSet settings.
        /// </summary>
        private void rbtnSb5_CheckedChanged(object sender, EventArgs e)
        {
            GlobalClass.SaveSetting("CompSet", "SetBilId" + SaleTypeV.ToString(), rbtnSb5.Text);
        }

        private void rbtnSb4_CheckedChanged(object sender, EventArgs e)
        {
            GlobalClass.SaveSetting("CompSet", "SetBilId" + SaleTypeV.ToString(), rbtnSb4.Text);
        }

        private void rbtnSb3_CheckedChanged(object sender, EventArgs e)
        {
            GlobalClass.SaveSetting("CompSet", "SetBilId" + SaleTypeV.ToString(), rbtnSb3.Text);
        }

        private void rbtnSb2_CheckedChanged(object sender, EventArgs e)
        {
            GlobalClass.SaveSetting("CompSet", "SetBilId" + SaleTypeV.ToString(), rbtnSb2.Text);
        }

        private void rbtnSb1_CheckedChanged(object sender, EventArgs e)
        {
            GlobalClass.SaveSetting("CompSet", "SetBilId" + SaleTypeV.ToString(), rbtnSb1.Text);
        }
        /// <summary>
        /// Toggles the bill-model panel. A visible panel is hidden. Otherwise, unless PanelFind is
        /// showing, one radio button is revealed for each active bill id found in PrjSetDt, the
        /// saved choice is checked, and the panel is shown.
        /// </summary>
        private void DefaultBillModel()
        {
            DataRow[] dr;
            if (PanelGrpSbil.Visible == true)
            {
                PanelGrpSbil.Visible = false;
            }
            else if (!PanelFind.Visible)
            {
                try
                {
                    int i = 0;
                    // ActiveBillIds is a '?'-separated list of ids, with "1" as the default.
                    string[] strSetIds = GlobalClass.GetSetting("CompSet", "ActiveBillIds", "1").Split('?');
                    foreach (string slid in strSetIds)
                    {
                        // Matches each id against slid for the current sale type, held in slno.
                        dr = GlobalDataTable.PrjSetDt.Select("slid = '" + slid + "' and slno='" + SaleTypeV + "'");
                        try
                        {
                            // Reading dr[0] throws when no row matched. The catch then skips that
                            // id without showing a button or advancing i, so i counts matched ids
                            // and the nth match reveals the nth button, up to five.
                            string str = dr[0]["paths"].ToString();
                            if (i == 0)
                            {
                                rbtnSb1.Visible = true;

                            }
                            else if (i == 1)
                            {
                                rbtnSb2.Visible = true;
                            }
                            else if (i == 2)
                            {
                                rbtnSb3.Visible = true;
                            }
                            else if (i == 3)
                            {
                                rbtnSb4.Visible = true;
                            }
                            else if (i == 4)
                            {
                                rbtnSb5.Visible = true;
                            }
                            i++;
                        }
                        catch { }
                        // The saved SetBilId is compared with the count of matches so far, not
                        // with the slid. For ActiveBillIds "1?3?4", all matched, and SetBilId "2",
                        // rbtnSb2 is checked after id 3. Setting Checked raises the handlers
                        // above, which write SetBilId again.
                        if (i == 1 && i.ToString() == GlobalClass.GetSetting("CompSet", "SetBilId" + SaleTypeV.ToString(), "1"))
                        {
                            rbtnSb1.Checked = true;
                        }

                        else if (i == 2 && i.ToString() == GlobalClass.GetSetting("CompSet", "SetBilId" + SaleTypeV.ToString(), "1"))
                        {
                            rbtnSb2.Checked = true;

                        }
                        else if (i == 3 && i.ToString() == GlobalClass.GetSetting("CompSet", "SetBilId" + SaleTypeV.ToString(), "1"))
                        {
                            rbtnSb3.Checked = true;
                        }
                        else if (i == 4 && i.ToString() == GlobalClass.GetSetting("CompSet", "SetBilId" + SaleTypeV.ToString(), "1"))
                        {
                            rbtnSb4.Checked = true;
                        }
                        else if (i == 5 && i.ToString() == GlobalClass.GetSetting("CompSet", "SetBilId" + SaleTypeV.ToString(), "1"))
                        {
                            rbtnSb5.Checked = true;
                        }
                    }
                    // When no id matched, rbtnSb1's Text is stored as the default choice.
                    if (i == 0)
                    {
                        GlobalClass.SaveSetting("CompSet", "SetBilId" + SaleTypeV.ToString(), rbtnSb1.Text);
                    }
                }
                catch
                {
                }

                // The panel is shown even when the settings block threw, because the catch above
                // is empty.
                PanelGrpSbil.Visible = true;
            }
        }
        #endregion
        /// <summary>
        /// Double-clicking the button panel toggles the bill-model panel through DefaultBillModel.
        /// </summary>
        private void panelbutn_DoubleClick(object sender, EventArgs e)
        {
            DefaultBillModel();
        }
        private void MskFDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.navi(e, MskTDt);
        }

        private void MskTDt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the second date box runs Display with the trimmed find text.
            // MskFDt_KeyPress passes focus to this box from the first date box.
            if (e.KeyChar == '\r')
            {
                Display(txtfind.Text.Trim());
            }
        }

        private void txtProduct_Enter(object sender, EventArgs e)
        {
            lblInvDiry.Text = "";
            PanelSalesMan.Visible = false;
        }

        private void MskFDt_Enter(object sender, EventArgs e)
        {
            PanelSalesMan.Visible = false;
        }

        /// <summary>
        /// The bill number can be edited only after a double-click and until focus leaves the box,
        /// where txtbill_Leave locks it again.
        /// </summary>
        private void txtbill_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (txtbill.ReadOnly)
            {
                txtbill.ReadOnly = false;
            }
        }

        private void txtbill_Leave(object sender, EventArgs e)
        {
            txtbill.ReadOnly = true;
        }
    }
}
