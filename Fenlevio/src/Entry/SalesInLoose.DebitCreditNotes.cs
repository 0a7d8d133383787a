/*
 * Drives one lookup grid, DgvDrNote in PanelDrNote, that picks an account row from
 * GlobalDataTable.FnameAll for either the debit-note or the credit-note box of this sales form.
 * FlgNote selects the target: 1 writes txtDrNote and GDrNoteId, and 2 writes txtCrNote and
 * GCrNoteId. In the credit box, typed keys build the prefix gbstr, which filters the grid and
 * autocompletes the box, while arrow and page keys step through rows via SelRowIndex. Enter in the
 * box or the grid, or a double click, commits the pick, hides the panel, resets SelRowIndex and
 * focuses the matching amount box. Emptying either box reopens the panel.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Fenlevio.Entry
{
    public partial class SalesInLoose : Form
    {
        /// <summary>
        /// Commits the grid pick for whichever box FlgNote names. If the box already has text, it
        /// keeps the id already held, which typing or arrow keys set, and reloads name and id from
        /// FnameAll by that id. If the box is empty, it reads the row at rowindexNoteGrd instead.
        /// txtCrNote_KeyPress also calls this on Enter, passing the text box as sender.
        /// </summary>
        private void DgvDrNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            // 13 is the carriage return, so only Enter leads to a commit here.
            if (e.KeyChar == 13)
            {
                try
                {
                    // Nothing is committed unless the grid's current row is selected. If
                    // CurrentRow is null, this access throws and the catch below commits from the
                    // stored id instead.
                    if (DgvDrNote.CurrentRow.Selected)
                    {
                        int i = rowindexNoteGrd;
                        if (FlgNote == 1)
                        {
                            if (txtDrNote.Text != "")
                            {
                                // The id is compared as a quoted literal in the Select expression.
                                // dRow[0] expects the id to exist in FnameAll; an empty result
                                // throws and sends control to the catch.
                                DataRow[] dRow = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GDrNoteId + "'");
                                GDrNoteId = Convert.ToInt32(dRow[0]["fn_sysid"].ToString().Trim());
                                txtDrNote.Text = dRow[0]["fname"].ToString().Trim();
                            }
                            else
                            {
                                GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[i].Cells["fn_sysid"].Value.ToString().Trim());
                                txtDrNote.Text = DgvDrNote.Rows[i].Cells["fname"].Value.ToString().Trim();
                            }
                            // When GlobStr is empty, as the arrow-key handlers and TextChanged
                            // leave it, this selects nothing and only puts the caret at the start.
                            txtDrNote.SelectionStart = 0; txtDrNote.SelectionLength = GlobStr.Length;
                            txtDrAmt.Focus();
                        }
                        else if (FlgNote == 2)
                        {
                            // Credit twin of the branch above: it writes GCrNoteId and txtCrNote
                            // and moves focus to txtCrAmt.
                            if (txtCrNote.Text != "")
                            {
                                DataRow[] dRow = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GCrNoteId + "'");
                                GCrNoteId = Convert.ToInt32(dRow[0]["fn_sysid"].ToString().Trim());
                                txtCrNote.Text = dRow[0]["fname"].ToString().Trim();
                            }
                            else
                            {
                                GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[i].Cells["fn_sysid"].Value.ToString().Trim());
                                txtCrNote.Text = DgvDrNote.Rows[i].Cells["fname"].Value.ToString().Trim();
                            }
                            txtCrNote.SelectionStart = 0; txtCrNote.SelectionLength = GlobStr.Length;
                            txtCrAmt.Focus();
                        }
                        // Hiding both panel and grid and resetting SelRowIndex means the next
                        // round of arrow keys starts from the top row.
                        PanelDrNote.Visible = false;
                        DgvDrNote.Visible = false;
                        SelRowIndex = 0;
                    }
                }
                catch
                {
                    // Fallback path that uses no grid row at all. It re-resolves the held id only
                    // when the box has text. An empty box keeps its id and text, but focus still
                    // moves and the panel still closes.
                    if (FlgNote == 1)
                    {
                        if (txtDrNote.Text != "")
                        {
                            DataRow[] dRow = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GDrNoteId + "'");
                            GDrNoteId = Convert.ToInt32(dRow[0]["fn_sysid"].ToString().Trim());
                            txtDrNote.Text = dRow[0]["fname"].ToString().Trim();
                        }
                       
                        txtDrNote.SelectionStart = 0; txtDrNote.SelectionLength = GlobStr.Length;
                        txtDrAmt.Focus();
                    }
                    else if (FlgNote == 2)
                    {
                        if (txtCrNote.Text != "")
                        {
                            DataRow[] dRow = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GCrNoteId + "'");
                            GCrNoteId = Convert.ToInt32(dRow[0]["fn_sysid"].ToString().Trim());
                            txtCrNote.Text = dRow[0]["fname"].ToString().Trim();
                        }
                        txtCrNote.SelectionStart = 0; txtCrNote.SelectionLength = GlobStr.Length;
                        txtCrAmt.Focus();
                    }
                    // The panel closes on this path whether or not anything was resolved.
                    PanelDrNote.Visible = false;
                    DgvDrNote.Visible = false;
                    SelRowIndex = 0;                            
                }
            }
        }
        /// <summary>
        /// Clearing the debit box, by the user or by code, wipes both prefix buffers and reopens
        /// the lookup so a new account can be picked. Non-empty text changes do nothing here.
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
        /// Sets FlgNote to 2 before loading, so the shared grid and any commit from it target the
        /// credit box. If the box already holds "Cas", the grid shows only names starting with
        /// "Cas". Otherwise it shows every row of the current branch whose actype is not 7. Filter
        /// errors are swallowed, and the grid keeps its previous source.
        /// </summary>
        private void txtCrNote_Enter(object sender, EventArgs e)
        {
            FlgNote = 2;
            DataView dv = new DataView(GlobalDataTable.FnameAll);
            try
            {
                if (txtCrNote.Text != "")
                {
                    gbstr = txtCrNote.Text.Trim();
                    // Single quotes are doubled so that a typed quote stays inside the RowFilter
                    // string literal.
                    dv.RowFilter = "fname like '" + gbstr.Replace("'", "''") + "%' and actype <> 7 and brnid='" + GlobalClass.GlobalBrID + "'";
                }
                else
                {
                    dv.RowFilter = "actype <> 7 and brnid='" + GlobalClass.GlobalBrID + "'";
                }
                DgvDrNote.DataSource = dv;
            }
            catch
            {
            }
        }
        private void txtCrNote_KeyDown(object sender, KeyEventArgs e)
        {
            // With an empty grid, these keys would index row 0, so they are ignored.
            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown) && DgvDrNote.Rows.Count == 0)
                return;
            // Each navigation branch moves SelRowIndex and makes that row's fname cell current and
            // selected. It then copies the name into the box, copies the id into GCrNoteId when
            // its cell is non-empty, and clears GlobStr.
            if (e.KeyCode == Keys.Up)
            {
                // Up at row 0 stays at 0.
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
                txtCrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString().Trim();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString().Trim());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                // Down on the last row stays there: with 5 rows, index 4 remains 4.
                if ((SelRowIndex) == DgvDrNote.Rows.Count - 1)
                {
                    SelRowIndex = DgvDrNote.Rows.Count - 1;
                }
                else
                {
                    SelRowIndex++;
                }
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                txtCrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString().Trim();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString().Trim());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Prior)
            {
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
                txtCrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString().Trim();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString().Trim());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Next)
            {
                SelRowIndex = SelRowIndex + 10;
                if (SelRowIndex >= DgvDrNote.Rows.Count)
                {
                    SelRowIndex = DgvDrNote.Rows.Count - 1;
                }
                DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                txtCrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString().Trim();
                if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString().Trim());
                }
                GlobStr = "";
            }
        }
        /// <summary>
        /// Autocomplete for the credit box. Every key but Enter is consumed through e.Handled, and
        /// the box is rewritten from gbstr. gbstr holds only the characters the user typed; the box
        /// holds the whole first matching name.
        /// </summary>
        private void txtCrNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (e.KeyChar != 13)
            {
                GlobalClass.showDrNotePanel(GlobalDataTable.FnameAll, DgvDrNote, PanelPart, PanelDrNote);
                gbstr = gbstr + e.KeyChar.ToString();
                if (e.KeyChar == 8)
                {
                    // Backspace was itself appended as a character, so two characters are
                    // dropped: the backspace and the last typed letter. Example: "ab" plus
                    // backspace becomes "ab\b", then "a". A lone backspace
                    // leaves it empty.
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                }

                // A fresh view over the full table is filtered by the whole prefix on each
                // keystroke, with the same branch and actype limits as on entry.
                DataView dv = new DataView(GlobalDataTable.FnameAll);
                dv.RowFilter = "fname like '" + gbstr.Replace("'", "''") + "%' and actype <> 7 and brnid='" + GlobalClass.GlobalBrID + "'";
                // A key that leaves no match is taken back out of gbstr. For example, "caz" with
                // no name starting that way returns to "ca", and the grid and box keep their
                // previous content.
                if (dv.Count == 0)
                {
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                }
                else
                {
                    // On a match, the grid rebinds to the filtered view, the box shows the first
                    // name, and GCrNoteId takes that row's id. SelRowIndex goes back to 0 so arrow
                    // keys start from that row.
                    SelRowIndex = 0;
                    DgvDrNote.DataSource = dv;
                    txtCrNote.Text = DgvDrNote.Rows[0].Cells["fname"].Value.ToString().Trim();

                    if (DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString().Trim());
                    }
                }
                e.Handled = true;
                // The caret goes after the typed prefix and the rest of the name is highlighted.
                // Typing "ca" with first match "Cash" gives SelectionStart 2 and SelectionLength
                // 2, highlighting "sh".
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
            // Enter commits through the grid's own handler, then runs CheckInvMast and then
            // CheckInvTran on dtSales once the credit id and name are settled.
            if (e.KeyChar == 13)
            {
                DgvDrNote_KeyPress(sender, e);
                CheckInvMast(dtSales);
                CheckInvTran(dtSales);

            }
        }
        /// <summary>
        /// Credit twin of txtDrNote_TextChanged. Writes to the box made by code also raise this
        /// event, but it acts only when the text is empty.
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
        /// Holds the index of the row most recently left, which the empty-box branch of
        /// DgvDrNote_KeyPress reads.
        /// </summary>
        private void DgvDrNote_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            rowindexNoteGrd = e.RowIndex;
        }
        /// <summary>
        /// A double click reads the clicked row, not the keyboard position SelRowIndex. Failures
        /// are ignored, and the panel then stays open.
        /// </summary>
        private void DgvDrNote_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DgvDrNote.CurrentRow.Selected)
                {
                    int i = e.RowIndex;
                    if (FlgNote == 1)
                    {
                        txtDrNote.Text = DgvDrNote.Rows[i].Cells["fname"].Value.ToString().Trim();
                        // If the fn_sysid cell is empty, GDrNoteId keeps its earlier value. The
                        // FnameAll lookup below then resolves that older id and replaces the name
                        // just copied.
                        if (DgvDrNote.Rows[i].Cells["fn_sysid"].Value.ToString() != "")
                        {
                            GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[i].Cells["fn_sysid"].Value.ToString().Trim());
                        }
                        // With a non-empty name, name and id are reloaded from FnameAll by id. The
                        // else branch rereads the grid row when the name cell was empty.
                        if (txtDrNote.Text != "")
                        {
                            DataRow[] dRow = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GDrNoteId + "'");
                            GDrNoteId = Convert.ToInt32(dRow[0]["fn_sysid"].ToString().Trim());
                            txtDrNote.Text = dRow[0]["fname"].ToString().Trim();
                        }
                        else
                        {
                            GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[i].Cells["fn_sysid"].Value.ToString().Trim());
                            txtDrNote.Text = DgvDrNote.Rows[i].Cells["fname"].Value.ToString().Trim();
                        }
                        txtDrNote.SelectionStart = 0; txtDrNote.SelectionLength = GlobStr.Length;
                        txtDrAmt.Focus();

                    }
                    else if (FlgNote == 2)
                    {
                        // Same steps for the credit box, writing GCrNoteId and moving focus to
                        // txtCrAmt.
                        txtCrNote.Text = DgvDrNote.Rows[i].Cells["fname"].Value.ToString().Trim();
                        if (DgvDrNote.Rows[i].Cells["fn_sysid"].Value.ToString() != "")
                        {
                            GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[i].Cells["fn_sysid"].Value.ToString().Trim());
                        }
                        if (txtCrNote.Text != "")
                        {
                            DataRow[] dRow = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GCrNoteId + "'");
                            GCrNoteId = Convert.ToInt32(dRow[0]["fn_sysid"].ToString().Trim());
                            txtCrNote.Text = dRow[0]["fname"].ToString().Trim();
                        }
                        else
                        {
                            GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[i].Cells["fn_sysid"].Value.ToString().Trim());
                            txtCrNote.Text = DgvDrNote.Rows[i].Cells["fname"].Value.ToString().Trim();

                        }
                        txtCrNote.SelectionStart = 0; txtCrNote.SelectionLength = GlobStr.Length;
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
    }
}
