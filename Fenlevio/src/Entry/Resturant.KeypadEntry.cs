/*
 * Routes presses of the form's on-screen number keys into whichever entry is active. A key handler
 * passes the pressed ButtonX to two routines. One writes the digit into the product search text, a
 * sale-grid cell, a discount box or the mark box, chosen by focpos, and uses cnt to tell the first
 * press from later ones. The other appends the digit to a string buffer for the received amount,
 * contact number, discount percent or discount amount, chosen by the LstFocus flags, and copies
 * that buffer into its box. The buffers are form fields that keep their text between presses. The
 * enter key finishes the received-amount step and then either opens the card panel or, after
 * confirmation, starts the save.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Threading;
using System.Security.Cryptography;
using System.Drawing.Imaging;
using System.Resources;
using Ionic.Zip;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.DotNetBar;
using System.Net.Sockets;

namespace Fenlevio.Entry
{
    public partial class Resturant : Form
    {
        /// <summary>
        /// Acts only when itemgrd has at least one row and BarSearch is 0. In that case prdname is
        /// made visible and every other column named below is hidden, so prdname is the only one of
        /// these columns left showing. Any other BarSearch value, or an empty grid, leaves column
        /// visibility as it was.
        /// </summary>
        private void PrdposShow()
        {
            if (itemgrd.Rows.Count > 0)
            {
                if (BarSearch == 0)
                {
                    itemgrd.Columns["prdname"].Visible = true;
                    itemgrd.Columns["retrate"].Visible = false;
                    itemgrd.Columns["saldis"].Visible = false;
                    itemgrd.Columns["batchno"].Visible = false;
                    itemgrd.Columns["batchno1"].Visible = false;
                    itemgrd.Columns["barcode"].Visible = false;
                    itemgrd.Columns["batchid"].Visible = false;
                    itemgrd.Columns["sysprd"].Visible = false;
                    itemgrd.Columns["brnid"].Visible = false;
                    itemgrd.Columns["acyear"].Visible = false;
                    itemgrd.Columns["mfgid"].Visible = false;
                    itemgrd.Columns["stkgrpid"].Visible = false;
                    itemgrd.Columns["ssysid"].Visible = false;
                    itemgrd.Columns["staxid"].Visible = false;
                    itemgrd.Columns["PRate"].Visible = false;
                    itemgrd.Columns["MRP"].Visible = false;
                    itemgrd.Columns["clstk"].Visible = false;
                    itemgrd.Columns["stkrate"].Visible = false;
                    itemgrd.Columns["transrate"].Visible = false;
                    itemgrd.Columns["rate1"].Visible = false;
                    itemgrd.Columns["rate2"].Visible = false;
                    itemgrd.Columns["expmnth"].Visible = false;
                    itemgrd.Columns["opstk"].Visible = false;
                    itemgrd.Columns["purdis"].Visible = false;
                    itemgrd.Columns["cldfstk"].Visible = false;
                    itemgrd.Columns["box"].Visible = false;
                    itemgrd.Columns["unitid"].Visible = false;
                }
            }
        }

        /// <summary>
        /// Sends the same key to both routines, ValEnt first and then ShowAmt. A single press can
        /// therefore update a focpos target and a LstFocus target when both are active.
        /// </summary>
        private void btn1_Click(object sender, EventArgs e)
        {
            ValEnt(btn1);
            ShowAmt(btn1);
        }
        /// <summary>
        /// The LstFocus flags are tested in the order amount, contact, discount percent, discount
        /// amount, and only the first true one is served. Keys "0" to "9" append their text to that
        /// target's string buffer and rewrite the box from it. The key with text "Û" drops the
        /// buffer's last character. Any other key text changes nothing.
        /// </summary>
        private void ShowAmt(ButtonX btn)
        {
            if (LstFocusAmt == true)
            {
                if (btn.Text == "0")
                {
                    // Digits are joined as text and never parsed, so leading zeros stay. For
                    // example, a buffer of "12" plus key 5 gives "125", and a buffer of "0" plus
                    // key 5 gives "05".
                    GlbBillAmt = GlbBillAmt + btn.Text;
                    txtReceiveAmt.Text = GlbBillAmt;
                }
                else if (btn.Text == "1")
                {
                    GlbBillAmt = GlbBillAmt + btn.Text;
                    txtReceiveAmt.Text = GlbBillAmt;
                }
                else if (btn.Text == "2")
                {
                    GlbBillAmt = GlbBillAmt + btn.Text;
                    txtReceiveAmt.Text = GlbBillAmt;
                }
                else if (btn.Text == "3")
                {
                    GlbBillAmt = GlbBillAmt + btn.Text;
                    txtReceiveAmt.Text = GlbBillAmt;
                }
                else if (btn.Text == "4")
                {
                    GlbBillAmt = GlbBillAmt + btn.Text;
                    txtReceiveAmt.Text = GlbBillAmt;
                }
                else if (btn.Text == "5")
                {
                    GlbBillAmt = GlbBillAmt + btn.Text;
                    txtReceiveAmt.Text = GlbBillAmt;
                }
                else if (btn.Text == "6")
                {
                    GlbBillAmt = GlbBillAmt + btn.Text;
                    txtReceiveAmt.Text = GlbBillAmt;
                }
                else if (btn.Text == "7")
                {
                    GlbBillAmt = GlbBillAmt + btn.Text;
                    txtReceiveAmt.Text = GlbBillAmt;
                }
                else if (btn.Text == "8")
                {
                    GlbBillAmt = GlbBillAmt + btn.Text;
                    txtReceiveAmt.Text = GlbBillAmt;
                }
                else if (btn.Text == "9")
                {
                    GlbBillAmt = GlbBillAmt + btn.Text;
                    txtReceiveAmt.Text = GlbBillAmt;
                }
                else if (btn.Text == "Û")
                {
                    // The check is made on the box text and on the buffer, so Substring runs only
                    // on a buffer that has characters. Values shown as "0", ".0", ".00" or
                    // empty are left as they are.
                    if (txtReceiveAmt.Text == ".00" || txtReceiveAmt.Text == "0" || txtReceiveAmt.Text == ".0" || txtReceiveAmt.Text == "" || string.IsNullOrEmpty(GlbBillAmt))
                    { }
                    else
                    {
                        // Removes the last character of the buffer. For example, "125" becomes
                        // "12", and "1" becomes an empty string.
                        GlbBillAmt = GlbBillAmt.Substring(0, GlbBillAmt.Length - 1);
                        // An emptied buffer is set to "0", so this key never leaves the amount box
                        // blank.
                        if (GlbBillAmt == "")
                        {
                            GlbBillAmt = "0";
                        }
                        txtReceiveAmt.Text = GlbBillAmt;
                    }
                }
            }
            else if (LstFocusMob == true)
            {
                // Contact digits are ignored while txt_ContactNo is hidden, so the buffer does not
                // build up a number that nobody can see.
                if (txt_ContactNo.Visible == false)
                { }
                else
                {
                    if (btn.Text == "0")
                    {
                        GlbMobNo = GlbMobNo + btn.Text;
                        txt_ContactNo.Text = GlbMobNo;
                        // Focus and caret are reset after each update so that the next physical
                        // keystroke lands after the last digit in the box.
                        txt_ContactNo.Focus();
                        txt_ContactNo.SelectionStart = txt_ContactNo.Text.Length;
                    }
                    else if (btn.Text == "1")
                    {
                        GlbMobNo = GlbMobNo + btn.Text;
                        txt_ContactNo.Text = GlbMobNo;
                        txt_ContactNo.Focus();
                        txt_ContactNo.SelectionStart = txt_ContactNo.Text.Length;
                    }
                    else if (btn.Text == "2")
                    {
                        GlbMobNo = GlbMobNo + btn.Text;
                        txt_ContactNo.Text = GlbMobNo;
                        txt_ContactNo.Focus();
                        txt_ContactNo.SelectionStart = txt_ContactNo.Text.Length;
                    }
                    else if (btn.Text == "3")
                    {
                        GlbMobNo = GlbMobNo + btn.Text;
                        txt_ContactNo.Text = GlbMobNo;
                        txt_ContactNo.Focus();
                        txt_ContactNo.SelectionStart = txt_ContactNo.Text.Length;
                    }
                    else if (btn.Text == "4")
                    {
                        GlbMobNo = GlbMobNo + btn.Text;
                        txt_ContactNo.Text = GlbMobNo;
                        txt_ContactNo.Focus();
                        txt_ContactNo.SelectionStart = txt_ContactNo.Text.Length;
                    }
                    else if (btn.Text == "5")
                    {
                        GlbMobNo = GlbMobNo + btn.Text;
                        txt_ContactNo.Text = GlbMobNo;
                        txt_ContactNo.Focus();
                        txt_ContactNo.SelectionStart = txt_ContactNo.Text.Length;
                    }
                    else if (btn.Text == "6")
                    {
                        GlbMobNo = GlbMobNo + btn.Text;
                        txt_ContactNo.Text = GlbMobNo;
                        txt_ContactNo.Focus();
                        txt_ContactNo.SelectionStart = txt_ContactNo.Text.Length;
                    }
                    else if (btn.Text == "7")
                    {
                        GlbMobNo = GlbMobNo + btn.Text;
                        txt_ContactNo.Text = GlbMobNo;
                        txt_ContactNo.Focus();
                        txt_ContactNo.SelectionStart = txt_ContactNo.Text.Length;
                    }
                    else if (btn.Text == "8")
                    {
                        GlbMobNo = GlbMobNo + btn.Text;
                        txt_ContactNo.Text = GlbMobNo;
                        txt_ContactNo.Focus();
                        txt_ContactNo.SelectionStart = txt_ContactNo.Text.Length;
                    }
                    else if (btn.Text == "9")
                    {
                        GlbMobNo = GlbMobNo + btn.Text;
                        txt_ContactNo.Text = GlbMobNo;
                        txt_ContactNo.Focus();
                        txt_ContactNo.SelectionStart = txt_ContactNo.Text.Length;
                    }
                    else if (btn.Text == "Û")
                    {
                        // Unlike the amount fields, an emptied contact buffer is not replaced with
                        // "0". For example, "98" becomes "9" and then an empty string, which
                        // leaves the box blank.
                        if (txt_ContactNo.Text == "" || string.IsNullOrEmpty(GlbMobNo))
                        { }
                        else
                        {
                            GlbMobNo = GlbMobNo.Substring(0, GlbMobNo.Length - 1);

                            txt_ContactNo.Text = GlbMobNo;
                            txt_ContactNo.Focus();
                            txt_ContactNo.SelectionStart = txt_ContactNo.Text.Length;
                        }
                    }
                }
            }
            else if (LstFocusDisP == true)
            {
                // Uses the same append rules as the received amount. There is no visibility check
                // here, so the buffer grows even if txtDiscP is hidden.
                if (btn.Text == "0")
                {
                    GlbDisPerAll = GlbDisPerAll + btn.Text;
                    txtDiscP.Text = GlbDisPerAll;
                }
                else if (btn.Text == "1")
                {
                    GlbDisPerAll = GlbDisPerAll + btn.Text;
                    txtDiscP.Text = GlbDisPerAll;
                }
                else if (btn.Text == "2")
                {
                    GlbDisPerAll = GlbDisPerAll + btn.Text;
                    txtDiscP.Text = GlbDisPerAll;
                }
                else if (btn.Text == "3")
                {
                    GlbDisPerAll = GlbDisPerAll + btn.Text;
                    txtDiscP.Text = GlbDisPerAll;
                }
                else if (btn.Text == "4")
                {
                    GlbDisPerAll = GlbDisPerAll + btn.Text;
                    txtDiscP.Text = GlbDisPerAll;
                }
                else if (btn.Text == "5")
                {
                    GlbDisPerAll = GlbDisPerAll + btn.Text;
                    txtDiscP.Text = GlbDisPerAll;
                }
                else if (btn.Text == "6")
                {
                    GlbDisPerAll = GlbDisPerAll + btn.Text;
                    txtDiscP.Text = GlbDisPerAll;
                }
                else if (btn.Text == "7")
                {
                    GlbDisPerAll = GlbDisPerAll + btn.Text;
                    txtDiscP.Text = GlbDisPerAll;
                }
                else if (btn.Text == "8")
                {
                    GlbDisPerAll = GlbDisPerAll + btn.Text;
                    txtDiscP.Text = GlbDisPerAll;
                }
                else if (btn.Text == "9")
                {
                    GlbDisPerAll = GlbDisPerAll + btn.Text;
                    txtDiscP.Text = GlbDisPerAll;
                }
                else if (btn.Text == "Û")
                {
                    // The same guard as the amount backspace applies: "0", ".0", ".00" or empty
                    // text, or an empty buffer, leaves the value untouched.
                    if (txtDiscP.Text == ".00" || txtDiscP.Text == "0" || txtDiscP.Text == ".0" || txtDiscP.Text == "" || string.IsNullOrEmpty(GlbDisPerAll))
                    { }
                    else
                    {
                        GlbDisPerAll = GlbDisPerAll.Substring(0, GlbDisPerAll.Length - 1);
                        if (GlbDisPerAll == "")
                        {
                            GlbDisPerAll = "0";
                        }
                        txtDiscP.Text = GlbDisPerAll;
                    }
                }
            }
            else if (LstFocusDisAmt == true)
            {
                // Discount-amount digits are ignored while txtDiscAmt is hidden.
                if (txtDiscAmt.Visible == false)
                { }
                else
                {
                    if (btn.Text == "0")
                    {
                        GlbDisAmt = GlbDisAmt + btn.Text;
                        txtDiscAmt.Text = GlbDisAmt;
                    }
                    else if (btn.Text == "1")
                    {
                        GlbDisAmt = GlbDisAmt + btn.Text;
                        txtDiscAmt.Text = GlbDisAmt;
                    }
                    else if (btn.Text == "2")
                    {
                        GlbDisAmt = GlbDisAmt + btn.Text;
                        txtDiscAmt.Text = GlbDisAmt;
                    }
                    else if (btn.Text == "3")
                    {
                        GlbDisAmt = GlbDisAmt + btn.Text;
                        txtDiscAmt.Text = GlbDisAmt;
                    }
                    else if (btn.Text == "4")
                    {
                        GlbDisAmt = GlbDisAmt + btn.Text;
                        txtDiscAmt.Text = GlbDisAmt;
                    }
                    else if (btn.Text == "5")
                    {
                        GlbDisAmt = GlbDisAmt + btn.Text;
                        txtDiscAmt.Text = GlbDisAmt;
                    }
                    else if (btn.Text == "6")
                    {
                        GlbDisAmt = GlbDisAmt + btn.Text;
                        txtDiscAmt.Text = GlbDisAmt;
                    }
                    else if (btn.Text == "7")
                    {
                        GlbDisAmt = GlbDisAmt + btn.Text;
                        txtDiscAmt.Text = GlbDisAmt;
                    }
                    else if (btn.Text == "8")
                    {
                        GlbDisAmt = GlbDisAmt + btn.Text;
                        txtDiscAmt.Text = GlbDisAmt;
                    }
                    else if (btn.Text == "9")
                    {
                        GlbDisAmt = GlbDisAmt + btn.Text;
                        txtDiscAmt.Text = GlbDisAmt;
                    }
                    else if (btn.Text == "Û")
                    {
                        if (txtDiscAmt.Text == ".00" || txtDiscAmt.Text == "0" || txtDiscAmt.Text == ".0" || txtDiscAmt.Text == "" || string.IsNullOrEmpty(GlbDisAmt))
                        { }
                        else
                        {
                            // For example, "40" becomes "4", and "4" becomes an empty string,
                            // which the next step turns into "0".
                            GlbDisAmt = GlbDisAmt.Substring(0, GlbDisAmt.Length - 1);
                            if (GlbDisAmt == "")
                            {
                                GlbDisAmt = "0";
                            }
                            txtDiscAmt.Text = GlbDisAmt;
                        }
                    }
                }
            }

        }
        /// <summary>
        /// focpos picks the target, and cnt decides the mode: at 0 the digit replaces the target's
        /// value, otherwise it is appended. cnt is incremented after each handled press. focpos
        /// values outside 0 to 9 change nothing. This method never sets cnt back to 0, so
        /// replace-on-first-press happens only once cnt has been cleared before the press.
        /// </summary>
        private void ValEnt(ButtonX btn)
        {
            if (focpos == 0)
            {
                // The product search text is built in GlobStr and passed to prdsrch on every
                // press. cnt is not touched here.
                GlobStr = GlobStr + btn.Text;
                prdsrch();
                txtBarcdPrd.SelectionStart = GlobStr.Length;
                // When text is selected, the selection is resized to run from the end of GlobStr
                // to the end of the box text. For example, GlobStr "ch" in a box reading "chai"
                // gives start 2 and length 2, which selects "ai".
                if (txtBarcdPrd.SelectionLength > 0)
                {
                    txtBarcdPrd.SelectionLength = txtBarcdPrd.Text.Length - GlobStr.Length;
                }
                txtBarcdPrd.Focus();
            }
            if (focpos == 1)
            {
                // Without a current row, the method returns before cnt is raised, so the next
                // press is still treated as the first.
                if (DGV_Sale.CurrentRow == null) return;
                // The first press replaces the quantity, for example turning 1 into "3". Later
                // presses append as text, so "3" followed by key 5 gives "35". The cell is given a
                // string value, not a number.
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
            // focpos 2 writes to ColQnty with exactly the same steps as focpos 1.
            if (focpos == 2)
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
            // focpos 3 also targets ColQnty, with the same replace-then-append rule.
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
            if (focpos == 4)//Rate-------------------------
            {
                // The rate cell follows the quantity rule. For example, pressing 9, 9 and 0 gives
                // "990".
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
            if (focpos == 5)//Disc-------------------
            {
                // The line-discount cell ColDisc follows the same replace-then-append rule and
                // also needs a current row.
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
            if (focpos == 6)//DiscP-------------------
            {
                // No current row is needed here. Appending turns the numeric Value into text, adds
                // the digit and parses the result back. For example, a Value of 1 followed by key
                // 5 gives "15", which is stored as 15.
                if (cnt == 0)
                {
                    txtDiscP.Value = Convert.ToDouble(btn.Text);
                }
                else
                {
                    txtDiscP.Value = Convert.ToDouble(Convert.ToString(txtDiscP.Value) + btn.Text);
                }
                cnt++;
            }
            if (focpos == 7)//DiscAmt-------------------
            {
                // The same parse-and-append as the discount percent applies. For example, a Value
                // of 20 followed by key 0 gives 200.
                if (cnt == 0)
                {
                    txtDiscAmt.Value = Convert.ToDouble(btn.Text);
                }
                else
                {
                    txtDiscAmt.Value = Convert.ToDouble(Convert.ToString(txtDiscAmt.Value) + btn.Text);
                }
                cnt++;
            }
            if (focpos == 8)//Bill_Mark
            {
                // The digit goes into txtMrk as plain text, replacing it on the first press and
                // appending after that.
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
            if (focpos == 9)//Mark_Free_Product
            {
                // This focpos also writes to txtMrk, with the same replace-then-append rule as
                // focpos 8.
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

        /// <summary>
        /// ShowRecAmt runs on every press, and LstFocusAmt works as a two-step toggle. When the
        /// flag is off, the press only sets it, so later digits go to the received amount. When it
        /// is on, PmtTyp "cd" opens the card panel and leaves the flag set; any other PmtTyp clears
        /// the flag and asks whether to save.
        /// </summary>
        private void buttonEntr_Click(object sender, EventArgs e)
        {
            ShowRecAmt();
            if (LstFocusAmt == true)
            {
                if (PmtTyp == "cd")
                {
                    ShowCardPanel();
                }
                else
                {
                    // The flag is cleared before the dialog appears, so whichever answer is given,
                    // the next Enter press first sets it again.
                    LstFocusAmt = false;
                    if (MessageBox.Show("Do you want to save ?", "message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // SaveCardMembAmt is started on its own thread, and this method moves
                        // straight on to addInvTax and then SavePos on the calling thread without
                        // waiting for that thread.
                        Thread firstThread = new Thread(new ThreadStart(SaveCardMembAmt));
                        firstThread.Start();
                        addInvTax();
                        SavePos();
                    }
                    else
                    {
                        // Declining the save returns focus to txtBarcdPrd, with LstFocusAmt
                        // already cleared.
                        txtBarcdPrd.Focus();
                    }
                }
            }
            else
            {
                // Only sets the flag, so the press that turns amount entry on does not save or
                // open the card panel.
                LstFocusAmt = true;
            }
        }
    }
}
