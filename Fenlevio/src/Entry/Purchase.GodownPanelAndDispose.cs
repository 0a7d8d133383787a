/*
 * Drives a type-ahead godown picker on the purchase form. Keystrokes in the godown textbox build a
 * search buffer, and a popup panel lists matches from the cached godown table. Enter commits a
 * choice into GodownIdGlobal and the textbox. The buffer gbstr is shared by the textbox and grid
 * handlers and is reset whenever Enter commits or clears a choice. Committing a godown enables the
 * purchase grid and moves focus to it.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using MySql.Data.MySqlClient;

namespace Fenlevio.Entry
{
    public partial class Purchase : System.Windows.Forms.Form
    {

        #region GridKeyPress..

        private void txtGodownName_KeyPress(object sender, KeyPressEventArgs e)
        {
            GlobalClass.LockCharacter(e);
            // Enter (13) commits or clears the choice; every other key, backspace included, edits
            // the search buffer.
            if (e.KeyChar != 13)
            {
                PanelGodown.Visible = true;

                // The key is appended before the backspace check, so backspace adds a '\b' of its
                // own. Cutting two characters drops it and the character before it: "ab" plus
                // backspace gives "ab\b", cut to "a". On an empty buffer Math.Max keeps the length
                // at 0.
                gbstr = gbstr + e.KeyChar;
                if (e.KeyChar == 8)
                {
                    gbstr = gbstr.Substring(0, Math.Max(gbstr.Length - 2, 0));

                }

                // An emptied buffer clears the grid and textbox and resets the id to "0", the
                // no-godown value.
                if (gbstr == "")
                {
                    DgvGodown.DataSource = null;
                    txtGodownName.Text = "";
                    GodownIdGlobal = "0";
                }
                else
                {
                    // The call gets the buffer, GoDownDt, its name and id columns, the textbox and
                    // the grid, and its result replaces the buffer. A nonempty GlobalClass.GId
                    // after it becomes the current id.
                    gbstr = GlobalClass.SearchText1(gbstr, GlobalDataTable.GoDownDt, "GodwnName", txtGodownName, DgvGodown, e, "godwnid");
                    if (GlobalClass.GId != "")
                    {
                        GodownIdGlobal = GlobalClass.GId;

                    }
                }
            }
            else
            {

                if (e.KeyChar == 13)
                {
                    // With text present, Enter is passed to the grid handler, which commits the
                    // current row; with no text, the choice is cleared.
                    if (txtGodownName.Text != "")
                    {
                        DgvGodown_KeyPress(sender, e);
                    }
                    else
                    {
                        txtGodownName.Text = "";
                        GodownIdGlobal = "0";
                    }

                    // Clearing the buffer makes the next keystroke start a fresh search.
                    gbstr = "";
                    PanelGodown.Visible = false;

                }
            }
        }

        private void DgvGodown_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (DgvGodown.Rows.Count > 0)
                {
                    // Enter commits only when the grid has rows and its current row is selected;
                    // otherwise it does nothing here.
                    if (DgvGodown.CurrentRow.Selected)
                    {
                        int i = DgvGodown.CurrentRow.Index;
                        GodownIdGlobal = DgvGodown.Rows[i].Cells["godwnid"].Value.ToString();
                        PanelGodown.Visible = false;
                        // A nonzero id is looked up again in GoDownDt, and the trimmed id and name
                        // of the first match are used. For id "0", both values are read from the
                        // grid cells.
                        if (GodownIdGlobal != "0")
                        {
                            var gdr = GlobalDataTable.GoDownDt.Select("godwnid = '" + GodownIdGlobal.ToString() + "'");
                            GodownIdGlobal = gdr[0]["godwnid"].ToString().Trim();
                            txtGodownName.Text = gdr[0]["godwnname"].ToString().Trim();
                        }
                        else
                        {
                            GodownIdGlobal = DgvGodown.Rows[i].Cells["godwnid"].Value.ToString().Trim();
                            txtGodownName.Text = DgvGodown.Rows[i].Cells["godwnname"].Value.ToString().Trim();

                        }

                        txtGodownName.SelectionStart = 0;
                        txtGodownName.SelectionLength = GlobStr.Length;
                        PanelGodown.Visible = false;
                        // Picking a godown unlocks the purchase grid and hands focus to it.
                        DGV_Purchase.AllowUserToAddRows = true;
                        DGV_Purchase.Enabled = true;
                        DGV_Purchase.Focus();
                        gbstr = "";

                    }
                }
            }
        }

        private void PanelGodown_VisibleChanged(object sender, EventArgs e)
        {
            if (PanelGodown.Visible == true)
            {
                // Each time the panel is shown, it is resized to the textbox width.
                this.PanelGodown.Width = this.txtGodownName.Width;
            }
        }

        private void BtnGwnClose_Click(object sender, EventArgs e)
        {
            PanelGodown.Visible = false;
        }

        private void DgvGodown_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Runs after every row paint. With rows present, it hides the id and bookkeeping
            // columns; with none, it hides the headers.
            if (this.DgvGodown.Rows.Count > 0)
            {
                this.DgvGodown.ColumnHeadersVisible = true;
                this.DgvGodown.Columns["brnid"].Visible = false;
                this.DgvGodown.Columns["godwnid"].Visible = false;
                this.DgvGodown.Columns["usrid"].Visible = false;
                this.DgvGodown.Columns["usrdt"].Visible = false;
                this.DgvGodown.Columns["delflg"].Visible = false;
            }
            else
            {
                this.DgvGodown.ColumnHeadersVisible = false;
            }
        }

        private void DgvGodown_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click copies only the name; GodownIdGlobal changes only through the typing and
            // Enter path.
            this.txtGodownName.Text = this.DgvGodown.CurrentRow.Cells["godwnname"].Value.ToString();
            this.txtGodownName.Focus();
        }

        private void txtGodownName_Enter(object sender, EventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components are disposed only when disposing is true; the base class
            // is called either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
