/*
 * Sets up the product list grid itemgrd and handles presses on the on-screen number keypad. The
 * two layout methods pick which columns show, their headers, widths, alignment and number formats.
 * The choice depends on whether BarSearch is 0 or 1 and on the GlobalClass settings
 * ShowMrpPrdSrchInPos, SALEON, AlowFarma and QntyDecPp. ShowAmt sends each key press to one of
 * four entry boxes, chosen by the LstFocus flags. For each box it builds the value as a string in
 * a form field (GlbBillAmt, GlbMobNo, GlbDisPerAll or GlbDisAmt) and copies that string into the
 * box.
 */
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.ServiceProcess;
using System.Resources;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using JioMoneyWinSDK;
using DevComponents.DotNetBar.Rendering;
using System.Drawing.Printing;
using CrystalDecisions.Shared;
using System.Web.Script.Serialization;
using System.Data.SQLite;
using System.Security.Cryptography;

namespace Fenlevio.Entry
{
    public partial class pos : Form
    {
        /// <summary>
        /// Lays out itemgrd for a product search result and changes nothing when the grid has no
        /// rows or BarSearch is neither 0 nor 1. Every column name it uses outside a Contains check
        /// must exist in the grid, because looking up a missing name and then setting a property on
        /// it throws. Later assignments override earlier ones in the same call, so the order of the
        /// lines decides the final look.
        /// </summary>
        private void ViewPrdListShow()
        {
            // BarSearch 0 is the product-list layout. It shows name, pack, a price column and
            // stock, and hides the id, tax and other rate columns.
            if (itemgrd.Rows.Count > 0 && this.BarSearch == 0)
            {
                // Only these headers are renamed here. The other visible columns keep whatever
                // header the grid already had.
                this.itemgrd.Columns["prdname"].HeaderText = "Products";
                this.itemgrd.Columns["prdpack"].HeaderText = "Pack";
                this.itemgrd.Columns["clstk"].HeaderText = "Stock";

                this.itemgrd.Columns["prdpack"].Visible = true;
                this.itemgrd.Columns["prdname"].Width = 80;
                this.itemgrd.Columns["prdpack"].Width = 20;
                this.itemgrd.Columns["mrp"].Width = 50;
                this.itemgrd.Columns["retrate"].Width = 50;
                // The stock width is set again further down to 50. Because the later assignment
                // wins, the column ends up 50 wide, not 60.
                this.itemgrd.Columns["clstk"].Width = 60;
                // In this branch the grid must have all of these hidden columns, since none of
                // them is checked with Contains first.
                this.itemgrd.Columns["unqbarcd"].Visible = false;
                this.itemgrd.Columns["staxid"].Visible = false;
                this.itemgrd.Columns["mfgname"].Visible = false;
                this.itemgrd.Columns["sysprd"].Visible = false;
                this.itemgrd.Columns["txbfdis"].Visible = false;
                this.itemgrd.Columns["saldis"].Visible = false;
                this.itemgrd.Columns["Brnid"].Visible = false;
                this.itemgrd.Columns["ssysid"].Visible = false;
                this.itemgrd.Columns["locsysprd"].Visible = false;
                this.itemgrd.Columns["h1"].Visible = false;
                this.itemgrd.Columns["form6"].Visible = false;

                // When the MRP setting is off, only the mrp column is hidden. The retrate column
                // keeps the width of 50 set above and whatever visibility it had before.
                if (GlobalClass.ShowMrpPrdSrchInPos == false)
                {
                    this.itemgrd.Columns["mrp"].Visible = false;
                }
                else
                {
                    // Only the exact strings "MRP" and "Retail Rate" are handled, and exactly one
                    // of mrp or retrate is shown. With any other SALEON value, neither column's
                    // visibility is changed here.
                    if (GlobalClass.SALEON == "MRP")
                    {
                        this.itemgrd.Columns["mrp"].HeaderText = "MRP";
                        this.itemgrd.Columns["mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.itemgrd.Columns["mrp"].Width = 50;
                        this.itemgrd.Columns["retrate"].Visible = false;
                        this.itemgrd.Columns["mrp"].Visible = true;
                    }
                    else if (GlobalClass.SALEON == "Retail Rate")
                    {
                        this.itemgrd.Columns["mrp"].Visible = false;
                        this.itemgrd.Columns["retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.itemgrd.Columns["retrate"].Width = 50;
                        this.itemgrd.Columns["retrate"].Visible = true;
                        this.itemgrd.Columns["retrate"].HeaderText = "S.Rate";
                    }
                }

                this.itemgrd.Columns["stkrate"].Visible = false;
                this.itemgrd.Columns["trnrate"].Visible = false;
                this.itemgrd.Columns["rate1"].Visible = false;
                this.itemgrd.Columns["rate2"].Visible = false;
                this.itemgrd.Columns["prate"].Visible = false;
                this.itemgrd.Columns["StkGrpName"].Visible = false;
                this.itemgrd.Columns["Altprd"].Visible = false;
                this.itemgrd.Columns["SRack"].Visible = false;
                this.itemgrd.Columns["prdRemark"].Visible = false;
                // Stock is shown in both price modes, after the price columns are decided, so the
                // price settings never hide it.
                this.itemgrd.Columns["clstk"].Visible = true;
                this.itemgrd.Columns["clstk"].Width = 50;

                if (GlobalClass.AlowFarma)
                {
                    // With AlowFarma set, stock always shows three decimals. In this custom format
                    // # drops a leading zero, so 12.5 shows as 12.500 and 0.5 shows as .500.
                    this.itemgrd.Columns["clstk"].DefaultCellStyle.Format = "#######.000";
                }
                else
                {
                    // The decimal part of the pattern is whatever string GlobalClass.QntyDecPp
                    // holds. For example, with 00 the pattern is #######.00 and 12.5 shows as
                    // 12.50.
                    this.itemgrd.Columns["clstk"].DefaultCellStyle.Format = "#######." + GlobalClass.QntyDecPp;
                }

                this.itemgrd.Columns["clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.itemgrd.Columns["mfgid"].Visible = false;
                this.itemgrd.Columns["box"].Visible = false;
                this.itemgrd.Columns["unitid"].Visible = false;
                this.itemgrd.Columns["stkgrpid"].Visible = false;
                this.itemgrd.Columns["PrdSumry"].Visible = false;
            }
            else if (itemgrd.Rows.Count > 0 && this.BarSearch == 1)
            {
                // BarSearch 1 is the barcode-search layout. Its width and header settings run
                // before any visibility changes, so a column hidden later keeps the width set
                // here.
                this.itemgrd.Columns["prdname"].Width = 80;
                this.itemgrd.Columns["mrp"].Width = 50;
                this.itemgrd.Columns["retrate"].Width = 60;
                this.itemgrd.Columns["clstk"].Width = 80;
                this.itemgrd.Columns["prdname"].HeaderText = "Products";
                this.itemgrd.Columns["clstk"].HeaderText = "Stock";

                // Barcode and the batch-related columns are touched only when the result set has a
                // Barcode column. Inside this block the grid must also have every other column
                // named here.
                if (this.itemgrd.Columns.Contains("Barcode"))
                {
                    this.itemgrd.Columns["Barcode"].Width = 70;
                    this.itemgrd.Columns["Barcode"].HeaderText = "Barcode";
                    this.itemgrd.Columns["hsncode"].Visible = false;
                    this.itemgrd.Columns["batchid"].Visible = false;
                    this.itemgrd.Columns["batchno"].Visible = false;
                    this.itemgrd.Columns["sysprd"].Visible = false;
                    this.itemgrd.Columns["acyear"].Visible = false;

                    // retrate is hidden first in this block. It comes back only if the SALEON
                    // check below picks Retail Rate.
                    this.itemgrd.Columns["retrate"].Visible = false;
                    this.itemgrd.Columns["saldis"].Visible = false;
                    this.itemgrd.Columns["unqbarcd"].Visible = false;
                    this.itemgrd.Columns["mfgid"].Visible = false;
                    this.itemgrd.Columns["stkgrpid"].Visible = false;
                    this.itemgrd.Columns["ssysid"].Visible = false;
                    this.itemgrd.Columns["rate1"].Visible = false;
                    this.itemgrd.Columns["rate2"].Visible = false;
                    this.itemgrd.Columns["expmnth"].Visible = false;
                    this.itemgrd.Columns["box"].Visible = false;
                    this.itemgrd.Columns["unitid"].Visible = false;
                    this.itemgrd.Columns["h1"].Visible = false;
                    this.itemgrd.Columns["form6"].Visible = false;

                    this.itemgrd.Columns["cldfstk"].Visible = false;
                    this.itemgrd.Columns["opstk"].Visible = false;
                    this.itemgrd.Columns["purdis"].Visible = false;
                    this.itemgrd.Columns["prdbarcd"].Visible = false;
                    this.itemgrd.Columns["batchno1"].Visible = false;
                    this.itemgrd.Columns["staxid"].Visible = false;
                    this.itemgrd.Columns["prate"].Visible = false;
                    this.itemgrd.Columns["transrate"].Visible = false;
                }

                // These four columns are used whether or not the Barcode column exists, so every
                // barcode result set must have them.
                this.itemgrd.Columns["brnid"].Visible = false;
                this.itemgrd.Columns["stkrate"].Visible = false;
                // mrp is always hidden here. The MRP branch below shows it again only when
                // ShowMrpPrdSrchInPos is on and SALEON is "MRP".
                this.itemgrd.Columns["mrp"].Visible = false;
                this.itemgrd.Columns["clstk"].HeaderText = "Stock";

                // In this layout, stock uses the same two format rules as the list layout.
                if (GlobalClass.AlowFarma)
                {
                    this.itemgrd.Columns["clstk"].DefaultCellStyle.Format = "#######.000";
                }
                else
                {
                    this.itemgrd.Columns["clstk"].DefaultCellStyle.Format = "#######." + GlobalClass.QntyDecPp;
                    // Right alignment is set only when AlowFarma is off. With AlowFarma on, stock
                    // keeps its earlier alignment.
                    this.itemgrd.Columns["clstk"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                }

                if (GlobalClass.ShowMrpPrdSrchInPos == false)
                {
                    this.itemgrd.Columns["mrp"].Visible = false;
                }
                else
                {
                    if (GlobalClass.SALEON == "MRP")
                    {
                        // Unlike the list layout, no width is set for mrp here, so it keeps the 50
                        // set near the top of this branch.
                        this.itemgrd.Columns["mrp"].HeaderText = "MRP";
                        this.itemgrd.Columns["mrp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        this.itemgrd.Columns["retrate"].Visible = false;
                        this.itemgrd.Columns["mrp"].Visible = true;
                    }
                    else if (GlobalClass.SALEON == "Retail Rate")
                    {
                        this.itemgrd.Columns["mrp"].Visible = false;
                        this.itemgrd.Columns["retrate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        // Sale rates get two fixed decimals. For example, 45 shows as 45.00 and
                        // 0.5 shows as .50.
                        this.itemgrd.Columns["retrate"].DefaultCellStyle.Format = "#######.00";
                        this.itemgrd.Columns["retrate"].Visible = true;
                        this.itemgrd.Columns["retrate"].HeaderText = "S.Rate";
                    }
                }
            }
        }

        private void PrdposShow()
        {
            // A second visibility pass over itemgrd, with no effect when the grid is empty. In
            // BarSearch 0 it runs only if a retrate column exists, and then hides nearly every
            // column except prdname, including stock and price. Whichever of the two layout
            // methods runs last sets the final visibility of the columns both of them touch.
            if (this.itemgrd.Rows.Count > 0 && BarSearch == 0 && this.itemgrd.Columns.Contains("retrate") == true)
            {
                this.itemgrd.Columns["prdname"].Visible = true;
                this.itemgrd.Columns["retrate"].Visible = false;
                this.itemgrd.Columns["saldis"].Visible = false;
                this.itemgrd.Columns["batchno"].Visible = false;
                this.itemgrd.Columns["batchno1"].Visible = false;
                // The lookup by barcode finds the same column that ViewPrdListShow reaches as
                // Barcode, because name lookup in the grid's column collection ignores case.
                // PRate, MRP and brnid below work the same way.
                this.itemgrd.Columns["barcode"].Visible = false;
                this.itemgrd.Columns["batchid"].Visible = false;
                this.itemgrd.Columns["sysprd"].Visible = false;

                this.itemgrd.Columns["brnid"].Visible = false;
                this.itemgrd.Columns["acyear"].Visible = false;

                this.itemgrd.Columns["mfgid"].Visible = false;
                this.itemgrd.Columns["stkgrpid"].Visible = false;
                this.itemgrd.Columns["ssysid"].Visible = false;
                this.itemgrd.Columns["staxid"].Visible = false;

                this.itemgrd.Columns["PRate"].Visible = false;
                this.itemgrd.Columns["MRP"].Visible = false;
                // Stock and MRP are hidden here even though ViewPrdListShow may have shown them.
                // If this method runs after that one, only the product name stays visible among
                // those columns.
                this.itemgrd.Columns["clstk"].Visible = false;

                this.itemgrd.Columns["stkrate"].Visible = false;
                this.itemgrd.Columns["transrate"].Visible = false;
                this.itemgrd.Columns["rate1"].Visible = false;
                this.itemgrd.Columns["rate2"].Visible = false;
                this.itemgrd.Columns["expmnth"].Visible = false;
                this.itemgrd.Columns["opstk"].Visible = false;
                this.itemgrd.Columns["purdis"].Visible = false;
                this.itemgrd.Columns["cldfstk"].Visible = false;

                this.itemgrd.Columns["box"].Visible = false;
                this.itemgrd.Columns["unitid"].Visible = false;

            }
            else if (itemgrd.Rows.Count > 0 && BarSearch == 1)
            {
                // For barcode search, this shows name, pack, product code and barcode with short
                // headers and hides only the batch id and sysprd columns. The rest of the layout
                // stays as it was.
                this.itemgrd.Columns["prdname"].Visible = true;
                this.itemgrd.Columns["prdpack"].Visible = true;
                this.itemgrd.Columns["prdbarcd"].Visible = true;
                this.itemgrd.Columns["barcode"].Visible = true;
                this.itemgrd.Columns["batchid"].Visible = false;
                this.itemgrd.Columns["sysprd"].Visible = false;

                this.itemgrd.Columns["prdname"].HeaderText = "Products";
                this.itemgrd.Columns["prdpack"].HeaderText = "Pack";
                this.itemgrd.Columns["prdbarcd"].HeaderText = "PrdCode";
                this.itemgrd.Columns["barcode"].HeaderText = "Barcode";
            }
        }
        //..................Pos Amount Enter General Form...............................
        private void btn1_Click(object sender, EventArgs e)
        {
            // ShowAmt picks what to append from btn1.Text, so the button's caption, not the
            // button's name, decides which key this is.
            ShowAmt(this.btn1);
        }

        //for receive amount showing
        private void ShowAmt(ButtonX btn)
        {
            // Only the first true flag, checked in the order LstFocusAmt, LstFocusMob,
            // LstFocusDisP, LstFocusDisAmt, gets the key. If that flag's box is hidden the method
            // returns at once and does not try the other flags. A caption that is not a digit 0 to
            // 9 or the trim key changes nothing.
            if (LstFocusAmt)
            {
                // Each digit is appended to the string field, and the box is then overwritten with
                // that field. The field, not the box, is what the keypad builds on. For example,
                // the field 12 plus the key 5 gives 125 in both.
                if (!this.txtReceiveAmt.Visible) return;

                if (btn.Text == "0")
                {
                    GlbBillAmt += btn.Text;
                    txtReceiveAmt.Text = GlbBillAmt;
                }
                else if (btn.Text == "1")
                {
                    GlbBillAmt += btn.Text;
                    txtReceiveAmt.Text = GlbBillAmt;
                }
                else if (btn.Text == "2")
                {
                    GlbBillAmt += btn.Text;
                    txtReceiveAmt.Text = GlbBillAmt;
                }
                else if (btn.Text == "3")
                {
                    GlbBillAmt += btn.Text;
                    txtReceiveAmt.Text = GlbBillAmt;
                }
                else if (btn.Text == "4")
                {
                    GlbBillAmt += btn.Text;
                    txtReceiveAmt.Text = GlbBillAmt;
                }
                else if (btn.Text == "5")
                {
                    GlbBillAmt += btn.Text;
                    txtReceiveAmt.Text = GlbBillAmt;
                }
                else if (btn.Text == "6")
                {
                    GlbBillAmt += btn.Text;
                    txtReceiveAmt.Text = GlbBillAmt;
                }
                else if (btn.Text == "7")
                {
                    GlbBillAmt += btn.Text;
                    txtReceiveAmt.Text = GlbBillAmt;
                }
                else if (btn.Text == "8")
                {
                    GlbBillAmt += btn.Text;
                    txtReceiveAmt.Text = GlbBillAmt;
                }
                else if (btn.Text == "9")
                {
                    GlbBillAmt += btn.Text;
                    txtReceiveAmt.Text = GlbBillAmt;
                }
                else if (btn.Text == "Û")
                {
                    // Trimming is refused while the box shows an empty or zero-like value (.00, 0,
                    // .0 or empty), so repeated presses stop at zero. The check reads the box but
                    // the trim works on the field, so the two are expected to match when this key
                    // is pressed.
                    if (txtReceiveAmt.Text == ".00" || txtReceiveAmt.Text == "0" || txtReceiveAmt.Text == ".0" || txtReceiveAmt.Text == "") return;
                    // Removes the last character. Trimming 125 gives 12, then 1, then the empty
                    // string, which is reset to 0 on the next line.
                    GlbBillAmt = GlbBillAmt.Substring(0, GlbBillAmt.Length - 1);
                    // Resetting to 0 keeps the box from going blank. A digit pressed afterwards is
                    // appended to that 0, so pressing 5 gives 05.
                    if (GlbBillAmt == "")
                    { GlbBillAmt = "0"; }
                    txtReceiveAmt.Text = GlbBillAmt;
                }
            }
            else if (LstFocusMob)
            {
                // The contact number uses the same append-then-copy pattern, with no zero reset
                // and no check on length.
                if (!this.txt_ContactNo.Visible) return;

                if (btn.Text == "0")
                {
                    GlbMobNo += btn.Text;
                    this.txt_ContactNo.Text = GlbMobNo;
                    // Focusing the box and moving the caret to the end lets typing on the keyboard
                    // carry on after the last keypad digit.
                    this.txt_ContactNo.Focus();
                    this.txt_ContactNo.SelectionStart = this.txt_ContactNo.Text.Length;
                }
                else if (btn.Text == "1")
                {
                    GlbMobNo += btn.Text;
                    this.txt_ContactNo.Text = GlbMobNo;
                    this.txt_ContactNo.Focus();
                    this.txt_ContactNo.SelectionStart = this.txt_ContactNo.Text.Length;
                }
                else if (btn.Text == "2")
                {
                    GlbMobNo += btn.Text;
                    this.txt_ContactNo.Text = GlbMobNo;
                    this.txt_ContactNo.Focus();
                    this.txt_ContactNo.SelectionStart = this.txt_ContactNo.Text.Length;
                }
                else if (btn.Text == "3")
                {
                    GlbMobNo += btn.Text;
                    this.txt_ContactNo.Text = GlbMobNo;
                    this.txt_ContactNo.Focus();
                    this.txt_ContactNo.SelectionStart = this.txt_ContactNo.Text.Length;
                }
                else if (btn.Text == "4")
                {
                    GlbMobNo += btn.Text;
                    this.txt_ContactNo.Text = GlbMobNo;
                    this.txt_ContactNo.Focus();
                    this.txt_ContactNo.SelectionStart = this.txt_ContactNo.Text.Length;
                }
                else if (btn.Text == "5")
                {
                    GlbMobNo += btn.Text;
                    this.txt_ContactNo.Text = GlbMobNo;
                    this.txt_ContactNo.Focus();
                    this.txt_ContactNo.SelectionStart = this.txt_ContactNo.Text.Length;
                }
                else if (btn.Text == "6")
                {
                    GlbMobNo += btn.Text;
                    this.txt_ContactNo.Text = GlbMobNo;
                    this.txt_ContactNo.Focus();
                    this.txt_ContactNo.SelectionStart = this.txt_ContactNo.Text.Length;
                }
                else if (btn.Text == "7")
                {
                    GlbMobNo += btn.Text;
                    this.txt_ContactNo.Text = GlbMobNo;
                    this.txt_ContactNo.Focus();
                    this.txt_ContactNo.SelectionStart = this.txt_ContactNo.Text.Length;
                }
                else if (btn.Text == "8")
                {
                    GlbMobNo += btn.Text;
                    this.txt_ContactNo.Text = GlbMobNo;
                    this.txt_ContactNo.Focus();
                    this.txt_ContactNo.SelectionStart = this.txt_ContactNo.Text.Length;
                }
                else if (btn.Text == "9")
                {
                    GlbMobNo += btn.Text;
                    this.txt_ContactNo.Text = GlbMobNo;
                    this.txt_ContactNo.Focus();
                    this.txt_ContactNo.SelectionStart = this.txt_ContactNo.Text.Length;
                }
                else if (btn.Text == "Û")
                {
                    // Trimming stops once the box or the field is empty. Unlike the amount boxes,
                    // the number can go fully empty instead of falling back to 0.
                    if (this.txt_ContactNo.Text == "" || string.IsNullOrEmpty(GlbMobNo)) return;
                    GlbMobNo = GlbMobNo.Substring(0, GlbMobNo.Length - 1);
                    this.txt_ContactNo.Text = GlbMobNo;
                    this.txt_ContactNo.Focus();
                    this.txt_ContactNo.SelectionStart = this.txt_ContactNo.Text.Length;
                }
            }
            else if (LstFocusDisP)
            {
                // The discount percentage box follows the same rules as the received amount, using
                // GlbDisPerAll as its string field.
                if (!this.txtDiscP.Visible) return;

                if (btn.Text == "0")
                {
                    GlbDisPerAll += btn.Text;
                    txtDiscP.Text = GlbDisPerAll;
                }
                else if (btn.Text == "1")
                {
                    GlbDisPerAll += btn.Text;
                    txtDiscP.Text = GlbDisPerAll;
                }
                else if (btn.Text == "2")
                {
                    GlbDisPerAll += btn.Text;
                    txtDiscP.Text = GlbDisPerAll;
                }
                else if (btn.Text == "3")
                {
                    GlbDisPerAll += btn.Text;
                    txtDiscP.Text = GlbDisPerAll;
                }
                else if (btn.Text == "4")
                {
                    GlbDisPerAll += btn.Text;
                    txtDiscP.Text = GlbDisPerAll;
                }
                else if (btn.Text == "5")
                {
                    GlbDisPerAll += btn.Text;
                    txtDiscP.Text = GlbDisPerAll;
                }
                else if (btn.Text == "6")
                {
                    GlbDisPerAll += btn.Text;
                    txtDiscP.Text = GlbDisPerAll;
                }
                else if (btn.Text == "7")
                {
                    GlbDisPerAll += btn.Text;
                    txtDiscP.Text = GlbDisPerAll;
                }
                else if (btn.Text == "8")
                {
                    GlbDisPerAll += btn.Text;
                    txtDiscP.Text = GlbDisPerAll;
                }
                else if (btn.Text == "9")
                {
                    GlbDisPerAll += btn.Text;
                    txtDiscP.Text = GlbDisPerAll;
                }
                else if (btn.Text == "Û")
                {
                    // As with the amount, zero-like text in the box blocks trimming. A field
                    // trimmed to empty becomes 0, so 15 goes to 1 and then to 0.
                    if (txtDiscP.Text == ".00" || txtDiscP.Text == "0" || txtDiscP.Text == ".0" || txtDiscP.Text == "") return;
                    GlbDisPerAll = GlbDisPerAll.Substring(0, GlbDisPerAll.Length - 1);
                    if (GlbDisPerAll == "")
                    { GlbDisPerAll = "0"; }
                    txtDiscP.Text = GlbDisPerAll;
                }
            }
            else if (LstFocusDisAmt)
            {
                // The discount amount box follows the same rules, using GlbDisAmt as its string
                // field.
                if (!this.txtDiscAmt.Visible) return;

                if (btn.Text == "0")
                {
                    GlbDisAmt += btn.Text;
                    txtDiscAmt.Text = GlbDisAmt;
                }
                else if (btn.Text == "1")
                {
                    GlbDisAmt += btn.Text;
                    txtDiscAmt.Text = GlbDisAmt;
                }
                else if (btn.Text == "2")
                {
                    GlbDisAmt += btn.Text;
                    txtDiscAmt.Text = GlbDisAmt;
                }
                else if (btn.Text == "3")
                {
                    GlbDisAmt += btn.Text;
                    txtDiscAmt.Text = GlbDisAmt;
                }
                else if (btn.Text == "4")
                {
                    GlbDisAmt += btn.Text;
                    txtDiscAmt.Text = GlbDisAmt;
                }
                else if (btn.Text == "5")
                {
                    GlbDisAmt += btn.Text;
                    txtDiscAmt.Text = GlbDisAmt;
                }
                else if (btn.Text == "6")
                {
                    GlbDisAmt += btn.Text;
                    txtDiscAmt.Text = GlbDisAmt;
                }
                else if (btn.Text == "7")
                {
                    GlbDisAmt += btn.Text;
                    txtDiscAmt.Text = GlbDisAmt;
                }
                else if (btn.Text == "8")
                {
                    GlbDisAmt += btn.Text;
                    txtDiscAmt.Text = GlbDisAmt;
                }
                else if (btn.Text == "9")
                {
                    GlbDisAmt += btn.Text;
                    txtDiscAmt.Text = GlbDisAmt;
                }
                else if (btn.Text == "Û")
                {
                    // Trimming a discount amount of 20 gives 2 and then 0. At 0 the guard stops
                    // any further trim.
                    if (txtDiscAmt.Text == ".00" || txtDiscAmt.Text == "0" || txtDiscAmt.Text == ".0" || txtDiscAmt.Text == "") return;
                    GlbDisAmt = GlbDisAmt.Substring(0, GlbDisAmt.Length - 1);
                    if (GlbDisAmt == "")
                    { GlbDisAmt = "0"; }
                    txtDiscAmt.Text = GlbDisAmt;
                }
            }
        }

    }
}
