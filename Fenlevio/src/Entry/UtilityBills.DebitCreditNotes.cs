/*
 * Runs the keyboard and mouse account lookup for a debit note box and a credit note box on the
 * utility bills form. Both text boxes share one grid, DgvDrNote inside PanelDrNote, and FlgNote (1
 * for debit, 2 for credit) tells the shared handlers which box and which id field, GDrNoteId or
 * GCrNoteId, to fill. Typed characters build a prefix in gbstr that filters
 * GlobalDataTable.FnameAll to rows of the current branch whose actype is not 7, while arrow and
 * page keys move SelRowIndex through the grid. Enter or a double-click confirms the choice, hides
 * the panel and moves focus to the matching amount box, and Enter from either text box then runs
 * CheckInvMast and CheckInvTran on dtSales.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using System.Data.SqlClient;
using DevComponents.Editors;
using System.Xml.Serialization;
using DevComponents.AdvTree;
using Fenlevio.Entry;

namespace Fenlevio.Entry
{
    public partial class UtilityBills : Form 
    {
        
        /// <summary>
        /// Moves the highlighted row of the shared grid with Up, Down, PageUp and PageDown and
        /// copies that row into the debit box and GDrNoteId. gbstr is left as it was, so a letter
        /// typed after arrowing extends the earlier typed prefix, not the name now shown.
        /// </summary>
        private void txtDrNote_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Setting the flag on every key press in this box makes the shared Enter and
            // double-click handlers fill the debit fields rather than the credit ones.
            FlgNote = 1;
            if (e.KeyCode == Keys.Up)
            {
                // Up stops at the first row. On an empty grid, the guard below stops any row
                // access.
                if (SelRowIndex != 0)
                    SelRowIndex--;
                else
                    SelRowIndex = 0;
                if (DgvDrNote.Rows.Count > 0)
                {
                    // Selecting the cell and making it current keeps the grid's highlight in step
                    // with SelRowIndex, so what the user sees matches what Enter will later
                    // confirm.
                    DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                    DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                    txtDrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString().Trim();
                    // The id is only taken when the fn_sysid cell has text, so a row with a blank
                    // id keeps the previous GDrNoteId while its name still appears in the box.
                    if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                        GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString().Trim());
                }
                // Clearing GlobStr makes the later SelectionLength = GlobStr.Length in the confirm
                // step select nothing.
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                // Down stops at the last row. On a 5-row grid, index 4 stays 4, and index 2 moves
                // to 3.
                if (SelRowIndex != DgvDrNote.Rows.Count - 1)
                    SelRowIndex++;
                else
                    SelRowIndex = DgvDrNote.Rows.Count - 1;
                if (DgvDrNote.Rows.Count > 0)
                {
                    DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                    DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                    txtDrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString().Trim();
                    if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                        GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString().Trim());
                    
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                // PageUp jumps ten rows back and clamps at the first row: index 14 becomes 4, and
                // index 7 becomes 0.
                if (SelRowIndex > 9)
                    SelRowIndex = SelRowIndex - 10;
                else
                    SelRowIndex = 0;
                if (DgvDrNote.Rows.Count > 0)
                {
                    DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                    DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                    txtDrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString().Trim();
                    if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                        GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString().Trim());

                    
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                
                // PageDown jumps ten rows forward and clamps at the last row: on a 25-row grid,
                // index 20 becomes 30 and is then cut back to 24.
                SelRowIndex = SelRowIndex + 10;
                if (SelRowIndex >= DgvDrNote.Rows.Count)
                    SelRowIndex = DgvDrNote.Rows.Count - 1;
                if (DgvDrNote.Rows.Count > 0)
                {
                    DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                    DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                    txtDrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString().Trim();
                    if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                        GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString().Trim());

                  
                }
                GlobStr = "";
            }
            
        }

        /// <summary>
        /// Does type-ahead search for the debit box: each key except Enter changes the prefix in
        /// gbstr, refilters the grid and shows the first match with its untyped tail selected.
        /// Enter hands over to the shared confirm handler.
        /// </summary>
        private void txtDrNote_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (e.KeyChar != 13)
            {
                // The panel is shown on every typed key, so the list reappears even after an
                // earlier confirm hid it.
                GlobalClass.showDrNotePanel(GlobalDataTable.FnameAll, DgvDrNote, PanelPart, PanelDrNote);
                // Single quotes are dropped because gbstr is placed inside a quoted literal in the
                // RowFilter below, where a quote would end the literal and make the expression
                // invalid.
                gbstr = gbstr + e.KeyChar.ToString();
                gbstr = gbstr.Replace("'", "");
                // Backspace was already appended as a character at the end of gbstr, so two
                // characters are cut: the backspace itself and the last typed letter. For example,
                // "ab" plus backspace gives three characters, and cutting two leaves "a". At
                // length 1 gbstr is left empty.
                if (e.KeyChar == (char)8) gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                DataView dv = new DataView(GlobalDataTable.FnameAll);
                dv.RowFilter = "fname like '" + gbstr + "%' and actype <> 7 and brnid='" + GlobalClass.GlobalBrID + "'";
                // A character that leaves no matching rows is taken back off the prefix. If the
                // prefix is "ab" and no name starts with "abx", typing x leaves gbstr as "ab", and
                // both the grid and the box keep their previous content.
                if (dv.Count == 0)
                {
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                }
                else
                {
                    // A new filter starts the navigation again at the top, because the bound view
                    // has changed under the grid.
                    SelRowIndex = 0;

                    // Binding the view to the grid is what makes Rows[0] below the first match;
                    // this branch only runs when dv.Count is at least 1, so that row exists.
                    DgvDrNote.DataSource = dv;

                    txtDrNote.Text = DgvDrNote.Rows[0].Cells["fname"].Value.ToString().Trim();
                    if (DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString() != "")
                        GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString().Trim());
                }
                // Marking the key handled stops the TextBox from inserting the character itself,
                // because the box text has already been replaced with the full matching name.
                e.Handled = true;
                // The caret sits after the typed prefix and the rest of the name is selected. With
                // gbstr "Ca" and a first match of "Cash", SelectionStart is 2 and SelectionLength
                // is 4 - 2 = 2, so "sh" is highlighted and the next letter typed overwrites it.
                txtDrNote.SelectionStart = gbstr.Length;
                if (txtDrNote.Text.Length > gbstr.Length)
                {
                    txtDrNote.SelectionLength = txtDrNote.Text.Length - gbstr.Length;
                }
                else txtDrNote.SelectionLength = gbstr.Length;
            }
            // On Enter the choice is confirmed first, and only then are the two checks on dtSales
            // run, so they see the updated id and name.
            if (e.KeyChar == (char)13)
            {
                DgvDrNote_KeyPress(sender, e);
                CheckInvMast(dtSales);
                CheckInvTran(dtSales);
            }
        }

        /// <summary>
        /// Confirms the highlighted account for whichever box FlgNote names, then hides the panel
        /// and resets SelRowIndex. It is also called directly from both text boxes' Enter handling.
        /// </summary>
        private void DgvDrNote_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (e.KeyChar == 13)
            {
                try
                {
                    // Nothing happens unless the grid's current row is selected, and in that case
                    // the panel stays open.
                    if (DgvDrNote.CurrentRow.Selected)
                    {
                        int RowIndex;
                        // rowindexNoteGrd is the row index last recorded by DgvDrNote_RowLeave.
                        RowIndex = rowindexNoteGrd;
                        if (FlgNote == 1)
                        {
                            // An empty box takes the id and name from the recorded row. Otherwise
                            // the stored id is looked up again in FnameAll and the first matching
                            // row rewrites the id and the trimmed name, so the box shows the full
                            // name for that id instead of a partly typed one.
                            if (txtDrNote.Text == "")
                            {
                                GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[RowIndex].Cells["fn_sysid"].Value.ToString().Trim());
                                txtDrNote.Text = DgvDrNote.Rows[RowIndex].Cells["fname"].Value.ToString().Trim();
                            }
                            else
                            {
                                DataRow[] dr = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GDrNoteId.ToString() + "'");
                                GDrNoteId = Convert.ToInt32(dr[0]["fn_sysid"].ToString().Trim());
                                txtDrNote.Text = dr[0]["fname"].ToString().Trim();
                            }
                            // Focus moves on to the debit amount box once the account is set.
                            txtDrNote.SelectionStart = 0;
                            txtDrNote.SelectionLength = GlobStr.Length;
                            txtDrAmt.Focus();
                        }
                        else if (FlgNote == 2)
                        {
                            if (txtCrNote.Text == "")
                            {
                                GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[RowIndex].Cells["fn_sysid"].Value.ToString().Trim());
                                txtCrNote.Text = DgvDrNote.Rows[RowIndex].Cells["fname"].Value.ToString().Trim();
                            }
                            else
                            {
                                DataRow[] dr = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GCrNoteId.ToString() + "'");
                                GCrNoteId = Convert.ToInt32(dr[0]["fn_sysid"].ToString().Trim());
                                txtCrNote.Text = dr[0]["fname"].ToString().Trim();
                            }
                            txtCrNote.SelectionStart = 0;
                            txtCrNote.SelectionLength = GlobStr.Length;
                            txtCrAmt.Focus();
                        }
                        // Hiding the panel and grid and resetting SelRowIndex means the next
                        // search starts from the first row.
                        PanelDrNote.Visible = false;
                        DgvDrNote.Visible = false;
                        SelRowIndex = 0;
                    }
                }
                catch
                {
                    // Any exception in the block above, for example when the grid has no current
                    // row, lands here. The name is then rebuilt from the stored id alone, without
                    // reading a grid row, and the panel is still closed.
                    if (FlgNote == 1)
                    {
                        if (txtDrNote.Text != "")
                        {
                            DataRow[] dr = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GDrNoteId.ToString() + "'");
                            GDrNoteId = Convert.ToInt32(dr[0]["fn_sysid"].ToString().Trim());
                            txtDrNote.Text = dr[0]["fname"].ToString().Trim();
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
                            GCrNoteId = Convert.ToInt32(dr[0]["fn_sysid"].ToString().Trim());
                            txtCrNote.Text = dr[0]["fname"].ToString().Trim();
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
        /// When the debit box is cleared, the typed prefix and GlobStr are reset and the panel is
        /// brought back on top, so the next key starts a fresh search over the full list.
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
        /// Marks the credit box as active and binds the grid before any key is typed. If the box
        /// already holds text, its trimmed value becomes the prefix filter; if not, every row of
        /// the branch with actype not 7 is listed.
        /// </summary>
        private void txtCrNote_Enter(object sender, EventArgs e)
        {
            FlgNote = 2;
            DataView dv = new DataView(GlobalDataTable.FnameAll);
            try
            {
               
                if (txtCrNote.Text != "")
                {
                    // gbstr is seeded from the existing text so that further typing extends it
                    // rather than starting from the debit box's leftover prefix.
                    gbstr = txtCrNote.Text.Trim();
                    dv.RowFilter = "fname like '" + gbstr + "%' and actype <> 7 and brnid='" + GlobalClass.GlobalBrID + "'";
                }
                else
                {
                    dv.RowFilter = "actype <> 7 and brnid='" + GlobalClass.GlobalBrID + "'";
                }
               

                // Any exception while building or binding the view is swallowed, leaving the grid
                // on its earlier binding.
                DgvDrNote.DataSource = dv;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Mirrors txtDrNote_KeyDown for the credit box, writing into txtCrNote and GCrNoteId.
        /// FlgNote is not set here; it is taken from txtCrNote_Enter.
        /// </summary>
        private void txtCrNote_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Up)
            {
                if (SelRowIndex != 0)
                    SelRowIndex--;
                else
                    SelRowIndex = 0;
                if (DgvDrNote.Rows.Count > 0)
                {
                    DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                    DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                    txtCrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString().Trim();
                    if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                        GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString().Trim());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                // Down stops at the last row, in the same way as in the debit handler.
                if (SelRowIndex != DgvDrNote.Rows.Count - 1)
                    SelRowIndex++;
                else
                    SelRowIndex = DgvDrNote.Rows.Count - 1;
                if (DgvDrNote.Rows.Count > 0)
                {
                    DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                    DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                    txtCrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString().Trim();
                    if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                        GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString().Trim());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                // PageUp clamps at the first row: index 12 becomes 2, and index 5 becomes 0.
                if (SelRowIndex > 9)
                    SelRowIndex = SelRowIndex - 10;
                else
                    SelRowIndex = 0;
                if (DgvDrNote.Rows.Count > 0)
                {
                    DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                    DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                    txtCrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString().Trim();
                    if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                        GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString().Trim());
                }
                GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                SelRowIndex = SelRowIndex + 10;
                if (SelRowIndex >= DgvDrNote.Rows.Count)
                    SelRowIndex = DgvDrNote.Rows.Count - 1;
                // With no rows the index is -1, so the guard below stops any row access.
                if (DgvDrNote.Rows.Count > 0)
                {
                    DgvDrNote.Rows[SelRowIndex].Cells["fname"].Selected = true;
                    DgvDrNote.CurrentCell = DgvDrNote.Rows[SelRowIndex].Cells["fname"];
                    txtCrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString().Trim();
                    if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                        GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString().Trim());
                }
                GlobStr = "";

            }

        }

        /// <summary>
        /// Type-ahead search for the credit box, with the same prefix, filter, no-match and
        /// selection rules as txtDrNote_KeyPress, but filling txtCrNote and GCrNoteId.
        /// </summary>
        private void txtCrNote_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            if (e.KeyChar != 13)
            {
                GlobalClass.showDrNotePanel(GlobalDataTable.FnameAll, DgvDrNote, PanelPart, PanelDrNote);
                gbstr = gbstr + e.KeyChar.ToString();
                gbstr = gbstr.Replace("'", "");
                // As in the debit handler, the appended backspace and the letter before it are
                // both removed.
                if (e.KeyChar == (char)8) gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));
                DataView dv = new DataView(GlobalDataTable.FnameAll);
                dv.RowFilter = "fname like '" + gbstr + "%' and actype <> 7 and brnid='" + GlobalClass.GlobalBrID + "'";
                if (dv.Count == 0)
                {
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 1, 0));
                }
                else
                {
                    SelRowIndex = 0;
                    DgvDrNote.DataSource = dv;
                    txtCrNote.Text = DgvDrNote.Rows[0].Cells["fname"].Value.ToString().Trim();
                    if (DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString() != "")
                        GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString().Trim());
                }
                e.Handled = true;
                txtCrNote.SelectionStart = gbstr.Length;
                if (txtCrNote.Text.Length > gbstr.Length)
                {
                    txtCrNote.SelectionLength = txtCrNote.Text.Length - gbstr.Length;
                }
                else txtCrNote.SelectionLength = gbstr.Length;
            }
            // Enter confirms through the shared handler, which fills the credit fields because
            // FlgNote is 2 here, and then runs the two checks on dtSales.
            if (e.KeyChar == (char)13)
            {
                DgvDrNote_KeyPress(sender, e);
                CheckInvMast(dtSales);
                CheckInvTran(dtSales);
            }
        }

        /// <summary>
        /// Clearing the credit box resets the prefix state and reopens the shared lookup panel, in
        /// the same way as for the debit box.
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
        /// Stores the index of the row being left. The confirm handler uses it when the target text
        /// box is empty.
        /// </summary>
        private void DgvDrNote_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            rowindexNoteGrd = e.RowIndex;
        }

        /// <summary>
        /// Confirms the double-clicked row for the box that FlgNote names, then closes the panel
        /// and moves focus to the amount box. Any exception is swallowed and the panel stays as it
        /// was.
        /// </summary>
        private void DgvDrNote_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DgvDrNote.CurrentRow.Selected)
                {

                    int RowIndex;
                    RowIndex = e.RowIndex;
                    // A header double-click gives a negative row index, so SelRowIndex then keeps
                    // its earlier value, and that row is the one applied below.
                    if (RowIndex >= 0)
                        SelRowIndex = RowIndex;
                    if (FlgNote == 1)
                    {
                        // The clicked row, now held in SelRowIndex, is applied first.
                        // Because that fills the text box, the fallback to the clicked row below
                        // only runs when the stored name is empty.
                        txtDrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString().Trim();
                        if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                            GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString().Trim());
                        if (txtDrNote.Text == "")
                        {
                            GDrNoteId = Convert.ToInt32(DgvDrNote.Rows[RowIndex].Cells["fn_sysid"].Value.ToString().Trim());
                            txtDrNote.Text = DgvDrNote.Rows[RowIndex].Cells["fname"].Value.ToString().Trim();
                        }
                        else
                        {
                            DataRow[] dr = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GDrNoteId.ToString() + "'");
                            GDrNoteId = Convert.ToInt32(dr[0]["fn_sysid"].ToString().Trim());
                            txtDrNote.Text = dr[0]["fname"].ToString().Trim();
                        }
                        txtDrNote.SelectionStart = 0;
                        txtDrNote.SelectionLength = GlobStr.Length;
                        txtDrAmt.Focus();
                    }
                    else if (FlgNote == 2)
                    {
                        // The credit branch follows the same order as the debit branch: the
                        // clicked row first, then a reload of the name from FnameAll by the stored
                        // id.
                        txtCrNote.Text = DgvDrNote.Rows[SelRowIndex].Cells["fname"].Value.ToString().Trim();
                        if (DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                            GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[SelRowIndex].Cells["fn_sysid"].Value.ToString().Trim());
                        if (txtCrNote.Text == "")
                        {
                            GCrNoteId = Convert.ToInt32(DgvDrNote.Rows[RowIndex].Cells["fn_sysid"].Value.ToString().Trim());
                            txtCrNote.Text = DgvDrNote.Rows[RowIndex].Cells["fname"].Value.ToString().Trim();
                        }
                        else
                        {
                            DataRow[] dr = GlobalDataTable.FnameAll.Select("fn_sysid = '" + GCrNoteId.ToString() + "'");
                            GCrNoteId = Convert.ToInt32(dr[0]["fn_sysid"].ToString().Trim());
                            txtCrNote.Text = dr[0]["fname"].ToString().Trim();
                        }
                        txtCrNote.SelectionStart = 0;
                        txtCrNote.SelectionLength = GlobStr.Length;
                        txtCrAmt.Focus();
                    }
                    // Closing the panel and resetting SelRowIndex here matches the Enter path, so
                    // both ways of confirming leave the same state.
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
