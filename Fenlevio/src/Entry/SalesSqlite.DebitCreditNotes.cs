/*
 * Picks a debit-note or credit-note account from one lookup grid on the sales form, which both
 * boxes share. Typing in the credit-note box filters FnameAll by name prefix, branch and actype,
 * fills in the first match, and leaves the completed tail selected. Arrow and page keys move
 * through the grid instead. FlgNote tells the shared grid handlers which box and id field to fill:
 * 1 means txtDrNote and GDrNoteId, 2 means txtCrNote and GCrNoteId. Enter or a double-click
 * commits the choice, hides the panel and moves focus to the matching amount box. Clearing either
 * box resets the type-ahead buffers and shows the grid again.
 */
namespace Fenlevio.Entry
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using System;
    using System.Data;
    using System.Windows.Forms;

    public partial class SalesSqlite : Form
    {
        private void DgvDrNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            // Only Enter commits. Other keys pass through to the grid's own handling once
            // LockCharacter has run.
            if (e.KeyChar == '\r')
            {
                try
                {
                    // If the grid has no current row, CurrentRow is null, and the exception sends
                    // control into the catch block below.
                    if (this.DgvDrNote.CurrentRow.Selected)
                    {
                        // The row comes from rowindexNoteGrd, which DgvDrNote_RowLeave records. It
                        // is not read from the current cell here.
                        int rowindex = this.rowindexNoteGrd;
                        if (this.FlgNote == 1)
                        {
                            // When the box already has text, the id stored while typing or
                            // scrolling wins. The name is reloaded from FnameAll, so the box shows
                            // the table's spelling. The grid row is read only when the box is
                            // empty.
                            if (this.txtDrNote.Text != "")
                            {
                                // If the id is not in FnameAll, dr is empty and dr[0] throws. The
                                // catch block then retries with a length check.
                                DataRow[] dr = GlobalDataTable.FnameAll.Select("fn_sysid = '" + this.GDrNoteId.ToString() + "'");
                                this.GDrNoteId = Convert.ToInt32(dr[0]["fn_sysid"].ToString());
                                this.txtDrNote.Text = dr[0]["fname"].ToString();
                            }
                            else
                            {
                                this.GDrNoteId = Convert.ToInt32(this.DgvDrNote.Rows[rowindex].Cells["fn_sysid"].Value.ToString());
                                this.txtDrNote.Text = this.DgvDrNote.Rows[rowindex].Cells["fname"].Value.ToString();
                            }
                            this.txtDrNote.SelectionStart = 0;
                            // GlobStr is cleared by arrow and page moves and when a box is
                            // emptied. In those cases nothing stays highlighted.
                            this.txtDrNote.SelectionLength = this.GlobStr.Length;
                            this.txtDrAmt.Focus();
                        }
                        else if (this.FlgNote == 2)
                        {
                            if (this.txtCrNote.Text != "")
                            {
                                DataRow[] dr = GlobalDataTable.FnameAll.Select("fn_sysid = '" + this.GCrNoteId.ToString() + "'");
                                this.GCrNoteId = Convert.ToInt32(dr[0]["fn_sysid"].ToString());
                                this.txtCrNote.Text = dr[0]["fname"].ToString();
                            }
                            else
                            {
                                this.GCrNoteId = Convert.ToInt32(this.DgvDrNote.Rows[rowindex].Cells["fn_sysid"].Value.ToString());
                                this.txtCrNote.Text = this.DgvDrNote.Rows[rowindex].Cells["fname"].Value.ToString();
                            }
                            this.txtCrNote.SelectionStart = 0;
                            this.txtCrNote.SelectionLength = this.GlobStr.Length;
                            this.txtCrAmt.Focus();
                        }
                        // Hiding the panel and grid and setting SelRowIndex back to 0 makes the
                        // next lookup start at the top row.
                        this.PanelDrNote.Visible = false;
                        this.DgvDrNote.Visible = false;
                        this.SelRowIndex = 0;
                    }
                }
                catch
                {
                    // This fallback repeats the commit without the grid. It keeps the stored id
                    // only if FnameAll still has it. Either way it moves focus on and closes the
                    // panel, so a failed Enter never leaves the lookup open.
                    if (this.FlgNote == 1)
                    {
                        if (this.txtDrNote.Text != "")
                        {
                            DataRow[] dr = GlobalDataTable.FnameAll.Select("fn_sysid = '" + this.GDrNoteId.ToString() + "'");
                            if (dr.Length > 0)
                            {
                                this.GDrNoteId = Convert.ToInt32(dr[0]["fn_sysid"].ToString());
                                this.txtDrNote.Text = dr[0]["fname"].ToString();
                            }
                        }
                        this.txtDrNote.SelectionStart = 0;
                        this.txtDrNote.SelectionLength = this.GlobStr.Length;
                        this.txtDrAmt.Focus();
                    }
                    else if (this.FlgNote == 2)
                    {
                        if (this.txtCrNote.Text != "")
                        {
                            DataRow[] dr = GlobalDataTable.FnameAll.Select("fn_sysid = '" + this.GCrNoteId.ToString() + "'");
                            if (dr.Length > 0)
                            {
                                this.GCrNoteId = Convert.ToInt32(dr[0]["fn_sysid"].ToString());
                                this.txtCrNote.Text = dr[0]["fname"].ToString();
                            }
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

        private void txtDrNote_TextChanged(object sender, EventArgs e)
        {
            // Emptying the box also empties the typed prefix gbstr. Without this, the next
            // keystroke would be appended to the old prefix and filter on stale text.
            if (this.txtDrNote.Text == "")
            {
                this.gbstr = "";
                this.GlobStr = "";
                this.PanelDrNote.Visible = true;
                this.PanelDrNote.BringToFront();
                this.DgvDrNote.Visible = true;
            }
        }

        private void txtCrNote_Enter(object sender, EventArgs e)
        {
            // Sets the flag so that later Enter, double-click and commit handlers write into the
            // credit-note box and GCrNoteId.
            this.FlgNote = 2;
            DataView dv = new DataView(GlobalDataTable.FnameAll);
            try
            {
                if (this.txtCrNote.Text != "")
                {
                    this.gbstr = this.txtCrNote.Text.Trim();
                    // Doubling single quotes keeps the filter expression valid for names with an
                    // apostrophe. For example, Bob's becomes 'Bob''s%'. Rows with actype 7 and
                    // rows from other branches are always left out.
                    dv.RowFilter = "fname like '" + this.gbstr.Replace("'", "''") + "%' and actype <> 7 and brnid='" + GlobalClass.GlobalBrID + "'";
                }
                else
                {
                    // With an empty box, every non-7 account of the branch is listed.
                    dv.RowFilter = "actype <> 7 and brnid='" + GlobalClass.GlobalBrID + "'";
                }
                this.DgvDrNote.DataSource = dv;
            }
            catch { }
        }

        /// <summary>
        /// Arrow keys move one row and page keys move ten. The index is clamped at the edges, so Up
        /// on row 0 stays at 0. Each move selects the row, copies its name into the box and, when
        /// set, its id into GCrNoteId.
        /// </summary>
        private void txtCrNote_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                if (this.SelRowIndex != 0)
                {
                    this.SelRowIndex--;
                }
                else
                {
                    this.SelRowIndex = 0;
                }
                this.DgvDrNote.Rows[this.SelRowIndex].Cells["fname"].Selected = true;
                this.DgvDrNote.CurrentCell = this.DgvDrNote.Rows[this.SelRowIndex].Cells["fname"];
                this.txtCrNote.Text = this.DgvDrNote.Rows[this.SelRowIndex].Cells["fname"].Value.ToString();
                // A row with an empty fn_sysid keeps the previous GCrNoteId instead of failing in
                // Convert.
                if (this.DgvDrNote.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    this.GCrNoteId = Convert.ToInt32(this.DgvDrNote.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                // Clearing GlobStr means a later commit selects zero characters of the box text.
                this.GlobStr = "";
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (this.SelRowIndex != (this.DgvDrNote.Rows.Count - 1))
                {
                    this.SelRowIndex++;
                }
                else
                {
                    this.SelRowIndex = this.DgvDrNote.Rows.Count - 1;
                }
                this.DgvDrNote.Rows[this.SelRowIndex].Cells["fname"].Selected = true;
                this.DgvDrNote.CurrentCell = this.DgvDrNote.Rows[this.SelRowIndex].Cells["fname"];
                this.txtCrNote.Text = this.DgvDrNote.Rows[this.SelRowIndex].Cells["fname"].Value.ToString();
                if (this.DgvDrNote.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    this.GCrNoteId = Convert.ToInt32(this.DgvDrNote.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                this.GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                // For example, SelRowIndex 7 with PageUp goes to 0, and SelRowIndex 15 goes to 5.
                if (this.SelRowIndex > 9)
                {
                    this.SelRowIndex -= 10;
                }
                else
                {
                    this.SelRowIndex = 0;
                }
                this.DgvDrNote.Rows[this.SelRowIndex].Cells["fname"].Selected = true;
                this.DgvDrNote.CurrentCell = this.DgvDrNote.Rows[this.SelRowIndex].Cells["fname"];
                this.txtCrNote.Text = this.DgvDrNote.Rows[this.SelRowIndex].Cells["fname"].Value.ToString();
                if (this.DgvDrNote.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    this.GCrNoteId = Convert.ToInt32(this.DgvDrNote.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                this.GlobStr = "";
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                // For example, with 25 rows and SelRowIndex 20, PageDown gives 30, which the check
                // below clamps to 24.
                this.SelRowIndex += 10;
                if (this.SelRowIndex >= this.DgvDrNote.Rows.Count)
                {
                    this.SelRowIndex = this.DgvDrNote.Rows.Count - 1;
                }
                this.DgvDrNote.Rows[this.SelRowIndex].Cells["fname"].Selected = true;
                this.DgvDrNote.CurrentCell = this.DgvDrNote.Rows[this.SelRowIndex].Cells["fname"];
                this.txtCrNote.Text = this.DgvDrNote.Rows[this.SelRowIndex].Cells["fname"].Value.ToString();
                if (this.DgvDrNote.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString() != "")
                {
                    this.GCrNoteId = Convert.ToInt32(this.DgvDrNote.Rows[this.SelRowIndex].Cells["fn_sysid"].Value.ToString());
                }
                this.GlobStr = "";
            }
        }

        private void txtCrNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            // Every key except Enter extends the typed prefix in gbstr and filters again.
            if (e.KeyChar != '\r')
            {
                GlobalClass.showDrNotePanel(GlobalDataTable.FnameAll, this.DgvDrNote, this.PanelPart, this.PanelDrNote);
                this.gbstr += e.KeyChar.ToString();
                // Backspace has already been appended as a character, so two characters are
                // removed: the backspace and the one before it. "ab" becomes "ab\b" and then "a".
                // Math.Max keeps an empty prefix at "".
                if (e.KeyChar == (char)8)
                    this.gbstr = this.gbstr.Substring(0, Math.Max(this.gbstr.Length - 2, 0));
                DataView dv = new DataView(GlobalDataTable.FnameAll);
                dv.RowFilter = "fname like '" + this.gbstr.Replace("'", "''") + "%' and actype <> 7 and brnid='" + GlobalClass.GlobalBrID + "'";
                // A key that matches nothing is dropped from the prefix, so the box keeps the last
                // matching text. Typing z after "ca" with no "caz" account leaves gbstr as "ca".
                if (dv.Count == 0)
                {
                    this.gbstr = this.gbstr.Substring(0, Math.Max(this.gbstr.Length - 1, 0));
                }
                else
                {
                    this.SelRowIndex = 0;
                    // The first filtered row becomes the suggestion, and SelRowIndex is reset so
                    // the arrow keys start from it.
                    this.DgvDrNote.DataSource = dv;
                    this.txtCrNote.Text = this.DgvDrNote.Rows[0].Cells["fname"].Value.ToString();
                    if (this.DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString() != "")
                    {
                        this.GCrNoteId = Convert.ToInt32(this.DgvDrNote.Rows[0].Cells["fn_sysid"].Value.ToString());
                    }
                }
                // Marking the key handled stops the TextBox from inserting the character itself,
                // because the text has already been set from the grid.
                e.Handled = true;
                // The cursor sits after the typed prefix and the completed rest is selected. With
                // gbstr "ca" and the first match "Cash", SelectionStart is 2 and SelectionLength
                // is 2, so "sh" is highlighted.
                this.txtCrNote.SelectionStart = this.gbstr.Length;
                if (this.txtCrNote.Text.Length > this.gbstr.Length)
                {
                    this.txtCrNote.SelectionLength = this.txtCrNote.Text.Length - this.gbstr.Length;
                }
                else
                {
                    this.txtCrNote.SelectionLength = this.gbstr.Length;
                }
            }
            if (e.KeyChar == '\r')
            {
                // Enter reuses the grid's commit path and then works on dtSales. The backup file
                // name joins "Sale", the branch id, the accounting year and SaleTypeV, with ".txt"
                // at the end. Branch 2, year 81 and type 1 give "Sale2811.txt".
                this.DgvDrNote_KeyPress(sender, e);
                CheckInvMast(dtSales);
                CheckInvTran(dtSales);
                GlobalClass.DtToBachUpTxtFile(dtSales, ("Sale".Trim() + GlobalClass.GlobalBrID.ToString().Trim() + GlobalClass.GlobalAcYear.ToString().Trim() + this.SaleTypeV.ToString() + ".txt".Trim()));
            }
        }

        private void txtCrNote_TextChanged(object sender, EventArgs e)
        {
            // This is the same reset as for the debit-note box. Typing a new prefix after clearing
            // starts from an empty gbstr.
            if (this.txtCrNote.Text == "")
            {
                this.gbstr = "";
                this.GlobStr = "";
                this.PanelDrNote.Visible = true;
                this.PanelDrNote.BringToFront();
                this.DgvDrNote.Visible = true;
            }
        }

        private void DgvDrNote_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Records the index of the row being left. The Enter handler in the grid commits from
            // this index.
            this.rowindexNoteGrd = e.RowIndex;
        }

        /// <summary>
        /// A double-click commits like Enter. The name and id come from the clicked row. Any
        /// failure is ignored and leaves the grid open.
        /// </summary>
        private void DgvDrNote_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.DgvDrNote.CurrentRow.Selected)
                {
                    // Unlike Enter, the double-click reads the clicked row from the event, not
                    // rowindexNoteGrd.
                    int rowindex = e.RowIndex;
                    if (this.FlgNote == 1)
                    {
                        this.txtDrNote.Text = this.DgvDrNote.Rows[rowindex].Cells["fname"].Value.ToString();
                        if (this.DgvDrNote.Rows[rowindex].Cells["fn_sysid"].Value.ToString() != "")
                        {
                            this.GDrNoteId = Convert.ToInt32(this.DgvDrNote.Rows[rowindex].Cells["fn_sysid"].Value.ToString());
                        }
                        // The name was just copied from the row, so this branch usually runs. It
                        // reloads the name through the id from FnameAll. The else branch covers a
                        // row whose name cell is empty.
                        if (this.txtDrNote.Text != "")
                        {
                            // If the id is missing from FnameAll, dr[0] throws. The panel then
                            // stays open, because the hide steps below are skipped.
                            DataRow[] dr = GlobalDataTable.FnameAll.Select("fn_sysid = '" + this.GDrNoteId.ToString() + "'");
                            this.GDrNoteId = Convert.ToInt32(dr[0]["fn_sysid"].ToString());
                            this.txtDrNote.Text = dr[0]["fname"].ToString();
                        }
                        else
                        {
                            this.GDrNoteId = Convert.ToInt32(this.DgvDrNote.Rows[rowindex].Cells["fn_sysid"].Value.ToString());
                            this.txtDrNote.Text = this.DgvDrNote.Rows[rowindex].Cells["fname"].Value.ToString();
                        }
                        this.txtDrNote.SelectionStart = 0;
                        this.txtDrNote.SelectionLength = this.GlobStr.Length;
                        this.txtDrAmt.Focus();
                    }
                    else if (this.FlgNote == 2)
                    {
                        this.txtCrNote.Text = this.DgvDrNote.Rows[rowindex].Cells["fname"].Value.ToString();
                        if (this.DgvDrNote.Rows[rowindex].Cells["fn_sysid"].Value.ToString() != "")
                        {
                            this.GCrNoteId = Convert.ToInt32(this.DgvDrNote.Rows[rowindex].Cells["fn_sysid"].Value.ToString());
                        }
                        // Credit-note counterpart of the steps above. It writes into txtCrNote and
                        // GCrNoteId and then moves focus to txtCrAmt.
                        if (this.txtCrNote.Text != "")
                        {
                            DataRow[] dr = GlobalDataTable.FnameAll.Select("fn_sysid = '" + this.GCrNoteId.ToString() + "'");
                            this.GCrNoteId = Convert.ToInt32(dr[0]["fn_sysid"].ToString());
                            this.txtCrNote.Text = dr[0]["fname"].ToString();
                        }
                        else
                        {
                            this.GCrNoteId = Convert.ToInt32(this.DgvDrNote.Rows[rowindex].Cells["fn_sysid"].Value.ToString());
                            this.txtCrNote.Text = this.DgvDrNote.Rows[rowindex].Cells["fname"].Value.ToString();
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
            catch
            {
            }
        }
    }
}
