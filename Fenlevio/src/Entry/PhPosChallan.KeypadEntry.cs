/*
 * Routes each on-screen keypad press to the input chosen by focpos: the barcode search box, the
 * quantity, rate or discount cell of the grid's current row, the discount percent or amount
 * fields, or the remark box. The shared counter cnt decides whether a key replaces the target (cnt
 * is 0) or is appended to it, and every handled key increments it. The Enter button works as a
 * two-press step: the first press arms LstFocusAmt and the second asks whether to save.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;

namespace Fenlevio.Entry
{
    public partial class PhPosChallan : Form
    {
        void ValEnt(ButtonX btn)
        {

            // Appends the key to the search prefix GlobStr and runs prdsrch, then puts the caret
            // right after the typed prefix.
            if (focpos == 0)
            {
                GlobStr += btn.Text;
                prdsrch();
                txtBarcdPrd.SelectionStart = GlobStr.Length;
                // If there is a selection, it is made to cover only the text past the prefix; for
                // text "12345" and GlobStr "12" the length is 5 - 2 = 3, which highlights "345".
                if (txtBarcdPrd.SelectionLength > 0)
                {
                    txtBarcdPrd.SelectionLength = txtBarcdPrd.Text.Length - GlobStr.Length;
                }
                txtBarcdPrd.Focus();
            }
            if (focpos == 1)
            {
                // With no current row the method returns before cnt++, so the next key still
                // counts as the first.
                if (DGV_Sale.CurrentRow == null) return;
                // The first key deselects the cell and overwrites its value; keys "1" then "2"
                // leave "1" and then "12".
                if (cnt == 0)
                {
                    DGV_Sale.CurrentRow.Cells["ColQnty"].Selected = false;
                    DGV_Sale.CurrentRow.Cells["ColQnty"].Value = btn.Text;
                }
                else
                {
                    // Convert.ToString turns a null cell into an empty string, so an empty cell
                    // ends up holding just the key.
                    DGV_Sale.CurrentRow.Cells["ColQnty"].Value = Convert.ToString(DGV_Sale.CurrentRow.Cells["ColQnty"].Value) + btn.Text;
                }
                cnt++;
            }
            if (focpos == 2)
            {
                if (DGV_Sale.CurrentRow == null) return;
                if (cnt == 0)
                {
                    if (DGV_Sale.Rows.Count > 0)
                    {
                        DGV_Sale.CurrentRow.Cells["ColQnty"].Selected = false;
                        DGV_Sale.CurrentRow.Cells["ColQnty"].Value = btn.Text;
                    }
                }
                else
                {
                    DGV_Sale.CurrentRow.Cells["ColQnty"].Value = Convert.ToString(DGV_Sale.CurrentRow.Cells["ColQnty"].Value) + btn.Text;
                }
                cnt++;
            }
            if (focpos == 3)
            {
                if (DGV_Sale.CurrentRow == null) return;
                if (cnt == 0)
                {
                    DGV_Sale.CurrentRow.Cells["ColQnty"].Selected = false;
                    DGV_Sale.CurrentRow.Cells["ColQnty"].Value = btn.Text;
                }
                else
                {
                    DGV_Sale.CurrentRow.Cells["ColQnty"].Value = Convert.ToString(DGV_Sale.CurrentRow.Cells["ColQnty"].Value) + btn.Text;
                }
                cnt++;
            }
            if (focpos == 4)
            {
                // Same replace-then-append rule, applied to the rate cell.
                if (DGV_Sale.CurrentRow == null) return;
                if (cnt == 0)
                {
                    DGV_Sale.CurrentRow.Cells["ColRate"].Selected = false;
                    DGV_Sale.CurrentRow.Cells["ColRate"].Value = btn.Text;
                }
                else
                {
                    DGV_Sale.CurrentRow.Cells["ColRate"].Value = Convert.ToString(DGV_Sale.CurrentRow.Cells["ColRate"].Value) + btn.Text;
                }
                cnt++;
            }
            if (focpos == 5)
            {
                // Same rule, applied to the discount cell.
                if (DGV_Sale.CurrentRow == null) return;
                if (cnt == 0)
                {
                    DGV_Sale.CurrentRow.Cells["ColDisc"].Selected = false;
                    DGV_Sale.CurrentRow.Cells["ColDisc"].Value = btn.Text;
                }
                else
                {
                    DGV_Sale.CurrentRow.Cells["ColDisc"].Value = Convert.ToString(DGV_Sale.CurrentRow.Cells["ColDisc"].Value) + btn.Text;
                }
                cnt++;
            }
            if (focpos == 6)
            {
                if (cnt == 0)
                {
                    txtDiscP.Value = Convert.ToDouble(btn.Text);
                }
                else
                {
                    // Digits are added by joining the value's text with the key and parsing again:
                    // value 5 and key "0" give "50", which becomes 50.
                    txtDiscP.Value = Convert.ToDouble(Convert.ToString(txtDiscP.Value) + btn.Text);
                }
                cnt++;
            }
            if (focpos == 7)
            {
                if (cnt == 0)
                {
                    txtDiscAmt.Value = Convert.ToDouble(btn.Text);
                }
                else
                {
                    // Builds the discount amount the same way as the percent field above.
                    txtDiscAmt.Value = Convert.ToDouble(Convert.ToString(txtDiscAmt.Value) + btn.Text);
                }
                cnt++;
            }
            if (focpos == 8)
            {
                if (cnt == 0)
                {
                    // The first key replaces the remark; later keys extend it.
                    txtMrk.Text = Convert.ToString(btn.Text);
                }
                else
                {
                    txtMrk.Text = txtMrk.Text + Convert.ToString(btn.Text);
                }
                cnt++;
            }
            if (focpos == 9)
            {
                // Uses the same replace-then-append rule on the remark box as the branch above.
                if (cnt == 0)
                {
                    txtMrk.Text = Convert.ToString(btn.Text);
                }
                else
                {
                    txtMrk.Text = txtMrk.Text + Convert.ToString(btn.Text);
                }
                cnt++;
            }
        }
        private void buttonEntr_Click(object sender, EventArgs e)
        {
            // ShowRecAmt runs on every press, before the flag is checked.
            ShowRecAmt();
            // A press with LstFocusAmt set clears the flag, so after either answer the next press
            // starts the cycle again.
            if (LstFocusAmt)
            {
                LstFocusAmt = false;
                if (MessageBox.Show("Do you want to save ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The save steps run in a fixed order: SaveCardMembAmt, then addInvTax, then
                    // SavePos.
                    SaveCardMembAmt();
                    addInvTax();
                    SavePos();
                }
                else
                {
                    txtBarcdPrd.Focus();
                }
            }
            else
            {
                // The first press only arms the flag, and the second press asks whether to save.
                LstFocusAmt = true;
            }
        }
    }
}
